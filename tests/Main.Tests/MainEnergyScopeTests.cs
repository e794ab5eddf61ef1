using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5;
using Xunit;

namespace Main.Tests
{
    /// <summary>The digital scope of the smart-energy drive added online in the main window (the drive stand-in records its own signals).</summary>
    public class MainEnergyScopeTests : IClassFixture<MainFormFixture>
    {
        /// <summary>
        /// Comes from the class fixture, so project state and settings carry over from one test to
        /// the next unless each test gives them back.
        /// </summary>
        private readonly Form1 form;
        private readonly MainDeviceTests tree;

        public MainEnergyScopeTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            // Built on the same fixture only to reuse its tree double-click on the shared form.
            tree = new MainDeviceTests(fixture);
        }

        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(MainEnergyScopeTests).Assembly.CodeBase).LocalPath);
            // Reads "key=value" lines from device.settings beside the test assembly and takes the
            // first match. For example, "UdpPort=5000" with key length 7 yields Substring(8),
            // which is "5000". A missing key makes First throw.
            return File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "=")).Substring(key.Length + 1);
        }

        private void Call(string name, params object[] args)
        {
            // Picks the first non-public instance method of Form1 with this name and argument
            // count, so overloads with the same count are not told apart. Exceptions from the
            // method arrive wrapped in TargetInvocationException.
            typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// The SE drive added as the user adds it ("Add device", "UDP SmartEnergy devices" at the drive's address), its scope
        /// set to a rising-edge trigger on the sine for 0.2 s, the sine (channel 0) and the counter (channel 1) picked on the
        /// Channels tab of the scope window that the tree opens, through each channel's button and signal dialog, the counter's
        /// check box clicked off and on, Start on the Control tab: the record read when the scope is ready opens in a plot container, no error shown.
        /// </summary>
        [Fact]
        public void The_smart_energy_scope_window_records_sine_and_counter_into_a_plot()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string plugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainEnergyScopeTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "..", "..",
                "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");
            if (!service.PlugInManager.IsSupported(30001u))
                Assert.True(service.PlugInManager.Add(new APlugInDefinition(Path.Combine(plugIn, "DriveServiceTool.package.xml"))));
            var settings = form.settings;
            // The two scope-directory settings are saved here and written back in the finally
            // block.
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory;
            // Only the records folder is created here; root is the project folder that
            // CreateProject is given, so it may not exist at cleanup.
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), root = records + ".project";
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            string address = Setting("DeviceAddress");
            int port = int.Parse(Setting("UdpPort"));
            // Takes the first communication manager for the SmartEnergy family; First throws if
            // the plug-in supplied none.
            IComManager manager = service.DeviceManager.Factory_ComMan.First(m => m.SupportedDeviceFamilyName == "SmartEnergy devices");
            using (new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(Setting("TcpPort")), port, 30001u, "PV master"))
            {
                try
                {
                    PlotAppli record = null;
                    // Returns the type names of the dialogs shown, in order; the second lambda
                    // answers a dialog by returning true.
                    var shown = MainUser.Run(() =>
                    {
                        Call("CreateProject", true, "Line", "", root, true);
                        (service.Project as IADmObject).Add(manager as IDmObject);
                        manager.GetType().GetProperty("UDP_SERVER_PORT").SetValue(manager, port);
                        manager.Online = true;
                        // Opens Form_SelectNetwork, which the dialog lambda fills with the
                        // manager's interface and the drive address.
                        Call("AddDeviceOnline");

                        // The scope exists under the manager only after the drive has been added
                        // online.
                        IDigitalScope scope = (manager as IDmObject).SearchFirst<IDigitalScope>();
                        scope.Trigger.Signal = scope.Signals.Array.Single(s => s.Name == "Sine");
                        scope.Trigger.Mode = DsTriggerModes.RisingEdge;
                        // The 200 samples asserted below over 0.2 s come to one sample per
                        // millisecond.
                        scope.Time.RecordingTime = 0.2;

                        tree.DoubleClick(scope);
                        // Single throws if more than one scope window is open.
                        ChannelsView channels = MainDeviceTests.AllControls(form).OfType<ChannelsView>().Single();
                        ((TabControl)channels.Parent.Parent).SelectedTab = (TabPage)channels.Parent;
                        // Each channel's button opens the signal dialog (answered below); its check box switches the channel.
                        foreach (ChannelView row in channels.ChannelViews.Take(2)) MainUser.Field<Button>(row, "ChannelButton").PerformClick();
                        // Waits up to 50 × 100 ms, pumping messages, until the dialog's choice
                        // reaches the counter row's check box.
                        CheckBox counterOn = channels.ChannelViews[1].c0_active_checkBox;
                        for (int i = 0; i < 50 && !(counterOn.Text == "Counter" && counterOn.Checked); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                        foreach (bool on in new[] { false, true })
                        {
                            // CheckBox has no PerformClick, so OnClick is invoked directly; with
                            // automatic checking each call toggles the box, first off and then
                            // back on.
                            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(counterOn, new object[] { EventArgs.Empty });
                            Assert.Equal(on, scope.Channels[1].On);
                        }
                        // An off channel maps to null, so this checks both that the channels are
                        // on and that their signals are right.
                        Assert.Equal(new[] { "Sine", "Counter" }, scope.Channels.Take(2).Select(c => c.On ? c.Signal.Name : null));
                        ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                        ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                        MainUser.Field<Button>(control, "Start_button").PerformClick();
                        PlotContainer plot = null;
                        // Polls up to 100 × 100 ms for the plot container that the record read at
                        // scope-ready opens in.
                        for (int i = 0; i < 100 && plot == null; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                            plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault();
                        }
                        Assert.NotNull(plot);
                        int index = 0;
                        record = plot.GetActualPlotAppli(ref index);
                    }, f =>
                    {
                        // Channel 0's dialog picks the sine and any other channel's picks the
                        // counter, in the order the buttons were clicked.
                        if (f is SignalDialog dialog)
                        {
                            ListBox list = MainUser.Field<ListBox>(dialog, "Signals_listBox");
                            list.SelectedItem = list.Items.Cast<ISignal>().Single(s => s.Name == (dialog.ChannelIndex == 0 ? "Sine" : "Counter"));
                            dialog.AcceptButton.PerformClick();
                            return true;
                        }
                        // Returning false leaves any other dialog unanswered; it still appears in
                        // the shown list.
                        if (!(f is Form_SelectNetwork)) return false;
                        // The combo item text is the interface name, a space, then the family
                        // name.
                        f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                        f.Controls.OfType<TextBox>().Single().Text = address;
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    // An error box would add a name to this list, so exact equality also proves
                    // that none was shown.
                    Assert.Equal(new[] { "Form_SelectNetwork", "SignalDialog", "SignalDialog" }, shown);
                    Channel_type sineRecord = record.Record.Channels.Single(c => c.Signal.Name == "Sine");
                    Assert.Equal(200, sineRecord.Sample.Length);
                    // The sine must swing to at least ±990 within the record.
                    Assert.True(sineRecord.Sample.Min(s => s.Value) <= -990 && sineRecord.Sample.Max(s => s.Value) >= 990);
                    Assert.True(record.Record.Channels.Single(c => c.Signal.Name == "Counter").Sample.All(s => s.Value >= 0));
                }
                finally
                {
                    // Runs even when an assertion fails: the project is closed before the settings
                    // are restored and the folders are deleted.
                    form.CloseProject();
                    settings.Dir_DocumentsScope_UseDefault = useDefault;
                    settings.Dir_DocumentsScope_Directory = dir;
                    // The existence check covers a project folder that CreateProject never made.
                    foreach (string d in new[] { records, root }) if (Directory.Exists(d)) Directory.Delete(d, true);
                }
            }
        }

        /// <summary>
        /// The SE drive's scope window opened from the tree (the sine on channel 0), Start on its Control tab twice: each
        /// Start records, and the second record joins the open plot container, selected there.
        /// </summary>
        [Fact]
        public void A_second_start_on_the_smart_energy_scope_window_shows_its_record_in_the_open_plot_container()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string plugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainEnergyScopeTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "..", "..",
                "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool");
            if (!service.PlugInManager.IsSupported(30001u))
                Assert.True(service.PlugInManager.Add(new APlugInDefinition(Path.Combine(plugIn, "DriveServiceTool.package.xml"))));
            var settings = form.settings;
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory;
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), root = records + ".project";
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            string address = Setting("DeviceAddress");
            int port = int.Parse(Setting("UdpPort"));
            IComManager manager = service.DeviceManager.Factory_ComMan.First(m => m.SupportedDeviceFamilyName == "SmartEnergy devices");
            using (new BelsabexDeviceStandIn(IPAddress.Parse(address), int.Parse(Setting("TcpPort")), port, 30001u, "PV master"))
            {
                try
                {
                    ToolStripComboBox list = null;
                    MainUser.Run(() =>
                    {
                        Call("CreateProject", true, "Line", "", root, true);
                        (service.Project as IADmObject).Add(manager as IDmObject);
                        manager.GetType().GetProperty("UDP_SERVER_PORT").SetValue(manager, port);
                        manager.Online = true;
                        Call("AddDeviceOnline");
                        IDigitalScope scope = (manager as IDmObject).SearchFirst<IDigitalScope>();
                        // Channel 0 is set on the scope object directly and no trigger is set, so
                        // the only dialog met is the network selection.
                        scope.Channels[0].Signal = scope.Signals.Array.Single(s => s.Name == "Sine");
                        scope.Channels[0].On = true;
                        scope.Time.RecordingTime = 0.2;
                        for (int start = 1; start <= 2; start++)
                        {
                            // The scope window (behind the plot container after the first record) is brought to the front.
                            tree.DoubleClick(scope);
                            ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                            ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                            MainUser.Field<Button>(control, "Start_button").PerformClick();
                            // Waits up to 10 s per start until the container's record selector
                            // lists as many records as starts so far: 1, then 2.
                            for (int i = 0; i < 100 && (list == null || list.Items.Count < start); i++)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(100);
                                PlotContainer plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault();
                                // The selector is re-read on every poll from the first plot
                                // container found.
                                if (plot != null) list = MainUser.Field<ToolStripComboBox>(plot, "PlotAppliSelectBox");
                            }
                        }
                    }, f =>
                    {
                        if (!(f is Form_SelectNetwork)) return false;
                        f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                        f.Controls.OfType<TextBox>().Single().Text = address;
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    // Each Start saves one record file into the redirected folder, so two starts
                    // must leave two files.
                    Assert.Equal(2, Directory.GetFiles(records, "*.dmdsr").Length);
                    Assert.Equal(2, list.Items.Count);
                    // Index 1 is the second record, so the newest record is the one selected.
                    Assert.Equal(1, list.SelectedIndex);
                }
                finally
                {
                    form.CloseProject();
                    settings.Dir_DocumentsScope_UseDefault = useDefault;
                    settings.Dir_DocumentsScope_Directory = dir;
                    foreach (string d in new[] { records, root }) if (Directory.Exists(d)) Directory.Delete(d, true);
                }
            }
        }
    }
}
