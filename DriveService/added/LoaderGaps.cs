// Written for gaps of this part: the device archive loader dialog, the journal window, the first-steps wizard and the
// small list dialogs that Form1 opens, none of which a file declared. They use the device contracts
// (IParaDevice, IxLoaderDevice) the kernels implement.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>Loads a device archive (firmware, settings) into a device through its loader, in the background.</summary>
    public class xDeviceLoaderDialog : Form
    {
        /// <summary>
        /// The loader contract of the target device; it may be null, in which case Load reports
        /// FileNotExist without touching a loader.
        /// </summary>
        private readonly IxLoaderDevice device;
        private readonly Label state = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        /// <summary>
        /// Request_RestartAllDevices reads this box; its state counts only once the load has
        /// succeeded.
        /// </summary>
        private readonly CheckBox restartAll = new CheckBox { Dock = DockStyle.Bottom, Text = "Restart all devices after the load" };
        /// <summary>
        /// Appended from the UI thread in StartLoader and from the background thread in Load, so
        /// every read and write of it takes a lock on it.
        /// </summary>
        private readonly System.Text.StringBuilder protocol = new System.Text.StringBuilder();
        /// <summary>
        /// Set by StartLoader so the Shown handler does not start a second load when a caller
        /// already started one before showing the dialog.
        /// </summary>
        private bool started;
        /// <summary>
        /// Volatile because the background thread clears it while the FormClosing handler on the UI
        /// thread reads it.
        /// </summary>
        private volatile bool loading;

        public xDeviceLoaderDialog(IxLoaderDevice device, object owner)
        {
            this.device = device;
            Text = device == null ? "Loader" : device.ToString();
            Size = new Size(420, 140);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(state);
            Controls.Add(restartAll);
            // A caller that reads the result before any load has run sees NotStarted rather than
            // the enum's default.
            AsyncReturn = LoaderReturnCode.NotStarted;
            // Closing the dialog while the load still runs is the user's break.
            FormClosing += (s, e) => { if (loading) UserBreakRequested = true; };
            // Showing the dialog starts the load by itself unless StartLoader already ran.
            Shown += (s, e) => { if (!started) StartLoader(); };
            FormClosed += (s, e) => IsClosed = true;
        }

        public event journalDelegate JournalListner;

        public FileInfo ArchiveFile { get; set; }
        public bool ShowJournalAfterDownload { get; set; }
        public bool ExternShowJournalRequest { get; private set; }
        public Guid IdForActiveSystemTimerAfterDownloadReady { get; set; }
        public bool GoOfflineWithOthers { get; set; }
        public bool GoOfflineAfterUploadReady { get; set; }
        public bool SilentMode { get; set; }
        public LoaderReturnCode AsyncReturn { get; private set; }
        public string ReturnMessage { get; private set; }
        public bool IsClosed { get; private set; }
        public IParaDevice Device { get { return device as IParaDevice; } }

        /// <summary>The journal of the load: what it started and how it ended.</summary>
        public string Protocol { get { lock (protocol) return protocol.ToString(); } }

        /// <summary>The user closed the dialog before the load had ended.</summary>
        public bool UserBreakRequested { get; private set; }

        /// <summary>The user asked for a restart of all devices, and the load succeeded.</summary>
        public bool Request_RestartAllDevices
        {
            // Example: the box is checked but the load ended with ErrorDuringLoad, so this returns
            // false; it returns true only for Ok or SuccessWithWarning.
            get { return restartAll.Checked && (AsyncReturn == LoaderReturnCode.Ok || AsyncReturn == LoaderReturnCode.SuccessWithWarning); }
        }

        /// <summary>The IP address of the device's channel, when it has one.</summary>
        public IPAddress iPAdress
        {
            get
            {
                IPAddress ip;
                // The channel is the device itself when it is an ICom, else the first ICom found
                // searching backward from the device.
                ICom com = device == null ? null : (device is ICom ? device as ICom : device.SearchBackward(typeof(ICom)) as ICom);
                // The channel's TextId must parse as an address; a text such as a serial port name
                // does not, and then IPAddress.None is returned.
                return com != null && IPAddress.TryParse(com.TextId, out ip) ? ip : IPAddress.None;
            }
        }

        /// <summary>Starts the load in the background; the dialog shows the result when it ends.</summary>
        public void StartLoader()
        {
            // Both flags are set before the thread exists, so neither a later Shown event nor a
            // close in the gap misses that a load is running.
            started = true;
            loading = true;
            lock (protocol) protocol.AppendLine(DateTime.Now + " load of " + (ArchiveFile == null ? "(no file)" : ArchiveFile.FullName) + " started");
            state.Text = "Loading " + (ArchiveFile == null ? "" : ArchiveFile.Name) + " ...";
            // A background thread does not keep the process alive if the program exits during a
            // load.
            Thread t = new Thread(Load) { IsBackground = true, Name = "xDeviceLoader" };
            t.Start();
        }

        private void Load()
        {
            try
            {
                // With no device, no file or a file that is gone, the loader is never created and
                // the result is FileNotExist.
                if (device == null || ArchiveFile == null || !ArchiveFile.Exists)
                {
                    AsyncReturn = LoaderReturnCode.FileNotExist;
                }
                else
                {
                    IxLoader loader = device.GetLoaderInstance();
                    // The post action runs only when Load returns; if Load throws, control goes
                    // straight to the catch and the post action is skipped.
                    if (device.PreLoaderAction_Enabled) device.PreLoaderAction(loader);
                    AsyncReturn = loader.Load(ArchiveFile, device.LoaderPassword, null, null);
                    if (device.PostLoaderAction_Enabled) device.PostLoaderAction(loader);
                }
                // On the normal path the message is the result code's name; an exception's message
                // replaces it in the catch.
                ReturnMessage = AsyncReturn.ToString();
            }
            catch (Exception e)
            {
                AsyncReturn = LoaderReturnCode.ErrorDuringLoad;
                ReturnMessage = e.Message;
            }
            // Cleared before the journal and UI steps, so a close from here on no longer counts as
            // a user break.
            loading = false;
            lock (protocol) protocol.AppendLine(DateTime.Now + " load ended: " + ReturnMessage);
            // The listener is called on the background thread, not the UI thread.
            JournalListner?.Invoke(Text + ": " + ReturnMessage);
            ExternShowJournalRequest = ShowJournalAfterDownload;
            // A system timer is proposed for restart only when an id was set and the service
            // currently has its timers halted.
            if (IdForActiveSystemTimerAfterDownloadReady != Guid.Empty && BService.Instance.HaltTimers)
                BService.Instance.ProposeStartTimer(IdForActiveSystemTimerAfterDownloadReady);
            // Without a window handle there is nothing to update; otherwise BeginInvoke moves the
            // text update and the optional close onto the UI thread, and the dialog closes itself
            // only in silent mode or when shown modally.
            if (IsHandleCreated)
                BeginInvoke(new Action(() => { state.Text = ReturnMessage; if (SilentMode || Modal) Close(); }));
        }
    }
}

