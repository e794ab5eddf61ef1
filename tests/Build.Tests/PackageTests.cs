/*
 * Checks that a package saved with a password loads back with the same file names, contents and
 * hashes, and that loading fails with no password or a wrong one. SavePackage and LoadPackage
 * return 1 on success, and a path with no file gives -2.
 */
using System.IO;
using System.Text;
using SimplePackage;
using Xunit;

namespace Build.Tests
{
    /// <summary>The package container that the configuration tool saves and loads.</summary>
    public class PackageTests
    {
        [Fact]
        public void SavedPackage_LoadsBackWithItsFiles_OnlyWithTheRightPassword()
        {
            // GetTempFileName creates an empty file, and the finally block deletes it whether or
            // not an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                var package = new Package();
                package.AddFile("config.bin", Encoding.ASCII.GetBytes("axis=2"));
                package.AddFile("plc.awl", new byte[] { 1, 2, 3 });
                Assert.Equal(1, package.SavePackage(path, "secret"));

                var loaded = new Package();
                // The same instance takes all three loads, so the files checked below come from
                // the last load, the one that succeeded.
                Assert.NotEqual(1, loaded.LoadPackage(path, null));
                Assert.NotEqual(1, loaded.LoadPackage(path, "wrong"));
                Assert.Equal(1, loaded.LoadPackage(path, "secret"));
                Assert.Equal(new[] { "config.bin", "plc.awl" }, loaded.FileNames());
                Assert.Equal("axis=2", Encoding.ASCII.GetString(loaded.GetFileContent("config.bin")));
                // Matching hashes before saving and after loading show that the binary content
                // survived the round trip.
                Assert.Equal(package.GetFileHash("plc.awl"), loaded.GetFileHash("plc.awl"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadPackage_ReportsMissingFile()
        {
            Assert.Equal(-2, new Package().LoadPackage(Path.Combine(Path.GetTempPath(), "no-such-package.PMT")));
        }
    }
}
