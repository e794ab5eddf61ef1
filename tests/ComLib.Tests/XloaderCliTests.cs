using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>The firmware loader's command line (111) as a script calls it: exit codes and messages.</summary>
    public class XloaderCliTests
    {
        private static int Run(string arguments, out string output)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xloadercli.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            using (Process process = Process.Start(start))
            {
                output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                return process.ExitCode;
            }
        }

        [Fact]
        public void CommandLineErrors_ShowHelpOrTerminate_WithExitCode1()
        {
            string output;
            Assert.Equal(1, Run("-A127.0.0.1 -zz", out output));
            Assert.Contains("Unknown option '-zz'", output);
            Assert.Contains("Syntax: xloadercli", output);

            // Without a file and without user interaction the loader does not ask for one.
            Assert.Equal(1, Run("-A127.0.0.1 -nu", out output));
            Assert.Contains("Commissioning file definition missing.", output);
        }
    }
}
