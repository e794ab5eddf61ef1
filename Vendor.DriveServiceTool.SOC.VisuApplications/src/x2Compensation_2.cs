/*
 * Shows a parameter entry mask for one drive axis and runs two device actions on it. The controls
 * are bound to parameters 3006 to 3010. A constructor that gets a project object finds the device,
 * parameter set and axis by searching backward from the link object. From then on a 500 ms checker
 * timer reads the tune operation mode and the settings parameter, shows the matching sub-panel,
 * sets the headline and enables the save controls. The init button writes the init parameter and a
 * one-second timer polls it, while the mean-value button writes an action code and a 500 ms timer
 * polls for ready, failure or a five-second deadline. Both flows end in the same success or
 * failure dialog, and AfterShutDown of the parameter view stops every timer.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.KernelTools;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.Tools;

    /// <summary>
    /// Inherits its link object, parameter view, group and save and grid helpers from SignedAppli;
    /// every lookup here goes through LinkObject.SearchBackward, so the form only works when it is
    /// hosted under an axis in the project tree.
    /// </summary>
    public class x2Compensation_2 : SignedAppli
    {
        /// <summary>
        /// Device found above the link object; CheckDeviceActive reads its Online and
        /// ControlMenuLocked flags, so it must be set before the first checker tick.
        /// </summary>
        private IParaDevice device = null;
        /// <summary>
        /// Codes compared against sub-index POS of the settings parameter in SetHeadline to choose
        /// the headline; any other code leaves the headline empty.
        /// </summary>
        public enum output_value : int
        {
            ISQREF = 4, 
            EPSACT = 9,
            ABSPOSACT = 10,
        };

        /// <summary>
        /// Axis-independent numbers; each is passed through paraAxis.AxisParaID to get the real
        /// index of the current axis before it is read or written.
        /// </summary>
        public enum ParameterList : int                    // Numbers of parameters
        {
            MPRO_DRVCOM_ControlWord         = 2251, 
            MPRO_DRVCOM_Init                = 2257, 
            CON_COMP_2_Settings             = 3006, 
            CON_COMP_2_Action               = 3009,
            CON_COMP_2_Tune                 = 3010,
        };

        /// <summary>
        /// Sub-indices of the settings parameter; the code reads only EPSST (panel visibility for
        /// parameter 3008) and POS (headline choice), and the other members are not referenced.
        /// </summary>
        public enum CON_COMP_2_Settings_indices : int
        {
            OFF     = 0,
            EPSRS   = 1, 
            EPSST   = 2, 
            POS     = 3,
            ABSPOS  = 4,
            REFSPEED= 5,
            ACTSPEED= 6,
        };

        /// <summary>
        /// Sub-index Operation drives panel switching and the headline; the designer binds the text
        /// boxes of the three panels to sub-indices 1 to 8 of the same parameter.
        /// </summary>
        public enum CON_COMP_2_Tune_sub_indices : int      // Sub indices of index 3010 (CON_COMP_2_Tune)
        {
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
        };

        /// <summary>
        /// Codes written to and read from sub-index 0 of the action parameter; the mean-value flow
        /// writes MEANVAL and then treats READY as success and FAIL as failure, and any other code
        /// counts as still running.
        /// </summary>
        public enum CON_COMP_2_Action : int
        {
            READY = 0,
	        FAIL = 1,
	        INIT = 2,
	        LOAD = 3,
	        RESET = 4,
	        SAVE = 5,
	        RELOAD = 6,
	        DELETE = 7,
            MEANVAL = 8,
        };

        /// <summary>
        /// Values of the Operation sub-index; TEACH0 and TEACH1 share the teach panel, COMP and
        /// TRACK each have their own, and OFF or any unlisted value hides all three.
        /// </summary>
        public enum operationMode_value : int
        {
            OFF   = 0,
            TEACH0 = 1,
            TEACH1 = 2,
            COMP  = 3,
            TRACK = 4,
        };     
        
        /// <summary>
        /// Controllers that wrap the designer timers; the AfterShutDown handler sets them to null,
        /// and the tick handlers check for null before touching them.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;                                        // Timer
        private ITimerController RemoveMeanValueTimer = null;
        /// <summary>
        /// Last applied values; init sets both to -1 so the first CheckOperationMode call always
        /// differs and applies the layout.
        /// </summary>
        private long operationModeOld;
        private long settingsValueOld;
        /// <summary>
        /// Created in init rather than in the designer, so it is not in components; the
        /// AfterShutDown handler unhooks and disposes it.
        /// </summary>
        private Timer initTimer;
        /// <summary>
        /// Five seconds from the click; elapsedTime holds the resulting deadline (click time plus
        /// timeout), not a duration.
        /// </summary>
        TimeSpan removeMeanVal_timeOut;
        DateTime elapsedTime;
        /// <summary>
        /// Native handle and managed wrapper of the hourglass cursor; both are owned by this form
        /// and freed together in ReleaseBusyCursor.
        /// </summary>
        private IntPtr hCursor;
        private Cursor busyCursor;

        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Button saveSettings_button;
        private Button initialize_button;
        private Button advancedSettings_button;
        private CallParaAppli_Button callParaAppli_Button1;
        private Panel panel3;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaIntroductionLabel subParaIntroductionLabel7;
        private SubParaIntroductionLabel subParaIntroductionLabel5;
        private SubParaComboBox subParaComboBox4;
        private Panel track_panel;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaIntroductionLabel subParaIntroductionLabel14;
        private SubParaComboBox subParaComboBox5;
        private Panel comp_panel;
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
        private SubParaIntroductionLabel subParaIntroductionLabel4;
        private Panel teach_panel;
        private SubParaFullTextBox subParaFullTextBox3;
        private SubParaIntroductionLabel subParaIntroductionLabel8;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaIntroductionLabel subParaIntroductionLabel6;
        private SubParaIntroductionLabel subParaIntroductionLabel3;
        private SubParaComboBox subParaComboBox3;
        private Label header_label;
        private SubParaIntroductionLabel subParaIntroductionLabel2;
        private SubParaIntroductionLabel subParaIntroductionLabel1;
        private SubParaComboBox subParaComboBox1;
        private SubParaComboBox subParaComboBox2;
        private Timer timer_ActivateAllowedChecker;
        private SubParaFullTextBox subParaFullTextBox11;
        private SubParaIntroductionLabel subParaIntroductionLabel15;
        private SubParaFullTextBox subParaFullTextBox10;
        private SubParaIntroductionLabel subParaIntroductionLabel11;
        private Label label1;
        private SubParaValueLabel subParaValueLabel52;
        private Button removeMeanValue_button;
        private Timer timer_RemoveMeanValueChecker;

        #region ... constructors and destructor  ...

        /// <summary>
        /// Sets metadata and builds the controls without a link object; it does not call init, so
        /// no parameter set is attached, no handlers for shutdown are registered and no timers run.
        /// </summary>
        public x2Compensation_2()
        {
            Guid = new Guid("06dc5e81-4866-475e-89d9-218e1e386f48");
            Description = "Entry mask for friction comensation function 1";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoOne CM";
            InitializeComponent();        
         }

        /// <summary>
        /// Used when the mask is opened on a project object: the base constructor takes the group,
        /// the device is looked up twice (from the group, then from LinkObject), and init wires
        /// everything else.
        /// </summary>
        public x2Compensation_2(IDmObject group) : base(group)
        {
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            GetActualDevice();
            init();
        }

        /// <summary>
        /// Resolves args[0] through the project's ChildAt and passes the result to the group
        /// constructor; an empty args array throws before any setup happens.
        /// </summary>
        public x2Compensation_2(string[] args) : this(BService.Instance.Project.ChildAt((args[0]))) { }       
        #endregion ... constructors and destructor  ...

        #region ... init ...

        /// <summary>
        /// The order matters: InitializeComponent must run before paraView1 is used, and GetParaSet
        /// must run before the check calls that read ParaView.ParaSet.
        /// </summary>
        private void init()
        {           
            InitializeComponent();
            paraView1.ParentControl = this;
            ParaView = paraView1;

            #region ... Register for Aftershutdown, in order to dispose component  ...
            // Without this handler the timers would keep firing into a view that has shut down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            #endregion

            GetParaSet();

            // Hides the four parameter-3008 controls; CheckOperationMode shows them again only
            // when sub-index EPSST reads 3 or 4.
            operationModeOld = -1;
            settingsValueOld = -1;
            subParaIntroductionLabel11.Visible = false;
            subParaFullTextBox10.Visible        = false;
            subParaIntroductionLabel15.Visible  = false;
            subParaFullTextBox11.Visible        = false;

            // Runs the three checks once so the mask is correct before the first 500 ms checker
            // tick.
            CheckOperationMode();                                               // Function for control plate visisbility under operation mode
            SetHeadline();
            CheckDeviceActive();

            // Created stopped; initializationStart_button_Click starts it after writing the init
            // command.
            initTimer = new Timer();
            initTimer.Interval = 1000;
            initTimer.Enabled = false;
            initTimer.Tick += new EventHandler(initTimer_Tick);

            // The checker runs for the whole life of the view, while the mean-value controller is
            // only created here and started by its button.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);    // Setup Timer
            ActivateAllowedTimer.Start();

            RemoveMeanValueTimer = BService.Instance.GetTimerController(timer_RemoveMeanValueChecker, this);

        } //END private void init()

        // ****************************************************
        // 2. When AfterShutDown is fired, timer is stopped      
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Setting each controller to null also makes any tick that is already queued return
            // early, because the handlers test for null first.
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
                // Unhooked before Dispose so that a queued tick cannot reach initTimer_Tick after
                // the timer is gone.
                initTimer.Tick -= new EventHandler(initTimer_Tick);
                initTimer.Stop();
                initTimer.Dispose();
                initTimer = null;
            }
        }
        // ****************************************************
        
        #endregion

        // ************************************************************************
        //                     FUNCTION DEFINITION SECTION

        // Search for device object
        private void GetActualDevice()
        {
            // Leaves device null when no IParaDevice is found above the link object;
            // CheckDeviceActive then throws and logs a warning.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        // Search for para set
        private void GetParaSet()
        {
            // Re-resolved by the button handlers and CheckDeviceActive, so ParaView always reads
            // from the parameter set currently above the link object.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

// ----------------------------------------------------------------------------------------
        // FUNCTION DEFINITIONS FOR CONTROL PLATE VISISBILITY REGARDING OPERATION MODE *******

        // CHECK OPERATION MODE ************************************************************
        private void CheckOperationMode()
        {
            // Applies its layout changes only when a value differs from the stored old value, so
            // most 500 ms ticks do only two parameter reads. Any exception, such as a missing
            // parameter, becomes a warning and the layout stays as it was.
            try
            {
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                //-------------------
                // Tuning options ***
                if (paraAxis != null)
                {
                    uint index1 = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Tune);         
                    long currentOperationMode = ParaView.ParaSet.Parameter(index1)[(uint)CON_COMP_2_Tune_sub_indices.Operation].AsInt;

                    //---------------
                    // Tuning options
                    if (currentOperationMode != operationModeOld)
                    {
                        // The visible panel is placed relative to the operation-mode label: a
                        // label at (20, 100) puts the panel at (13, 121).
                        Point newLocation = subParaIntroductionLabel7.Location;
                        newLocation.X = newLocation.X - 7;
                        newLocation.Y = newLocation.Y + 21;

                        switch (currentOperationMode)
                        {
                            case (long)operationMode_value.TEACH0:                                
                            case (long)operationMode_value.TEACH1:
                                teach_panel.Location = newLocation;
                                teach_panel.Visible = true;
                                comp_panel.Visible = false;
                                track_panel.Visible = false;
                                break;
                            case (long)operationMode_value.COMP:
                                comp_panel.Location = newLocation;
                                comp_panel.Visible = true;
                                teach_panel.Visible = false;
                                track_panel.Visible = false;
                                break;
                            case (long)operationMode_value.TRACK:
                                track_panel.Location = newLocation;
                                track_panel.Visible = true;
                                teach_panel.Visible = false;
                                comp_panel.Visible = false;
                                break;
                            // Covers OFF and any unknown value, leaving only the operation-mode
                            // selector.
                            default:                                
                                track_panel.Visible = false;
                                teach_panel.Visible = false;
                                comp_panel.Visible = false;
                                break;                
                        } //END switch ...
                        // Stored only after the switch completes, so an exception inside it causes
                        // the layout to be applied again on the next tick.
                        operationModeOld = currentOperationMode;
                    } // END if (currentOperationMode != operationModeOld)

                    //-------------------
                    // Settings options ***
                    uint index2 = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
                    // Sub-index EPSST of the settings parameter controls whether the four
                    // parameter-3008 controls are visible.
                    long settingsValue = ParaView.ParaSet.Parameter(index2)[(uint)CON_COMP_2_Settings_indices.EPSST].AsInt;
                    if (settingsValue != settingsValueOld)
                    {
                        if (settingsValue == 3 || settingsValue == 4)
                        {
                            subParaIntroductionLabel11.Visible  = true;
                            subParaFullTextBox10.Visible        = true;
                            subParaIntroductionLabel15.Visible  = true;
                            subParaFullTextBox11.Visible        = true;
                        }
                        else
                        {
                            subParaIntroductionLabel11.Visible  = false;
                            subParaFullTextBox10.Visible        = false;
                            subParaIntroductionLabel15.Visible  = false;
                            subParaFullTextBox11.Visible        = false;
                        }
                        settingsValueOld = settingsValue;
                    }
                    //------------------
                } //END if (paraAxis != null)
            } //END try
            catch (Exception e)
            {
                // Exceptions are logged as warnings rather than shown, because this method runs on
                // every checker tick.
                BService.Instance.MessageCollection.AddWarning(e);
            } //END catch
        } //END CheckOperationMode()

        // SET HEADLINE ********************************************************************
        private void SetHeadline()
        {
            // Unlike CheckOperationMode, this has no old-value check and sets header_label.Text on
            // every tick.
            try
            {
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                //-------------------
                if (paraAxis != null)
                {
                    //---------------                    
                    uint index1 = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Tune);
                    long operationMode = (long)ParaView.ParaSet.Parameter(index1)[(uint)CON_COMP_2_Tune_sub_indices.Operation].DirectAsInt;

                    uint index2 = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
                    long compensationType = ParaView.ParaSet.Parameter(index2)[(uint)CON_COMP_2_Settings_indices.POS].DirectAsInt;                    

                    //---------------
                    if (operationMode == (long)operationMode_value.TRACK)
                    {
                        this.header_label.Text = Resource1.Header_Tracking_function;
                    }
                    else
                    {
                        // Example: POS = 4 gives the anti-cogging headline, 9 or 10 give axis
                        // correction, and 0 gives an empty headline.
                        if (compensationType == (long)output_value.ISQREF)
                        {
                            this.header_label.Text = Resource1.Header_Anti_cogging;
                        }
                        else if ((compensationType == (long)output_value.EPSACT) ||
                                (compensationType == (long)output_value.ABSPOSACT))
                        {
                            this.header_label.Text = Resource1.Header_Axis_correction;
                        }
                        else
                        {
                            this.header_label.Text = "";    // No known compensation type
                        }
                    }
                    
                    //**********************

                } //END if (paraAxis != null)
            } //END try
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            } //END catch
        } //END SetHeadline()

        //------------------------------------------------------------------------------
        // Advanced Settings Event Handler to change expert settings behaviour
        private void advancedSettings_button_Click(object sender, System.EventArgs e)
        {
            try {
                // ShowListView handles its own errors; this catch logs only what escapes from it.
                ShowListView();
            }
            catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        } //END private void advancedSettings_button_Click(...)

        /// <summary>
        /// Shows the wait cursor while the parameter grid for this group opens, and resets it to
        /// Default whether the grid opens or fails.
        /// </summary>
        private void ShowListView()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                OpenParameterGrid(Group, false, false);
            }
            catch (Exception ex)
            {
                // Reset before the exception dialog so that the dialog is not shown under a wait
                // cursor.
                Cursor = System.Windows.Forms.Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        // ******************************************************************************
        //                         CALIBRATION PROCEDURE FUNCTION DEFINITIONS
        #region initialization start

        private void initializationStart_button_Click(object sender, System.EventArgs e)
        {
            // Starts the init action by writing the value 2 into sub-index 0 of the init
            // parameter, then leaves the result to initTimer_Tick.
            try
            {
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint indexAux1 = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(indexAux1)[0].DirectAsDouble = 2;

                    // The button stays disabled until the tick handler reads a final status, which
                    // prevents a second write while one is pending.
                    initialize_button.Enabled = false;
                    initTimer.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            } //END catch            
        } //END private void initializationStart_button_Click(...)

        /// <summary>
        /// Stops the timer first so that a slow read cannot overlap the next tick. A status of 0
        /// means success and 1 means failure; any other value restarts the timer, so polling
        /// continues every second until 0 or 1 appears.
        /// </summary>
        private void initTimer_Tick(object sender, System.EventArgs e)
        {
            try
            {
                if (initTimer != null)
                { 
                    initTimer.Stop(); 
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint indexAux1 = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long copyStatus = ParaView.ParaSet.Parameter(indexAux1)[0].DirectAsInt;

                    if (copyStatus == 0)                                    // Check success status                
                    {
                        // Both final branches enable the button again; if an exception escapes,
                        // the catch does not, and the button stays disabled.
                        SuccessEvent(sender, new EventArgs());
                        initialize_button.Enabled = true;                        
                    }
                    else if (copyStatus == 1)
                    {
                        FailEvent(sender, new EventArgs());
                        initialize_button.Enabled = true;                        
                    }
                    else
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
            } //END catch               

        }
        #endregion        
        #region events

        // Copy success event handler
        private void SuccessEvent(object obj, EventArgs ea)                 // Event handler for success update
        {
            // Modal OK dialog owned by the hosting form; it is shared by the init flow and the
            // mean-value flow.
            OKCancelDialog OKCD = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
            OKCD.ShowDialog(this.FindForm());
        }

        // Copy fail event handler
        private void FailEvent(object obj, EventArgs ea)                    // Event handler for fail of update
        {
            OKCancelDialog OKCD = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
            OKCD.ShowDialog(this.FindForm());
        }
        #endregion        
        #region       
        // ********************************************************************************
        //                      DEVICE ACTION FUNCTION DEFINITIONS

        // Save button event handler
        private void saveDeviceSettings_button_Click(object sender, System.EventArgs e)
        {
            // Saves the open para applications first and then the settings on the device; the
            // device step is skipped when no project is loaded.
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

        // Check device active
        private void CheckDeviceActive()
        {
            // Decides whether the save button and the call button are enabled: the project and the
            // device must be online, neither the device nor the axis may be control-menu locked,
            // and bit 0x0001 of the control word (local) must be clear.
            try
            {
                GetParaSet();

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                bool editableCurrentDrive = false;      // normal drive, no simulation possbile
                bool localCurrentDrive = false;

                if (paraAxis != null)
                {
                    uint controlIndex = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long currentControlWord = ParaView.ParaSet.Parameter(controlIndex)[0].DirectAsInt;

                    // Bit tests on the drive control word; a word of 0x0011 sets both flags, which
                    // disables both buttons through localCurrentDrive.
                    editableCurrentDrive = (0x0010 & currentControlWord) > 0;
                    localCurrentDrive = (0x0001 & currentControlWord) > 0;
                }

                bool enabled = BService.Instance.Project.Online
                        && device.Online
                        && !device.ControlMenuLocked
                        && !paraAxis.ControlMenuLocked
                        && !localCurrentDrive;

                saveSettings_button.Enabled = enabled;
                callParaAppli_Button1.Enabled = enabled;
            }
            catch (Exception ex) 
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion       
        #region ... removeMeanValue ...
        // ******************************************************************
        // Remove mean value
        private void removeMeanValue_button_Click(object sender, EventArgs e) 
        {
            // Asks for confirmation, then writes MEANVAL to the action parameter, disables the
            // button, shows an hourglass cursor and starts the 500 ms poll with a five-second
            // deadline.
            try 
            {
                OKCancelDialog removeMeanValueDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.CompensationTableMeanValue, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, true, Images.Achtung_32x32);
                if (removeMeanValueDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    GetParaSet();

                    IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (paraAxis != null)
                    {
                        uint indexAux1 = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Action);
                        // Polled by timer_removeMeanValueChecker_Tick, which waits for READY or
                        // FAIL in the same sub-index.
                        ParaView.ParaSet.Parameter(indexAux1)[0].DirectAsInt = (long)CON_COMP_2_Action.MEANVAL;

                        removeMeanValue_button.Enabled = false;

                        //    Set busy-cursor ...
                        byte[] Data = Files.hourglass;
                        
                        try 
                        {                            
                            // fIcon false makes the Win32 call build a cursor from the resource
                            // bytes; if creating the cursor fails, only a warning is logged and
                            // the action still runs.
                            hCursor = CreateIconFromResource(Data, (UInt32)Data.Length, false, 0x00030000);
                            busyCursor = new Cursor(hCursor);
                            this.Cursor = busyCursor;
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }

                        removeMeanVal_timeOut = TimeSpan.FromSeconds(5.0);
                        // Example: a click at 10:00:00 gives a deadline of 10:00:05, so at the 500
                        // ms interval about ten polls run before a non-READY status counts as
                        // failure.
                        elapsedTime = System.DateTime.Now + removeMeanVal_timeOut;

                        // Started only after the deadline is set, because the tick handler
                        // compares against elapsedTime.
                        RemoveMeanValueTimer.Start();                                                   // Start Timer                        
                        BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 2 started", "Compensation function 2", "");            
                    }                    
                }
                else 
                {
                    BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation cancelled by user", "Compensation function 2", "");            
                }
            }
            catch (Exception ex) 
            {
                BService.Instance.MessageCollection.AddWarning(ex);                
            }
        }  // END removeMeanValue_button_Click

        // ******************************************************************
        // Remove mean value, checker
        private void timer_removeMeanValueChecker_Tick(object sender, System.EventArgs e) 
        {
            // Stops the controller while it reads the action parameter. READY gives success; FAIL,
            // or any other status read after the deadline, gives failure. Both of these enable the
            // button again, restore the default cursor and free the busy cursor, and any other
            // status restarts the poll.
            try 
            {
                if (RemoveMeanValueTimer != null)
                { 
                    RemoveMeanValueTimer.Stop(); 
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint controlIndex = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Action);
                    long currentControlWord = ParaView.ParaSet.Parameter(controlIndex)[0].DirectAsInt;
                    if (currentControlWord == (long)CON_COMP_2_Action.READY)                                    // Operation success
                    {
                        SuccessEvent(sender, new EventArgs());
                        removeMeanValue_button.Enabled = true;
                        //  Set standardcursor
                        Cursor myStandardCursor = Cursors.Default;
                        // The default cursor is set before ReleaseBusyCursor so that the control
                        // never shows a cursor whose handle has been destroyed.
                        this.Cursor = myStandardCursor;
                        ReleaseBusyCursor();

                        BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 2 successful", "Compensation function 2", "");            
                    }
                    else
                    {
                        if ((currentControlWord == (long)CON_COMP_2_Action.FAIL) ||                             // Operation failure or timeout
                            (System.DateTime.Now) > elapsedTime)     
                        {
                            FailEvent(sender, new EventArgs());
                            removeMeanValue_button.Enabled = true;

                            //  Set standardcursor
                            Cursor myStandardCursor = Cursors.Default;
                            this.Cursor = myStandardCursor;
                            ReleaseBusyCursor();

                            BService.Instance.MessageCollection.AddInformation("Removing mean value in compensation function 2 not successful. Check device, compensation table possible not active.", "Compensation function 2", "");            
                        }
                        else
                        {
                            if (RemoveMeanValueTimer != null)
                            { 
                                RemoveMeanValueTimer.Start();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                BService.Instance.MessageCollection.AddWarning(ex);                
            }
        } //END timer_removeMeanValueChecker_Tick

        // Cursor loading spinner:
        // Create EXTERN function for cursor animation
        [DllImport("user32.dll")]
        private static extern IntPtr CreateIconFromResource(byte[] presbits, UInt32 dwResSize, bool fIcon, UInt32 dwVer);

        /// <summary>
        /// Frees the native handle from CreateIconFromResource; the Cursor wrapper built from that
        /// handle is disposed first in ReleaseBusyCursor.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool DestroyCursor(IntPtr hCursor);

        // Frees the busy cursor object and its native handle once the standard cursor is set.
        private void ReleaseBusyCursor()
        {
            // Each part is reset to null or Zero after it is freed, so a second call does nothing.
            if (busyCursor != null)
            {
                busyCursor.Dispose();
                busyCursor = null;
            }
            if (hCursor != IntPtr.Zero)
            {
                DestroyCursor(hCursor);
                hCursor = IntPtr.Zero;
            }
        }
        #endregion ... removeMeanValue ...

        #region ... Timer ...

        // **************************************************************************************
        // Checker for operation mode, checker in case of course parameter flashing
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Skips the tick when the controller is gone or its Stop reports false; otherwise it
            // runs the three checks and restarts in finally.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            { return; }

            try
            {
                // Actives the control plates regarding the operation mode
                CheckOperationMode();   
                SetHeadline();
                // Check device status
                CheckDeviceActive();
            }
            catch (Exception ex)
            {
                // Unlike the checks themselves, which log warnings, an exception reaching this
                // point is shown to the user.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarted in finally so that one failing check does not stop the polling; the
                // null test covers a shutdown that happened during the checks.
                if (ActivateAllowedTimer != null)
                { 
                    ActivateAllowedTimer.Start(); 
                }
            }
        }
        #endregion

        #region ... Component Designer generated code ...

        /// <summary>
        /// components holds only the two designer timers, which are the ones created with
        /// this.components; the child controls are disposed by the base Control disposal.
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
        /// Builds the controls from the form's resources and binds each parameter control to a
        /// parameter number and sub-index. The teach, comp and track panels hold the mode-specific
        /// fields. Both checker timers use 500 ms intervals. The Guid and Description assigned here
        /// replace those set in the parameterless constructor, because this method runs after them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Compensation_2));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.removeMeanValue_button = new Button();
            this.subParaValueLabel52 = new SubParaValueLabel();
            this.label1 = new Label();
            this.subParaFullTextBox11 = new SubParaFullTextBox();
            this.subParaIntroductionLabel15 = new SubParaIntroductionLabel();
            this.subParaFullTextBox10 = new SubParaFullTextBox();
            this.subParaIntroductionLabel11 = new SubParaIntroductionLabel();
            this.saveSettings_button = new Button();
            this.initialize_button = new Button();
            this.advancedSettings_button = new Button();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.panel3 = new Panel();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.subParaIntroductionLabel7 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel5 = new SubParaIntroductionLabel();
            this.subParaComboBox4 = new SubParaComboBox();
            this.track_panel = new Panel();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.subParaIntroductionLabel14 = new SubParaIntroductionLabel();
            this.subParaComboBox5 = new SubParaComboBox();
            this.comp_panel = new Panel();
            this.subParaFullTextBox9 = new SubParaFullTextBox();
            this.subParaIntroductionLabel17 = new SubParaIntroductionLabel();
            this.subParaFullTextBox6 = new SubParaFullTextBox();
            this.subParaIntroductionLabel12 = new SubParaIntroductionLabel();
            this.subParaFullTextBox7 = new SubParaFullTextBox();
            this.subParaIntroductionLabel13 = new SubParaIntroductionLabel();
            this.subParaFullTextBox4 = new SubParaFullTextBox();
            this.subParaIntroductionLabel9 = new SubParaIntroductionLabel();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.subParaIntroductionLabel10 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel4 = new SubParaIntroductionLabel();
            this.teach_panel = new Panel();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.subParaIntroductionLabel8 = new SubParaIntroductionLabel();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.subParaIntroductionLabel6 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel3 = new SubParaIntroductionLabel();
            this.subParaComboBox3 = new SubParaComboBox();
            this.header_label = new Label();
            this.subParaIntroductionLabel2 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel1 = new SubParaIntroductionLabel();
            this.subParaComboBox1 = new SubParaComboBox();
            this.subParaComboBox2 = new SubParaComboBox();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.timer_RemoveMeanValueChecker = new Timer(this.components);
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
            this.removeMeanValue_button.Click += new System.EventHandler(this.removeMeanValue_button_Click);
            // 
            // subParaValueLabel52
            // 
            this.subParaValueLabel52.AutoEllipsis = false;
            resources.ApplyResources(this.subParaValueLabel52, "subParaValueLabel52");
            this.subParaValueLabel52.F1Enable = true;
            this.subParaValueLabel52.IdPara = "3006";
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
            this.subParaFullTextBox11.IdPara = "3008";
            this.subParaFullTextBox11.IdSubPara = "1";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel15.IdPara = "3008";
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
            this.subParaFullTextBox10.IdPara = "3008";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel11.IdPara = "3008";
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
            this.subParaFullTextBox2.IdPara = "3007";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel7.IdPara = "3010";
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
            this.subParaIntroductionLabel5.IdPara = "3007";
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
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "3010";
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
            this.subParaFullTextBox8.IdPara = "3010";
            this.subParaFullTextBox8.IdSubPara = "5";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel14.IdPara = "3010";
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
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "3007";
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
            this.subParaFullTextBox9.IdPara = "3010";
            this.subParaFullTextBox9.IdSubPara = "8";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel17.IdPara = "3010";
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
            this.subParaFullTextBox6.IdPara = "3010";
            this.subParaFullTextBox6.IdSubPara = "7";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel12.IdPara = "3010";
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
            this.subParaFullTextBox7.IdPara = "3010";
            this.subParaFullTextBox7.IdSubPara = "3";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel13.IdPara = "3010";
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
            this.subParaFullTextBox4.IdPara = "3010";
            this.subParaFullTextBox4.IdSubPara = "2";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel9.IdPara = "3010";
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
            this.subParaFullTextBox5.IdPara = "3010";
            this.subParaFullTextBox5.IdSubPara = "1";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel10.IdPara = "3010";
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
            this.subParaIntroductionLabel4.IdPara = "3007";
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
            this.subParaFullTextBox3.IdPara = "3010";
            this.subParaFullTextBox3.IdSubPara = "6";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel8.IdPara = "3010";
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
            this.subParaFullTextBox1.IdPara = "3010";
            this.subParaFullTextBox1.IdSubPara = "4";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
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
            this.subParaIntroductionLabel6.IdPara = "3010";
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
            this.subParaIntroductionLabel3.IdPara = "3006";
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
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "3006";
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
            this.subParaIntroductionLabel2.IdPara = "3006";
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
            this.subParaIntroductionLabel1.IdPara = "3006";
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
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "3006";
            this.subParaComboBox1.IdSubPara = "2";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "3006";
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
            // x2Compensation_2
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for friction comensation function 2";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new Guid("c02f98c2-24fb-4c6b-b38f-5a4b90de9060");
            this.Name = "x2Compensation_2";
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
