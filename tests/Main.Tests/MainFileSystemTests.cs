using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The file system of a drive added online in the main window, opened from its node in the project tree.</summary>
    public class MainFileSystemTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests device;
        /// <summary>The user level the window had when the test began; each test gives it back (the level is the service's, shared by every window).</summary>
        private readonly UserLevels before;

        public MainFileSystemTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            device = new MainDeviceTests(fixture);
            before = (UserLevels)MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox").SelectedIndex;
        }

        /// <summary>The user takes a user level in the main window's level box.</summary>
        private void Level(UserLevels level)
        {
            MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox").SelectedIndex = (int)level;
        }

        /// <summary>Answers the drive's password prompt for a user level with its password (parameters 90-93: the drive holds 0).</summary>
        internal static bool AnswerLevelPassword(Form dialog)
        {
            if (dialog.GetType().Name != "DevicePasswordPrompt") return false;
            dialog.Controls.OfType<TextBox>().Single().Text = "0";
            ((Button)dialog.AcceptButton).PerformClick();
            return true;
        }

        private void Menu(string handler, IDmObject selected)
        {
            DmTreeView tree = MainUser.Field<DmTreeView>(form, "dmTreeView_Project");
            tree.treeView1.SelectedNode = tree.SearchNodeOf(selected);
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A drive with a firmware loader in its file system (49 bit 0), its firmware in its software update volume.</summary>
        private static void WithFirmware(IParaDevice drive, BelsabexDevice.BelsabexDeviceStandIn standIn)
        {
            standIn.Set(49, 0, BitConverter.GetBytes(1u));
            ((IDmObject)((IParaGroup)drive[0]).Parameter(49)).Update();
            standIn.AddFile(@"\Software update\DV_MO\ServoBaseSoft\Power_Stage\stage.bin", Encoding.ASCII.GetBytes("power stage"));
            standIn.AddFile(@"\FLASH\app\app.bin", Encoding.ASCII.GetBytes("application image"));
        }

        private static string Extract(string archive)
        {
            string root = archive + ".read";
            var zip = new Vendor.DriveServiceTool.BaseTools.ZentemexZipFile(archive);
            zip.ExtractToFolder(root);
            zip.Close();
            return root;
        }

        /// <summary>
        /// Runs the loader window (110) as the README starts it, with the file given, on the plug-in repository that the
        /// program's first start writes (its plug-in folder registered; the repository found before is given back); gives its journal.
        /// </summary>
        private static string RunLoader(string file)
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            string exe = Path.Combine(root, "Vendor.DriveServiceTool.xloaderApplication", "bin", "Debug", "net48", "Vendor.DriveServiceTool.xloaderApplication.exe");
            FileInfo repository = new FileInfo(Path.Combine(Vendor.DriveServiceTool.Abstracts.APlugInManager.StaticDefaultRepositoryDirectory.FullName, "PackageRepository.xml"));
            string before = repository.Exists ? File.ReadAllText(repository.FullName) : null;
            var plugIns = new Vendor.DriveServiceTool.PlugInManager.PlugInManager();
            plugIns.RegisterPackage(Path.Combine(root, "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool", "DriveServiceTool.package.xml"), false);
            plugIns.SaveRepository(repository);
            string log = file + ".log";
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" \"-ld" + Path.GetDirectoryName(log) + "\" \"-lf" + Path.GetFileName(log) + "\" \"" + file + "\"")
            {
                UseShellExecute = false,
            };
            try
            {
                using (var loader = System.Diagnostics.Process.Start(start))
                {
                    for (int i = 0; i < 120 && !(File.Exists(log) && new FileInfo(log).Length > 0); i++)
                        System.Threading.Thread.Sleep(500);
                    if (!loader.HasExited) loader.Kill();
                }
            }
            finally
            {
                if (before != null) File.WriteAllText(repository.FullName, before);
                else repository.Delete();
            }
            string journal = File.ReadAllText(log);
            File.Delete(log);
            return journal;
        }

        [Fact]
        public void The_file_system_opens_from_its_tree_node_lists_the_drives_files_and_copies_a_file_to_the_drive_and_back()
        {
            string pc = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = pc, back = pc + ".back", missing = pc + ".missing";
            File.WriteAllText(pc, "from the PC");
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    standIn.AddFile(@"\FLASH\app\app.bin", Encoding.ASCII.GetBytes("application image"));
                    // The drive's file system has its node in the project tree; a double click opens it.
                    IDmObject fs = (drive as IDmObject).SearchFirst<IFS_System>() as IDmObject;
                    DmTreeView tree = MainUser.Field<DmTreeView>(form, "dmTreeView_Project");
                    // The file system is an administrator's object (level 3): the user takes the global administrator's level.
                    Level(UserLevels.GlobalAdministrator);
                    Assert.NotNull(tree.SearchNodeOf(fs));
                    device.DoubleClick(fs);
                    FileSystemNodeAppli view = MainDeviceTests.AllControls(form).OfType<FileSystemNodeAppli>().Single();
                    MainUser.Field<ToolStripButton>(view, "LogIn_toolStripButton").PerformClick();

                    // Its volumes in the view's tree, the folder's file in the grid.
                    DmStaticTreeView folders = MainUser.Field<DmStaticTreeView>(view, "dmStaticTreeView1");
                    string[] volumes = folders.treeView1.Nodes[0].Nodes.Cast<TreeNode>().Select(n => ((IDmObject)n.Tag).TextId).ToArray();
                    Assert.Contains("FLASH", volumes);
                    IFS_Folder app = ((IFS_System)fs).Volumes.Single(v => v.TextId == "FLASH").FsFolders.Single(f => f.TextId == "app");
                    view.SelectedObject = app;
                    C1.Win.C1FlexGrid.C1FlexGrid files = MainUser.Field<C1.Win.C1FlexGrid.C1FlexGrid>(MainUser.Field<FileSystemGrid>(view, "fileSystemGrid1"), "c1FlexGrid1");
                    Assert.Contains("app.bin", files.Rows.Cast<C1.Win.C1FlexGrid.Row>().Select(r => (r.UserData as IFS_File)?.FsName));

                    // A file of the PC uploaded into the folder, and downloaded back.
                    MainUser.Field<ToolStripButton>(view, "Upload_toolStripButton").PerformClick();
                    string onDrive = @"\FLASH\app\" + Path.GetFileName(pc);
                    Assert.Equal("from the PC", Encoding.ASCII.GetString(standIn.GetFile(onDrive)));
                    view.SelectedObject = (IDmObject)app.FsFiles.Single(f => f.FsName == Path.GetFileName(pc));
                    file = back;
                    MainUser.Field<ToolStripButton>(view, "Download_toolStripButton").PerformClick();
                    Assert.Equal("from the PC", File.ReadAllText(back));
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));

                    // A file the drive no longer holds is refused: an error is shown, nothing is written.
                    standIn.RemoveFile(onDrive);
                    file = missing;
                    MainUser.Field<ToolStripButton>(view, "Download_toolStripButton").PerformClick();
                    Assert.NotEmpty(shown.Where(w => w != "DevicePasswordPrompt"));
                    Assert.False(File.Exists(missing) && File.ReadAllText(missing) != "");
                }, dialog =>
                {
                    if (AnswerLevelPassword(dialog)) return true;
                    if (dialog is FS_LogInDialog)
                    {
                        dialog.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return MainSettingTests.AnswerFileDialog(dialog, file);
                });
            }
            finally
            {
                Level(before);
                foreach (string f in new[] { pc, back, missing }) File.Delete(f);
            }
        }
    

        [Fact]
        public void After_a_large_upload_the_file_systems_clock_runs_on_and_Log_out_enables_it_again()
        {
            string pc = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllBytes(pc, new byte[200 * 1024]);
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    standIn.AddFile(@"\FLASH\app\app.bin", Encoding.ASCII.GetBytes("application image"));
                    IDmObject fs = (drive as IDmObject).SearchFirst<IFS_System>() as IDmObject;
                    Level(UserLevels.GlobalAdministrator);
                    device.DoubleClick(fs);
                    FileSystemNodeAppli view = MainDeviceTests.AllControls(form).OfType<FileSystemNodeAppli>().Single();
                    MainUser.Field<ToolStripButton>(view, "LogIn_toolStripButton").PerformClick();
                    view.SelectedObject = ((IFS_System)fs).Volumes.Single(v => v.TextId == "FLASH").FsFolders.Single(f => f.TextId == "app");

                    // The upload halts the timers; once it ended, the explorer's clock goes on, and Log out enables it again.
                    MainUser.Field<ToolStripButton>(view, "Upload_toolStripButton").PerformClick();
                    Assert.Equal(200 * 1024, standIn.GetFile(@"\FLASH\app\" + Path.GetFileName(pc)).Length);
                    ToolStripLabel clock = MainUser.Field<ToolStripLabel>(view, "Time_toolStripLabel");
                    string time = clock.Text;
                    MainUser.Field<ToolStripButton>(view, "LogOut_toolStripButton").PerformClick();
                    for (int i = 0; i < 100 && (clock.Text == time || !view.Enabled); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    Assert.NotEqual(time, clock.Text);
                    Assert.True(view.Enabled);
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, dialog =>
                {
                    if (dialog is FS_LogInDialog)
                        dialog.DialogResult = DialogResult.OK;
                    return dialog is FS_LogInDialog || AnswerLevelPassword(dialog) || MainSettingTests.AnswerFileDialog(dialog, pc);
                });
            }
            finally
            {
                Level(before);
                File.Delete(pc);
            }
        }

        [Fact]
        public void The_firmware_archive_of_the_drive_holds_its_firmware_package()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            bool accepted = false;
            Directory.CreateDirectory(folder);
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    WithFirmware(drive, standIn);
                    // Create firmware archive (a global administrator's job) on the drive selected in the project tree.
                    Level(UserLevels.GlobalAdministrator);
                    Menu("createFirmwareArchiveToolStripMenuItem_Click", drive as IDmObject);
                    Assert.True(accepted);
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                }, dialog =>
                {
                    if (AnswerLevelPassword(dialog)) return true;
                    if (dialog is FirmwareArchiveBuilderAssi_0 builder)
                    {
                        if (!accepted) builder.BeginInvoke((Action)(() => accepted = MainUser.ClickIfEnabled((Button)builder.AcceptButton)));
                        accepted = true;
                        return true;
                    }
                    return MainSettingTests.AnswerFileDialog(dialog, folder);
                });
                // The name the save dialog offers, saved with the firmware archive's extension.
                string archive = Directory.GetFiles(folder, "*.comfwarc").Single();
                // The package holds the drive's software update volume, the one that a device archive takes a package by.
                string root = Extract(archive);
                Assert.Equal("power stage", File.ReadAllText(Path.Combine(root, "Software update", "DV_MO", "ServoBaseSoft", "Power_Stage", "stage.bin")));
                Assert.False(Directory.Exists(Path.Combine(root, "FLASH")));
            }
            finally
            {
                Level(before);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void The_project_archive_holds_the_drives_device_archive_which_the_loader_window_loads_into_the_drive()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            bool project = false, deviceStep = false;
            Directory.CreateDirectory(folder);
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    WithFirmware(drive, standIn);
                    // Create project commissioning file: the project's drive from the device, without a firmware package.
                    Menu("CreateProjectCommisioningFile_toolStripMenuItem_Click", drive as IDmObject);
                    Assert.True(project && deviceStep);
                    Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));

                    // The name the save dialog offers, saved with the project archive's extension: the saved project, and the
                    // drive's device archive (named after its interface and channel).
                    string archive = Directory.GetFiles(folder, "*.comprjarc").Single();
                    string root = Extract(archive);
                    Assert.True(File.Exists(Path.Combine(root, "Project", "Line." + Vendor.DriveServiceTool.Abstracts.BProject.ProjectFileExtension)));
                    string deviceArchive = Directory.GetFiles(Path.Combine(root, "Devices"), "*.comdvarc").Single();

                    Assert.Equal("application image", File.ReadAllText(Path.Combine(Extract(deviceArchive), "FLASH", "app", "app.bin")));
                    Assert.Single(Directory.GetFiles(Path.Combine(deviceArchive + ".read", "Device setting"), "*.dmdvadj"));

                    // The loader window (110) started with the project archive loads the device archive into the drive that the
                    // project names for it (its address and port): the file changed on the drive since is the archive's again.
                    standIn.AddFile(@"\FLASH\app\app.bin", Encoding.ASCII.GetBytes("changed"));
                    Assert.Contains("Load of '" + Path.GetFileName(deviceArchive) + "' ended: NOERROR", RunLoader(archive));
                    Assert.Equal("application image", Encoding.ASCII.GetString(standIn.GetFile(@"\FLASH\app\app.bin")));
                }, dialog =>
                {
                    if (AnswerLevelPassword(dialog)) return true;
                    if (dialog is ProjectArchiveBuilderAssi builder)
                    {
                        if (!project) builder.BeginInvoke((Action)(() => project = MainUser.ClickIfEnabled((Button)builder.Controls.Find("Ok_button", true).Single())));
                        project = true;
                        return true;
                    }
                    if (dialog is DeviceArchiveBuilderAssi_0 deviceBuilder)
                    {
                        if (!deviceStep)
                        {
                            MainDeviceTests.AllControls(deviceBuilder).OfType<DeviceArchiveFragmentSelector>().First().FragmentChecked = false;
                            deviceBuilder.BeginInvoke((Action)(() => deviceStep = MainUser.ClickIfEnabled((Button)deviceBuilder.AcceptButton)));
                        }
                        deviceStep = true;
                        return true;
                    }
                    if (dialog is CommissioningFileIntro)
                    {
                        dialog.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return MainSettingTests.AnswerFileDialog(dialog, folder);
                });
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The SO8 boot loader lists the PC's Ethernet adapters: the test needs one that is up with an IPv4 address (in a
        /// network namespace of its own: a veth pair, and /sys mounted there, where Mono reads an adapter's state).
        /// </summary>
        [Fact]
        public void The_boot_loader_takes_the_adapter_ticked_active_and_searches_on_it()
        {
            string hex = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".hex");
            File.WriteAllText(hex, ":00000001FF\r\n");
            // The loader reads its message table beside the program that runs (en\<assembly>.loc), here the test host: the
            // table that the build puts beside the tests is put there while the test runs.
            string tables = Path.Combine(Application.StartupPath, "en"), table = Path.Combine(tables, "Vendor.DriveServiceTool.SO8HexLoader.BootP.loc");
            bool ownTables = !Directory.Exists(tables), ownTable = !File.Exists(table);
            if (ownTable)
            {
                Directory.CreateDirectory(tables);
                File.Copy(Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainFileSystemTests).Assembly.CodeBase).LocalPath), "en", Path.GetFileName(table)), table);
            }
            bool loadClicked = false, loaderOpened = false, loaderClosed = false, ticked = false, searchEnabled = false;
            string adapter = null, loaderAddress = null;
            var searchLog = new List<string>();
            try
            {
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    // A boot loader version above 0x01000000 (the drive's text 80): Load opens the SO8 boot loader.
                    standIn.Set(80, 0, Encoding.ASCII.GetBytes("20000000\0"));
                    // The drive's menu > Firmware loader, Load (a job from the level "end customer 2" on); the power note
                    // taken, the hex file picked.
                    Level(UserLevels.GlobalAdministrator);
                    Menu("SpecDevicefirmwareLoaderToolStripMenuItem_Click", drive as IDmObject);
                    Assert.True(loaderClosed, string.Join(", ", shown));
                }, dialog =>
                {
                    if (AnswerLevelPassword(dialog)) return true;
                    if (dialog is LoaderNote note)
                    {
                        if (loaderClosed) return false;
                        if (!loadClicked) note.BeginInvoke((Action)((Button)note.Controls.Find("button_DoLoad", true).Single()).PerformClick);
                        return loadClicked = true;
                    }
                    if (dialog.GetType().Name == "MessageBoxForm" && !loaderOpened)
                    {
                        dialog.DialogResult = DialogResult.OK;
                        return true;
                    }
                    if (dialog.GetType().Name == "LF_BootPLoader")
                    {
                        if (!loaderOpened) dialog.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                // Settings: Ethernet; the user ticks the Active cell of an adapter that is up.
                                MainUser.Field<RadioButton>(dialog, "rBETH").Checked = true;
                                C1FlexGrid grid = MainUser.Field<C1FlexGrid>(dialog, "_c1FGAdapter");
                                Func<Row> row = () => grid.Rows.Cast<Row>().Skip(1).First(r => Equals(r.UserData, OperationalStatus.Up) && r["Adapter"].ToString() != "0.0.0.0");
                                adapter = row()["Adapter"].ToString();
                                Action tick = () =>
                                {
                                    Rectangle cell = grid.GetCellRect(row().Index, grid.Cols["Activ"].Index);
                                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid,
                                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
                                };
                                // Active from an earlier session (the loader keeps its address): the user unticks it first.
                                if (Equals(row()["Activ"], true)) tick();
                                tick();
                                ticked = Equals(row()["Activ"], true);
                                loaderAddress = string.Join(".", new[] { "tBIP1", "tBIP2", "tBIP3" }.Select(b => MainUser.Field<TextBox>(dialog, b).Text));
                                Button search = MainUser.Field<Button>(dialog, "bSearch");
                                searchEnabled = search.Enabled;
                                // Search at a drive address beside the adapter's, where no drive is in boot mode: the Info log
                                // (newest first) takes the search's messages.
                                MainUser.Field<TextBox>(dialog, "tBIP4").Text = "250";
                                C1FlexGrid log = MainUser.Field<C1FlexGrid>(dialog, "c1FG");
                                int logged = log.Rows.Count;
                                search.PerformClick();
                                searchLog.AddRange(Enumerable.Range(1, log.Rows.Count - logged).Select(r => log.GetDataDisplay(r, log.Cols["Action"].Index)));
                            }
                            finally
                            {
                                loaderClosed = true;
                                dialog.Close();
                            }
                        }));
                        return loaderOpened = true;
                    }
                    return MainSettingTests.AnswerFileDialog(dialog, hex);
                });
                Assert.True(ticked);
                Assert.Equal(string.Join(".", adapter.Split('.').Take(3)), loaderAddress);
                Assert.True(searchEnabled);
                Assert.Contains(searchLog, m => m.Contains(adapter));
            }
            finally
            {
                Level(before);
                File.Delete(hex);
                if (ownTable) File.Delete(table);
                if (ownTables) Directory.Delete(tables);
            }
        }
    }
}
