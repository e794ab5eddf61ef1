using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using BelsabexDevice;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>The device stand-in listens on the kernels' fixed port (TCP 2317), so these tests run one at a time.</summary>
    [CollectionDefinition("Drive on the kernels' port", DisableParallelization = true)]
    public class DriveOnKernelPortCollection { }

    /// <summary>
    /// The console samples started from their own build folder, where their build puts the plug-in folder with
    /// the device kernels, answered at their prompts, against a drive stand-in (a ServoOne, device type 20001).
    /// The kernel refuses a drive on the PC's own first address (its ping treats 127.0.0.1 as "Local network
    /// address"), so the stand-in listens on another loopback address, given to each sample as its argument.
    /// </summary>
    [Collection("Drive on the kernels' port")]
    public class SamplesEndToEndTests
    {
        private const string DeviceAddress = "127.0.0.2";
        private const int KernelTcpPort = 2317, KernelUdpPort = 2319;

        private static BelsabexDeviceStandIn Drive()
        {
            return new BelsabexDeviceStandIn(IPAddress.Parse(DeviceAddress), KernelTcpPort, KernelUdpPort, 20001u, "sample drive", "2.5");
        }

        /// <summary>A sample's program, run under script(1) (Mono reads single keys only from a terminal).</summary>
        private sealed class Sample : IDisposable
        {
            private readonly Process process;
            private readonly StringBuilder output = new StringBuilder();

            public Sample(string part, string exe, string arguments, string home = null)
            {
                string folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", part, "bin", "Debug", "net48"));
                ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"mono '" + Path.Combine(folder, exe) + "' " + arguments + "\" /dev/null")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardInput = true,
                    WorkingDirectory = folder,
                };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                if (home != null) start.EnvironmentVariables["HOME"] = home;
                process = Process.Start(start);
                new Thread(() =>
                {
                    int c;
                    while ((c = process.StandardOutput.Read()) >= 0)
                        lock (output) output.Append((char)c);
                }) { IsBackground = true }.Start();
            }

            public string Output { get { lock (output) return output.ToString(); } }

            /// <summary>Waits until the program has written the text, then presses the key.</summary>
            public void Answer(string prompt, char key)
            {
                WaitFor(prompt);
                process.StandardInput.Write(key);
                process.StandardInput.Flush();
            }

            public void WaitFor(string text)
            {
                DateTime end = DateTime.Now.AddSeconds(90);
                while (!Output.Contains(text))
                {
                    Assert.True(DateTime.Now < end && !process.HasExited, "no '" + text + "' in:\n" + Output);
                    Thread.Sleep(100);
                }
            }

            public void Dispose()
            {
                if (!process.WaitForExit(30000)) process.Kill();
                process.Dispose();
            }
        }

        [Fact]
        public void ConsoleSample_IdentifiesTheDeviceOutsideAProject()
        {
            using (Drive())
            using (Sample sample = new Sample("004_ConsoleSample", "ConsoleSample.exe", DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.Answer("*** ready ***", 'x');
                sample.WaitFor("*** ready ***");
                Assert.Contains("Device = sample drive", sample.Output);
                Assert.Contains("SW: 2.5", sample.Output);
            }
        }

        [Fact]
        public void ConsoleSample1_ScanFindsTheDriveInTheTcpRange()
        {
            using (Drive())
            using (Sample sample = new Sample("005_ConsoleSample1", "ConsoleSample1.exe", DeviceAddress + " " + DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.WaitFor("Lookup interface UDP_NetworkConnection");
                Assert.Contains("Lookup interface TCP_NetworkConnection", sample.Output);
                Assert.Contains(DeviceAddress + "    sample drive", sample.Output);
            }
        }

        [Fact]
        public void ConsoleSample4_BuildsTheProjectAndReadsTheDeviceState()
        {
            using (Drive())
            using (Sample sample = new Sample("006_ConsoleSample4", "ConsoleSample4.exe", DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.Answer("*** ready ***", 'x');
                string output = sample.Output;
                Assert.Contains("Building the project for device type 20100 at " + DeviceAddress, output);
                Assert.Contains("Device = sample drive", output);
                Assert.Contains("Device status:", output);
                // the rest loads a commissioning file into a ServoOne CM (20100) only
                Assert.Contains("Rest of this sample fits ServoOne CM only", output);
            }
        }

        [Fact]
        public void ConsoleSample6_CopiesTheDrivesFilesAndWritesThePowerStageFilesBack()
        {
            string home = Path.Combine(Path.GetTempPath(), "sample6-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            try
            {
                using (BelsabexDeviceStandIn drive = Drive())
                {
                    drive.AddFile(@"\Settings\DV_MO\DeviceSetting\Backup\Axis1\setting.txt", Encoding.ASCII.GetBytes("axis setting"));
                    drive.AddFile(@"\Software update\DV_MO\ServoBaseSoft\Power_Stage\stage.bin", Encoding.ASCII.GetBytes("power stage"));
                    using (Sample sample = new Sample("008_ConsoleSample6", "ConsoleSample6.exe", DeviceAddress, home))
                    {
                        sample.Answer("Do you want to continue (y/n)?", 'y');
                        // the drive is a ServoOne, not the ServoOne CM whose folders the sample names
                        sample.Answer("Do you want to continue anyway (y/n)?", 'y');
                        sample.Answer("*** done, press any key to continue ***", 'x');
                        Assert.Contains("--- files of subdirectory 'Axis1' ---", sample.Output);
                    }
                    Assert.Equal("axis setting", File.ReadAllText(Path.Combine(home, "setting.txt")));
                    Assert.Equal("power stage", File.ReadAllText(Path.Combine(home, "PowerStage", "stage.bin")));
                    Assert.Equal("power stage", Encoding.ASCII.GetString(drive.GetFile(@"\Software update\DV_MO\ServoBaseSoft\Power_Stage\stage.bin")));
                }
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

    }
}
