using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.VisuDialogs;
using Vendor.DriveServiceTool.SOC.VisuFunctions;
using Xunit;

namespace Soc.Tests
{
    /// <summary>The SOC functions (064) and the SOC norm assistant pages (089), run on an SOC drive.</summary>
    public class SocFunctionsTests
    {
        /// <summary>
        /// Calls a control's protected On... method by name with EventArgs.Empty, so its event
        /// fires as if the control raised it; for example "OnValidated" fires Validated without any
        /// focus change.
        /// </summary>
        static void Raise(Control control, string onEvent)
        {
            // NonPublic is needed because the On... methods are protected; a misspelt name makes
            // GetMethod return null and Invoke throw a NullReferenceException.
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The manual mode, opened on the SOC drive's axis: starting it (after the security note)
        /// hands the axis' control and reference selection to the parameters, the speed mode's start
        /// sends the start command (bit 10 of the control word P.2268), and stopping it stops the drive,
        /// switches the watchdog off and gives back the selections it found.
        /// </summary>
        [Fact]
        public void ManualMode_SendsTheStartCommand_AndGivesTheAxisBackWhenStopped()
        {
            // Use returns the current TestService if BService.Instance is one, so Shown may still
            // hold exceptions from an earlier test; hence the Clear.
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x =>
            {
                // The callback runs before the description is written and the device object is
                // built, so every parameter the view touches must be described here; each of these
                // is one UInt32 sub parameter (type 3).
                foreach (uint id in new uint[] { 2268, 2288, 2289, 2299, 2962, 2963, 3199, 3200, 24728, 24730, 2248, 2250, 2251 })
                    x.Para(id, "P" + id, 3, 1, 0);
                // Complex with a single entry type repeats it: eight Int32 subs for 2269, five
                // Int32 subs for 2270 and three UInt32 subs for 2148.
                x.Complex(2269, "MPRO_PARA_Ref", new byte[] { 6 }, 8);
                x.Complex(2270, "MPRO_PARA_Settings", new byte[] { 6 }, 5);
                x.Complex(2148, "PN_ERR_Actual", new byte[] { 3 }, 3);
            }))
            {
                // Zeroes every described single parameter except 2250, 2288 and 2289, which get
                // their own values below; 2962 is zeroed here and then set to 2.
                foreach (uint id in new uint[] { 2268, 2299, 2962, 2963, 3199, 3200, 24728, 24730, 2248, 2251 })
                    d.Drive.Set(id, 0, BitConverter.GetBytes(0u));
                d.Drive.Set(2250, 0, BitConverter.GetBytes(1u));                 // ready to switch on
                // The value 2 in 2288 and 2289 is what the test expects back after the stop; the
                // start changes both to 1.
                d.Drive.Set(2288, 0, BitConverter.GetBytes(2u));                 // control and reference by DS402
                d.Drive.Set(2289, 0, BitConverter.GetBytes(2u));
                d.Drive.Set(2962, 0, BitConverter.GetBytes(2u));                 // speed control
                // GetBytes(0) takes an int, so each sub receives four bytes, which fits the Int32
                // sub parameters described for 2269 and 2270.
                for (uint sub = 0; sub < 8; sub++) d.Drive.Set(2269, sub, BitConverter.GetBytes(0));
                for (uint sub = 0; sub < 5; sub++) d.Drive.Set(2270, sub, BitConverter.GetBytes(0));
                for (uint sub = 0; sub < 3; sub++) d.Drive.Set(2148, sub, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                IDmObject axis = (IDmObject)((IDmObject)d.Device).Search<IParaAxis>(2).First();

                SocFrame frame = new SocFrame { GlobalUserLevel = 1 };  // the frame the manual mode asks its questions in
                using (Form form = new Form())
                {
                    x2ManualMode view = new x2ManualMode(axis);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    // PerformClick runs synchronously, so a security note shown during the start
                    // click can only be answered from this UI timer's tick. The tick does nothing
                    // while no SecurityNote is open, and then ticks the box and presses Continue.
                    Timer agree = new Timer { Interval = 50 };
                    agree.Tick += (s, e) =>
                    {
                        SecurityNote note = Application.OpenForms.OfType<SecurityNote>().FirstOrDefault();
                        if (note == null) return;
                        // Find returns null when no control matches, so a renamed check box or
                        // button ends in a NullReferenceException here.
                        ViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                        ViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                    };
                    agree.Start();
                    ViewTests.Find<Button>(view, b => b.Name == "x2ManualMode_Start").PerformClick();
                    // Stopped once the start click returns, so that no later dialog is answered
                    // automatically.
                    agree.Stop();
                    Assert.Empty(frame.Shown);
                    // The start handed control and reference selection to the parameters: 2288 and
                    // 2289 went from 2 to 1.
                    Assert.Equal(1u, BitConverter.ToUInt32(d.Drive.Get(2288, 0), 0));
                    Assert.Equal(1u, BitConverter.ToUInt32(d.Drive.Get(2289, 0), 0));

                    ViewTests.Find<Button>(view, b => b.Name == "StartStandardMode_Speed_button").PerformClick();
                    // The mask 3u << 10 (0xC00) keeps bits 10 and 11. Comparing it with 1u << 10
                    // (0x400) requires bit 10 set and bit 11 clear.
                    Assert.Equal(1u << 10, BitConverter.ToUInt32(d.Drive.Get(2268, 0), 0) & (3u << 10));

                    ViewTests.Find<Button>(view, b => b.Name == "x2ManualMode_Stop").PerformClick();
                    Assert.Equal(0u, BitConverter.ToUInt32(d.Drive.Get(2268, 0), 0));
                    // Sub 3 of P.2270 is expected to read -1 after the stop.
                    Assert.Equal(-1, BitConverter.ToInt32(d.Drive.Get(2270, 3), 0));
                    // The stop writes back the selections found at the start (2, as seeded above).
                    Assert.Equal(2u, BitConverter.ToUInt32(d.Drive.Get(2288, 0), 0));
                    Assert.Equal(2u, BitConverter.ToUInt32(d.Drive.Get(2289, 0), 0));
                    view.Close();
                }
                // Checked again after the form is disposed, so nothing is reported while the view
                // closes.
                Assert.Empty(frame.Shown);
            }
        }

