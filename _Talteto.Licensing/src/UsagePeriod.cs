/*
 * Turns an entry's effective info and the box's current clock into expiry figures, all computed
 * once in the constructor. There are two modes, checked in order: a fixed maximum expiration time,
 * or a usage period with a lifetime that counts from a start time. All times are seconds since the
 * year-2000 epoch named by SecondsSince01_01_2000. An entry with neither flag reports Expires
 * false and zero seconds left.
 */
using System;
using System.CodeDom;

namespace _Talteto.Licensing
{
	internal class UsagePeriod : ILicenseUsagePeriod
	{
        /// <summary>
        /// Initializes the usage represenatation based on the given <paramref name="effectiveEntryInfo"/>
        /// </summary>
        /// <param name="effectiveEntryInfo"></param>
        /// <param name="boxTime"></param>
        public UsagePeriod(CodeMeter.CmBoxEntry2 effectiveEntryInfo, CodeMeter.CmBoxTime boxTime)
        {
            // This branch is tested first, so an entry with both flags set is treated only as a
            // fixed expiration.
            if ((effectiveEntryInfo.SetPios & 0x0004) == 0x0004)
            {//PIO >>eYPIO_Flag_MaxExpiration<<

                this.Expires = true;

                // With an expiration time of zero, Expires is true but Started stays false and
                // SecondsLeft stays 0.
                if (effectiveEntryInfo.ExpirationTime.GetTime() > 0)
                {
                    this.Started = true;

                    // The comparison is strict, so at exactly the expiration second the license is
                    // not yet expired and has 0 seconds left. Example: expiration 1000 and box
                    // time 400 leave 600 seconds.
                    if (boxTime.BoxTime.SecondsSince01_01_2000 > effectiveEntryInfo.ExpirationTime.SecondsSince01_01_2000)
                    {
                        this.Expired = true;
                        this.SecondsLeft = 0;
                    }
                    else
                    {
                        this.SecondsLeft =
                            effectiveEntryInfo.ExpirationTime.SecondsSince01_01_2000 -
                            boxTime.BoxTime.SecondsSince01_01_2000;
                    }
                }

            }
            else if ((effectiveEntryInfo.SetPios & 0x0800) == 0x0800)
            {//PIO >>eYPIO_Flag_UsagePeriod<<
                this.Expires = true;

                // The lifetime is kept even before the period starts, so LifeTimeDays is available
                // at any time.
                this.LifeTimeSeconds = effectiveEntryInfo.UsagePeriodLifeTime;

                if (effectiveEntryInfo.UsagePeriodStartTime.GetTime() > 0)
                {
                    this.StartTimeUtcInternal = effectiveEntryInfo.UsagePeriodStartTime;
                    this.Started = true;

                    // Example: start 1000, lifetime 86400 and box time 50000 give 1000 + 86400 -
                    // 50000 = 37400 seconds left.
                    if (boxTime.BoxTime.SecondsSince01_01_2000 >
                        effectiveEntryInfo.UsagePeriodStartTime.SecondsSince01_01_2000 +
                        effectiveEntryInfo.UsagePeriodLifeTime)
                    {
                        this.Expired = true;
                        this.SecondsLeft = 0;
                    }
                    else
                    {
                        this.SecondsLeft = effectiveEntryInfo.UsagePeriodLifeTime +
                                           effectiveEntryInfo.UsagePeriodStartTime.SecondsSince01_01_2000 -
                                           boxTime.BoxTime.SecondsSince01_01_2000;
                    }
                }
                else
                {
                    // A period that has not started has its full lifetime left.
                    // StartTimeUtcInternal stays null, so StartTimeUtc throws.
                    this.SecondsLeft = this.LifeTimeSeconds;
                }
            }
        }

		public bool Expires { get; }

		public bool Started { get; }

		public bool Expired { get; }

		public DateTime StartTimeUtc
		{
			get
			{
				if (this.StartTimeUtcInternal == null)
				{
					throw new NotSupportedException("not a timely limited license with Usage Period or Usage Period not started");
				}
				// The result is counted from the year-2000 epoch with DateTimeKind Unspecified.
				// Example: a start value of 86400 gives one day after the epoch.
				return new DateTime(2000, 1, 1).AddSeconds(this.StartTimeUtcInternal.SecondsSince01_01_2000);
			}
		}

		/// <summary>
		/// Integer division truncates: 172799 seconds give 1 day, and only 172800 seconds give 2.
		/// </summary>
		public uint DaysLeft => this.SecondsLeft / 24 / 3600;

        public TimeSpan UsageTimeLeft => TimeSpan.FromSeconds((double) this.SecondsLeft);

        private uint LifeTimeSeconds { get; }

		private uint SecondsLeft { get; }

		private CodeMeter.CmTime StartTimeUtcInternal { get; }


		/// <summary>
		/// Truncates in the same way as DaysLeft, so a lifetime shorter than 86400 seconds shows 0
		/// days.
		/// </summary>
		public uint LifeTimeDays => this.LifeTimeSeconds / 24 / 3600;
	}
}
