/*
 * Provides an entry mask for asynchronous motor data: text boxes bound to drive parameters, a
 * rated-frequency/pole-pair calculation, a calculation run and a motor identification run. init
 * finds the device and its parameter set, then wraps three designer timers in timer controllers;
 * each tick handler stops its controller and restarts it only while work is still pending. The
 * calculation button derives MOFN or MONPP, then the process timer polls MOCLC; on 0 it runs
 * ServoA_Motor_Calculation and sets PLRDY to ON. The identification button starts disabled and is
 * enabled by a successful calculation; it starts ServoA_Motor_Identification, which the
 * identification timer polls while MotorIdentificationInProgress blocks closing and navigation.
 * When the ParaView shuts down, the three timers are stopped and released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.AFrame;


namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// A SignedAppli page for entering asynchronous motor data; every parameter access goes through
    /// paraSet, which init resolves from the linked device.
    /// </summary>
    public class ServoA_Motor_ASM : SignedAppli
    {
        /// <summary>
        /// Parameters of entry mask for asynchronous motor.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Motor control configuration.
            /// </summary>
            MOCLC = 10,
            /// <summary>
            /// Asynchronous motor ready.
            /// </summary>
            PLRDY = 15,

            /// <summary>
            /// Rated frequency.
            /// </summary>
            MOFN = 156,

            /// <summary>
            /// Rated speed.
            /// </summary>
            MOSNM = 157,

            /// <summary>
            /// Number of motor pole pairs.
            /// </summary>
            MONPP = 844
        }

        /// <summary>
        /// Asynchronous motor ready.
        /// </summary>
        public enum PLRDY_option
        {
            /// <summary>
            /// Value Off.
            /// </summary>
            OFF = 0,
            /// <summary>
            /// Value On.
            /// </summary>
            ON = 1
        }


        // Device and ParaSet

        private IParaDevice device;
        /// <summary>
        /// This parameter set is found below device. Every read and write here uses element [0] of
        /// a parameter looked up by its ParameterList number.
        /// </summary>
        private IParaSet paraSet;

        // Operation timer

        private ITimerController ActivateAllowedTimer;

        #region --- Constructors ---

        /// <summary>
        /// Sets the page metadata and builds the controls, but does not run init. As a result,
        /// device, paraSet and all timer controllers stay null on an instance created this way.
        /// </summary>
        public ServoA_Motor_ASM() : base()
        {
            Guid = new Guid("e0bb9222-d921-46a6-9ac8-f8a45f804e8f");
            Description = "Entry mask for asynchronous motor for ServoA.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoA";
            InitializeComponent();
        }


        /// <summary>
        /// The working constructor: the base class links the page to the given group, and init then
        /// builds the controls and resolves device and paraSet from that link.
        /// </summary>
        public ServoA_Motor_ASM(IDmObject group) : base(group)
        {
            init();
        }

        /// <summary>
        /// Resolves args[0] as a child of the current project and chains to the group constructor.
        /// An empty args array throws before any initialisation runs.
        /// </summary>
        public ServoA_Motor_ASM(string[] args):
            this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        #endregion


        #region --- General functions ---

        /// <summary>
        /// Initialize Application.
        /// </summary>
        private void init()
        {
            // The controls must exist before the lines below touch paraView1, the radio buttons or
            // identification_button.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // Order matters: GetParaSet searches below the device found here and dereferences it,
            // so it cannot run first.
            GetActualDevice();
            GetParaSet();

            radioButton1.Checked = true;
            // Identification stays disabled until a calculation run succeeds in
            // timer_ProcessChecker_Tick.
            identification_button.Enabled = false;

            // Manage operation timer

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Only this controller starts at once; the process and identification controllers are
            // started later by their buttons.
            ActivateAllowedTimer.Start();

            processTimer = BService.Instance.GetTimerController(timer_ProcessChecker, this);
            IdentificationCheckerTimer = BService.Instance.GetTimerController(timer_IdentificationChecker, this);

            ratedFrequency_radioButton.Checked = true;
            // Calling the handler directly applies the enable states and computes pole pairs once,
            // even when the assignment above left Checked unchanged and so raised no
            // CheckedChanged event.
            RadioButtonCheckedChanged_FequencyPolePairs(ratedFrequency_radioButton, EventArgs.Empty);
        }


        // Application gets closed

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Each controller is stopped and then nulled. The tick handlers check for null both
            // before working and before restarting, so a tick that arrives late does nothing and
            // cannot restart a released timer.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            if (processTimer != null)
            {
                processTimer.Stop();
                processTimer = null;
            }

            if (IdentificationCheckerTimer != null)
            {
                IdentificationCheckerTimer.Stop();
                IdentificationCheckerTimer = null;
            }
        }

        #endregion

        // Init device and parameter set
        private void GetActualDevice()
        {
            // Walks back from the linked object to the nearest IParaDevice; the 'as' cast leaves
            // device null if the object found is not one.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        #region --- General dialogs ---

        /// <summary>
        /// Shows a help dialog with OK only for the frequency/pole-pair choice. As in the three
        /// handlers below, a failure becomes a warning in the message collection instead of
        /// propagating.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog OKCancelD = new OKCancelDialog(
                    // Caption
                    Resource1.RatedFrequencyPolePairsCaption,
                    // Text
                    Resource1.RatedFrequencyPolePairsText,
                    // Message box buttons
                    GeneralRessources.Text.OK,
                    // Message box text visibility
                    true,
                    // Message box text
                    "",
                    // Message box text visibility
                    false,
                    // Image
                    Images.Info32x32
                    );

                // The owner is the form containing this page; the tick handlers instead use the
                // main form of the service, or no owner at all.
                OKCancelD.ShowDialog(this.FindForm());
            }
            catch (Exception exc)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Same pattern as button4_Click, with the rated torque/power caption and text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog OKCancelD = new OKCancelDialog(
                    // Caption
                    Resource1.RatedTorquePowerCaption,
                    // Text
                    Resource1.RatedTorquePowerText,
                    // Message box buttons
                    GeneralRessources.Text.OK,
                    // Message box text visibility
                    true,
                    // Message box text
                    "",
                    // Message box text visibility
                    false,
                    // Image
                    Images.Info32x32
                    );

                OKCancelD.ShowDialog(this.FindForm());
            }
            catch (Exception exc)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Same pattern, with the total inertia caption and text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog OKCancelD = new OKCancelDialog(
                    // Caption
                    Resource1.MotorTotalInertiaCaption,
                    // Text
                    Resource1.MotorTotalInertiaText,
                    // Message box buttons
                    GeneralRessources.Text.OK,
                    // Message box text visibility
                    true,
                    // Message box text
                    "",
                    // Message box text visibility
                    false,
                    // Image
                    Images.Info32x32
                    );

                OKCancelD.ShowDialog(this.FindForm());
            }
            catch (Exception exc)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Same pattern, with the inductance caption and text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog OKCancelD = new OKCancelDialog(
                    // Caption
                    Resource1.MotorInductanceCaption,
                    // Text
                    Resource1.MotorInductanceText,
                    // Message box buttons
                    GeneralRessources.Text.OK,
                    // Message box text visibility
                    true,
                    // Message box text
                    "",
                    // Message box text visibility
                    false,
                    // Image
                    Images.Info32x32
                    );
                OKCancelD.ShowDialog(this.FindForm());
            }
            catch (Exception exc)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(exc);
            }
        }

        #endregion



        #region --- Reserved for Driver Startup ---

        /// <summary>
        /// Lock the close button of the application when operation is in progress.
        /// </summary>
        public bool MotorIdentificationInProgress
        {
            get
            {
                return motorIndentificationInProgress;
            }

            set
            {
                // The setter disables the calculation, identification and parameter-application
                // buttons while true. Setting it back to false re-enables identification_button,
                // whatever the last calculation result was.
                motorIndentificationInProgress = value;

                calculation_button.Enabled = !motorIndentificationInProgress;
                identification_button.Enabled = !motorIndentificationInProgress;

                callParaAppli_Button1.Enabled = !MotorIdentificationInProgress;

                // Lock the close button of the application when operation is in progress.
                LockClose = motorIndentificationInProgress;
            }
        }

        /// <summary>
        /// This and the four navigation overrides below return false while identification runs, so
        /// none of them can leave the page mid-run; otherwise they defer to the base class.
        /// </summary>
        public override bool CanClose
        {
            get
            {
                if (MotorIdentificationInProgress)
                {
                    return false;
                }
                return base.CanClose;
            }
        }

        public override bool CanNaviBack
        {
            get
            {
                if (MotorIdentificationInProgress)
                {
                    return false;
                }
                return base.CanNaviBack;
            }
        }

        public override bool CanNaviForward
        {
            get
            {
                if (MotorIdentificationInProgress)
                {
                    return false;
                }
                return base.CanNaviForward;
            }
        }

        public override bool CanNaviUp
        {
            get
            {
                if (MotorIdentificationInProgress)
                {
                    return false;
                }
                return base.CanNaviUp;
            }
        }

        public override bool CanNaviHome
        {
            get
            {
                if (MotorIdentificationInProgress)
                {
                    return false;
                }
                return base.CanNaviHome;
            }
        }

        #endregion



        #region --- Calculation ---

        /// <summary>
        /// Backing field for MotorIdentificationInProgress; only the property setter also updates
        /// the buttons and LockClose.
        /// </summary>
        private bool motorIndentificationInProgress = false;

        /// <summary>
        /// Writes the derived frequency or pole-pair value into paraSet first, then starts polling.
        /// The process timer ticks every 10 ms and waits for MOCLC to leave 1.
        /// </summary>
        private void calculation_button_Click(object sender, EventArgs e)
        {
            CalculateFrequency_PolePairs();
            processTimer.Start();
        }



        private void identification_button_Click(object sender, EventArgs e)
        {
            // radioButton1 is the torque choice; the same flag is passed as UseTorque in the
            // calculation run.
            bool useTorque = radioButton1.Checked;
            // A fresh identification object is created on every click. Its OperationFinished flag
            // is cleared before the start, so the checker cannot see a finished state from an
            // earlier object.
            motorIdentification = new ServoA_Motor_Identification();
            motorIdentification.OperationFinished = false;

            // If the start returns false, no timer is started and the in-progress lock is never
            // set, so the page stays usable.
            if (motorIdentification.MotorIdentification_Start(device, paraSet, useTorque))
            {
                IdentificationCheckerTimer.Start();
                MotorIdentificationInProgress = true;
            }
        }


        // Radio button changed.
        private void RadioButtonCheckedChanged_FequencyPolePairs(object obj, EventArgs ea)
        {
            // Both radio buttons share this handler, and it branches on which one is checked
            // rather than on the sender. A switch raises two events, so the calculation below runs
            // twice with the same mode.
            RadioButton rb = (RadioButton)obj;

            if (ratedFrequency_radioButton.Checked)
            {
                polePairs_radioButton.Checked = false;

                // Frequency mode enables the rated frequency box (parameter 156) and disables the
                // pole-pair box (parameter 844), because pole pairs are derived.
                label19.Enabled = true;
                subParaFullTextBox12.Enabled = true;

                label18.Enabled = false;
                subParaFullTextBox11.Enabled = false;

                CalculateFrequency_PolePairs();
            }
            else if (polePairs_radioButton.Checked)
            {
                ratedFrequency_radioButton.Checked = false;

                label19.Enabled = false;
                subParaFullTextBox12.Enabled = false;

                label18.Enabled = true;
                subParaFullTextBox11.Enabled = true;

                CalculateFrequency_PolePairs();
            }
        }


        /// <summary>
        /// Derives one of the two linked values from the other and rated speed, then writes it
        /// straight into paraSet. Example: MOFN 50, MOSNM 1450 gives 50 * 60 / 1450 = 2.069 pole
        /// pairs, stored unrounded.
        /// </summary>
        private void CalculateFrequency_PolePairs()
        {
            if (ratedFrequency_radioButton.Checked)
            {
                // Pole pair calculation (MONPP)                                P = (60 * f0 / n0)

                double MOFN = paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;
                double MOSNM = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;

                // A rated speed of 0 makes this double division give infinity, or NaN when MOFN is
                // also 0; no exception is raised, and the result is written as it stands.
                double polePairs = (MOFN * 60 / MOSNM);

                paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble = polePairs;
            }
            else
            {
                // Frequency calculation (MOFN)                                    f0 = (n0 * P / 60)

                double MOSNM = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
                double MONPP = paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;

                // Example: MOSNM 1500 and MONPP 2 give 1500 * 2 / 60 = 50 for MOFN.
                double MOFN = (MOSNM * MONPP / 60);

                paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble = MOFN;
            }
        }


        // Radio button changed.
        private void RadioButtonCheckedChanged_TorquePower(object obj, EventArgs ea)
        {
            // Unlike the frequency handler, this one acts only for the button that became checked,
            // so the event from the button being unchecked does nothing.
            RadioButton rb = (RadioButton)obj;

            if (rb == radioButton1 && radioButton1.Checked)
            {
                radioButton2.Checked = false;
                // Torque mode enables the box bound to parameter 852, and power mode the box bound
                // to parameter 154; only one of the two can be edited at a time.
                label6.Enabled = true;
                subParaFullTextBox3.Enabled = true;
                label13.Enabled = false;
                subParaFullTextBox8.Enabled = false;
            }
            else if (rb == radioButton2 && radioButton2.Checked)
            {
                radioButton1.Checked = false;
                label6.Enabled = false;
                subParaFullTextBox3.Enabled = false;
                label13.Enabled = true;
                subParaFullTextBox8.Enabled = true;
            }
        }



        /// <summary>
        /// Started by calculation_button_Click; ticks every 10 ms while MOCLC stays at 1.
        /// </summary>
        private ITimerController processTimer;
        /// <summary>
        /// Started only after a successful identification start; ticks every 1000 ms.
        /// </summary>
        private ITimerController IdentificationCheckerTimer;

        /// <summary>
        /// Replaced on each identification click and read by timer_IdentificationChecker_Tick.
        /// </summary>
        private ServoA_Motor_Identification motorIdentification;


        private void timer_ProcessChecker_Tick(object sender, EventArgs e)
        {
            // Defaults to false, so an exception or any outcome other than MOCLC being 1 leaves
            // the timer stopped.
            bool run_ProcessChecker = false;

            if (processTimer != null)
            {
                if (processTimer.Stop())
                {
                    try
                    {
                        // Reads MOCLC, despite the local name. Convert.ToInt32 rounds the double
                        // to the nearest integer, so 0.6 counts as 1 and keeps polling.
                        int PLRDY = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MOCLC)[0].DirectAsDouble);

                        if (PLRDY == 1)
                        {
                            run_ProcessChecker = true;
                        }
                        else
                        {
                            if (PLRDY == 0)
                            {
                                run_ProcessChecker = false; // operation finished

                                ServoA_Motor_Calculation motorCalculation = new ServoA_Motor_Calculation(this.device, this.paraSet);
                                // The calculation gets the same choices the user sees: frequency
                                // versus pole pairs, and torque (radioButton1) versus power.
                                motorCalculation.UseFrequency = ratedFrequency_radioButton.Checked;
                                motorCalculation.UseTorque = radioButton1.Checked;
                                motorCalculation.CalculatePSM = false;

                                if (motorCalculation.Start())
                                {
                                    //=== Ready === P. 15 PLRDY (Asynchronous motor ready) =====
                                    paraSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsInt = (long)PLRDY_option.ON;

                                    OKCancelDialog OKCancelD = new OKCancelDialog(
         // Caption
         GeneralRessources.Text.Caption_Note,
         // Text
         GeneralRessources.Text.CalculationSuccessful,
         // Message box buttons
         GeneralRessources.Text.OK,
         // Message box text visibility
         true,
         // Message box text
         "",
         // Message box text visibility
         false,
         // Image
         Images.CheckGreen_32x32
         );
                                    OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                   ((IRegisterService)BService.Instance).MainForm : null);

                                    identification_button.Enabled = true;
                                }
                                else
                                {
                                    run_ProcessChecker = false;

                                    OKCancelDialog OKCancelD = new OKCancelDialog(
                                        // Caption
                                        GeneralRessources.Text.Caption_Note,
                                        // Text
                                        GeneralRessources.Text.CalculationNotSuccessful,
                                        // Message box buttons
                                        GeneralRessources.Text.OK,
                                        // Message box text visibility
                                        true,
                                        // Message box text
                                        "",
                                        // Message box text visibility
                                        false,
                                        // Image
                                        Images.xRed_32x32
                                        );
                                    OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                    ((IRegisterService)BService.Instance).MainForm : null);

                                    identification_button.Enabled = false;
                                }
                            }
                            else
                            {
                                if (PLRDY == -1)
                                {
                                    // A value of -1 and any other unexpected value end polling
                                    // with the same failure dialog and leave identification
                                    // disabled.
                                    run_ProcessChecker = false; // operation finished

                                    OKCancelDialog OKCancelD = new OKCancelDialog(
                                        // Caption
                                        GeneralRessources.Text.Caption_Note,
                                        // Text
                                        GeneralRessources.Text.CalculationNotSuccessful,
                                        // Message box buttons
                                        GeneralRessources.Text.OK,
                                        // Message box text visibility
                                        true,
                                        // Message box text
                                        "",
                                        // Message box text visibility
                                        false,
                                        // Image
                                        Images.xRed_32x32
                                        );
                                    OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                    ((IRegisterService)BService.Instance).MainForm : null);

                                    identification_button.Enabled = false;
                                }
                                else
                                {
                                    run_ProcessChecker = false; // operation finished

                                    OKCancelDialog OKCancelD = new OKCancelDialog(
                                        // Caption
                                        GeneralRessources.Text.Caption_Note,
                                        // Text
                                        GeneralRessources.Text.CalculationNotSuccessful,
                                        // Message box buttons
                                        GeneralRessources.Text.OK,
                                        // Message box text visibility
                                        true,
                                        // Message box text
                                        "",
                                        // Message box text visibility
                                        false,
                                        // Image
                                        Images.xRed_32x32
                                        );
                                    OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                    ((IRegisterService)BService.Instance).MainForm : null);

                                    identification_button.Enabled = false;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ((IBaseService)BService.Instance).ShowException(ex, this);
                    }
                    finally
                    {
                        // The null check keeps a shutdown that happened during this tick from
                        // being undone by a restart.
                        if (processTimer != null)
                        {
                            if (run_ProcessChecker)
                            {
                                processTimer.Start();
                            }
                        }
                    }
                }
            }
        }


        private void timer_IdentificationChecker_Tick(object sender, EventArgs e)
        {
            bool run_timer = true;

            if (IdentificationCheckerTimer != null)
            {
                if (IdentificationCheckerTimer.Stop())
                {
                    try
                    {
                        // Until the identification object reports finished, run_timer stays true
                        // and the timer restarts, polling again after 1000 ms.
                        if (motorIdentification.OperationFinished)   // identification ended
                        {
                            run_timer = false;

                            if (motorIdentification.OperationSuccessful) // identification successful
                            {
                                OKCancelDialog OKCancelD = new OKCancelDialog(
                                    // Caption
                                    GeneralRessources.Text.Caption_Note,
                                    // Text
                                    GeneralRessources.Text.IdentificationSuccessful,
                                    // Message box buttons
                                    GeneralRessources.Text.OK,
                                    // Message box text visibility
                                    true,
                                    // Message box text
                                    "",
                                    // Message box text visibility
                                    false,
                                    // Image
                                    Images.CheckGreen_32x32
                                    );
                                OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                ((IRegisterService)BService.Instance).MainForm : null);
                            }
                            else // identification failed
                            {
                                OKCancelDialog OKCancelD = new OKCancelDialog(
                                    // Caption
                                    GeneralRessources.Text.Caption_Note,
                                    // Text
                                    GeneralRessources.Text.IdentificationNotSuccessful,
                                    // Message box buttons
                                    GeneralRessources.Text.OK,
                                    // Message box text visibility
                                    true,
                                    // Message box text
                                    "",
                                    // Message box text visibility
                                    false,
                                    // Image
                                    Images.xRed_32x32
                                    );
                                OKCancelD.ShowDialog(BService.Instance is IRegisterService ?
                                ((IRegisterService)BService.Instance).MainForm : null);
                            }

                            // Clearing the flag releases the close and navigation lock and
                            // re-enables the buttons on both success and failure.
                            MotorIdentificationInProgress = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        ((IBaseService)BService.Instance).ShowException(ex, this);
                    }
                    finally
                    {
                        if (IdentificationCheckerTimer != null)
                        {
                            if (run_timer)
                            {
                                IdentificationCheckerTimer.Start();
                            }
                        }
                    }
                }
            }
        }

        #endregion




        #region --- Periodically activated functions ---

        /// <summary>
        /// Keeps its 1000 ms stop/restart cycle for as long as the page lives, with an empty work
        /// block; only AfterShutDown ends it.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null)
            {
                if (ActivateAllowedTimer.Stop())
                {
                    try
                    {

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
        #endregion


        #region --- Component Designer generated code ---

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the three Windows Forms timers created with
        /// it.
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
        /// Designer layout. Each SubParaFullTextBox is bound to a drive parameter through IdPara,
        /// with subindex 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Motor_ASM));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.identification_button = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ratedFrequency_radioButton = new System.Windows.Forms.RadioButton();
            this.polePairs_radioButton = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.calculation_button = new System.Windows.Forms.Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_ProcessChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_IdentificationChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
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
            this.panel1.Controls.Add(this.identification_button);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.subParaFullTextBox13);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.subParaFullTextBox12);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.calculation_button);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Name = "panel1";
            // 
            // identification_button
            // 
            this.identification_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.identification_button, "identification_button");
            this.identification_button.Name = "identification_button";
            this.identification_button.UseVisualStyleBackColor = false;
            this.identification_button.Click += new System.EventHandler(this.identification_button_Click);
            // 
            // label21
            // 
            this.label21.AutoEllipsis = true;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "837";
            this.subParaFullTextBox14.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label22
            // 
            this.label22.AutoEllipsis = true;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "843";
            this.subParaFullTextBox13.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "844";
            this.subParaFullTextBox11.IdSubPara = "0";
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
            // label18
            // 
            this.label18.AutoEllipsis = true;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "156";
            this.subParaFullTextBox12.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.ratedFrequency_radioButton);
            this.panel5.Controls.Add(this.polePairs_radioButton);
            this.panel5.Controls.Add(this.label19);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // ratedFrequency_radioButton
            // 
            resources.ApplyResources(this.ratedFrequency_radioButton, "ratedFrequency_radioButton");
            this.ratedFrequency_radioButton.Name = "ratedFrequency_radioButton";
            this.ratedFrequency_radioButton.TabStop = true;
            this.ratedFrequency_radioButton.UseVisualStyleBackColor = true;
            this.ratedFrequency_radioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged_FequencyPolePairs);
            // 
            // polePairs_radioButton
            // 
            resources.ApplyResources(this.polePairs_radioButton, "polePairs_radioButton");
            this.polePairs_radioButton.Name = "polePairs_radioButton";
            this.polePairs_radioButton.TabStop = true;
            this.polePairs_radioButton.UseVisualStyleBackColor = true;
            this.polePairs_radioButton.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged_FequencyPolePairs);
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // calculation_button
            // 
            this.calculation_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.calculation_button, "calculation_button");
            this.calculation_button.Name = "calculation_button";
            this.calculation_button.UseVisualStyleBackColor = false;
            this.calculation_button.Click += new System.EventHandler(this.calculation_button_Click);
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "e229f0a8-96a4-49be-920c-21c9cad716bc";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.ButtonFace;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "160";
            this.subParaFullTextBox4.IdSubPara = "0";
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
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "817";
            this.subParaFullTextBox7.IdSubPara = "0";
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
            // label16
            // 
            this.label16.AutoEllipsis = true;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "841";
            this.subParaFullTextBox6.IdSubPara = "0";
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
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "154";
            this.subParaFullTextBox8.IdSubPara = "0";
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
            // label13
            // 
            this.label13.AutoEllipsis = true;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "158";
            this.subParaFullTextBox10.IdSubPara = "0";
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
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "842";
            this.subParaFullTextBox5.IdSubPara = "0";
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
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "852";
            this.subParaFullTextBox3.IdSubPara = "0";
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
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "157";
            this.subParaFullTextBox2.IdSubPara = "0";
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
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "155";
            this.subParaFullTextBox1.IdSubPara = "0";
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
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "839";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Controls.Add(this.label6);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged_TorquePower);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged_TorquePower);
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_ProcessChecker
            // 
            this.timer_ProcessChecker.Interval = 10;
            this.timer_ProcessChecker.Tick += new System.EventHandler(this.timer_ProcessChecker_Tick);
            // 
            // timer_IdentificationChecker
            // 
            this.timer_IdentificationChecker.Interval = 1000;
            this.timer_IdentificationChecker.Tick += new System.EventHandler(this.timer_IdentificationChecker_Tick);
            // 
            // ServoA_Motor_ASM
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for asynchronous motor for ServoA.";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("e0bb9222-d921-46a6-9ac8-f8a45f804e8f");
            this.Name = "ServoA_Motor_ASM";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms and drives timer_ActivateAllowedChecker_Tick through
        /// ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Bound to parameter 844, which is MONPP; it can be edited only in pole-pair mode.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Bound to parameter 156, which is MOFN; it can be edited only in rated-frequency mode.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Checked by init; its state picks the direction of CalculateFrequency_PolePairs and the
        /// UseFrequency flag.
        /// </summary>
        private System.Windows.Forms.RadioButton ratedFrequency_radioButton;
        private System.Windows.Forms.RadioButton polePairs_radioButton;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button calculation_button;
        /// <summary>
        /// Disabled while identification runs; its target is set by Guid in InitializeComponent.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        /// <summary>
        /// Bound to parameter 157, MOSNM, which both directions of the frequency/pole-pair
        /// calculation read.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Checked by init; its state is the useTorque flag for both calculation and
        /// identification.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Enabled by a successful calculation and disabled by a failed one, or while
        /// identification runs.
        /// </summary>
        private System.Windows.Forms.Button identification_button;
        /// <summary>
        /// Ticks every 10 ms for the calculation polling in timer_ProcessChecker_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_ProcessChecker;
        /// <summary>
        /// Ticks every 1000 ms for identification polling in timer_IdentificationChecker_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer_IdentificationChecker;

        #endregion
    }
}
