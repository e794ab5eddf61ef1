// Written for gaps of this part: dialogs and windows that Form1 opens and no file declared. Each is
// worked out from its caller in Form1: the members used and what the menu item is for.
//   LoadPowerStageParameterFromFile / SavePowerStageParameterToFile: the device's adjustment (the
//     save groups the user checks) from and to a value file, through the data set's DeviceAdjustment.
//   Dump: the object tree of the project as text.  ProjectParaGrid: the parameters of all devices.
//   BusStressTest: reads the parameters of a device in a loop and counts the failed reads.
//   ToolBarCustomizer: which tool bars the main window shows.  SioComSelector: the serial port number.
//   Form_AddDeviceOffline: a device type of the device cache, added offline on new channels.
//   Form_ManageRepository: the entries of the device cache (remove, reset to the default devices).
//   xProjectLoaderDialog_Async: loads a project commissioning file (the archive that
//     ProjectArchiveBuilderAssi writes: Devices/<manager>_<channel>.comdvarc) into the project's devices.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.Version5
{
    /// <summary>A dialog with a list of check boxes, an info text and OK/Cancel buttons.</summary>
    public class CheckListDialog : Form
    {
        protected readonly Label info = new Label { Dock = DockStyle.Top, Height = 48 };
        protected readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// The OK button has no DialogResult of its own, so clicking it does not close the dialog
        /// by itself; each subclass hooks Click, does its work first, and then sets DialogResult to
        /// OK, which closes a modal dialog.
        /// </summary>
        protected readonly Button ok = new Button { Text = "OK" };

        public CheckListDialog(string title)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 300);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Windows Forms docks controls from the back of the z-order to the front, and the
            // first control added is in front; so the info label and the button row take their
            // strips first and the list fills what is left.
            Controls.AddRange(new Control[] { list, info, buttons });
            CancelButton = cancel;
        }

        /// <summary>One flag per list entry: checked or not.</summary>
        public bool[] Checks
        {
            // One flag per item in list order, so index i matches the i-th entry the subclass
            // added; with an empty list the array is empty.
            get { return Enumerable.Range(0, list.Items.Count).Select(i => list.GetItemChecked(i)).ToArray(); }
        }
    }

    /// <summary>Loads the adjustment of the checked save groups from a value file into the device.</summary>
    public class LoadPowerStageParameterFromFile : CheckListDialog
    {
        private readonly string fileName;
        private readonly IParaDevice device;

        /// <summary>
        /// The title shows only the file name, not the full path; the device and the file are kept
        /// so that Load can run later from the OK click or from code.
        /// </summary>
        public LoadPowerStageParameterFromFile(string fileName, IParaDevice device) : base("Load " + Path.GetFileName(fileName))
        {
            this.fileName = fileName;
            this.device = device;
            // The value file is opened here only to read its header for the info text, and is
            // disposed again at once; Load opens it a second time.
            using (DeviceAdjustment file = new DeviceAdjustment(fileName))
                info.Text = string.Format("{0}: {1}\ninto {2}", file.InfoName, file.Description, device);
            // Every save group the device reports starts checked, so pressing OK straight away
            // loads all groups.
            foreach (string group in device.SaveGroupText()) list.Items.Add(group, true);
            // Load sets Result itself and returns it, so the assignment here stores the same text
            // again before the dialog closes.
            ok.Click += (s, e) => { Result = Load(Checks); DialogResult = DialogResult.OK; };
        }

        /// <summary>What the load reported (values copied, errors).</summary>
        public string Result { get; private set; }

        /// <summary>
        /// Loads the adjustment of the flagged save groups from the value file into the device,
        /// logs the outcome and returns it; the flags are matched to the device's save groups by
        /// position.
        /// </summary>
        public string Load(bool[] saveGroups)
        {
            int copied = 0;
            using (DeviceAdjustment file = new DeviceAdjustment(fileName))
            {
                // LoadAdjustmentTo returns the number of parameters with errors and passes the
                // count of copied values out through the ref argument.
                int errors = file.LoadAdjustmentTo(device, saveGroups, ref copied);
                // A negative error count is reported as "aborted"; for example 120 copied values
                // and 2 errors give "120 values copied, 2 parameters with errors".
                Result = errors < 0 ? "aborted" : string.Format("{0} values copied, {1} parameters with errors", copied, errors);
            }
            // The outcome is also added to the message collection's log together with the device,
            // so it stays visible after the dialog closes.
            BService.Instance.MessageCollection.AddLog("Adjustment loaded from " + fileName + ": " + Result, device);
            return Result;
        }
    }

    /// <summary>Saves the adjustment of the checked save groups of the device into a value file.</summary>
    public class SavePowerStageParameterToFile : CheckListDialog
    {
        private readonly IParaDevice device;
        private readonly string fileName;

        /// <summary>
        /// The argument order is device first and file second, the reverse of the load dialog.
        /// </summary>
        public SavePowerStageParameterToFile(IParaDevice device, string fileName) : base("Save " + Path.GetFileName(fileName))
        {
            this.device = device;
            this.fileName = fileName;
            info.Text = string.Format("{0}\ninto {1}", device, fileName);
            // Every save group starts checked, so OK saves all groups unless the user unchecks
            // some.
            foreach (string group in device.SaveGroupText()) list.Items.Add(group, true);
            ok.Click += (s, e) => { Save(Checks); DialogResult = DialogResult.OK; };
        }

        public void Save(bool[] saveGroups)
        {
            // Passes the Windows user name and a text built from the device to the value file,
            // together with the save group flags in list order.
            DeviceAdjustment.SaveAsValueFile(device, fileName, Environment.UserName, "Adjustment of " + device, saveGroups);
            BService.Instance.MessageCollection.AddLog("Adjustment saved to " + fileName, device);
        }
    }

    /// <summary>The object tree of the project as text: type and name of each object, the values of offline parameters.</summary>
    public class Dump : Form
    {
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };

        /// <summary>
        /// The whole text is built once, in the constructor; it is not refreshed while the window
        /// is open.
        /// </summary>
        public Dump(IProject project)
        {
            Text = "Dump " + project.TextId;
            Size = new Size(640, 480);
            Controls.Add(text);
            text.Text = DumpText(project);
        }

        /// <summary>
        /// Walks the tree from root depth first, one line per object, and returns the text; it can
        /// also be called without opening the window.
        /// </summary>
        public static string DumpText(IDmObject root)
        {
            StringBuilder sb = new StringBuilder();
            Write(sb, root, 0);
            return sb.ToString();
        }

        /// <summary>
        /// Recursive: each child is written at depth + 1, so the text follows the tree order, with
        /// parents before their children.
        /// </summary>
        private static void Write(StringBuilder sb, IDmObject obj, int depth)
        {
            // Two spaces of indent per level: a root line has none and a grandchild line starts
            // with four spaces, followed by the TextId and the runtime type name in brackets.
            sb.Append(' ', depth * 2).Append(obj.TextId).Append(" (").Append(obj.GetType().Name).Append(')');
            // Only sub-parameters that are not online get a value; a getter that throws writes " !
            // " and the exception message instead, so one bad value does not stop the dump.
            if (obj is ISubPara && !obj.Online)
            {
                try { sb.Append(" = ").Append((obj as ISubPara).AsString); }
                catch (Exception e) { sb.Append(" ! ").Append(e.Message); }
            }
            sb.AppendLine();
            // The recursion ends at objects with an empty Childs list.
            foreach (IDmObject child in obj.Childs) Write(sb, child, depth + 1);
        }
    }

    /// <summary>The parameters of all devices of a project in one grid; a double click on a bit
    /// parameter opens it in the bit edit (writable) or bit status application.</summary>
    public class ProjectParaGrid : Vendor.DriveServiceTool.AFrame.AApplication
    {
        /// <summary>
        /// The grid is read-only, and each row holds its sub-parameter in Tag for the double click.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly string title;
        private readonly IProject project;

        public ProjectParaGrid(string title, IProject project)
        {
            this.title = title;
            this.project = project;
            grid.Columns.Add("Device", "Device");
            grid.Columns.Add("Parameter", "Parameter");
            grid.Columns.Add("Value", "Value");
            Controls.Add(grid);
            // The grid is filled once, from the project as it is at construction; later changes to
            // devices or values do not show until a new instance is made.
            Fill();
            // A double click on the header row has RowIndex -1 and is ignored; for any other row,
            // Tag is passed on and may be null.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenBitApplication(grid.Rows[e.RowIndex].Tag as ISubPara); };
        }

        /// <summary>
        /// Both application types must be set by the caller before a double click can open
        /// anything; OpenBitApplication returns null while the type it needs is null.
        /// </summary>
        public Type ParaBitEditApplication { get; set; }
        public Type ParaBitStatusApplication { get; set; }

        public override string ShortName { get { return title + " " + project.TextId; } }

        /// <summary>
        /// One row per ISubPara child of each parameter of each device; children that are not
        /// sub-parameters are skipped.
        /// </summary>
        private void Fill()
        {
            foreach (IParaDevice device in project.Devices)
                foreach (IPara para in device.Parameters)
                    foreach (IDmObject child in para.Childs)
                    {
                        ISubPara sub = child as ISubPara;
                        if (sub == null) continue;
                        string value;
                        // A value whose getter throws shows the exception message in the Value
                        // column, and filling goes on with the next row.
                        try { value = sub.AsString; }
                        catch (Exception e) { value = e.Message; }
                        // The Parameter column reads like "TextId[Id]", the parameter's TextId
                        // followed by the sub-parameter's Id in square brackets.
                        int row = grid.Rows.Add(device.ToString(), para.TextId + "[" + sub.Id + "]", value);
                        grid.Rows[row].Tag = sub;
                    }
        }

        /// <summary>The bit application for the parameter (null when it is no bit parameter or no application is set).</summary>
        public IDocument OpenBitApplication(ISubPara sub)
        {
            // Only bit-text or native bit-text sub-parameters open an application; a null sub (for
            // example a row without a Tag) returns null.
            if (sub == null || !(sub.IsBitText || sub.IsNativeBitText)) return null;
            // A writeable sub-parameter opens the edit application; a read-only one opens the
            // status application.
            Type type = sub.IsWriteable() ? ParaBitEditApplication : ParaBitStatusApplication;
            if (type == null) return null;
            // The type is built through reflection with the sub-parameter as its only constructor
            // argument, so both types need a constructor that accepts it; the new document is then
            // registered under the sub-parameter's IdRootPath and Guid.
            IDocument doc = (IDocument)Activator.CreateInstance(type, sub);
            (BService.Instance as IRegisterService).RegisterHandler.Add(doc, null, new string[] { sub.IdRootPath, sub.Guid.ToString() });
            return doc;
        }
    }

    /// <summary>Reads all parameters of a device again and again and counts the reads that fail.</summary>
    public class BusStressTest : Form
    {
        private readonly ComboBox devices = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 300 };
        private readonly Button start = new Button { Text = "Start", Left = 320, Top = 10 };
        private readonly Label state = new Label { Left = 12, Top = 44, Width = 390, Height = 40 };
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        /// <summary>
        /// Starts empty so that ReadNext does nothing, and throws nothing, before Start has picked
        /// a device.
        /// </summary>
        private ISubPara[] subs = new ISubPara[0];
        /// <summary>
        /// Index of the next sub-parameter to read; it wraps round to 0, so the reads cycle through
        /// the list without end.
        /// </summary>
        private int next;
        private DateTime started;

        public BusStressTest()
        {
            Text = "Bus stress test";
            ClientSize = new Size(410, 90);
            // The device list is filled once, from the current project; without a project the list
            // stays empty and Start receives null.
            if (BService.Instance.Project != null)
                foreach (IParaDevice d in BService.Instance.Project.Devices) devices.Items.Add(d);
            if (devices.Items.Count > 0) devices.SelectedIndex = 0;
            // The same button toggles: while the timer runs it stops the test, and otherwise it
            // starts a test with the selected device.
            start.Click += (s, e) => { if (timer.Enabled) Stop(); else Start(devices.SelectedItem as IParaDevice); };
            // The Windows Forms timer raises Tick on the UI thread, so each tick's 20 reads run
            // there; at 100 ms per tick that is at most 200 reads per second.
            timer.Tick += (s, e) => ReadNext(20);
            // Stops the timer when the window closes, so ticks no longer read through a closed
            // window.
            FormClosed += (s, e) => timer.Stop();
            Controls.AddRange(new Control[] { devices, start, state });
        }

        public int Reads { get; private set; }
        public int Errors { get; private set; }

        /// <summary>
        /// A null device leaves everything as it was. Otherwise the counters, the start time and
        /// the read position are reset, so each start measures afresh.
        /// </summary>
        public void Start(IParaDevice device)
        {
            if (device == null) return;
            // The list is taken once at start; sub-parameters added to the device later are not
            // read until the next start.
            subs = device.SearchBranch<ISubPara>();
            next = 0;
            Reads = Errors = 0;
            started = DateTime.Now;
            start.Text = "Stop";
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
            start.Text = "Start";
        }

        /// <summary>Reads the next count parameters (from the device, not the cache).</summary>
        public void ReadNext(int count)
        {
            // The read position advances and wraps after each read. For example, with 50
            // sub-parameters, next at 45 and a count of 20, it reads 45 to 49 and then 0 to 14,
            // and next ends at 15.
            for (int i = 0; i < count && subs.Length > 0; i++, next = (next + 1) % subs.Length)
            {
                Reads++;
                // Any exception from Update counts as one failed read, and the loop goes on with
                // the next sub-parameter.
                try { subs[next].Update(); }
                catch { Errors++; }
            }
            // The time since start is kept at 1 ms or more so the rate never divides by zero; for
            // example, 400 reads after 2 s show 200.0 reads/s.
            double seconds = Math.Max(0.001, (DateTime.Now - started).TotalSeconds);
            state.Text = string.Format("{0} reads, {1} failed, {2:F1} reads/s", Reads, Errors, Reads / seconds);
        }
    }

    /// <summary>Which tool bars of the main window are shown; kept in the settings.</summary>
    public class ToolBarCustomizer : CheckListDialog
    {
        /// <summary>
        /// Control names searched for in the main window, in the same order as the three list
        /// entries.
        /// </summary>
        private static readonly string[] names = { "toolStrip_Standard", "toolStrip_ActiveDevice", "QuickDeviceAccess" };

        private readonly Form main;
        private readonly Properties.Settings settings;

        public ToolBarCustomizer(Form main, Properties.Settings settings) : base("Tool bars")
        {
            this.main = main;
            this.settings = settings;
            info.Text = "Shown tool bars";
            // The list order Standard, Active device, Quick device access fixes the indexes 0, 1
            // and 2 that Apply reads.
            list.Items.Add("Standard", settings.ToolBar_Standard);
            list.Items.Add("Active device", settings.ToolBar_ActiveDevice);
            list.Items.Add("Quick device access", settings.ToolBar_QuickDeviceAccess);
            ok.Click += (s, e) => { Apply(Checks); DialogResult = DialogResult.OK; };
        }

        /// <summary>
        /// Expects at least three flags in list order; all three go into the settings, which are
        /// saved at once.
        /// </summary>
        public void Apply(bool[] shown)
        {
            settings.ToolBar_Standard = shown[0];
            settings.ToolBar_ActiveDevice = shown[1];
            settings.ToolBar_QuickDeviceAccess = shown[2];
            settings.Save();
            // Only names[0] and names[1] are looked up here; Controls.Find searches the whole
            // control tree of the main window, and every match takes the flag's visibility.
            for (int i = 0; i < 2; i++)
                foreach (Control c in main.Controls.Find(names[i], true)) c.Visible = shown[i];
        }
    }

    /// <summary>Chooses the number of the serial port (COM1 ... COM256).</summary>
    public class SioComSelector : Form
    {
        /// <summary>
        /// The control itself limits the value to 1 to 256.
        /// </summary>
        private readonly NumericUpDown port = new NumericUpDown { Minimum = 1, Maximum = 256, Left = 60, Top = 12, Width = 80 };

        public SioComSelector(int com)
        {
            Text = "Serial port";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(250, 80);
            // The incoming number is clamped before it is assigned, because NumericUpDown throws
            // for values outside its range; for example 0 becomes 1 and 300 becomes 256.
            port.Value = Math.Max(1, Math.Min(256, com));
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 84, Top = 46 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 165, Top = 46 };
            Controls.AddRange(new Control[] { new Label { Text = "COM", Left = 12, Top = 15, Width = 44 }, port, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// The setter does not clamp, so a value outside 1 to 256 throws from NumericUpDown.
        /// </summary>
        public int COM { get { return (int)port.Value; } set { port.Value = value; } }
    }

    /// <summary>Chooses a device type of the device cache and the addresses of the devices that are added offline.</summary>
    public class Form_AddDeviceOffline : Form
    {
        /// <summary>
        /// This dialog never sets anything other than DoNotAdd itself; callers may set HowToAdd.
        /// </summary>
        public enum SelectionHowToAdd { DoNotAdd, AddToExistingCluster, AddToNewCluster }

        private readonly ListBox types = new ListBox { Left = 12, Top = 12, Width = 420, Height = 200 };
        private readonly TextBox address = new TextBox { Left = 100, Top = 220, Width = 200 };
        /// <summary>
        /// Between 1 and 64 devices can be added at once, starting with one.
        /// </summary>
        private readonly NumericUpDown count = new NumericUpDown { Left = 100, Top = 248, Width = 60, Minimum = 1, Maximum = 64, Value = 1 };
        /// <summary>
        /// Taken once in the constructor; the list box indexes match this array position for
        /// position.
        /// </summary>
        private readonly ICachedDeviceTypeSignature[] signatures;

        public Form_AddDeviceOffline()
        {
            Text = "Add device offline";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(444, 316);
            // The cache's entry list at the time the dialog opens; an empty cache leaves nothing
            // selected.
            signatures = BService.Instance.DeviceCacheManager.EntryList;
            foreach (ICachedDeviceTypeSignature sig in signatures)
                types.Items.Add(string.Format("{0} {1} ({2}, {3})", sig.DeviceName, sig.Firmware, sig.ArticleNumber, sig.ComHardware));
            if (types.Items.Count > 0) types.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", Left = 276, Top = 280 };
            // OK closes the dialog only while a type is selected; with an empty cache only Cancel
            // closes it.
            ok.Click += (s, e) => { if (SelectedSignature != null) DialogResult = DialogResult.OK; };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 357, Top = 280 };
            Controls.AddRange(new Control[] { types, new Label { Text = "Address", Left = 12, Top = 223, Width = 80 }, address,
                new Label { Text = "Devices", Left = 12, Top = 251, Width = 80 }, count, ok, cancel });
            CancelButton = cancel;
            HowToAdd = SelectionHowToAdd.DoNotAdd;
        }

        public ICachedDeviceTypeSignature SelectedSignature
        {
            // The selection is mapped back through the list index to the signature array; null
            // when nothing is selected.
            get { return types.SelectedIndex < 0 ? null : signatures[types.SelectedIndex]; }
        }

        /// <summary>The first address (channel name); empty takes the channel's own.</summary>
        public string Address { get { return address.Text.Trim(); } set { address.Text = value; } }
        /// <summary>
        /// The setter throws for values outside 1 to 64, because of NumericUpDown.
        /// </summary>
        public int Count { get { return (int)count.Value; } set { count.Value = value; } }

        /// <summary>Devices are added without a cluster here.</summary>
        public SelectionHowToAdd HowToAdd { get; set; }
        public ADeviceClusterManager AxisCluster { get; set; }

        /// <summary>For each device a new channel and manager of the types the signature names; IP
        /// channels take consecutive addresses from Address, others get a number appended.</summary>
        public List<KeyValuePair<ICom, IComManager>> SelectedList
        {
            get
            {
                // Every read of this property builds new channel and manager objects, so callers
                // should read it once and keep the list.
                List<KeyValuePair<ICom, IComManager>> result = new List<KeyValuePair<ICom, IComManager>>();
                ICachedDeviceTypeSignature sig = SelectedSignature;
                for (int i = 0; i < Count; i++)
                {
                    IComManager comMan;
                    // GetCom returns a new channel for the signature and passes its manager out
                    // through the out argument.
                    ICom com = ADeviceCacheSignature.GetCom(sig, out comMan);
                    // With an empty Address field, each device starts from the new channel's own
                    // TextId instead.
                    string first = Address.Length > 0 ? Address : com.TextId;
                    (com as IADmObject).textId = AddressOf(first, i, com is IIPCom);
                    result.Add(new KeyValuePair<ICom, IComManager>(com, comMan));
                }
                return result;
            }
        }

        /// <summary>
        /// Gives the address of the device at position index. An IPv4 first address (with ip set)
        /// is counted up as a 32-bit number; any other text keeps index 0 as it is and appends "_"
        /// and the index otherwise.
        /// </summary>
        public static string AddressOf(string first, int index, bool ip)
        {
            IPAddress a;
            if (ip && IPAddress.TryParse(first, out a))
            {
                byte[] b = a.GetAddressBytes();
                uint n = (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]) + (uint)index;
                return new IPAddress(new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }).ToString();
            }
            // For example, first "COM1" gives "COM1", "COM1_1", "COM1_2" for indexes 0, 1 and 2.
            return index == 0 ? first : first + "_" + index;
        }
    }

    /// <summary>The entries of the device cache: remove the selected ones, reset to the default devices.</summary>
    public class Form_ManageRepository : Form
    {
        /// <summary>
        /// Each row keeps its signature in Tag, and Remove reads it back from there.
        /// </summary>
        private readonly ListView entries = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public Form_ManageRepository()
        {
            Text = "Device repository";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 400);
            foreach (string c in new[] { "Device", "Id", "Firmware", "Article", "Interface" }) entries.Columns.Add(c, 120);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            Button remove = new Button { Text = "Remove" };
            // Passes the signatures of all selected rows; with no selection Remove returns at
            // once.
            remove.Click += (s, e) => Remove(entries.SelectedItems.Cast<ListViewItem>().Select(i => (ICachedDeviceTypeSignature)i.Tag).ToList());
            Button reset = new Button { Text = "Default devices", Width = 110 };
            // Resets the repository to its default devices, saves it and rebuilds the list from
            // it, so the view shows what was stored.
            reset.Click += (s, e) => { Repository.ResetToDefaultDevices(); Repository.Save(); Fill(); };
            buttons.Controls.AddRange(new Control[] { close, remove, reset });
            Controls.AddRange(new Control[] { entries, buttons });
            CancelButton = close;
            Fill();
        }

        /// <summary>
        /// Every access goes through BService.Instance.DeviceCacheManager, so the form always works
        /// on the current repository.
        /// </summary>
        private static ICachedDeviceRespository Repository { get { return BService.Instance.DeviceCacheManager; } }

        /// <summary>
        /// Counts the rows shown, as of the last Fill.
        /// </summary>
        public int EntryCount { get { return entries.Items.Count; } }

        /// <summary>
        /// Clears the list first and rebuilds it from the repository's entry list, so repeated
        /// calls do not add duplicate rows.
        /// </summary>
        private void Fill()
        {
            entries.Items.Clear();
            foreach (ICachedDeviceTypeSignature sig in Repository.EntryList)
                entries.Items.Add(new ListViewItem(new[] { sig.DeviceName, sig.DeviceTypeID.ToString(), sig.Firmware, sig.ArticleNumber, sig.ComHardware.ToString() }) { Tag = sig });
        }

        /// <summary>
        /// The changes are saved and the list refreshed in this order, so the view matches what was
        /// stored; an empty list does nothing.
        /// </summary>
        public void Remove(IList<ICachedDeviceTypeSignature> sigs)
        {
            if (sigs.Count == 0) return;
            Repository.Remove(sigs);
            Repository.Save();
            Fill();
        }
    }

    /// <summary>Loads a project commissioning file into the devices of the project, one after the other, in the background.</summary>
    public class xProjectLoaderDialog_Async : Form
    {
        private readonly IProject project;
        private readonly FileInfo archive;
        /// <summary>
        /// The journal is appended from the loader thread only through BeginInvoke in Write.
        /// </summary>
        private readonly TextBox journal = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly CheckBox restartAll = new CheckBox { Dock = DockStyle.Bottom, Text = "Restart all devices after the load" };
        /// <summary>
        /// Closing is possible only once Load has finished, when the button is enabled through
        /// BeginInvoke.
        /// </summary>
        private readonly Button close = new Button { Dock = DockStyle.Bottom, Text = "Close", Enabled = false };

        public xProjectLoaderDialog_Async(IProject project, FileInfo archive)
        {
            this.project = project;
            this.archive = archive;
            Text = "Load " + archive.Name;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 340);
            close.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { journal, restartAll, close });
            // The load runs on a background thread started when the form is first shown, so the
            // window stays responsive; as a background thread it does not keep the process alive.
            Shown += (s, e) => new Thread(() => Load()) { IsBackground = true, Name = "xProjectLoader" }.Start();
        }

        public event journalDelegate JournalListner;
        public bool ShowJournalAfterDownload { get; set; }
        public bool ExternShowJournalRequest { get; private set; }
        public Guid IdForActiveSystemTimerAfterDownloadReady { get; set; }
        /// <summary>The load ended without error and the user asked for a restart of all devices.</summary>
        public bool AskForRestartAllRequest { get { return restartAll.Checked && Errors == 0 && Loaded > 0; } }
        /// <summary>
        /// Counts the devices whose loader returned Ok or SuccessWithWarning.
        /// </summary>
        public int Loaded { get; private set; }
        /// <summary>
        /// Counts failing loader codes, exceptions per device, and one extra error when the archive
        /// itself could not be read.
        /// </summary>
        public int Errors { get; private set; }

        /// <summary>The archive's file for a device (as ProjectArchiveBuilderAssi names it), or null.</summary>
        public static FileInfo DeviceFileOf(DirectoryInfo devicesDir, IParaDevice device)
        {
            // The base name is the device's manager and channel joined by the path separator,
            // passed through ConvertToFileName.
            string name = BService.Instance.Directories.ConvertToFileName(string.Format("{0}{1}{2}.comdvarc",
                device.SearchBackward<IComManager>(), ADmObject.PathSeperator, device.SearchBackward<ICom>()));
            // .comdvarc is tried before .tftpcom; the first file that exists is returned, and null
            // means neither exists.
            foreach (string ext in new[] { ".comdvarc", ".tftpcom" })
            {
                // ChangeExtension replaces the .comdvarc of the built name with the extension
                // being tried.
                FileInfo f = new FileInfo(Path.Combine(devicesDir.FullName, Path.ChangeExtension(name, ext)));
                if (f.Exists) return f;
            }
            return null;
        }

        /// <summary>Extracts the archive and loads each device's file through the device's loader.</summary>
        public new void Load()
        {
            // A fresh random folder under the temp path for the extracted archive, removed again
            // in finally.
            DirectoryInfo temp = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                using (ZentemexZipFile zip = new ZentemexZipFile(archive.FullName))
                    zip.ExtractToFolder(temp.FullName);
                // A missing devices folder leaves every device reported as having no file.
                DirectoryInfo devicesDir = new DirectoryInfo(Path.Combine(temp.FullName, xProjectLoader.VolumeName_Devices));
                foreach (IParaDevice device in project.Devices)
                {
                    // Extraction is done once; each device then looks up its own file in the
                    // extracted folder.
                    FileInfo file = devicesDir.Exists ? DeviceFileOf(devicesDir, device) : null;
                    IxLoaderDevice loaderDevice = device as IxLoaderDevice;
                    // Devices without a file, or that are not IxLoaderDevice, are written to the
                    // journal and skipped, and they are not counted as errors.
                    if (file == null || loaderDevice == null) { Write(device + ": no file in the archive"); continue; }
                    try
                    {
                        IxLoader loader = loaderDevice.GetLoaderInstance();
                        // The pre-load and post-load actions run only when the device enables
                        // them, and they receive the same loader instance.
                        if (loaderDevice.PreLoaderAction_Enabled) loaderDevice.PreLoaderAction(loader);
                        LoaderReturnCode code = loader.Load(file, loaderDevice.LoaderPassword, null, null);
                        if (loaderDevice.PostLoaderAction_Enabled) loaderDevice.PostLoaderAction(loader);
                        // Only Ok and SuccessWithWarning count as loaded; any other return code
                        // counts as an error.
                        if (code == LoaderReturnCode.Ok || code == LoaderReturnCode.SuccessWithWarning) Loaded++; else Errors++;
                        Write(device + ": " + code);
                    }
                    catch (Exception e)
                    {
                        Errors++;
                        Write(device + ": " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure outside the per-device try, such as during extraction, ends the loop
                // and counts as one error.
                Errors++;
                Write(e.Message);
            }
            finally
            {
                // The temp folder is deleted with its contents; a failed delete is ignored, so it
                // cannot hide the load's outcome.
                try { if (temp.Exists) temp.Delete(true); } catch { }
            }
            // Copies the caller's wish to see the journal into a flag that the caller reads after
            // the load.
            ExternShowJournalRequest = ShowJournalAfterDownload;
            // A system timer is proposed to start only when an id was given and the service's
            // timers are halted.
            if (IdForActiveSystemTimerAfterDownloadReady != Guid.Empty && BService.Instance.HaltTimers)
                BService.Instance.ProposeStartTimer(IdForActiveSystemTimerAfterDownloadReady);
            // Load runs on the loader thread, so the button is enabled through BeginInvoke on the
            // form's thread; without a window handle this step is skipped.
            if (IsHandleCreated) BeginInvoke(new Action(() => close.Enabled = true));
        }

        /// <summary>
        /// Called on the loader thread; the event goes to listeners at once, and the text box is
        /// updated later on the UI thread.
        /// </summary>
        private void Write(string line)
        {
            // Listeners are called on the loader thread, not the UI thread.
            JournalListner?.Invoke(line);
            // Without a window handle the line reaches only the event listeners, not the text box.
            if (IsHandleCreated) BeginInvoke(new Action(() => journal.AppendText(line + Environment.NewLine)));
        }
    }
}
