/*
 * Displays a supply-unit page that reads values from the parameter set found above the linked
 * object and changes its panels to match them. The group constructor calls init. init builds the
 * controls, binds the para view and its parameter set, runs the four Check methods once with their
 * cached values set to -1, and then starts a timer controller. Each tick stops the controller,
 * runs the same four checks in the same order, and starts it again. The para view's shutdown event
 * stops the controller and drops it, so later ticks do nothing. A button sends a user-chosen CSV
 * data set to the device and then reports the result.
 */
using System; 
using System.Drawing; 
using System.Collections; 
using System.Windows.Forms; 
using System.IO;
using System.Text;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Application;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BasicApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame.Mediation.Callbacks;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ImportFilter;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// 
    /// </summary>
    public partial class SOCMX_SupplyUnit : SignedAppli
    {
        #region Definitions
        /// <summary>
        /// 
        /// </summary> 
        public enum ParameterList
        {
            ///<summary>1.10</summary> 
             PST_VoltageSupply = 602,
            ///<summary>9.10</summary> 
             SUPPLY_Control = 700,
            ///<summary>9.11</summary> 
             SUPPLY_Status = 701,
            ///<summary>9.13</summary> 
             SUPPLY_FastPara = 703,
            ///<summary>9.15</summary> 
             SUPPLY_WritePara = 705,
            ///<summary>9.23</summary> 
             SUPPLY_BrakeChopperGlobal = 713,
        }; 
    
        /// <summary>
        /// 
        /// </summary>
        public enum VoltageSupplySelection_value
        {
            ///<summary>1.10/2: DC Voltage (user)</summary>
             User = 0x0000,
            ///<summary>1.10/2: 1x230}</summary>
             _1x230 = 0x0001,
            ///<summary>1.10/2: 230}</summary>
             _3x230 = 0x0002,
            ///<summary>1.10/2: 400}</summary>
             _3x400 = 0x0003,
            ///<summary>1.10/2: 480}</summary>
             _3x480 = 0x0004,
        }

        /// <summary>
        /// 
        /// </summary>
        public enum chopperType_value
        {
            ///<summary>9.10/0: None/intern</summary>
             INT = 0x00,
            ///<summary>9.10/0: extern with pxt and switching off</summary>
             EXT = 0x1,
            ///<summary>9.10/0: extern but no PXT switch off</summary>
             EXT_NOPXT = 0x02,
            ///<summary>9.10/0: extern with PXT but no switching off</summary>
             EXT_NOSWITCH = 0x03,
            ///<summary>9.10/0: extern without PXT and switching off</summary>
             EXT_NOPROT = 0x04,
        }
        
        /// <summary>
        /// 
        /// </summary> 
        public enum SUPPLY_ControlStatus_value
        {
            ///<summary>9.1.0: PendingParameterChange was not set</summary>
             None = 0x0000,
            ///<summary>9.1.2: The actions to set the internal hardware /
            ///software configurations due to parameter change as needed by
            ///chopper type or voltage supply are initiated
             Start = 0x0001,
            ///<summary>9.1.2: The actions to set the internal hardware /
            ///software configurations due to parameter change as needed by
            ///chopper type or voltage supply are pending
             IsPending = 0x0002,
            ///<summary>9.1.2: The actions to set the internal hardware /
            ///software configurations due to parameter change as needed by
            ///chopper type or voltage supply are finished
             IsFinished = 0x0003,
        };
        #endregion
        /// <summary>
        /// Nearest IParaDevice found backward from the group in the group constructor. It is null
        /// when the found object is not an IParaDevice.
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// These hold the last chopper type and voltage selection that were read. Each check
        /// compares against them, so panels are moved or re-enabled only when the read value
        /// changes.
        /// </summary>
        private long oldChopperType; 
        private long oldVoltageSelection;

        /// <summary>
        /// These hold the last execution-pending value and the three masked congruence words. A
        /// change in any one of the four marks the warning list for rebuilding.
        /// </summary>
        private long oldExecutionPending; 
        private long oldCongruence1; 
		private long oldCongruence2; 
		private long oldCongruence3; 

        /// <summary>
        /// Wraps the designer timer. It is created at the end of init, stopped and restarted around
        /// each tick, and set to null on shutdown. Null makes every later tick return at once.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        public SOCMX_SupplyUnit()
            : base()
        {
            // This constructor only sets the page identity and builds the controls. It does not
            // call init, so no parameter set is bound, no check runs and no timer starts.
            this.Guid = new Guid("e1eaf83e-316e-4ccd-b300-aa491791e336");
            this.Description = "Supply unit mask for DR361.";
            this.DesignedBy = "Max Sample";
            this.DesignedFor = "DR361";
            InitializeComponent();
        } 
        /// <summary>
        /// 
        /// </summary>
        public SOCMX_SupplyUnit( IDmObject group )
            : base( group )
        {
            device = group.SearchBackward( typeof( IParaDevice ) ) as IParaDevice;
            // init calls InitializeComponent itself, so this constructor must not call it as well.
            init();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="args"></param>
        public SOCMX_SupplyUnit( string[] args )
            : this( BService.Instance.Project.ChildAt( args[ 0 ] ) )
        { }
        #endregion
        #region Property access

        #endregion
        /// <summary>
        /// Order matters here. InitializeComponent must run first because every later line uses
        /// designer fields. ParaView must be assigned before GetParaSet writes its ParaSet. The
        /// parameter set must exist before any Check method reads a parameter.
        /// </summary>
        private void init()
        {
            InitializeComponent(); 
             
            this.paraView1.ParentControl = this;
            this.ParaView = (IParaView)paraView1;

            // Lets the page stop its periodic checks when the para view shuts down.
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            //parameters in signed list:
            this.GetParaSet();
            CheckSupplyUnitConnected();
            //status parameters
            oldChopperType = -1;
            CheckInternExternChopper();
            // Each cached value is reset to -1 just before its check runs. The first read
            // therefore counts as a change unless the device itself returns -1.
            oldVoltageSelection = -1;
            CheckVoltageSelection();
            // All four warning caches are reset before CheckWarningStatus, so its first call fills
            // the list view.
            oldExecutionPending = -1;
            oldCongruence1 = -1;
            oldCongruence2 = -1;
			oldCongruence3 = -1;
            CheckWarningStatus();

            // The controller is created only after the first checks have run, and it is started
            // once here. The designer sets its timer to a 1000 ms interval.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check makes a second shutdown call harmless. Setting the field to null
            // makes a pending tick return without checking or restarting.
            if (null != this.ActivateAllowedTimer)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void GetActualDevice()
        {
            // Looks the device up again from the current LinkObject instead of from the group
            // given to the constructor.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// 
        /// </summary>
        private void GetParaSet()
        {
            // If the found object is not an IParaSet, ParaSet becomes null. Each Check method then
            // fails inside its own try and reports a warning.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        /// <summary>
        /// This check keeps no cached value, so it applies the visibility again on every tick.
        /// </summary>
        private void CheckSupplyUnitConnected()
        {
            try
            {
                // Returns without change when the designer fields have not been created.
                if (null == this.supply_panel) return;
                uint IDX_ST_connectedUnit = 0; //in status structure
				// Subparameter 0 of SUPPLY_Status equal to 1 shows the supply panel. Any other
				// value shows the not-connected panel. Whichever panel is shown is moved to (3, 6)
				// inside panel1, so both panels take the same place.
				if (this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Status)[IDX_ST_connectedUnit].DirectAsInt == /*Connected*/1)
                {
                    this.supply_panel.Location = new Point(3, 6);
                    this.supply_panel.Visible = true;
                    this.notConnected_panel.Visible = false;
                }
                else
                {
                    this.notConnected_panel.Location = new Point(3, 6);
                    this.notConnected_panel.Visible = true;
                    this.supply_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged as warnings instead of being thrown. A failed read
                // therefore does not stop the checks that follow in the tick.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void CheckInternExternChopper()
        {
            try
            {
                if (null == this.subParaComboBox3) return;
                uint IDX_GA_chopper = 0;
                // This reads subparameter 0 of the same parameter that subParaComboBox3 edits, so
                // a new choice in that combo box changes the panels on the next tick.
                long actGA_chopper = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_BrakeChopperGlobal)[IDX_GA_chopper].DirectAsInt;
                if (actGA_chopper != this.oldChopperType)
                {
                    // Point is a value type, so changing p does not move label16. For example,
                    // with label16 at (100, 50) the chosen panel goes to (80, 74).
                    Point p = this.label16.Location;
                    p.X -= 20;
                    p.Y += 24;
                    switch (actGA_chopper)
                    {
                        case (long)chopperType_value.INT:
                        {
                            //Intern
                            this.internal_panel.Location = p;
                            // The internal case leaves external_panel.Enabled as it was, because
                            // the hidden panel's state does not matter until an external case sets
                            // it again.
                            this.internal_panel.Visible = true;
                            this.external_panel.Visible = false;
                            break;
                        }
                        case (long)chopperType_value.EXT:
                        {
                            this.external_panel.Location = p;
                            this.external_panel.Visible = true;
                            this.external_panel.Enabled = true;
                            this.internal_panel.Visible = false;
                            break;
                        }
                        // EXT_NOPXT and EXT_NOPROT show the external panel disabled, so its three
                        // text boxes cannot be edited. EXT and EXT_NOSWITCH show it enabled.
                        case (long)chopperType_value.EXT_NOPXT:
                        {
                            this.external_panel.Location = p;
                            this.external_panel.Visible = true;
                            this.external_panel.Enabled = false;
                            this.internal_panel.Visible = false;
                            break;
                        }
                        case (long)chopperType_value.EXT_NOSWITCH:
                        {
                            //Extern with pxt but no switching off
                            this.external_panel.Location = p;
                            this.external_panel.Visible = true;
                            this.external_panel.Enabled = true;
                            this.internal_panel.Visible = false;
                            break;
                        }
                        case (long)chopperType_value.EXT_NOPROT:
                        {
                            //Extern without PXT and switching off
                            this.external_panel.Location = p;
                            this.external_panel.Visible = true;
                            this.external_panel.Enabled = false;
                            this.internal_panel.Visible = false;
                            break;
                        }
                        // An unknown value leaves both panels as they were. It is still cached
                        // below, so the check runs again only when the value changes.
                        default: break;
                    }
                }
                this.oldChopperType = actGA_chopper;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void CheckVoltageSelection()
        {
            try
            {
                if (null == this.subParaComboBox4) return;
                uint subPara = 1;
                // This reads subparameter 1 of the parameter that subParaComboBox4 and
                // subParaComboBox7 edit. AsInt is used here instead of DirectAsInt.
                long act = this.ParaView.ParaSet.Parameter((uint)ParameterList.PST_VoltageSupply)[subPara].AsInt;
                if (act != this.oldVoltageSelection)
                {
                    switch (act)
                    {
                        // Only User (0) enables the two panels that hold the subparameter 0 and 2
                        // controls. Any other value disables them. For example, act = 3 makes both
                        // panels read-only.
                        case (long)VoltageSupplySelection_value.User:
                        {
                            this.voltageSelection_panel.Enabled = true;
                            this.voltageSelectionNotSupply_panel.Enabled = true;
                            break;
                        }
                        default:
                        {
                            this.voltageSelection_panel.Enabled = false;
                            this.voltageSelectionNotSupply_panel.Enabled = false;
                            break;
                        }
                    }
                }
                // Stored on every call, so a later call compares against the latest read.
                this.oldVoltageSelection = act;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void CheckWarningStatus()
        {
            // The text list is rebuilt on every call, but the list view is rewritten only when one
            // of the four watched values has changed. When nothing has changed, the list view
            // keeps its earlier items.
            try
            {
                if (null == this.listView1) return;

                ArrayList warningTexts = new ArrayList();
                warningTexts.Clear();
                // Becomes true as soon as any watched value differs from its cache.
                bool newStatus = false;

                uint IDX_ST_Exe_Pending = 3;   //in control structure
                long act = 0;
                long actCongruence = 0;
                string[] actTexts;
                int i = 0;


                act = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_Control)[IDX_ST_Exe_Pending].DirectAsInt;
                // The cache is updated before the pending test. The pending warning text is still
                // added on every call, so it stays in a rebuilt list.
                if (act != this.oldExecutionPending)
                {
                    this.oldExecutionPending = act;
                    newStatus = true;
                }
                // 2 is the IsPending member of SUPPLY_ControlStatus_value.
                if (act == 2/*IsPending*/)
                {
                    warningTexts.Add(Resource1.SoftwareLoadingCrossCommunication_Warning);
                }

                // The first pair is subparameter 2 of SUPPLY_WritePara and subparameter 3 of
                // SUPPLY_FastPara.
                uint IDX_WR_Status = 2;   //Control word for write action to para 703.3
                uint IDX_PST_Status = 3;   //status word para 703.3

                //Check warnings Congurence status
                // Warning 5
                actCongruence = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[IDX_WR_Status].DirectAsInt;
                // ANDing the two words means a bit raises a warning only when it is set in both.
                actCongruence = actCongruence & this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].DirectAsInt;
                actTexts = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].BitIntros;
                // Only bits 0 to 15 are tested, and each set bit adds the BitIntros text at the
                // same index. For example, 0x0005 & 0x0006 = 0x0004 sets bit 2, which adds
                // actTexts[2].
                for (i = 0; i < 16; i++)
                {
                    if ((actCongruence >> i & 1) != 0)
                        warningTexts.Add(actTexts[i]);
                }
                // The masked result is cached, not the raw words. A change in a bit that the mask
                // clears does not trigger a rebuild.
                if (actCongruence != this.oldCongruence1)
                {
                    this.oldCongruence1 = actCongruence;
                    newStatus = true;
                }

                // The second pair is subparameter 5 of SUPPLY_WritePara and subparameter 4 of
                // SUPPLY_FastPara, with the same masking and caching.
                IDX_WR_Status = 5;   //Control word for write action to para 703.4
                IDX_PST_Status = 4;   //status word para 703.4
                //Check warnings Congurence status
                // Warning 5
                actCongruence = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[IDX_WR_Status].DirectAsInt;
                actCongruence = actCongruence & this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].DirectAsInt;
                actTexts = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].BitIntros;
                for (i = 0; i < 16; i++)
                {
                    if ((actCongruence >> i & 1) != 0)
                        warningTexts.Add(actTexts[i]);
                }
                if (actCongruence != this.oldCongruence2)
                {
                    this.oldCongruence2 = actCongruence;
                    newStatus = true;
                }

                // The third pair is subparameter 8 of SUPPLY_WritePara and subparameter 5 of
                // SUPPLY_FastPara.
                IDX_WR_Status = 8;   //Control word for write action to para 703.5
                IDX_PST_Status = 5;   //status word para 703.5
                //Check warnings Congurence status
                // Warning 5
                actCongruence = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_WritePara)[IDX_WR_Status].DirectAsInt;
                actCongruence = actCongruence & this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].DirectAsInt;
                actTexts = this.ParaView.ParaSet.Parameter((uint)ParameterList.SUPPLY_FastPara)[IDX_PST_Status].BitIntros;
                for (i = 0; i < 16; i++)
                {
                    if ((actCongruence >> i & 1) != 0)
                        warningTexts.Add(actTexts[i]);
                }
                if (actCongruence != this.oldCongruence3)
                {
                    this.oldCongruence3 = actCongruence;
                    newStatus = true;
                }

                // On a change the list is cleared and the header text is set. Every collected text
                // is then added in dark red: the pending warning first, then the bit texts in pair
                // and bit order. An empty collection leaves only the header.
                if (newStatus)
                {
                    this.listView1.Items.Clear();
                    this.listView1.Columns[0].Text = Resource1.ActualWarning;

                    foreach (string str in warningTexts)
                    {
                        this.listView1.Items.Add(str).ForeColor = Color.DarkRed;
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Lets the user pick a CSV file from a BrakeResistorData folder under each device database
        /// directory. The file is executed on the device, and then a count and the error text are
        /// shown.
        /// </summary>
        private void datasetLoader_button_Click(object sender, EventArgs e)
        {
            // Declared outside the try so that the finally block disposes the selector on every
            // path, including a cancelled dialog.
            Form_DataSetSelector _fos = null;
            try
            {
                int errorWhileCSVPreparing = 0;
                int warnings = 0;

                StringBuilder sb_warnings = new StringBuilder();
                TextWriter tw_warnings = new StringWriter(sb_warnings);
                StringBuilder sb_errors = new StringBuilder();
                TextWriter tw_errors = new StringWriter(sb_errors);
                StringBuilder sb_return = new StringBuilder();
                TextWriter s3 = new StringWriter(sb_return);


                _fos = new Form_DataSetSelector();
                _fos._FileExtension = "csv";
                // The device is looked up again from LinkObject to get its Id for the database
                // directories.
                string[] s1 = BService.Instance.Directories.DirDataBases(this.LinkObject.SearchBackward<IParaDevice>().Id);

                for (int i = 0; i < s1.Length; i++)
                {
                    // Each directory entry is replaced in place by its BrakeResistorData
                    // subfolder, and each one is logged before the scan.
                    s1[i] = System.IO.Path.Combine(s1[i], "BrakeResistorData");
                    BService.Instance.MessageCollection.AddInformation(String.Format("Searching encoder database in directory: \"{0}\"",
                      s1[i]), "", "");
                }
                _fos._Directories = s1;
                _fos.DataType = Vendor.DriveServiceTool.Controls.Form_DataSetSelector.DataSetDataType.EncoderFile;
                _fos.Scan();
                // The dialog is owned by the containing form. Any result other than OK returns
                // without changes.
                if (_fos.ShowDialog(this.FindForm()) != DialogResult.OK) return;

                CsvBuilder csvBuilder1 = new CsvBuilder();

                // A null selection after OK does nothing and shows no message.
                if (_fos._SelectedDataSet != null)
                {
                    csvBuilder1.Add(_fos._SelectedDataSet.FullName);
                    // A non-zero preparation error count first asks an OK/Cancel question with
                    // Cancel as the default. Cancel returns before anything is sent.
                    if (errorWhileCSVPreparing!= 0)
                    {
                        this.Cursor = Cursors.Default;
                        if (MessageBox.Show(this, 
                            String.Format(Resource1.Text_ErrorsOccuredPreparingCSV, errorWhileCSVPreparing),
                            Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, 
                            MessageBoxButtons.OKCancel, 
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.Cancel) return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    // Lines written to tw_errors during execution become the error text. The
                    // length of the returned array is the first value in the result text.
                    uint[] c = CsvMacroToDevice.ExecuteCSV(csvBuilder1.ToArray(), this.LinkObject.SearchBackward<IParaDevice>(), tw_errors);
                    // Closing the StringWriters leaves their StringBuilders readable for the text
                    // built below.
                    tw_errors.Close();
                    tw_warnings.Close();

                    // The combined text also picks the message box icon below: Information when it
                    // is empty, Warning otherwise.
                    String sTemp = sb_warnings.ToString() + sb_errors.ToString();
                    // Each line of the error text counts as one warning.
                    warnings += sb_errors.ToString().Split(new char[]{'\r','\n'}, StringSplitOptions.RemoveEmptyEntries).Length;

                    // For example, error text "a\r\nb\r\n" splits into two lines, so warnings = 2.
                    String resultText = String.Format(Resource1.Text_AllParametersCopyResult, c.Length, errorWhileCSVPreparing, warnings);
                    String warningText = "";
                    String errorsText = "";
                    String captionText = Resource1.Text_CopyResult;
                    if (warnings != 0)
                    {
                        warningText += String.Format("\n{0}: \n{1}", Resource1.Text_Warnings, sTemp);
                    }
                    if (errorWhileCSVPreparing!= 0)
                    {
                        errorsText += String.Format("\n{0}: \n{1}", Resource1.Text_Errors, sb_return);
                    }
                    this.Cursor = Cursors.Default;
                    // With fewer than two warnings and errors in total, a message box is shown.
                    // With two or more, a scrollable modal text viewer is shown, and it is
                    // disposed after it closes.
                    if( warnings+errorWhileCSVPreparing < 2 ) 
                      System.Windows.Forms.MessageBox.Show(this, resultText + "\n" + errorsText + warningText, captionText, 
                          MessageBoxButtons.OK, sTemp.Length == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                    else
                    {
                        ModalTextViewer modalTextViewer = new ModalTextViewer();
                        modalTextViewer.Text = resultText + "\n" + errorsText + warningText;
                        modalTextViewer.Title = captionText;
                        modalTextViewer.ShowDialog();
                        modalTextViewer.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while selecting or executing are logged as warnings, and the finally
                // block still disposes the selector.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                if (null != _fos)
                    _fos.Dispose();
            }
        }
        /// <summary>
        /// Stopping the controller first keeps it from firing again while the checks run. The
        /// finally block restarts it even after an exception, unless shutdown has set the field to
        /// null in the meantime.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Prüfen, ob die Verbindung zum Antrieb aktiv/inaktiv ist
            // Stop() liefert genau im Erfolgsfall true, siehe Beschreibung IStoppableTimerComponent.Stop
            if ((null == this.ActivateAllowedTimer) || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                // Same order as in init: connection panels, chopper panel, voltage panels, then
                // the warning list.
                this.CheckSupplyUnitConnected();
                this.CheckInternExternChopper();               
                this.CheckVoltageSelection();
                this.CheckWarningStatus();
            }
            catch (Exception ex_in)
            {
                // Each check catches its own exceptions, so only failures outside them reach this
                // handler.
                BService.Instance.ShowException(ex_in, this);
            }
            finally
            {
                if (null != this.ActivateAllowedTimer)
                    this.ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // The designer container owns the timer, because the timer was created with it, so the
            // timer is disposed here before the base class cleanup.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
