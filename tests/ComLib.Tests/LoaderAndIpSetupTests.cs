using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources.xLoader.forms;
using Xunit;

namespace ComLib.Tests
{
    /// <summary>These tests set the tool's own service instance (BService), so they run apart from the others.</summary>
    [CollectionDefinition("Own service instance", DisableParallelization = true)]
    public class OwnServiceInstanceCollection { }

    /// <summary>The IP network setup (094), the firmware loader's window (110) and the console sample 098.</summary>
    [Collection("Own service instance")]
    public class LoaderAndIpSetupTests
    {
        // The device stand-in listens on the address the tools' settings point at.
        private const string DeviceAddress = "127.0.0.1";
        private const int TcpPort = 50495, UdpPort = 50496;

        [Fact]
        public void IpSetupWindow_ListsTheDriveThatAnswersInTheRange()
        {
            using (new BelsabexDeviceStandIn(IPAddress.Parse(DeviceAddress), TcpPort, UdpPort, 20001u, "IP setup drive"))
            using (Vendor.DriveServiceTool.IpNetworkSetup.Form1 form = new Vendor.DriveServiceTool.IpNetworkSetup.Form1())
            {
                form.settings.Scan_UdpPort = UdpPort;
                // Registers the SO8Kernel device types, so the device manager has an entry for
                // type 20001 whose Description the third column is compared with.
                form.Environment.DeviceManager.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
                // Lowest and highest address are the same, so the range holds one address and at
                // most one device can answer.
                form.Controls.Find("textBox_LowestIP", true)[0].Text = DeviceAddress;
                form.Controls.Find("textBox_HighestIP", true)[0].Text = DeviceAddress;
                form.Show();
                Application.DoEvents();

                // ScanDevices returns the number of devices found, which must match the single
                // list row and the "1 device(s) found" state text.
                Assert.Equal(1, form.ScanDevices());
                ListViewItem item = Assert.Single(form.Devices.Items.Cast<ListViewItem>());
                Assert.Equal(DeviceAddress, item.SubItems[0].Text);
                Assert.Equal("20001", item.SubItems[1].Text);
                Assert.Equal(form.Environment.DeviceManager.Entry(20001u).Description, item.SubItems[2].Text);
                Assert.Equal("1 device(s) found", form.Controls.Find("label_State", true)[0].Text);
            }
        }

        [Fact]
        public void IpSetupDocumentsFolder_ThatCannotBeCreated_IsReportedAndThePersonalFolderTakesItsPlace()
        {
            // The expected fallback for a documents folder that cannot be created.
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            using (Vendor.DriveServiceTool.IpNetworkSetup.Form1 form = new Vendor.DriveServiceTool.IpNetworkSetup.Form1())
            using (Timer closer = new Timer { Interval = 100 })
            {
                // the documents folder is Personal\<vendor>\<window title>; a file of that name stands in its place
                form.Text = "IP network setup " + Guid.NewGuid().ToString("N");
                // With the default in use, the documents folder is built from Personal, the vendor
                // key name and the window title; the title was made unique just before.
                form.settings.Dir_Documents_UseDefault = true;
                // Creates the vendor folder but not the title folder, whose path is then taken by
                // an empty file.
                string blocker = Path.Combine(Directory.CreateDirectory(Path.Combine(personal, Vendor.DriveServiceTool.OEM_Resources.OEM.VendorKeyName)).FullName, form.Text);
                File.WriteAllText(blocker, "");
                int reports = 0;
                // ToArray copies the open dialogs before any is closed, so closing one does not
                // change the collection being walked.
                closer.Tick += (sender, e) => { foreach (Form dialog in Application.OpenForms.OfType<Vendor.DriveServiceTool.IpNetworkSetup.ExceptionDialog>().ToArray()) { reports++; dialog.Close(); } };
                closer.Start();
                try
                {
                    // The assertion on reports expects the dialog to have been shown and closed by
                    // the time this property read returns.
                    Assert.Equal(personal, form.Environment.Directories.DirDocuments);
                    Assert.Equal(1, reports);
                }
                finally
                {
                    // Only the blocking file is removed; the vendor folder stays.
                    File.Delete(blocker);
                }
            }
        }

