/*
 * Checks that LicenseAllocator, used through ILicenseAllocator2, answers null instead of a licence
 * when none can be had: for both AllocateLicense overloads, for GetLocalLicense, and for an access
 * location the allocator does not know.
 */
using System;
using System.Collections.Generic;
using _Talteto.Licensing;
using Xunit;

namespace Installers.Tests
{
    public class LicensingTests
    {
        class VersionConstraint : IVersionConstraint
        {
            public VersionConstraint(string v) { Version = new Version(v); }
            public Version Version { get; }
        }

        [Fact]
        public void AskingForALicenceWithoutLicenceRuntimeIsRefused()
        {
            ILicenseAllocator2 allocator = new LicenseAllocator();

            Assert.Null(allocator.AllocateLicense(1000, AccessLocation.LocalThenRemote));
            Assert.Null(allocator.GetLocalLicense(1000));
            Assert.Null(allocator.AllocateLicense(1000, new List<IConstraint> { new VersionConstraint("2.0") }, AccessLocation.Remote));
        }

        [Fact]
        public void UnknownAccessLocationGivesNoLicence()
        {
            // The test uses 42 as an access location that the allocator does not know, and it
            // expects null rather than an exception.
            Assert.Null(new LicenseAllocator().AllocateLicense(1000, (AccessLocation)42));
        }
    }
}
