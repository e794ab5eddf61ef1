/*
 * Checks the licence rules: UsagePeriod, built from a box entry and a box time, and
 * LicenseUtil.CheckConstraint on a description text and a list of constraints. The local
 * VersionConstraint supplies the caller's version, and BoxTime wraps a count of seconds into the
 * box time that a period is measured against.
 */
using System;
using System.Collections.Generic;
using _Talteto.Licensing;
using CodeMeter;
using Xunit;

namespace Installers.Tests
{
    public class LicenceRulesTests
    {
        /// <summary>
        /// Minimal IVersionConstraint that holds a parsed Version; new Version throws on a string
        /// it cannot parse, so only well-formed values such as "3.0" are passed to it.
        /// </summary>
        class VersionConstraint : IVersionConstraint
        {
            public VersionConstraint(string v) { Version = new Version(v); }
            public Version Version { get; }
        }

        static CmBoxTime BoxTime(uint seconds) => new CmBoxTime { BoxTime = new CmTime { SecondsSince01_01_2000 = seconds } };

        [Fact]
        public void UsagePeriodCountsFromItsStartAndExpires()
        {
            var entry = new CmBoxEntry2
            {
                SetPios = 0x0800,
                UsagePeriodLifeTime = 500,
                UsagePeriodStartTime = new CmTime { SecondsSince01_01_2000 = 1000 }
            };

            // The period starts at 1000 and runs for 500, so it ends at 1500; at box time 1200 the
            // test expects 1500 - 1200 = 300 seconds left.
            var running = new UsagePeriod(entry, BoxTime(1200));
            Assert.True(running.Started);
            Assert.False(running.Expired);
            Assert.Equal(TimeSpan.FromSeconds(300), running.UsageTimeLeft);

            // At 1600, past the end at 1500, the time left is expected to stop at zero instead of
            // going negative.
            var over = new UsagePeriod(entry, BoxTime(1600));
            Assert.True(over.Expired);
            Assert.Equal(TimeSpan.Zero, over.UsageTimeLeft);
        }

        [Fact]
        public void MaximumExpirationWinsAndUnstartedPeriodHasNoStartTime()
        {
            // With both flag values set, the expiration time of 100 lies before the box time of
            // 200, so the entry is expected to be expired with no days left, even though its usage
            // lifetime of 1000000 seconds alone would last for days.
            var expired = new UsagePeriod(new CmBoxEntry2
            {
                SetPios = 0x0004 | 0x0800,
                ExpirationTime = new CmTime { SecondsSince01_01_2000 = 100 },
                UsagePeriodLifeTime = 1000000
            }, BoxTime(200));
            Assert.True(expired.Expired);
            Assert.Equal(0u, expired.DaysLeft);

            // No start time is set, so the period has not started; its whole lifetime of 2 * 24 *
            // 3600 = 172800 seconds counts as 2 days, and reading StartTimeUtc is expected to
            // throw.
            var notStarted = new UsagePeriod(new CmBoxEntry2 { SetPios = 0x0800, UsagePeriodLifeTime = 2 * 24 * 3600 }, BoxTime(200));
            Assert.False(notStarted.Started);
            Assert.Equal(2u, notStarted.DaysLeft);
            Assert.Throws<NotSupportedException>(() => notStarted.StartTimeUtc);
        }

        [Fact]
        public void OemDescriptionVersionRuleDecidesTheConstraint()
        {
            // A caller version of 3.0 meets "V >= 2.5" and a version of 2.0 does not.
            Assert.True(LicenseUtil.CheckConstraint("V >= 2.5", new List<IConstraint> { new VersionConstraint("3.0") }));
            Assert.False(LicenseUtil.CheckConstraint("V >= 2.5", new List<IConstraint> { new VersionConstraint("2.0") }));
            // a versioned description needs the caller's version
            Assert.False(LicenseUtil.CheckConstraint("V >= 2.5", new List<IConstraint>()));
            // a description without version restricts nothing
            Assert.True(LicenseUtil.CheckConstraint("any product", null));
        }
    }
}
