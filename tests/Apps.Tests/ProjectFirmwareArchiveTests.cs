/*
 * Runs the project archive builder, the firmware archive builder and the device loader against a
 * BelsabexDeviceStandIn reached over TCP at the address and ports read from device.settings.
 * OnDrive sets up the frame, device manager, project Plant and belsabex channel, and lets each
 * test fill the drive's files first. It then runs the test body with a temp folder, the project
 * and the online device, and afterwards closes the channel and deletes the folder. Dialogs are
 * driven through their controls, and archives are checked by extracting them with ReadBack.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Abstracts.Tests;
using ParaControls.Tests;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using BelsabexDevice;
using Xunit;

namespace Apps.Tests
{
    public class ProjectFirmwareArchiveTests
    {
        /// <summary>
        /// Yields every control below parent, depth first, each before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Confirms each dialog of type T that opens while the builder works (as the user would).</summary>
        private static Timer Confirm<T>() where T : Form
        {
            // A WinForms Timer ticks on the UI thread, so its ticks keep firing inside a modal
            // dialog's message loop, and each tick clicks the accept button of every open T.
            // ToArray copies the list first because clicking closes forms and changes OpenForms.
            // Disposing the returned timer at the end of the using stops it.
            var user = new Timer { Interval = 50 };
            user.Tick += (s, e) =>
            {
                foreach (T dialog in Application.OpenForms.OfType<T>().ToArray())
                    dialog.AcceptButton.PerformClick();
            };
            user.Start();
            return user;
        }

        [Fact]
        public void ProjectArchiveBuilder_PacksTheDrivesCommissioningFile_TheSavedProjectAndTheIntroduction()
        {
            OnDrive(drive => { }, (dir, project, dev) =>
            {
                // The introduction must reappear both in the saved project file and in
                // Introduction.txt.
                project.Introduction = "line 4, station 2";
                string commissioning = Path.Combine(dir, "supply.comdvarc");
                File.WriteAllText(commissioning, "supply unit commissioning data");
                string archive = Path.Combine(dir, "plant.comprjarc");

                using (var builder = new ProjectArchiveBuilderAssi(project, archive))
                using (Confirm<CommissioningFileIntro>())
                {
                    builder.Show();
                    // the project's drive, taken from a commissioning file the user picks
                    ProjectArchiveFragmentSelector drive = All(builder).OfType<ProjectArchiveFragmentSelector>().Single();
                    drive.FilePath = commissioning;
                    // Source is set to File explicitly, so the builder packs the picked file
                    // rather than reading from the drive.
                    drive.Source = DeviceArchiveFragmentSelector.SourceType.File;
                    ((Button)builder.Controls.Find("Ok_button", true).Single()).PerformClick();
                    Assert.Equal(DialogResult.OK, builder.DialogResult);
                }

                // Read back: the drive's file under Devices, the saved project under Project, the introduction.
                string read = ReadBack(archive);
                // Single fails unless Devices holds exactly one file, and its text must equal the
                // picked commissioning file's.
                Assert.Equal("supply unit commissioning data", File.ReadAllText(Directory.GetFiles(Path.Combine(read, "Devices")).Single()));
                // The saved project is named after the project, Plant, with
                // BProject.ProjectFileExtension.
                string saved = Path.Combine(read, "Project", "Plant." + BProject.ProjectFileExtension);
                System.Xml.Linq.XElement savedProject;
                using (var packed = new System.IO.Compression.DeflateStream(File.OpenRead(saved), System.IO.Compression.CompressionMode.Decompress))
                    savedProject = System.Xml.Linq.XDocument.Load(packed).Root.Element("BProject");  // the project file is deflated XML
                Assert.Equal("Plant", savedProject.Element("TextId").Value);
                Assert.Equal("line 4, station 2", savedProject.Element("Introduction").Value);
                string intro = File.ReadAllText(Path.Combine(read, "Introduction.txt"));
                // Introduction.txt names the commissioning file's full path and joins the project
                // name and its introduction with a comma.
                Assert.Contains(commissioning, intro);
                Assert.Contains("Plant, line 4, station 2", intro);
            });
        }

        /// <summary>The frame with the program's device manager, through which the channel builds its drive.</summary>
        private class LoaderFrame : TestFrame
        {
            /// <summary>
            /// Overrides DeviceManager so frame code that asks for it gets this instance, to which
            /// OnDrive adds the SO8 supply unit's device types.
            /// </summary>
            public readonly IDeviceManager Devices = new Vendor.DriveServiceTool.DeviceManager.DeviceManager();
            public override IDeviceManager DeviceManager { get { return Devices; } }
        }

        /// <summary>The device.settings value of key (beside the test assembly).</summary>
        private static string Setting(string key)
        {
            // CodeBase is turned into a local path through Uri to find the folder the test
            // assembly was loaded from.
            string dir = Path.GetDirectoryName(new Uri(typeof(ProjectFirmwareArchiveTests).Assembly.CodeBase).LocalPath);
            // Returns the text after "key=" on the first line starting with it; First throws when
            // the key is missing, which fails the test.
            return File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        /// <summary>
        /// Runs body on an SO8 supply unit (075) in project "Plant" (the frame's project), connected over the
        /// belsabex channel to the drive stand-in that prepare fills, in a fresh folder.
        /// </summary>
        private static void OnDrive(Action<BelsabexDeviceStandIn> prepare, Action<string, BProject, belsaBexDevice> body)
        {
            var frame = new LoaderFrame();
            // Registers the device types of the SO8 PSU kernel assembly with the manager before
            // the channel is created from it.
            frame.Devices.Add(typeof(Vendor.DriveServiceTool.SO8.PSU.Kernel.DeviceTypeRepository).Assembly);
            string address = Setting("DeviceAddress");
            int tcpPort = int.Parse(Setting("TcpPort")), udpPort = int.Parse(Setting("UdpPort"));
            string dir = Path.Combine(Path.GetTempPath(), "ArchiveTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The drive's using block encloses the channel, which the finally below closes before
            // the drive is disposed.
            using (var drive = new BelsabexDeviceStandIn(System.Net.IPAddress.Parse(address), tcpPort, udpPort, 20003u, "SO8 supply unit"))
            {
                // prepare runs before the client connects, so the files it adds are already
                // present when the device is created.
                prepare(drive);
                var client = new System.Net.Sockets.TcpClient(address, tcpPort);
                // The channel runs on the connected TcpClient's stream, and the project, a
                // TcpManager and the channel are linked before the device frame is created.
                ICom com = frame.Devices.CreateIpChannelInstance(20003u, address, tcpPort, client.GetStream(), client, true);
                var project = new BProject("Plant");
                frame.NewProject(project);
                var manager = new TcpManager(true);
                project.Add(manager);
                manager.Add(com);
                try
                {
                    // The device comes from CreateParaDeviceFrame on the channel and is set online
                    // before body runs.
                    var dev = (belsaBexDevice)((ACom)com).CreateParaDeviceFrame(true, new uint[0]);
                    dev.Online = true;
                    body(dir, project, dev);
                }
                finally
                {
                    ((ACom)com).Close();
                    // Cleanup errors are ignored so they cannot replace an exception thrown by
                    // body.
                    try { Directory.Delete(dir, true); } catch { }
                }
            }
        }

        /// <summary>Extracts the archive into a new folder and returns it.</summary>
        private static string ReadBack(string archive)
        {
            // Extracts into a read folder beside the archive, inside the temp folder that OnDrive
            // deletes.
            string read = Path.Combine(Path.GetDirectoryName(archive), "read");
            ZentemexZipFile back = new ZentemexZipFile(archive);
            back.ExtractToFolder(read);
            back.Close();
            return read;
        }

        [Fact]
        public void FirmwareArchiveBuilder_PacksTheDrivesFirmwareFolders_FromTheDriveOrFromAFileOfTheUser()
        {
            OnDrive(drive =>
            {
                // the drive's firmware folders (its software update volume); the user replaces the power stage's by a file of his
                drive.AddFile(@"\Software update\DV_MO\ServoBaseSoft\OMAP_Firmware\fw.bin", System.Text.Encoding.ASCII.GetBytes("FW 2.1"));
                drive.AddFile(@"\Software update\DV_MO\ServoBaseSoft\Power_Stage\boot.bin", System.Text.Encoding.ASCII.GetBytes("BOOT 1.0"));
                drive.AddFile(@"\FLASH\config\setup.txt", System.Text.Encoding.ASCII.GetBytes("P 100 = 42"));
            },
            (dir, project, dev) =>
            {
                string boot = Path.Combine(dir, "boot.bin");
                File.WriteAllText(boot, "BOOT 3.0");
                // the drive's file system, logged in and read as the file system view shows it
                var fs = dev.SearchFirst<xsFS_System>();
                fs.LogIn("user", "");
                fs.FsUpdate();

                string archive = Path.Combine(dir, "drive.comfwarc");
                using (var builder = new FirmwareArchiveBuilderAssi_0(dev, archive))
                {
                    builder.Show();
                    FirmwareArchiveFragmentSelector[] folders = All(builder).OfType<FirmwareArchiveFragmentSelector>().ToArray();
                    // There is one selector per folder under ServoBaseSoft, named after it and in
                    // this order, and the first reads from the device by default.
                    Assert.Equal(new[] { "OMAP_Firmware", "Power_Stage" }, folders.Select(f => f.FragmentName).ToArray());
                    Assert.Equal(FirmwareArchiveFragmentSelector.SourceType.Device, folders[0].Source);
                    // The user's boot.bin takes the place of the drive's file of the same name in
                    // Power_Stage.
                    folders[1].Files = new[] { boot };
                    folders[1].Source = FirmwareArchiveFragmentSelector.SourceType.File;

                    ((Button)builder.AcceptButton).PerformClick();
                    Assert.Equal(DialogResult.OK, builder.DialogResult);
                }

                // Read back: each firmware folder under its volume, the drive's file and the user's.
                string read = ReadBack(archive);
                string firmware = Path.Combine(read, "Software update", "DV_MO", "ServoBaseSoft");
                Assert.Equal("FW 2.1", File.ReadAllText(Path.Combine(firmware, "OMAP_Firmware", "fw.bin")));
                Assert.Equal("BOOT 3.0", File.ReadAllText(Path.Combine(firmware, "Power_Stage", "boot.bin")));
                // Only the software update folders are packed; the drive's FLASH folder does not
                // appear.
                Assert.False(Directory.Exists(Path.Combine(read, "FLASH", "config")));
            });
        }
    

        [Fact]
        public void DeviceLoader_LoadsAnArchivesFoldersIntoTheDrive_AndHandsItsDeviceSettingToTheSettingHandlers()
        {
            BelsabexDeviceStandIn standIn = null;
            OnDrive(drive =>
            {
                standIn = drive;
                drive.AddFile(@"\FLASH\app\app.bin", System.Text.Encoding.ASCII.GetBytes("APP 1.0"));
            },
            (dir, project, dev) =>
            {
                // a device archive: a folder of the drive and the device setting
                string content = Path.Combine(dir, "content");
                Directory.CreateDirectory(Path.Combine(content, "FLASH", "app"));
                Directory.CreateDirectory(Path.Combine(content, "Device setting"));
                File.WriteAllText(Path.Combine(content, "FLASH", "app", "app.bin"), "APP 2.0");
                File.WriteAllText(Path.Combine(content, "Device setting", "Axis.dmdvadj"), "setting");
                string archive = Path.Combine(dir, "drive.comdvarc");
                ZentemexZipFile zip = new ZentemexZipFile(archive);
                zip.AddFolder(content, "*.*", true);
                zip.Close();

                IxLoader loader = dev.GetLoaderInstance();
                string handed = null;
                // The handler records each handed file's name and content and reports Ok; the
                // asserts below show these files are not written to the drive.
                loader.DoSettingDownLoad += (l, files) =>
                {
                    handed = string.Join(",", files.Select(f => f.Name + "=" + File.ReadAllText(f.FullName)));
                    return LoaderReturnCode.Ok;
                };
                // Load takes the archive, the device's loader password and no progress object, and
                // must return Ok.
                Assert.Equal(LoaderReturnCode.Ok, loader.Load(new FileInfo(archive), dev.LoaderPassword, null, null));
                // The archive's FLASH\app\app.bin overwrites the drive's APP 1.0, while the
                // setting file never reaches the drive.
                Assert.Equal("APP 2.0", System.Text.Encoding.ASCII.GetString(standIn.GetFile(@"\FLASH\app\app.bin")));
                Assert.Null(standIn.GetFile(@"\Device setting\Axis.dmdvadj"));
                Assert.Equal("Axis.dmdvadj=setting", handed);
            });
        }

        [Fact]
        public void DeviceLoader_LoadsAnArchiveOfEmptyFilesIntoTheDrive_WithTheDevicesProgressShown()
        {
            BelsabexDeviceStandIn standIn = null;
            OnDrive(drive =>
            {
                standIn = drive;
                drive.AddFile(@"\FLASH\app\app.bin", System.Text.Encoding.ASCII.GetBytes("APP 1.0"));
            },
            (dir, project, dev) =>
            {
                // a device archive whose only file is empty
                string content = Path.Combine(dir, "content");
                Directory.CreateDirectory(Path.Combine(content, "FLASH", "app"));
                // The archive's only file holds zero bytes, so the loader has no data to count
                // progress by.
                File.WriteAllText(Path.Combine(content, "FLASH", "app", "app.bin"), "");
                string archive = Path.Combine(dir, "drive.comdvarc");
                ZentemexZipFile zip = new ZentemexZipFile(archive);
                zip.AddFolder(content, "*.*", true);
                zip.Close();

                // -1 shows that no progress was ever reported; the handler keeps only the latest
                // percent.
                int shown = -1;
                using (BProgressMessage progress = new BProgressMessage())
                {
                    progress.Progress += percent => shown = percent;
                    Assert.Equal(LoaderReturnCode.Ok, dev.GetLoaderInstance().Load(new FileInfo(archive), dev.LoaderPassword, progress, null));
                }
                // Progress must still reach 100 with nothing to transfer, and the drive's file is
                // emptied rather than left at APP 1.0.
                Assert.Equal(100, shown);
                Assert.Empty(standIn.GetFile(@"\FLASH\app\app.bin"));
            });
        }
    }
}
