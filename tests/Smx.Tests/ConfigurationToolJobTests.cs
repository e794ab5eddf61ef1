/*
 * Drives the configuration tool end to end. Each test starts the tool's private Main by
 * reflection, with the launcher arguments set as mono would set them, then works the main form
 * through reflected private fields, menu clicks and tab selections against an SmxDeviceStandIn
 * controller. RunTool hooks the message helper's events and the application's idle event: the job
 * runs once the main form is visible, while a 200 ms timer answers password prompts and file
 * dialogs from queues the test filled beforehand. MakeProject writes the project package the tool
 * opens, and the checks read the controller's image, the grid, the recorded messages and the
 * exported files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AlneZo;
using ConnectionClassLibrary;
using LorbeRex;
using SmxDevice;
using Xunit;

namespace Smx.Tests
{
    /// <summary>
    /// The configuration tool's jobs, run from its own Main as `mono LorbeRex.exe [project]` starts
    /// it, through its menus and handlers, against the controller stand-in.
    /// </summary>
    [Collection("DynEnums")]
    public class ConfigurationToolJobTests
    {
        // Mono's launcher call: the program arguments GetCommandLineArgs reports, so that
        // Application.ExecutablePath (where the tool finds its data files) is the program beside
        // the tests, as when mono starts it.
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The tests' folder; RunTool passes LorbeRex.exe in this folder as the program's first
        /// launcher argument.
        /// </summary>
        private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Texts of every message and question the tool raised, in order; tests assert that it is
        /// empty, or clear it between steps.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Answers for the password prompts, one for each prompt; a null entry cancels the prompt.
        /// </summary>
        private readonly Queue<string> passwords = new Queue<string>();
        /// <summary>
        /// Paths typed into the tool's file dialogs, one for each dialog, in the order the dialogs
        /// open.
        /// </summary>
        private readonly Queue<string> filePaths = new Queue<string>();
        /// <summary>
        /// Counts timer ticks while a file dialog is shown and a path is waiting; it is reset after
        /// each answer.
        /// </summary>
        private int fileDialogTicks;

        public ConfigurationToolJobTests()
        {
            // Loading runs before any DynEnums.ValueOf lookup below; the test stops here unless
            // Load returns the empty string.
            Assert.Equal(string.Empty, DiDynData.Load());
            // The connection the setup dialog asks for on a first start: TCP to this machine.
            ConnectClass settings = new ConnectClass(null, false);
            settings.Connection_Media = DynEnums.ValueOf("Connect_Media.TCP", null);
            settings.IP = "127.0.0.1";
            settings.Dispose();
        }

        /// <summary>
        /// Runs the tool's Main with args; job gets its main form once shown, then the form is
        /// closed. Messages go to the host events (recorded, questions answered Yes, the save
        /// question No), the password prompts and file dialogs take the queued answers.
        /// </summary>
        private void RunTool(Action<DialogForm> job, params string[] args)
        {
            // Kept so the process's launcher arguments can be restored once the tool has returned.
            string[] original = Environment.GetCommandLineArgs();
            Exception failure = null;
            bool started = false;
            EventHandler<DiMessageHelper.MessageData> told = (s, m) => messages.Add(m.Text);
            // Questions are answered at once. A Yes/No/Cancel box, which is how the save question
            // comes, gets No, so nothing is saved; every other box gets Yes, which for instance
            // confirms File > Exit.
            EventHandler<DiMessageHelper.MessageData> asked = (s, m) =>
            {
                messages.Add(m.Text);
                m.Result = m.Buttons == MessageBoxButtons.YesNoCancel ? DialogResult.No : DialogResult.Yes;
            };
            // A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
            // loop, so a prompt opened by a click in job is answered while that click is still
            // running.
            Timer answering = new Timer { Interval = 200 };
            answering.Tick += (s, e) => AnswerDialogs();
            // Application.Idle fires again and again, also during job's own Pump calls through
            // DoEvents; started lets job run only once.
            EventHandler idle = (s, e) =>
            {
                DialogForm form = Application.OpenForms.OfType<DialogForm>().FirstOrDefault(f => f.Visible);
                if (form == null || started)
                    return;
                started = true;
                answering.Start();
                // A failure is kept rather than thrown, so the form is still closed and Main can
                // return; it is rethrown after the hooks are removed.
                try { job(form); }
                catch (Exception ex) { failure = ex; }
                form.Close();
            };
            // The hooks go on before Main starts, so messages shown while the tool loads are
            // recorded too, and the first idle event after the form appears starts job.
            DiMessageHelper.Initialize(true);
            DiMessageHelper.ShowMessageRequest += told;
            DiMessageHelper.ShowMessageBoxRequest += asked;
            Application.Idle += idle;
            // argc counts the program path plus args; for example, one project path gives 2, with
            // LorbeRex.exe from the tests' folder first.
            mono_runtime_set_main_args(args.Length + 1, new[] { Path.Combine(Folder, "LorbeRex.exe") }.Concat(args).ToArray());
            try
            {
                // Main is the tool's private static entry point and runs its message loop on this
                // thread, so job and the dialog answers all happen inside this call.
                typeof(Device).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                // Restores the arguments and removes every hook even when Main throws, so the next
                // test starts with none of this run's handlers.
                mono_runtime_set_main_args(original.Length, original);
                answering.Dispose();
                Application.Idle -= idle;
                DiMessageHelper.ShowMessageRequest -= told;
                DiMessageHelper.ShowMessageBoxRequest -= asked;
            }
            // Fails with the recorded messages when no visible main form ever reached the idle
            // handler, for instance when the tool stopped on a message during start.
            Assert.True(started, "the main form was not shown: " + string.Join(" | ", messages));
            // The job's failure is rethrown with the messages appended, and the original exception
            // is kept as the inner one.
            if (failure != null)
                throw new Exception(failure.Message + " (messages: " + string.Join(" | ", messages) + ")", failure);
        }

        /// <summary>Answers a shown password prompt or file dialog with the next queued answer.</summary>
        private void AnswerDialogs()
        {
            // Copied with ToList because answering closes forms, which would change OpenForms
            // while it is being walked; the main DialogForm is left out.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is DialogForm)).ToList())
            {
                if (f is PasswordForm && passwords.Count > 0)
                {
                    // a null answer cancels the prompt
                    string password = passwords.Dequeue();
                    ((PasswordForm)f).PasstextBox.Text = password ?? "";
                    // Setting DialogResult on the modal prompt closes it and hands that result to
                    // the code that opened it.
                    f.DialogResult = password == null ? DialogResult.Cancel : DialogResult.OK;
                }
                // Recognises a file dialog by its Save or Open button, with the mnemonic '&'
                // removed, and by its editable file name box; the exact ComboBox type check skips
                // derived combo boxes.
                Button save = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                // Mono's file dialog lists its folder on a thread of its own that fails the process when
                // the dialog is gone before it is done: answered after a second
                if (save != null && name != null && filePaths.Count > 0 && ++fileDialogTicks > 5)
                {
                    // At 200 ms a tick, the counter passes 5 on the sixth counted tick, about 1.2
                    // s; it counts only while both controls and a queued path are present.
                    fileDialogTicks = 0;
                    name.Text = filePaths.Dequeue();
                    // Clicking Save or Open with the name typed in accepts the dialog as a user
                    // would.
                    save.PerformClick();
                }
            }
        }

        /// <summary>
        /// Yields every control below root depth-first, each parent before its children; root
        /// itself is not yielded.
        /// </summary>
        internal static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        private static T Field<T>(DialogForm form, string name)
        {
            // Reads a private instance field of the main form by name; a wrong name makes GetField
            // return null, and the call then fails.
            return (T)typeof(DialogForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(DialogForm form, string menuItem)
        {
            ToolStripMenuItem item = Field<ToolStripMenuItem>(form, menuItem);
            // Waits up to 50 rounds of 100 ms, about 5 s, for the form's status timer to enable
            // and show the item, for example the connect item right after start.
            for (int i = 0; i < 50 && !(item.Enabled && item.Available); i++)
                Pump(100);
            Assert.True(item.Enabled && item.Available, menuItem + " is not offered");
            item.PerformClick();
        }

        /// <summary>Pumps the form's events for a while (its status timer updates the menus).</summary>
        private static void Pump(int milliseconds)
        {
            // Keeps the message loop running on this thread with 10 ms sleeps, so timers, posted
            // calls and the handlers of the job's clicks are processed; it returns only once the
            // wall-clock time has passed.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            // Searches depth-first and returns the first node in that order whose text matches
            // exactly, or null when none does.
            foreach (TreeNode n in nodes)
            {
                if (n.Text == text)
                    return n;
                TreeNode found = Node(n.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The value (or the column given) the parameter grid shows for the parameter named text in node.</summary>
        private static object Shown(DialogForm form, string node, string text, string column = "ValColumn")
        {
            TreeView tree = Field<TreeView>(form, "ElementstreeView");
            // The grid's rows depend on this selection; Single below fails when no row, or more
            // than one row, has that name.
            tree.SelectedNode = Node(tree.Nodes, node);
            DataGridView grid = Field<DataGridView>(form, "ParametersdataGridView");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NameColumn"].Value == text);
            return row.Cells[column].Value;
        }

        // The project: the stand-in's image with the first speed monitor's limit set to 1000, its
        // original, a CRC table and the parameter export naming the parameters offered.
        private static string MakeProject(SmxDeviceStandIn device, string description = "")
        {
            // The project image is 500 bytes of lead-in followed by the controller's image, so
            // project offset 1306 is offset 806 of the controller's image, which is what the
            // checks written as '1306 - 500' read.
            byte[] cfg = new byte[500 + device.Configuration.Length];
            device.Configuration.CopyTo(cfg, 500);
            BitConverter.GetBytes((short)1000).CopyTo(cfg, 1306);
            StringBuilder pex = new StringBuilder("<PEX VendorID=\"0\">" + description);
            // Each id becomes a PMT_ID element holding <PMT/...>, escaped for XML with quotes as
            // &quot; and angle brackets as &lt; and &gt;. The five ids fall under three roots,
            // Supervision, AchsBG and Timer.
            foreach (string id in new[] { "Supervision(Axis=\"0\")/SLS(Id=\"0\")/SpeedMax", "Supervision(Axis=\"0\")/SLS(Id=\"0\")/AccMax", "AchsBG(Id=\"0\")/Axis(Id=\"0\")/MaxSpeed", "AchsBG(Id=\"0\")/Axis(Id=\"0\")/Sensor(Id=\"0\")/Resolution", "Timer(Axis=\"0\")/T1" })
                pex.Append("<Parameter><PMT_ID>&lt;PMT/" + id.Replace("\"", "&quot;") + "&gt;</PMT_ID></Parameter>");
            pex.Append("</PEX>");
            // CFD and CFD_ORI hold the same bytes; the CRC file is zero-filled at the size of the
            // compact CRC structure.
            SimplePackage.Package package = new SimplePackage.Package();
            package.AddFile("job.CFD", cfg);
            package.AddFile("job.CFD_ORI", cfg);
            package.AddFile("job.CRC", new byte[Marshal.SizeOf(typeof(ConnectionConfig.PMT_CRC_Compact))]);
            package.AddFile("job.PEXML", Encoding.UTF8.GetBytes(pex.ToString()));
            // Each project gets a folder of its own, so the files tests save beside it, such as
            // read.CFD, never collide with another test's.
            string dir = Path.Combine(Path.GetTempPath(), "smx_job_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "job.pmt");
            // SavePackage returning 1 is taken as success here.
            Assert.Equal(1, package.SavePackage(path, null));
            return path;
        }

        [Fact]
        public void Start_StaysOpen_AndShowsTheParameterTreeOfAnOpenedOrAGivenProject()
        {
            // Port 0 is used where the test never connects; the tests that connect use 50000.
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 0))
            {
                string project = MakeProject(device);
                RunTool(form =>
                {
                    Pump(1500);
                    Assert.True(form.Visible);
                    // Started without a project, the tree stays empty until File > Open takes the
                    // queued path.
                    Assert.Equal(0, Field<TreeView>(form, "ElementstreeView").Nodes.Count);
                    filePaths.Enqueue(project);
                    Click(form, "openToolStripMenuItem");
                    // Opening gives the three root nodes of the project's parameter export.
                    Assert.Equal(3, Field<TreeView>(form, "ElementstreeView").Nodes.Count);
                });
                // This second run passes the project as a program argument, so the tool opens it
                // during start.
                RunTool(form =>
                {
                    Pump(1500);
                    Assert.True(form.Visible);
                    Assert.Equal(new[] { "Supervision", "AchsBG", "Timer" }, Field<TreeView>(form, "ElementstreeView").Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // 1000 is the speed limit MakeProject wrote at project offset 1306.
                    Assert.Equal(1000.0, Shown(form, "SLS-1", "Speed limit"));
                    Assert.Equal(4096.0, Shown(form, "Sensor-1", "Resolution"));
                    // its range from the encoder of the axis configuration (8: SSI)
                    Assert.Equal(2000000.0, Shown(form, "Sensor-1", "Resolution", "MaxColumn"));
                }, project);
            }
        }

        /// <summary>
        /// File > Exit > Yes with a project open, the click handled while the scope's clock tick waits
        /// on the connection (its wait pumps the window messages; a third of the clicks land there):
        /// the tool's start returns.
        /// </summary>
        [Fact]
        public void Exit_WhileTheScopeClockWaits_EndsTheTool()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 0))
            {
                string project = MakeProject(device);
                Exception error = null;
                // The tool runs on a background thread of its own, so this test can give up after
                // 30 s with Join instead of hanging, and a stuck tool does not keep the process
                // alive.
                System.Threading.Thread tool = new System.Threading.Thread(() =>
                {
                    try
                    {
                        RunTool(form =>
                        {
                            Pump(500);
                            // BeginInvoke only posts the Exit click. The reflected clock tick
                            // below waits on the connection and pumps messages, so the posted
                            // click is handled inside that wait, and the question handler answers
                            // Yes to the exit question.
                            form.BeginInvoke(new Action(() => Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick()));
                            typeof(Scope.ScopeControl).GetMethod("DeviceClockGen_Clock", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(Field<Scope.ScopeControl>(form, "ScopeControl"), new object[] { null, EventArgs.Empty });
                            // By the time the tick returns, Exit has already hidden the form.
                            Assert.False(form.Visible);
                        }, project);
                    }
                    catch (Exception ex) { error = ex; }
                }) { IsBackground = true };
                tool.SetApartmentState(System.Threading.ApartmentState.STA);   // the program's Main thread
                tool.Start();
                Assert.True(tool.Join(30000), "the tool did not end after Exit > Yes");
                // An exception caught on the tool thread is rethrown here so that it fails this
                // test.
                if (error != null)
                    throw new Exception(error.Message, error);
            }
        }

        /// <summary>Connection > Connect with the password (the controller's serial number).</summary>
        private void Connect(DialogForm form, string password)
        {
            // The first pause lets the status timer offer Connect; the last gives the connection
            // time to come up. A null password cancels the prompt.
            Pump(500);
            passwords.Enqueue(password);
            Click(form, "connectToolStripMenuItem");
            Pump(1000);
        }

        /// <summary>Clicks item in the drop-down of menu, as a user reaches it.</summary>
        private static void ClickIn(DialogForm form, string menu, string item)
        {
            // Requires the item to sit in the drop-down of menu before menu is opened and the item
            // clicked, so an item moved to another menu fails the test.
            Assert.Same(Field<ToolStripMenuItem>(form, menu), Field<ToolStripMenuItem>(form, item).OwnerItem);
            Click(form, menu);
            Click(form, item);
        }

        /// <summary>A click on the tab named page of the main tab control.</summary>
        private static void ClickTab(DialogForm form, string page)
        {
            // Setting SelectedTab raises the tab control's selection events as a click would; the
            // pause gives the page time to load.
            Field<TabControl>(form, "MaintabControl").SelectedTab = Field<TabPage>(form, page);
            Pump(1500);
        }

        [Fact]
        public void ScopeTab_Connected_ShowsTheScopeWithTheAxisUnit()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    ClickTab(form, "ScopetabPage");
                    // The scope tab must open without any message, and its cursor grid needs a
                    // column whose header carries the axis unit mm/s.
                    Assert.Empty(messages);
                    Assert.True(form.Visible);
                    Scope.ScopeControl scope = Field<Scope.ScopeControl>(form, "ScopeControl");
                    DataGridView cursors = (DataGridView)typeof(Scope.ScopeControl).GetField("CursordataGridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scope);
                    Assert.Contains(cursors.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText.Contains("(mm/s)"));
                }, MakeProject(device));
            }
        }

        [Fact]
        public void ControlTab_ListsTheReportTypes()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 0))
            {
                RunTool(form =>
                {
                    Pump(500);
                    ClickTab(form, "ControltabPage");
                    Assert.Empty(messages);
                    Assert.True(form.Visible);
                    ComboBox types = Field<ComboBox>(form, "P_PMTReportTypecomboBox");
                    // Without a connection, the report type box offers HTML and Excel and
                    // preselects HTML.
                    Assert.Equal(new[] { "HTML", "Excel" }, types.Items.Cast<string>());
                    Assert.Equal("HTML", types.SelectedItem);
                }, MakeProject(device));
            }
        }

        /// <summary>Asserts that control shows within the visible area of page, on it and not hidden.</summary>
        private static void AssertShown(Control control, TabPage page)
        {
            // Walks from control up to page; a null parent means control is not on page at all,
            // and the assertion fails before that null is followed.
            for (Control c = control; c != page; c = c.Parent)
                Assert.True(c != null && c.Visible, control.Name + " is not shown on " + page.Name);
            // Maps control's client area to screen coordinates and back into page's client
            // coordinates; the whole area must lie inside page's client rectangle.
            Assert.True(page.ClientRectangle.Contains(page.RectangleToClient(control.RectangleToScreen(control.ClientRectangle))), control.Name + " is out of sight");
        }

        [Fact]
        public void ControlTab_BatchWithAgreement_RunsTheTickedStepAndLogsIt()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                // a project that lets the user choose the steps
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    ClickTab(form, "ControltabPage");
                    TabPage page = Field<TabPage>(form, "ControltabPage");
                    CheckBox config = Field<CheckBox>(form, "P_ConfigcheckBox"), agreement = Field<CheckBox>(form, "AgreementcheckBox");
                    Button apply = Field<Button>(form, "Applybutton");
                    TextBox log = Field<TextBox>(form, "LogtextBox");
                    foreach (Control c in new Control[] { config, agreement, apply, log })
                        AssertShown(c, page);
                    // Only the configuration step is ticked, together with the agreement box.
                    config.Checked = true;
                    agreement.Checked = true;
                    apply.PerformClick();
                    Assert.Contains("Sending PMT Configuration done", log.Text);
                    Assert.Contains("Sequence ended Successfully", log.Text);
                    // The controller then holds the project's 1000 at offset 806.
                    Assert.Equal(1000, BitConverter.ToInt16(device.Configuration, 1306 - 500));
                }, MakeProject(device, "<Description><PMTAllowCP>True</PMTAllowCP></Description>"));
            }
        }

        [Fact]
        public void SendAndRead_Configuration_FromTheirMenus()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                // read.CFD lies in the project's own temporary folder.
                string project = MakeProject(device), read = Path.Combine(Path.GetDirectoryName(project), "read.CFD");
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    filePaths.Enqueue(read);
                    ClickIn(form, "readToolStripMenuItem", "DL_configurationToolStripMenuItem");
                    // The read file has the project image's layout: 500 bytes of lead-in, then the
                    // controller's image.
                    byte[] file = File.ReadAllBytes(read);
                    Assert.Equal(device.Configuration, file.Skip(500).ToArray());
                    // Sets the speed limit in the file to 1234 before it is sent back; the
                    // controller's offset 806 must show that value afterwards.
                    BitConverter.GetBytes((short)1234).CopyTo(file, 1306);
                    File.WriteAllBytes(read, file);
                    filePaths.Enqueue(read);
                    ClickIn(form, "sendToolStripMenuItem", "UL_configurationToolStripMenuItem");
                    Assert.Equal(1234, BitConverter.ToInt16(device.Configuration, 1306 - 500));
                }, project);
            }
        }

        [Fact]
        public void Read_SmfMatrix_SavesTheControllersMatrix()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                // a 3 x 2 matrix: its head (Anzahl_X at 16, Anzahl_Y at 18), then the cells row by row
                device.Smf = new byte[208 + 6];
                device.Smf[16] = 3;
                device.Smf[18] = 2;
                // The six cells take offsets 208 to 213 with values 10 to 15, so the file totals
                // 214 bytes, and the saved read must match them byte for byte.
                for (int i = 0; i < 6; i++)
                    device.Smf[208 + i] = (byte)(10 + i);
                string project = MakeProject(device), read = Path.Combine(Path.GetDirectoryName(project), "read.SMF");
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    // a read that never ends is given up
                    System.Threading.Timer abort = new System.Threading.Timer(_ => form.ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Abort", null), null, 20000, -1);
                    filePaths.Enqueue(read);
                    ClickIn(form, "readToolStripMenuItem", "DL_sMFMatrixToolStripMenuItem");
                    // The timer fires once, after 20 s, on a pool thread, and is disposed as soon
                    // as the read returns.
                    abort.Dispose();
                    Assert.Equal(device.Smf, File.ReadAllBytes(read));
                }, project);
            }
        }

        [Fact]
        public void Connect_RefusesAWrongPassword_AndConnectsWithTheControllersSerial()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    Connect(form, "1234");
                    // A wrong password leaves the tool unconnected with its message recorded; the
                    // list is cleared so that the second attempt must show none.
                    Assert.Contains("Wrong password!", messages);
                    Assert.False(form.IsConnected);
                    messages.Clear();
                    Connect(form, device.SerialNumber.ToString());
                    Assert.Empty(messages);
                    Assert.True(form.IsConnected);
                }, MakeProject(device));
            }
        }

        [Fact]
        public void Connect_Cancelled_LeavesTheTabsToChoose_AndConnectsAfterwards()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    // A null answer cancels the prompt; the tabs stay usable without a connection.
                    Connect(form, null);
                    Assert.False(form.IsConnected);
                    ClickTab(form, "ControltabPage");
                    Assert.Same(Field<TabPage>(form, "ControltabPage"), Field<TabControl>(form, "MaintabControl").SelectedTab);
                    Connect(form, device.SerialNumber.ToString());
                    Assert.True(form.IsConnected);
                }, MakeProject(device));
            }
        }

        [Fact]
        public void Recover_ShowsTheControllersValues_AndAnEditedValueIsWrittenBackAndReadAgain()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    // Recover reads the controller's configuration, so the grid then shows the
                    // controller's 1500 and not the project's 1000.
                    Click(form, "recoverFromDeviceToolStripMenuItem");
                    Assert.Contains("Configuration exchanged successfully.", messages);
                    Assert.Equal(1500.0, Shown(form, "SLS-1", "Speed limit"));

                    DataGridView grid = Field<DataGridView>(form, "ParametersdataGridView");
                    // Setting a cell's Value raises no end of edit, so the private CellEndEdit
                    // handler is invoked directly for row 0, the speed limit of SLS-1, the node
                    // Shown selected last.
                    grid.Rows[0].Cells["ValColumn"].Value = "1234";
                    typeof(DialogForm).GetMethod("ParametersdataGridView_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["ValColumn"].Index, 0) });
                    Click(form, "sendConfigToolStripMenuItem");
                    Assert.Equal(1234, BitConverter.ToInt16(device.Configuration, 1306 - 500));

                    grid.Rows[0].Cells["ValColumn"].Value = "900";   // an edit not sent: read back, the controller's value shows again
                    typeof(DialogForm).GetMethod("ParametersdataGridView_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["ValColumn"].Index, 0) });
                    Click(form, "recoverFromDeviceToolStripMenuItem");
                    // On recover, the unsent 900 is replaced by the controller's 1234.
                    Assert.Equal(1234.0, Shown(form, "SLS-1", "Speed limit"));
                }, MakeProject(device));
            }
        }

        /// <summary>Types value into the grid row of the parameter named text in node, as the grid's end of edit hands it on.</summary>
        private static void Edit(DialogForm form, TreeNode node, string text, string value)
        {
            // Selects the node first so the grid lists its parameters, then sets the value and
            // invokes the end-of-edit handler with that row's index, as the grid would.
            Field<TreeView>(form, "ElementstreeView").SelectedNode = node;
            DataGridView grid = Field<DataGridView>(form, "ParametersdataGridView");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NameColumn"].Value == text);
            row.Cells["ValColumn"].Value = value;
            typeof(DialogForm).GetMethod("ParametersdataGridView_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["ValColumn"].Index, row.Index) });
        }

        [Fact]
        public void Recover_SpeedAndAccelerationLimitsOutOfRange_AreRefusedWithAMessage_AndTheValueKept()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    Click(form, "recoverFromDeviceToolStripMenuItem");
                    TreeNodeCollection tree = Field<TreeView>(form, "ElementstreeView").Nodes;
                    TreeNode sls = Node(tree, "SLS-1"), axis = Node(Node(tree, "AchsBG").Nodes, "Axis-1");
                    messages.Clear();
                    Edit(form, sls, "Speed limit", "40000");      // above the axis's maximum speed (2000)
                    Edit(form, sls, "Acceleration limit", "-7");
                    Edit(form, axis, "Maximum speed", "99999");
                    // Each of the three edits, one too high, one negative and one above the axis
                    // maximum, must raise its own out-of-limit message.
                    Assert.Equal(3, messages.Count(m => m.Contains(" value out of limit")));
                    Assert.Equal(1500.0, Shown(form, "SLS-1", "Speed limit"));
                    Assert.Equal(500.0, Shown(form, "SLS-1", "Acceleration limit"));
                    // Device.Cfg is read at the project offsets: the speed limit at 1306, the
                    // acceleration limit at 1308 and the axis maximum speed at 1740, all
                    // unchanged.
                    Assert.Equal(new short[] { 1500, 500 }, new[] { BitConverter.ToInt16(Device.Cfg, 1306), BitConverter.ToInt16(Device.Cfg, 1308) });
                    Assert.Equal((short)2000, BitConverter.ToInt16(Device.Cfg, 1740));
                }, MakeProject(device));
            }
        }

        [Fact]
        public void Edit_TheAxisMaximumSpeed_CanBeRaisedAboveItsStoredValue()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 0))
            {
                RunTool(form =>
                {
                    Pump(500);
                    TreeNode axis = Node(Node(Field<TreeView>(form, "ElementstreeView").Nodes, "AchsBG").Nodes, "Axis-1");
                    Edit(form, axis, "Maximum speed", "3000");   // stored: 2000
                    Assert.Empty(messages);
                    DataGridView grid = Field<DataGridView>(form, "ParametersdataGridView");
                    Assert.Equal(3000.0, grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NameColumn"].Value == "Maximum speed").Cells["ValColumn"].Value);
                    // The raised maximum is accepted without a message and stored in Device.Cfg at
                    // 1740.
                    Assert.Equal((short)3000, BitConverter.ToInt16(Device.Cfg, 1740));
                }, MakeProject(device));
            }
        }

        [Fact]
        public void Diagnosis_ListsTheControllersProcessImage()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    Click(form, "diagnosisToolStripMenuItem");
                    Diagnosis.DiagnosisControl diagnosis = Field<Diagnosis.DiagnosisControl>(form, "DiagnosisControl");
                    Control inputs = diagnosis.Controls.Find("PAEdataGridView", true).Single(), outputs = diagnosis.Controls.Find("PAAdataGridView", true).Single();
                    // Waits up to 100 rounds of 100 ms, about 10 s, while row 10 of the outputs
                    // still shows '-'.
                    for (int i = 0; i < 100 && (string)((DataGridView)outputs).Rows[10].Cells[2].Value == "-"; i++)
                        Pump(100);
                    // both speed monitors configured; the configuration ID of the image in both halves
                    Assert.Equal("03", ((DataGridView)outputs).Rows[10].Cells[2].Value);
                    // Row 0 of the inputs shows the first 16-bit word of the controller's image in
                    // hex, without leading zeros.
                    Assert.Equal(BitConverter.ToUInt16(device.Configuration, 0).ToString("X"), ((DataGridView)inputs).Rows[0].Cells[2].Value);
                }, MakeProject(device));
            }
        }

        [Fact]
        public void ReportAndProfile_AreExported_WithTheConfiguration()
        {
            using (SmxDeviceStandIn device = new SmxDeviceStandIn(IPAddress.Loopback, 50000))
            {
                string project = MakeProject(device);
                string report = Path.Combine(Path.GetDirectoryName(project), "report.xml"), profile = Path.Combine(Path.GetDirectoryName(project), "profile.pak");
                byte[] projectImage = null;
                RunTool(form =>
                {
                    Connect(form, device.SerialNumber.ToString());
                    filePaths.Enqueue(report);
                    Click(form, "generatePMTReportToolStripMenuItem");   // the PMT report, made from the controller's configuration
                    // The project image without its 500-byte lead-in, kept to compare with the
                    // profile's Config.toc.
                    projectImage = Device.Cfg.Skip(500).ToArray();
                    filePaths.Enqueue(profile);
                    // the profile export, as the hosting safety-PLC program starts it with its program's export
                    form.MyParentClass.SaveConfigExport(new byte[] { 1, 2, 3 });
                    form.Exe_TriggerSafeMode();
                }, project);

                // The report and profile files are checked only after RunTool has returned.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(report);
                Assert.Contains(Convert.ToBase64String(device.Configuration), doc.SelectNodes("/Report/Binary").Cast<System.Xml.XmlNode>().Select(n => n.InnerText));
                // The report must give the controller's serial as Device_Serial and carry the
                // controller's image, in base64, in one of its Binary elements.
                Assert.Equal("4711", doc.SelectSingleNode("/Report/Setting[@Name='Device_Serial']").InnerText);
                SimplePackage.Package package = new SimplePackage.Package();
                // LoadPackage returning 1 is taken as success; Config.toc must equal the image
                // captured after the report, and Export.dat the bytes handed to SaveConfigExport.
                Assert.Equal(1, package.LoadPackage(profile, null));
                Assert.Equal(projectImage, package.GetFileContent("Config.toc"));
                Assert.Equal(new byte[] { 1, 2, 3 }, package.GetFileContent("Export.dat"));
            }
        }
    }
}