        [Fact]
        public void IpSetupProjectWorkspace_ThatCannotBeCreated_IsReportedOnceAndThePersonalFolderTakesItsPlace()
        {
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // GetTempFileName creates an empty file, so the path exists as a file and cannot
            // become a folder.
            string blocker = Path.GetTempFileName();    // a file where the workspace folder should be
            using (Vendor.DriveServiceTool.IpNetworkSetup.Form1 form = new Vendor.DriveServiceTool.IpNetworkSetup.Form1())
            using (Timer closer = new Timer { Interval = 100 })
            {
                Vendor.DriveServiceTool.IpNetworkSetup.Properties.Settings settings = form.settings;
                // The settings are saved so they can be put back in the finally block.
                bool use = settings.Dir_ProjectWorkSpace_Use, useDefault = settings.Dir_ProjectWorkSpace_UsedDefaultDirectory;
                string workspace = settings.Dir_ProjectWorkSpace_Directory;
                // Turns on an explicit workspace directory that points at the blocking file.
                settings.Dir_ProjectWorkSpace_Use = true;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = false;
                settings.Dir_ProjectWorkSpace_Directory = blocker;
                ((Vendor.DriveServiceTool.Abstracts.BDirectories)form.Environment.Directories).IsProjectStruct = true;
                // The cast above sets IsProjectStruct on the concrete directories, and a new
                // project is opened so that DirProjects is resolved for it.
                form.Environment.NewProject(new Vendor.DriveServiceTool.Abstracts.BProject("Bench line"));
                int reports = 0;
                // a third report means the lookup went round again: the workspace may then be created, so that it ends
                closer.Tick += (sender, e) => { foreach (Form dialog in Application.OpenForms.OfType<Vendor.DriveServiceTool.IpNetworkSetup.ExceptionDialog>().ToArray()) { if (++reports == 3) File.Delete(blocker); dialog.Close(); } };
                closer.Start();
                try
                {
                    // Returning Personal means the workspace lookup gave up on the blocked path
                    // instead of looping or throwing.
                    Assert.Equal(personal, form.Environment.Directories.DirProjects);
                    Assert.Equal(1, reports);
                }
                finally
                {
                    // The project is closed before the settings it depended on are restored.
                    form.Environment.CloseProject();
                    settings.Dir_ProjectWorkSpace_Use = use;
                    settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = useDefault;
                    settings.Dir_ProjectWorkSpace_Directory = workspace;
                    // If a repeated lookup created the workspace folder after the file was
                    // deleted, the folder and its contents go; File.Delete does nothing when no
                    // file remains.
                    if (Directory.Exists(blocker)) Directory.Delete(blocker, true);
                    File.Delete(blocker);
                }
            }
        }

