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
    /// <summary>The desktop layouts of the main window (tool bar's Save layout and Load layout) with drives added online.</summary>
    public class MainLayoutTests : IClassFixture<MainFormFixture>
    {
        private readonly Form1 form;
        private readonly MainDeviceTests device;

        /// <summary>
        /// The form comes from the class fixture, so every test in this class works on the same
        /// main window. MainDeviceTests is built on the same fixture so its helpers act on that
        /// form.
        /// </summary>
        public MainLayoutTests(MainFormFixture fixture)
        {
            form = fixture.Form;
            device = new MainDeviceTests(fixture);
        }

        /// <summary>
        /// Reads device.settings beside the test assembly and returns the text after "key=" on the
        /// first matching line; for key "TcpPort" the value starts at index 8 (7 letters plus the
        /// '='). First throws if no line matches.
        /// </summary>
        private static string Setting(string key)
        {
            // CodeBase is a URI, so LocalPath turns it into a file path before the folder is
            // taken.
            string dir = Path.GetDirectoryName(new Uri(typeof(MainLayoutTests).Assembly.CodeBase).LocalPath);
            string line = File.ReadAllLines(Path.Combine(dir, "device.settings")).First(l => l.StartsWith(key + "="));
            return line.Substring(key.Length + 1);
        }

        /// <summary>The view file of the servo drive 20001 in the plug-in that the program's build ships beside it.</summary>
        private static readonly string ViewFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(MainLayoutTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "..", "..",
            "DriveService", "bin", "Debug", "net48", "1Kernel", "3PlugInManager", "install", "plug-in", "DriveServiceTool", "firmdata", "ParaViews", "20001", "ServoOne_AC.dmpview");

        /// <summary>
        /// The tool bar item is a field of the form looked up by name through MainUser.Field.
        /// </summary>
        private ToolStripItem ToolBarItem(string name)
        {
            return MainUser.Field<ToolStripItem>(form, name);
        }

        /// <summary>
        /// Gives one entry per registered window, in register order: the LinkObject of its
        /// document, or null where the document is not an IApplication. That is why callers use ?.
        /// on the entries.
        /// </summary>
        private static IDmObject[] WindowObjects()
        {
            return ((IRegisterService)BService.Instance).RegisterHandler.Registers.Select(r => (r.Document as IApplication)?.LinkObject).ToArray();
        }

        /// <summary>The group of the drive's parameter 5, as the project tree shows it (see MainDeviceTests).</summary>
        private static IParaGroup GroupOfP5(IParaDevice drive)
        {
            // The last child of the drive's last set is cast to a group and searched first.
            IParaGroup others = (IParaGroup)((IDmObject)drive[drive.SetCount - 1]).Childs.Last();
            // If that group has no parameter 5, the drive's first set is searched.
            IPara p5 = others.Parameter(5) ?? ((IParaGroup)drive[0]).Parameter(5);
            // The group returned is the one holding the parameter, so double-clicking it opens a
            // window that shows parameter 5.
            return (IParaGroup)((IDmObject)p5).Parent;
        }

        [Fact]
        public void Save_layout_with_a_plain_name_saves_a_user_layout_that_Load_layout_offers_and_opens()
        {
            // The callback passed after the job returns this flag, so its answer depends on
            // whether the checks below are under way.
            bool running = false;
            device.WithDriveOnline((drive, standIn, shown) =>
            {
                running = true;
                try
                {
                    // A window must be open so that the saved layout has something to restore.
                    IParaGroup group = GroupOfP5(drive);
                    device.DoubleClick((IDmObject)group);
                    string folder = BService.Instance.Directories.DirDocuments_General;
                    // Save layout, the name typed without an extension.
                    List<string> boxes = MainUser.Click(ToolBarItem("SaveLayout_toolStripButton"), f => MainSettingTests.AnswerFileDialog(f, Path.Combine(folder, "Press desk")));
                    // The extension is added by the save; the message lists the texts of the forms
                    // that appeared, to explain a failure.
                    Assert.True(File.Exists(Path.Combine(folder, "Press desk.reguser")) && File.Exists(Path.Combine(folder, "Press desk.regdat")), string.Join("\n", boxes));
                    // The window closed, Load layout lists the user layouts first and opens the one picked.
                    ((IRegisterService)BService.Instance).RegisterHandler.Registers.Single().Document.Close();
                    // Collects the entries of the load dialog's drop-down-list combo box (the file
                    // types) so the order they offer can be checked.
                    var types = new List<string>();
                    boxes.AddRange(MainUser.Click(ToolBarItem("LoadLayout_toolStripSplitButton"), f =>
                    {
                        ComboBox typesBox = MainDeviceTests.AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDownList);
                        if (typesBox != null) types.AddRange(typesBox.Items.Cast<object>().Select(i => typesBox.GetItemText(i)));
                        return MainSettingTests.AnswerFileDialog(f, Path.Combine(folder, "Press desk.reguser"));
                    }));
                    // The user layout type must be the first entry offered.
                    Assert.StartsWith("User layout (*.reguser)", types.FirstOrDefault());
                    // Exactly one window is reopened, and it is linked to the same group object as
                    // before.
                    Assert.Equal(new[] { (IDmObject)group }, WindowObjects());
                    Assert.DoesNotContain(boxes, w => w.Contains("ExceptionDialog"));
                    Assert.True(drive.Online);
                }
                finally { running = false; }
            }, f => running);
        }

        [Fact]
        public void A_saved_project_with_a_drive_opens_with_its_desktop_and_Last_desktop_brings_it_back()
        {
            // copy is a fresh temp folder; saved and window are set inside the online callback and
            // used after the first drive has gone.
            string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), saved = null, window = null;
            try
            {
                // A window of the drive open, Project > Save project; a copy of the project's folder is kept (the add's folder goes).
                device.WithDriveOnline((drive, standIn, shown) =>
                {
                    // The WarningStatus group is looked up by its TextId rather than through
                    // GroupOfP5.
                    IDmObject group = (drive as IDmObject).Search<IParaGroup>().Cast<IDmObject>().First(g => g.TextId == "WarningStatus");
                    device.DoubleClick(group);
                    // RootPath is kept instead of the object, because reopening the project builds
                    // new objects; the checks compare paths.
                    window = group.RootPath;
                    MainUser.Click(MainUser.Item(form, "_SaveProject"));
                    // Every file under the project's folder is copied, keeping its relative path.
                    // For example, folder C:\p and file C:\p\a\b.x give copy\a\b.x, because
                    // Substring skips the folder and its separator.
                    string folder = Path.GetDirectoryName(form.ProjectFilePath);
                    foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    {
                        string to = Path.Combine(copy, f.Substring(folder.Length + 1));
                        Directory.CreateDirectory(Path.GetDirectoryName(to));
                        File.Copy(f, to);
                    }
                    saved = Path.Combine(copy, Path.GetFileName(form.ProjectFilePath));
                }, describeView: true, addressSetting: "OnlineAgainAddress");
                using (var standIn = new BelsabexDeviceStandIn(IPAddress.Parse(Setting("OnlineAgainAddress")), int.Parse(Setting("TcpPort")), int.Parse(Setting("UdpPort")), 20001u, "Axis 1"))
                {
                    standIn.DescribeView(ViewFile);
                    // Datei > Oeffnen > Project: the window's timer brings its desktop back; then the tool bar's Go online.
                    List<string> boxes = MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                    {
                        // Only the project selection dialog is answered: the saved copy is added
                        // to its list, selected and confirmed with OK.
                        if (!(f is SelectProjectDialog)) return false;
                        ListBox projects = MainUser.Field<ListBox>(f, "projects");
                        projects.SelectedIndex = projects.Items.Add(saved);
                        f.DialogResult = DialogResult.OK;
                        return true;
                    });
                    boxes.AddRange(MainUser.Run(() =>
                    {
                        // Polls for at most 100 rounds of 50 ms (about 5 s), pumping messages,
                        // until the project's timer has reopened a window.
                        for (int i = 0; i < 100 && WindowObjects().Length == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                        // Invokes the form's private Go online click handler directly, with a null
                        // sender.
                        typeof(Form1).GetMethod("ProjectOnOffline_toolStripButton6_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    }, null));
                    Assert.True(!boxes.Any(w => w.Contains("ExceptionDialog")), string.Join("\n", boxes));
                    Assert.Equal(new[] { window }, WindowObjects().Select(o => o?.RootPath));
                    // The reopened project has exactly one device, and it is online.
                    Assert.True(BService.Instance.Project.Devices.Single().Online);

                    // The window closed, Load layout > Last desktop opens it again.
                    ((IRegisterService)BService.Instance).RegisterHandler.Registers.Single().Document.Close();
                    // Last desktop is an item of the split button's drop-down, so the drop-down is
                    // shown before it is clicked.
                    ToolStripSplitButton load = (ToolStripSplitButton)ToolBarItem("LoadLayout_toolStripSplitButton");
                    boxes.AddRange(MainUser.Run(() =>
                    {
                        load.ShowDropDown();
                        load.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Last desktop").PerformClick();
                    }, null));
                    Assert.Equal(new[] { window }, WindowObjects().Select(o => o?.RootPath));
                    Assert.DoesNotContain(boxes, w => w.Contains("ExceptionDialog"));
                }
            }
            finally
            {
                // Runs even if a check fails, so the project is closed before the next test, and
                // then the copied folder is removed.
                MainUser.Run(() => form.CloseProject(), null);
                if (Directory.Exists(copy)) Directory.Delete(copy, true);
            }
        }

        [Fact]
        public void A_layout_with_windows_of_two_drives_opens_each_window_on_its_own_drive()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string address = Setting("OnlineAgainAddress");
            int port = int.Parse(Setting("TcpPort"));
            bool second = false, running = false;
            device.WithDriveOnline((first, standIn, shown) =>
            {
                using (var standIn2 = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), 20001u, "Axis 2"))
                {
                    // The second drive of the same type at its own address, added online as the first (its channel in the interface).
                    IComManager manager = (IComManager)((IDmObject)first).SearchBackward(typeof(IComManager));
                    TcpClient client = new TcpClient(address, port);
                    ICom com = service.DeviceManager.CreateIpChannelInstance(20001u, address, port, client.GetStream(), client, true);
                    (manager as IADmObject).Add(com as IDmObject);
                    // Set before AddDeviceOnline so that the answering callback fills in the
                    // network selection dialog only from now on.
                    second = true;
                    // Type.EmptyTypes picks the parameterless overload of the private
                    // AddDeviceOnline.
                    typeof(Form1).GetMethod("AddDeviceOnline", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(form, null);
                    IParaDevice drive2 = (com as IDmObject).SearchFirst<IParaDevice>();
                    IParaGroup[] groups = { GroupOfP5(first), GroupOfP5(drive2) };
                    standIn.Set(5, 0, BitConverter.GetBytes(1u));
                    foreach (IParaGroup g in groups) device.DoubleClick((IDmObject)g);

                    // Project > Save project, then Load layout with the layout that it saved.
                    running = true;
                    try
                    {
                        List<string> boxes = MainUser.Click(MainUser.Item(form, "_SaveProject"));
                        boxes.AddRange(MainUser.Click(ToolBarItem("LoadLayout_toolStripSplitButton"), f =>
                            MainSettingTests.AnswerFileDialog(f, Path.Combine(BService.Instance.Directories.DirDocuments_General, "LastDesktopLayout.reguser"))));
                        // The windows are sorted by their group's index before comparing, so the
                        // order in the register does not matter.
                        Assert.Equal(groups, WindowObjects().OrderBy(o => Array.IndexOf(groups, o)));

                        // A value entered in the second drive's window reaches that drive.
                        ParaGrid grid = MainDeviceTests.AllControls(form).OfType<ParaGrid>().Single(g => g.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Any(r => r.UserData == groups[1].Parameter(5)[0]));
                        C1.Win.C1FlexGrid.Row row = grid.c1FlexGrid1.Rows.Cast<C1.Win.C1FlexGrid.Row>().Single(r => r.UserData == groups[1].Parameter(5)[0]);
                        // Editing the value column and finishing the edit writes the value to the
                        // drive behind the row.
                        Assert.True(grid.c1FlexGrid1.StartEditing(row.Index, grid.c1FlexGrid1.Cols[ParaGrid.ColName_Value].Index));
                        grid.c1FlexGrid1.Editor.Text = "4711";
                        grid.c1FlexGrid1.FinishEditing();
                        Assert.Equal(4711u, BitConverter.ToUInt32(standIn2.Get(5, 0), 0));
                        Assert.Equal(1u, BitConverter.ToUInt32(standIn.Get(5, 0), 0));
                        Assert.DoesNotContain(boxes, w => w.Contains("ExceptionDialog"));
                    }
                    finally { running = false; }
                }
            }, f =>
            {
                // While the checks run, every form shown is reported as answered without changing
                // it.
                if (running) return true;
                // Before the second drive is added, or for any other form, nothing is answered
                // here.
                if (!second || !(f is Form_SelectNetwork)) return false;
                IComManager manager = service.DeviceManager.Factory_TCPComMan.First();
                // The interface entry is chosen by the text built from the first TCP com manager,
                // then the address is typed and the dialog is confirmed with OK.
                f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                f.Controls.OfType<TextBox>().Single().Text = address;
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        [Fact]
        public void A_saved_project_with_two_drives_opens_again_with_both_drives_and_their_windows()
        {
            ServiceEnv service = (ServiceEnv)BService.Instance;
            string address = Setting("OnlineAgainAddress");
            int port = int.Parse(Setting("TcpPort"));
            bool second = false, running = false;
            device.WithDriveOnline((first, standIn, shown) =>
            {
                using (var standIn2 = new BelsabexDeviceStandIn(IPAddress.Parse(address), port, int.Parse(Setting("UdpPort")), 20001u, "Axis 2"))
                {
                    // The second drive of the same type at its own address, added online as the first; a window of each open.
                    IComManager manager = (IComManager)((IDmObject)first).SearchBackward(typeof(IComManager));
                    TcpClient client = new TcpClient(address, port);
                    ICom com = service.DeviceManager.CreateIpChannelInstance(20001u, address, port, client.GetStream(), client, true);
                    (manager as IADmObject).Add(com as IDmObject);
                    second = true;
                    typeof(Form1).GetMethod("AddDeviceOnline", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(form, null);
                    IParaDevice drive2 = (com as IDmObject).SearchFirst<IParaDevice>();
                    IParaGroup[] groups = { GroupOfP5(first), GroupOfP5(drive2) };
                    foreach (IParaGroup g in groups) device.DoubleClick((IDmObject)g);
                    // Window paths and drive names are captured before the project is closed,
                    // because reopening replaces these objects.
                    string[] windows = groups.Select(g => ((IDmObject)g).RootPath).ToArray(), drives = { first.ToString(), drive2.ToString() };
                    string file = form.ProjectFilePath;

                    // Project > Save project, Project > Close project, Datei > Oeffnen > Project (the default options).
                    running = true;
                    try
                    {
                        List<string> boxes = MainUser.Click(MainUser.Item(form, "_SaveProject"));
                        // Every form shown while the project closes is answered with No.
                        boxes.AddRange(MainUser.Click(MainUser.Item(form, "_CloseProject"), f => { f.DialogResult = DialogResult.No; return true; }));
                        boxes.AddRange(MainUser.Click(MainUser.Item(form, "projectToolStripMenuItem"), f =>
                        {
                            if (!(f is SelectProjectDialog)) return false;
                            ListBox projects = MainUser.Field<ListBox>(f, "projects");
                            projects.SelectedIndex = projects.Items.Add(file);
                            f.DialogResult = DialogResult.OK;
                            return true;
                        }));
                        boxes.AddRange(MainUser.Run(() =>
                        {
                            // Waits up to about 5 s for both windows to be restored.
                            for (int i = 0; i < 100 && WindowObjects().Length < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                        }, null));
                        Assert.True(!boxes.Any(w => w.Contains("ExceptionDialog")), string.Join("\n", boxes));
                        // Devices and windows are compared after sorting by their index in the
                        // captured arrays, so only their sets must match, not their order.
                        Assert.Equal(drives, service.Project.Devices.Select(d => d.ToString()).OrderBy(d => Array.IndexOf(drives, d)));
                        Assert.Equal(windows, WindowObjects().Select(o => o?.RootPath).OrderBy(w => Array.IndexOf(windows, w)));
                    }
                    finally { running = false; }
                }
            }, f =>
            {
                if (running) return true;
                if (!second || !(f is Form_SelectNetwork)) return false;
                IComManager manager = service.DeviceManager.Factory_TCPComMan.First();
                f.Controls.OfType<ComboBox>().Single().SelectedItem = manager.InterfaceHardware + " " + manager.SupportedDeviceFamilyName;
                f.Controls.OfType<TextBox>().Single().Text = address;
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }
    }
}
