/*
 * Presents the compensation function 1 parameters of a drive axis and runs two actions on the
 * device. After setup, a 500 ms polling timer keeps re-reading the Tune operation value and the
 * Settings value. From them it shows one of three sub-panels, sets the headline text and enables
 * or disables the buttons that need the device. The initialize and mean-value buttons each write a
 * command value to a parameter, then poll a result parameter on a timer until it reads READY or
 * FAIL; the mean-value poll also stops at a five-second deadline. Each poller stops its timer
 * before reading and restarts it only while the result is pending. When the parameter view shuts
 * down, all three timers are stopped and dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.Tools;
using System.Runtime.InteropServices;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Summary description for x2Compensation_1.
    /// </summary>
    public class x2Compensation_1 : SignedAppli
    {
        #region Addtional constants

        /// <summary>
        /// Parameters that are used
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Base parameter numbers. Every use in code passes them through IParaAxis.AxisParaID
            /// to get the axis-specific id before indexing the parameter set.
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,
            MPRO_DRVCOM_Init = 2257,
            CON_COMP_1_Settings = 3000,
            CON_COMP_1_Action = 3003,
            CON_COMP_1_Tune = 3004,
        }

        /// <summary>
        /// All parameter sub-indices that are used in CON_COMP_1_Settings
        /// </summary>
        public enum CON_COMP_1_Settings_indices
        {
            /// <summary>
            /// These values serve two roles: EPSST and POS are used as sub-indices to read from the
            /// Settings parameter, while POS and ABSPOS are compared against the value read from it
            /// in CheckOperationMode.
            /// </summary>
            OFF = 0,
            EPSRS = 1,
            EPSST = 2,
            POS = 3,
            ABSPOS = 4,
            REFSPEED = 5,
            ACTSPEED = 6,
        }

        /// <summary>
        /// All parameter sub-indices that are used in CON_COMP_1_Tune
        /// </summary>
        public enum CON_COMP_1_Tune_sub_indices
        {
            /// <summary>
            /// Only Operation is read in code. The other sub-indices match the IdSubPara values
            /// given to the panel text boxes in InitializeComponent, for example FadeEndSpeed (8)
            /// for subParaFullTextBox9.
            /// </summary>
            Operation = 0,
            Delay = 1,
            Shift = 2,
            Scale = 3,
            TeachFactor = 4,
            ErrorLimit = 5,
            TeachMinSpeed = 6,
            FadeStartSpeed = 7,
            FadeEndSpeed = 8,
            SignThreshSpeed = 9,
        }

        /// <summary>
        /// All parameter sub-indices that are used in the CON_COMP_1_Action
        /// </summary>
        public enum CON_COMP1_Action
        {
            /// <summary>
            /// Both pollers treat only READY and FAIL as final, and any other value read back
            /// counts as still running. INIT is written to the Init parameter and MEANVAL to the
            /// Action parameter.
            /// </summary>
            READY = 0,
            FAIL = 1,
            INIT = 2,
            LOAD = 3,
            RESET = 4,
            SAVE = 5,
            RELOAD = 6,
            DELETE = 7,
            MEANVAL = 8,
        }

        /// <summary>
        ///  The diferent operation modes that are set by the operation mode combo box 
        /// </summary>
        public enum operationMode_value
        {
            /// <summary>
            /// Compared against the Tune Operation sub-index. TEACH0 and TEACH1 both select the
            /// teach panel, and any value outside 1 to 4, OFF included, hides all three panels.
            /// </summary>
            OFF = 0,
            TEACH0 = 1,
            TEACH1 = 2,
            COMP = 3,
            TRACK = 4,
        }

        /// <summary>
        ///  The diferent output combo values 
        /// </summary>
        public enum output_value
        { 
            /// <summary>
            /// Compared in SetHeadline with the value read from the Settings parameter: 4 gives the
            /// anti-cogging headline, 9 or 10 the axis-correction headline, and anything else an
            /// empty headline unless TRACK mode takes priority.
            /// </summary>
            ISQREF = 4,
            EPSACT = 9,
            ABSPOSACT = 10,      
        }

        #endregion

        #region Member variables

        /// <summary>
        /// device which is used for this application
        /// </summary>
        private IParaDevice device;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. init starts it, and its own tick handler keeps it
        /// running; it is set to null at view shutdown, which makes that handler return early.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Wraps timer_RemoveMeanValueChecker. It is started only by the mean-value button and set
        /// to null at view shutdown.
        /// </summary>
        private ITimerController RemoveMeanValueTimer;

        /// OperationMode
        /// </summary>
        long operationModeOld;

        /// <summary>
        /// Old parameter value of settings
        /// </summary>
        long settingsValueOld;

        /// <summary>
        /// Timer tick  event
        /// </summary>
        System.Windows.Forms.Timer initTimer;

        /// <summary>
        /// MeanVal timeout
        /// </summary>
        TimeSpan removeMeanVal_timeOut;

        /// <summary>
        /// Timeout Timer
        /// </summary>
        DateTime elapsedTime;

        /// <summary>
        /// hourglass cursor
        /// </summary>
        IntPtr hCursor;

        #endregion

        #region Component ViewObject

        /// <summary>
        /// Becomes the ParaView of this application in init, so every ParaView.ParaSet lookup goes
        /// through this control.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label header_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        /// <summary>
        /// Holds the controls for Tune sub-indices 6 and 4. CheckOperationMode moves it under
        /// subParaIntroductionLabel7 and shows it in either teach mode.
        /// </summary>
        private Panel teach_panel;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaIntroductionLabel subParaIntroductionLabel8;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaIntroductionLabel subParaIntroductionLabel6;
        /// <summary>
        /// Fires every 500 ms and drives the periodic refresh through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Holds the controls for Tune sub-indices 8, 7, 3, 2 and 1, and is shown only in COMP mode
        /// at the same spot as the other two panels.
        /// </summary>
        private Panel comp_panel;
        /// <summary>
        /// Holds the controls for Tune sub-index 5, and is shown only in TRACK mode.
        /// </summary>
        private Panel track_panel;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaIntroductionLabel subParaIntroductionLabel14;
        private SubParaFullTextBox subParaFullTextBox9;
        private SubParaIntroductionLabel subParaIntroductionLabel17;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaIntroductionLabel subParaIntroductionLabel12;
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaIntroductionLabel subParaIntroductionLabel13;
        private SubParaFullTextBox subParaFullTextBox4;
        private SubParaIntroductionLabel subParaIntroductionLabel9;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaIntroductionLabel subParaIntroductionLabel10;
        private SubParaIntroductionLabel subParaIntroductionLabel7;
        private SubParaComboBox subParaComboBox4;
        private System.ComponentModel.IContainer components;
        private Panel panel3;
        private Button saveSettings_button;
        private Button initialize_button;
        private Button advancedSettings_button;
        private SubParaIntroductionLabel subParaIntroductionLabel11;
        /// <summary>
        /// This box and subParaFullTextBox10, with their labels 15 and 11, are bound to parameter
        /// 3002 sub-indices 1 and 0, and are visible only while the Settings value read is POS or
        /// ABSPOS.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox11;
        private SubParaIntroductionLabel subParaIntroductionLabel15;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label1;
        private SubParaValueLabel subParaValueLabel52;
        /// <summary>
        /// Disabled while a mean-value action is being polled and enabled again once it ends with
        /// success, failure or timeout.
        /// </summary>
        private Button removeMeanValue_button;
        /// <summary>
        /// Fires every 500 ms once started and is ticked through RemoveMeanValueTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_RemoveMeanValueChecker;

        #endregion

        #region DLL Import

        // Import required functions.

        [DllImport("user32.dll")]
        static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        /// <summary>
        /// Frees the previous cursor handle before a new one is created from the hourglass bytes,
        /// so repeated clicks do not pile up handles.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool DestroyCursor(IntPtr hCursor);

        #endregion

        #region Construction and Initializing

        /// <summary>
        /// Builds the controls and fills in the descriptive properties only. It never calls init,
        /// so no parameter set is attached and no timer runs.
        /// </summary>
        public x2Compensation_1()
        {
            // InitializeComponent assigns the same Guid, Description, DesignedBy and DesignedFor
            // values again after these lines.
            Guid = new Guid("06dc5e81-4866-475E-89D9-218E1E386F48");

            Description = "Entry mask for friction comensation function 1";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne CM";
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Looks up the owning device from the group, then again from LinkObject in
        /// GetActualDevice, and runs init, whose parameter and axis lookups all start from
        /// LinkObject.
        /// </summary>
        public x2Compensation_1(IDmObject group)
            : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            GetActualDevice();
            init();
        }

        /// <summary>
        /// args[0] names the project child that becomes the group; an empty array throws
        /// IndexOutOfRangeException before any other constructor runs.
        /// </summary>
        public x2Compensation_1(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Order matters here: the controls must exist before paraView1 is wired, and ParaView must
        /// be assigned before GetParaSet writes ParaView.ParaSet. The -1 caches are not among the
        /// listed modes or settings, so a listed value read on the first check always counts as a
        /// change.
        /// </summary>
        void init()
        {
            InitializeComponent();

            paraView1.ParentControl = this;
            ParaView = paraView1;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetParaSet();
            operationModeOld = -1;
            settingsValueOld = -1;
            // The four controls bound to parameter 3002 start hidden until CheckOperationMode
            // reads POS or ABSPOS.
            this.subParaIntroductionLabel11.Visible = false;
            this.subParaFullTextBox10.Visible = false;
            this.subParaIntroductionLabel15.Visible = false;
            this.subParaFullTextBox11.Visible = false;

            // One synchronous refresh, so panels, headline and buttons are right before the first
            // 500 ms tick.
            CheckOperationMode();
            SetHeadline();
            CheckDeviceActive();

            // Created disabled with a 1 s interval. Only the initialize button starts it, and its
            // own tick restarts it while the result is pending.
            initTimer = new System.Windows.Forms.Timer();
            initTimer.Interval = 1000;
            initTimer.Enabled = false;
            initTimer.Tick += new EventHandler(initTimer_Tick);

            // The refresh polling starts at once. The mean-value controller is only created here
            // and waits for its button.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);

            ActivateAllowedTimer.Start();

            RemoveMeanValueTimer = BService.Instance.GetTimerController(timer_RemoveMeanValueChecker, this);

        }

        /// <summary>
        /// Both poll handlers check their timer for null before restarting it, so nulling the
        /// fields here ends any running poll loop.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            if (RemoveMeanValueTimer != null)
            {
                RemoveMeanValueTimer.Stop();
                RemoveMeanValueTimer = null;
            }

            if (initTimer != null)
            {
                // The tick handler is detached so a tick still queued after shutdown does not poll
                // the device. The timer itself is stopped and released here.
                initTimer.Tick -= new EventHandler(initTimer_Tick);
                initTimer.Stop();
                initTimer.Dispose();
                initTimer = null;
            }
        }

        /// <summary>
        /// Replaces the device found in the constructor with the one found from LinkObject; the as
        /// cast leaves null when none is found.
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Gets the reference to the parameter set
        /// </summary>
        private void GetParaSet()
        {
            // Called again before each device write and in CheckDeviceActive, so ParaSet follows
            // the current tree; the as cast gives null when no parameter set is found.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Check the actual operation mode
        /// </summary>
        private void CheckOperationMode()
        {
            try
            {
                //Get parameter reference from device
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // Reads the Operation value through AsInt, whereas SetHeadline reads the same
                    // sub-index through DirectAsInt.
                    uint param_id_Tune = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Tune);					
                    long opMode = ParaView.ParaSet.Parameter(param_id_Tune)[(uint)CON_COMP_1_Tune_sub_indices.Operation].AsInt;

                    // The panels are moved and switched only on a change, so the 500 ms ticks do
                    // not redo the layout when nothing changed.
                    if (opMode != operationModeOld)
                    {
                        //Operation mode has changed, activate/deactivate according panels
                        Point point = subParaIntroductionLabel7.Location;
                        // All three panels share one spot, 7 px left of and 21 px below
                        // subParaIntroductionLabel7. For example, a label at (20, 100) puts the
                        // shown panel at (13, 121).
                        point.X = point.X - 7;
                        point.Y += 21;
                        switch (opMode)
                        {
                            case (int)operationMode_value.TEACH0:
                            case (int)operationMode_value.TEACH1:
                                teach_panel.Location = point;
                                teach_panel.Visible = true;
                                comp_panel.Visible = false;
                                track_panel.Visible = false;
                                break;
                            case (int)operationMode_value.COMP:
                                comp_panel.Location = point;
                                comp_panel.Visible = true;
                                teach_panel.Visible = false;
                                track_panel.Visible = false;
                                break;
                            case (int)operationMode_value.TRACK:
                                track_panel.Location = point;
                                track_panel.Visible = true;
                                teach_panel.Visible = false;
                                comp_panel.Visible = false;
                                break;
                            default:    //OFF mode
                                track_panel.Visible = false;
                                teach_panel.Visible = false;
                                comp_panel.Visible = false;
                                break;
                        }

                        operationModeOld = opMode;
                    }

                    // The value at sub-index EPSST decides whether the parameter 3002 controls are
                    // visible. For example, 3 or 4 shows them and 5 hides them, and each change is
                    // applied once.
                    uint param_id_Parameters = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);
                    long setSetting = ParaView.ParaSet.Parameter(param_id_Parameters)[(uint)CON_COMP_1_Settings_indices.EPSST].AsInt;

                    if (setSetting != settingsValueOld)
                    {
                        if (setSetting == (long)CON_COMP_1_Settings_indices.POS || setSetting == (long)CON_COMP_1_Settings_indices.ABSPOS)
                        {
                            this.subParaIntroductionLabel11.Visible = true;
                            this.subParaFullTextBox10.Visible = true;
                            this.subParaIntroductionLabel15.Visible = true;
                            this.subParaFullTextBox11.Visible = true;
                        }
                        else
                        {
                            this.subParaIntroductionLabel11.Visible = false;
                            this.subParaFullTextBox10.Visible = false;
                            this.subParaIntroductionLabel15.Visible = false;
                            this.subParaFullTextBox11.Visible = false;
                        }

                        settingsValueOld = setSetting;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors only become warnings, so the tick handler goes on to SetHeadline and
                // CheckDeviceActive.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            
        }

        /// <summary>
        /// Set the headline label.
        /// </summary>
        private void SetHeadline()
        {
            // Runs on every tick and overwrites the headline each time. TRACK mode wins over the
            // Settings value. For example, opMode 4 with a setting of 4 shows the tracking
            // headline, and opMode 3 with 4 shows the anti-cogging headline.
            try
            {
                //Get parameter reference from device
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint id_de_Tune = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Tune);
                    long opMode = ParaView.ParaSet.Parameter(id_de_Tune)[(uint)CON_COMP_1_Tune_sub_indices.Operation].DirectAsInt;

                    uint id_br_Settings = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);
                    // This reads sub-index POS of the Settings parameter and compares the result
                    // against the output_value numbers.
                    long setSetting = ParaView.ParaSet.Parameter(id_br_Settings)[(uint)CON_COMP_1_Settings_indices.POS].DirectAsInt;					
                    
                    if (opMode == (long)operationMode_value.TRACK)
                        header_label.Text = Resource1.Header_Tracking_function;                        
                    else if (setSetting == (long)output_value.ISQREF)
                        header_label.Text = Resource1.Header_Anti_cogging;
                    else if (setSetting == (long)output_value.EPSACT || setSetting == (long)output_value.ABSPOSACT)
                        header_label.Text = Resource1.Header_Axis_correction;
                    else
                        header_label.Text = ""; 
                }
              
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion

        #region Event functions

        /// <summary>
        /// Event handler for advanced settings button click
        /// </summary>
        private void advancedSettings_button_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowListView handles its own errors with a dialog, so this catch only sees
                // failures outside that call.
                ShowListView();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Event handler for showing list view of parameters
        /// </summary>
        private void ShowListView()
        {
            // The wait cursor is reset in the catch before the error dialog appears, and again
            // afterwards on both paths.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                //Open parameter view automatically
                OpenParameterGrid(Group, false, false);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Event handler for starting initialization
        /// </summary>
        private void initializationStart_button_Click(object sender, EventArgs e)
        {
            // GetParaSet is refreshed first because the write below goes through ParaView.ParaSet.
            // When no axis is found, nothing is written and the button stays enabled.
            try
            {
                GetParaSet();

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //Get parameter reference from device
                    uint param_id_Init = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // The INIT value (2) goes as a double to sub-index 0 of the Init parameter,
                    // which is the same sub-index initTimer_Tick reads back.
                    ParaView.ParaSet.Parameter(param_id_Init)[0].DirectAsDouble = (double)CON_COMP1_Action.INIT;
                    // Disabled so that no second start can be issued while the 1 s poll is
                    // running; only a READY or FAIL result enables it again.
                    initialize_button.Enabled = false;
                    initTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Event handler for teaching timer tick for initialization checking
        /// </summary>
        private void initTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the read so that ticks never overlap. Unlike the
            // mean-value poll, this loop has no deadline: a value of 2, for example, just starts
            // another wait of 1 s.
            try
            {
                if (initTimer != null)
                {
                    initTimer.Stop();
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //Get parameter reference from device
                    uint param_id = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);

                    long result = ParaView.ParaSet.Parameter(param_id)[0].DirectAsInt;

                    if (result == (int)CON_COMP1_Action.READY)       // SUCCESS
                    {
                        SuccessEvent(sender, new EventArgs());
                        initialize_button.Enabled = true;
                    }
                    else if (result == (int)CON_COMP1_Action.FAIL)  // FAILED
                    {
                        FailEvent(sender, new EventArgs());
                        initialize_button.Enabled = true;
                    }
                    else     // Not ready
                    {
                        if (initTimer != null)
                        {
                            initTimer.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Success event for the cogging taching
        /// </summary>
        private void SuccessEvent(object obj, EventArgs ea)
        {
            // Shared by both pollers. It is modal with the containing form as owner, and the
            // dialog result is ignored.
            OKCancelDialog dlg = new OKCancelDialog(
                GeneralRessources.Text.Caption_Note,
                GeneralRessources.Text.ActionSuccessfully,
                GeneralRessources.Text.OK,
                true,
                GeneralRessources.Text.Cancel,
                false,
                Images.CheckGreen_32x32);

            dlg.ShowDialog(FindForm());
        }

        /// <summary>
        /// Fail event in the case of a failed teaching
        /// </summary>
        private void FailEvent(object obj, EventArgs ea)
        {
            // Shared by both pollers and also used for the mean-value timeout. It is modal with
            // the containing form as owner, and the dialog result is ignored.
            OKCancelDialog dlg = new OKCancelDialog(
                GeneralRessources.Text.Caption_Caution,
                GeneralRessources.Text.ActionNotSuccessfully,
                GeneralRessources.Text.OK,
                true,
                GeneralRessources.Text.Cancel,
                false,
                Images.xRed_32x32);

            dlg.ShowDialog(FindForm());
        }

        /// <summary>
        /// Event handler for saving the device settings button
        /// </summary>
        private void saveDeviceSettings_button_Click(object sender, EventArgs e)
        {
            // Application settings are saved first, then the device is told to save its own
            // settings only when a project exists. Errors show a dialog here instead of going to
            // the warning list.
            try
            {
                SaveParaApplications();

                if (BService.Instance.Project != null)
                {
                    new ParaDeviceActions(BService.Instance.Project.ActualDevice).SaveSettingInsideDevice();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Check the device active state and enable/disable all controls concernitn the online connection in this application.
        /// </summary>
        private void CheckDeviceActive()
        {
            // Sets only the save button and the call button. The initialize and mean-value buttons
            // are driven by their own actions instead.
            try
            {
                GetParaSet();

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool controlWordOn = false;

                if (paraAxis != null)
                {
                    uint param_id_de_ControlWord = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    // The enable state comes from bit 0 of sub-index 0. For example, 0x0005 has
                    // bit 0 set and disables both buttons, while 0x0004 leaves them enabled when
                    // the other conditions hold.
                    long controlWord = ParaView.ParaSet.Parameter(param_id_de_ControlWord)[0].DirectAsInt;
                    controlWordOn = (controlWord & 0x0001) != 0;   // Bit 0: Control enable
                }

                // Evaluated left to right, stopping at the first false term. Any exception leaves
                // both buttons in their previous state.
                bool onLine = BService.Instance.Project.Online
                                    && device.Online
                                    && !device.ControlMenuLocked
                                    && !paraAxis.ControlMenuLocked
                                    && !controlWordOn;

                saveSettings_button.Enabled = onLine;
                callParaAppli_Button1.Enabled = onLine;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        /// <summary>
        /// Event handler for removing constant component button
        /// Called when button is pressed. Write value to parameter und enables timer.
        /// </summary>
        private void removeConstantComponent_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the result dialogs, this one shows its Cancel button, and only OK starts
                // the action; Cancel only logs an information entry.
                OKCancelDialog dlg = new OKCancelDialog(
                    GeneralRessources.Text.Caption_Caution,
                    Resource1.CompensationTableMeanValue,
                    GeneralRessources.Text.OK,
                    true,
                    GeneralRessources.Text.Cancel,
                    true,
                    Images.Achtung_32x32);

                if (dlg.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    GetParaSet();

                    IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (paraAxis != null)
                    {
                        //Get parameter reference from device 
                        uint param_id_action = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Action);
                        // The MEANVAL value goes to sub-index 0 of the Action parameter, which
                        // timer_removeMeanValueChecker_Tick polls for READY or FAIL.
                        ParaView.ParaSet.Parameter(param_id_action)[0].DirectAsInt = (int)CON_COMP1_Action.MEANVAL;

                        removeMeanValue_button.Enabled = false;

                        byte[] resFilePtr = Files.hourglass;
                        try
                        {
                            // Any handle from an earlier click is released before a new one is
                            // stored in hCursor.
                            if (this.hCursor != IntPtr.Zero)
                            {
                                DestroyCursor(this.hCursor);
                            }
                            this.hCursor = CreateIconFromResource(resFilePtr, (uint)resFilePtr.Length, false, 0x00030000);
                            this.Cursor = new Cursor(this.hCursor);
                        }
                        catch(Exception ex)
                        {
                            // A cursor failure is only logged; the action and its poll still
                            // start.
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }

                        // The deadline is fixed when polling starts. A start at time t gives a
                        // deadline of t + 5 s, so at the 500 ms interval there are about ten reads
                        // before a pending value counts as failure.
                        removeMeanVal_timeOut = TimeSpan.FromSeconds(5);

                        elapsedTime = DateTime.Now + removeMeanVal_timeOut;

                        this.RemoveMeanValueTimer.Start();

                        BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 1 started", "Compensation function 1", "");
                    }
                }
                else
                {
                    BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation cancelled by user", "Compensation function 1", "");
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Event handler for removing constant component timer checker
        /// Called when removeMeanValueChecker timer has elapsed. Reads values from parameter and gives action according to value
        /// </summary>
        private void timer_removeMeanValueChecker_Tick(object sender, EventArgs e)
        {
            // READY is checked before the deadline, so a success that arrives late still counts as
            // success. Both final branches enable the button again, restore the default cursor and
            // log the outcome.
            try
            {
                if (RemoveMeanValueTimer != null)
                {
                    RemoveMeanValueTimer.Stop();
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //Get parameter reference from device
                    uint param_id_action = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Action);

                    long result = ParaView.ParaSet.Parameter(param_id_action)[0].DirectAsInt;

                    if (result == (int)CON_COMP1_Action.READY)       // SUCCESS
                    {
                        SuccessEvent(sender, new EventArgs());

                        this.removeMeanValue_button.Enabled = true;

                        Cursor cursor = Cursors.Default;

                        this.Cursor = cursor;

                        BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 1 successful", "Compensation function 1", "");
                    }
                    else if (result == (int)CON_COMP1_Action.FAIL || DateTime.Now > elapsedTime)  // FAILED
                    {
                        FailEvent(sender, new EventArgs());

                        this.removeMeanValue_button.Enabled = true;

                        Cursor cursor = Cursors.Default;

                        this.Cursor = cursor;

                        BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 1 not successful. Check device, compensation table possible not active.", "Compensation function 1", "");
                    }
                    else     // Not ready
                    {
                        if (RemoveMeanValueTimer != null)
                        {
                            RemoveMeanValueTimer.Start();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // The refresh runs only when the controller exists and its Stop call returns true.
            // That stops the timer during the refresh so a slow read cannot overlap the next tick.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                CheckOperationMode();
                SetHeadline();
                CheckDeviceActive();
            }
            catch (Exception ex)
            {
                // A refresh error shows a dialog, but finally still restarts polling unless
                // shutdown has nulled the controller.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two designer timers created with it; initTimer is
            // not in it and is disposed in paraView1_AfterShutDown.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Compensation_1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.removeMeanValue_button = new System.Windows.Forms.Button();
            this.subParaValueLabel52 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.saveSettings_button = new System.Windows.Forms.Button();
            this.initialize_button = new System.Windows.Forms.Button();
            this.advancedSettings_button = new System.Windows.Forms.Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.track_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.comp_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.teach_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaIntroductionLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.header_label = new System.Windows.Forms.Label();
            this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_RemoveMeanValueChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.track_panel.SuspendLayout();
            this.comp_panel.SuspendLayout();
            this.teach_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.removeMeanValue_button);
            this.panel1.Controls.Add(this.subParaValueLabel52);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.subParaIntroductionLabel15);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.subParaIntroductionLabel11);
            this.panel1.Controls.Add(this.saveSettings_button);
            this.panel1.Controls.Add(this.initialize_button);
            this.panel1.Controls.Add(this.advancedSettings_button);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaIntroductionLabel7);
            this.panel1.Controls.Add(this.subParaIntroductionLabel5);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.track_panel);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.comp_panel);
            this.panel1.Controls.Add(this.subParaIntroductionLabel4);
            this.panel1.Controls.Add(this.teach_panel);
            this.panel1.Controls.Add(this.subParaIntroductionLabel3);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.header_label);
            this.panel1.Controls.Add(this.subParaIntroductionLabel2);
            this.panel1.Controls.Add(this.subParaIntroductionLabel1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Name = "panel1";
            // 
            // removeMeanValue_button
            // 
            this.removeMeanValue_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.removeMeanValue_button, "removeMeanValue_button");
            this.removeMeanValue_button.Name = "removeMeanValue_button";
            this.removeMeanValue_button.UseVisualStyleBackColor = false;
            this.removeMeanValue_button.Click += new System.EventHandler(this.removeConstantComponent_button_Click);
            // 
            // subParaValueLabel52
            // 
            this.subParaValueLabel52.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel52, "subParaValueLabel52");
            this.subParaValueLabel52.F1Enable = true;
            this.subParaValueLabel52.IdPara = "3000";
            this.subParaValueLabel52.IdSubPara = "1";
            this.subParaValueLabel52.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel52.Label.AutoSize")));
            this.subParaValueLabel52.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel52.Label.Dock")));
            this.subParaValueLabel52.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel52.Label.ImeMode")));
            this.subParaValueLabel52.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel52.Label.Location")));
            this.subParaValueLabel52.Label.Name = "label1";
            this.subParaValueLabel52.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel52.Label.Size")));
            this.subParaValueLabel52.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel52.Label.TabIndex")));
            this.subParaValueLabel52.Label.Text = resources.GetString("subParaValueLabel52.Label.Text");
            this.subParaValueLabel52.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel52.Name = "subParaValueLabel52";
            this.subParaValueLabel52.Tag = "";
            this.subParaValueLabel52.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel52.Timer_ms = 3000;
            this.subParaValueLabel52.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "3002";
            this.subParaFullTextBox11.IdSubPara = "1";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel15
            // 
            this.subParaIntroductionLabel15.AutoEllipsis = true;
            this.subParaIntroductionLabel15.F1Enable = true;
            this.subParaIntroductionLabel15.IdPara = "3002";
            this.subParaIntroductionLabel15.IdSubPara = "1";
            this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel15.Label.Dock")));
            this.subParaIntroductionLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel15.Label.ImeMode")));
            this.subParaIntroductionLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel15.Label.Location")));
            this.subParaIntroductionLabel15.Label.Name = "label1";
            this.subParaIntroductionLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.Size")));
            this.subParaIntroductionLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.TabIndex")));
            this.subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel15, "subParaIntroductionLabel15");
            this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
            this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel15.ToolTipEnable = true;
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "3002";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel11
            // 
            this.subParaIntroductionLabel11.AutoEllipsis = true;
            this.subParaIntroductionLabel11.F1Enable = true;
            this.subParaIntroductionLabel11.IdPara = "3002";
            this.subParaIntroductionLabel11.IdSubPara = "0";
            this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel11.Label.Dock")));
            this.subParaIntroductionLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel11.Label.ImeMode")));
            this.subParaIntroductionLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel11.Label.Location")));
            this.subParaIntroductionLabel11.Label.Name = "label1";
            this.subParaIntroductionLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.Size")));
            this.subParaIntroductionLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.TabIndex")));
            this.subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel11, "subParaIntroductionLabel11");
            this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
            this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel11.ToolTipEnable = true;
            // 
            // saveSettings_button
            // 
            this.saveSettings_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.saveSettings_button, "saveSettings_button");
            this.saveSettings_button.Name = "saveSettings_button";
            this.saveSettings_button.UseVisualStyleBackColor = false;
            this.saveSettings_button.Click += new System.EventHandler(this.saveDeviceSettings_button_Click);
            // 
            // initialize_button
            // 
            this.initialize_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.initialize_button, "initialize_button");
            this.initialize_button.Name = "initialize_button";
            this.initialize_button.UseVisualStyleBackColor = false;
            this.initialize_button.Click += new System.EventHandler(this.initializationStart_button_Click);
            // 
            // advancedSettings_button
            // 
            this.advancedSettings_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.advancedSettings_button, "advancedSettings_button");
            this.advancedSettings_button.Name = "advancedSettings_button";
            this.advancedSettings_button.UseVisualStyleBackColor = false;
            this.advancedSettings_button.Click += new System.EventHandler(this.advancedSettings_button_Click);
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "bb25820a-317d-487d-ae91-8026cfc0504b";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "3001";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel7
            // 
            this.subParaIntroductionLabel7.AutoEllipsis = true;
            this.subParaIntroductionLabel7.F1Enable = true;
            this.subParaIntroductionLabel7.IdPara = "3004";
            this.subParaIntroductionLabel7.IdSubPara = "0";
            this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel7.Label.Dock")));
            this.subParaIntroductionLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel7.Label.ImeMode")));
            this.subParaIntroductionLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel7.Label.Location")));
            this.subParaIntroductionLabel7.Label.Name = "label1";
            this.subParaIntroductionLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.Size")));
            this.subParaIntroductionLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.TabIndex")));
            this.subParaIntroductionLabel7.Label.Text = resources.GetString("subParaIntroductionLabel7.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel7, "subParaIntroductionLabel7");
            this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
            this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel7.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel5
            // 
            this.subParaIntroductionLabel5.AutoEllipsis = true;
            this.subParaIntroductionLabel5.F1Enable = true;
            this.subParaIntroductionLabel5.IdPara = "3001";
            this.subParaIntroductionLabel5.IdSubPara = "1";
            this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
            this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
            this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
            this.subParaIntroductionLabel5.Label.Name = "label1";
            this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
            this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
            this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
            this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
            this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel5.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "3004";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // track_panel
            // 
            this.track_panel.Controls.Add(this.subParaFullTextBox8);
            this.track_panel.Controls.Add(this.subParaIntroductionLabel14);
            resources.ApplyResources(this.track_panel, "track_panel");
            this.track_panel.Name = "track_panel";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "3004";
            this.subParaFullTextBox8.IdSubPara = "5";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel14
            // 
            this.subParaIntroductionLabel14.AutoEllipsis = true;
            this.subParaIntroductionLabel14.F1Enable = true;
            this.subParaIntroductionLabel14.IdPara = "3004";
            this.subParaIntroductionLabel14.IdSubPara = "5";
            this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel14.Label.Dock")));
            this.subParaIntroductionLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel14.Label.ImeMode")));
            this.subParaIntroductionLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel14.Label.Location")));
            this.subParaIntroductionLabel14.Label.Name = "label1";
            this.subParaIntroductionLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.Size")));
            this.subParaIntroductionLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.TabIndex")));
            this.subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel14, "subParaIntroductionLabel14");
            this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
            this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel14.ToolTipEnable = true;
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "3001";
            this.subParaComboBox5.IdSubPara = "1";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // comp_panel
            // 
            this.comp_panel.Controls.Add(this.subParaFullTextBox9);
            this.comp_panel.Controls.Add(this.subParaIntroductionLabel17);
            this.comp_panel.Controls.Add(this.subParaFullTextBox6);
            this.comp_panel.Controls.Add(this.subParaIntroductionLabel12);
            this.comp_panel.Controls.Add(this.subParaFullTextBox7);
            this.comp_panel.Controls.Add(this.subParaIntroductionLabel13);
            this.comp_panel.Controls.Add(this.subParaFullTextBox4);
            this.comp_panel.Controls.Add(this.subParaIntroductionLabel9);
            this.comp_panel.Controls.Add(this.subParaFullTextBox5);
            this.comp_panel.Controls.Add(this.subParaIntroductionLabel10);
            resources.ApplyResources(this.comp_panel, "comp_panel");
            this.comp_panel.Name = "comp_panel";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "3004";
            this.subParaFullTextBox9.IdSubPara = "8";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel17
            // 
            this.subParaIntroductionLabel17.AutoEllipsis = true;
            this.subParaIntroductionLabel17.F1Enable = true;
            this.subParaIntroductionLabel17.IdPara = "3004";
            this.subParaIntroductionLabel17.IdSubPara = "8";
            this.subParaIntroductionLabel17.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel17.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel17.Label.Dock")));
            this.subParaIntroductionLabel17.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel17.Label.ImeMode")));
            this.subParaIntroductionLabel17.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel17.Label.Location")));
            this.subParaIntroductionLabel17.Label.Name = "label1";
            this.subParaIntroductionLabel17.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel17.Label.Size")));
            this.subParaIntroductionLabel17.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel17.Label.TabIndex")));
            this.subParaIntroductionLabel17.Label.Text = resources.GetString("subParaIntroductionLabel17.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel17, "subParaIntroductionLabel17");
            this.subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
            this.subParaIntroductionLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel17.ToolTipEnable = true;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "3004";
            this.subParaFullTextBox6.IdSubPara = "7";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel12
            // 
            this.subParaIntroductionLabel12.AutoEllipsis = true;
            this.subParaIntroductionLabel12.F1Enable = true;
            this.subParaIntroductionLabel12.IdPara = "3004";
            this.subParaIntroductionLabel12.IdSubPara = "7";
            this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel12.Label.Dock")));
            this.subParaIntroductionLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel12.Label.ImeMode")));
            this.subParaIntroductionLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel12.Label.Location")));
            this.subParaIntroductionLabel12.Label.Name = "label1";
            this.subParaIntroductionLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.Size")));
            this.subParaIntroductionLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.TabIndex")));
            this.subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel12, "subParaIntroductionLabel12");
            this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
            this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel12.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "3004";
            this.subParaFullTextBox7.IdSubPara = "3";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel13
            // 
            this.subParaIntroductionLabel13.AutoEllipsis = true;
            this.subParaIntroductionLabel13.F1Enable = true;
            this.subParaIntroductionLabel13.IdPara = "3004";
            this.subParaIntroductionLabel13.IdSubPara = "3";
            this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel13.Label.Dock")));
            this.subParaIntroductionLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel13.Label.ImeMode")));
            this.subParaIntroductionLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel13.Label.Location")));
            this.subParaIntroductionLabel13.Label.Name = "label1";
            this.subParaIntroductionLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.Size")));
            this.subParaIntroductionLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.TabIndex")));
            this.subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel13, "subParaIntroductionLabel13");
            this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
            this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel13.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "3004";
            this.subParaFullTextBox4.IdSubPara = "2";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel9
            // 
            this.subParaIntroductionLabel9.AutoEllipsis = true;
            this.subParaIntroductionLabel9.F1Enable = true;
            this.subParaIntroductionLabel9.IdPara = "3004";
            this.subParaIntroductionLabel9.IdSubPara = "2";
            this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel9.Label.Dock")));
            this.subParaIntroductionLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel9.Label.ImeMode")));
            this.subParaIntroductionLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel9.Label.Location")));
            this.subParaIntroductionLabel9.Label.Name = "label1";
            this.subParaIntroductionLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.Size")));
            this.subParaIntroductionLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.TabIndex")));
            this.subParaIntroductionLabel9.Label.Text = resources.GetString("subParaIntroductionLabel9.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel9, "subParaIntroductionLabel9");
            this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
            this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel9.ToolTipEnable = true;
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "3004";
            this.subParaFullTextBox5.IdSubPara = "1";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel10
            // 
            this.subParaIntroductionLabel10.AutoEllipsis = true;
            this.subParaIntroductionLabel10.F1Enable = true;
            this.subParaIntroductionLabel10.IdPara = "3004";
            this.subParaIntroductionLabel10.IdSubPara = "1";
            this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel10.Label.Dock")));
            this.subParaIntroductionLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel10.Label.ImeMode")));
            this.subParaIntroductionLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel10.Label.Location")));
            this.subParaIntroductionLabel10.Label.Name = "label1";
            this.subParaIntroductionLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.Size")));
            this.subParaIntroductionLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.TabIndex")));
            this.subParaIntroductionLabel10.Label.Text = resources.GetString("subParaIntroductionLabel10.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel10, "subParaIntroductionLabel10");
            this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
            this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel10.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel4
            // 
            this.subParaIntroductionLabel4.AutoEllipsis = true;
            this.subParaIntroductionLabel4.F1Enable = true;
            this.subParaIntroductionLabel4.IdPara = "3001";
            this.subParaIntroductionLabel4.IdSubPara = "0";
            this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
            this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
            this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
            this.subParaIntroductionLabel4.Label.Name = "label1";
            this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
            this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
            this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
            this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
            this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel4.ToolTipEnable = true;
            // 
            // teach_panel
            // 
            this.teach_panel.Controls.Add(this.subParaFullTextBox3);
            this.teach_panel.Controls.Add(this.subParaIntroductionLabel8);
            this.teach_panel.Controls.Add(this.subParaFullTextBox1);
            this.teach_panel.Controls.Add(this.subParaIntroductionLabel6);
            resources.ApplyResources(this.teach_panel, "teach_panel");
            this.teach_panel.Name = "teach_panel";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "3004";
            this.subParaFullTextBox3.IdSubPara = "6";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel8
            // 
            this.subParaIntroductionLabel8.AutoEllipsis = true;
            this.subParaIntroductionLabel8.F1Enable = true;
            this.subParaIntroductionLabel8.IdPara = "3004";
            this.subParaIntroductionLabel8.IdSubPara = "6";
            this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel8.Label.Dock")));
            this.subParaIntroductionLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel8.Label.ImeMode")));
            this.subParaIntroductionLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel8.Label.Location")));
            this.subParaIntroductionLabel8.Label.Name = "label1";
            this.subParaIntroductionLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.Size")));
            this.subParaIntroductionLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.TabIndex")));
            this.subParaIntroductionLabel8.Label.Text = resources.GetString("subParaIntroductionLabel8.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel8, "subParaIntroductionLabel8");
            this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
            this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel8.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "3004";
            this.subParaFullTextBox1.IdSubPara = "4";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel6
            // 
            this.subParaIntroductionLabel6.AutoEllipsis = true;
            this.subParaIntroductionLabel6.F1Enable = true;
            this.subParaIntroductionLabel6.IdPara = "3004";
            this.subParaIntroductionLabel6.IdSubPara = "4";
            this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel6.Label.Dock")));
            this.subParaIntroductionLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel6.Label.ImeMode")));
            this.subParaIntroductionLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel6.Label.Location")));
            this.subParaIntroductionLabel6.Label.Name = "label1";
            this.subParaIntroductionLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.Size")));
            this.subParaIntroductionLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.TabIndex")));
            this.subParaIntroductionLabel6.Label.Text = resources.GetString("subParaIntroductionLabel6.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel6, "subParaIntroductionLabel6");
            this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
            this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel6.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel3
            // 
            this.subParaIntroductionLabel3.AutoEllipsis = true;
            this.subParaIntroductionLabel3.F1Enable = true;
            this.subParaIntroductionLabel3.IdPara = "3000";
            this.subParaIntroductionLabel3.IdSubPara = "3";
            this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
            this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
            this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
            this.subParaIntroductionLabel3.Label.Name = "label1";
            this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
            this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
            this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
            this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
            this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel3.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "3000";
            this.subParaComboBox3.IdSubPara = "3";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // header_label
            // 
            resources.ApplyResources(this.header_label, "header_label");
            this.header_label.Name = "header_label";
            // 
            // subParaIntroductionLabel2
            // 
            this.subParaIntroductionLabel2.AutoEllipsis = true;
            this.subParaIntroductionLabel2.F1Enable = true;
            this.subParaIntroductionLabel2.IdPara = "3000";
            this.subParaIntroductionLabel2.IdSubPara = "2";
            this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
            this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
            this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
            this.subParaIntroductionLabel2.Label.Name = "label1";
            this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
            this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
            this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
            this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
            this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel2.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel1
            // 
            this.subParaIntroductionLabel1.AutoEllipsis = true;
            this.subParaIntroductionLabel1.F1Enable = true;
            this.subParaIntroductionLabel1.IdPara = "3000";
            this.subParaIntroductionLabel1.IdSubPara = "0";
            this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
            this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
            this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
            this.subParaIntroductionLabel1.Label.Name = "label1";
            this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
            this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
            this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
            resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
            this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
            this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel1.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "3000";
            this.subParaComboBox1.IdSubPara = "2";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
            // 
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "3000";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_RemoveMeanValueChecker
            // 
            this.timer_RemoveMeanValueChecker.Interval = 500;
            this.timer_RemoveMeanValueChecker.Tick += new System.EventHandler(this.timer_removeMeanValueChecker_Tick);
            // 
            // x2Compensation_1
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for friction comensation function 1";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("06dc5e81-4866-475e-89d9-218e1e386f48");
            this.Name = "x2Compensation_1";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.track_panel.ResumeLayout(false);
            this.comp_panel.ResumeLayout(false);
            this.teach_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
