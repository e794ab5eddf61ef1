/*
 * Tests LC_Console.Parse, which reads the loader's command line. A good line fills Path,
 * Interface, Adapter and Action and sets the source to console. An adapter number above 255 makes
 * Parse return false, leaving the source GUI and the interface ERROR. The second test puts the
 * program's own path first and uses paths that contain option words, checking that only whole
 * arguments are taken as options. Every file the tests make is deleted in finally.
 */
using System.IO;
using Vendor.DriveServiceTool.SO8HexLoader;
using Xunit;

namespace SO8Loader.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ParsesTheLoaderCommandLineAndKeepsTheDialogOnABadAdapterNumber()
        {
            // GetTempFileName creates an empty file, so the path given after -f exists.
            string file = Path.GetTempFileName();
            try
            {
                LC_Console console = new LC_Console();
                // Order used here: -f with the file, the interface name, the adapter number, then
                // -c with the action.
                Assert.True(console.Parse(new[] { "-f", file, "ETH", "2", "-c", "YES" }));
                Assert.Equal(file, console.Path);
                Assert.Equal(LC_Console.INTERFACE.ETH, console.Interface);
                Assert.Equal(2, console.Adapter);
                Assert.Equal(LC_Console.ACTION.YES, console.Action);
                Assert.Equal(LC_Console.SRC.SRC_CONSOLE, console.Src);

                // An adapter number above 255 fails the parse: the loader stays a dialog (GUI).
                LC_Console bad = new LC_Console();
                // 300 is over the 255 limit, so the whole parse fails.
                Assert.False(bad.Parse(new[] { "-f", file, "ETH", "300" }));
                Assert.Equal(LC_Console.SRC.SRC_GUI, bad.Src);
                Assert.Equal(LC_Console.INTERFACE.ERROR, bad.Interface);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TakesTheOptionsOnlyFromWholeArgumentsNotFromPathsContainingThem()
        {
            // The program's own path comes first; it and the file path hold "-f", "USB" and "-c".
            string exe = Path.Combine(Path.GetTempPath(), "so8-flash USB", "Loader.exe");
            // The file name holds "-c", and the GUID keeps it unique; the file is written empty so
            // that it exists.
            string file = Path.Combine(Path.GetTempPath(), "drive-config-" + System.Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllText(file, "");
            try
            {
                LC_Console console = new LC_Console();
                Assert.True(console.Parse(new[] { exe, "-f", file, "ETH", "2", "-c", "YES" }));
                Assert.Equal(file, console.Path);
                Assert.Equal(LC_Console.INTERFACE.ETH, console.Interface);
                Assert.Equal(2, console.Adapter);
                Assert.Equal(LC_Console.ACTION.YES, console.Action);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
