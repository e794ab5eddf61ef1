/*
 * Lists the signals of a device's digital scope in a grid and lets the user put each one on a
 * scope channel or make it the trigger. The user does this through the Channel cell's combo,
 * through the context menu, or by dragging rows out. Setting RootObject finds the device and its
 * scope. The Scope setter then rebuilds the channel menu and adds a row through Add and addRow for
 * each signal object under the root whose access level is within Level, filtered by ShowType.
 * UpdateChannelMap writes the current mapping into the visible Channel cells after every change.
 * While AutoUpdate is on, timer ticks drive UpdateChannelMap(bool) for online refreshes.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Globalization;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Zeigt Signale an....
    /// </summary>
    public partial class NewSignalView : System.Windows.Forms.UserControl
    {
        #region colom names

        /// <summary>
        /// Grid cells are read and written by these column names, so the grid must have columns
        /// named like this; the Channel cell holds the mapping text that UpdateChannelMap writes
        /// and the edit handlers parse back.
        /// </summary>
        private static readonly string ColName_Channel      = "Channel";
        private static readonly string ColName_Name         = "Name";
        private static readonly string ColName_ID           = "ID";
        private static readonly string ColName_ValueType    = "ValueType";
        private static readonly string ColName_Index        = "Index";
        private static readonly string ColName_SignalType   = "SignalType";
        private static readonly string ColName_Unit         = "Unit";
        private static readonly string ColName_Description  = "Description";

        #endregion

        #region consts

        /// <summary>
        /// Chooses which rows Add and FilterSignals put into the grid: every signal, only those of
        /// type Parameter, or only those of type Signal; the stored signals list keeps them all
        /// regardless.
        /// </summary>
        public enum SignalShowType { All, Parameter, Signals };

        // time in 300 ms to update the source values
        const int onlineUpdateInterval = 6;
        #endregion

        #region  events

        /// <summary>
        /// Raised by a double click on a data row outside the Channel column, with that row's
        /// signal.
        /// </summary>
        public delegate void SignalDelegate(ISignal signal);
        public event SignalDelegate AfterSignalSelected;

        /// <summary>
        /// Das delegat wird aufgerufen, wenn die Mapping-Einstellung auf dem Screen geändert wurden.
        /// </summary>
        public delegate void ChannelDelegate(int channelId);
        /// <summary>
        /// Raised by c1FlexGrid1_AfterEdit only when a row is put on a numbered channel, with that
        /// channel's index; choosing the trigger or the unmapped entry does not raise it.
        /// </summary>
        public event ChannelDelegate AfterChannelMappingChanged;

        #endregion

        #region events

        /// <summary>
        /// MAn sollte das setzen der Channel nicht über SignalView machen, sondern über das Setzen des Properties 
        /// Channels.
        /// </summary>
        /// <param name="scope"></param>
        public void SetChannels(IDigitalScope scope)
        {
            // Same as assigning Scope, whose setter reads rootObject to collect signals, so
            // RootObject must already be set for a non-null scope.
            Scope = scope;
        }
        private void SetChannel_Click(object sender, EventArgs e)
        {
            // Ist überhaupt eine ganze Zeile markiert.
            if (c1FlexGrid1.RowSel <= 0)
            {
                // RowSel of 0 is the header row and -1 means nothing is selected, so there is no
                // signal row to map.
                return;
            }


            // The clicked item's Name is the channel index it was built with in the Scope setter,
            // so it parses back to the first channel to fill.
            int currentChannel = Convert.ToInt32((sender as ToolStripMenuItem).Name);

            // bei mehreren Zeilen, sollten die Channels nach dem markierten Block verteilt werden.
            foreach (Row row in c1FlexGrid1.Rows.Selected)
            {
                // Selected rows go to consecutive channels starting at the chosen one, replacing
                // whatever signal each channel had. Example with four channels: choosing channel 2
                // with three rows selected maps the first row to 2 and the second to 3, then the
                // index reaches 4 and the third row is left out.
                scope.Channels[currentChannel].Signal = row.UserData as ISignal;
                scope.Channels[currentChannel].On = true;

                // Wenn alle in einem Rutsch im erreichbaren Bereich sind.
                if (++currentChannel >= scope.Channels.Length)
                {
                    break;
                }
            }
            // Rewrites the visible Channel cells so the rows show their new channel numbers.
            UpdateChannelMap();
        }

        #endregion

        #region properties

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uint Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
                // Reassigning the same root reruns the device and scope search, which rebuilds the
                // rows with the access-level filter the new Level sets; with no root the rows are
                // only cleared.
                RootObject = rootObject;        // trigger the update
            }
        }

        /// <summary>
        /// List of Available Parameter
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDigitalScope Scope
        {
            get
            {
                return scope;
            }
            set
            {
                scope = value;
                // A null scope empties both the stored signals and the grid rows through the
                // Signals setter.
                if (value == null)
                {
                    Signals = null;
                }
                else
                {

                    ToolStripItem subItem = contextMenuStrip1.Items[1];
                    // The channel submenu is rebuilt for each scope, with one entry per channel
                    // whose text and Name are both the index that SetChannel_Click parses.
                    toolStripMenuItem1.DropDownItems.Clear();
                    
                    for (int i = 0; i < scope.Channels.Length; i++)
                    {
                        toolStripMenuItem1.DropDownItems.Add(new ToolStripMenuItem(i.ToString(), Properties.Resources.Channel_16x16, new EventHandler(SetChannel_Click), i.ToString()));
                    }
                    // The context menu is attached only once a scope exists, since its items act
                    // on the scope's channels and trigger.
                    c1FlexGrid1.ContextMenuStrip = contextMenuStrip1;

                    // set the signals for the scope
                    sigs = new ArrayList();
                    // The signals list and grid rows are emptied before the signals are added
                    // again.
                    Clear();
                    // Search fills sigs with the ISignalObject items found under the root; this
                    // needs a non-null rootObject.
                    rootObject.Search(typeof(ISignalObject), sigs);

                    foreach (ISignalObject sig in sigs)
                    {
                        // Only signals whose access level is at most Level are added; Add then
                        // applies the ShowType filter to the rows but stores each one.
                        if (sig.AccessLevel <= Level)
                        {
                            Add(sig.Signal);
                        }
                    }

                    // update the channel map....
                    UpdateChannelMap();
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDmObject RootObject
        {
            get
            {
                return rootObject;
            }
            set
            {
                rootObject = value;

                // Only grid rows are removed here; if no root or no device is found, the stored
                // signals and the current scope stay as they were.
                ClearList();
                if (rootObject == null)
                {
                    return;
                }

                // Looks upward from the root for the owning parameter device, then downward from
                // that device for its first digital scope; assigning Scope runs the full rebuild.
                device = RootObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                if (device == null)
                {
                    return;
                }
                Scope = device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
            }
        }

        /// <summary>
        /// removes all items from the list
        /// </summary>
        public void ClearList()
        {
            // Row 0 is the header row and is kept; only data rows from index 1 on are removed.
            // Unlike Clear, the stored signals stay, so FilterSignals can rebuild rows from them.
            if (c1FlexGrid1.Rows.Count > 1)
            {
                c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
            }
        }

        #region Signals



        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISignal[] Signals
        {
            get
            {
                // Returns a copy of every stored signal, including those the ShowType filter keeps
                // out of the grid.
                return signals.ToArray();
            }
            set
            {
                // The grid is hidden and held in BeginInit while rows are added; the finally block
                // shows it and ends the init even if Add throws.
                c1FlexGrid1.Visible = false;
                c1FlexGrid1.BeginInit();

                try
                {
                    Clear();
                    // A null array leaves both the list and the grid empty.
                    if (value != null)
                    {
                        foreach (ISignal signal in value)
                        {
                            Add(signal);
                        }
                    }
                }
                finally
                {
                    c1FlexGrid1.Visible = true;
                    c1FlexGrid1.EndInit();
                }
            }
        }

        public void Clear()
        {
            // Empties the stored signals as well as the data rows, unlike ClearList, which removes
            // rows only.
            signals.Clear();
            if (c1FlexGrid1.Rows.Count > 1)
            {
                c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
            }
        }
        #endregion




        public int DataLineHeight
        {
            get
            {
                return dataLineHeight;
            }
        }

        public int HeaderLineHeight
        {
            get
            {
                return headerLineHeight;
            }
        }

        public int CalcHeight(int lineCount)
        {
            // Pixel height for the header plus lineCount data rows. Example with a 20 pixel header
            // and 17 pixel rows: three lines give 20 + 3 * 17 = 71.
            return HeaderLineHeight + DataLineHeight * lineCount;
        }

        public int CalcHeight()
        {
            // Sizes for every stored signal, including ones the ShowType filter leaves out of the
            // grid.
            return HeaderLineHeight + DataLineHeight * Signals.Length;
        }



        #endregion

        #region variables

        // View Mode
        private SignalShowType showType;
        /// <summary>
        /// Highest access level whose signals the Scope setter adds.
        /// </summary>
        private uint level = 0;
        private IDmObject rootObject;
        private IDigitalScope scope;
        private IParaDevice device;

        private List<ISignal> signals = new List<ISignal>();
        private ArrayList sigs;

        /// <summary>
        /// Channel index the edited row held before the current combo edit, recorded by
        /// c1FlexGrid1_BeforeEdit; -1 means the row was unmapped or only the trigger.
        /// </summary>
        private int LastChannel = -1;
        int dataLineHeight;
        int headerLineHeight;

        /// <summary>
        /// Limits for OptimizeSignalName: names longer than _maxNameLen are shortened, results
        /// under _minNameLen fall back to the full name, and results are padded with spaces to
        /// _optNameLen.
        /// </summary>
        private int _maxNameLen = 10;
        private int _optNameLen = 20;
        private int _minNameLen = 3;
        /// <summary>
        /// Next row whose Unit cell UpdateChannelMap(bool) refreshes; the walk takes one row per
        /// call and wraps to 0.
        /// </summary>
        private int rowIndex;
        /// <summary>
        /// Number of open menus and combo drop-downs; ContextMenuOpen is true while it is above
        /// zero.
        /// </summary>
        private int contextMenuOpen;

        // For asynchron completion
        int onlineUpdateCount = onlineUpdateInterval;  // initial is online,     
        /// <summary>
        /// Controller wrapping OnlineOfflineUpdateTimer; it is created when AutoUpdate turns on and
        /// is closed and cleared when it turns off.
        /// </summary>
        private ITimerController Timer = null;
        private bool autoUpdate = false;
        #endregion

        public NewSignalView()
        {
            // InitializeComponent gives the grid two rows, the header and one data row, so both
            // row heights can be measured from rows 0 and 1.
            InitializeComponent();

            //取得行高
            dataLineHeight = c1FlexGrid1.GetCellRect(1, 0).Height;
            headerLineHeight = c1FlexGrid1.GetCellRect(0, 0).Height;
        }

        public SignalShowType ShowType
        {
            get
            {
                return showType;
            }
            set
            {
                // Changing the filter rebuilds the rows from the stored signals, and their Channel
                // cells show the unmapped text until UpdateChannelMap runs again.
                showType = value;
                FilterSignals(showType);
            }
        }

        /// <summary>
        /// gibt an, ob das NewSignalView für ContextMenu gerade geöffnet wurde oder nicht.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ContextMenuOpen
        {
            get
            {
                return contextMenuOpen > 0;
            }
            set
            {
                // A counter rather than a flag, so a menu and a combo drop-down open at once keep
                // the value true until both have closed; each true must be matched by one false.
                if (value)
                {
                    contextMenuOpen++;
                }
                else
                {
                    contextMenuOpen--;
                }

            }
        }
        #region store functions

        /// <summary>
        /// Änderung im Bereich des Channel Mapping.
        /// </summary>
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // If the row sat on a channel before the edit and is not being made the trigger,
                // that old channel is emptied and switched off. Choosing the trigger keeps the old
                // channel, so the cell then shows both, as the index followed by "&" and the
                // trigger text.
                if (LastChannel != -1 && c1FlexGrid1.Rows[e.Row][ColName_Channel].ToString() != Properties.Resources.TriggerMappedText)
                {
                    scope.Channels[LastChannel].Signal = null;
                    scope.Channels[LastChannel].On = false;
                }

                // An unmapped row set to unmapped again clears the trigger only when the trigger
                // is this row's signal.
                if (LastChannel == -1 && c1FlexGrid1.Rows[e.Row][ColName_Channel].ToString() == Properties.Resources.SignalNotMappedText)
                {
                    ISignal rowSignal = c1FlexGrid1.Rows[e.Row].UserData as ISignal;
                    // Here the trigger is matched by Equals, while the branch below matches it by
                    // signal name.
                    if (rowSignal != null && rowSignal.Equals(Scope.Trigger.Signal))
                    {
                        Scope.Trigger.Signal = null;
                    }
                }
                else
                {
                    // A row moving from a channel to the unmapped entry also releases the trigger
                    // when the trigger signal has the same name. If that lookup throws, for
                    // instance because no trigger signal is set, the handler returns before
                    // UpdateChannelMap.
                    if (LastChannel != -1 && c1FlexGrid1.Rows[e.Row][ColName_Channel].ToString() == Properties.Resources.SignalNotMappedText)
                    {
                        // Signal muss ggf. freigegeben werden, wenn es Trigger ist.
                        try
                        {
                            if ((c1FlexGrid1.Rows[e.Row].UserData as ISignal).Name.Equals(Scope.Trigger.Signal.Name))
                            {
                                Scope.Trigger.Signal = null;
                            }
                        }
                        catch
                        {
                            return;
                        }
                    }
                    else if (c1FlexGrid1.Rows[e.Row][ColName_Channel].ToString() == Properties.Resources.TriggerMappedText)
                    {
                        // Das geht noch nicht für mehrere Trigger, wird dann überschrieben.
                        ISignal signal = null;
                        try
                        {
                            signal = c1FlexGrid1.Rows[e.Row].UserData as ISignal;
                        }
                        catch
                        {
                            return;
                        }
                        Scope.Trigger.Signal = signal;
                    }
                    else
                    {
                        ISignal signal = null;
                        try
                        {
                            signal = c1FlexGrid1.Rows[e.Row].UserData as ISignal;
                        }
                        catch
                        {
                            return;
                        }

                        // Any other value is a channel number from the combo list and is parsed
                        // back into an index into the scope's channels; a value that does not
                        // parse throws and reaches the outer catch.
                        int channel = Convert.ToInt32(c1FlexGrid1.Rows[e.Row][ColName_Channel]);
                        scope.Channels[channel].Signal = signal;
                        scope.Channels[channel].On = true;

                        if (AfterChannelMappingChanged != null)
                        {
                            AfterChannelMappingChanged(channel);
                        }

                    }
                }

                // Refreshes the visible Channel cells so they show the resulting mapping,
                // including any channel freed above.
                UpdateChannelMap();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Records in LastChannel the channel the row held before a combo choice, so
        /// c1FlexGrid1_AfterEdit can free it; the combo drop-down and close-up handlers call it.
        /// </summary>
        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            try
            {
                string column = null;
                try
                {
                    // A missing or null Channel cell makes ToString throw, and the handler then
                    // returns with LastChannel unchanged.
                    column = c1FlexGrid1.Rows[e.Row][ColName_Channel].ToString();
                }
                catch
                {
                    return;
                }

                if (column == Properties.Resources.SignalNotMappedText || column == Properties.Resources.TriggerMappedText)
                {
                    // Unmapped or trigger-only rows have no channel to free.
                    LastChannel = -1;
                }
                else
                {
                    // handelt es sich um ein Trigger der auf einen Channel gelegt wurde.
                    if (column.Contains(Properties.Resources.TriggerMappedText))
                    {
                        // A combined value such as "3&" plus the trigger text is stripped back to
                        // "3"; if parsing fails, LastChannel keeps its earlier value.
                        string chl = column.Replace("&" + Properties.Resources.TriggerMappedText, "");
                        try
                        {
                            LastChannel = Convert.ToInt32(chl);
                        }
                        catch
                        {
                        }
                        return;
                    }

                    try
                    {
                        // A plain channel number; a parse failure again keeps the earlier
                        // LastChannel.
                        LastChannel = Convert.ToInt32(column);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    BService.Instance.ShowException(ex, this);
                }
                catch
                {
                }
            }
        }
        #endregion

        #region dragand drop
        private void c1FlexGrid1_StartDrag(object sender, DragEventArgs e)
        {
            try
            {
                List<ISignal> selected = new List<ISignal>();
                foreach (Row row in c1FlexGrid1.Rows.Selected)
                {
                    try
                    {
                        // A row whose UserData is not a signal adds a null entry rather than being
                        // skipped.
                        selected.Add(row.UserData as ISignal);
                    }
                    catch
                    {
                    }
                }
                // SetData with a bare object stores it under its own type, so a drop target reads
                // the signals by asking for ISignal[].
                e.Data.SetData(selected.ToArray());
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion

        #region trigger

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (c1FlexGrid1.RowSel <= 0)
                {
                    return;
                }

                // Only the row at RowSel becomes the trigger, even when several rows are selected.
                Row row = c1FlexGrid1.Rows[c1FlexGrid1.RowSel];
                if (row == null || row.UserData == null || !(row.UserData is ISignal))
                {
                    return;
                }

                // Setting the trigger signal
                scope.Trigger.Signal = row.UserData as ISignal;

                // Update the Channel Display
                UpdateChannelMap();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion

        private void NewSignalView_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Columns 4, 6 and 7 take fixed shares of the control width. Example: at 400
                // pixels they get 180, 76 and 28, and ExtendLastCol lets the last column take the
                // rest. A failure such as too few columns is only logged as a warning.
                c1FlexGrid1.Cols[4].Width = (int)(this.Width * 0.45);
                c1FlexGrid1.Cols[6].Width = (int)(this.Width * 0.19);
                c1FlexGrid1.Cols[7].Width = (int)(this.Width * 0.07);
            }
            catch (Exception exp)
            {
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        private void c1FlexGrid1_DoubleClick(object sender, EventArgs e)
        {
            if (AfterSignalSelected == null)
            {
                return;
            }
            try
            {
                // A double click in the Channel column does not raise AfterSignalSelected; errors
                // here are swallowed.
                if (c1FlexGrid1.Cols[c1FlexGrid1.ColSel].Name == ColName_Channel)
                {
                    return;
                }

                int idx = c1FlexGrid1.RowSel;
                if (idx > 0)
                {
                    AfterSignalSelected(c1FlexGrid1.Rows[idx].UserData as ISignal);
                }
            }
            catch
            {
            }
        }

        public void SetFocus(ISignal signal)
        {
            try
            {
                // Scans every row and selects each match at column 1, so with duplicate signals
                // the last matching row ends up selected; a null signal throws, is swallowed, and
                // nothing is selected.
                foreach (Row row in c1FlexGrid1.Rows)
                {
                    if (signal.Equals(row.UserData))
                    {
                        c1FlexGrid1.Focus();
                        c1FlexGrid1.Select(row.Index, 1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Hides Control.Focus with new, so only calls made through a NewSignalView reference reach
        /// it; it focuses the grid and selects the first data row, scrolling it into view.
        /// </summary>
        public new void Focus()
        {
            c1FlexGrid1.Focus();
            c1FlexGrid1.Select(1, 1, true);
        }

        private void c1FlexGrid1_MouseMove(object sender, MouseEventArgs e)
        {
            // Grid coordinates are converted to this control's coordinates and raised again as its
            // own MouseMove, so handlers on the view keep receiving moves while the pointer is
            // over the grid.
            Point p = this.PointToClient(c1FlexGrid1.PointToScreen(e.Location));
            MouseEventArgs mea = new MouseEventArgs(
            e.Button,
            e.Clicks,
            p.X,
            p.Y,
            e.Delta);
            this.OnMouseMove(mea);
        }

        private void contextMenuStrip1_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Paired with contextMenuStrip1_Opened to keep the open counter balanced.
            ContextMenuOpen = false;
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            ContextMenuOpen = true;
        }

        #region combobox

        private void c1FlexGrid1_ComboCloseUp(object sender, RowColEventArgs e)
        {
            // Closing a combo drop-down lowers the open counter and records the row's mapping
            // again through c1FlexGrid1_BeforeEdit.
            ContextMenuOpen = false;
            c1FlexGrid1_BeforeEdit(sender, e);
        }

        private void c1FlexGrid1_ComboDropDown(object sender, RowColEventArgs e)
        {
            ContextMenuOpen = true;
            c1FlexGrid1_BeforeEdit(sender, e);
        }

        #endregion

        #region Timer

        private void OnlineOfflineUpdateTimer_Tick(object sender, EventArgs e)
        {
            if (this.Timer == null)
            {
                // Without a controller, auto update is switched off; the AutoUpdate setter closes
                // a controller only when autoUpdate was true.
                this.AutoUpdate = false;
                return;
            }

            // When Stop returns false, the tick does nothing and the controller is not restarted
            // here.
            if (!this.Timer.Stop())
            {
                return;
            }
            try
            {
                if (this.Visible)
                {
                    // update online values
                    // count down to zero
                    bool online = --onlineUpdateCount <= 0;
                    UpdateChannelMap(online);
                    if (online)
                    {
                        onlineUpdateCount = onlineUpdateInterval;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarting in finally keeps the timer running after an update error, unless auto
                // update was switched off meanwhile and the controller was cleared.
                if (this.Timer != null)
                {
                    this.Timer.Start();
                }
            }
        }
        #endregion
        #region Close

        public void Close()
        {
            // Stops auto update, closing the timer controller if one is running.
            AutoUpdate = false;
        }
        #endregion
        #region auto update

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoUpdate
        {
            get
            {
                return this.autoUpdate;
            }
            set
            {
                // killing the timers
                if (this.autoUpdate && !value)
                {

                    // Turning auto update off closes and drops the controller; setting the same
                    // value again changes nothing.
                    if (this.Timer != null)
                    {
                        this.Timer.Close();
                        this.Timer = null;
                    }

                }
                // if autoUpdate has changed
                else if (!this.autoUpdate && value)
                {
                    // Turning auto update on wraps the designer's timer in a controller from
                    // BService and enables it, after which its ticks reach
                    // OnlineOfflineUpdateTimer_Tick.
                    this.Timer = BService.Instance.GetTimerController(this.OnlineOfflineUpdateTimer, this);
                    this.Timer.Enabled = true;

                }
                this.autoUpdate = value;
            }
        }

        [DefaultValue(true)]
        public bool AllowChannelEdit
        {
            get
            {
                // Reads and writes the edit permission of grid column 0.
                return c1FlexGrid1.Cols[0].AllowEditing;
            }
            set
            {
                c1FlexGrid1.Cols[0].AllowEditing = value;
            }
        }

        #endregion
        #region update the signal list


        private string OptimizeSignalName(string name)
        {
            return OptimizeSignalName(name, _minNameLen, _maxNameLen, _optNameLen);
        }
        /// <summary>
        /// Names longer than maxNameLen are split on underscores, and parts equal to their
        /// upper-case form are dropped; that includes prefixes, digits and empty parts. A dropped
        /// part adds "..._" only when nothing has been kept yet. Kept parts are joined without
        /// underscores. Example with limits 3, 10 and 20: "DRV_Motor_Speed" becomes
        /// "..._MotorSpeed" (14 characters) and is padded with six spaces to 20.
        /// </summary>
        private static string OptimizeSignalName(string name, int minNameLen, int maxNameLen, int optNameLen)
        {
            string optimized = "";

            // Bei großer Überlänge kann eine Optimierung erreicht werden, wenn das Prefix entfällt.
            // Ausnutzen, dass die Prefix immer groß geschrieben werden.
            if (name.Length > maxNameLen)
            {
                string[] splitted = name.Split('_');

                foreach (string splittValue in splitted)
                {
                    if (splittValue == splittValue.ToUpper(CultureInfo.InvariantCulture))
                    {
                        // Prefix oder Suffix
                        // nur bei Prefix
                        if (optimized.Length == 0)
                        {
                            optimized += "..._";
                        }
                    }
                    else
                    {
                        optimized += splittValue;
                    }
                }

                // anzahl der Zeichen ist zu klein
                if (optimized.Length < minNameLen)
                {
                    // Too little left, for example "ab_CDEFGHIJK" keeping only "ab", falls back to
                    // the full name.
                    optimized = name;
                }
            }
            else
            {
                optimized = name;
            }

            // Auffüllen von Zeichen
            if (optimized.Length < optNameLen)
            {
                // Pads with spaces up to optNameLen; the pre-decrement loop adds exactly counter
                // spaces. Longer names are returned without padding and are not cut.
                int counter = optNameLen - optimized.Length;
                while (--counter >= 0)
                {
                    optimized += " ";
                }
            }

            return optimized;
        }

        // this method will called from the realtimeview
        public void UpdateChannelMap(bool online)
        {
            // On online ticks every channel is asked to refresh its value at high priority before
            // the display is updated.
            if (online)
            {
                // online update
                foreach (IDsChannel ch in Scope.Channels)
                {
                    ch.UpdateAnyTime(OnlineAccessPriority.High);
                }
            }

            try
            {
                // Refreshes one row's Unit cell per call, walking down the rows. Once rowIndex
                // passes the last row it wraps to 0 without refreshing anything that call, and any
                // error also restarts the walk at 0; with five rows, calls refresh rows 0 to 4 and
                // the sixth only resets.
                if (rowIndex < c1FlexGrid1.Rows.Count)
                {
                    Row row = c1FlexGrid1.Rows[rowIndex++];
                    if (row.UserData != null)
                    {
                        ISignal sig = (ISignal)row.UserData;
                        row[ColName_Unit] = sig.Unit;
                    }
                }
                else
                {
                    rowIndex = 0;
                }
            }
            catch
            {
                rowIndex = 0;
            }

            UpdateChannelMap();
        }

        /// <summary>
        /// kann auch von außen aufgerufen werden.
        /// </summary>
        public void UpdateChannelMap()
        {
            // Hier erst mal rein holen für nachfolgende Vergleichsoperationen
            ISignal[] ali = new ISignal[scope.Channels.Length];
            for (int i = 0; i < ali.Length; i++)
            {
                ali[i] = scope.Channels[i].Signal;
            }

            // Durchlaufen sämtlicher sichtbaren Zeilen.
            for (int row = c1FlexGrid1.TopRow; row < c1FlexGrid1.Rows.Count && row <= c1FlexGrid1.BottomRow && row >= 0; row++)
            {
                // Only rows from TopRow to BottomRow are rewritten; rows scrolled out of view keep
                // their old text until a later call, such as the next timer tick, finds them
                // visible.
                Row rowCells = c1FlexGrid1.Rows[row];
                if (rowCells.UserData != null && rowCells.UserData is ISignal)
                {
                    ISignal signal = (ISignal)rowCells.UserData;

                    int idx = -1;
                    for (int i = 0; i < ali.Length; i++)
                    {
                        // The first channel holding the signal wins, so a signal on several
                        // channels shows the lowest index.
                        if (ali[i] != null && ali[i].Equals(signal))
                        {
                            idx = i;
                            break;
                        }
                    }

                    if (idx < 0)
                    {
                        if (signal.Equals(scope.Trigger.Signal))
                        {
                            rowCells[ColName_Channel] = Properties.Resources.TriggerMappedText;
                        }
                        else
                        {
                            rowCells[ColName_Channel] = Properties.Resources.SignalNotMappedText;
                        }
                    }
                    else
                    {
                        rowCells[ColName_Channel] = idx.ToString();
                        // zusätzlicher hinweizs, dass es sich um den Trigger handelt.
                        if (signal.Equals(scope.Trigger.Signal))
                        {
                            // Produces values such as "1&" plus the trigger text, which
                            // c1FlexGrid1_BeforeEdit splits back into channel 1.
                            rowCells[ColName_Channel] += "&" + Properties.Resources.TriggerMappedText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fügt eine Zeile für das Signal hinzu.
        /// </summary>
        private Row addRow(ISignal signal)
        {
            // A null signal adds no row and returns null.
            if (signal == null)
            {
                return null;
            }

            Row lRet = c1FlexGrid1.Rows.Add();

            lRet.UserData = signal;

            // Every new row starts as unmapped; UpdateChannelMap replaces this with the real
            // mapping.
            lRet[ColName_Channel] = Properties.Resources.SignalNotMappedText;

            lRet[ColName_ID] = signal.Id;
            lRet[ColName_Index] = signal.SubId;
            lRet[ColName_ValueType] = signal.ValueType.ToString();

            if (signal.Type == DsSignalTypes.Parameter)
            {
                // Parameters are marked P; every other signal type is marked S.
                lRet[ColName_SignalType] = "P";
            }
            else
            {
                lRet[ColName_SignalType] = "S";
            }
            lRet[ColName_Name] = signal.Name;
            lRet[ColName_Description] = signal.Description;
            if (AutoUpdate)
            {
                // With auto update on, ADsSignal rows start with NativeUnit;
                // UpdateChannelMap(bool) later overwrites the cell with Unit, one row at a time.
                if (signal is ADsSignal)
                {
                    lRet[ColName_Unit] = (signal as ADsSignal).NativeUnit;
                }
                else
                {
                    lRet[ColName_Unit] = signal.Unit;
                }
            }
            else
            {
                lRet[ColName_Unit] = signal.Unit;
            }

            lRet.ComboList = "";

            lRet.EditMask = "";

            // Builds the Channel combo from the scope, so scope must be set: the unmapped text,
            // each channel index, then the trigger text, each preceded by a pipe. Example with
            // three channels: "|" plus the unmapped text, "|0|1|2|", then the trigger text.
            for (int i = -1; i < scope.Channels.Length + 1; i++)
            {
                if (i == -1)
                {
                    lRet.ComboList += "|" + Properties.Resources.SignalNotMappedText;
                }
                else if (i == scope.Channels.Length)
                {
                    lRet.ComboList += "|" + Properties.Resources.TriggerMappedText;
                }
                else
                {
                    lRet.ComboList += "|" + i.ToString();
                }
            }

            return lRet;
        }

        public void Add(ISignal signal)
        {
            if (signal != null)
            {
                // The ShowType filter decides only whether a row is added, and the signal is
                // stored either way so FilterSignals can show it later. Types other than Parameter
                // and Signal appear only under All.
                if (showType == SignalShowType.All
                    || (showType == SignalShowType.Parameter && signal.Type == DsSignalTypes.Parameter)
                    || (showType == SignalShowType.Signals && signal.Type == DsSignalTypes.Signal))
                {
                    addRow(signal);
                }
                signals.Add(signal);
            }
        }

        private void FilterSignals(SignalShowType type)
        {
            c1FlexGrid1.Visible = false;
            c1FlexGrid1.BeginInit();

            try
            {
                // Only rows are removed; the stored signals are the source of the new rows, which
                // are added in list order.
                ClearList();

                foreach (ISignal signal in signals)
                {
                    bool add = false;
                    switch (type)
                    {
                        case SignalShowType.All:
                            add = true;
                            break;
                        case SignalShowType.Parameter:
                            add = (signal.Type == DsSignalTypes.Parameter);
                            break;
                        case SignalShowType.Signals:
                            add = (signal.Type == DsSignalTypes.Signal);
                            break;
                        default:
                            break;
                    }

                    if (add)
                    {
                        addRow(signal);
                    }
                }
            }
            finally
            {
                c1FlexGrid1.Visible = true;
                c1FlexGrid1.EndInit();
            }
        }
        #endregion
    }
}
