/*
 * Tests the installer base's version type, its uninstall records in the local machine registry,
 * its completeness checks and its dependency resolution. Each registry test builds its own keys
 * from a unique package name and removes them in a finally block, even when an assertion fails.
 */
using System;
using System.Linq;
using InstallerBase;
using Microsoft.Win32;
using Xunit;

namespace Installers.Tests
{
    /// <summary>
    /// The installer base's setup description reader (InfoHelper) holds WPF colour fields and does
    /// not load under Mono; what runs here is its version logic and the package record.
    /// </summary>
    public class InstallerBaseTests
    {
        [Fact]
        public void VersionsCompareAsNumbersElseAsText()
        {
            // Numeric parts compare as numbers, so 10 ranks above 9.
            Assert.True(new AnyVersion("1.10") > new AnyVersion("1.9"));
            // Missing parts count as zero, so "3" equals "3.0.0", and CompareTo accepts a string.
            Assert.Equal(0, new AnyVersion("3").CompareTo("3.0.0"));
            // Surrounding spaces are trimmed, and Equals also takes a string with extra zero
            // parts.
            Assert.True(new AnyVersion(" 2.1 ").Equals("2.1.0.0"));
            // with letters the text decides: "v1.10" sorts below "v1.9"
            Assert.False(new AnyVersion("v1.10").IsNativeVersion);
            // With a letter the whole text is compared character by character, and '1' sorts below
            // '9' at the third character.
            Assert.True(new AnyVersion("v1.10") < new AnyVersion("v1.9"));
            // Compared with null, a version returns -1.
            Assert.Equal(-1, new AnyVersion("1.0").CompareTo((object)null));
        }

        [Fact]
        public void InstalledPackageLeavesUninstallRecordAndOtherVersionsAreFound()
        {
            // A random part in the name keeps the uninstall key apart from any real or earlier
            // test package.
            string name = "Drive tools " + Guid.NewGuid().ToString("N") + " package";
            var v12 = new IC_Package("Test vendor", name, new AnyVersion("1.2"), new InstallerComponent[0], "TestVendor");
            var v13 = new IC_Package("Test vendor", name, new AnyVersion("1.3"), new InstallerComponent[0], "TestVendor");
            try
            {
                // The uninstall record holds the display name, the version text and an uninstall
                // command ending in /runas_uninstaller.
                Assert.True(v12.SetPackageInstalled());
                using (RegistryKey entry = Registry.LocalMachine.OpenSubKey(v12.UninstallRegistryPath))
                {
                    Assert.Equal(name, entry.GetValue("DisplayName"));
                    Assert.Equal("1.2", entry.GetValue("DisplayVersion"));
                    Assert.EndsWith("/runas_uninstaller", (string)entry.GetValue("UninstallString"));
                }
                // 1.3 finds the recorded 1.2 under the same name, while 1.2 does not list its own
                // version.
                Assert.Equal(new[] { "1.2" }, v13.DetermineExistingPackageVersions().Select(v => v.ToString()));
                Assert.Empty(v12.DetermineExistingPackageVersions());
                IC_Package older = v13.CreatePackagesOfOtherVersions().Single();

                // Removing the record through the package rebuilt for 1.2 deletes v12's key, so
                // 1.3 finds no other version afterwards.
                Assert.True(older.SetPackageUninstalled());
                Assert.Null(Registry.LocalMachine.OpenSubKey(v12.UninstallRegistryPath));
                Assert.Empty(v13.DetermineExistingPackageVersions());
            }
            finally
            {
                // The false argument keeps cleanup from throwing when a key was never created or
                // is already gone.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TestVendor", false);
                Registry.LocalMachine.DeleteSubKeyTree(v12.UninstallRegistryPath, false);
            }
        }

        [Fact]
        public void PackageWithAComponentMissingIsNotCompletelyInstalled()
        {
            // The bool acts as the component's installed state: as the assertions show, the driver
            // counts as installed and the manual does not.
            var driver = new InstallerComponent("USB driver", new AnyVersion("2.0"), true);
            var manual = new InstallerComponent("Manual", new AnyVersion("1.0"), false);
            var package = new IC_Package("Test vendor", "Drive tools package", new AnyVersion("1.2"), new[] { driver, manual }, "TestVendor");

            // Each check fails on a different component: the manual blocks "completely installed"
            // and the driver blocks "completely uninstalled".
            Assert.False(package.IsCompletlyInstalled);
            Assert.Same(manual, package.WhoIsNotInstalled);
            Assert.False(package.IsCompletlyUnInstalled);
            Assert.Same(driver, package.WhoIsNotUnInstalled);
        }

        [Fact]
        public void DependencyCycleAfterTheFirstComponentIsReportedAsCircular()
        {
            // Tool depends on driver, which depends on runtime, which points back to driver, so
            // the cycle is found only after leaving the first component.
            var tool = new InstallerComponent("Tool", new AnyVersion("1.0"), false) { UniqueID = "tool", DependsOnUniqueID = new[] { "driver" } };
            var driver = new InstallerComponent("Driver", new AnyVersion("1.0"), false) { UniqueID = "driver", DependsOnUniqueID = new[] { "runtime" } };
            var runtime = new InstallerComponent("Runtime", new AnyVersion("1.0"), false) { UniqueID = "runtime", DependsOnUniqueID = new[] { "driver" } };

            var list = new Helper_ComponentList(new[] { tool, driver, runtime });
            var ex = Assert.Throws<Exception>(() => list.ResolvedThisDependsOn);
            Assert.StartsWith("Circular dependency", ex.Message);
            // read again, the cycle is reported again, not a partly built map
            Assert.Throws<Exception>(() => list.ResolvedThisDependsOn);
        }
    }
}
