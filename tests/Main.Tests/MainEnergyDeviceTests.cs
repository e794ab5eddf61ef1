using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The main window with the smart-energy and wind-energy drives: added online by "Add device", their views listed and opened.</summary>
    public class MainEnergyDeviceTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;

        public MainEnergyDeviceTests(MainFormFixture fixture)
        {
            form = fixture.Form;
        }

        internal static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MainEnergyDeviceTests).Assembly.CodeBase).LocalPath);
            return File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        private object Member(string name, params object[] args)
        {
            FieldInfo f = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return f.GetValue(form);
            return typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// Adds a drive online as the user does in a new project: "Add device" with the interface of the device family and the
        /// drive's address (the interface in the project at the port given: its own is the drives' fixed one), then
        /// runs job on the device. The error boxes shown meanwhile, and the errors the add put in the Messages pane, are handed
        /// to job (other dialogs are cancelled, unless answer takes them); the project is closed at the end.
        /// </summary>
        internal void OnDriveOnline(string family, uint deviceTypeId, string address, int port, Action<IParaDevice, List<string>> job, Func<Form, bool> answer = null)
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string plugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainEnergyDeviceTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "..", "..",
                "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");
            if (!service.PlugInManager.IsSupported(deviceTypeId))
                Assert.True(service.PlugInManager.Add(new APlugInDefinition(Path.Combine(plugIn, "DriveServiceTool.package.xml"))));
            var shown = new List<string>();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            IComManager manager = service.DeviceManager.Factory_ComMan.First(m => m.SupportedDeviceFamilyName == family);
            using (Timer user = new Timer { Interval = 100 })
            {
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (!(f is Form_SelectNetwork))
                        {
                            if (answer != null && answer(f)) continue;
                            // The error boxes are noted; the views' own dialogs (a file to pick, a note) are cancelled.
                            if (f.GetType().Name.EndsWith("ExceptionDialog")) shown.Add(f.GetType().Name + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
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
                    (service.Project as IADmObject).Add(manager as IDmObject);
                    manager.GetType().GetProperty("UDP_SERVER_PORT").SetValue(manager, port);
                    manager.Online = true;
                    MessageCollectionAddHandler noted = m => { if (m.Type == MessageSewerage.Error || m.Type == MessageSewerage.FatalError) shown.Add(m.Description); };
                    service.MessageCollection.MessageAdded += noted;
                    try { Member("AddDeviceOnline"); }
                    finally { service.MessageCollection.MessageAdded -= noted; }
                    job((manager as IDmObject).SearchFirst<IParaDevice>(), shown);
                }
                finally
                {
                    form.CloseProject();
                    if (Directory.Exists(root)) Directory.Delete(root, true);
                }
            }
        }

        /// <summary>The groups of the device's views (a view's Guid as their DialogGuid).</summary>
        internal static IParaGroup[] ViewGroups(IParaDevice device)
        {
            return (device as IDmObject).Search<IParaGroup>().Where(g => !(g is IPara) && !string.IsNullOrEmpty(g.DialogGuid) && new Guid(g.DialogGuid) != Guid.Empty).ToArray();
        }

        /// <summary>
        /// The plug-in's dialog manager with the views of the view part (assembly) given: an earlier test may have registered
        /// the kernels alone, then the part is registered as the plug-in manager registers it.
        /// </summary>
        internal static IDialogManager Dialogs(IParaDevice device, string part)
        {
            IPlugInDefinition plugIn = BService.Instance.PlugInManager.GetPluginDefinitions(device.DeviceType)[0];
            ADialogManager dialogs = (ADialogManager)plugIn.DialogManager;
            if (!dialogs.Entrys.Any(d => d.GetType().Assembly.GetName().Name == part))
                dialogs.Add(Assembly.LoadFrom(plugIn.DeviceVisualizationPath.Single(f => f.Name == part + ".dll").FullName));
            return dialogs;
        }

        /// <summary>
        /// Opens an object of the project tree as its double click does and returns what it opened (the windows' documents,
        /// the forms of their own), which is then closed.
        /// </summary>
        internal object[] DoubleClick(IDmObject obj, Action<object[]> use = null)
        {
            var tree = (Vendor.DriveServiceTool.Controls.DmTreeView)Member("dmTreeView_Project");
            tree.treeView1.SelectedNode = tree.SearchNodeOf(obj);
            IRegisterHandler register = ((IRegisterService)BService.Instance).RegisterHandler;
            IDocument[] before = register.Registers.Select(r => r.Document).ToArray();
            Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
            Member("treeView1_DoubleClick", null, null);
            for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            IRegister[] added = register.Registers.Where(r => !before.Contains(r.Document)).ToArray();
            Form[] opened = Application.OpenForms.Cast<Form>().Except(forms).Where(f => !f.Modal).ToArray();
            object[] shown = added.Select(r => (object)r.Document).Concat(opened).ToArray();
            use?.Invoke(shown);
            foreach (IRegister r in added) register.Close(r);
            foreach (Form f in opened) f.Close();
            return shown;
        }

        private static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        [Fact]
        public void The_smart_energy_drive_is_added_online_with_a_group_for_each_of_its_views_each_opening_on_it()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // The reactive power from a fixed reference value (GRID_RPWR_CFG 480 = 1) of 90 (499).
                drive.Set(480, 0, BitConverter.GetBytes(1u));
                drive.Set(499, 0, BitConverter.GetBytes(90u));
                OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                {
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                    Assert.Equal("SmartEnergy", device.GetType().Name);
                    Assert.Equal(30001u, device.DeviceIdentification.DeviceID);

                    // A group for each view the view part registers (a view of the same Guid registered first by another part
                    // stands for it), each opening that view on the drive (where a view cannot be made the frame falls back to
                    // the parameter grid); the debug view shows the group's parameter grid below user level 4.
                    IDialogManager dialogs = Dialogs(device, "ALVERO.ZalleZa");
                    IParaGroup[] groups = ViewGroups(device);
                    Guid[] views = ((ADialogManager)dialogs).Entrys.Where(d => d.GetType().Assembly.GetName().Name == "ALVERO.ZalleZa").Select(d => d.Guid).ToArray();
                    Assert.Empty(views.Except(groups.Select(g => new Guid(g.DialogGuid))));
                    var failed = new List<string>();
                    foreach (IParaGroup group in groups)
                    {
                        Type view = dialogs.Entry(new Guid(group.DialogGuid)).GetType();
                        object[] opened = DoubleClick((IDmObject)group);
                        if (view.Name == "DeviceDebug" && BService.Instance.GlobalUserLevel < 4) view = typeof(Vendor.DriveServiceTool.ParaApplications.NaviParaGridAppli);
                        // the screens that only run a job (a file picked, here cancelled; the power stage refused) close once done
                        bool closes = new[] { "DictionaryImport", "EdsExport", "ProtectedPowerStageSettings", "SubstitutionImport" }.Contains(view.Name);
                        if (closes ? opened.Length > 0 : !opened.Any(o => o.GetType() == view))
                        { string why = ""; try { Activator.CreateInstance(view, group); } catch (Exception ex) { why = (ex.InnerException ?? ex).ToString(); } failed.Add(group.TextId + ": " + string.Join(", ", opened) + why); }
                    }
                    Assert.True(failed.Count == 0, string.Join("\n=====\n", failed));

                    // The voltage settings show the drive's reference value; an edited one is written to the drive.
                    DoubleClick((IDmObject)groups.Single(g => g.TextId == "Grid_Settings_Voltage"), opened =>
                    {
                        var reference = AllControls((Control)opened.Single()).OfType<SubParaEditControl>().Single(c => c.IdPara == "499");
                        reference.ShowValue(true);
                        Assert.Equal("90", reference.BasicControl.Text);
                        reference.BasicControl.Text = "95";
                        reference.FlushValue();
                    });
                    Assert.Equal(95u, BitConverter.ToUInt32(drive.Get(499, 0), 0));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                });
            }
        }

        /// <summary>Each combo box of the smart-energy views lists the drive's choices; a pick (Grid_Control's P300) is written to the drive.</summary>
        [Fact]
        public void Each_combo_box_of_the_smart_energy_views_lists_its_choices_and_a_pick_is_written()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // the drive built from its cache file (written by an earlier test, else by a first scan here)
                if (Directory.GetFiles(BService.Instance.Directories.DirDeviceRepository, "30001_*").Length == 0)
                    OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) => { });
                OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                {
                    var empty = new List<string>();
                    int boxes = 0;
                    Dialogs(device, "ALVERO.ZalleZa");
                    foreach (IParaGroup group in ViewGroups(device))
                        DoubleClick((IDmObject)group, opened =>
                        {
                            var combos = opened.OfType<Control>().SelectMany(AllControls).OfType<Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox>().ToArray();
                            boxes += combos.Count(c => c.SubPara != null);
                            empty.AddRange(combos.Where(c => c.SubPara != null && c.ComboBox.Items.Count == 0).Select(c => group.TextId + " P" + c.IdPara));
                        });
                    Assert.True(boxes > 40 && empty.Count == 0, boxes + " boxes, empty: " + string.Join(", ", empty));
                    DoubleClick((IDmObject)ViewGroups(device).Single(g => g.TextId == "Grid_Control"), opened =>
                        AllControls((Control)opened.Single()).OfType<Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox>().Single(c => c.IdPara == "300").ComboBox.SelectedIndex = 2);
                    Assert.Equal(2u, BitConverter.ToUInt32(drive.Get(300, 0), 0));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                });
            }
        }

        [Fact]
        public void The_smart_energy_drive_renamed_with_its_windows_open_keeps_one_window_of_each_on_its_group_and_stays_online()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                {
                    // A group of Others (its parameter grid: Device, or the native list's of a drive built from the device cache) and IPAddress (086's view), opened from the project tree and left open.
                    var tree = (Vendor.DriveServiceTool.Controls.DmTreeView)Member("dmTreeView_Project");
                    IParaGroup[] groups = (device as IDmObject).Search<IParaGroup>().Where(g => !(g is IPara)).ToArray();
                    IDmObject[] opened = { (IDmObject)groups.First(g => ((IDmObject)g).Parent is IParaGroup p && p.TextId == "Others"), (IDmObject)groups.Single(g => g.TextId == "IPAddress") };
                    foreach (IDmObject group in opened)
                    {
                        tree.treeView1.SelectedNode = tree.SearchNodeOf(group);
                        Member("treeView1_DoubleClick", null, null);
                    }
                    // The tree's Rename on the drive; the main window's timer then takes the new name in (its windows saved and loaded again).
                    tree.treeView1.SelectedNode = tree.SearchNodeOf((IDmObject)device);
                    MainUser.Item(form, "toolStripMenuItem_Rename").PerformClick();
                    for (int i = 0; i < 100 && (bool)Member("Demand_dmTreeView_Project_OnDeviceRenamed"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    IRegister[] windows = ((IRegisterService)BService.Instance).RegisterHandler.Registers;
                    Assert.Equal(opened, windows.Select(r => (r.Document as IApplication)?.LinkObject).OrderBy(o => Array.IndexOf(opened, o)));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                    Assert.True(device.Online);
                }, f =>
                {
                    if (!(f is FormRenameDevice)) return false;
                    ((FormRenameDevice)f).DeviceName = "PV renamed";
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
            }
        }

        [Fact]
        public void The_operating_time_of_the_smart_energy_drive_counts_in_its_parameter_grid()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                drive.Set(703, 0, BitConverter.GetBytes(93u));
                OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                {
                    // The group under Others that holds the drive's operating time (MON_OPTIME_RAW 703, seconds), opened from the
                    // project tree: its grid, scrolled to the row, reads the value on its own timer as it counts on.
                    IParaGroup group = (device as IDmObject).Search<IParaGroup>().Single(g => !(g is IPara) && ((IDmObject)g).Childs.OfType<IPara>().Any(p => p.Id == 703) && ((IDmObject)g).Parent is IParaGroup p && p.TextId == "Others");
                    var seen = new List<string>();
                    Func<IEnumerable<string>> counted = () => seen.Where(v => uint.TryParse(v, out uint n) && n > 93u).Distinct();
                    DoubleClick((IDmObject)group, opened =>
                    {
                        var grid = opened.OfType<Control>().SelectMany(AllControls).OfType<Vendor.DriveServiceTool.Controls.ParaGrid>().Single();
                        C1.Win.C1FlexGrid.Row row = grid.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData is ISubPara s && s.ParaId == 703);
                        grid.c1FlexGrid1.ShowCell(row.Index, 0);
                        for (int i = 0; i < 120 && counted().Count() < 2; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(50);
                            seen.Add(Convert.ToString(row[Vendor.DriveServiceTool.Controls.ParaGrid.ColName_Value]));
                        }
                    });
                    Assert.True(counted().Count() >= 2, "703 in the grid: " + string.Join(", ", seen.Distinct()));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                });
            }
        }

        [Fact]
        public void The_error_history_of_the_smart_energy_drive_lists_its_errors_with_no_warning()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // The newest entry of the drive's error history: error 3 at location 1, not acknowledged and still active (48[3] bit 1).
                drive.Set(32, 0, BitConverter.GetBytes(3u));
                drive.Set(33, 0, BitConverter.GetBytes(1u));
                drive.Set(34, 0, BitConverter.GetBytes(1700000000u));
                drive.Set(995, 0, BitConverter.GetBytes(1u));
                drive.Set(48, 3, BitConverter.GetBytes(2u));
                OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                {
                    Dialogs(device, "ALVERO.ZalleZa");
                    // the view's own warnings (the drive's power stage name, 1008, is another matter)
                    var warnings = new List<string>();
                    MessageCollectionAddHandler noted = m => { if (m.Type == MessageSewerage.Warning && (m.Position ?? "").Contains("ErrorHistory")) warnings.Add(m.Description); };
                    BService.Instance.MessageCollection.MessageAdded += noted;
                    try
                    {
                        DoubleClick((IDmObject)ViewGroups(device).Single(g => ((IDmObject)g).TextId == "ErrorHistory"), opened =>
                        {
                            var grid = opened.OfType<Control>().SelectMany(AllControls).OfType<C1.Win.C1FlexGrid.C1FlexGrid>().Single();
                            for (int i = 0; i < 60 && Convert.ToString(grid.Rows[1][2]) != "3"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                            Assert.Equal(new[] { "3", "1" }, new[] { grid.Rows[1][2], grid.Rows[1][3] }.Select(Convert.ToString));
                        });
                    }
                    finally { BService.Instance.MessageCollection.MessageAdded -= noted; }
                    Assert.True(shown.Count == 0 && warnings.Count == 0, string.Join("\n", shown.Concat(warnings)));
                });
            }
        }

        [Fact]
        public void A_saved_project_with_the_smart_energy_drive_goes_online_again_with_no_device_change_reported()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), saved = null;
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                try
                {
                    // Project > Save project with the drive added online; a copy of the project's folder is kept (the add's folder goes).
                    OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                    {
                        MainUser.Click(MainUser.Item(form, "_SaveProject"));
                        string folder = Path.GetDirectoryName(form.ProjectFilePath);
                        foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                        {
                            string to = Path.Combine(copy, f.Substring(folder.Length + 1));
                            Directory.CreateDirectory(Path.GetDirectoryName(to));
                            File.Copy(f, to);
                        }
                        saved = Path.Combine(copy, Path.GetFileName(form.ProjectFilePath));
                    });
                    // Datei > Oeffnen > Project; its interface at the drive's port again, then the tool bar's Go online.
                    MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                    {
                        if (!(f is SelectProjectDialog)) return false;
                        ListBox projects = MainUser.Field<ListBox>(f, "projects");
                        projects.SelectedIndex = projects.Items.Add(saved);
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    IDmObject manager = (service.Project as IDmObject).SearchFirst<IComManager>() as IDmObject;
                    manager.GetType().GetProperty("UDP_SERVER_PORT").SetValue(manager, int.Parse(Setting("UdpPort")));
                    var changes = new List<string>();
                    MessageCollectionAddHandler noted = m => { if (m.Description == "Device change detected") changes.Add(m.Object); };
                    service.MessageCollection.MessageAdded += noted;
                    try { MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null); }
                    finally { service.MessageCollection.MessageAdded -= noted; }
                    Assert.True(service.Project.Devices.Single().Online);
                    Assert.Empty(changes);
                }
                finally
                {
                    MainUser.Run(() => form.CloseProject(), null);
                    if (Directory.Exists(copy)) Directory.Delete(copy, true);
                }
            }
        }

        [Fact]
        public void The_smart_energy_drive_added_again_from_the_device_cache_keeps_its_name_in_the_tree()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // The first add writes the device cache (if an earlier run has not); the second builds the drive from it.
                for (int session = 0; session < 2; session++)
                    OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                    {
                        var tree = (Vendor.DriveServiceTool.Controls.DmTreeView)Member("dmTreeView_Project");
                        Assert.Contains("PV master", tree.SearchNodeOf((IDmObject)device).Text);
                    });
            }
        }

        [Fact]
        public void The_smart_energy_drive_built_from_the_device_cache_has_the_groups_of_the_scan_under_Others()
        {
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("DeviceAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 30001u, "PV master"))
            {
                // The first add writes the device cache (if an earlier run has not); the second builds the drive from it.
                for (int session = 0; session < 2; session++)
                    OnDriveOnline("SmartEnergy devices", 30001u, Setting("DeviceAddress"), int.Parse(Setting("UdpPort")), (device, shown) =>
                    {
                        // Under Others each parameter in a group named after the group the drive describes it in (as the scan
                        // puts it): the operating time (703) under Others > Device.
                        IDmObject others = (IDmObject)(device as IDmObject).Search<IParaGroup>().Single(g => g.TextId == "Others");
                        IDmObject[] paras = others.Search<IPara>().Cast<IDmObject>().ToArray();
                        Assert.Equal(new[] { "Device", "Scope" }, paras.Select(p => p.Parent.TextId).Distinct().OrderBy(n => n));
                        Assert.Empty(paras.Where(p => p.Parent.TextId != StandInParameters.Groups[drive.Description(p.Id).Group]).Select(p => p.Id));
                        Assert.Equal("Device", paras.Single(p => p.Id == 703).Parent.TextId);
                    });
            }
        }

        [Fact]
        public void The_wind_energy_drive_is_added_online_with_a_group_for_each_view_made_for_any_device()
        {
            // At the wind-energy channel's own port: its channel opens the drive there, whatever its interface's port.
            using (var drive = new WindEnergyDevice.WindEnergyDeviceStandIn(IPAddress.Parse(Setting("WindEnergyAddress")), WindEnergyDevice.WindEnergyDeviceStandIn.DefaultPort, 10001u, "PM II"))
            {
                OnDriveOnline("WindEnergy devices", 10001u, Setting("WindEnergyAddress"), WindEnergyDevice.WindEnergyDeviceStandIn.DefaultPort, (device, shown) =>
                {
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                    Assert.Equal("WindEnergy", device.GetType().Name);
                    Assert.Equal(10001u, device.DeviceIdentification.DeviceID);
                    Assert.Equal("PM II", device.DeviceIdentification.DeviceName);
                    // The views made for any device (the auto cockpits) are listed; each shows the drive's values of the
                    // state parameters of its group (operating time, state text).
                    IDialogManager dialogs = Dialogs(device, "ALVERO.LOVisualization");
                    IParaGroup[] groups = ViewGroups(device);
                    Assert.Equal(new[] { "LO_AutoCockpit", "LO_AutoCockpitGroupsRecursiv", "LO_AutoCockpitRecursiv" }, groups.Select(g => g.TextId).OrderBy(n => n));
                    foreach (IParaGroup group in groups)
                        DoubleClick((IDmObject)group, opened =>
                        {
                            Control view = (Control)opened.Single(o => o.GetType() == dialogs.Entry(new Guid(group.DialogGuid)).GetType());
                            // The fields read their values on their own timer.
                            for (int i = 0; i < 40 && !(AllControls(view).Any(c => c.Text == "3600") && AllControls(view).Any(c => c.Text == "Operation")); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                            Assert.True(AllControls(view).Any(c => c.Text == "3600"), view.GetType().FullName + " :: " + string.Join(",", AllControls(view).Select(c => c.GetType().Name + "[" + c.Text + "]")));
                            Assert.Contains("Operation", AllControls(view).Select(c => c.Text));
                        });

                    // The views show labels only: a value is edited in the parameter grid of a group of no view (State); the
                    // value entered there is written to the drive.
                    IParaGroup state = (device as IDmObject).Search<IParaGroup>().First(g => g.TextId == "State");
                    DoubleClick((IDmObject)state, opened =>
                    {
                        var grid = opened.OfType<Control>().SelectMany(AllControls).OfType<Vendor.DriveServiceTool.Controls.ParaGrid>().Single();
                        C1.Win.C1FlexGrid.Row row = grid.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == state.Parameter(32)[0]);
                        Assert.True(grid.c1FlexGrid1.StartEditing(row.Index, grid.c1FlexGrid1.Cols[Vendor.DriveServiceTool.Controls.ParaGrid.ColName_Value].Index));
                        grid.c1FlexGrid1.Editor.Text = "3";
                        grid.c1FlexGrid1.FinishEditing();
                    });
                    Assert.Equal(3u, BitConverter.ToUInt32(drive.Get(32, 0), 0));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                });
            }
        }
    }
}
