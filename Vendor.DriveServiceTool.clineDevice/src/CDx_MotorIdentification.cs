using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_MotorIdentification : ParaApplications.SignedAppli
    {
        public enum PLRDY_option
        {
            OFF = 0,
            ON = 1
        }

        public enum CFMOT_value
        {
            AS = 0,
            SM = 1,
            GM = 2
        }

        public enum ParameterList
        {
            MOCLC = 10,
            PLRDY = 15,
            CFMOT = 153,
            MOJNM = 160
        }

        // --------------------------------------------------------
        // this are the inner attributes of the class

        private IParaDevice device;
        private IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;
        private ITimerController processTimer;
        private ITimerController IdentificationCheckerTimer;

        private ServoA_Motor_Identification motorIdentification;

        private int oldMotorType;
        /// <summary>
        /// Set only through MotorIdentificationInProgress, so the button, close and navigation
        /// locks stay in step with it.
        /// </summary>
        private bool motorIndentificationInProgress;

        // ---------------------------------------------------------

        public bool MotorIdentificationInProgress
        {
            get { return motorIndentificationInProgress; }
            // Setting this property locks or unlocks closing and starting another application in
            // one step. While it is true, the tool cannot leave the screen in the middle of
            // identification.
            set
            {
                motorIndentificationInProgress = value;

                this.identification_button.Enabled = !motorIndentificationInProgress;
                this.callParaAppli_Button1.Enabled = !MotorIdentificationInProgress;
                this.LockClose = motorIndentificationInProgress;
            }
        }

        /// <summary>
        /// Navigation and closing are refused for the whole time identification runs, whatever the
        /// base class allows.
        /// </summary>
        public override bool CanClose { get { if (MotorIdentificationInProgress) return false; else return base.CanClose; } }
        public override bool CanNaviBack { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviBack; } }
        public override bool CanNaviForward { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviForward; } }
        public override bool CanNaviUp { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviUp; } }
        public override bool CanNaviHome { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviHome; } }

        // ---------------------------------------------------------

        #region *** Constructors ***

        /// <summary>
        /// You can use the component builder. In this case, The constructor in general construct the constructor will very simple.
        /// </summary>
        public CDx_MotorIdentification()
        {
            ///The id is required for the pseudo attribute AppliGuid in the script language
            ///Make sure that you define your own unique ID to avoid confusion with other applications.
            this.Guid = new Guid("18c0f4cd-801f-4e04-b332-5548b2a76c3d");

            ///Give it a speaking description that will show up in the HMI if you add the application
            this.Description = "Motor identification entry mask";

            DesignedBy = "Erik Sample";
            DesignedFor = "CDx";

            ///Load all the visual elements that you have defined in the component builder
            InitializeComponent();
        }


        /// <summary>
        /// Initialize the main Constructor with the selected LinkObject.
        /// </summary>
        /// <param name="group"></param>
        public CDx_MotorIdentification(IDmObject group) :
            base(group)
        {
            // The designer-only constructor above skips device lookup and the timers. Only this
            // path wires the screen to a drive.
            init();
        }

        /// <summary>
        /// This is the constructor for running in the script mode. 
        /// This constructor will be called in the scriptmode.
        /// The constructor can only have one parameter of type string[].
        /// <example>
        /// CDx_MotorIdentification appli = new CDx_MotorIdentification(new string[] { "3f0110" });
        /// </example>
        /// </summary>
        /// <param name="args">The first string should be the id of the link object</param>
        public CDx_MotorIdentification(string[] args) :
            this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            
            // the control that is showing the tab-list of the application. (This control is essential)
            this.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            // Timer controllers must be stopped and released when the view shuts down. Otherwise
            // their ticks would keep touching a device and parameters that are gone.
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Extract the organization objects from Device
            GetActualDevice();

            // Extract the Subparameter that you want to visualize.
            GetParaSet();



            // -1 never matches a CFMOT value, so the first MotorIconSelection call always sets the
            // image and inertia radios.
            oldMotorType = -1;

            // Switch Motor Image depending on CFMOT Motor Type Selection
            MotorIconSelection();

            // start the first timer machine
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();


            // setup default values
            this.radioButton1.Checked = true;
            // Checking the radio in code does not raise Click, so the handler is called directly
            // to put the power and torque fields in a matching state.
            this.ratedPower_torque_selection_Click(this.radioButton1, new EventArgs());

            processTimer = BService.Instance.GetTimerController(this.timer_ProcessChecker, this);
            IdentificationCheckerTimer = BService.Instance.GetTimerController(this.timer_IdentificationChecker, this);
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            if (processTimer != null) { processTimer.Stop(); processTimer = null; }
            if (IdentificationCheckerTimer != null) { IdentificationCheckerTimer.Stop(); IdentificationCheckerTimer = null; }
        }

        #endregion

        private void GetActualDevice()
        {
            // GetParaSet and all later parameter access depend on this lookup finding a device.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void MotorIconSelection()
        {
            try
            {
                int motortype = System.Convert.ToInt32(paraSet.Parameter(Convert.ToUInt32(ParameterList.CFMOT))[0].DirectAsInt);

                // The radios are only reset when the motor type changes. A user's inertia choice
                // is kept between 1 s polls.
                if (motortype != oldMotorType)
                {
                    switch (motortype)
                    {
                        case (int)CFMOT_value.AS:
                            this.image_panel.BackgroundImage = Resource1.MotorAsynchron_98_64x64;
                            // AS forces "inertia unknown", which also writes MOJNM = 0. SM and GM
                            // force "inertia known". An unknown type changes only the image.
                            radioButton3.Checked = true;
                            motorInertiaKnown_Click(this.radioButton3, new EventArgs());
                            break;
                        case (int)CFMOT_value.SM:
                            this.image_panel.BackgroundImage = Resource1.MotorSettings_43_64x64;
                            radioButton4.Checked = true;
                            motorInertiaKnown_Click(this.radioButton4, new EventArgs());
                            break;
                        case (int)CFMOT_value.GM:
                            this.image_panel.BackgroundImage = Resource1.DirectCurrentMotor_64x64;
                            radioButton4.Checked = true;
                            motorInertiaKnown_Click(this.radioButton4, new EventArgs());
                            break;

                        default:
                            this.image_panel.BackgroundImage = Resource1.question_mark;
                            break;
                    }
                }

                // If reading CFMOT throws, oldMotorType keeps its old value, and the warning is
                // raised again on every poll.
                oldMotorType = motortype;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // radioButton2 is the rated-torque radio. It is passed to the start call as
            // motor_frequency_selected.
            bool motor_frequency_selected = radioButton2.Checked;

            motorIdentification = new ServoA_Motor_Identification();

            motorIdentification.OperationFinished = false;
            // The checker timer runs and the screen is locked only if the start call returns true.
            // On false, nothing changes.
            if (motorIdentification.MotorIdentification_Start(device, paraSet, motor_frequency_selected))
            {
                IdentificationCheckerTimer.Start();
                MotorIdentificationInProgress = true;
            }
        }

        /// <summary>
        /// Show or hide parameter in dependency of rated powe / rated torque selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ratedPower_torque_selection_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.radioButton1.Checked == true)
                {
                    this.subParaFullTextBox5.Enabled = true;
                    this.subParaFullTextBox6.Enabled = false;
                }
                else
                {
                    this.subParaFullTextBox5.Enabled = false;
                    this.subParaFullTextBox6.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Show or hide parameter in dependency of motor inertia known or not known
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void motorInertiaKnown_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.radioButton4.Checked == true)
                {
                    this.subParaFullTextBox8.Visible = true;
                    this.label9.Visible = false;
                }
                else
                {
                    this.subParaFullTextBox8.Visible = false;
                    this.label9.Visible = true;

                    // automatic adjust para parameter to motor inertia unknown
                    paraSet.Parameter(Convert.ToUInt32(ParameterList.MOJNM))[0].DirectAsInt = 0;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }


        private void timer_ProcessChecker_Tick(object sender, EventArgs e)
        {
            bool startagain = false;

            // Stop() doubles as a re-entrancy guard: a tick that cannot stop the controller, or
            // that runs after shutdown nulled it, does nothing. The finally block restarts the
            // timer only while MOCLC still reports 1, so polling ends on any final status.
            if ((processTimer == null) || (!processTimer.Stop()))
                return;

            try
            {
                // MOCLC is read as a double and converted to int. 1 means computing, 0 means
                // finished successfully and -1 means failed. Any other value is handled like a
                // failure.
                int CurrentProcessStatus = System.Convert.ToInt32(paraSet.Parameter(Convert.ToUInt32(ParameterList.MOCLC))[0].DirectAsDouble);

                if (CurrentProcessStatus == 1)  // Computing in progress
                {
                    startagain = true;
                    // This return still runs the finally block, which restarts the timer because
                    // startagain is true.
                    return;
                }

                else if (CurrentProcessStatus == 0) // Computing finished successful
                {
                    startagain = false;

                    ServoA_Motor_Calculation motorcalculation = new ServoA_Motor_Calculation(device, paraSet);
                    // UseFrequency follows radioButton3, the inertia-choice radio, and UseTorque
                    // follows radioButton1, the rated-power radio. Both mappings keep the control
                    // wiring exactly as it stands.
                    motorcalculation.UseFrequency = radioButton3.Checked;
                    motorcalculation.UseTorque = radioButton1.Checked;
                    motorcalculation.CalculatePSM = true;

                    if (motorcalculation.Start())
                    {
                        // set motor parameter to ready state
                        paraSet.Parameter(Convert.ToUInt32(ParameterList.PLRDY))[0].DirectAsInt = Convert.ToUInt32(PLRDY_option.ON);

                        // show message
                        OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.CalculationSuccessful,
                            GeneralRessources.Text.OK,
                            true,
                            "",
                            false,
                            Images.CheckGreen_32x32);
                        msg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);

                        this.identification_button.Enabled = true;
                    }
                }
                else if (CurrentProcessStatus == -1) // Computing finished NOT successful
                {
                    startagain = false;

                    // show message
                    OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                        GeneralRessources.Text.CalculationNotSuccessful,
                        GeneralRessources.Text.OK,
                        true,
                        "",
                        false,
                        Images.xRed_32x32);
                    msg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);

                    // After a failed calculation the identification button stays disabled until
                    // the next ActivateAllowed tick, at most about 1 s later, recomputes it.
                    this.identification_button.Enabled = false;
                }
                else
                {
                    startagain = false;

                    // show message
                    OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                        GeneralRessources.Text.CalculationNotSuccessful,
                        GeneralRessources.Text.OK,
                        true,
                        "",
                        false,
                        Images.xRed_32x32);
                    msg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);

                    this.identification_button.Enabled = false;
                }

                return;
            }
            catch (Exception errMsg)
            {
                BService.Instance.ShowException(errMsg, this);
            }
            finally
            {
                if (processTimer != null)
                {
                    if (startagain)
                    {
                        processTimer.Start();
                    }
                }
            }
        }


        /// <summary>
        /// Show a small info result box after succesful execution or error
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_IdentificationChecker_Tick(object sender, EventArgs e)
        {
            bool startagain = true;

            // This uses the same stop-then-restart guard as the process checker. startagain starts
            // as true, so an exception while polling keeps the 1 s polling alive.
            if ((IdentificationCheckerTimer == null) || (!IdentificationCheckerTimer.Stop()))
                return;

            try
            {
                // motorIdentification is only set in button1_Click, and this timer is only started
                // after a successful start there.
                if (motorIdentification.OperationFinished)
                {
                    startagain = false;

                    if (motorIdentification.OperationSuccessful)
                    {
                        OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.IdentificationSuccessful,
                            GeneralRessources.Text.OK,
                            true,
                            "",
                            false,
                            Images.CheckGreen_32x32);
                        msg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);
                    }
                    else
                    {
                        OKCancelDialog msg = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                            GeneralRessources.Text.IdentificationNotSuccessful,
                            GeneralRessources.Text.OK,
                            true,
                            "",
                            false,
                            Images.xRed_32x32);
                        msg.ShowDialog(BService.Instance is IRegisterService ? ((IRegisterService)BService.Instance).MainForm : null);
                    }

                    // Clearing the flag re-enables both buttons and releases LockClose and the
                    // navigation locks.
                    MotorIdentificationInProgress = false;
                }

                return;
            }
            catch (Exception errMsg)
            {
                BService.Instance.ShowException(errMsg, this);
            }
            finally
            {
                if (IdentificationCheckerTimer != null)
                {
                    if (startagain)
                    {
                        IdentificationCheckerTimer.Start();
                    }
                }
            }
        }


        /// <summary>
        /// This is the timer event that enables or disable the appearant of the menu on the top.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is restarted in finally even after an exception, so this check keeps
            // running every second until AfterShutDown nulls the controller.
            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
                return;

            try
            {
                // This poll lets the motor image and the inertia radios follow CFMOT changes made
                // elsewhere, for example on the drive.
                MotorIconSelection();

                // The button needs user level 1 or higher, an online device, an unlocked control
                // menu and control-menu permission. This tick recomputes the button state every
                // second, so it can override the state set by the identification and process
                // handlers, except while identification runs.
                this.identification_button.Enabled = ((BService.Instance.GlobalUserLevel >= 1) && (device.Online) && (!device.ControlMenuLocked) && (device.ControlMenuAllowed) && (!MotorIdentificationInProgress));
            }
            catch (Exception errMsg)
            {
                BService.Instance.ShowException(errMsg, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

   }
}
