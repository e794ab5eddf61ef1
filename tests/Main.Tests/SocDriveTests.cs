/*
 * Tests the SOC drive in the main window end to end against a BelsabexDeviceStandIn that serves
 * the drive's parameters. SocFormFixture creates and shows one main window per test class, removes
 * the plug-in's dialog cache file and registers the plug-in when needed. Its CloseModalForms timer
 * cancels and records every modal dialog a test does not claim. OnTheDrive builds a fresh project
 * for each call, adds the drive online through a channel opened at the configured port, clears the
 * drive's cached description, hands the device and its view set to the job and then closes
 * everything. Open double-clicks a tree node, Groups walks the view groups, and Wait pumps
 * messages until a condition holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BelsabexDevice;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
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
    /// The main window, shown, with the plug-in beside the program registered with its views; the plug-in's dialog
    /// cache of an earlier start is dropped first, so that its views are registered as this build has them.
    /// </summary>
    public class SocFormFixture : IDisposable
    {
        /// <summary>
        /// The single main window for every test of the class, disposed together with the fixture.
        /// </summary>
        public readonly Form1 Form;
        /// <summary>
        /// The package file is found by climbing five folders up from the test assembly's location
        /// into the service's debug output.
        /// </summary>
        public static readonly string PlugIn = Path.Combine(Path.GetDirectoryName(new Uri(typeof(SocFormFixture).Assembly.CodeBase).LocalPath),
            "..", "..", "..", "..", "..", "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in",
            "DriveServiceTool", "DriveServiceTool.package.xml");

        public SocFormFixture()
        {
            APlugInDefinition plugIn = new APlugInDefinition(PlugIn);
            // Deleting the cached dialog file for this plug-in id and version makes the plug-in
            // register its views afresh; File.Delete ignores a missing file.
            File.Delete(Path.Combine(APlugInManager.StaticDefaultRepositoryDirectory.FullName, "DialogCache", plugIn.Pguid + "_" + plugIn.SWversionString + ".xml"));
            Form = new Form1(new string[0]);
            MainFormFixture.Init(Form);
            // The private firstRun flag is cleared through reflection before the window is shown.
            typeof(Form1).GetField("firstRun", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, false);
            Form.Show();
            // The plug-in is added only when the type id is not yet supported. A dialog-closing
            // timer runs during the add; its notes list is discarded, and the timer is disposed
            // once Add returns.
            if (!BService.Instance.PlugInManager.IsSupported(SocDriveTests.TypeId))
                using (Timer user = CloseModalForms(new List<string>()))
                    Assert.True(BService.Instance.PlugInManager.Add(plugIn));
        }

        /// <summary>A user closing each dialog that opens (an error shown, noted with its texts) that answer (once a dialog) does not take.</summary>
        public static Timer CloseModalForms(List<string> shown, Func<Form, bool> answer = null)
        {
            // A Windows Forms timer ticks on the UI thread, so it fires only while that thread
            // pumps messages, for example inside a modal dialog's loop or in Wait.
            Timer user = new Timer { Interval = 100 };
            var answered = new HashSet<Form>();
            user.Tick += (s, e) =>
            {
                // The network, assistant and offline-add dialogs are left to the tests' own
                // handlers. ToArray takes a snapshot because setting DialogResult closes forms and
                // would change Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Form_SelectNetwork) && !(f is Assi) && !(f is Form_AddDeviceOffline) && !answered.Contains(f)).ToArray())
                {
                    // A window the answer takes is remembered and never touched again. A window
                    // the answer declines is recorded and cancelled in the same tick.
                    if (answer != null && answer(f)) { answered.Add(f); continue; }
                    // The note is the type name followed by every non-empty child text, joined by
                    // " | ", for example "SomeDialog: Some text | OK".
                    shown.Add(f.GetType().Name + ": " + string.Join(" | ", ParaView.ChildControls(f).Select(c => c.Text).Where(t => t != "")));
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            user.Start();
            // Returned already running; the caller disposes it to stop it.
            return user;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// The SOC drive in the main window: the drive stand-in started as a ServoOne CM (device type 20100; or a ServoOne CMX,
    /// 20150) at the address and port of device.settings, added online as the user adds it ("TCP_IP ServoOne" and the drive's
    /// address in the "Add device" dialog); its views are the groups of its parameter view file, each opened by a double-click
    /// in the project tree.
    /// </summary>
    public class SocDriveTests : IClassFixture<SocFormFixture>
    {
        /// <summary>
        /// The device type started by default, which SocFormFixture also checks to decide whether
        /// the plug-in must be added.
        /// </summary>
        public const uint TypeId = 20100;
        private readonly Form1 form;
        /// <summary>
        /// Every dialog that the closing timer cancelled during the current test, with its texts;
        /// the tests assert that it is empty.
        /// </summary>
        internal readonly List<string> shown = new List<string>();

        public SocDriveTests(SocFormFixture fixture)
        {
            form = fixture.Form;
        }

        /// <summary>
        /// Reads device.settings next to the test assembly and returns the first line starting with
        /// the key and "=", minus that prefix. For key TcpPort and the line "TcpPort=x" the result
        /// is "x"; First throws when no line matches.
        /// </summary>
        private static string Setting(string key)
        {
            string dir = Path.GetDirectoryName(new Uri(typeof(SocDriveTests).Assembly.CodeBase).LocalPath);
            string line = File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "="));
            return line.Substring(key.Length + 1);
        }

        /// <summary>
        /// A non-public Form1 field of this name takes precedence: its value is returned and args
        /// are ignored. Otherwise the first non-public instance method with that name and as many
        /// parameters as args is invoked, and First throws when neither exists.
        /// </summary>
        private object Member(string name, params object[] args)
        {
            FieldInfo f = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return f.GetValue(form);
            return typeof(Form1).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// Pumps the message loop every 20 ms until done returns true or the time runs out, and
        /// does not fail on a timeout, so callers assert afterwards. Wait(() =&gt; false, n) simply
        /// pumps messages for n seconds.
        /// </summary>
        private static void Wait(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Starts the drive stand-in (as the device type given), adds it online to a new project and runs the job on its
        /// device (the view set of its parameter view file), the dialogs that open closed (and noted in shown) as the user would.
        /// </summary>
        internal void OnTheDrive(Action<BelsabexDeviceStandIn, IParaDevice, IParaSet> job, uint typeId = TypeId, string viewSet = "ServoOne CM", Func<Form, bool> answer = null)
        {
            // The project root is a fresh temporary folder, deleted in the finally block.
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string address = Setting("OnlineAgainAddress");
            int port = int.Parse(Setting("TcpPort"));
            // The drive and the closing timer live for the whole call, so every dialog the job
            // raises is handled and the drive keeps serving until the project is closed.
            using (BelsabexDeviceStandIn drive = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), typeId, "SOCM-1.xx06"))
            using (Timer user = SocFormFixture.CloseModalForms(shown, answer))
            {
                StandInSocViews.Describe(drive);
                // The TCP com manager for the drive's family; First throws when the service has
                // none.
                IComManager manager = service.DeviceManager.Factory_TCPComMan.First(m => m.SupportedDeviceFamilyName == "ServoOne");
                // A second tick handler answers the network selection dialog, which
                // CloseModalForms leaves alone, with the manager's hardware and family text and
                // the drive's address.
                user.Tick += (s, e) =>
                {
                    foreach (Form_SelectNetwork f in Application.OpenForms.OfType<Form_SelectNetwork>().Where(f => f.Modal).ToArray())
                    {
                        f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                        f.Controls.OfType<TextBox>().Single().Text = address;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                try
                {
                    // Creates the project in root through Form1's non-public method before the
                    // interface is added to it.
                    Member("CreateProject", true, "Line", "", root, true);
                    // The project's interface with the drive's channel open at the configured port (the interface's own Open
                    // reaches only the drives' fixed port): the dialog's address finds it. The tool's cache of the drive's
                    // description (from an earlier drive of this signature) is dropped: the drive's own is read.
                    (service.Project as IADmObject).Add(manager as IDmObject);
                    manager.Online = true;
                    // The test opens the TCP connection itself, and the channel takes over its
                    // stream and client.
                    TcpClient client = new TcpClient(address, port);
                    ICom com = service.DeviceManager.CreateIpChannelInstance(typeId, address, port, client.GetStream(), client, true);
                    (manager as IADmObject).Add(com as IDmObject);
                    // The signature is built from the identification the channel read online. Both
                    // this signature and its implicit form are removed, so neither cache entry can
                    // be reused.
                    ICachedDeviceTypeSignature signature = new ADeviceCacheSignature(((ACom)com).DeviceIdentification_Online, null, com);
                    service.DeviceCacheManager.Remove(signature);
                    service.DeviceCacheManager.Remove(signature.ConvertToImplicitSignature());

                    // Runs only after the channel exists; the new device is then searched below
                    // that channel.
                    Member("AddDeviceOnline");
                    IParaDevice device = (com as IDmObject).SearchFirst<IParaDevice>();
                    Assert.NotNull(device);
                    // Single fails unless exactly one parameter set has viewSet as its text id.
                    IParaSet views = device.ParaSets.Single(s => s.TextId == viewSet);
                    job(drive, device, views);
                }
                finally
                {
                    (service as IRegisterService).RegisterHandler.CloseAll();
                    // Closing the windows and the project runs even when the job fails, and the
                    // project folder is deleted only if it was created.
                    form.CloseProject();
                    if (Directory.Exists(root)) Directory.Delete(root, true);
                }
            }
        }

        /// <summary>Double-clicks the group in the project tree and returns what opened: its document or form.</summary>
        internal object Open(IDmObject group)
        {
            // Selects the group's node so that the tree's double-click handler, called directly
            // through Member with null event arguments, acts on it.
            DmTreeView tree = (DmTreeView)Member("dmTreeView_Project");
            tree.treeView1.SelectedNode = tree.SearchNodeOf(group);
            Assert.NotNull(tree.treeView1.SelectedNode);
            IRegisterHandler registers = ((IRegisterService)BService.Instance).RegisterHandler;
            // A snapshot of register documents and open forms taken before the double-click. The
            // first object present afterwards that was not there before is what opened, or null
            // when nothing opened.
            object[] before = registers.Registers.Select(r => r.Document).Concat(Application.OpenForms.Cast<object>()).ToArray();
            Member("treeView1_DoubleClick", tree.treeView1, null);
            object opened = registers.Registers.Select(r => r.Document).Concat(Application.OpenForms.Cast<object>()).Except(before).FirstOrDefault();
            // One second of message pumping lets the opened view fill in before the caller reads
            // it.
            Wait(() => false, 1);
            return opened;
        }

        /// <summary>
        /// Walks depth first in pre-order, yielding each group before its subgroups. Children that
        /// are not groups are skipped together with everything below them.
        /// </summary>
        private static IEnumerable<IDmObject> Groups(IDmObject o)
        {
            foreach (IDmObject c in o.Childs)
                if (c is IParaGroup)
                {
                    yield return c;
                    foreach (IDmObject d in Groups(c)) yield return d;
                }
        }

        [Fact]
        public void The_SOC_drive_is_added_online_with_no_error_box_and_its_parameters_hold_the_drives_values()
        {
            // Checks the online flag, the device type, parameter 5 of the first set, and the value
            // 3000 of parameter 3051 sub 1 in the view set.
            OnTheDrive((drive, device, views) =>
            {
                Assert.True(device.Online);
                Assert.Equal(TypeId, device.DeviceIdentification.DeviceID);
                Assert.Equal("ServoOne", device.ParaSets[0].Parameter(5)[0].AsString);
                Assert.Equal(3000, views.Parameter(3051)[1].AsInt);
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void The_SOC_drive_added_online_is_added_offline_from_the_device_cache_in_a_new_project_with_its_groups()
        {
            OnTheDrive((drive, online, views) =>
            {
                ServiceEnv service = (ServiceEnv)BService.Instance;
                // The cache entry's position is read while the project is still open and later
                // chosen in the offline dialog's list, so the test relies on that list showing the
                // entries in the same order.
                int entry = service.DeviceCacheManager.EntryList.ToList().FindIndex(s => s.DeviceTypeID == TypeId && s.ComHardware == InterfaceType.TCP);
                form.CloseProject();
                string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                // This timer handles Form_AddDeviceOffline, which CloseModalForms skips;
                // OnTheDrive's timer keeps cancelling any other dialog.
                using (Timer user = new Timer { Interval = 100 })
                {
                    // Project > Add device in a new offline project: the user chooses the drive's entry of the device cache, OK.
                    user.Tick += (s, e) =>
                    {
                        foreach (Form_AddDeviceOffline f in Application.OpenForms.OfType<Form_AddDeviceOffline>().ToArray())
                        {
                            f.Controls.OfType<ListBox>().Single().SelectedIndex = entry;
                            f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                        }
                    };
                    user.Start();
                    try
                    {
                        // A new offline project, then the menu's Add device handler called
                        // directly.
                        Member("CreateProject", false, "Offline", "", root, true);
                        Member("AddDevice_toolStripMenuItem_Click", null, EventArgs.Empty);
                        Assert.True(shown.Count == 0, string.Join("\n", shown));
                        IParaDevice device = service.Project.Devices.Single();
                        Assert.False(device.Online);
                        Assert.Equal(TypeId, device.DeviceIdentification.DeviceID);
                        // its group of the speed limits opens with the value the cache holds
                        IDmObject speedLimits = Groups(device.ParaSets.Single(p => p.TextId == "ServoOne CM")).Single(g => ((IGraficUserInterface)g).DialogGuid == "afe560d5-10d8-4156-b3c7-a40673289866");
                        // Waits up to 20 s for the tree to show a node for the group, because Open
                        // needs one.
                        Wait(() => ((DmTreeView)Member("dmTreeView_Project")).SearchNodeOf(speedLimits) != null);
                        SubParaFullTextBox box = ParaView.ChildControls((Control)Open(speedLimits)).OfType<SubParaFullTextBox>().First(b => b.IdPara == "3051" && b.IdSubPara == "1");
                        Assert.Equal("3000", box.BasicControl.Text);
                        Assert.Empty(shown);
                    }
                    finally
                    {
                        // This block closes the offline project, and OnTheDrive's finally then
                        // closes whatever project remains.
                        user.Stop();
                        (service as IRegisterService).RegisterHandler.CloseAll();
                        form.CloseProject();
                        if (Directory.Exists(root)) Directory.Delete(root, true);
                    }
                }
            });
        }

        [Fact]
        public void Each_SOC_view_is_listed_and_opens_from_the_tree_and_an_edited_limit_is_written_back()
        {
            OnTheDrive((drive, device, views) =>
            {
                // A group for each registered view of 063, 064 and 089 for this drive (the DR361 ones are the 20150's).
                IDmObject[] groups = Groups(views).Where(g => !string.IsNullOrEmpty(((IGraficUserInterface)g).DialogGuid)).ToArray();
                // The first plug-in definition for this type supplies the dialog manager, whose
                // entries list the registered views.
                ADialogManager dialogs = (ADialogManager)BService.Instance.PlugInManager.GetPluginDefinitions(TypeId)[0].DialogManager;
                // The views whose type name lies in the SOC namespace, minus the SOCMX_ ones.
                IEnumerable<Guid> socViews = dialogs.Entrys
                    .Where(d => d.FullTypeName.StartsWith("Vendor.DriveServiceTool.SOC.") && !d.FullTypeName.Contains(".SOCMX_")).Select(d => d.Guid);
                // Every such view must have a group. Extra groups pass, because the check only
                // runs in this direction.
                Assert.Empty(socViews.Except(groups.Select(g => new Guid(((IGraficUserInterface)g).DialogGuid))));
                foreach (IDmObject group in groups)
                {
                    object view = Open(group);
                    // The opened object's type must be the one registered for the group's guid,
                    // and the message names the group and what opened.
                    Assert.True(view != null && dialogs.GetType(new Guid(((IGraficUserInterface)group).DialogGuid)) == view.GetType(), group.TextId + " opened " + view);
                    // The form and all register windows are closed so that each view opens alone;
                    // shown is checked after each view so the message names the group that failed.
                    if (view is Form) ((Form)view).Close();
                    ((IRegisterService)BService.Instance).RegisterHandler.CloseAll();
                    Assert.True(shown.Count == 0, group.TextId + ": " + string.Join("\n", shown));
                }

                IDmObject speedLimits = groups.Single(g => ((IGraficUserInterface)g).DialogGuid == "afe560d5-10d8-4156-b3c7-a40673289866");
                Control limits = (Control)Open(speedLimits);
                SubParaFullTextBox box = ParaView.ChildControls(limits).OfType<SubParaFullTextBox>().First(b => b.IdPara == "3051" && b.IdSubPara == "1");
                // Waits up to 20 s for the drive's value 3000 to show before the box is edited.
                Wait(() => box.BasicControl.Text == "3000");
                Assert.Equal("3000", box.BasicControl.Text);
                box.BasicControl.Text = "2500";
                // FlushValue sends the typed 2500, and the wait then polls the drive until it
                // holds that value.
                box.FlushValue();
                Wait(() => BitConverter.ToUInt32(drive.Get(3051, 1), 0) == 2500);
                Assert.Equal(2500u, BitConverter.ToUInt32(drive.Get(3051, 1), 0));
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void A_box_of_one_of_a_parameters_values_names_the_parameter_and_the_values_index()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject speedLimits = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "afe560d5-10d8-4156-b3c7-a40673289866");
                SubParaFullTextBox box = ParaView.ChildControls((Control)Open(speedLimits)).OfType<SubParaFullTextBox>().First(b => b.IdPara == "3051" && b.IdSubPara == "1");
                // The label shows the parameter number with the value's index in brackets.
                Assert.Equal("P3051[1]", box.NameLabel.Text);
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void Each_box_of_the_axis_error_reactions_stands_on_the_row_of_its_errors_label()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject reactions = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "9f2256bf-8d6b-4f17-845c-d93597eeafa7");
                Control[] controls = ParaView.ChildControls((Control)Open(reactions)).ToArray();
                foreach (SubParaComboBox box in controls.OfType<SubParaComboBox>())
                {
                    // Single requires exactly one introduction label for each sub-index.
                    SubParaIntroductionLabel label = controls.OfType<SubParaIntroductionLabel>().Single(l => l.IdSubPara == box.IdSubPara);
                    // The label's vertical middle: Top 40 and Height 13 give row 46, since 13 / 2
                    // is 6 in integer division. A box spanning 36 to 57 whose left edge is at or
                    // past the label's right edge passes.
                    int row = label.Top + label.Height / 2;
                    Assert.True(box.Top <= row && row < box.Bottom && label.Right <= box.Left, "P2153[" + box.IdSubPara + "]: box at " + box.Location + ", label at " + label.Location);
                }
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void Start_calculate_cos_phi_warns_what_may_change()
        {
            string warning = null;
            ToolStripComboBox level = MainUser.Field<ToolStripComboBox>(form, "UserLevel_toolStripComboBox");
            int before = level.SelectedIndex;
            OnTheDrive((drive, device, views) =>
            {
                // The level is raised inside the job and restored in finally even if the click
                // throws, and the assertions run only after it is restored.
                level.SelectedIndex = (int)UserLevels.LocalAdministrator;
                try
                {
                    IDmObject motor = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "9f9dd1e5-e0fb-4674-b70e-98a271bb63c3");
                    ParaView.ChildControls((Control)Open(motor)).OfType<Button>().Single(b => b.Name == "startCalculateCosPhi_button").PerformClick();
                }
                finally { level.SelectedIndex = before; }
                // warning stays null when the dialog never appeared, and the assertion then fails.
                Assert.Contains("motor data and control settings", warning);
                Assert.Empty(shown);
            }, answer: f =>
            {
                // the user reads the warning and cancels
                if (f.GetType().Name != "ParameterMightChangeWarning") return false;
                // The answer copies the warning's rich text before cancelling.
                warning = ParaView.ChildControls(f).OfType<RichTextBox>().Single().Text;
                f.DialogResult = DialogResult.Cancel;
                return true;
            });
        }

        [Fact]
        public void Initialize_of_the_friction_compensation_reports_its_result_and_its_button_comes_back()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject friction = Groups(views).Single(g => string.Equals(((IGraficUserInterface)g).DialogGuid, "06dc5e81-4866-475e-89d9-218e1e386f48", StringComparison.OrdinalIgnoreCase));
                Button initialize = ParaView.ChildControls((Control)Open(friction)).OfType<Button>().Single(b => b.Name == "initialize_button");
                initialize.PerformClick();
                // Disabled as soon as the click returns, and required to be enabled again within
                // 10 s.
                Assert.False(initialize.Enabled);
                Wait(() => initialize.Enabled, 10);
                Assert.True(initialize.Enabled);
                // Exactly one dialog was recorded: the OK/Cancel box carrying the success text.
                Assert.StartsWith("OKCancelDialog: ", Assert.Single(shown));
                Assert.Contains(Vendor.DriveServiceTool.GeneralRessources.Text.ActionSuccessfully, shown[0]);
            });
        }

        /// <summary>
        /// The encoder initialization (homing and backup view) and the electronic nameplate's load, started with the drive's
        /// power off (P 2251 bit 4), keep their button disabled while the drive works (P 2257 at 2, started; the stand-in is
        /// done at once) and bring it back with the drive's result.
        /// </summary>
        [Theory]
        [InlineData("ad8ae6d1-ab58-4d0f-a479-e2397ec23d1f", "encoderInitialization_button")]
        [InlineData("d44a907a-1ea6-45e1-ba20-eb1128622768", "loadElectronicNameplate_button")]
        public void An_encoder_action_keeps_its_button_disabled_until_the_drive_reports_its_result(string view, string button)
        {
            OnTheDrive((drive, device, views) =>
            {
                // 16 is 1 << 4, which sets bit 4 of P 2251 and clears every other bit.
                drive.Set(2251, 0, BitConverter.GetBytes(16u));
                IDmObject group = Groups(views).Single(g => string.Equals(((IGraficUserInterface)g).DialogGuid, view, StringComparison.OrdinalIgnoreCase));
                Button start = ParaView.ChildControls((Control)Open(group)).OfType<Button>().Single(b => b.Name == button);
                // Up to 5 s for the button to become enabled before it is clicked.
                Wait(() => start.Enabled, 5);
                Assert.True(start.Enabled);
                start.PerformClick();
                // With P 2257 at 2 the 3-second wait must end with the button still disabled,
                // since Wait returns at its timeout without failing.
                drive.Set(2257, 0, BitConverter.GetBytes(2u));
                Wait(() => start.Enabled, 3);
                Assert.False(start.Enabled);
                // Clearing P 2257 must bring the button back within 10 s.
                drive.Set(2257, 0, BitConverter.GetBytes(0u));
                Wait(() => start.Enabled, 10);
                Assert.True(start.Enabled);
                Assert.StartsWith("OKCancelDialog: ", Assert.Single(shown));
            });
        }

        [Fact]
        public void The_DS402_norm_assistant_steps_through_its_pages()
        {
            OnTheDrive((drive, device, views) =>
            {
                var pages = new List<Assi>();
                using (Timer user = new Timer { Interval = 200 })
                {
                    // The user goes on through each page of the assistant (the DS402 way) and finishes on its last.
                    user.Tick += (s, e) =>
                    {
                        // The last visible assistant page not yet handled; a page already in pages
                        // is skipped, so each page is stepped once.
                        Assi page = Application.OpenForms.OfType<Assi>().LastOrDefault(f => f.Visible);
                        if (page == null || pages.Contains(page)) return;
                        pages.Add(page);
                        // The DS402 choice is checked on any page that has one.
                        foreach (RadioButton ds402 in page.Controls.Find("STD_402_radioButton", true)) ds402.Checked = true;
                        Button next = (Button)page.Controls.Find("button_Continue", true).Single();
                        // The click is queued with BeginInvoke and runs after this tick returns.
                        // If ClickIfEnabled returns false, the page is removed from pages so a
                        // later tick tries it again.
                        page.BeginInvoke(new Action(() => { if (!MainUser.ClickIfEnabled(next)) pages.Remove(page); }));
                    };
                    IDmObject start = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "316f0adc-0355-4585-9046-79c79f958ea8");
                    // The start group opened from the tree must give the assistant's first page.
                    Assert.Equal("x2NormAssiStart", Open(start)?.GetType().Name);
                    user.Start();
                    // Up to 30 s for four distinct pages to be stepped and no assistant page to
                    // remain visible.
                    Wait(() => pages.Count == 4 && !Application.OpenForms.OfType<Assi>().Any(f => f.Visible), 30);
                }
                Assert.True(shown.Count == 0, string.Join("\n", shown));
                Assert.Equal(new[] { "x2NormAssiStart", "x2NormAssiDS402_0", "x2NormAssiDS402_1", "x2NormAssiDS402_2" },
                    pages.Select(p => p.GetType().Name));
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void A_saved_project_opened_again_opens_the_SOC_drives_speed_limits_view_with_the_saved_values()
        {
            // Set inside the job to the project's path before the menu clicks use the answer.
            string file = null;
            // The user saves nothing more on Close project, stays offline on opening and chooses the saved project in Datei > Oeffnen > Project.
            Func<Form, bool> answer = f =>
            {
                // The saved path is added to the project list and selected, then the dialog is
                // confirmed with OK.
                if (f is SelectProjectDialog)
                {
                    ListBox projects = MainUser.Field<ListBox>(f, "projects");
                    projects.SelectedIndex = projects.Items.Add(file);
                    f.DialogResult = DialogResult.OK;
                }
                else if (f is YesNoCancelDialog || f.Text == Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question) f.DialogResult = DialogResult.No;
                else return false;
                return true;
            };
            OnTheDrive((drive, device, views) =>
            {
                // Read before saving, so the open dialog is given the path the save writes to.
                file = form.ProjectFilePath;
                // Save, close, then open a project through the menu items; the answer declines the
                // questions with No.
                MainUser.Click(MainUser.Item(form, "_SaveProject"), answer);
                MainUser.Click(MainUser.Item(form, "_CloseProject"), answer);
                MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), answer);
                IDmObject speedLimits = Groups(BService.Instance.Project.Devices.Single().ParaSets.Single(s => s.TextId == "ServoOne CM"))
                    .Single(g => ((IGraficUserInterface)g).DialogGuid == "afe560d5-10d8-4156-b3c7-a40673289866");
                // The user double-clicks it once the opened project's desktop is set up (its windows placed).
                Wait(() => false, 3);
                // The value 3000 must come from the reopened project.
                SubParaFullTextBox box = ParaView.ChildControls((Control)Open(speedLimits)).OfType<SubParaFullTextBox>().First(b => b.IdPara == "3051" && b.IdSubPara == "1");
                Assert.Equal("3000", box.BasicControl.Text);
                Assert.Empty(shown);
            }, answer: answer);
        }

        [Fact]
        public void Save_setting_inside_device_saves_the_SOC_drives_setting_with_no_error_box()
        {
            OnTheDrive((drive, device, views) =>
            {
                // The tool bar's Save setting inside device: the drive saves every save group (the current save group All, -1).
                Member("DeviceSave_toolStripButton_Click", null, EventArgs.Empty);
                Assert.Empty(shown);
                // The drive's parameter 30 is read as a signed 32-bit value and must be -1.
                Assert.Equal(-1, BitConverter.ToInt32(drive.Get(30, 0), 0));
                Assert.True(device.Online);
            });
        }

        [Fact]
        public void The_error_memory_lists_the_drives_errors_newest_first()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject memory = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "1f57ec46-4813-4bd1-b8c7-5f09697210bd");
                Control view = (Control)Open(memory);
                C1FlexGrid grid = ParaView.ChildControls(view).OfType<C1FlexGrid>().First();
                // Waits up to 20 s for column 1, row 4 to be filled before the other cells are
                // compared.
                Wait(() => "Overcurrent".Equals(grid.Cols[1][4]));
                Assert.Equal("Overcurrent", grid.Cols[1][4]);
                Assert.Equal("Check the motor cable", grid.Cols[1][5]);
                Assert.Equal("Undervoltage", grid.Cols[2][4]);
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void The_error_memory_scrolls_to_its_last_error_and_last_row()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject memory = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "1f57ec46-4813-4bd1-b8c7-5f09697210bd");
                C1FlexGrid grid = ParaView.ChildControls((Control)Open(memory)).OfType<C1FlexGrid>().First();
                Wait(() => "Undervoltage".Equals(grid.Cols[2][4]));
                // the user scrolls the grid's scroll bars to their ends: the last error's last row shows inside the grid
                ScrollBar[] bars = grid.Controls.OfType<ScrollBar>().Where(b => b.Visible).ToArray();
                // Each visible bar is set to its Maximum.
                foreach (ScrollBar bar in bars) bar.Value = bar.Maximum;
                // The client rectangle minus each visible bar: a vertical bar narrows it and a
                // horizontal bar shortens it.
                Rectangle cells = grid.ClientRectangle;
                foreach (ScrollBar bar in bars)
                    if (bar is VScrollBar) cells.Width -= bar.Width; else cells.Height -= bar.Height;
                // The top-left corner of the last row's last cell must lie inside the remaining
                // area.
                Assert.True(cells.Contains(grid.GetCellRect(grid.Rows.Count - 1, grid.Cols.Count - 1).Location), "the last error's last row is not shown");
                Assert.Empty(shown);
            });
        }

        /// <summary>
        /// The error memory of the one-axis drive enables the buttons of its axis alone; axis 1's "Warning thresholds", whose
        /// group no view file carries, opens nothing, with no error.
        /// </summary>
        [Fact]
        public void The_error_memory_enables_the_buttons_of_the_drives_axes_alone_and_no_click_throws()
        {
            OnTheDrive((drive, device, views) =>
            {
                IDmObject memory = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "1f57ec46-4813-4bd1-b8c7-5f09697210bd");
                Button[] buttons = ParaView.ChildControls((Control)Open(memory)).OfType<Button>().ToArray();
                Func<string, Button> button = name => buttons.Single(b => b.Name == name);
                // Only the first axis's two buttons are enabled; those of axes 2 and 3 are
                // disabled.
                Assert.Equal(new[] { true, true, false, false, false, false },
                    new[] { "errorAxis1_button", "warningThresholds_button1", "errorAxis2_button", "warningThresholds_button2", "errorAxis3_button", "warningThresholds_button3" }
                    .Select(n => button(n).Enabled));
                // ClickIfEnabled must return true for the enabled button. One second of pumping
                // then gives any dialog time to appear before shown is checked.
                Assert.True(MainUser.ClickIfEnabled(button("warningThresholds_button1")));
                Wait(() => false, 1);
                Assert.Empty(shown);
            });
        }

        [Fact]
        public void The_ServoOne_CMX_encoder_selection_shows_the_panel_of_the_encoder_type_chosen()
        {
            OnTheDrive((drive, device, views) =>
            {
                // Runs with device type 20150 and its own view set, passed as OnTheDrive's
                // optional arguments.
                IDmObject selection = Groups(views).Single(g => ((IGraficUserInterface)g).DialogGuid == "6d2cc4c4-f355-4be3-95dd-f9d2d475e43a");
                Control view = (Control)Open(selection);
                SubParaComboBoxCallback channel1Type = ParaView.ChildControls(view).OfType<SubParaComboBoxCallback>().Single(b => b.Name == "subParaComboBoxCallback1");
                // Choosing ENDAT22 as the first channel's type must make an EndatChannel1 control
                // visible.
                channel1Type.ComboBox.SelectedItem = "ENDAT22";
                Assert.Contains(ParaView.ChildControls(view), c => c.GetType().Name == "EndatChannel1" && c.Visible);
                Assert.Empty(shown);
            }, 20150, "ServoOne CMX");
        }

        [Fact]
        public void An_axis_fault_shows_the_device_error_dialog_with_no_error_box()
        {
            OnTheDrive((drive, device, views) =>
            {
                // the axis's actual error (2148): cause, remedy, error 5 at location 1
                drive.Set(2148, 0, System.Text.Encoding.ASCII.GetBytes("Overcurrent in the power stage\0"));
                drive.Set(2148, 1, System.Text.Encoding.ASCII.GetBytes("Check the motor cable\0"));
                drive.Set(2148, 3, BitConverter.GetBytes(1u));
                drive.Set(2148, 2, BitConverter.GetBytes(5u));
                // Up to 30 s for a dialog to be recorded.
                Wait(() => shown.Count > 0, 30);
                Assert.StartsWith("DeviceErrorDialog: ", Assert.Single(shown));
                // Each text is searched for as " text |", because CloseModalForms joins child
                // texts with " | ". Each text must therefore be a whole control text with another
                // text after it, as in "DeviceErrorDialog: Error 5-1 | OK".
                foreach (string text in new[] { "SOCM-1.xx06 (First axis)", "Error 5-1", "Overcurrent in the power stage", "Check the motor cable" })
                    Assert.Contains(" " + text + " |", shown[0]);
            });
        }

        [Fact]
        public void A_window_of_the_SOC_drives_Others_group_comes_back_on_its_own_group_with_Load_layout()
        {
            // While running is true, the answer takes every dialog, so CloseModalForms neither
            // cancels nor records it and MainUser.Click answers the file dialogs. Before and after
            // that, dialogs are cancelled and recorded as usual.
            bool running = false;
            OnTheDrive((drive, device, views) =>
            {
                // Others > Device opened from the tree; the tool bar's Save layout, the window closed, Load layout.
                IDmObject group = views.Childs.Last().Childs.Single(g => g.TextId == "Device");
                Open(group);
                IRegisterHandler registers = ((IRegisterService)BService.Instance).RegisterHandler;
                // The layout's file name inside the general documents folder.
                string layout = Path.Combine(BService.Instance.Directories.DirDocuments_General, "SOC desk");
                running = true;
                try
                {
                    List<string> boxes = MainUser.Click(MainUser.Field<ToolStripItem>(form, "SaveLayout_toolStripButton"), f => MainSettingTests.AnswerFileDialog(f, layout));
                    registers.CloseAll();
                    // The load dialog is given the saved name with ".reguser" appended.
                    boxes.AddRange(MainUser.Click(MainUser.Field<ToolStripItem>(form, "LoadLayout_toolStripSplitButton"), f => MainSettingTests.AnswerFileDialog(f, layout + ".reguser")));
                    // After the load exactly one window is open, and it is linked to the same
                    // group object.
                    Assert.Equal(new[] { group }, registers.Registers.Select(r => (r.Document as IApplication)?.LinkObject).ToArray());
                    Assert.DoesNotContain(boxes, w => w.Contains("ExceptionDialog"));
                }
                finally { running = false; }
            }, answer: f => running);
        }

        [Fact]
        public void Actual_axis_Setting_to_file_saves_the_axis_setting_and_Setting_from_file_loads_it_back()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".DmAxDataSet");
            try
            {
                OnTheDrive((drive, device, views) =>
                {
                    // The drive's bytes before the save, compared again after the load.
                    byte[] limit = drive.Get(3051, 1);
                    // The main menu's actual device > Actual axis > Setting to file, the file named in the Save dialog.
                    MainUser.Click(MainUser.Item(form, "_ActAxis_SettingToFile"), f => true);
                    Assert.True(File.Exists(file), string.Join("\n", shown));
                    // The drive's value changes; Setting from file, the file picked, loads the file's value into the axis.
                    drive.Set(3051, 1, BitConverter.GetBytes(BitConverter.ToInt32(limit, 0) + 1));
                    MainUser.Click(MainUser.Item(form, "_ActAxis_SettingFromFile"), f => true);
                    // After the load the drive must hold the saved bytes again.
                    Assert.Equal(limit, drive.Get(3051, 1));
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                }, answer: f =>
                {
                    // The save or copy window shows what it did: the user closes it.
                    if (f is Vendor.DriveServiceTool.Tools.SaveAxisDataToFile || f is Vendor.DriveServiceTool.Tools.CopyAxisDataFromFile)
                    {
                        // Closed with OK through BeginInvoke, once the answer has returned and
                        // CloseModalForms has marked the window as answered.
                        f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.OK));
                        return true;
                    }
                    // An Open dialog before the file is written is cancelled (its Open would show an error box inside the click).
                    if (!File.Exists(file) && MainDeviceTests.AllControls(f).OfType<Button>().Any(b => b.Text == "Open")) return false;
                    // Every other file dialog is answered with the path.
                    return MainSettingTests.AnswerFileDialog(f, file);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Records the stand-in's sine (trigger on the rising sine at the level given, 0.2 s) with the drive's "Digital
        /// Scope" opened from the project tree: Start on its Control tab, then the clicks given; the record plotted holds the
        /// drive's sine, with no error box and the drive online (the record files go to a folder of their own).
        /// </summary>
        private void RecordSine(double level, Action<ControlView, IDigitalScope> clicks)
        {
            // The scope's folder settings are kept and restored in the finally block, and the
            // records go to a fresh folder that is deleted afterwards.
            var settings = form.settings;
            bool useDefault = settings.Dir_DocumentsScope_UseDefault;
            string dir = settings.Dir_DocumentsScope_Directory;
            string records = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(records);
            settings.Dir_DocumentsScope_UseDefault = false;
            settings.Dir_DocumentsScope_Directory = records;
            try
            {
                OnTheDrive((drive, device, views) =>
                {
                    // The scope found below the device. Its first channel records Sine, and the
                    // trigger watches the same signal on a rising edge at the level given.
                    IDigitalScope scope = (device as IDmObject).SearchFirst<IDigitalScope>();
                    ISignal sine = scope.Signals.Array.Single(s => s.Name == "Sine");
                    scope.Channels[0].Signal = sine;
                    scope.Channels[0].On = true;
                    scope.Trigger.Signal = sine;
                    scope.Trigger.Mode = DsTriggerModes.RisingEdge;
                    scope.Trigger.Level = level;
                    // 0.2 s of recording.
                    scope.Time.RecordingTime = 0.2;
                    Open(scope as IDmObject);
                    // The control view sits on a tab page inside a tab control, and selecting that
                    // page makes it the visible tab before Start is clicked.
                    ControlView control = MainDeviceTests.AllControls(form).OfType<ControlView>().Single();
                    ((TabControl)control.Parent.Parent).SelectedTab = (TabPage)control.Parent;
                    MainUser.Field<Button>(control, "Start_button").PerformClick();
                    clicks(control, scope);
                    PlotContainer plot = null;
                    // Polls for up to 20 s until a plot container exists, storing it in plot as
                    // part of the condition.
                    Wait(() => (plot = MainDeviceTests.AllControls(form).OfType<PlotContainer>().FirstOrDefault()) != null);
                    Assert.True(plot != null, string.Join("\n", shown));
                    int index = 0;
                    Channel_type plotted = plot.GetActualPlotAppli(ref index).Record.Channels.Single(c => c.Signal.Name == "Sine");
                    // The sine runs from -1000 to 1000, and the bounds of ±990 leave room for
                    // samples that just miss the peaks.
                    Assert.True(plotted.Sample.Min(s => s.Value) <= -990 && plotted.Sample.Max(s => s.Value) >= 990);
                    Assert.True(shown.Count == 0, string.Join("\n", shown));
                    Assert.True(device.Online);
                });
            }
            finally
            {
                settings.Dir_DocumentsScope_UseDefault = useDefault;
                settings.Dir_DocumentsScope_Directory = dir;
                Directory.Delete(records, true);
            }
        }

        [Fact]
        public void The_SOC_drives_scope_record_is_plotted_with_the_drives_values_and_no_error_box_and_the_drive_stays_online()
        {
            RecordSine(0, (control, scope) => { });
        }

        [Fact]
        public void The_SOC_drives_scope_Trigger_triggers_the_record_it_waits_for()
        {
            // Level 5000, which the sine (-1000 to 1000) never reaches: after Start the scope waits for its trigger.
            RecordSine(5000, (control, scope) =>
            {
                // The scope must reach WaitingForTrigger, and the Trigger button then forces the
                // record that RecordSine waits to plot.
                Wait(() => scope.Control.State == DsScopeStates.WaitingForTrigger);
                Assert.Equal(DsScopeStates.WaitingForTrigger, scope.Control.State);
                MainUser.Field<Button>(control, "Trigger_button").PerformClick();
            });
        }
    }
}
