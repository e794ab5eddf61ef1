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
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The servo drives' views as the main window lists them: a drive stand-in of each type added online, the groups of its
    /// parameter view (the plug-in's firmdata/ParaViews/&lt;type&gt;) in the project tree, each opened by Form1's EditObject.
    /// </summary>
    public class DeviceViewsTests : IClassFixture<SocFormFixture>
    {
        private readonly Form1 form;

        public DeviceViewsTests(SocFormFixture fixture)
        {
            form = fixture.Form;
        }

        private static readonly string PlugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(DeviceViewsTests).Assembly.CodeBase).LocalPath),
            "..", "..", "..", "..", "..", "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");

        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(DeviceViewsTests).Assembly.CodeBase).LocalPath);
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
        /// Adds the drive stand-in online as the user does ("Add device" with the kernels' TCP/IP interface and the drive's
        /// address), runs job on the device, then closes the project; the modal windows shown meanwhile are handed to dialog
        /// (the user's answer: true when it took the window), the others (other than the address dialog and a drive password
        /// prompt) are closed and returned.
        /// </summary>
        internal List<string> OnDrive(uint type, Action<BelsabexDeviceStandIn> prepare, Action<BelsabexDeviceStandIn, IParaDevice, List<string>> job, Func<Form, bool> dialog = null)
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            var shown = new List<string>();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string address = Setting("DeviceAddress");
            int port = int.Parse(Setting("TcpPort"));
            using (var drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), type, "Axis 1"))
            using (Timer user = new Timer { Interval = 100 })
            {
                drive.DescribeView(Directory.GetFiles(Path.Combine(PlugIn, "firmdata", "ParaViews", type.ToString()), "*.dmpview").Single());
                prepare?.Invoke(drive);
                IComManager manager = service.DeviceManager.Factory_TCPComMan.First();
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (dialog != null && dialog(f)) continue;
                        if (!(f is Form_SelectNetwork))
                        {
                            if (f.GetType().Name != "DevicePasswordPrompt") shown.Add(f.GetType().Name + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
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
                    manager.Online = true;
                    TcpClient client = new TcpClient(address, port);
                    ICom com = service.DeviceManager.CreateIpChannelInstance(type, address, port, client.GetStream(), client, true);
                    (manager as IADmObject).Add(com as IDmObject);
                    Member("AddDeviceOnline");
                    IParaDevice device = (com as IDmObject).SearchFirst<IParaDevice>();
                    Assert.NotNull(device);
                    job(drive, device, shown);
                }
                finally
                {
                    form.CloseProject();
                    user.Stop();
                    if (Directory.Exists(root)) Directory.Delete(root, true);
                }
            }
            return shown;
        }

        /// <summary>The groups of the device's parameter view that open a view (their DialogGuid), by the view's Guid.</summary>
        internal static Dictionary<Guid, IDmObject> ViewGroups(IParaDevice device)
        {
            var groups = new Dictionary<Guid, IDmObject>();
            var todo = new Stack<IDmObject>(((IDmObject)device).Childs.OfType<IParaSet>().Cast<IDmObject>());
            while (todo.Count > 0)
            {
                IDmObject o = todo.Pop();
                if (o is IPara) continue;
                if (o is IGraficUserInterface && !string.IsNullOrEmpty(((IGraficUserInterface)o).DialogGuid)) groups[new Guid(((IGraficUserInterface)o).DialogGuid)] = o;
                foreach (IDmObject c in o.Childs) todo.Push(c);
            }
            return groups;
        }

        /// <summary>The open window or control of the given type (the view the frame opened).</summary>
        private Control Open(Type view)
        {
            var todo = new Stack<Control>(Application.OpenForms.Cast<Control>().Concat(new[] { form }));
            while (todo.Count > 0)
            {
                Control c = todo.Pop();
                if (view.IsInstanceOfType(c)) return c;
                foreach (Control child in c.Controls) todo.Push(child);
            }
            return null;
        }

        private static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T d in Find<T>(c)) yield return d;
            }
        }

        /// <summary>The views that the family's view parts register (their applications), by Guid.</summary>
        private static Dictionary<Guid, Type> Registered(IParaDevice device, params string[] assemblies)
        {
            var dialogs = (ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(device.DeviceType)[0].DialogManager;
            return dialogs.Dic_Guid_TypeName.Keys.Select(g => new { g, t = dialogs.GetType(g) })
                .Where(x => x.t != null && typeof(IApplication).IsAssignableFrom(x.t) && assemblies.Contains(x.t.Assembly.GetName().Name))
                .ToDictionary(x => x.g, x => x.t);
        }

        private static readonly string[] SO8 = { "Vendor.DriveServiceTool.SO8.VisuApplications", "Vendor.DriveServiceTool.SO8.VisuFunctions",
            "Vendor.DriveServiceTool.SO8.HF.Visualization", "Vendor.DriveServiceTool.SO8.ServoPump.Visualization", "ALVERO.SO8_StackerCrane_Visualization" };

        /// <summary>
        /// The views each drive type lists: its family's views (the Junior's field bus view only on the Junior, the safety views
        /// on the safety drives, the device description also on the PSU).
        /// </summary>
        private static IEnumerable<Type> Expected(IParaDevice device)
        {
            switch (device.DeviceType)
            {
                case 20003:
                    return Registered(device, "ALVERO.SO8_PSU_Visualization").Values.Concat(Registered(device, SO8).Values.Where(t => t.Name == "DeviceDescription"));
                case 20007:
                    return Registered(device, "ALVERO.LOVisualization").Values.Where(t => !t.Name.StartsWith("LOM_"));
                default:
                    return Registered(device, device.DeviceType == 20005 ? SO8.Concat(new[] { "ALVERO.SO8_Safety_Visualization" }).ToArray() : SO8).Values.Where(t => t.Name != "FieldBus_Junior");
            }
        }

        [Fact]
        public void Each_servo_drive_lists_the_views_of_its_family_in_the_project_tree()
        {
            foreach (uint type in new uint[] { 20001, 20003, 20005, 20007 })
            {
                List<string> shown = OnDrive(type, null, (drive, device, errors) =>
                {
                    var listed = ViewGroups(device).Keys.Select(g => ((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(type)[0].DialogManager).GetType(g)).ToList();
                    Assert.Equal(Expected(device).Select(t => t.Name).OrderBy(n => n), listed.Where(t => t != null && typeof(IApplication).IsAssignableFrom(t)).Select(t => t.Name).OrderBy(n => n));
                });
                Assert.Empty(shown);
            }
        }

        [Fact]
        public void The_LO_drive_is_added_online_and_shows_its_state_bits()
        {
            List<string> shown = OnDrive(20007, drive => drive.Set(3403, 0, BitConverter.GetBytes(1u << 4)), (drive, device, errors) =>
            {
                Assert.Equal("CaldeVel", device.GetType().Name);
                Assert.True(device.DeviceActive);
                drive.Set(3403, 0, BitConverter.GetBytes(0u));
                Assert.False(device.DeviceActive);
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// Every view the tree lists opens from its group with no error box; where it has a text box of a drive value, it
        /// shows the value the drive holds and writes an edited one back to the drive.
        /// </summary>
        [Fact]
        public void Each_listed_view_opens_shows_the_drives_value_and_writes_an_edited_one_back()
        {
            foreach (uint type in new uint[] { 20005, 20003, 20007 })
            {
                int written = 0, shownValues = 0;
                // a drive with a motor of 10 Nm and torque limits of 100 % (the manual mode scales its torque by them); an LO
                // drive in its default control method (technology function 3725 bit 0, state 3403 bit 3: vibration assisted drilling)
                List<string> shown = OnDrive(type, drive =>
                {
                    drive.Set(460, 0, BitConverter.GetBytes(10u));
                    drive.Set(329, 0, BitConverter.GetBytes(100));
                    drive.Set(3725, 0, BitConverter.GetBytes(1));
                    drive.Set(3403, 0, BitConverter.GetBytes(8));
                }, (drive, device, errors) =>
                {
                    IRegisterHandler handler = ((IRegisterService)BService.Instance).RegisterHandler;
                    foreach (var group in ViewGroups(device).Where(g => g.Value.Parent is IParaSet || g.Value.Parent is IParaGroup))
                    {
                        Type viewType = ((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(type)[0].DialogManager).GetType(group.Key);
                        if (viewType == null || !typeof(IApplication).IsAssignableFrom(viewType)) continue;
                        ((IRegisterService)BService.Instance).EditObject(group.Value);
                        Application.DoEvents();
                        Control view = Open(viewType);
                        Assert.True(view != null, group.Value.TextId + " did not open");
                        Assert.True(errors.Count == 0, group.Value.TextId + ": " + string.Join("; ", errors));
                        var box = Find<SubParaFullTextBox>(view).FirstOrDefault(b => b.Enabled && b.SubPara != null && b.SubPara.IsNumerical && b.SubPara.IsWriteable() && b.SubPara.ByteSize == 4);
                        var label = Find<SubParaValueLabel>(view).FirstOrDefault(l => l.SubPara != null && l.SubPara.IsNumerical && l.SubPara.ByteSize == 4);
                        ISubPara sub = box != null ? box.SubPara : label?.SubPara;
                        if (sub != null)
                        {
                            // the view's refresh: the drive's value read and shown
                            drive.Set(sub.ParaId, sub.Id, BitConverter.GetBytes(7));
                            ((IParaControl)box ?? label).UpdateValue(OnlineAccessPriority.High);
                            if (box != null) box.ShowValue(true); else label.ShowValue();
                            Assert.Equal(7.0, double.Parse(box != null ? box.BasicControl.Text : label.Label.Text, System.Globalization.CultureInfo.InvariantCulture));
                            shownValues++;
                        }
                        if (box != null)
                        {
                            box.BasicControl.Text = "9";
                            box.FlushValue();
                            Assert.Equal(9, BitConverter.ToInt32(drive.Get(box.SubPara.ParaId, box.SubPara.Id), 0));
                            written++;
                        }
                        foreach (IRegister register in handler.Registers.ToArray()) register.Close();
                    }
                });
                Assert.Empty(shown);
                Assert.True(shownValues > 0, "no view of " + type + " showed a value");
                // the PSU's views only show its values
                Assert.True(written > 0 || type == 20003, "no view of " + type + " wrote a value");
            }
        }

        /// <summary>The drive's parameter 5, as the project tree shows it (see MainDeviceTests).</summary>
        private static IPara P5(IParaDevice device)
        {
            return ((IParaGroup)((IDmObject)device[device.SetCount - 1]).Childs.Last()).Parameter(5) ?? ((IParaGroup)device[0]).Parameter(5);
        }

        /// <summary>
        /// A project saved offline with values typed in a view and in a group's grid opens again (Project > Close project,
        /// Datei > Oeffnen > Project) with each sub parameter once: both windows come back with the values typed, still
        /// marked as changed offline.
        /// </summary>
        [Fact]
        public void A_project_saved_offline_opens_again_with_the_values_typed_in_a_view_and_the_grid()
        {
            bool running = false;
            Guid limits = new Guid("7c93bdf2-16ce-4ded-89fa-f8a0c629aa4d");
            List<string> shown = OnDrive(20001, null, (drive, device, errors) =>
            {
                running = true;
                try
                {
                    IRegisterHandler windows = ((IRegisterService)BService.Instance).RegisterHandler;
                    Type viewType = ((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(20001)[0].DialogManager).GetType(limits);
                    string file = form.ProjectFilePath;
                    // The tool bar's Go offline; 42 typed in the limits view at P329, 4711 in the grid of P5's group (under Others).
                    List<string> boxes = MainUser.Run(() => Member("ProjectOnOffline_toolStripButton6_Click", null, EventArgs.Empty), null);
                    ((IRegisterService)BService.Instance).EditObject(ViewGroups(device)[limits]);
                    SubParaFullTextBox box = Find<SubParaFullTextBox>(Open(viewType)).Single(b => b.IdPara == "329");
                    box.BasicControl.Text = "42";
                    box.FlushValue();
                    ((IRegisterService)BService.Instance).EditObject(((IDmObject)P5(device)).Parent);
                    var grid = Find<Vendor.DriveServiceTool.Controls.ParaGrid>(form).Single().c1FlexGrid1;
                    int value = grid.Cols[Vendor.DriveServiceTool.Controls.ParaGrid.ColName_Value].Index;
                    Assert.True(grid.StartEditing(grid.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == P5(device)[0]).Index, value));
                    grid.Editor.Text = "4711";
                    grid.FinishEditing();

                    // Project > Save project, Project > Close project, Datei > Oeffnen > Project: the windows come back.
                    boxes.AddRange(MainUser.Click(MainUser.Item(form, "_SaveProject")));
                    boxes.AddRange(MainUser.Click(MainUser.Item(form, "_CloseProject"), f => { f.DialogResult = DialogResult.No; return true; }));
                    boxes.AddRange(MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                    {
                        if (!(f is SelectProjectDialog)) return false;
                        ListBox projects = MainUser.Field<ListBox>(f, "projects");
                        projects.SelectedIndex = projects.Items.Add(file);
                        f.DialogResult = DialogResult.OK;
                        return true;
                    }));
                    for (int i = 0; i < 100 && windows.Registers.Length < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    IParaDevice opened = BService.Instance.Project.Devices.Single();
                    box = Find<SubParaFullTextBox>(Open(viewType)).Single(b => b.IdPara == "329");
                    Assert.Equal("42", box.BasicControl.Text);
                    grid = Find<Vendor.DriveServiceTool.Controls.ParaGrid>(form).Single().c1FlexGrid1;
                    C1.Win.C1FlexGrid.Row row = grid.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == P5(opened)[0]);
                    for (int i = 0; i < 100 && row[value] == null; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal("4711", row[value]);
                    Assert.Equal(new[] { 1, 1 }, new[] { box.SubPara.Parent, P5(opened) }.Select(p => ((IDmObject)p).ChildCount));
                    Assert.True(((IDmObject)box.SubPara).OfflineChanged && ((IDmObject)P5(opened)[0]).OfflineChanged);
                    Assert.DoesNotContain(boxes, w => w.Contains("ExceptionDialog"));
                }
                finally { running = false; }
            }, f => running);
            Assert.Empty(shown);
        }

        /// <summary>The SO8 norm assistant (CiA DS402) steps from its start page through its pages and writes the drive's units.</summary>
        [Fact]
        public void The_SO8_norm_assistant_steps_through_its_pages_and_writes_its_units()
        {
            var pages = new List<string>();
            List<string> shown = OnDrive(20001, drive =>
            {
                drive.Set(2246, 0, BitConverter.GetBytes(1));
                drive.Set(2248, 0, BitConverter.GetBytes(3));
                drive.Set(2250, 0, BitConverter.GetBytes(2));
            }, (drive, device, errors) =>
            {
                ((IRegisterService)BService.Instance).EditObject(ViewGroups(device).Values.Single(g => g.TextId == "NormAssiStart"));
                Application.DoEvents();
                Form start = (Form)Open(typeof(AssiStart));
                pages.Add(start.GetType().Name);
                Find<Button>(start).Single(b => b.Name == "button_Continue").PerformClick();
                Assert.Equal(new[] { "NormAssiStart", "NormAssiDS402_0", "NormAssiDS402_1_New" }, pages);
                Assert.Empty(errors);
                Assert.Equal(1, BitConverter.ToInt32(drive.Get(285, 0), 0));
                Assert.Equal(1, BitConverter.ToInt32(drive.Get(286, 0), 0));
                Assert.Equal(3, BitConverter.ToInt32(drive.Get(288, 0), 0));
                Assert.Equal(1, BitConverter.ToInt32(drive.Get(289, 0), 0));
                Assert.Equal(2, BitConverter.ToInt32(drive.Get(291, 0), 0));
            }, f =>
            {
                if (!(f is Assi)) return false;
                if (pages.Contains(f.GetType().Name)) return true;
                pages.Add(f.GetType().Name);
                // the user's click, after this timer tick (the next page opens in a loop of its own)
                Button next = Find<Button>(f).Single(b => b.Name == "button_Continue");
                f.BeginInvoke((Action)(() => { if (!MainUser.ClickIfEnabled(next)) pages.Remove(f.GetType().Name); }));
                return true;
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// The value labels of the LO drive's temperature, position and speed views and of the SO8 manual mode's state: Mono draws
        /// no text in a label that is not higher than its font's height, so each label opened from its group holds its font's line.
        /// </summary>
        [Fact]
        public void The_value_labels_of_the_views_hold_their_fonts_line()
        {
            foreach (var (type, views) in new[] { (20007u, new[] { "Temperaturen", "Positionen", "Drehzahl" }), (20001u, new[] { "ManualModeState" }) })
            {
                var low = new List<string>();
                List<string> shown = OnDrive(type, null, (drive, device, errors) =>
                {
                    foreach (string name in views)
                    {
                        var group = ViewGroups(device).Single(g => g.Value.TextId == name);
                        ((IRegisterService)BService.Instance).EditObject(group.Value);
                        Application.DoEvents();
                        Control view = Open(((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(type)[0].DialogManager).GetType(group.Key));
                        Assert.NotEmpty(Find<SubParaValueLabel>(view));
                        low.AddRange(Find<SubParaValueLabel>(view).Where(l => l.Label.Height <= l.Label.Font.Height).Select(l => name + "." + l.Name + " " + l.Label.Height));
                        foreach (IRegister register in ((IRegisterService)BService.Instance).RegisterHandler.Registers.ToArray()) register.Close();
                    }
                });
                Assert.Empty(shown);
                Assert.Empty(low);
            }
        }

        /// <summary>
        /// The device description (the electronic type plate) reads the drive's hardware ids each second; open for two seconds on
        /// the SO8 and the PSU it puts no warning into the Messages pane.
        /// </summary>
        [Fact]
        public void The_device_description_reads_the_drive_with_no_warning()
        {
            foreach (uint type in new uint[] { 20001, 20003 })
            {
                var warnings = new List<string>();
                List<string> shown = OnDrive(type, null, (drive, device, errors) =>
                {
                    MessageCollectionAddHandler noted = m => { if (m.Type == MessageSewerage.Warning) warnings.Add(m.Description); };
                    BService.Instance.MessageCollection.MessageAdded += noted;
                    try
                    {
                        ((IRegisterService)BService.Instance).EditObject(ViewGroups(device).Values.Single(g => g.TextId == "DeviceDescription"));
                        for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    }
                    finally { BService.Instance.MessageCollection.MessageAdded -= noted; }
                    foreach (IRegister register in ((IRegisterService)BService.Instance).RegisterHandler.Registers.ToArray()) register.Close();
                });
                Assert.Empty(shown);
                Assert.True(warnings.Count == 0, type + ": " + string.Join("; ", warnings));
            }
        }

        /// <summary>
        /// The ServoOne auto commutation view's "Option" button opens the group's parameter list in a window of its own,
        /// named as the view's window with " (List)", beside the view.
        /// </summary>
        [Fact]
        public void The_auto_commutation_views_option_button_opens_the_groups_parameter_list()
        {
            List<string> shown = OnDrive(20001, null, (drive, device, errors) =>
            {
                IRegisterHandler handler = ((IRegisterService)BService.Instance).RegisterHandler;
                var group = ViewGroups(device).Single(g => g.Value.TextId == "AutoCommutation");
                ((IRegisterService)BService.Instance).EditObject(group.Value);
                Application.DoEvents();
                Control view = Open(((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(20001u)[0].DialogManager).GetType(group.Key));
                Assert.True(MainUser.ClickIfEnabled(Find<Button>(view).Single(b => b.Name == "option_button")));
                Application.DoEvents();
                IRegister list = handler.Registers.SingleOrDefault(r => r.Document is NaviParaGridAppli);
                Assert.NotNull(list);
                Assert.Equal(handler.Registers.Single(r => (object)r.Document == view).OrgName + " (List)", list.OrgName);
                Assert.Same(group.Value, ((NaviParaGridAppli)list.Document).LinkObject);
                Assert.Equal(2, handler.Registers.Length);
                Assert.Empty(errors);
                foreach (IRegister register in handler.Registers.ToArray()) register.Close();
            });
            Assert.Empty(shown);
        }

        /// <summary>The PSU's state view opens its error memory, which lists the errors the drive holds with their causes.</summary>
        [Fact]
        public void The_error_memory_lists_the_drives_errors()
        {
            string[] listed = null;
            List<string> shown = OnDrive(20003, drive =>
            {
                string[] entry = { "Overcurrent", "Check the motor cable", "5", "1", "1234" };
                for (uint sub = 0; sub < entry.Length; sub++) drive.Set(31, 9 + sub, System.Text.Encoding.ASCII.GetBytes(entry[sub] + "\0"));
            }, (drive, device, errors) =>
            {
                var state = ViewGroups(device).Single(g => g.Value.TextId == "PSU_NewDeviceState");
                ((IRegisterService)BService.Instance).EditObject(state.Value);
                Application.DoEvents();
                Control view = Open(((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(20003u)[0].DialogManager).GetType(state.Key));
                Find<Button>(view).Single(b => b.Name == "ErrorStack_button").PerformClick();
                Assert.Empty(errors);
            }, f =>
            {
                if (!(f is ErrorHistoryDialog)) return false;
                listed = Find<ListView>(f).Single().Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(s => s.Text))).ToArray();
                f.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Empty(shown);
            Assert.Equal(BelsabexDeviceStandIn.ErrorEntries, (uint)listed.Length);
            Assert.Contains("5.1|Overcurrent|Check the motor cable", listed);
        }

        /// <summary>The safety drive's state view opens the drive's error history (the group of its error stack) with its button.</summary>
        [Fact]
        public void The_safety_state_views_error_history_button_opens_the_drives_error_history()
        {
            List<string> shown = OnDrive(20005, drive => drive.Set(31, 9, System.Text.Encoding.ASCII.GetBytes("Overcurrent\0")), (drive, device, errors) =>
            {
                var state = ViewGroups(device).Single(g => g.Value.TextId == "Safety_ComplexDeviceState");
                ((IRegisterService)BService.Instance).EditObject(state.Value);
                Application.DoEvents();
                Control view = Open(((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(20005u)[0].DialogManager).GetType(state.Key));
                Find<CallParaAppli_Button>(view).Single().Button.PerformClick();
                Application.DoEvents();
                var history = (NaviParaGridAppli)Open(typeof(NaviParaGridAppli));
                Assert.NotNull(history);
                Assert.Equal("ErrorHistory", history.LinkObject.TextId);
                var grid = Find<Vendor.DriveServiceTool.Controls.ParaGrid>(history).Single().c1FlexGrid1;
                Func<bool> causeShown = () => grid.Rows.Cast<C1.Win.C1FlexGrid.Row>().Any(r => r[Vendor.DriveServiceTool.Controls.ParaGrid.ColName_Value] as string == "Overcurrent");
                for (int i = 0; i < 50 && !causeShown(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.True(causeShown());
                Assert.Empty(errors);
                foreach (IRegister register in ((IRegisterService)BService.Instance).RegisterHandler.Registers.ToArray()) register.Close();
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// The ServoOne manual mode opened from its group and started at the level local administrator (the drive's passwords are
        /// 0; the safety note agreed): in position control (the drive's 300 = 3) a pick in the speed selector's combo box (301) and
        /// a click on a radio button of 229's value container, in torque control (300 = 1, started again) the torque slider let go
        /// are written to the drive at once.
        /// </summary>
        [Fact]
        public void The_manual_modes_combo_box_radio_button_and_torque_slider_write_to_the_drive_at_once()
        {
            ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
            int before = level.SelectedIndex;
            List<string> shown = OnDrive(20001, drive =>
            {
                drive.Set(300, 0, BitConverter.GetBytes(3));
                drive.Set(301, 0, BitConverter.GetBytes(0));
                drive.Set(460, 0, BitConverter.GetBytes(10u));   // nominal torque 10, torque limits 100 %
                foreach (uint limit in new uint[] { 329, 330, 331 }) drive.Set(limit, 0, BitConverter.GetBytes(100));
            }, (drive, device, errors) =>
            {
                level.SelectedIndex = (int)UserLevels.LocalAdministrator;
                try
                {
                    var group = ViewGroups(device).Single(g => g.Value.TextId == "ManualMode");
                    ((IRegisterService)BService.Instance).EditObject(group.Value);
                    Application.DoEvents();
                    Control view = Open(((ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(20001)[0].DialogManager).GetType(group.Key));
                    Button start = Find<Button>(view).Single(b => b.Name == "ManualMode_Start");
                    TabControl pages = Find<TabControl>(view).Single(t => t.Name == "tabControl1");
                    Func<uint, uint> value = id => BitConverter.ToUInt32(drive.Get(id, 0), 0);
                    start.PerformClick();
                    Assert.Empty(errors);
                    pages.SelectedTab = pages.TabPages.Cast<TabPage>().Single(p => p.Name == "StandardMode_PCON");
                    ComboBox speeds = Find<SubParaComboBox>(view).Single(c => c.Name == "subParaComboBox4").ComboBox;
                    speeds.SelectedIndex = speeds.Items.IndexOf("1");
                    Assert.Equal(1u, value(301));
                    Find<RadioButton>(view).Single(r => r.Name == "radioButton3").PerformClick();   // 80000h under the mask A0000h
                    Assert.Equal(0x80000u, value(229) & 0xA0000u);

                    Find<Button>(view).Single(b => b.Name == "ManualMode_Stop").PerformClick();
                    drive.Set(300, 0, BitConverter.GetBytes(1));
                    start.PerformClick();
                    pages.SelectedTab = pages.TabPages.Cast<TabPage>().Single(p => p.Name == "StandardMode_TCON");
                    TrackBar slider = Find<TrackBar>(view).Single(t => t.Parent.Name == "torqueTrackBar1");
                    slider.Value = 50;   // the user's slide to 50 % and the release
                    typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slider, new object[] { EventArgs.Empty });
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(slider, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    Assert.Equal(5.0, device[0].Parameter(234)[0].DirectAsDouble);
                    Assert.Empty(errors);
                    foreach (IRegister register in ((IRegisterService)BService.Instance).RegisterHandler.Registers.ToArray()) register.Close();
                }
                finally { level.SelectedIndex = before; }
            }, f =>
            {
                if (f.GetType().Name == "DevicePasswordPrompt" || f.GetType().Name == "ManualModePasswordPrompt")
                {
                    Find<TextBox>(f).Single().Text = "0";
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                }
                if (f.GetType().Name != "SecurityNote") return false;
                Find<CheckBox>(f).Single(c => c.Name == "agree_checkBox").Checked = true;
                Find<Button>(f).Single(b => b.Name == "Continue_button").PerformClick();
                return true;
            });
            Assert.Empty(shown);
        }
    }
}