        /// <summary>
        /// The manual mode on a drive that does not answer one of the selections it keeps (P.2963):
        /// the start shows the error and stops there, leaving the axis' control and reference
        /// selection as they were.
        /// </summary>
        [Fact]
        public void ManualMode_WhoseSelectionsCannotAllBeKept_DoesNotStart()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x =>
            {
                foreach (uint id in new uint[] { 2268, 2288, 2289, 2299, 2962, 3199, 3200, 24728, 24730, 2248, 2250, 2251 })
                    x.Para(id, "P" + id, 3, 1, 0);
                x.Complex(2269, "MPRO_PARA_Ref", new byte[] { 6 }, 8);
                x.Complex(2270, "MPRO_PARA_Settings", new byte[] { 6 }, 5);
                x.Complex(2148, "PN_ERR_Actual", new byte[] { 3 }, 3);
            }))
            {
                foreach (uint id in new uint[] { 2268, 2299, 2962, 3199, 3200, 24728, 24730, 2248, 2251 })
                    d.Drive.Set(id, 0, BitConverter.GetBytes(0u));
                d.Drive.Set(2250, 0, BitConverter.GetBytes(1u));
                d.Drive.Set(2288, 0, BitConverter.GetBytes(2u));
                d.Drive.Set(2289, 0, BitConverter.GetBytes(2u));
                d.Drive.Set(2962, 0, BitConverter.GetBytes(2u));
                for (uint sub = 0; sub < 8; sub++) d.Drive.Set(2269, sub, BitConverter.GetBytes(0));
                for (uint sub = 0; sub < 5; sub++) d.Drive.Set(2270, sub, BitConverter.GetBytes(0));
                for (uint sub = 0; sub < 3; sub++) d.Drive.Set(2148, sub, BitConverter.GetBytes(0u));
                d.Device.Online = true;
                IDmObject axis = (IDmObject)((IDmObject)d.Device).Search<IParaAxis>(2).First();

                SocFrame frame = new SocFrame { GlobalUserLevel = 1 };
                using (Form form = new Form())
                {
                    x2ManualMode view = new x2ManualMode(axis);
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    Timer agree = new Timer { Interval = 50 };
                    agree.Tick += (s, e) =>
                    {
                        SecurityNote note = Application.OpenForms.OfType<SecurityNote>().FirstOrDefault();
                        if (note == null) return;
                        ViewTests.Find<CheckBox>(note, c => c.Name == "agree_checkBox").Checked = true;
                        ViewTests.Find<Button>(note, b => b.Name == "Continue_button").PerformClick();
                    };
                    agree.Start();
                    service.Shown.Clear();
                    ViewTests.Find<Button>(view, b => b.Name == "x2ManualMode_Start").PerformClick();
                    agree.Stop();
                    // The failure reaches the frame's ShowException, so frame.Shown, not
                    // service.Shown, must hold the error.
                    Assert.NotEmpty(frame.Shown);
                    // Both selections still read 2, so the start changed nothing before stopping.
                    Assert.Equal(2u, BitConverter.ToUInt32(d.Drive.Get(2288, 0), 0));
                    Assert.Equal(2u, BitConverter.ToUInt32(d.Drive.Get(2289, 0), 0));
                    view.Close();
                }
            }
        }

        /// <summary>
        /// The last DS402 norm assistant page shows the drive's position encoder resolution as a bit
        /// count and, when a bit count is entered, writes its pulses (2^n) to the drive.
        /// </summary>
        [Fact]
        public void NormAssistantPage_ShowsTheEncoderBits_AndWritesTheEnteredResolution()
        {
            TestService service = TestService.Use();
            service.Shown.Clear();
            using (SocDrive d = new SocDrive(service, x =>
            {
                // Three parameters of two UInt32 subs each.
                foreach (uint id in new uint[] { 24719, 24721, 24722 })
                    x.Complex(id, "DS402_" + id, new byte[] { 3 }, 2);
            }))
            {
                // Only 24719 sub 0 gets 1024, which is 2^10; every other sub is 1.
                foreach (uint id in new uint[] { 24719, 24721, 24722 })
                    for (uint sub = 0; sub < 2; sub++)
                        d.Drive.Set(id, sub, BitConverter.GetBytes(id == 24719 && sub == 0 ? 1024u : 1u));
                d.Device.Online = true;
                using (x2NormAssiDS402_2 page = new x2NormAssiDS402_2(ViewTests.SystemGroup(d.Device)))
                {
                    page.Show();
                    SubParaFullTextBox pulses = ViewTests.Find<SubParaFullTextBox>(page, b => b.IdPara == "24719" && b.IdSubPara == "0");
                    // The parent check excludes text boxes nested inside a SubParaFullTextBox, so
                    // the page's own textBox1 is found and not one inside a parameter box.
                    TextBox bits = ViewTests.Find<TextBox>(page, b => b.Name == "textBox1" && !(b.Parent is SubParaFullTextBox));
                    // 1024 pulses shown as the bit count 10, because 2^10 = 1024.
                    Assert.Equal("10", bits.Text);

                    bits.Text = "12";
                    // Setting Text alone writes nothing; the test raises Validated itself, because
                    // the page is never focused and no focus change would raise it.
                    Raise(bits, "OnValidated");
                    // The entered 12 bits are written as 2^12 = 4096 pulses.
                    Assert.Equal(4096u, BitConverter.ToUInt32(d.Drive.Get(24719, 0), 0));
                    page.Close();
                }
                // Here the page reports through the test service, so service.Shown is checked.
                Assert.Empty(service.Shown);
            }
        }
        /// <summary>
        /// The initial commissioning view's "Settings for control" button opens, through the frame, the
        /// drive's group that the control view (x2Control) shows.
        /// </summary>
        [Fact]
        public void InitialCommissioning_SettingsForControl_OpensTheControlGroup()
        {
            // Shown is not cleared here; this test checks only frame.Shown.
            TestService service = TestService.Use();
            using (SocDrive d = new SocDrive(service, x => x.Para(701, "SUPPLY_Status", 3, 1, 0)))
            {
                d.Drive.Set(701, 0, BitConverter.GetBytes(1u));
                d.Device.Online = true;
                IDmObject group = ViewTests.SystemGroup(d.Device);
                ((IAParaGroup)group).DialogGuid = "d23c928f-3795-408a-b465-eb3e7ab89787";   // x2Control
                SocFrame frame = new SocFrame { GlobalUserLevel = 1 };
                using (x2InitialCommissioning view = new x2InitialCommissioning(group))
                {
                    view.Show();
                    // The OwnDrawButton found by name holds an OwnerDrawButton, and only that
                    // inner button's PerformClick is used; the b => true match takes the first
                    // such descendant.
                    Control button = ViewTests.Find<OwnDrawButton>(view, b => b.Name == "ownDrawButton1");
                    ViewTests.Find<Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton>(button, b => true).PerformClick();
                    // Exactly one EditObject call, with the group itself, is expected.
                    Assert.Equal(new[] { group }, frame.Opened);
                    view.Close();
                }
                Assert.Empty(frame.Shown);
            }
        }
    }


    /// <summary>
    /// The frame the manual mode runs in (the main program's register service): it owns the main form
    /// the manual mode's questions are shown over and collects the exceptions shown to the user.
    /// Creating it makes it the process' service (BService.Instance); the next test's TestService.Use()
    /// sets up a new test service.
    /// </summary>
    public class SocFrame : BService, IRegisterService
    {
        /// <summary>
        /// Filled by ShowException instead of showing a message box; the tests assert on it after
        /// each action.
        /// </summary>
        public readonly List<Exception> Shown = new List<Exception>();
        public override void ShowException(Exception e, object AnyParent) { Shown.Add(e); }

        public readonly List<IDmObject> Opened = new List<IDmObject>();
        /// <summary>
        /// Both EditObject overloads record the object and return null, so any caller that uses the
        /// returned frame gets null.
        /// </summary>
        public IDmObjectFrame EditObject(IDmObject x) { Opened.Add(x); return null; }
        public IDmObjectFrame EditObject(IDmObject x, bool openAsListView) { Opened.Add(x); return null; }
        /// <summary>
        /// These events have empty accessors: subscriptions are dropped and the events are never
        /// raised.
        /// </summary>
        public event DeviceChangesHandler AfterDeviceAdded { add { } remove { } }
        public event DeviceChangesHandler BeforeDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler AfterDeviceRemoved { add { } remove { } }
        public event DeviceChangesHandler DeviceAfterOnlineStateChanged { add { } remove { } }
        public event DeviceChangesHandler DeviceBeforeOnlineStateChanged { add { } remove { } }
        public IRegisterHandler RegisterHandler => null;
        public IServiceHostProgram ServiceHost => null;
        public Form SynchronMainForm => null;
        public bool ExpertMode { get; set; }
        public bool CurserSensitiveObjectProperties { get; set; }
        public string[] RecentFiles => new string[0];
        public void AddRecentFile(string FullFilePath) { }
        public bool OpenAnyFile(string FileName, IParaDevice device = null) { return false; }
        public void ShowObjectProperties(IDmObject obj) { }
        public TreeNode GetFirstAccordingProjectNode(IDmObject obj) { return null; }
        public bool IsDeviceHelpAvailable(IParaDevice device) { return false; }
        /// <summary>
        /// Returns the key unchanged, so texts looked up through the frame appear as their keys.
        /// </summary>
        public string ManageObjectText(string key, ResourceManager rman, object parent) { return key; }
        public void ManageObjectText(object dialog) { }
        public bool InvalidUserInput(string Error, string note, IParaDevice device) { return false; }
        public bool ShowDeviceError(IParaDevice device, IDeviceError error) { return false; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpContext help, CultureInfo[] cultures) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey) { return null; }
        public IHtmlHelpBrowse ShowHelp(string BookName, string BookPath, HelpFormat format, string HelpKey, CultureInfo cul) { return null; }
        public IHtmlHelpBrowse ShowHelp(IParaDevice device, string HelpKey, bool isAnyText, CultureInfo[] culs) { return null; }
        public IHtmlHelpBrowse ShowHelp(IHelpBook book) { return null; }
    }
}