namespace Vendor.DriveServiceTool.OEM_Dialogs
{
    /// <summary>What the user chose to do first in the first-steps dialog.</summary>
    public enum NextStep
    {
        /// <summary>
        /// The dialog lists only the first six values; OpenWorkspace and OpenLastProject are never
        /// shown in it.
        /// </summary>
        DirectOnlineDevice, DirectOffline, NewProject, ExistingProject, LastProject, ArchiveFile, OpenWorkspace, OpenLastProject,
    }

    /// <summary>The welcome dialog: choose how to start (online device, offline, new, existing or last project).</summary>
    public class FirstSteps : Form
    {
        private readonly ListBox steps = new ListBox { Dock = DockStyle.Top, Height = 150 };
        private readonly ComboBox last = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox doNotShow = new CheckBox { Dock = DockStyle.Top, Text = "Do not show again" };

        public FirstSteps(string projectsDirectory)
        {
            Text = "First steps";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 240);
            // The order here is the list order; NextStepAction relies on these items being
            // NextStep values, which the Format handler turns into text.
            foreach (NextStep s in new[] { NextStep.DirectOnlineDevice, NextStep.DirectOffline, NextStep.NewProject, NextStep.ExistingProject, NextStep.LastProject, NextStep.ArchiveFile })
                steps.Items.Add(s);
            // The list holds the steps; each shows a plain text of what Form1.ProjectWizard does for it.
            steps.FormattingEnabled = true;
            steps.Format += (o, e) => e.Value = StepText((NextStep)e.ListItem);
            // Starting with a selection keeps the NextStepAction getter from casting a null item.
            steps.SelectedIndex = 0;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.AddRange(new Control[] { doNotShow, last, steps, buttons });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private static string StepText(NextStep step)
        {
            switch (step)
            {
                case NextStep.DirectOnlineDevice: return "New project with a device found online";
                case NextStep.DirectOffline: return "New project with a device offline";
                case NextStep.NewProject: return "New project from a device archive";
                case NextStep.ExistingProject: return "Open an existing project";
                case NextStep.LastProject: return "Open the last project";
                case NextStep.ArchiveFile: return "Extract a project archive";
                default: return step.ToString();
            }
        }

        public string[] LastProjectsList
        {
            get { return last.Items.Cast<string>().ToArray(); }
            // When the list is not empty its first entry is preselected; an empty list leaves
            // LastProject null.
            set { last.Items.Clear(); last.Items.AddRange(value); if (value.Length > 0) last.SelectedIndex = 0; }
        }

        public NextStep NextStepAction
        {
            get { return (NextStep)steps.SelectedItem; }
            // A value that is not listed falls back to the first entry, e.g. setting OpenWorkspace
            // selects DirectOnlineDevice.
            set { int i = steps.Items.IndexOf(value); steps.SelectedIndex = i < 0 ? 0 : i; }
        }

