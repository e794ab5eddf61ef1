using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using BelsabexDevice;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>The firmware loader's command line (111) as a script calls it: exit codes and messages.</summary>
    [Collection("Drive on the kernels' port")]
    public class XloaderCliTests
    {
        /// <summary>Runs the loader of the test's folder, or of folder (in it) when given; gives its exit code.</summary>
        private static int Run(string arguments, out string output, string folder = null)
        {
            string exe = Path.Combine(folder ?? AppDomain.CurrentDomain.BaseDirectory, "xloadercli.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                WorkingDirectory = folder ?? "",
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(start))
            {
                output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000));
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

        [Fact]
        public void LoaderCli_LoadsAMadeDeviceArchiveIntoTheDrive()
        {
            string archive = Path.Combine(Path.GetTempPath(), "xloadercli-" + Guid.NewGuid().ToString("N") + ".comdvarc");
            byte[] firmware = Encoding.ASCII.GetBytes("firmware image 2.0"), rootFile = Encoding.ASCII.GetBytes("root file");
            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Create))
            {
                using (Stream s = zip.CreateEntry("FLASH/fw/app.bin").Open())
                    s.Write(firmware, 0, firmware.Length);
                // a file at the volume's root
                using (Stream s = zip.CreateEntry("FLASH/x.bin").Open())
                    s.Write(rootFile, 0, rootFile.Length);
            }
            try
            {
                using (BelsabexDeviceStandIn drive = SamplesEndToEndTests.Drive())
                {
                    // the drive's firmware loader works through its file system (49 bit 0), whose FLASH volume the archive fills
                    drive.Set(49, 0, BitConverter.GetBytes(1u));
                    drive.AddFile(@"\FLASH\fw\app.bin", Encoding.ASCII.GetBytes("firmware image 1.0"));
                    string output;
                    Assert.True(Run("-A" + SamplesEndToEndTests.DeviceAddress + " -T20001 -nu \"" + archive + "\"", out output, SamplesEndToEndTests.BuildFolder("xloadercli")) == 0, output);
                    Assert.Equal(firmware, drive.GetFile(@"\FLASH\fw\app.bin"));
                    Assert.Equal(rootFile, drive.GetFile(@"\FLASH\x.bin"));
                }
            }
            finally
            {
                File.Delete(archive);
            }
        }
    }
}
