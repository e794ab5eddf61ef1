using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using BelsabexDevice;
using ClineDevice;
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
        internal const string DeviceAddress = "127.0.0.2";
        private const int KernelTcpPort = 2317, KernelUdpPort = 2319;

        internal static BelsabexDeviceStandIn Drive()
        {
            return new BelsabexDeviceStandIn(IPAddress.Parse(DeviceAddress), KernelTcpPort, KernelUdpPort, 20001u, "sample drive", "2.5");
        }

        /// <summary>A part's build folder, where its build puts the plug-in folder with the kernels.</summary>
        internal static string BuildFolder(string part)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", part, "bin", "Debug", "net48"));
        }

        /// <summary>A sample's program, run under script(1) (Mono reads single keys only from a terminal).</summary>
        internal sealed class Sample : IDisposable
        {
            private readonly Process process;
            private readonly StringBuilder output = new StringBuilder();
            private int answered;

            /// <summary>Starts the program in workingDirectory (else its build folder); home, when given, is also HOME.</summary>
            public Sample(string part, string exe, string arguments, string home = null, string workingDirectory = null)
            {
                string folder = BuildFolder(part);
                ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"stty cols 200 rows 50; mono '" + Path.Combine(folder, exe) + "' " + arguments + "\" /dev/null")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardInput = true,
                    WorkingDirectory = workingDirectory ?? folder,
                };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                if (home != null) { start.EnvironmentVariables["HOME"] = home; start.EnvironmentVariables.Remove("XDG_DATA_HOME"); }
                process = Process.Start(start);
                new Thread(() =>
                {
                    int c;
                    while ((c = process.StandardOutput.Read()) >= 0)
                        lock (output) output.Append((char)c);
                }) { IsBackground = true }.Start();
            }

            public string Output { get { lock (output) return output.ToString(); } }

            /// <summary>Waits until the program has written the prompt after the one answered last, then presses the key.</summary>
            public void Answer(string prompt, char key)
            {
                answered = WaitFor(prompt, answered) + prompt.Length;
                process.StandardInput.Write(key);
                process.StandardInput.Flush();
            }

            public int WaitFor(string text, int from = 0)
            {
                DateTime end = DateTime.Now.AddSeconds(90);
                int at;
                while ((at = Output.IndexOf(text, from, StringComparison.Ordinal)) < 0)
                {
                    Assert.True(DateTime.Now < end && !process.HasExited, "no '" + text + "' in:\n" + Output);
                    Thread.Sleep(100);
                }
                return at;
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
            using (Sample sample = new Sample("ConsoleSample", "ConsoleSample.exe", DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.Answer("*** ready ***", 'x');
                sample.WaitFor("*** ready ***");
                Assert.Contains("Device = sample drive", sample.Output);
                Assert.Contains("SW: 2.5", sample.Output);
            }
        }

        /// <summary>005 scans each interface in turn; the serial scan passes over the port names that are not COM&lt;n&gt; (here /dev/tty*).</summary>
        [Fact]
        public void ConsoleSample1_ScanFindsTheDriveInTheTcpRange_AndEndsAfterEveryInterface()
        {
            using (Drive())
            using (Sample sample = new Sample("ConsoleSample1", "ConsoleSample1.exe", DeviceAddress + " " + DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.Answer("*** ready ***", 'x');
                string output = sample.Output;
                Assert.Contains(DeviceAddress + "    sample drive", output.Substring(output.IndexOf("Lookup interface TCP_NetworkConnection")));
                Assert.Contains("Lookup interface UDP_NetworkConnection", output);
                Assert.Contains("Lookup interface VirtualCOMPortConnection", output);
                Assert.DoesNotContain("Error", output);
            }
        }

        [Fact]
        public void ConsoleSample4_BuildsTheProjectAndReadsTheDeviceState()
        {
            using (Drive())
            using (Sample sample = new Sample("ConsoleSample4", "ConsoleSample4.exe", DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.Answer("*** ready ***", 'x');
                string output = sample.Output;
                Assert.Contains("Building the project for device type 20100 at " + DeviceAddress, output);
                Assert.Contains("Device = sample drive", output);
                Assert.Contains("Device status: Switch on disabled", output);
                // the rest loads a commissioning file into a ServoOne CM (20100) only
                Assert.Contains("Rest of this sample fits ServoOne CM only", output);
            }
        }

        /// <summary>
        /// 007 sets the drive's scope up (no signal of the names it searches: channel i takes the drive's signal i + 1,
        /// its counter, sine, cosine and triangle; the trigger on channel 0's signal, 30 % pre-trigger, 5 s recording),
        /// starts it, waits for the record and lists it: the signals as the drive made them at 1 ms sampling. On a
        /// ServoOne (20001) the belsabex kernel's scope records them, on a ServoOne CM (20100) the SOC kernel's (its
        /// signals described in the drive's file system).
        /// </summary>
        [Theory]
        [InlineData(20001u)]
        [InlineData(20100u)]
        public void ConsoleSample5_RecordsTheDrivesSignalsWithTheDigitalScope(uint deviceType)
        {
            string home = Path.Combine(Path.GetTempPath(), "sample5-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            try
            {
                using (new BelsabexDeviceStandIn(IPAddress.Parse(DeviceAddress), KernelTcpPort, KernelUdpPort, deviceType, "sample drive", "2.5"))
                using (Sample sample = new Sample("ConsoleSample5", "ConsoleSample5.exe", DeviceAddress, home))
                {
                    sample.Answer("Do you want to continue (y/n)?", 'y');
                    sample.Answer("Continue showing samples? (y/n)", 'n');
                    sample.Answer("*** ready ***", 'x');
                    string output = sample.Output;
                    Assert.Contains("Trigger mode=3", output);
                    // the rows without the terminal's control sequences
                    string[] rows = Regex.Replace(output.Substring(output.IndexOf("Channel0", output.IndexOf("Load channel data"))), @"\x1b\[[0-9;?]*[A-Za-z]", "").Split('\n');
                    double[][] samples = new double[20][];
                    for (int i = 0; i < 20; i++)
                    {
                        string[] cells = rows[i + 1].Split(new[] { ' ', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                        Assert.True(cells.Length == 4 && cells.All(c => double.TryParse(c, out _)), "row: " + rows[i + 1]);
                        samples[i] = Array.ConvertAll(cells, double.Parse);
                        Assert.InRange(Math.Sqrt(samples[i][1] * samples[i][1] + samples[i][2] * samples[i][2]), 998, 1002);
                    }
                    for (int i = 1; i < 20; i++)
                    {
                        Assert.Equal(1.0, (samples[i][0] - samples[i - 1][0] + 1000) % 1000);
                        Assert.Equal(20.0, Math.Abs(samples[i][3] - samples[i - 1][3]));
                    }
                }
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

        /// <summary>
        /// 009 builds the project on the drive (a single-axis ServoOne: its axis is the drive), goes offline, takes the
        /// CSV file's values into the device and writes the motor data (the drive's parameters of save group Motor)
        /// with those values into the data set file; the drive itself keeps its values.
        /// </summary>
        [Fact]
        public void ConsoleSample7_ConvertsACsvFileIntoTheAxisMotorDataSet()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sample7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string csv = Path.Combine(folder, "motor.csv");
                File.WriteAllText(csv, "# motor of the test\r\nP457;12\r\nP458[0];3000\r\n");
                using (BelsabexDeviceStandIn drive = Drive())
                {
                    using (Sample sample = new Sample("ConsoleSample7", "ConsoleSample7.exe", "-I" + DeviceAddress + " -c '" + csv + "'"))
                        sample.WaitFor("Writing axis motor data set");
                    XDocument dataSet = XDocument.Load(Path.Combine(folder, "motor.DmAxMotDat"));
                    Dictionary<uint, string> values = dataSet.Descendants("TB_Parameter").ToDictionary(p => (uint)p.Element("Id"), p => (string)p.Descendants("Value").First());
                    Assert.Equal(new uint[] { 450, 457, 458, 460, 490, 493 }, values.Keys.OrderBy(id => id));
                    Assert.Equal("12", values[457]);
                    Assert.Equal("3000", values[458]);
                    Assert.Null(drive.Get(458, 0));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConsoleSample7_WritesTheDataSetIntoTheFolderItsDOptionNames()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sample7-" + Guid.NewGuid().ToString("N"));
            string output = Path.Combine(folder, "out");
            Directory.CreateDirectory(output);
            try
            {
                string csv = Path.Combine(folder, "motor.csv");
                File.WriteAllText(csv, "P457;12\r\n");
                using (Drive())
                using (Sample sample = new Sample("ConsoleSample7", "ConsoleSample7.exe", "-I" + DeviceAddress + " -c '-d" + output + "' '" + csv + "'"))
                    sample.WaitFor("Writing axis motor data set");
                Assert.True(File.Exists(Path.Combine(output, "motor.DmAxMotDat")));
                Assert.False(File.Exists(Path.Combine(folder, "motor.DmAxMotDat")));
            }
            finally
            {
                Directory.Delete(folder, true);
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
                    using (Sample sample = new Sample("ConsoleSample6", "ConsoleSample6.exe", DeviceAddress, home))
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

        /// <summary>010 is set to a ServoA, which its own list of devices lacks (it stays so).</summary>
        [Fact]
        public void ConsoleSample8_RefusesTheDeviceTypeItIsSetTo()
        {
            using (Sample sample = new Sample("ConsoleSample8", "ConsoleSample8.exe", DeviceAddress))
            {
                sample.Answer("Do you want to continue (y/n)?", 'y');
                sample.WaitFor("Sorry, devices of type 12000 are not supported by this sample.");
            }
        }

        /// <summary>
        /// 096 on its port COM4: the cline drive stand-in (a CDB2000) linked as COM4 in the sample's working directory;
        /// the sample, started as the test host is, with the pseudo-terminal line library (LD_PRELOAD), opens it through
        /// the communication library, prints the drive's identification and resets its error (a write of parameter 74).
        /// </summary>
        [Fact]
        public void ConsoleSample2_IdentifiesTheClineDriveOnCom4_AndResetsItsError()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sample2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (ClineDeviceStandIn drive = new ClineDeviceStandIn(4, 0, folder))
                {
                    ClineDrive.Describe(drive, 13000);
                    drive.Set(74, "FF");
                    using (Sample sample = new Sample("ConsoleSample2", "ConsoleSample2.exe", "", null, folder))
                    {
                        sample.Answer("Do you want to continue (y/n)?", 'y');
                        sample.Answer("Do you want to continue (y/n)?", 'n');
                        sample.Answer("*** ready ***", 'x');
                        string output = sample.Output;
                        Assert.Contains("Device of type 32C8 found!", output);
                        Assert.Contains("ProductName(3) = CDB2000", output);
                        Assert.Contains("DeviceID(28) = 000032C8", output);
                        Assert.Contains("SW Revision(92) = 0100", output);
                        Assert.Contains("Device operation time [h](87) = 04D2", output);
                        Assert.DoesNotContain("failed", output);
                    }
                    Assert.Equal("0", drive.Get(74));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
