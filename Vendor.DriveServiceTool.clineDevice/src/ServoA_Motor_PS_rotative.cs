/*
 * Drives an entry form for the parameters of a rotative PS motor and two operations on the
 * connected device: a motor calculation and a motor identification. The constructor that takes a
 * parent object runs init, which finds the device and its parameter set, sets the radio-button
 * modes and creates three polling timers. Pressing start begins fast polling of MOCLC; once it
 * reads 0, ServoA_Motor_Calculation runs, and only a successful run sets bCalculationDone. A
 * one-second timer reads BSTAT and enables identification only after that success. Identification
 * is then polled once per second, and while it runs, closing and navigation are blocked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Entry mask for PS rotative motor
    /// </summary>
    public partial class ServoA_Motor_PS_rotative : SignedAppli
    {
        #region "DriveControl_SetPoint"
        #region "Declaration"
        /// <summary>
        /// Device found by searching backward from LinkObject; every parameter read and write in
        /// this class goes through the paraSet found under it.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Parameter set read and written by index from ParameterList; element [0] of each returned
        /// parameter is the value the form uses.
        /// </summary>
        private IParaSet paraSet;

        /// <summary>
        /// Timer for checking whether the activation of the identification button is allowed
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Wraps timer_ProcessChecker, whose Interval is 10 ms. It runs only from a start click
        /// until MOCLC leaves the value 1.
        /// </summary>
        private ITimerController processTimer;
        /// <summary>
        /// Wraps timer_IdentificationChecker, whose Interval is 1000 ms. It is started only after
        /// MotorIdentification_Start returns true.
        /// </summary>
        private ITimerController IdentificationCheckerTimer;
        /// <summary>
        /// Replaced with a new instance on every identification click; the identification tick
        /// reads OperationFinished and OperationSuccessful from it.
        /// </summary>
        private ServoA_Motor_Identification motorIdentification;

        /// <summary>
        /// Becomes true only after a successful ServoA_Motor_Calculation.Start, and false after a
        /// failed MOCLC result. CheckIdentificationButton needs it true before the identification
        /// button can be enabled.
        /// </summary>
        bool bCalculationDone;

        private bool motorIndentificationInProgress = false;      
        /// <summary>
        /// Setting this does more than store the flag: while it is true, the calculation start
        /// button and callParaAppli_Button1 are disabled and LockClose is set, so the form cannot
        /// start a calculation during an identification.
        /// </summary>
        public bool MotorIdentificationInProgress
        {
            get
            {
                return motorIndentificationInProgress;
            }
            set
            {
                motorIndentificationInProgress=value;
                startCalculation_button.Enabled = !motorIndentificationInProgress;
                this.callParaAppli_Button1.Enabled = !(MotorIdentificationInProgress);
                // LockClose copies the flag in both directions, so setting the property to false
                // is what releases the close lock after identification ends.
                LockClose = motorIndentificationInProgress;
            }
        }

        #region OnrexSet
        /// <summary>
        /// Each of these overrides returns false while an identification is in progress and
        /// otherwise defers to the base class, so the form cannot be closed or navigated away from
        /// mid-identification.
        /// </summary>
        public override bool CanClose { get { if (MotorIdentificationInProgress) return false; else return base.CanClose; } }
        public override bool CanNaviBack { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviBack; } }
        public override bool CanNaviForward { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviForward; } }
        public override bool CanNaviUp { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviUp; } }
        public override bool CanNaviHome { get { if (MotorIdentificationInProgress) return false; else return base.CanNaviHome; } }
        #endregion

        /// <summary>
        /// List of parameters used for Motor PS rotative. The  values contain Id number of these paramters.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// MOCLC
            /// </summary>
            MOCLC = 10,
            /// <summary>
            /// PLRDY
            /// </summary>
            PLRDY = 15,
            /// <summary>
            /// MOFN
            /// </summary>
            MOFN = 156,
            /// <summary>
            /// MOSNM
            /// </summary>
            MOSNM = 157,
            /// <summary>
            /// BSTAT
            /// </summary>
            BSTAT = 410,
            /// <summary>
            /// MONPP
            /// </summary>
            MONPP = 844,
        }
        /// <summary>
        /// BSTAT Bit value 
        /// </summary>
        public enum BSTAT_Bit_value
        {
            /// <summary>
            /// Bit 0
            /// </summary>
            ReadyToSwitchOn = 0x01,
            /// <summary>
            /// Bit 1
            /// </summary>
            SwitchedOn = 0x02,
            /// <summary>
            /// Bit 2
            /// </summary>
            OperationEnabled = 0x04,
            /// <summary>
            /// Bit 3
            /// </summary>
            Fault = 0x08,
            /// <summary>
            /// Bit 4
            /// </summary>
            VoltageEnabled = 0x10,
            /// <summary>
            /// Bit 5
            /// </summary>
            QuickStop = 0x20,
            /// <summary>
            /// Bit 6
            /// </summary>
            SwitchOnDisabled = 0x40,
            /// <summary>
            /// Bit 7
            /// </summary>
            Warning = 0x80,
            /// <summary>
            /// Bit 8
            /// </summary>
            NotReadyToSwitchOn = 0x100,
            /// <summary>
            /// Bit 9
            /// </summary>
            NotUsed9 = 0x200,
            /// <summary>
            /// Bit 10
            /// </summary>
            SetPointReached = 0x400,
            /// <summary>
            /// Bit 11
            /// </summary>
            SetPointLimitationAcitve = 0x800,
            /// <summary>
            /// Bit 12
            /// </summary>
            SaveStandstillRequest = 0x1000,
            /// <summary>
            /// Bit 13
            /// </summary>
            NotUsed13 = 0x2000,
            /// <summary>
            /// Bit 14
            /// </summary>
            DriveActive = 0x4000,
            /// <summary>
            /// Bit 15
            /// </summary>
            BrakeActive = 0x8000
        };
        /// <summary>
        /// PLRDY option list
        /// </summary>
        public enum PLRDY_option
        {
            /// <summary>
            /// OFF and ON are written to PLRDY, and the same values 0 and 1 are compared against
            /// MOCLC in the process timer.
            /// </summary>
            OFF = 0,
            ON = 1,
        }
        #endregion "Declaration"
        #region "Construktor"
        /// <summary>
        /// Creates a new instance of the ServoA_Motor_PS_rotative class.
        /// </summary>
        public ServoA_Motor_PS_rotative()
            : base()
        {
            // This constructor only sets the descriptive properties and builds the controls; it
            // does not call init, so device, paraSet and the timer controllers stay null.
            this.Guid = new System.Guid("09800627-d332-4885-baf3-7041991a1fc4");
            this.Description = "Entry mask for PS rotative motor.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoA";
            // InitializeComponent assigns the same Guid and descriptive values again in its $this
            // section.
            this.InitializeComponent();
        }
        /// <summary>
        /// Creates a new instance of the ServoA_Motor_PS_rotative class.
        /// </summary>
        /// <param name="group">Is the parent obejct (e.g. ParaController).</param>
        public ServoA_Motor_PS_rotative(IDmObject group)
            : base(group)
        {
            // All runtime setup lives in init; the string[] constructor reaches it by resolving
            // args[0] through the project's ChildAt and delegating here.
            init();
        }
        /// <summary>
        /// Creates a new instance of the ServoA_Motor_PS_rotative class.
        /// </summary>
        /// <remarks>
        /// The application is called in the install file *.mct with: "DTSParaCtrl, Vendor.DriveServiceTool.clineDevice.ServoA_Motor_PS_rotative, iParID".
        /// </remarks>
        public ServoA_Motor_PS_rotative(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Order matters: controls must exist before paraView1 is wired, and device must be found
        /// before GetParaSet searches under it.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Registering paraView1 as this form's ParaView gives the form the AfterShutDown
            // callback that stops all three timers.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // GetParaSet dereferences device without a check, so if the backward search finds no
            // IParaDevice, the following call throws inside init.
            GetActualDevice();
            GetParaSet();


            // The designer sets no initial Checked state, so this assignment raises CheckedChanged
            // and the torque/power handler enables subParaFullTextBox3 with label6 and disables
            // subParaFullTextBox8 with label13.
            this.radioButton1.Checked = true; // rated torque/motor rated power

            // Starts disabled; the first ActivateAllowedTimer tick, about one second later,
            // re-evaluates it, and it stays disabled until a calculation has succeeded.
            identification_button.Enabled = false;


            this.bCalculationDone = false;
            // Only ActivateAllowedTimer starts here; the process and identification controllers
            // are created idle and started by their buttons.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            processTimer = BService.Instance.GetTimerController(timer_ProcessChecker, this);
            IdentificationCheckerTimer = BService.Instance.GetTimerController(timer_IdentificationChecker, this);
            this.ratedFrequency_radioButton.Checked = true;  // rated frequency [Hz]
            // Calling the handler directly applies the rated-frequency enable states and derives
            // MONPP even if setting Checked above raised no CheckedChanged event.
            RadioButtonCheckedChanged_FequencyPolePairs(ratedFrequency_radioButton, new System.EventArgs());


        }
        /// <summary>
        /// Stops and drops each timer controller. The tick handlers return early on a null
        /// controller and restart only when it is still non-null, so polling ends for good after
        /// shutdown.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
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
        /// <summary>
        /// Get the actual device
        /// </summary>
        private void GetActualDevice()
        {
            // as yields null when the found object is not an IParaDevice.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// Get the actual paraSet
        /// </summary>
        private void GetParaSet()
        {
            // The first IParaSet found under the device is taken as the set all ParameterList ids
            // are read from.
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion "Construktor"
        #region "Evet handler"

        /// <summary>
        /// Shows the rated-frequency/pole-pairs help text; any exception from building or showing
        /// the dialog becomes a warning in the message collection instead of propagating.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog okCancelDialog = new OKCancelDialog(Resource1.RatedFrequencyPolePairsCaption,
                     Resource1.RatedFrequencyPolePairsText, GeneralRessources.Text.OK, true, "", false, Images.Info32x32);

                okCancelDialog.ShowDialog(this.FindForm());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        /// <summary>
        /// Help dialog for the rated-torque/power choice, with the same warning-on-exception
        /// handling.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog okCancelDialog = new OKCancelDialog(Resource1.RatedTorquePowerCaption,
                     Resource1.RatedTorquePowerText, GeneralRessources.Text.OK, true, "", false, Images.Info32x32);

                okCancelDialog.ShowDialog(this.FindForm());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Help dialog for the motor total inertia text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog okCancelDialog = new OKCancelDialog(Resource1.MotorTotalInertiaCaption,
                     Resource1.MotorTotalInertiaText, GeneralRessources.Text.OK, true, "", false, Images.Info32x32);

                okCancelDialog.ShowDialog(this.FindForm());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Help dialog for the motor inductance text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                OKCancelDialog okCancelDialog = new OKCancelDialog(Resource1.MotorInductanceCaption,
                     Resource1.MotorInductanceText, GeneralRessources.Text.OK, true, "", false, Images.Info32x32);

                okCancelDialog.ShowDialog(this.FindForm());
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Startet the calculation by pressing Start-Button
        /// </summary>
        private void startCalculation_button_Click(object sender, EventArgs e)
        {
            // Only starts polling; the calculation itself runs in timer_ProcessChecker_Tick once
            // MOCLC reads 0. A click while polling is already running just starts the same
            // controller again.
            processTimer.Start();
        }
        /// <summary>
        /// Checks the results after the end of the PS motor calclutation
        /// </summary>
        private void timer_ProcessChecker_Tick(object sender, System.EventArgs e)
        {
            // Any exception before a branch sets this to true leaves it false, so the finally
            // block does not restart polling and an error stops the process check.
            bool restart_pocessTimer = false;
            if (processTimer == null)
                return;
            // The controller is stopped at the start of every tick and restarted in finally only
            // when needed, so a slow handler, for example one showing a modal dialog, cannot stack
            // up further ticks; the tick proceeds only when Stop returns true.
            if (!processTimer.Stop())
                return;

            try
            {
                // The parameter value is read as a double and rounded to int by Convert.ToInt32,
                // so for example 0.4 counts as 0 and 0.6 as 1.
                int MOCLC = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MOCLC)[0].DirectAsDouble);
                if (MOCLC == (int)PLRDY_option.ON)
                {
                    // A value of 1 means poll again in 10 ms without any calculation or dialog.
                    restart_pocessTimer = true;  // continue timer
                }
                else if (MOCLC == (int)PLRDY_option.OFF)
                {
                    restart_pocessTimer = false;  // stop timer
                    // For 0, a calculator is built on the same device and paraSet and configured
                    // from the two radio groups: ratedFrequency_radioButton chooses frequency over
                    // pole pairs, and radioButton1 chooses torque over power.
                    ServoA_Motor_Calculation motorCalc =new ServoA_Motor_Calculation(device, paraSet);
                    motorCalc.UseFrequency=ratedFrequency_radioButton.Checked;  // rated speed is defined by Frequency
                    motorCalc.UseTorque = radioButton1.Checked; // rated torque/Motor rated power 
                    motorCalc.CalculatePSM=true;
                    // If Start returns false, no dialog is shown and bCalculationDone keeps its
                    // previous value.
                    if (motorCalc.Start())
                    {
                        // On success PLRDY is written as 1 before the dialog appears, and
                        // bCalculationDone is set only after the user closes the modal dialog.
                        this.paraSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsInt = (int)PLRDY_option.ON;
                        OKCancelDialog okCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                                 GeneralRessources.Text.CalculationSuccessful, GeneralRessources.Text.OK, true, "", false, Images.CheckGreen_32x32);
                        // The dialog is parented to the service's MainForm when BService.Instance
                        // implements IRegisterService, and otherwise gets a null owner.
                        okCancelDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        bCalculationDone = true;
                    }

                }
                else if (MOCLC == -1)
                {
                    // A value of -1 is reported as a failed calculation and clears
                    // bCalculationDone, which disables identification on the next activation
                    // check.
                    restart_pocessTimer = false;  // stop timer
                    OKCancelDialog okCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                             GeneralRessources.Text.CalculationNotSuccessful, GeneralRessources.Text.OK, true, "", false, Images.xRed_32x32);
                    okCancelDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                    bCalculationDone = false;
                }
                else //Default
                {
                    // Any value other than 1, 0 or -1, for example 2, takes the same failure path
                    // as -1.
                    restart_pocessTimer = false;  // stop timer
                    OKCancelDialog okCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                             GeneralRessources.Text.CalculationNotSuccessful, GeneralRessources.Text.OK, true, "", false, Images.xRed_32x32);
                    okCancelDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                    bCalculationDone = false;

                }
            }
            catch (Exception ex)
            {
                // The exception is shown to the user, and because restart_pocessTimer is still
                // false, polling stops.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The null check covers a shutdown that happened while this tick's dialog was
                // open.
                if (processTimer != null)
                {
                    if (restart_pocessTimer)
                        processTimer.Start();
                }
            }
        }
        /// <summary>
        /// Startes the motor identification process. 
        /// </summary>
        private void identification_button_Click(object sender, EventArgs e)
        {
            // Read at click time, so changing the torque/power choice later does not affect a
            // running identification.
            bool useTorque;
            useTorque = radioButton1.Checked;
            motorIdentification = new ServoA_Motor_Identification();
            motorIdentification.OperationFinished = false;
            // Only when the start call returns true does polling begin and the in-progress state
            // lock the form; on false nothing changes and the button stays enabled.
            if (motorIdentification.MotorIdentification_Start(device, paraSet,useTorque))
            {
                IdentificationCheckerTimer.Start();
                MotorIdentificationInProgress = true;
            }

        }

        /// <summary>
        /// Checks the results after the end of the motor identification
        /// </summary>
        private void timer_IdentificationChecker_Tick(object sender, System.EventArgs e)
        {
            // Defaults to true, unlike the process timer, so both an unfinished identification and
            // an exception keep polling every second.
            bool restart_Timer = true;
            if (IdentificationCheckerTimer == null)
                return;
            if (!IdentificationCheckerTimer.Stop())
                return;
            try
            {
                // motorIdentification is always set before this controller is first started,
                // because only identification_button_Click starts it.
                if (motorIdentification.OperationFinished)
                {
                    restart_Timer = false; // will be stoped
                    // OperationSuccessful is consulted only after OperationFinished is true.
                    if (motorIdentification.OperationSuccessful)
                    {
                        OKCancelDialog okCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                          GeneralRessources.Text.IdentificationSuccessful, GeneralRessources.Text.OK, true, "", false, Images.CheckGreen_32x32);
                        okCancelDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                    }
                    else
                    {
                        OKCancelDialog okCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                         GeneralRessources.Text.IdentificationNotSuccessful, GeneralRessources.Text.OK, true, "", false, Images.xRed_32x32);
                        okCancelDialog.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                    }
                    // Cleared only after the result dialog is closed; this re-enables the start
                    // and callParaAppli buttons, releases LockClose, and lets the next activation
                    // check re-enable identification.
                    MotorIdentificationInProgress = false;
                }
            }
            catch (Exception ex)
            {
                // Shown to the user; polling continues because restart_Timer is still true.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (IdentificationCheckerTimer != null)
                {
                    if (restart_Timer)
                        IdentificationCheckerTimer.Start();
                }
            }
        }
        /// <summary>
        /// Event handle for changing rated speed setting
        /// </summary>
        private void RadioButtonCheckedChanged_FequencyPolePairs(object obj, System.EventArgs ea)
        {
            // The handler does not depend on which button raised it. It runs for both buttons in
            // panel5, and each time it reads which one is checked.
            RadioButton rd = (RadioButton)obj;

            // Rated-frequency mode makes the MOFN box (subParaFullTextBox12, IdPara 156) editable
            // and locks the MONPP box (subParaFullTextBox11, IdPara 844), whose value is then
            // derived.
            if (ratedFrequency_radioButton.Checked)
            {
                // The two buttons are unchecked against each other explicitly here; unchecking the
                // other button raises CheckedChanged again, and that pass recomputes the same
                // branch.
                this.polePairs_radioButton.Checked = false;
                this.label19.Enabled = true;
                this.subParaFullTextBox12.Enabled = true;

                this.label18.Enabled = false;
                this.subParaFullTextBox11.Enabled = false;
                CalculateFrequency_PolePairs();
            }
            else if (polePairs_radioButton.Checked)
            {
                // Pole-pairs mode swaps the boxes: MONPP becomes editable and MOFN is derived from
                // it.
                this.ratedFrequency_radioButton.Checked = false;
                this.label19.Enabled = false;
                this.subParaFullTextBox12.Enabled = false;

                this.label18.Enabled = true;
                this.subParaFullTextBox11.Enabled = true;
                CalculateFrequency_PolePairs();
            }
        }
        /// <summary>
        /// Calculation of miising parameter
        /// </summary>
        private void CalculateFrequency_PolePairs()
        {
            // Derives the value of whichever box is locked from the device's rated speed MOSNM
            // (IdPara 157, subParaFullTextBox2), and writes it straight to the parameter.
            if (ratedFrequency_radioButton.Checked)
            {
                double iMOFN_Edit = paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;    // rated frequency [Hz]
                double iMOSNM_Edit = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;  // rated speed [1/min]
                // Example: MOFN 50 Hz and MOSNM 3000 1/min give 50 * 60 / 3000 = 1. If MOSNM is 0,
                // double division yields infinity or NaN rather than throwing, and that value is
                // written.
                double iMONPP_Result = iMOFN_Edit * 60.0 / iMOSNM_Edit;     // displayed in entry mask
                paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble = iMONPP_Result;
            }
            else
            {
                double iMOSNM_Edit = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;    // rated speed [1/min] 
                double iMONPP_Edit = paraSet.Parameter((uint)ParameterList.MONPP)[0].DirectAsDouble;    // number of pole pairs
                // Example: MOSNM 1500 1/min and 4 pole pairs give 1500 * 4 / 60 = 100 Hz for MOFN.
                double iMOFN_Result = iMOSNM_Edit * iMONPP_Edit / 60.0;   // displayed in entry mask
                paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble = iMOFN_Result;
            }
        }


        /// <summary>
        /// Event handle for changing rated torque/power setting
        /// </summary>
        private void RadioButtonCheckedChanged_TorquePower(object obj, System.EventArgs ea)
        {
            // Unlike the frequency handler, this one checks the sender, so only the newly checked
            // button's branch runs; the event from the button being unchecked matches neither
            // branch.
            RadioButton rd = (RadioButton)obj;
            // Torque mode: subParaFullTextBox3 (IdPara 852) with label6 is editable, and
            // subParaFullTextBox8 (IdPara 154) with label13 is locked. Power mode reverses both.
            if (rd == radioButton1 && radioButton1.Checked)
            {

                this.radioButton2.Checked = false;
                this.label6.Enabled = true;
                this.subParaFullTextBox3.Enabled = true;
                this.label13.Enabled = false;
                this.subParaFullTextBox8.Enabled = false;
            }
            else if (rd == radioButton2 && radioButton2.Checked)
            {
                this.radioButton1.Checked = false;
                this.label6.Enabled = false;
                this.subParaFullTextBox3.Enabled = false;
                this.label13.Enabled = true;
                this.subParaFullTextBox8.Enabled = true;
            }
        }

        /// <summary>
        /// Checks whether the identification may be started
        /// </summary>
        private void CheckIdentificationButton()
        {
            try
            {
                // BSTAT is read as an integer bit field; only the SwitchedOn (0x02) and Fault
                // (0x08) bits are tested here.
                long ACCOP = paraSet.Parameter((uint)ParameterList.BSTAT)[0].AsInt;
                // Each test masks one bit and compares it with the mask. For example, BSTAT 0x0003
                // has SwitchedOn set and keeps identification disabled, while 0x0001 passes both
                // tests.
                bool active_ModeSwitch = ((ACCOP & ((int)BSTAT_Bit_value.SwitchedOn)) == ((int)BSTAT_Bit_value.SwitchedOn));
                bool active_IDConOpErr = ((ACCOP & ((int)BSTAT_Bit_value.Fault)) == ((int)BSTAT_Bit_value.Fault));

                // All four conditions must hold: not switched on, no fault, no identification
                // running, and a successful calculation. The button is therefore re-disabled on
                // the next tick whenever any of them changes.
                this.identification_button.Enabled = !active_ModeSwitch && !(active_IDConOpErr) && !(this.motorIndentificationInProgress) && bCalculationDone;
            }
            catch (Exception ex)
            {
                // A failed read is only logged as a warning, and the button keeps its last enabled
                // state.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// Checks if button activation is allowed
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Same stop-then-restart pattern as the other timers, but this one always restarts
            // while its controller exists, so the check repeats roughly every 1000 ms for the life
            // of the view.
            if (ActivateAllowedTimer == null)
                return;
            if (!ActivateAllowedTimer.Stop())
                return;
            try
            {
                CheckIdentificationButton(); // reactivation
            }
            catch (Exception ex)
            {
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
        #endregion "Event handler"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the three WinForms timers created in InitializeComponent, so
            // disposing it releases them; the timer controllers are released separately in
            // paraView1_AfterShutDown.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion "DriveControl_SetPoint"
    }
}