        public string LastProject { get { return last.SelectedItem as string; } }
        public bool DoNotShowAgainDialog { get { return doNotShow.Checked; } }
    }
}

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>Shows a journal text and lets it be saved to a file.</summary>
    public class Form_Journal : Form
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        /// <summary>
        /// Kept as the default name offered by the save dialog.
        /// </summary>
        private readonly string fileName;

        public Form_Journal(string journal, string fileName)
        {
            this.fileName = fileName;
            // The title is the file name without folder and extension, e.g. a path ending in
            // load.txt gives load.
            Text = Path.GetFileNameWithoutExtension(fileName);
            Size = new Size(600, 400);
            text.Text = journal;
            Button save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            // Saves whatever text the box holds to the path the user picks; cancelling writes
            // nothing.
            save.Click += (s, e) =>
            {
                using (SaveFileDialog dlg = new SaveFileDialog { FileName = this.fileName })
                    if (dlg.ShowDialog(this) == DialogResult.OK) File.WriteAllText(dlg.FileName, text.Text);
            };
            Controls.Add(text);
            Controls.Add(save);
        }

        /// <summary>A journal with a title, written at once to the given file.</summary>
        public Form_Journal(string title, string journal, FileInfo file) : this(journal, file.FullName)
        {
            // Replaces the title taken from the file name, then writes the journal to the file at
            // once, before the window is shown.
            Text = title;
            File.WriteAllText(file.FullName, journal);
        }
    }

    /// <summary>Lists the command line options of the program.</summary>
    public class Form_ShowCmdLineInfo : Form
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public Form_ShowCmdLineInfo()
        {
            Text = "Command line";
            Size = new Size(600, 400);
            Controls.Add(text);
        }

        public Form1.CmdOptionHelper[] Options
        {
            set
            {
                // Each option becomes a block separated by a blank line: option and intro, then
                // each entry indented four spaces, then an example line if one is set; a null
                // entry list yields no entry lines.
                text.Text = string.Join(Environment.NewLine + Environment.NewLine, value.Select(o =>
                    o.option + "  " + o.intro + Environment.NewLine + string.Join(Environment.NewLine, (o.varlist ?? new Form1.CmdOptionEntry[0]).Select(v => "    " + v.ToString()))
                    + (string.IsNullOrEmpty(o.example) ? "" : Environment.NewLine + "    e.g. " + o.example)));
            }
        }
    }

    /// <summary>Lists the devices found in a network scan; the checked ones are returned.</summary>
    public class Form_SelectDevicesFromList : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Holds the scan results in the order their items were added to the list, so a list index
        /// can be mapped back to an address and identification.
        /// </summary>
        private readonly List<KeyValuePair<IPAddress, IDeviceIdentification>> entries = new List<KeyValuePair<IPAddress, IDeviceIdentification>>();

        public Form_SelectDevicesFromList()
        {
            Text = "Select devices";
            Size = new Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            // The buttons carry a DialogResult, so clicking either closes the dialog when it is
            // shown modally.
            buttons.Controls.AddRange(new Control[] { new Button { Text = "Cancel", DialogResult = DialogResult.Cancel }, new Button { Text = "OK", DialogResult = DialogResult.OK } });
            Controls.Add(list);
            Controls.Add(buttons);
        }

        /// <summary>The text above the list: what the selection is for.</summary>
        public string Purpose { get { return Text; } set { Text = value; } }

        /// <summary>Lists a device of the project to choose from (SelectedDevices), not checked.</summary>
        public void Add(IParaDevice device) { Add(device, false); }

        /// <summary>Lists a device of the project to choose from (SelectedDevices), checked or not.</summary>
        public void Add(IParaDevice device, bool isChecked)
        {
            // Kept in the same order as the list items, so a checked index maps back to the device
            // at that position.
            projectDevices.Add(device);
            list.Items.Add(device.ToString(), isChecked);
        }

        private readonly List<IParaDevice> projectDevices = new List<IParaDevice>();

        public IParaDevice[] SelectedDevices
        {
            // Checked indices at or beyond the number of project devices are skipped, so checked
            // scan entries listed after the project devices are not returned here.
            get { return list.CheckedIndices.Cast<int>().Where(i => i < projectDevices.Count).Select(i => projectDevices[i]).ToArray(); }
        }

        public void Add(Dictionary<IPAddress, IDeviceIdentification> devices)
        {
            foreach (var d in devices)
            {
                entries.Add(d);
                // Scan results are listed already checked, labelled with the address followed by
                // the identification text.
                list.Items.Add(d.Key + "  " + d.Value, true);
            }
        }

        public Dictionary<IPAddress, IDeviceIdentification> SelectedDevicesIdentificationsAndAdresses
        {
            // Each checked index is looked up in entries directly, so this reading counts on the
            // scan entries standing at the same positions in the list as in entries.
            get { return list.CheckedIndices.Cast<int>().ToDictionary(i => entries[i].Key, i => entries[i].Value); }
        }
    }
}