        /// <summary>
        /// The same check as the IP setup test, for the loader's environment built on its main
        /// window.
        /// </summary>
        [Fact]
        public void LoaderProjectWorkspace_ThatCannotBeCreated_IsReportedOnceAndThePersonalFolderTakesItsPlace()
        {
            string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string blocker = Path.GetTempFileName();    // a file where the workspace folder should be
            using (Vendor.DriveServiceTool.xloaderApplication.BaseForm main = new Vendor.DriveServiceTool.xloaderApplication.BaseForm())
            using (Timer closer = new Timer { Interval = 100 })
            {
                // The environment takes its settings from the main window, so the settings read on
                // the next line are the ones it consults.
                Vendor.DriveServiceTool.xloaderApplication.LoaderEnvironment environment = new Vendor.DriveServiceTool.xloaderApplication.LoaderEnvironment(main);
                Vendor.DriveServiceTool.xloaderApplication.Properties.Settings settings = main.settings;
                bool use = settings.Dir_ProjectWorkSpace_Use, useDefault = settings.Dir_ProjectWorkSpace_UsedDefaultDirectory;
                string workspace = settings.Dir_ProjectWorkSpace_Directory;
                settings.Dir_ProjectWorkSpace_Use = true;
                settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = false;
                settings.Dir_ProjectWorkSpace_Directory = blocker;
                ((Vendor.DriveServiceTool.Abstracts.BDirectories)environment.Directories).IsProjectStruct = true;
                environment.NewProject(new Vendor.DriveServiceTool.Abstracts.BProject("Bench line"));
                int reports = 0;
                // a third report means the lookup went round again: the workspace may then be created, so that it ends
                closer.Tick += (sender, e) => { foreach (Form dialog in Application.OpenForms.OfType<Vendor.DriveServiceTool.xloaderApplication.ExceptionDialog>().ToArray()) { if (++reports == 3) File.Delete(blocker); dialog.Close(); } };
                closer.Start();
                try
                {
                    Assert.Equal(personal, environment.Directories.DirProjects);
                    Assert.Equal(1, reports);
                }
                finally
                {
                    // The loader environment ends its project with ReleaseProject.
                    environment.ReleaseProject();
                    settings.Dir_ProjectWorkSpace_Use = use;
                    settings.Dir_ProjectWorkSpace_UsedDefaultDirectory = useDefault;
                    settings.Dir_ProjectWorkSpace_Directory = workspace;
                    if (Directory.Exists(blocker)) Directory.Delete(blocker, true);
                    File.Delete(blocker);
                }
            }
        }

        private static Form_DeviceLoader DeviceLoader(string file)
        {
            // No -c on the command line: the loader takes the device address from its settings (127.0.0.1).
            Form_DeviceLoader form = new Form_DeviceLoader(file, null, 0, "ServoOne", InterfaceType.Ethernet, null, false, false,
                                                           true, true, false, false, null, null, null);
            form.settings.DevicePort = TcpPort;
            form.Environment.DeviceManager.Add(typeof(Vendor.DriveServiceTool.SO8Kernel.DeviceTypeRepository).Assembly);
            return form;
        }

        [Fact]
        public void DeviceLoader_LoadsADeviceArchiveIntoTheDrive_AndRefusesAMissingFile()
        {
            // A unique file in the temp folder, so parallel or repeated runs do not share an
            // archive.
            string archive = Path.Combine(Path.GetTempPath(), "xloader-" + Guid.NewGuid().ToString("N") + ".comdvarc");
            byte[] firmware = Encoding.ASCII.GetBytes("firmware image 2.0");
            // The zip entry uses forward slashes; the test expects it to land at the backslash
            // path on the device.
            using (ZipArchive zip = ZipFile.Open(archive, ZipArchiveMode.Create))
            using (Stream s = zip.CreateEntry("FLASH/fw/app.bin").Open())
                s.Write(firmware, 0, firmware.Length);
            try
            {
                using (BelsabexDeviceStandIn device = new BelsabexDeviceStandIn(IPAddress.Parse(DeviceAddress), TcpPort, UdpPort, 20001u))
                {
                    // The device already holds a different image, so the final comparison shows
                    // the file was overwritten.
                    device.AddFile(@"\FLASH\fw\app.bin", Encoding.ASCII.GetBytes("firmware image 1.0"));
                    using (Form_DeviceLoader form = DeviceLoader(archive))
                    {
                        // Start runs the whole load and returns its code; on failure the journal
                        // goes into the assertion message.
                        LoaderReturnCode result = form.Start();
                        Assert.True(result == LoaderReturnCode.Ok, result + ": " + form.Journal);
                    }
                    // Read after the window is disposed; the device file must now hold the
                    // archive's bytes exactly.
                    Assert.Equal(firmware, device.GetFile(@"\FLASH\fw\app.bin"));
                }

                // The same loader on a path that does not exist stops before any connection, with
                // FileNotExist and the state text naming the path.
                using (Form_DeviceLoader form = DeviceLoader(archive + ".missing"))
                {
                    Assert.Equal(LoaderReturnCode.FileNotExist, form.Start());
                    Assert.Equal("No commissioning file: '" + archive + ".missing'", form.State);
                }
            }
            finally
            {
                File.Delete(archive);
            }
        }

