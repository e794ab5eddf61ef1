/*
 * Shows a drive's error history in a grid and keeps it current by polling device parameters.
 * Construction finds the device and its parameter set, prepares a grid with MAX_MESSAGES data
 * rows, starts one background collection through the delegate's BeginInvoke, and then starts a
 * timer that begins another collection on each tick. The collection runs under _lockobj and
 * reloads the history entries only when the newest entry or the unacknowledged count has changed,
 * then gives each entry a colour. The completion callback copies the shared list into the grid on
 * the UI thread. Buttons write acknowledge and reset commands to parameters and export the grid's
 * text.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SmartEnergyKernel;

using ParaApplications = Vendor.DriveServiceTool.ParaApplications;
using ParaControlLibrary = Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class ErrorHistory : ParaApplications.SignedAppli
    {
        /// <summary>
        /// Wraps the designer timer. It is created in Init, stopped and restarted around each tick,
        /// and closed and set to null on shutdown or finalization so later ticks do nothing.
        /// </summary>
        ITimerController   _activateAllowedTimer = null;

        IParaDevice   _device;
        IParaSet      _paraSet;

        ICultureDictionary _dic;
      
        bool _readData = false;
        /// <summary>
        /// Bound to CollectErrors_AsyncProc and reused for every BeginInvoke. The callback needs
        /// the same instance to call EndInvoke.
        /// </summary>
        ErrDelegate    _del;
        AsyncCallback _callback;

        /// <summary>
        /// Unacknowledged count read from the device by the worker thread; the timer tick later
        /// shows it in labelNewFaults. Entries with an index below this count are treated as
        /// unacknowledged.
        /// </summary>
        byte     _errorHistoryUnacknowledged;

        bool _bErrorHistoryAvailable = false;

        public delegate List<ErrorMessage> ErrDelegate();

        /// <summary>
        /// Shared history list, guarded by _lockobj. The collection writes it and the callback
        /// reads it. After a full load it holds exactly MAX_MESSAGES entries in device index order.
        /// </summary>
        readonly List<ErrorMessage> _errorArrayList = new List<ErrorMessage>();
        readonly object _lockobj = new object();

        public ErrorHistory()
        {
            DesignedBy = "Alex Example";
            DesignedFor = "SmartEnergy";

            this.Guid = new Guid("984388EA-729C-41a7-956D-F2C7C061AD85");

            InitializeComponent();
        }

        /// <summary>
        /// Lazily resolves the dictionary for the best-matching UI culture. If the lookup throws or
        /// yields null, it returns a fresh empty BDictionary without caching it, so the lookup is
        /// tried again on the next access.
        /// </summary>
        public ICultureDictionary Dic
        {
          get
          {
            try
            {
              if (_dic == null)
              {
                _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
              }
            }
            catch (Exception)
            {
              return new BDictionary();
            }

            if (_dic == null)
            {
              return new BDictionary();
            }

            return _dic;
          }
        }

        /// <summary>
        /// The device is the nearest IParaDevice found searching backward from the group, and the
        /// parameter set is the first IParaSet below it. Init relies on both, so a group without a
        /// device fails here.
        /// </summary>
        public ErrorHistory(IDmObject group)
            : base(group)
        {
            _device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            Init();
        }

        /// <summary>
        /// Closes the timer once the view shuts down. Nulling the field makes any pending tick
        /// return early at its first check.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// args[0] names the project child that serves as the group for the main constructor.
        /// </summary>
        public ErrorHistory(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Closes the timer here as well, in case the view never raised AfterShutDown.
        /// </summary>
        ~ErrorHistory()
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Order matters: the grid must have its rows before the first collection's callback writes
        /// to them, and the timer is started only after that first collection is queued.
        /// </summary>
        private void Init()
        {         
            InitializeComponent();

            this.ParaView = paraView1;

            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            PrepareErrorHistoryGrid();

            // Each instance has its own delegate bound to its own collection.
            _del = new ErrDelegate(CollectErrors_AsyncProc);

            _callback = new AsyncCallback(ErrorMessage_CallbackProc);            
            _del.BeginInvoke(_callback, null);

            // The controller's 1000 ms interval is set after the designer's 3000 ms value, so the
            // controller's interval is the one set last.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Interval = 1000;
            _activateAllowedTimer.Start();

            SetControls();

            // The flag is set last. Until it is set, callbacks from the first
            // BeginInvoke are ignored and the grid stays empty until the next tick.
            _bErrorHistoryAvailable = true;
        }

        public override void Close()
        {
            // Clearing this flag stops grid updates for this instance only.
            _bErrorHistoryAvailable = false;
            base.Close();
        }

        /// <summary>
        /// Names the six columns through the dictionary and makes the confirmed column a read-only
        /// checkbox. It then adds MAX_MESSAGES rows after the header row, so data row n sits at
        /// grid row n + 1.
        /// </summary>
        void PrepareErrorHistoryGrid()
        {
            c1FlexGrid1.Cols[0].Caption = Dic.Translate("date");
            c1FlexGrid1.Cols[1].Caption = Dic.Translate("time");
            c1FlexGrid1.Cols[2].Caption = Dic.Translate("id");
            c1FlexGrid1.Cols[3].Caption = Dic.Translate("loc");
            c1FlexGrid1.Cols[4].Caption = Dic.Translate("reason");
            c1FlexGrid1.Cols[5].Caption = Dic.Translate("confirmed");
            c1FlexGrid1.Cols[5].DataType = typeof(bool);
            c1FlexGrid1.Cols[5].AllowEditing = false;

            for (int i = 0; i < MAX_MESSAGES; i++)
            {
                c1FlexGrid1.Rows.Add();
            }
        }

        /// <summary>
        /// Fills one grid row from a message. The reason is translated when possible; if
        /// translation throws, the raw reason text is shown. The text colour comes from the
        /// message's DrawColor.
        /// </summary>
        void ShowActualError(Row row, ErrorMessage errMessages)
        {
            row[0] = errMessages.Date.ToShortDateString();
            row[1] = errMessages.Date.TimeOfDay.ToString();
            row[2] = errMessages.Id;
            row[3] = errMessages.Loc;

            try
            {
               row[4] = _dic.Translate(errMessages.Reason);
            }
            catch
            {
                row[4] = errMessages.Reason;
            }

            row[5] = errMessages.Confirmed;

            row.StyleNew.ForeColor = errMessages.DrawColor;

            // Only device-supplied cause strings get a grey background; other rows get the
            // grid's normal back colour.
            row.StyleNew.BackColor = errMessages.IsStringFromDevice ? Color.LightGray : c1FlexGrid1.Styles.Normal.BackColor;
        }

        /// <summary>
        /// Runs on the UI thread. It continues only when the controller is present and Stop returns
        /// true. It then queues a new background collection, shows the count from the previous
        /// collection and updates control visibility. The finally block restarts the timer even
        /// after an exception.
        /// </summary>
        void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if ((_activateAllowedTimer == null) || !_activateAllowedTimer.Stop()) return;

            try
            {
                _del.BeginInvoke(_callback, null);
                labelNewFaults.Text = _errorHistoryUnacknowledged.ToString();
                SetControls();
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

        /// <summary>
        /// Each caption label follows the visibility of the parameter control beside it, and each
        /// comment label follows its caption label. Both buttons follow the reset comment label, so
        /// they appear only when the reset value label is visible.
        /// </summary>
        void SetControls()
        {
            labelQuittime.Visible = subParaTextBoxQuittime.Visible;
            labelMaxNumber.Visible = subParaTextBoxMaxNumber.Visible;
            labelMaxNumberComment.Visible = labelMaxNumber.Visible;
            labelDuration.Visible = subParaTextBoxDuration.Visible;
            labelDurationComment.Visible = labelDuration.Visible;            
            labelResetCounter.Visible = subParaValueLabelReset.Visible;
            labelResetComment.Visible = labelResetCounter.Visible;
            buttonAcknAll.Visible = labelResetComment.Visible;
            buttonReset.Visible = labelResetComment.Visible;            
        }

        /// <summary>
        /// Runs on a thread-pool thread. The lock keeps a second collection, queued by a later
        /// tick, from rebuilding the list while this one or the grid callback is using it.
        /// </summary>
        public List<ErrorMessage> CollectErrors_AsyncProc()
        {
            lock (_lockobj)
            {
                try
                {                 
                    List<uint> listActualErrors = new List<uint>();
                    // Reads 32 words of current error locations. Later, each unacknowledged
                    // entry's Id selects a word and its Loc selects a bit in it.
                    for (uint i = 0; i < 32; i++)
                    {
                        listActualErrors.Add((uint)_paraSet.Parameter(ParaID.ERR_ERRORLOCATIONS)[i].DirectAsUnsigned);
                    }

                    _errorHistoryUnacknowledged = (byte)_paraSet.Parameter(ParaID.ERR_ERRORHISTORY_UNACKNOWLEDGED)[0].DirectAsInt;
                    // Built only from index 0 of the history parameters and compared with the
                    // cached first entry to decide whether a reload is needed. If reading the
                    // timestamp throws, Date keeps its default value.
                    ErrorMessage newErrorMessageMasterCheck = new ErrorMessage();
                    newErrorMessageMasterCheck.Id = (int)_paraSet.Parameter(ParaID.ERR_ERRORHISTORY_ID)[0].DirectAsInt;
                    newErrorMessageMasterCheck.Loc = (int)_paraSet.Parameter(ParaID.ERR_ERRORHISTORY_LOCATION)[0].DirectAsInt;                        
                    try
                    {
                        long lUnixTimeSecs = _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_TIMESTAMP)[0].DirectAsInt;
                        newErrorMessageMasterCheck.Date = SmartEnergyHelper.UnixTime.AddSeconds(lUnixTimeSecs);
                    }
                    catch
                    {
                    }

                    // Compares the cached list's unacknowledged count with the device's count. If,
                    // for example, the device count drops from 3 to 0 after an acknowledgement,
                    // the list is reloaded even though the newest entry is the same.
                    int numActualUnacknowledged = _errorArrayList.Count(x => x.ErrorUnacknowledged);

                    if (_errorArrayList.Count > 0)
                    {
                        if ((_errorArrayList[0].Date != newErrorMessageMasterCheck.Date)
                            || (_errorArrayList[0].Id != newErrorMessageMasterCheck.Id)
                            || (_errorArrayList[0].Loc != newErrorMessageMasterCheck.Loc)
                            || (numActualUnacknowledged != _errorHistoryUnacknowledged))
                        {
                            _errorArrayList.Clear();
                        }
                        else
                        {
                            // Unchanged history: the cached list object itself is returned,
                            // unsorted, and nothing is read from the device again.
                            return _errorArrayList;
                        }
                    }
                    else
                    {
                        _errorArrayList.Clear();
                    }

                    IPara pID = _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_ID);
                    IPara pLoc = _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_LOCATION);
                    IPara pCause = _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_CAUSE);

                    // Reads MAX_MESSAGES entries from index i of the ID, location and timestamp
                    // parameters. The timestamp is seconds added to SmartEnergyHelper.UnixTime,
                    // and a read failure leaves Date at its default.
                    for (uint i = 0; i < MAX_MESSAGES; i++)
                    {
                        ErrorMessage newErrorMessage = new ErrorMessage();
                        newErrorMessage.Id = (int)pID[i].DirectAsInt;
                        newErrorMessage.Loc = (int)pLoc[i].DirectAsInt;
                        try
                        {
                            long lUnixTimeSecs = _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_TIMESTAMP)[i].DirectAsInt;
                            newErrorMessage.Date = SmartEnergyHelper.UnixTime.AddSeconds(lUnixTimeSecs);
                        }
                        catch
                        {
                        }
                        // With a device count of 3, entries 0 to 2 are unacknowledged and
                        // unconfirmed, and every later entry is confirmed.
                        newErrorMessage.ErrorUnacknowledged = i < _errorHistoryUnacknowledged;
                        newErrorMessage.Confirmed = !newErrorMessage.ErrorUnacknowledged;

                        try
                        {
                            // The text table entry matching both Id and Loc wins. Without a match,
                            // the first 10 entries use the device's cause string and are flagged
                            // for a grey row, and later entries get an empty reason.
                            SmartEnergyErrorText errText = SmartEnergyDicDataInfo.Instance.ReadErrorText()
                                .Where(x => x.Id == newErrorMessage.Id &&
                                            x.Loc == newErrorMessage.Loc)
                                .FirstOrDefault();

                            if (errText != null)
                            {
                                newErrorMessage.Reason = errText.ErrorText;
                            }
                            else if (i < 10)
                            {
                                newErrorMessage.Reason = pCause[i].DirectAsString;
                                newErrorMessage.IsStringFromDevice = true;
                            }
                            else
                            {
                                newErrorMessage.Reason = string.Empty;
                            }
                        }
                        catch
                        {
                            // If the lookup throws, the device cause is used when the index is
                            // within the cause parameter's children. Otherwise a placeholder
                            // naming the Id and Loc is used.
                            if (i < pCause.ChildCount)
                            {
                                newErrorMessage.Reason = pCause[i].DirectAsString;
                            }
                            else
                            {
                                newErrorMessage.Reason = string.Format("No Text ID:{0} LOC:{1}", newErrorMessage.Id, newErrorMessage.Loc);
                            }
                        }

                        _errorArrayList.Add(newErrorMessage);
                    }

                    for (int i = 0; i < MAX_MESSAGES; i++)
                    {
                        ErrorMessage msg = _errorArrayList[i];

                        if (msg.ErrorUnacknowledged)
                        {
                            // Math.Pow(2, Loc) builds a single-bit mask. For Loc 3 the mask is 8,
                            // so the entry counts as active when bit 3 of the word at index Id is
                            // set.
                            msg.ErrorActive = Convert.ToBoolean((listActualErrors[msg.Id] & (uint)Math.Pow(2, msg.Loc)));
                        }
                    }

                    // Colours: red for an unacknowledged, active entry added to activeErrors;
                    // orange for any other unacknowledged entry with a non-negative Id; grey for
                    // acknowledged entries or a negative Id.
                    List<ErrorMessage> activeErrors = new List<ErrorMessage>();

                    foreach (ErrorMessage errorMsg in _errorArrayList)
                    {
                        if (errorMsg.Id >= 0 && errorMsg.ErrorUnacknowledged)
                        {
                            if (!activeErrors.Contains(errorMsg) && errorMsg.ErrorActive && errorMsg.ErrorUnacknowledged)
                            {
                                activeErrors.Add(errorMsg);
                                errorMsg.DrawColor = Color.Red;
                            }
                            else
                            {
                                errorMsg.DrawColor = Color.Orange;
                            }
                        }
                        else
                        {
                            errorMsg.DrawColor = Color.Gray;
                        }
                    }                                     
                }
                catch (Exception ex)
                {
                    // Read errors are only logged as warnings. A partly reloaded list is then
                    // cleared so the next tick reloads it, and the empty list is returned.
                    BService.Instance.MessageCollection.AddWarning(ex);
                    if (_errorArrayList.Count < MAX_MESSAGES) _errorArrayList.Clear();
                }

                // Returns a new list ordered by Date. The callback does not use this result and
                // reads _errorArrayList in its stored order.
                return _errorArrayList.OrderBy(x => x.Date).ToList();
            }
        }

        /// <summary>
        /// Runs on the worker thread once the collection finishes. It writes grid cells and
        /// resizes columns through Invoke on the UI thread. Taking
        /// _lockobj keeps the list stable while it is copied into the grid.
        /// </summary>
        public void ErrorMessage_CallbackProc(IAsyncResult ar)
        {
            try
            {
                // Completes the asynchronous call and discards its return value. An exception
                // thrown by the collection would surface here and be logged as a warning below.
                _del.EndInvoke(ar);

                if (!_bErrorHistoryAvailable)
                {
                    return;
                }                

                if ((c1FlexGrid1 != null) && (c1FlexGrid1.Rows != null))
                {
                    RowCollection rows = c1FlexGrid1.Rows;

                    lock (_lockobj)
                    {
                        // Row 0 is the header, so data starts at grid row 1. The loop below maps
                        // list index i to grid row i + 1.
                        Row row = rows[1];

                        if (_errorArrayList.Count > 0)
                        {                            
                            // Invoke runs the cell writes on the control's UI thread and waits for
                            // them to finish while _lockobj is still held.
                            c1FlexGrid1.Invoke(new MethodInvoker(() =>
                            {
                                for (int i = 0; i < (_errorArrayList.Count); i++)
                                {
                                    row = rows[i + 1];
                                    ShowActualError(row, _errorArrayList[i]);
                                }
                            }));
                        }

                        // Columns are auto-sized only once, after the first callback that gets
                        // this far, so later refreshes keep the user's column widths.
                        if (!_readData)
                        {
                            c1FlexGrid1.Invoke(new RefreshColsSizeDelegate(RefreshColsSize), null);
                            _readData = true;
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        public delegate void RefreshColsSizeDelegate();

        /// <summary>
        /// Sizes the grid's columns to their content on the UI thread.
        /// </summary>
        public void RefreshColsSize()
        {
            c1FlexGrid1.AutoSizeCols(2);
        }

        /// <summary>
        /// Writing 1 to sub-parameter 0 sends the acknowledge-all command. The grid changes only
        /// when a later collection sees a different unacknowledged count.
        /// </summary>
        private void buttonAcknAll_Click(object sender, EventArgs e)
        {
            _paraSet.Parameter(ParaID.ERR_ERRORHISTORY_ACKNOWLEDGEALL)[0].DirectAsInt = 1; //acknoledge all
        }

        /// <summary>
        /// Writing 1 to sub-parameter 0 requests a fault reset on the drive.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            _paraSet.Parameter(ParaID.SM_DRVCOM_FAULTRESET)[0].DirectAsInt = 1; //reset faults
        }

        /// <summary>
        /// Export data as csv.
        /// </summary>        
        private void buttonSaveAsCSV_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog()
                {
                    DefaultExt = "csv",
                    Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*",
                    FilterIndex = 1
                };

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The export format is the upper-cased text after the last dot of the chosen
                    // file name. Only CSV and XML produce lines; any other extension writes an
                    // empty file.
                    string strFormat = saveFileDialog.FileName.Substring(saveFileDialog.FileName.LastIndexOf('.') + 1).ToUpper();

                    StringBuilder strData = new StringBuilder();

                    var grid = c1FlexGrid1;

                    List<string> colStrs = new List<string>();

                    // The first line written holds the column captions, formatted like the data
                    // cells.
                    foreach (Column col in grid.Cols)
                    {
                        colStrs.Add(FormatField(col.Caption.ToString(), strFormat));
                    }

                    BuildStringOfRow(strData, colStrs, strFormat);

                    // Exports every data row, including rows that have not been filled yet. Null
                    // cells are left out of a row's field list, so such a row has fewer fields.
                    for (int rowIndex = 1; rowIndex < grid.Rows.Count; rowIndex++)
                    {
                        Row row = grid.Rows[rowIndex];

                        colStrs.Clear();

                        foreach (Column col in grid.Cols)
                        {
                            if (row[col.Index] != null)
                            {
                                colStrs.Add(FormatField(row[col.Index].ToString(), strFormat));
                            }
                        }

                        BuildStringOfRow(strData, colStrs, strFormat);
                    }

                    // OpenFile opens the stream for the name chosen in the dialog, and closing the
                    // writer also closes that stream.
                    StreamWriter sw = new StreamWriter(saveFileDialog.OpenFile());
                    sw.Write(strData.ToString());
                    sw.Close();

                    MessageBox.Show(this, _dic.Translate("Export successfull"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// For XML, each row becomes a Row element with one cell per line. For CSV, fields are
        /// joined with the current culture's list separator, for example ";" under a German culture
        /// and "," under en-US.
        /// </summary>
        private static void BuildStringOfRow(StringBuilder strBuilder, List<string> lstFields, string strFormat)
        {
            switch (strFormat)
            {                
                case "XML":
                    strBuilder.AppendLine("<Row>");
                    strBuilder.AppendLine(string.Join("\r\n", lstFields.ToArray()));
                    strBuilder.AppendLine("</Row>");
                    break;
                case "CSV":
                    strBuilder.AppendLine(string.Join(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ListSeparator, lstFields.ToArray()));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A CSV field is quoted, embedded quotes are doubled and line breaks are removed. For
        /// example, a"b becomes "a""b". An XML field is wrapped in a string-typed Cell and Data
        /// element without escaping.
        /// </summary>
        private static string FormatField(string data, string format)
        {
            switch (format)
            {                
                case "XML":
                    return string.Format("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", data);
                case "CSV":
                    return string.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
                default:
                    return data;
            }            
        }
    }
}
