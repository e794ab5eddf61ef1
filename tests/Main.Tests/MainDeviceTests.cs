using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The main window connecting to a drive: the belsabex drive stand-in answers at the address and port of device.settings.</summary>
    public class MainDeviceTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;

        public MainDeviceTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }

        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MainDeviceTests).Assembly.CodeBase).LocalPath);
            string line = File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "="));
            return line.Substring(key.Length + 1);
        }

        private object Member(string name, params object[] args)
        {
            FieldInfo f = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return f.GetValue(form);
            return typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// Runs a job on the drive stand-in added online as the user adds it: a new project, the kernels' TCP/IP interface
        /// at the drive's address in the "Add device" dialog, no password for the drive's user level. Any other window (an
        /// error shown) that the job does not answer itself (answer gives true) is noted in the list handed to the job and closed.
        /// With describeView the drive describes the parameters of its type's view file, as it does started with the file; the
        /// drive listens at the address of the setting named (at the port given, else at TcpPort).
        /// </summary>
        internal void WithDriveOnline(Action<IParaDevice, BelsabexDeviceStandIn, List<string>> job, Func<Form, bool> answer = null, bool describeView = false, string addressSetting = "DeviceAddress", int port = 0)
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string plugIn = PlugIn;
            AddPlugIn();
            var shown = new List<string>();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string address = Setting(addressSetting);
            if (port == 0) port = int.Parse(Setting("TcpPort"));
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), 20001u, "Axis 1"))
            using (Timer user = new Timer { Interval = 100 })
            {
                if (describeView) drive.DescribeView(Path.Combine(plugIn, "firmdata", "ParaViews", "20001", "ServoOne_AC.dmpview"));
                IComManager manager = service.DeviceManager.Factory_TCPComMan.First();
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (answer != null && answer(f)) continue;
                        if (!(f is Form_SelectNetwork))
                        {
                            shown.Add(f.GetType().Name);
                            f.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                        f.Controls.OfType<TextBox>().Single().Text = address;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                user.Start();
                try
                {
                    Member("CreateProject", true, "Line", "", root, true);
                    // The project's interface with the drive's channel open at the configured port (the interface's own
                    // Open reaches only the drives' fixed port): the dialog's address finds it.
                    (service.Project as IADmObject).Add(manager as IDmObject);
                    manager.Online = true;
                    TcpClient client = new TcpClient(address, port);
                    ICom com = service.DeviceManager.CreateIpChannelInstance(20001u, address, port, client.GetStream(), client, true);
                    (manager as IADmObject).Add(com as IDmObject);

                    Member("AddDeviceOnline");
                    IParaDevice device = (com as IDmObject).SearchFirst<IParaDevice>();
                    Assert.NotNull(device);
                    job(device, drive, shown);
                }
                finally
                {
                    form.CloseProject();
                    user.Stop();
                    if (Directory.Exists(root)) Directory.Delete(root, true);
                }
            }
        }

        /// <summary>The kernels as the program loads them, from the plug-in that its build ships beside it (its views are not tested here).</summary>
        internal static void AddPlugIn()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            service.PlugInVisuSupport = false;
            try
            {
                if (!service.PlugInManager.IsSupported(20001u))
                    Assert.True(service.PlugInManager.Add(new APlugInDefinition(Path.Combine(PlugIn, "DriveServiceTool.package.xml"))));
            }
            finally
            {
                service.PlugInVisuSupport = true;
            }
        }

        private static string PlugIn => Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainDeviceTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "..", "..",
            "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");

        /// <summary>Opens an object of the project tree as its double click does.</summary>
        internal void DoubleClick(IDmObject obj)
        {
            DmTreeView tree = (DmTreeView)Member("dmTreeView_Project");
            tree.treeView1.SelectedNode = tree.SearchNodeOf(obj);
            Member("treeView1_DoubleClick", null, null);
        }

        internal static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        [Fact]
        public void Add_device_online_builds_the_drive_with_the_plug_in_kernel_and_the_main_window_takes_it_in()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            var added = new List<IParaDevice>();
            DeviceChangesHandler onAdded = d => added.Add(d);
            service.AfterDeviceAdded += onAdded;
            try
            {
                WithDriveOnline((device, drive, shown) =>
                {
                    ToolStripComboBox devices = (ToolStripComboBox)Member("ActualDevice_toolStripComboBox");
                    for (int i = 0; i < 50 && !devices.Items.Contains(device); i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }

                    // Identified online as the drive that answered, announced by the frame, shown in the project tree
                    // and made the active device of the window.
                    Assert.True(device.Online);
                    Assert.Equal(20001u, device.DeviceIdentification.DeviceID);
                    Assert.Contains(device, added);
                    Assert.All(added, d => Assert.Same(device, d));
                    Assert.Contains(device, service.Project.Devices);
                    Assert.NotNull(((DmTreeView)Member("dmTreeView_Project")).SearchNodeOf(device as IDmObject));
                    Assert.Contains(device, devices.Items.Cast<object>());
                    Assert.Same(device, service.Project.ActualDevice);
                    // No error was shown; the drive's password was asked for only if the user's level is protected on it.
                    Assert.All(shown, w => Assert.Equal("DevicePasswordPrompt", w));
                });
            }
            finally
            {
                service.AfterDeviceAdded -= onAdded;
            }
        }

        [Fact]
        public void The_main_windows_timer_sets_the_overload_check_cycle_of_the_drives_channel_to_the_boost_settings_fraction_of_a_second()
        {
            WithDriveOnline((device, drive, shown) =>
            {
                ServiceEnv service = (ServiceEnv)BService.Instance;
                int boost = service.Timer_Boost;
                service.Timer_Boost = 10;
                try { Member("timer1_Tick", null, EventArgs.Empty); }
                finally { service.Timer_Boost = boost; }
                ICom com = service.Project.SearchBranch<ICom>().Single(c => c.Online);
                Assert.Equal(TimeSpan.FromSeconds(0.5), com.OverloadCheckCycle);
            });
        }

        [Fact]
        public void The_test_bench_offers_the_topic_test_only_while_topics_of_the_drive_are_checked()
        {
            WithDriveOnline((device, drive, shown) =>
            {
                MainUser.Run(() => ((ToolStripComboBox)Member("UserLevel_toolStripComboBox")).SelectedIndex = (int)UserLevels.DeviceInternal, null);
                MainUser.Click(MainUser.Item(form, "topicDialogTestForEntireProjectToolStripMenuItem"));
                GlobalTestBench bench = Application.OpenForms.OfType<GlobalTestBench>().Single();
                try
                {
                    CheckedListBox tests = MainUser.Field<CheckedListBox>(bench, "_testSelection");
                    Func<string[]> offered = () =>
                    {
                        for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end; ) Application.DoEvents();
                        return tests.Items.Cast<object>().Select(t => t.ToString()).ToArray();
                    };
                    // The whole project is checked: its parameter groups are the topics.
                    Assert.Contains(offered(), t => t.StartsWith("Test of "));
                    // The user unchecks the project in the bench's tree and ticks the online status box.
                    MainUser.Field<DmStaticCheckedTreeView>(bench, "dmStaticCheckedTreeView1").treeView1.Nodes[0].Checked = false;
                    MainUser.Field<CheckBox>(bench, "checkBox1").Checked = true;
                    Assert.DoesNotContain(offered(), t => t.StartsWith("Test of "));
                }
                finally
                {
                    MainUser.Run(bench.Close, null);
                }
            });
        }

        [Fact]
        public void A_value_written_in_the_parameter_grid_reaches_the_drive_and_a_new_session_reads_it()
        {
            WithDriveOnline((device, drive, shown) =>
            {
                // Every object of the drive is online, its scope too.
                IDmObject scope = (device as IDmObject).SearchFirst<IDigitalScope>() as IDmObject;
                Assert.True(scope.Online && scope.Childs.All(o => o.Online));
                // The parameter as the project tree shows it: the drive's parameter view (the plug-in's view file) stands in
                // front of its native list, and holds the parameters none of its views shows in its last group, "Others".
                IParaGroup others = (IParaGroup)((IDmObject)device[device.SetCount - 1]).Childs.Last();
                IPara p5 = others.Parameter(5) ?? ((IParaGroup)device[0]).Parameter(5);
                Assert.True(p5.Online);

                // The user opens the parameter's group from the project tree and enters 4711 in the grid.
                DoubleClick(((IDmObject)p5).Parent);
                ParaGrid grid = AllControls(form).OfType<ParaGrid>().Single();
                C1.Win.C1FlexGrid.Row row = grid.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == p5[0]);
                Assert.True(grid.c1FlexGrid1.StartEditing(row.Index, grid.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Index));
                grid.c1FlexGrid1.Editor.Text = "4711";
                grid.c1FlexGrid1.FinishEditing();

                // A new session on the drive reads it.
                string address = Setting("DeviceAddress");
                int port = int.Parse(Setting("TcpPort"));
                TcpClient client = new TcpClient(address, port);
                ACom session = (ACom)BService.Instance.DeviceManager.CreateIpChannelInstance(20001u, address, port, client.GetStream(), client, true);
                try
                {
                    byte[] value = null;
                    session.ReadParaStream(-1, 5, 0, 1, ref value);
                    Assert.Equal(4711u, BitConverter.ToUInt32(value, 0));
                }
                finally
                {
                    session.Close();
                }
                Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
            });
        }

        /// <summary>
        /// A job on the drive added online, whose windows the test user of MainUser answers (WithDriveOnline's own user
        /// leaves them to it while the job runs, and cancels those before and after it, e.g. the drive's password prompt
        /// that closing the project may show).
        /// </summary>
        private void WithDriveAdded(Action<IParaDevice, BelsabexDeviceStandIn> job, string addressSetting = "DeviceAddress", int port = 0)
        {
            bool added = false;
            WithDriveOnline((device, drive, shown) =>
            {
                added = true;
                try { job(device, drive); }
                finally { added = false; }
            }, f => added, addressSetting: addressSetting, port: port);
        }

        /// <summary>Selects the object's node in the project tree, as a click on it does (the tree takes a new device in while the window's timer runs).</summary>
        private TreeNode Select(IDmObject obj)
        {
            DmTreeView tree = (DmTreeView)Member("dmTreeView_Project");
            TreeNode node = tree.SearchNodeOf(obj);
            for (int i = 0; i < 50 && node == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                node = tree.SearchNodeOf(obj);
            }
            Assert.NotNull(node);
            tree.treeView1.SelectedNode = node;
            return node;
        }

        [Fact]
        public void A_double_click_on_the_drive_opens_its_view_and_the_file_menu_names_it_without_an_error()
        {
            WithDriveAdded((device, drive) =>
            {
                TreeNode node = Select(device as IDmObject);
                List<string> shown = MainUser.Run(() =>
                    Member("treeView1_DoubleClick", node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0)), null);
                IRegister view = ((IRegisterService)BService.Instance).RegisterHandler.Registers.Single(r => r.Document is Vendor.DriveServiceTool.ParaApplications.DeviceAppli);
                // The view is the active document: the Datei menu formats its save and print texts.
                shown.AddRange(MainUser.Run(() => MainUser.Item(form, "dateiToolStripMenuItem").ShowDropDown(), null));
                MainUser.Item(form, "dateiToolStripMenuItem").HideDropDown();
                Assert.DoesNotContain("ExceptionDialog", shown);
                Assert.StartsWith("Save", MainUser.Item(form, "speichernunterToolStripMenuItem").Text);
                view.Document.Close();
            });
        }

        [Fact]
        public void The_drive_goes_offline_and_online_again_with_no_device_change_reported()
        {
            // The drive at an address the interface's own going online reaches (not the PC's own first address).
            WithDriveAdded((device, drive) =>
            {
                ServiceEnv service = (ServiceEnv)BService.Instance;
                var changes = new List<string>();
                MessageCollectionAddHandler noted = m => { if (m.Description == "Device change detected") changes.Add(m.Object); };
                service.MessageCollection.MessageAdded += noted;
                try
                {
                    // The tool bar's Go offline, then Go online.
                    MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null);
                    Assert.False(device.Online);
                    MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null);
                }
                finally { service.MessageCollection.MessageAdded -= noted; }
                Assert.Empty(changes);
                Assert.True(device.Online);
                Assert.Contains(device, service.Project.Devices);
            }, "OnlineAgainAddress");
        }

        /// <summary>Enters the value in the parameter grid of the parameter's group, opened from the project tree.</summary>
        internal void EnterInGrid(IPara para, string value)
        {
            DoubleClick(((IDmObject)para).Parent);
            ParaGrid grid = AllControls(form).OfType<ParaGrid>().Single();
            C1.Win.C1FlexGrid.Row row = grid.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == para[0]);
            Assert.True(grid.c1FlexGrid1.StartEditing(row.Index, grid.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Index));
            grid.c1FlexGrid1.Editor.Text = value;
            grid.c1FlexGrid1.FinishEditing();
        }

        [Fact]
        public void A_value_entered_offline_is_written_to_the_drive_when_going_online_with_Yes()
        {
            WithDriveAdded((device, drive) =>
            {
                IParaGroup others = (IParaGroup)((IDmObject)device[device.SetCount - 1]).Childs.Last();
                IPara p5 = others.Parameter(5) ?? ((IParaGroup)device[0]).Parameter(5);
                // The tool bar's Go offline, 4711 entered in the grid, Go online: the question lists it, Yes.
                MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null);
                EnterInGrid(p5, "4711");
                string listed = null;
                MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), f =>
                {
                    if (!(f is ShowOfflineChanges)) return false;
                    listed = ((ShowOfflineChanges)f).ChangeText;
                    f.DialogResult = DialogResult.Yes;
                    return true;
                });
                Assert.Contains(((IDmObject)p5).RootPath, listed);
                Assert.True(device.Online);
                Assert.Equal(BitConverter.GetBytes(4711u), drive.Get(5, 0));
                Assert.False(((IDmObject)p5).OfflineChanged);
            }, "OnlineAgainAddress");
        }

        [Fact]
        public void A_project_saved_offline_keeps_the_value_entered_and_writes_it_going_online_after_it_is_opened()
        {
            string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), saved = null;
            try
            {
                // Go offline, 4711 entered in the grid, Project > Save project; a copy of the project's folder is kept.
                WithDriveAdded((device, drive) =>
                {
                    MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null);
                    IParaGroup others = (IParaGroup)((IDmObject)device[device.SetCount - 1]).Childs.Last();
                    EnterInGrid(others.Parameter(5) ?? ((IParaGroup)device[0]).Parameter(5), "4711");
                    MainUser.Click(MainUser.Item(form, "_SaveProject"));
                    string folder = Path.GetDirectoryName(form.ProjectFilePath);
                    foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        string to = Path.Combine(copy, f.Substring(folder.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(to));
                        File.Copy(f, to);
                    }
                    saved = Path.Combine(copy, Path.GetFileName(form.ProjectFilePath));
                }, "OnlineAgainAddress");
                using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("OnlineAgainAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 20001u, "Axis 1"))
                {
                    // Datei > Oeffnen > Project: the drive's parameter holds the value, marked as changed offline.
                    MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                    {
                        if (!(f is SelectProjectDialog)) return false;
                        ListBox projects = MainUser.Field<ListBox>(f, "projects");
                        projects.SelectedIndex = projects.Items.Add(saved);
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    IParaDevice device = BService.Instance.Project.Devices.Single();
                    IParaGroup others = (IParaGroup)((IDmObject)device[device.SetCount - 1]).Childs.Last();
                    IPara p5 = others.Parameter(5) ?? ((IParaGroup)device[0]).Parameter(5);
                    Assert.Equal("4711", p5[0].AsString);
                    Assert.True(((IDmObject)p5).OfflineChanged);
                    // Go online, Yes: the drive takes it.
                    MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), f =>
                    {
                        if (!(f is ShowOfflineChanges)) return false;
                        f.DialogResult = DialogResult.Yes;
                        return true;
                    });
                    Assert.Equal(BitConverter.GetBytes(4711u), drive.Get(5, 0));
                }
            }
            finally
            {
                MainUser.Run(() => form.CloseProject(), null);
                if (Directory.Exists(copy)) Directory.Delete(copy, true);
            }
        }

        [Fact]
        public void The_drive_added_online_once_is_added_offline_from_the_device_cache_and_goes_online_at_its_address()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string address = Setting("OnlineAgainAddress");
            int port = int.Parse(Setting("TcpPort"));
            // An earlier session: the drive added online.
            ICachedDeviceTypeSignature scanned = null;
            WithDriveOnline((device, drive, shown) => scanned = device.CacheSignature(), describeView: true, addressSetting: "OnlineAgainAddress");
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), 20001u, "Axis 1"))
            {
                drive.DescribeView(Path.Combine(PlugIn, "firmdata", "ParaViews", "20001", "ServoOne_AC.dmpview"));
                try
                {
                    // A new project offline: Project > Add device offers the drive type of the device cache, added at the drive's address.
                    Member("CreateProject", false, "Line", "", root, true);
                    List<string> shown = MainUser.Click(MainUser.Item(form, "_AddDevice_toolStripMenuItem"), f =>
                    {
                        if (!(f is Form_AddDeviceOffline)) return false;
                        var signatures = MainUser.Field<ICachedDeviceTypeSignature[]>(f, "signatures");
                        MainUser.Field<ListBox>(f, "types").SelectedIndex = Array.IndexOf(signatures, signatures.First(s => s.Equals(scanned)));
                        ((Form_AddDeviceOffline)f).Address = address;
                        f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                        return true;
                    });
                    IParaDevice device = service.Project.Devices.Single();
                    Assert.False(device.Online);
                    // Its view groups; its parameters in the groups the drive describes, with the values read online.
                    Assert.Contains((device as IDmObject).Search<IParaGroup>(), g => g.TextId == "ManualMode");
                    Assert.Equal("Device", ((IDmObject)device[0].Parameter(1)).Parent.TextId);
                    Assert.Equal("20001", device[0].Parameter(1)[0].AsString);
                    // The tool bar's Go online (the channel at the drive's port): the drive's values are read.
                    IDmObject com = ((IDmObject)device).Parent;
                    com.GetType().GetProperty("Port").SetValue(com, port);
                    drive.Set(457, 0, BitConverter.GetBytes(7u));
                    shown.AddRange(MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null));
                    Assert.True(device.Online);
                    ((IDmObject)device[0].Parameter(457)).Update();
                    Assert.Equal("7", device[0].Parameter(457)[0].AsString);
                    Assert.DoesNotContain(shown, s => s.Contains("Exception"));
                }
                finally
                {
                    form.CloseProject();
                    if (Directory.Exists(root)) Directory.Delete(root, true);
                }
            }
        }

        [Fact]
        public void Reset_device_parameter_cache_reads_the_drive_again_into_the_tree()
        {
            // The drive at the kernels' own TCP port (2317), where the reset opens its address again.
            WithDriveAdded((device, drive) =>
            {
                ServiceEnv service = (ServiceEnv)BService.Instance;
                // The drive's menu (a right click on its node) > Specials > Reset device parameter cache.
                Select(device as IDmObject);
                DmTreeView tree = (DmTreeView)Member("dmTreeView_Project");
                tree.ContextMenuStrip.Show(tree, System.Drawing.Point.Empty);
                List<string> shown = MainUser.Click(MainUser.Item(form, "ResetDeviceParaCache_toolStripMenuItem"));
                tree.ContextMenuStrip.Close();
                Assert.Empty(shown.Where(w => w != "DevicePasswordPrompt"));
                // A new drive read from the device stands at its address, online, with its view groups, in the tree.
                IParaDevice again = service.Project.Devices.Single();
                Assert.NotSame(device, again);
                Assert.True(again.Online);
                Assert.Equal(Setting("OnlineAgainAddress"), ((IDmObject)again).Parent.TextId);
                Assert.Equal(device.SetCount, again.SetCount);
                Assert.NotNull(again[0].Parameter(1));
                Select(again as IDmObject);
            }, "OnlineAgainAddress", 2317);
        }
    }
}
