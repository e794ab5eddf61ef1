using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClineDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The main window with a cline drive on its serial port: the cline drive stand-in (a CDB2000) linked as COM&lt;ClinePort&gt;
    /// in the working directory, added online as the user does ("Add device" with the cline interface and the port name); the
    /// program opens the port itself (the test host runs with the stand-in's line library, see ClineDevice's PtyLine.targets).
    /// </summary>
    public class MainClineTests : IClassFixture<MainFormFixture>
    {
        private const uint Type = 13000;
        private readonly Form1 form;
        private readonly MainDeviceTests tree;

        public MainClineTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            tree = new MainDeviceTests(fixture);
        }

        private static readonly string PlugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainClineTests).Assembly.CodeBase).LocalPath),
            "..", "..", "..", "..", "..", "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");

        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MainClineTests).Assembly.CodeBase).LocalPath);
            return File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        private object Member(string name, params object[] args)
        {
            FieldInfo f = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return f.GetValue(form);
            return typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>The plug-in's dialog manager with the cline views, as the program's start registers it (an earlier test may have registered the kernels alone).</summary>
        private static ADialogManager Views()
        {
            IPlugInManager manager = BService.Instance.PlugInManager;
            if (!manager.IsSupported(Type))
                MainFormFixture.CancelErrorsOf(() => Assert.True(manager.Add(new APlugInDefinition(Path.Combine(PlugIn, "DriveServiceTool.package.xml")))));
            ADialogManager dialogs = (ADialogManager)manager.GetPluginDefinitions(Type)[0].DialogManager;
            FileInfo views = manager.GetPluginDefinitions(Type)[0].DeviceVisualizationPath.First(f => f.Name == "Vendor.DriveServiceTool.clineDevice.dll");
            Assembly assembly = Assembly.LoadFrom(views.FullName);
            if (!dialogs.LoadedAssemblies.Contains(assembly)) dialogs.Add(assembly);
            return dialogs;
        }

        /// <summary>
        /// Adds the drive (of the type, at the bus address) online as the user does, runs job on it (none: no drive is added),
        /// then closes the project; windows shown meanwhile (errors) are closed and returned, but for those that dialog takes
        /// (the user's answer: true when it took the window).
        /// </summary>
        private List<string> OnDrive(Action<ClineDeviceStandIn> prepare, Action<ClineDeviceStandIn, IParaDevice, List<string>> job, Func<Form, bool> dialog = null,
            uint type = Type, uint address = 0)
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            Views();
            // the drive's parameter description as the scan reads it now, not from the cache of an earlier run
            foreach (string cache in Directory.GetFiles(service.Directories.DirDeviceRepository, type + "_*")) File.Delete(cache);
            var shown = new List<string>();
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            int port = int.Parse(Setting("ClinePort"));
            using (var drive = new ClineDeviceStandIn(port, address))
            using (Timer user = new Timer { Interval = 100 })
            {
                ClineDrive.Describe(drive, (ushort)type);
                prepare?.Invoke(drive);
                IComManager manager = service.DeviceManager.Factory_USBSIOComMan.First(m => m.GetType() == typeof(Vendor.DriveServiceTool.cline.RS232));
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (dialog != null && dialog(f)) continue;
                        if (!(f is Form_SelectNetwork))
                        {
                            shown.Add(f.GetType().Name + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                            f.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                        f.Controls.OfType<TextBox>().Single().Text = "COM" + port;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                user.Start();
                try
                {
                    Member("CreateProject", true, "Line", "", root, true);
                    Member("AddDeviceOnline");
                    IParaDevice device = service.Project.Devices.SingleOrDefault();
                    Assert.True(device != null || job == null, string.Join("\n", shown));
                    if (job == null) Assert.Null(device);
                    else job(drive, device, shown);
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
        private static Dictionary<Guid, IDmObject> ViewGroups(IParaDevice device)
        {
            var groups = new Dictionary<Guid, IDmObject>();
            var todo = new Stack<IDmObject>(((IDmObject)device).Childs.OfType<IParaSet>().Cast<IDmObject>());
            while (todo.Count > 0)
            {
                IDmObject o = todo.Pop();
                if (o is IPara) continue;
                string dialogGuid = (o as IGraficUserInterface)?.DialogGuid;
                if (!string.IsNullOrEmpty(dialogGuid) && new Guid(dialogGuid) != Guid.Empty) groups[new Guid(dialogGuid)] = o;
                foreach (IDmObject c in o.Childs) todo.Push(c);
            }
            return groups;
        }

        /// <summary>Opens the group's view as the tree's double-click does and returns it (the control of the view's type).</summary>
        private Control Open(IDmObject group)
        {
            Type view = Views().GetType(new Guid(((IGraficUserInterface)group).DialogGuid));
            ((IRegisterService)BService.Instance).EditObject(group);
            Application.DoEvents();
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

        private static T Find<T>(Control root, string name) where T : Control
        {
            return Find<T>(root).Single(c => c.Name == name);
        }

        /// <summary>The CDB2000 (its kernel reads the drive's parameter script through 34/35) and the CDA3000 (the older script, "30ppp"/"61ppp").</summary>
        [Theory]
        [InlineData(Type, "CDB2000")]
        [InlineData(3000u, "CDA3000")]
        public void The_cline_drive_is_added_online_over_its_serial_port_with_a_group_for_each_view_of_its_type(uint type, string kernel)
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                Assert.Equal(kernel, device.GetType().Name);
                Assert.True(device.Online);
                Assert.Equal(type, device.DeviceIdentification.DeviceID);
                Assert.Same(device, BService.Instance.Project.ActualDevice);
                // the tree lists the views of the type's parameter view file, each opening its view
                string file = Directory.GetFiles(Path.Combine(PlugIn, "firmdata", "ParaViews", type.ToString()), "*.dmpview").Single();
                var inFile = System.Xml.Linq.XDocument.Load(file).Descendants("DialogGuid").Select(g => (string)g).Where(g => g != "").Select(g => new Guid(g));
                Assert.Equal(inFile.OrderBy(g => g), ViewGroups(device).Keys.OrderBy(g => g));
                Assert.All(ViewGroups(device).Keys, g => Assert.NotNull(Views().GetType(g)));
            }, type: type);
            Assert.Empty(shown);
        }

        /// <summary>A port where no drive answers (the drive on the line listens at another bus address): the program's own refusal, once.</summary>
        [Fact]
        public void A_port_without_a_drive_is_refused_with_one_message()
        {
            List<string> shown = OnDrive(null, null, address: 5);
            Assert.Single(shown);
            Assert.Contains("No device was found.", shown[0]);
        }

        /// <summary>Every view the tree lists opens from its group with no error box.</summary>
        [Fact]
        public void Each_listed_view_opens_from_its_group()
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                IRegisterHandler handler = ((IRegisterService)BService.Instance).RegisterHandler;
                foreach (IDmObject group in ViewGroups(device).Values)
                {
                    Assert.True(Open(group) != null, group.TextId + " did not open");
                    Assert.True(errors.Count == 0, group.TextId + ": " + string.Join("; ", errors));
                    foreach (IRegister register in handler.Registers.ToArray()) register.Close();
                }
            });
            Assert.Empty(shown);
        }

        /// <summary>The driving set table (position control, the big table) shows a set of the drive's table and writes an edited position back.</summary>
        [Fact]
        public void The_driving_set_table_reads_a_set_and_writes_it_back()
        {
            List<string> shown = OnDrive(drive =>
            {
                drive.Set(300, "03");                     // CFCON: position control
                drive.Set(272, 1, "000004D2");            // set 1: position 1234
                drive.Set(273, 1, "0032");                // speed 50
            }, (drive, device, errors) =>
            {
                Control table = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDB2000_DrivingSetTable"));
                // the table's second row shows set 1
                SubParaTextBox position = Find<SubParaTextBox>(table, "subParaTextBox12"), speed = Find<SubParaTextBox>(table, "subParaTextBox11");
                position.ShowValue(true);
                speed.ShowValue(true);
                Assert.Equal("1234", position.BasicControl.Text);
                Assert.Equal("50", speed.BasicControl.Text);
                position.BasicControl.Text = "-2000";
                position.FlushValue();
                Assert.Equal("FFFFF830", drive.Get(272, 1));
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>The PLC process data, opened from its group: each variable by name and value, refreshed each second with no error.</summary>
        [Fact]
        public void The_process_data_view_shows_the_variables_and_refreshes_them()
        {
            List<string> shown = OnDrive(drive => drive.Set(460, "007B"), (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_PLC_ProcessData"));
                for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; ) Application.DoEvents();
                Assert.Empty(errors);
                C1.Win.C1FlexGrid.C1FlexGrid integers = Find<C1.Win.C1FlexGrid.C1FlexGrid>(view, "integerFlexGrid");
                Assert.Equal("H000", integers[1, 0]);
                Assert.Equal("123", integers[1, 1]);
            });
            Assert.Empty(shown);
        }

        /// <summary>The KP200 table, opened from its group: an entry's parameter and value edited in the table and applied are written to the drive.</summary>
        [Fact]
        public void The_KP200_table_writes_an_edited_entry_to_the_drive()
        {
            List<string> shown = OnDrive(drive => { drive.Set(13, "0064"); drive.Set(12, "0005"); }, (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_KP200"));
                C1.Win.C1FlexGrid.C1FlexGrid table = Find<C1.Win.C1FlexGrid.C1FlexGrid>(view, "kp200FlexGrid");
                Assert.Equal(100L, table[1, 1]);
                table[1, 1] = "269";
                table[1, 2] = "7";
                Find<Button>(view, "apply_button").PerformClick();
                Assert.Equal("010D", drive.Get(13));
                Assert.Equal("0007", drive.Get(12));
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// A call button of a view opened from its group opens the view it names (its group in the drive's view file carries the
        /// button's Guid): the motion profile's "Basic settings"; on a CDA3000 the I/O state's "Digital inputs" (the family's
        /// digital inputs view, whose own "Digital inputs" button names the same Guid).
        /// </summary>
        [Theory]
        [InlineData(Type, "CDB2000_MotionProfile", "basicSettings_callParaAppli_Button2", "CDx_MotionProfile_BasicSettings")]
        [InlineData(3000u, "CDx_IOState", "callParaAppli_Button1", "CDB3000_DigitalInputs")]
        public void A_call_button_opens_the_view_it_names(uint type, string group, string button, string opened)
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == group));
                Assert.True(MainUser.ClickIfEnabled(Find<CallParaAppli_Button>(view, button).Button));
                Application.DoEvents();
                Type target = Views().GetType(new Guid(((IGraficUserInterface)ViewGroups(device).Values.Single(g => g.TextId == opened)).DialogGuid));
                Assert.Contains(Application.OpenForms.Cast<Form>().SelectMany(f => Find<Control>(f)), c => target.IsInstanceOfType(c));
                Assert.Empty(errors);
            }, type: type);
            Assert.Empty(shown);
        }

        /// <summary>The power stage, opened from its group: its value label shows the drive's value on a line its font fits in (Mono draws no text in a lower label).</summary>
        [Fact]
        public void The_power_stage_shows_its_value_on_a_line_its_font_fits_in()
        {
            List<string> shown = OnDrive(drive => drive.Set(689, "0005"), (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_PowerStage"));
                SubParaValueLabel value = Find<SubParaValueLabel>(view, "subParaValueLabel1");
                value.UpdateValue(OnlineAccessPriority.Highest);
                value.ShowValue();
                Assert.Equal("5", value.Label.Text);
                Assert.True(value.Label.ClientSize.Height > value.Label.Font.Height, value.Label.ClientSize.Height + " px for a line of " + value.Label.Font.Height);
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>Manual mode, opened from its group: started (the user agrees to the safety note), it switches the drive's watchdog on and sends the speed and start commands.</summary>
        [Fact]
        public void Manual_mode_sends_its_speed_and_start_commands()
        {
            List<string> shown = OnDrive(drive =>
            {
                // speed control in 1/min (UNTAC 1), rated speed 3000 1/min (MOSNM), max. speed 150 % (SCMX)
                drive.Set(935, "01"); drive.Set(157, "0BB8"); drive.Set(813, "0096");
            }, (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_ManualMode_CDB2000"));
                Assert.Equal("4500", Find<Label>(view, "MaxSpeed_label").Text);
                // the drive reports itself ready to switch on: the view's poll (each second) keeps Start enabled
                for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end; ) Application.DoEvents();
                Button manualStart = Find<Button>(view, "ManualMode_Start_button");
                Assert.True(manualStart.Enabled);
                manualStart.PerformClick();
                Assert.Equal("000A", drive.Get(84));                               // watchdog on
                Find<SubParaTrackBar>(view, "trackBar_Speed").ShowValue(true);
                Find<Button>(view, "arrowRightSpeed_button").PerformClick();       // full speed right
                Assert.Equal(4500, Convert.ToInt32(drive.Get(284), 16));
                Find<Button>(view, "StartStandardMode_Speed_button").PerformClick(); // start the motor
                Assert.Equal(1, Convert.ToInt32(drive.Get(551), 16));
                Button start = Find<Button>(view, "StartStandardMode_Speed_button");
                Find<Button>(view, "StopStandardMode_Speed_button").PerformClick();   // stop it; the view's poll sees the motor at rest
                for (DateTime end = DateTime.Now.AddSeconds(10); !start.Enabled && DateTime.Now < end; ) Application.DoEvents();
                Assert.Equal(0, Convert.ToInt32(drive.Get(551), 16));
                Assert.True(start.Enabled);
                Assert.Empty(errors);
            }, f =>
            {
                if (f.GetType().Name != "SecurityNote") return false;
                Find<CheckBox>(f, "agree_checkBox").Checked = true;
                Find<Button>(f, "Continue_button").PerformClick();
                return true;
            });
            Assert.Empty(shown);
        }

        /// <summary>Units, opened from its group: Activate change and its note show after a unit change; the click saves (the drive clears SAVE when done) and the program goes on.</summary>
        [Fact]
        public void Units_shows_Activate_change_after_a_unit_change_and_its_click_saves_on_the_drive()
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_Units"));
                Button activate = Find<Button>(view, "ActivateChange_button");
                Label note = Find<Label>(view, "Note_label");
                Assert.False(activate.Visible || note.Visible);
                Find<RadioButton>(view, "U_min_radioButton").PerformClick();
                Assert.Equal("0001", drive.Get(934));
                Assert.True(activate.Visible && note.Visible);
                activate.PerformClick();
                Assert.Equal("00", drive.Get(150));
                Assert.False(activate.Visible || note.Visible);
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// Units: after Activate change (the drive saves, restarts and is read again, a device of its own) the preselected solution,
        /// opened from the tree, shows its value's text, and the program goes on.
        /// </summary>
        [Fact]
        public void After_Activate_change_in_Units_the_views_show_the_value_texts_of_the_drive_read_again()
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                Control units = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_Units"));
                Find<RadioButton>(units, "U_min_radioButton").PerformClick();
                Find<Button>(units, "ActivateChange_button").PerformClick();
                Control view = Open(ViewGroups(BService.Instance.Project.Devices.Single()).Values.Single(g => g.TextId == "CDx_PreselectSolutions"));
                for (DateTime end = DateTime.Now.AddSeconds(2); DateTime.Now < end; ) Application.DoEvents();
                Assert.StartsWith("OFF(0)", Find<SubParaValueDescriptionLabel>(view).Single(l => l.IdPara == "151").Label.Text);
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>The digital inputs (Device summary > IO > Digital inputs): each input's box lists the input functions by name.</summary>
        [Fact]
        public void The_digital_inputs_list_the_input_functions_by_name()
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDB2000_DigitalInputs"));
                Assert.All(new[] { 1, 2, 3, 4 }, i => Assert.Equal("STR", Find<SubParaComboBox>(view, "subParaComboBox" + i).ComboBox.Items[1]));
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        /// <summary>The V/f characteristic, opened from its group (twice): each box shows its own VFSEL value and opening writes nothing.</summary>
        [Fact]
        public void The_VF_characteristic_shows_each_VFSEL_value_and_opening_it_writes_nothing()
        {
            var messages = new List<string>();
            MessageCollectionAddHandler noted = m => messages.Add(m.Description);
            List<string> shown = OnDrive(drive => drive.Set(919, 1, "0001"), (drive, device, errors) =>
            {
                BService.Instance.MessageCollection.MessageAdded += noted;
                try
                {
                    for (int i = 0; i < 2; i++)
                    {
                        Control view = Open(ViewGroups(device).Values.Single(g => g.TextId == "CDx_Control_VfCharacteristics"));
                        Assert.Equal(new[] { "0000", "0001" }, new[] { drive.Get(919, 0), drive.Get(919, 1) });
                        Assert.False(Find<CheckBox>(view, "CDS1BasicValue_checkBox").Checked);
                        Assert.True(Find<CheckBox>(view, "CDS2BasicValue_checkBox").Checked);
                        foreach (IRegister register in ((IRegisterService)BService.Instance).RegisterHandler.Registers.ToArray()) register.Close();
                    }
                }
                finally { BService.Instance.MessageCollection.MessageAdded -= noted; }
                Assert.True(!messages.Any(m => m.Contains("Object reference")), string.Join("\n", messages.Where(m => m.Contains("Object reference"))));
                Assert.Empty(errors);
            });
            Assert.Empty(shown);
        }

        [Fact]
        public void A_drive_fault_shows_the_device_error_dialog_with_no_error_box()
        {
            var dialogs = new List<string>();
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                // the actual error (ERR1): error 1 (overcurrent); the fault bit (3) of the status word (BSTAT)
                drive.Set(95, "00000001");
                drive.SetUInt16(410, 8);
                for (DateTime end = DateTime.Now.AddSeconds(30); dialogs.Count == 0 && DateTime.Now < end; ) Application.DoEvents();
                Assert.Equal(new[] { "overcurrent | overcurrent" }, dialogs);
                Assert.Empty(errors);
            }, f =>
            {
                if (!(f is DeviceErrorDialog)) return false;
                if (f.DialogResult == DialogResult.None)
                    dialogs.Add(Find<Label>(f, "Error_label").Text + " | " + Find<Label>(f, "Cause_label").Text);
                f.DialogResult = DialogResult.Cancel;
                return true;
            });
            Assert.Empty(shown);
        }

        /// <summary>The drive's scope trigger written to a project file and read back from it lists the drive's trigger parameters.</summary>
        [Fact]
        public void The_scope_trigger_read_back_from_a_project_file_lists_its_parameters()
        {
            List<string> shown = OnDrive(null, (drive, device, errors) =>
            {
                ADmObject scope = (ADmObject)(device as IDmObject).SearchFirst<IDigitalScope>();
                ADmObject trigger = (ADmObject)((IDigitalScope)scope).Trigger;
                var file = new StringWriter();
                using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(file)) trigger.SerializeInnerObject(w);
                IDsTrigger read = (IDsTrigger)ADmObject.Deserialize(System.Xml.XmlReader.Create(new StringReader(file.ToString())), trigger.GetType(), scope, trigger.GetType().Assembly);
                var list = new List<string>();
                read.GetTriggerParameterList(ref list);
                Assert.Equal(4, list.Count);
            });
            Assert.Empty(shown);
        }

        /// <summary>The trigger mode (DSTM, 65) read while the drive refuses that read once: the read fails and the drive keeps its mode (read again).</summary>
        [Fact]
        public void A_failed_read_of_the_trigger_mode_leaves_the_drives_mode()
        {
            List<string> shown = OnDrive(drive => drive.SetUInt16(65, 2), (drive, device, errors) =>
            {
                IDsTrigger trigger = ((device as IDmObject).SearchFirst<IDigitalScope>()).Trigger;
                Assert.Equal(DsTriggerModes.rising, trigger.Mode);
                int refused = 0;
                drive.Reading += id => { if (id == 65) drive.Set(65, refused++ == 0 ? null : "0002"); };
                Assert.ThrowsAny<Exception>(() => trigger.Mode);
                Assert.Equal(DsTriggerModes.rising, trigger.Mode);
            });
            Assert.Empty(shown);
        }

        /// <summary>
        /// The drive's Digital Scope opened from the tree, its time since power on (TSYS, 32 bits) on channel 0 and its status
        /// (STAT) on channel 1, Start on the Control tab: the record read when the drive's scope is done opens in a plot container.
        /// </summary>
        [Fact]
        public void The_scope_window_records_the_drives_time_and_status_into_a_plot()
        {
            var settings = form.settings;
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory, records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            try
            {
                List<string> shown = OnDrive(null, (drive, device, errors) =>
                {
                    IDigitalScope scope = (device as IDmObject).SearchFirst<IDigitalScope>();
                    tree.DoubleClick(scope);
                    foreach (var channel in new[] { "TSYS", "STAT" }.Select((name, i) => new { name, i }))
                    {
                        scope.Channels[channel.i].Signal = scope.Signals.Array.Single(s => s.Name == channel.name);
                        scope.Channels[channel.i].On = true;
                    }
                    ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                    ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                    MainUser.Field<Button>(control, "Start_button").PerformClick();
                    PlotContainer plot = null;
                    for (int i = 0; i < 100 && plot == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault();
                    }
                    Assert.NotNull(plot);
                    int index = 0;
                    Channel_type[] channels = plot.GetActualPlotAppli(ref index).Record.Channels;
                    double[] time = channels.Single(c => c.Signal.Name == "TSYS").Sample.Select(s => s.Value).ToArray();
                    Assert.Equal(4096 / 6, time.Length);
                    Assert.True(time.Last() - time.First() > 0.5 && time.Zip(time.Skip(1), (a, b) => b >= a).All(up => up), string.Join(" ", time.Take(10)));
                    Assert.All(channels.Single(c => c.Signal.Name == "STAT").Sample, s => Assert.Equal(3, s.Value));
                });
                Assert.Empty(shown);
            }
            finally
            {
                settings.Dir_DocumentsScope_UseDefault = useDefault;
                settings.Dir_DocumentsScope_Directory = dir;
                Directory.Delete(records, true);
            }
        }
    }
}
