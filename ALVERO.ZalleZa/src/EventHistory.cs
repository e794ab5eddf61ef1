/*
 * Shows a device's event log in a grid that is refreshed every 500 ms. A form timer starts
 * CollectErrors_AsyncProc on a worker thread through an asynchronous delegate. That method reads
 * 100 log entries from the parameter set, compares each entry's bit mask with the one before it,
 * and builds EventMessage items for bits that were set or cleared. ErrorMessage_CallbackProc then
 * resizes the grid on the UI thread through AddRows and copies the messages into its rows while
 * _bEventHistoryAvailable marks a change. All three share _lockobj but only try to take it, so a
 * busy pass is skipped rather than waited for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Mask hosted inside a ParaView; binding paraView1 lets the view's shutdown stop the polling.
    /// </summary>
    public class EventHistory : SignedAppli
    {
        /// <summary>
        /// Matches CollectErrors_AsyncProc; the timer calls its BeginInvoke so the parameter reads
        /// run off the UI thread, and the callback collects the result with EndInvoke.
        /// </summary>
        public delegate List<EventMessage> ErrDelegate();
        private delegate void RefreshColSizeDel();

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; Close, the finalizer and view shutdown set it to
        /// null, and the tick handler then returns at once.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        private readonly IParaDevice _device;
        private readonly IParaSet _paraSet;
        /// <summary>
        /// Latest messages in log order; CollectErrors_AsyncProc swaps in a new list instead of
        /// editing this one, and grid row i+1 shows item i.
        /// </summary>
        private List<EventMessage> _eventArrayList = new List<EventMessage>();
        /// <summary>
        /// Written by the worker thread and shown by the next tick, so the label trails the device
        /// by one poll.
        /// </summary>
        private int _eventHistoryUnacknowledged;
        /// <summary>
        /// Guards _eventArrayList, the grid row count and the redraw flag; every user calls
        /// Monitor.TryEnter and skips its work when the lock is taken.
        /// </summary>
        private readonly object _lockobj = new object();
        /// <summary>
        /// Redraw flag: set by Init, by AddRows when the row count changes and by
        /// CollectErrors_AsyncProc when the unconfirmed count disagrees with the device; the
        /// callback fills rows only while it is true, then clears it.
        /// </summary>
        private bool _bEventHistoryAvailable;
        private ErrDelegate _del;
        private AsyncCallback _callback;
        private ICultureDictionary _dic;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Button buttonAcknAll;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelNewFaults;
        private System.Windows.Forms.Button buttonSaveAsCSV;

        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    // Resolves the dictionary for the best culture match of the UI culture; if the
                    // lookup throws or yields null, a new BDictionary is returned without being
                    // cached, so the lookup is tried again on the next access.
                    _dic = _dic ?? _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                if (_dic == null) return new BDictionary();
                return _dic;
            }
        }
        /// <summary>
        /// Sets the metadata and builds the controls, but with no device Init is not run and no
        /// timer starts.
        /// </summary>
        public EventHistory()
        {
            DesignedBy = "Alex Sample";
            DesignedFor = "SmartEnergy";
            Guid = new Guid("984388EA-729C-41a7-956D-F2C7C061AD85");
            InitializeComponent();
        }

        public EventHistory(IDmObject @group) : base(@group)
        {
            // Walks up from the group to the owning device and takes its first parameter set;
            // every later read and the acknowledge write go through _paraSet.
            _device = (@group.SearchBackward(typeof (IParaDevice))) as IParaDevice;
            _paraSet = (_device.SearchFirst(typeof (IParaSet))) as IParaSet;
            Init();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// args[0] names the project child that is passed on as the group.
        /// </summary>
        public EventHistory(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }

        ~EventHistory()
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }       
        }

        /// <summary>
        /// Controls must exist before the grid is captioned, and _del and _callback must be set
        /// before the timer starts because the first tick uses them. Setting the redraw flag makes
        /// the first completed poll fill the grid.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            PrepareEventHistoryGrid();
            _del = CollectErrors_AsyncProc;
            _callback = ErrorMessage_CallbackProc;
            
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
            _bEventHistoryAvailable = true;
        }


        /// <summary>
        /// Clears the redraw flag and drops the timer controller before the base close; later ticks
        /// see the null controller and return.
        /// </summary>
        public override void Close()
        {
            _bEventHistoryAvailable = false;
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
            base.Close();
        }

        /// <summary>
        /// Column 3 shows each message's Confirmed value as a read-only Boolean; with
        /// AutoGenerateColumns off, data binding does not add columns.
        /// </summary>
        private void PrepareEventHistoryGrid()
        {
            c1FlexGrid1.Cols[0].Caption = Dic.Translate("date");
            c1FlexGrid1.Cols[1].Caption = Dic.Translate("time");
            c1FlexGrid1.Cols[2].Caption = Dic.Translate("reason");
            c1FlexGrid1.Cols[3].Caption = Dic.Translate("confirmed");
            c1FlexGrid1.Cols[3].DataType = typeof(Boolean);
            c1FlexGrid1.Cols[3].AllowEditing = false;
            
            c1FlexGrid1.AutoGenerateColumns = false;
        }

        /// <summary>
        /// A Date of DateTime.MaxValue marks the second message of a pair from one log entry and
        /// shows as "-" in both date and time. The row colour comes from DrawColor.
        /// </summary>
        private void ShowActualError(Row row, EventMessage eventMessage)
        {
            row[0] = (eventMessage.Date == DateTime.MaxValue) ? "-" : eventMessage.Date.ToShortDateString();
            row[1] = (eventMessage.Date == DateTime.MaxValue) ? "-" : eventMessage.Date.TimeOfDay.ToString();
            row[2] = eventMessage.Reason;
            row[3] = eventMessage.Confirmed;
            row.StyleNew.ForeColor = eventMessage.DrawColor;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            // A false result from Stop skips this tick; the finally block restarts the timer even
            // after an exception.
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop()) return;
            try
            {
                // Returns at once; collection runs on a thread-pool thread and
                // ErrorMessage_CallbackProc follows when it ends, so the label below shows the
                // count from the previous poll.
                _del.BeginInvoke(_callback, null);
                labelNewFaults.Text = _eventHistoryUnacknowledged.ToString();

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (_activateAllowedTimer != null) _activateAllowedTimer.Start();
            }
        }


        public void AddRows()
        {
            // Runs on the UI thread through Invoke; if the worker holds the lock, the resize waits
            // for a later callback.
            if (!Monitor.TryEnter(_lockobj)) return;
            try
            {
                // Row 0 is the header, so the grid needs Count + 1 rows. Example: 5 messages and 3
                // rows give 5 - 3 + 1 = 3 rows to add; 2 messages and 6 rows give -3, so rows 3 to
                // 5 are removed.
                var iDifference = _eventArrayList.Count - c1FlexGrid1.Rows.Count + 1;
                if (iDifference > 0)
                {
                    c1FlexGrid1.Rows.Add(iDifference);
                    _bEventHistoryAvailable = true;
                }
                else if (iDifference < 0)
                {
                    c1FlexGrid1.Rows.RemoveRange(c1FlexGrid1.Rows.Count + iDifference, iDifference * (-1));
                    _bEventHistoryAvailable = true;
                }   
            }
            finally
            {
                Monitor.Exit(_lockobj);    
            }
        }

        public List<EventMessage> CollectErrors_AsyncProc()
        {
            // If another pass holds the lock, the previous list is returned unchanged.
            if (!Monitor.TryEnter(_lockobj)) return _eventArrayList;
            var eventArrayListOut = new List<EventMessage>();
            try
            {
                var m_eventArray = SmartEnergyDicDataInfo.Instance.ReadEventText();
            
                var m_eventTimes = _paraSet.Parameter(ParaID.DL_EVENTLOG_DATA);
                var m_eventTimes2 = _paraSet.Parameter(ParaID.DL_EVENTLOG_TIME);
                var unack = _paraSet.Parameter(ParaID.DL_EVENTLOG_UNACKNOWLEDGED);
                _eventHistoryUnacknowledged = (int)unack[0].DirectAsInt;
                var eventlogunack = _paraSet.Parameter(ParaID.PARA_DISP_UINT8);
                // Element 7 of this array is read as the device's unacknowledged count; that many
                // leading log entries are marked unconfirmed below.
                var iEventlogUnack = (int)eventlogunack[7].DirectAsUnsigned;
               
                // Flags a redraw when the number of unconfirmed messages already held differs from
                // the device's count, for example after an acknowledge.
                _bEventHistoryAvailable = _eventArrayList.Count(x => x.Confirmed == false) != iEventlogUnack;
                // Each entry is a bit mask with one bit per event text; entry i is compared with
                // entry i - 1, and entry 0 with 0.
                for (uint i = 0; i < 100; i++)
                {
                    var richtig1 = (uint)m_eventTimes[i].DirectAsInt;
                    var alt1 = (i > 0) ? (uint) m_eventTimes[i - 1].DirectAsInt : 0;
                    // First event whose bit, 2 to the power of its index, is set in the previous
                    // entry and clear in this one. Example: previous 0b0101 and current 0b0110
                    // give event 0 here and event 1 in removeEvent.
                    var addEvent = (from v in m_eventArray.Select((v, ind) => new {value = v, ind}) 
                                    where (((int)Math.Pow(2, v.ind) & alt1) != 0) && (((int)Math.Pow(2, v.ind) & richtig1) == 0) 
                                    select v).FirstOrDefault();

                    // First event whose bit is clear in the previous entry and set in this one.
                    var removeEvent = (from v in m_eventArray.Select((v, ind) => new {value = v, ind})
                                        where (((int)Math.Pow(2, v.ind) & richtig1) != 0) && (((int)Math.Pow(2, v.ind) & alt1) == 0) select v).FirstOrDefault();
               
                    EventMessage newMessage = null, exMessage = null;
                    // A bit that became set is listed as "(+)" and one that cleared as "(-)", both
                    // timed from entry i's Unix seconds. Confirmed is false only for i below a
                    // non-zero count: with a count of 3, entries 0 to 2 show orange.
                    if (removeEvent != null)
                        eventArrayListOut.Add(exMessage = new EventMessage {Confirmed = i >= iEventlogUnack || iEventlogUnack == 0, Date = SmartEnergyHelper.UnixTime.AddSeconds(m_eventTimes2[i].DirectAsInt), Reason = String.Format("(+) {0}", Dic.Translate(removeEvent.value))});
                    
                    if (addEvent != null)
                        eventArrayListOut.Add(newMessage = new EventMessage {Confirmed = i >= iEventlogUnack || iEventlogUnack == 0, Date = SmartEnergyHelper.UnixTime.AddSeconds(m_eventTimes2[i].DirectAsInt), Reason = String.Format("(-) {0}", Dic.Translate(addEvent.value))});

                    // When one entry both sets and clears a bit, the "(-)" message added last gets
                    // Date MaxValue, which ShowActualError shows as "-".
                    if (addEvent != null && removeEvent != null)
                    {
                        eventArrayListOut[eventArrayListOut.Count - 1].Date = DateTime.MaxValue;
                    }
                }
                // The finished list replaces the shared one while the lock is still held.
                _eventArrayList = eventArrayListOut;
                return _eventArrayList;
            }
            finally
            {
                Monitor.Exit(_lockobj);    
            }
        }

        public void RefreshColSize()
        {
            c1FlexGrid1.AutoSizeCols();
        }
    
        /// <summary>
        /// Runs on the worker thread when collection ends. EndInvoke rethrows any exception from
        /// the collection, which is logged as a warning like any other here. AddRows is marshalled
        /// to the UI thread and finishes before the rows are filled.
        /// </summary>
        public void ErrorMessage_CallbackProc(IAsyncResult ar)
        {
            try
            {
                _del.EndInvoke(ar);
                c1FlexGrid1.Invoke(new MethodInvoker(AddRows));

                if (Monitor.TryEnter(_lockobj))
                {
                    try
                    {
                        // Nothing changed since the last fill, so the rows are kept; returning
                        // here still releases the lock through finally.
                        if (!_bEventHistoryAvailable) return;
                        if (c1FlexGrid1 != null && c1FlexGrid1.Rows != null)
                        {
                            var count = c1FlexGrid1.Rows.Count;
                            var rows = c1FlexGrid1.Rows;
                            if (rows.Count > 1)
                            {
                                var row = rows[1];
                                if (_eventArrayList.Count > 0)
                                {
                                    for (var i = 0; i < _eventArrayList.Count; i++)
                                    {
                                        // Skips items beyond the grid, which happens when AddRows
                                        // passed over its resize because the lock was busy.
                                        if (i + 1 < rows.Count)
                                        {
                                            row = rows[i + 1];
                                            ShowActualError(row, _eventArrayList[i]);
                                        }
                                    }
                                }
                            }
                        }
                        // Cleared only after a fill, so later callbacks skip the copy until a new
                        // change sets it again.
                        _bEventHistoryAvailable = false;
                    }
                    finally
                    {
                        Monitor.Exit(_lockobj);    
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

       #region Button Callbacks

        private void buttonAcknAll_Click(object sender, EventArgs e)
        {
            // Writes 1 to the device's acknowledge-all parameter; the grid and label change only
            // through later polls.
            var par = _paraSet.Parameter(ParaID.DL_EVENTLOG_ACKNOWLEDGEALL);
            par[0].DirectAsInt = 1;
        }

        private void buttonSaveAsCSV_Click(object sender, EventArgs e)
        {
            try
            {
                //export
                var dlg = new SaveFileDialog {DefaultExt = "csv", Filter = @"CSV Files (*.csv)|*.csv|All files (*.*)|*.*", FilterIndex = 1};
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The uppercased text after the last dot picks the format: "CSV" and "XML"
                    // produce rows, while for any other extension BuildStringOfRow appends
                    // nothing.
                    var strFormat = dlg.FileName.Substring(dlg.FileName.LastIndexOf('.') + 1).ToUpper();

                    var strBuilder = new System.Text.StringBuilder();
                
                    var grid = c1FlexGrid1;
                    var lstFields = new List<string>();

                    foreach (Column col in grid.Cols)
                        lstFields.Add(FormatField(col.Caption, strFormat));
                
                    // The column captions form the first output row.
                    BuildStringOfRow(strBuilder, lstFields, strFormat);
                
                    for (var r = 1; r < grid.Rows.Count; r++)
                    {
                        var row = grid.Rows[r];
                        lstFields.Clear();

                        foreach (Column col in grid.Cols)
                        {
                            // Cells holding null are left out, so that row has fewer fields.
                            if (row[col.Index] != null)
                                lstFields.Add(FormatField(row[col.Index].ToString(), strFormat));
                        }

                        BuildStringOfRow(strBuilder, lstFields, strFormat);
                    }

                    var sw = new System.IO.StreamWriter(dlg.OpenFile());
                
                    sw.Write(strBuilder);
                
                    sw.Close();

                    // Uses the cached _dic rather than the Dic property.
                    MessageBox.Show(this, _dic.Translate("Export successfull"), "",
                              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        internal static void BuildStringOfRow(System.Text.StringBuilder strBuilder, List<string> lstFields, string strFormat)
        {
            switch (strFormat)
            {
                case "XML":
                    // Each XML row puts one cell per line inside a Row element.
                    strBuilder.AppendLine("<Row>");
                    strBuilder.AppendLine(string.Join("\r\n", lstFields.ToArray()));
                    strBuilder.AppendLine("</Row>");
                    break;
                case "CSV":
                    // Fields are joined with the current culture's list separator, for example ","
                    // under en-US.
                    strBuilder.AppendLine(string.Join(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator, lstFields.ToArray()));
                    break;
            }
        }

        internal static string FormatField(string data, string format)
        {
            switch (format) 
            {
                case "XML":
                    // The text goes into a String-typed Data element under the ss prefix as it is.
                    return string.Format("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", data);
                case "CSV":
                    // Doubles embedded quotes and drops line breaks before wrapping in quotes, so
                    // a"b becomes "a""b".
                    return string.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
                default:
                    return data;
            }
        }

       # endregion

        /// <summary>
        /// Disposing the container also disposes the polling timer created in it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer ticks every 500 ms, and the grid starts with one row, the header that AddRows
        /// and the callback skip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventHistory));
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonSaveAsCSV = new System.Windows.Forms.Button();
            this.labelNewFaults = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonAcknAll = new System.Windows.Forms.Button();
            this.c1FlexGrid1 = new C1FlexGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.buttonSaveAsCSV);
            this.panel1.Controls.Add(this.labelNewFaults);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.buttonAcknAll);
            this.panel1.Controls.Add(this.c1FlexGrid1);
            this.panel1.Name = "panel1";
            // 
            // buttonSaveAsCSV
            // 
            resources.ApplyResources(this.buttonSaveAsCSV, "buttonSaveAsCSV");
            this.buttonSaveAsCSV.Name = "buttonSaveAsCSV";
            this.buttonSaveAsCSV.UseVisualStyleBackColor = true;
            this.buttonSaveAsCSV.Click += new System.EventHandler(this.buttonSaveAsCSV_Click);
            // 
            // labelNewFaults
            // 
            resources.ApplyResources(this.labelNewFaults, "labelNewFaults");
            this.labelNewFaults.Name = "labelNewFaults";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // buttonAcknAll
            // 
            resources.ApplyResources(this.buttonAcknAll, "buttonAcknAll");
            this.buttonAcknAll.Name = "buttonAcknAll";
            this.buttonAcknAll.UseVisualStyleBackColor = true;
            this.buttonAcknAll.Click += new System.EventHandler(this.buttonAcknAll_Click);
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AllowDragging = AllowDraggingEnum.None;
            this.c1FlexGrid1.AllowEditing = false;
            this.c1FlexGrid1.AllowSorting = AllowSortingEnum.None;
            resources.ApplyResources(this.c1FlexGrid1, "c1FlexGrid1");
            this.c1FlexGrid1.AutoResize = true;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 19;
            this.c1FlexGrid1.SelectionMode = SelectionModeEnum.Row;
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            // 
            // EventHistory
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask to show the event history.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("b6300623-3cf0-4048-bd37-b8f2837264b5");
            this.Name = "EventHistory";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
    
    /// <summary>
    /// One history row: when an event bit changed, its translated text with a "(+)" or "(-)"
    /// prefix, and whether it is acknowledged.
    /// </summary>
    public class EventMessage
    {
        public DateTime Date { get; set; }
        public TimeSpan Time
        {
            get { return Date.TimeOfDay; }
        }
        public string Reason { get; set; }
        public bool Confirmed { get; set; }

        public Color DrawColor
        {
            get
            {
                // Gray for acknowledged messages, orange for unacknowledged ones.
                return Confirmed ? Color.Gray : Color.Orange;
            }
        }

        public override bool Equals(object obj)
        {
            var actual = (EventMessage) obj;
            // Equal when Reason, Date and Confirmed all match; otherwise this falls back to
            // reference equality.
            if ((Reason == actual.Reason) && (Date == actual.Date) && (Confirmed == actual.Confirmed)) return true;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

   
}