        [Fact]
        public void LoaderWindow_StartedWithAnAddressAndACapitalisedArchivePath_LoadsThatFileAtThatAddress()
        {
            // 110 as the README starts it, from its build folder: -c<address> <Folder/Archive.comdvarc>; the
            // window writes its journal to the log file it is given (-ld, -lf) once the load has run.
            DirectoryInfo work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Loader-" + Guid.NewGuid().ToString("N")));
            // An empty archive is enough, since only the journal line naming it is checked.
            File.WriteAllBytes(Path.Combine(work.CreateSubdirectory("Folder").FullName, "Archive.comdvarc"), new byte[0]);
            string log = Path.Combine(work.FullName, "Loader.log");
            // The executable comes from the loader's own build folder, next to its plug-in folder.
            string exe = Path.Combine(SamplesEndToEndTests.BuildFolder("Vendor.DriveServiceTool.xloaderApplication"), "Vendor.DriveServiceTool.xloaderApplication.exe");
            // The arguments are -c with the address, -ld with the log folder, -lf with the log
            // file name, and the archive path relative to the working directory.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" -c127.0.0.3 \"-ld" + work.FullName + "\" -lfLoader.log Folder/Archive.comdvarc")
            {
                UseShellExecute = false,
                WorkingDirectory = work.FullName,
            };
            // MONO_IOMAP=all lets Mono resolve paths case-insensitively and accept backslashes.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            try
            {
                using (Process loader = Process.Start(start))
                {
                    // A refused argument shows a message box instead, and no journal is written.
                    for (int i = 0; i < 120 && !(File.Exists(log) && new FileInfo(log).Length > 0); i++)
                        System.Threading.Thread.Sleep(500);
                    // After at most 120 waits of 500 ms (60 s), a loader still running is killed
                    // so the test can end.
                    if (!loader.HasExited)
                        loader.Kill();
                }
                // A missing journal means the loader refused an argument and showed a message box
                // instead.
                Assert.True(File.Exists(log), "the loader window wrote no journal");
                // The journal names the archive by file name only and the address from -c, not the
                // settings' address.
                Assert.Contains("Loading 'Archive.comdvarc' into 127.0.0.3 ...", File.ReadAllText(log));
            }
            finally
            {
                work.Delete(true);
            }
        }

        [Fact]
        public void ConsoleSample098_AnsweredAtItsPrompt_IdentifiesAndReportsTheMissingPlugIn()
        {
            // The sample waits for single keys, which Mono reads only from a terminal: it runs under script(1).
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleSample098.exe");
            // script -qec runs the command in a pseudo-terminal and throws its typescript away to
            // /dev/null, while the program's output still reaches script's standard output.
            ProcessStartInfo start = new ProcessStartInfo("script", "-qec \"mono '" + exe + "' " + DeviceAddress + "\" /dev/null")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            };
            using (Process process = Process.Start(start))
            {
                // Fixed waits are used here, not the prompt matching of
                // SamplesEndToEndTests.Sample.Answer, so a slower start can make a key arrive
                // early.
                System.Threading.Thread.Sleep(3000);
                process.StandardInput.Write("y");
                process.StandardInput.Flush();
                System.Threading.Thread.Sleep(15000);
                process.StandardInput.Write("x");
                process.StandardInput.Flush();
                // Reading the output before WaitForExit keeps a full output pipe from blocking the
                // process.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                // The sample is set to a CDA3000, device type 3000, and no plug-in for it is
                // available, so identification fails and the refusal is printed.
                Assert.Contains("Useable for devices of type CDA3000 supporting TCP/IP on IP 127.0.0.1", output);
                Assert.Contains("No device found", output);
                Assert.Contains("no plug-in for device '3000' with 'TCP_IP' communication", output);
            }
        }
    }
}
