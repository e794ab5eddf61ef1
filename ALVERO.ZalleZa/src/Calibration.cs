/*
 * Shows parameters 600 to 699 of the linked device's first parameter set in a tree grid, lets
 * users with a high enough level edit sub-parameter values, and hands each accepted value to
 * SmartEnergyHelper.UdpSetPara with the device's IP address. Init finds the device and parameter
 * set, fills the grid through SetGridData and starts a timer whose tick copies current
 * sub-parameter values into the visible value cells while no editor has focus. An edit passes
 * first through c1FlexGridValues_ValidateEdit, which checks type and the Min/Max range and records
 * messages in _error for GetCellErrorInfo to show, then through c1FlexGridValues_AfterEdit, which
 * converts and sends the value. A row that holds a value keeps its ISubPara in UserData, and every
 * handler uses that to map the row back to its parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using System.ComponentModel;
using System.Threading;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Calibration : SignedAppli
    {

        /// <summary>
        /// Created only when Init builds the grid; it stays null for low user levels and after
        /// shutdown, and the tick handler and AfterShutDown check for null because of that.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        private IParaDevice _device;
        private IParaSet _paraSet;
        private ICultureDictionary _dic;

        /// <summary>
        /// Error text per grid row index; several messages for one row are joined with line breaks.
        /// ValidateEdit clears it at the start of each validation.
        /// </summary>
        private readonly Dictionary<int, string> _error = new Dictionary<int, string>();

        /// <summary>
        /// Grid column that holds the sub-parameter value, matching the third argument given to
        /// AddItem in SetGridData.
        /// </summary>
        private const int ColValue = 2;
        private List<IPara> _listOfParas;

        /// <summary>
        /// Looks up the device's dictionary for the UI culture on first use and caches it. If the
        /// lookup throws or finds nothing, an empty BDictionary is returned but not cached, so the
        /// lookup runs again on the next access.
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
        /// Only runs the designer setup; no device is bound, so _device and the grid data stay
        /// unset.
        /// </summary>
        public Calibration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructs a Calibration instance bound to the IDmObject
        /// </summary>
        /// <param name="group">Binding Object</param>
        public Calibration(IDmObject group)
            : base(group)
        {
            // Init needs LinkObject, which the base constructor sets from group.
            Init();
        }

        /// <summary>
        /// Construct as child of the project tree
        /// </summary>
        /// <param name="args">Contains the element path in the tree this application should be linked to</param>
        public Calibration(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Sets the error of a row/subindex with a specific message 
        /// </summary>
        /// <param name="parameter">Id from SmartConnect</param>
        /// <param name="subIndex">Index of the parameter</param>
        /// <param name="message">Error message</param>
        public void SetError(uint parameter, uint subIndex, string message)
        {
            // Each row whose sub-parameter matches both id and index gets the message, so a
            // matching row that already has an error gets the new text appended on a new line.
            for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
            {
                var subpara = c1FlexGridValues.Rows[i].UserData as ISubPara;
                if (subpara != null && subpara.ParaId == parameter && subpara.Index == subIndex)
                {
                    if (_error.ContainsKey(i))
                    {
                        _error[i] += string.Format("\r\n{0}", message);
                    }
                    else
                    {
                        _error[i] = message;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the corresponding parameter list from the Grid
        /// </summary>
        /// <param name="para">the necessary parameter</param>
        /// <returns>an array containg all subparameter</returns>
        public double[] GetParameterFromGrid(IPara para)
        {

            // Uses the same access filter as SetGridData, so the result array has one slot per
            // sub-parameter row the grid shows for this parameter.
            var subPara =
                para.Childs.Where(x => x is ISubPara && (x as ISubPara).IsAccessable(BService.Instance.GlobalUserLevel)).Select(
                    x => (ISubPara)x);
            var subParaArray = subPara as ISubPara[] ?? subPara.ToArray();

            double[] paraArray = new double[subParaArray.Count()];

            // Finds rows whose column 0 text equals the parameter id. A single-value parameter has
            // its value in that row; a parameter with several sub-parameters has a header row with
            // the values in the rows below it.
            for (int i = 0; i < c1FlexGridValues.Rows.Count; i++)
            {
                if (c1FlexGridValues.Rows[i][0].ToString() == para.Id.ToString())
                {
                    int isubPara = subParaArray.Count();
                    for (int col = 0; col < isubPara; col++)
                    {
                        try
                        {
                            // Example: a parameter with three sub-parameters whose header is at
                            // row 5 reads column 2 of rows 6, 7 and 8, while a single-value
                            // parameter at row 5 reads row 5 itself.
                            if (isubPara == 1)
                            {
                                paraArray[col] = Double.Parse(c1FlexGridValues[i + col, ColValue].ToString());
                            }
                            else if (i + col + 1 < c1FlexGridValues.Rows.Count)
                            {
                                paraArray[col] = Double.Parse(c1FlexGridValues[i + col + 1, ColValue].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            // A value that fails to parse is reported as a warning and its slot
                            // keeps the default 0.
                            BService.Instance.MessageCollection.AddWarning(e);
                        }
                    }
                }
            }

            // All zeros if no row matched the parameter id.
            return paraArray;
        }

        /// <summary>
        /// This is the init method that is called when the application is bound to a device
        /// and its parameter are accessable
        /// </summary>
        private void Init()
        {
            // The grid must exist before SetGridData and the timer controller use it.
            InitializeComponent();

            GetActualDevice();
            GetParaSet();

            // Fills the cache that the Dic property would otherwise fill lazily; unlike Dic, an
            // exception here is not caught.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

            ParaView = (IParaView)paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;


            // Below user level 2 the grid is hidden and the method ends early, so no parameters
            // are loaded and the refresh timer never starts.
            if (BService.Instance.GlobalUserLevel < 2u)
            {
                c1FlexGridValues.Visible = false;
                return;
            }

            _listOfParas = new List<IPara>();
            // Ids 600 to 699 inclusive; ids the set does not contain come back null and are
            // skipped.
            for (uint i = 600; i < 700; i++)
            {
                var para = _paraSet.Parameter(i);
                if (para != null)
                {
                    _listOfParas.Add(para);
                }
            }

            SetGridData(_listOfParas);

            // The designer sets the timer interval to 1 ms, and the tick handler restarts the
            // timer itself after each refresh.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        /// <summary>
        /// sets the Data for the Grid
        /// </summary>
        /// <param name="parameter">Parameter of Parameter Set</param>
        private void SetGridData(List<IPara> parameter)
        {
            // The handler is attached here, so each call to SetGridData adds it again.
            c1FlexGridValues.Cols["Value"].AllowEditing = true;
            c1FlexGridValues.ShowErrors = true;
            c1FlexGridValues.GetCellErrorInfo += c1FlexGridValues_GetCellErrorInfo;

            // Keeps row 0 and removes every row after it before the list is rebuilt.
            c1FlexGridValues.Rows.RemoveRange(1, c1FlexGridValues.Rows.Count - 1);


            for (int i = 0; i < parameter.Count; ++i)
            {
                // A parameter the current user level cannot access gets no row at all; a
                // sub-parameter is shown only if it is accessible too.
                if (parameter[i].IsAccessable(BService.Instance.GlobalUserLevel))
                {
                    var subPara = parameter[i].Childs.Where(x => x is ISubPara && (x as ISubPara).IsAccessable(BService.Instance.GlobalUserLevel)).Select(x => (ISubPara) x).OrderBy(y => y.Index).ToList ();

                    // A parameter with exactly one sub-parameter becomes one editable top-level
                    // row that holds the value directly.
                    if (subPara.Count == 1)
                    {
                        Row currentRow = c1FlexGridValues.AddItem(parameter[i].Id,
                            parameter[i].TextId,
                            subPara[0].DirectAsString,
                            subPara[0].Unit,
                            subPara[0].Introduction,
                            subPara[0].Min,
                            subPara[0].Max,
                            subPara[0].DataTypeName);
                        currentRow.UserData = subPara[0];

                        currentRow.IsNode = true;
                        currentRow.Node.Level = 0;
                    }
                    else
                    {
                        // Several sub-parameters: a read-only beige header row with empty value
                        // columns, followed by one child row per sub-parameter in Index order.
                        Row nextRow = c1FlexGridValues.AddItem(parameter[i].Id,
                            parameter[i].TextId,
                            "",
                            "",
                            "",
                            "",
                            "");

                        nextRow.IsNode = true;
                        nextRow.AllowEditing = false;
                        nextRow.Node.Level = 0;

                        nextRow.StyleNew.BackColor = Color.Beige;

                        for (int j = 0; j < subPara.Count; j++)
                        {
                            Node newNode = nextRow.Node.AddNode(NodeTypeEnum.LastChild, null);
                            object[] cols =
                            {
                                subPara[j].TextId, subPara[j].DirectAsString, subPara[j].Unit, subPara[j].Introduction,
                                subPara[j].Min, subPara[j].Max, subPara[j].DataTypeName
                            };
                            // Node.Data fills the tree column, column 0, with the sub-parameter
                            // id, so the loop below starts at column 1.
                            newNode.Data = subPara[j].Id;
                            for (int col = 0; col < cols.Length; col++)
                            {
                                newNode.Row[col + 1] = cols[col];
                            }
                            newNode.Row.UserData = subPara[j];
                            newNode.Row.IsNode = false;
                            newNode.Row.StyleNew.BackColor = Color.Beige;
                            // A child row can be edited only if the parent parameter is writeable
                            // at the current user level.
                            newNode.Row.AllowEditing = parameter[i].IsWriteable(BService.Instance.GlobalUserLevel);
                        }
                    }
                }



            }

            c1FlexGridValues.AutoResize = true;

            // Every parameter starts collapsed, so the timer refreshes only the single-value rows
            // until a node is expanded.
            foreach (Row row in c1FlexGridValues.Rows)
            {
                if (row.IsNode)
                {
                    row.Node.Collapsed = true;
                }
            }

        }

        /// <summary>
        /// Error text is shown only in column 3 of rows that have an entry in _error; all other
        /// cells get an empty string, which clears any earlier marker.
        /// </summary>
        private void c1FlexGridValues_GetCellErrorInfo(object sender, GetErrorInfoEventArgs e)
        {
            if (_error.ContainsKey(e.Row) && e.Col == 3)
            {
                e.ErrorText = _error[e.Row];
            }
            else
            {
                e.ErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Stopping the timer and clearing the field makes any tick already queued return without
        /// restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Returns the Actual device which the the Application is connected to
        /// </summary>
        private void GetActualDevice()
        {
            // Walks from the linked object toward the root to find the owning device; every later
            // step uses _device.
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Returns the first ParaSet
        /// </summary>
        private void GetParaSet()
        {
            // Takes the first parameter set found below the device.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Is this the first time ?
            if (_activateAllowedTimer == null || !_activateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                // Skips the refresh while a cell editor has focus so text being typed is not
                // overwritten.
                if (c1FlexGridValues.Editor == null || !c1FlexGridValues.Editor.Focused)
                {
                    // Refreshes only expanded, visible rows bound to a sub-parameter; header rows
                    // carry no UserData and are never written.
                    foreach (var row in c1FlexGridValues.Rows.Cast<Row>().Where(x=>!x.IsCollapsed && x.IsVisible && x.UserData is ISubPara))
                    {
                        c1FlexGridValues[row.Index, ColValue] = (row.UserData as ISubPara).DirectAsString;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (_activateAllowedTimer != null)
                {
                    // Restarted even after an exception, so one failed refresh does not stop later
                    // ones.
                    _activateAllowedTimer.Start();
                }
            }
        }

        private void c1FlexGridValues_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            // Clears errors for all rows, so only messages from this validation are shown.
            _error.Clear();

            Row validateRow = c1FlexGridValues.Rows[e.Row];
            object newData = c1FlexGridValues.Editor.Text;
            // Rows without a sub-parameter, such as group headers, are always rejected.
            if (validateRow.UserData == null)
            {
                e.Cancel = true;
                return;
            }

            var subPara = validateRow.UserData as ISubPara;

            var validateType = (validateRow.UserData as ISubPara).NativeDataType;
            var parser = TypeDescriptor.GetConverter((validateRow.UserData as ISubPara).NativeDataType);

            object convertedData = null;

            try
            {
                // Min and Max come from the grid cells and are parsed with the current culture by
                // the converter for the native type, so all three values are compared as the same
                // type.
                var convertedMin = parser.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, validateRow["Min"].ToString());
                var convertedMax = parser.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, validateRow["Max"].ToString());

                if (validateType != typeof(string))
                {
                    // Byte and SByte values written with an "h" or shown in IEC 61131-3 form are
                    // read as hex after every "h" is removed; for example "1Fh" becomes 31.
                    if ((validateType == typeof(Byte) || validateType == typeof(SByte)) &&
                        (newData.ToString().Contains("h") || subPara.ShowType == ShowTypes.IEC_61131_3))
                    {
                        if (validateType == typeof(SByte))
                        {
                            convertedData = SByte.Parse(newData.ToString().Replace("h", ""), NumberStyles.HexNumber);
                        }
                        else
                        {
                            convertedData = Byte.Parse(newData.ToString().Replace("h", ""), NumberStyles.HexNumber);
                        }
                    }
                    else
                    {
                        convertedData = parser.ConvertFromString(null, Thread.CurrentThread.CurrentCulture,
                            newData.ToString());
                    }

                    var comparableData = (IComparable)convertedData;
                    var comparableMin = (IComparable)convertedMin;
                    var comparableMax = (IComparable)convertedMax;

                    // Both bounds are checked and each failure adds its own message, giving two
                    // messages if a value were both below Min and above Max.
                    if (comparableData.CompareTo(comparableMin) < 0)
                    {
                        e.Cancel = true;
                        SetError(subPara.ParaId, (uint)((IDmObject)subPara).Index,
                            string.Format(Dic.Translate("the value {0} is below the minimal value"), convertedData));
                    }

                    if (comparableData.CompareTo(comparableMax) > 0)
                    {
                        e.Cancel = true;
                        SetError(subPara.ParaId, (uint)((IDmObject)subPara).Index,
                            string.Format(Dic.Translate("the value {0} is above the maximal value"), convertedData));
                    }
                }
                else
                {
                    // For strings, Max is read as the maximum length: with Max 8 a 9-character
                    // text is rejected.
                    convertedData = newData.ToString();
                    if (convertedData != null && convertedData.ToString().Length > int.Parse(convertedMax.ToString()))
                    {
                        e.Cancel = true;
                        SetError(subPara.ParaId, (uint)((IDmObject)subPara).Index,
                            string.Format(Dic.Translate("the value {0} is above the maximal value"), convertedData));
                    }
                }
            }
            catch (Exception ex)
            {
                // A conversion or comparison failure, such as text that is not a number, is stored
                // as the row's error and cancels the edit.
                SetError(subPara.ParaId, (uint)((IDmObject)subPara).Index, ex.Message);
                e.Cancel = true;
            }

            // Switching ShowErrors off and on is how the grid is made to pick up the new contents
            // of _error.
            c1FlexGridValues.ShowErrors = false;
            c1FlexGridValues.ShowErrors = true;
        }

        /// <summary>
        /// Runs once the edit is committed; only the value column is sent to the device.
        /// </summary>
        private void c1FlexGridValues_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == ColValue) // Value
            {
                ISubPara para = (c1FlexGridValues.Rows[e.Row].UserData as ISubPara);
                if (para != null)
                {
                    string dataType;
                    string refPowerFactor;
                    // The target type name comes from the sub-parameter's DataTypeName via
                    // SmartEnergyHelper.GetType, not from NativeDataType as in validation.
                    SmartEnergyHelper.GetType(out dataType, out refPowerFactor, para.DataTypeName);

                    object convertedData = null;
                    var newData = c1FlexGridValues[e.Row, ColValue].ToString();

                    // Byte and SByte follow the same hex rule as validation; otherwise they are
                    // parsed as decimal numbers.
                    if (Type.GetType(dataType) == typeof(Byte) || Type.GetType(dataType) == typeof(SByte))
                    {
                        if (newData.Contains("h") || para.ShowType == ShowTypes.IEC_61131_3)
                        {
                            if (typeof(Byte) == Type.GetType(dataType))
                            {
                                convertedData = Byte.Parse(newData.ToString().Replace("h", ""), NumberStyles.HexNumber);
                            }
                            else
                            {
                                convertedData = SByte.Parse(newData.Replace("h", ""), NumberStyles.HexNumber);
                            }
                        }
                        else if (typeof(SByte) == Type.GetType(dataType))
                        {
                            convertedData = SByte.Parse(newData.ToString());
                        }
                        else
                        {
                            convertedData = Byte.Parse(newData.ToString());
                        }
                    }
                    else
                    {
                        convertedData = TypeDescriptor.GetConverter(
                            Type.GetType(dataType)).ConvertFromString(newData);
                    }

                    // Requires the bound device to implement IIPParaDevice; the converted value is
                    // sent with both the parameter id and the sub-parameter id.
                    SmartEnergyHelper.UdpSetPara(((IIPParaDevice)_device).IpAddress, para.ParaId, para.Id, convertedData);
                }
            }
        }
    }
}
