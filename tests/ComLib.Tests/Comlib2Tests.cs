using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BelsabexDevice;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>
    /// The console firmware loader (111) and the forms sample's window (093) against a drive stand-in (a ServoOne,
    /// device type 20001) on the kernels' port, at another loopback address than the PC's own first one.
    /// </summary>
    [Collection("Drive on the kernels' port")]
    public class LoaderCliAndFormsSampleOnADriveTests
    {
        private static int RunLoader(string arguments, out string output)
        {
            string folder = SamplesEndToEndTests.BuildFolder("xloadercli");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "xloadercli.exe") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                WorkingDirectory = folder,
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
        public void LoaderCli_DescribesTheDrive_AndRefusesAMissingFile()
        {
            string archive = Path.Combine(Path.GetTempPath(), "xloadercli-" + Guid.NewGuid().ToString("N") + ".comdvarc");
            using (SamplesEndToEndTests.Drive())
            {
                string output;
                Assert.Equal(2, RunLoader("-A" + SamplesEndToEndTests.DeviceAddress + " -T20001 -nu \"" + archive + "\"", out output));
                Assert.Contains("Device = sample drive", output);
                Assert.Contains("The archive \"" + archive + "\" does not exist", output);
            }
        }

        /// <summary>The forms sample's window, run in a domain on the sample's build folder, as its program runs it.</summary>
        public class FormsSampleRun : MarshalByRefObject
        {
            /// <summary>Shows the window, presses Start, waits for the first sequence's device description, presses Stop; gives the log.</summary>
            public string StartAndLog(string address)
            {
                using (FormsSample.Form1 form = new FormsSample.Form1())
                {
                    form.IP = address;
                    form.Show();
                    Control log = form.Controls.Find("textBox1", true)[0];
                    ((Button)form.Controls.Find("button_Start", true)[0]).PerformClick();
                    DateTime end = DateTime.Now.AddSeconds(90);
                    while (!log.Text.Contains("SN: ") && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    ((Button)form.Controls.Find("button_Stop", true)[0]).PerformClick();
                    string text = log.Text;
                    form.Close();
                    return text;
                }
            }
        }

        [Fact]
        public void FormsSample_Start_BuildsTheProjectOnTheDrive_AndLogsItsDescription()
        {
            // The library loads the plug-in folder beside the program (the domain's base folder): the test host is
            // not the program, so the window runs in a domain on the sample's build folder.
            AppDomain domain = AppDomain.CreateDomain("forms sample", null, new AppDomainSetup { ApplicationBase = SamplesEndToEndTests.BuildFolder("FormsSample") });
            try
            {
                using (SamplesEndToEndTests.Drive())
                {
                    FormsSampleRun run = (FormsSampleRun)domain.CreateInstanceFromAndUnwrap(typeof(FormsSampleRun).Assembly.Location, typeof(FormsSampleRun).FullName);
                    string log = run.StartAndLog(SamplesEndToEndTests.DeviceAddress);
                    Assert.True(log.Contains("Device = sample drive"), log);
                    Assert.Contains("##### Starting test sequence 1 #####", log);
                    Assert.Contains("SW: 2.5", log);
                }
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
