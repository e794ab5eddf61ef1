/*
 * Provides an encoder configuration panel that works as a parameter view. It finds the nearest
 * device above its LinkObject and uses that device's last parameter set. A one-second polling
 * timer rereads the encoder type parameter and stacks only the sub-panels that belong to that
 * type. On each tick it also shows the stored encoder offset in degrees and enables the offset
 * buttons only while the drive state allows it. Clicking an offset button starts a
 * ServoA_EncoderOffset run, and a second timer polls until the run reports finished, then shows a
 * result dialog. Both timers stop at the start of each tick and restart in finally, and clearing
 * their controllers on view shutdown ends polling.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Interfaces.HardwareConfig;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlBasics;
namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Lays out its panels at run time from parameter values. It depends on init having set device
    /// and paraSet before any tick or click handler runs.
    /// </summary>
    public class CDFL_Encoder : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Private fields

        /// <summary>
        /// Gap between the subject areas
        /// </summary>
        private int subjectAreaGap = 5;


        #endregion

        #region Visual Studio generated fields

        /// <summary>
        /// Becomes the base class ParaView in init. Its AfterShutDown event is the only place the
        /// two timer controllers are cleared.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Every stacked sub-panel is re-parented into this container before it is positioned, so
        /// all stack coordinates are relative to it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Ticks every 1000 ms through ActivateAllowedTimer and drives the periodic refresh of
        /// layout, offset text and button state.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        /// <summary>
        /// Also 1000 ms, but it is started only by encoderOffset_button_Click and polls for the end
        /// of the offset run.
        /// </summary>
        private System.Windows.Forms.Timer timer_EncoderChecker;
        /// <summary>
        /// Shown only for SC_SI, SC_TT and TT_SI. There it sits below secondRatio_panel and above
        /// the position encoder's own panel.
        /// </summary>
        private System.Windows.Forms.Panel positionEncoder_panel;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// First panel of every stack, placed at originLocation. It is shown for each encoder type
        /// except USER and NONE.
        /// </summary>
        private System.Windows.Forms.Panel motorEncoder_panel;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the text boxes bound to parameters 480 and 481. It is shown only for the mixed
        /// types SC_SI, SC_TT and TT_SI.
        /// </summary>
        private System.Windows.Forms.Panel secondRatio_panel;
        private System.Windows.Forms.Label label16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Holds the text boxes bound to parameters 435 and 436. For every type that shows panels,
        /// it is the last one stacked.
        /// </summary>
        private System.Windows.Forms.Panel firstRatio_panel;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Contains button1, which shares encoderOffset_button_Click, and
        /// hiperfaceEncoderOffset_label, which ConvertEncoderOffset fills each tick.
        /// </summary>
        private System.Windows.Forms.Panel HiperfaceMotor_encoder;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Receives the same formatted ECOFF angle as resolverEncoderOffset_label.
        /// </summary>
        private System.Windows.Forms.Label hiperfaceEncoderOffset_label;
        /// <summary>
        /// CheckDriveReady enables and disables it together with encoderOffset_button. A click
        /// starts the same offset run.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox31;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label55;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label56;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox26;
        private System.Windows.Forms.Label label57;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox27;
        private System.Windows.Forms.Label label58;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox30;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel Hiperface_panel;
        private System.Windows.Forms.Label label54;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label51;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox24;
        private System.Windows.Forms.Label label52;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox25;
        private System.Windows.Forms.Label label53;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox23;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel TTL_panel;
        /// <summary>
        /// Visible only when CFMOT reports a synchronous motor and the last layout set
        /// TTLCommissioningEnable.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox17;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel SC_panel;
        /// <summary>
        /// Visible only when CFMOT reports a synchronous motor and the last layout set
        /// SinCosCommissioningEnable.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label28;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel RS_panel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Shows ECOFF converted to degrees with four decimals. It is refreshed on every
        /// activate-checker tick.
        /// </summary>
        private System.Windows.Forms.Label resolverEncoderOffset_label;
        private System.Windows.Forms.Label label21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        /// <summary>
        /// Starts the offset run. It is usable only while CheckDriveReady finds the drive ready.
        /// </summary>
        private System.Windows.Forms.Button encoderOffset_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel SSI_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Bound to parameter 430, the same id as ParameterList.ECTYP. Its Location is the anchor
        /// that the whole panel stack is placed from.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Both timers are created with this container, so disposing it in Dispose also disposes
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;


        #endregion

        #region Public Enumerations
        /// <summary>
        /// Identifier for the parameter
        /// MP 4.1 Motor data
        /// MP 4.23 Monitoring function
        /// SPA 4.102 (ECFC) Encoder
        /// SPA 4.150 (CFMOT) SEM parameter identification
        /// SPA 4.95  (ECTYP) Encoder selection
        /// SPA 4.96  (ECOFF) Encoder position offset
        /// SPA 4.97  (EAFR)  Numerator of first encoder ratio
        /// SPA 4.98  (EDFR)  Denominator of first encoder ratio
        /// SPA 4.99  (ESP)   Number of revolutions of position encoder
        /// SPA 4.100 (EBMR)  Numerator of encoder ratio motor- to position encoder
        /// SPA 4.101 (EBNR)  Denominator of encoder ratio motor- to position encoder
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// The values are parameter ids passed to paraSet.Parameter. For CFMOT, the first
            /// sub-value equal to 1 marks a synchronous motor.
            /// </summary>
            CFMOT = 153,
            /// <summary>
            /// Same id as the combo box subParaComboBox1. Its value is compared with
            /// EncoderTypeList.
            /// </summary>
            ECTYP = 430,
            /// <summary>
            /// Same id as subParaTextBox11 and subParaTextBox31. ConvertEncoderOffset reads it as a
            /// 16-bit angle.
            /// </summary>
            ECOFF = 434,
            /// <summary>
            /// The state word that CheckDriveReady matches against the ZaltaRenState_options
            /// ordinals.
            /// </summary>
            STAT = 403,
            /// <summary>
            /// Bit field that CheckDriveReady tests with the Statusbits positions 14 and 15.
            /// </summary>
            BSTAT = 410
        }
        /// <summary>
        /// Ordinals run from 0 to 9. DCS_NumOfStates (9) is a count and has no case in
        /// CheckDriveReady, so a status word of 9 leaves the drive not ready.
        /// </summary>
        public enum ZaltaRenState_options
        {
            /// <summary>
            /// The explicit 0 fixes every following member, so DCS_ReadyToSwitchOn is 3 and
            /// DCS_Fault is 8.
            /// </summary>
            DCS_Start = 0,
            DCS_NotReadyToSwitchOn,
            DCS_SwitchOnDisabled,
            DCS_ReadyToSwitchOn,
            DCS_SwitchedOn,
            DCS_OperationEnabled,
            DCS_QuickStop,
            DCS_FaultReactionActive,
            DCS_Fault,
            DCS_NumOfStates
        }
        /// <summary>
        /// Members are bit positions 0 to 15, used as shift counts. For example, Sta_MotorActiv is
        /// 14, giving mask 0x4000, and Sta_BrakeActiv is 15, giving mask 0x8000.
        /// </summary>
        public enum Statusbits
        {
            Sta_ReadyToSwitchOn = 0,
            Sta_SwitchedOn,
            Sta_OperationEnabled,
            Sta_Fault,
            Sta_VoltageEnabled,
            Sta_QuickStop,
            Sta_SwitchOnDisabled,
            Sta_Warning,

            Sta_Off,
            Sta_Remote,
            Sta_TargetReached,
            Sta_InternalLimitActiv,
            Sta_OperationModeSpecific12,
            Sta_OperationModeSpecific13,
            Sta_MotorActiv,
            /// <summary>
            /// Highest bit used. Only Sta_MotorActiv and Sta_BrakeActiv are tested in this class.
            /// </summary>
            Sta_BrakeActiv
        }


        #endregion

        #region Public Enumerations
        /// <summary>
        /// Ordinals 0 to 7 match the integer read from ECTYP, for example SC_SI = 3 and NONE = 7. A
        /// value outside this range matches no switch case.
        /// </summary>
        public enum EncoderTypeList
        {
            USER = 0,
            SC_SC,
            SI_SI,
            SC_SI,
            TT_TT,
            SC_TT,
            TT_SI,
            NONE
        }
        #endregion

        #region Private data fields

        /// <summary>
        /// Null if no IParaDevice is found above LinkObject, because the lookup uses an 'as' cast.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
        /// <summary>
        /// Always the last entry of device.ParaSets. All parameter reads in this class go through
        /// it.
        /// </summary>
        private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. Set to null on view shutdown, which makes the tick
        /// return early and skip the restart.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Wraps timer_EncoderChecker. It is created in init but started only by a click.
        /// </summary>
        private Vendor.DriveServiceTool.IFrame.ITimerController EncoderCheckerTimer;

        /// <summary>
        /// Replaced on each click. The encoder checker tick reads its OperationFinished and
        /// OperationSuccessful flags.
        /// </summary>
        private ServoA_EncoderOffset encoderOffset;

        /// <summary>
        /// Last ECTYP value that was laid out. The panel switch runs only when the new value
        /// differs from it.
        /// </summary>
        private int oldEncoderType;

        /// <summary>
        /// Set by SC_SC, SC_SI and SC_TT and cleared by TT_TT, SC_TT and TT_SI. USER, SI_SI and
        /// NONE leave it as it was.
        /// </summary>
        private bool SinCosCommissioningEnable;
        /// <summary>
        /// Set by TT_TT and TT_SI and cleared by the SinCos types. Like the SinCos flag, it
        /// survives USER, SI_SI and NONE.
        /// </summary>
        private bool TTLCommissioningEnable;
        /// <summary>
        /// Refreshed from CFMOT on every CheckEncoderType call, whether or not the encoder type
        /// changed.
        /// </summary>
        private bool synchronousMotorAvailable;

       


        #endregion

        #region Content

        //-------------- constructor -------------------------------------
        public CDFL_Encoder()
        {
            // This constructor does not call init, so no device, parameter set or timer
            // controllers exist and no polling starts.
            Guid = new Guid ("53ada28d-a82b-4d4c-8e3a-7fd4cd83d761");
            Description = "Encoder selection mask for ZENROVEX.";
            DesignedBy = "John Doe";
            DesignedFor = "ZENROVEX";
            // InitializeComponent assigns Guid, Description, DesignedBy and DesignedFor again, so
            // after this call its values are the ones in effect.
            InitializeComponent();
        }
        /// <summary>
        /// The base constructor runs first, then init wires the view, device and timers.
        /// </summary>
        public CDFL_Encoder (IDmObject group)
            : base (group)
        {
            init();
        }
        /// <summary>
        /// args[0] selects the project child that becomes the group. An empty args array throws
        /// before any setup runs.
        /// </summary>
        public CDFL_Encoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        //-------------- private methods ---------------------------------
        private void init()
        {
            // Must come first, because every later line uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            ParaView = this.paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // device must be set before GetParaSet, which dereferences it.
            GetActualDevice();
            GetParaSet();


            // All sub-panels start hidden, so a type that matches no switch case shows only the
            // selector.
            motorEncoder_panel.Visible = false;
            positionEncoder_panel.Visible = false;
            RS_panel.Visible = false;
            TTL_panel.Visible = false;
            SSI_panel.Visible = false;
            SC_panel.Visible = false;
            Hiperface_panel.Visible = false;
            HiperfaceMotor_encoder.Visible = false;
            firstRatio_panel.Visible = false;
            secondRatio_panel.Visible = false;

            // -1 makes the first CheckEncoderType call run the switch for any ECTYP value other
            // than -1.
            oldEncoderType = -1;

            SinCosCommissioningEnable = false;
            TTLCommissioningEnable = false;
            synchronousMotorAvailable = false;

            // Lays out the panels immediately instead of waiting one full interval for the first
            // tick.
            CheckEncoderType();
            
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // From here, the activate checker refreshes about once per second until the view shuts
            // down.
            ActivateAllowedTimer.Start();

            // Not started here. encoderOffset_button_Click starts it when an offset run begins.
            EncoderCheckerTimer = BService.Instance.GetTimerController(timer_EncoderChecker, this);

        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the reference makes the activate checker's finally block skip the restart,
            // so polling ends after the view shuts down. The encoder checker timer is stopped and
            // cleared the same way.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
            if (this.EncoderCheckerTimer != null)
            {
                this.EncoderCheckerTimer.Stop();
                this.EncoderCheckerTimer = null;
            }
        }
        /// <summary>
        /// Walks backward from LinkObject to the first object of type IParaDevice.
        /// </summary>
        private void GetActualDevice()
        {

            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        /// <summary>
        /// Takes the highest index. A device with no parameter sets gives index -1 and throws.
        /// </summary>
        private void GetParaSet()
        {

            int arrayIdx = (device.ParaSets.Length) - 1;
            paraSet = (device.ParaSets[arrayIdx]);

        }

        /// <summary>
        /// Reads CFMOT and ECTYP and, on a type change, re-parents and stacks the matching panels
        /// into panel1. It then sets the commissioning button visibility. Any exception becomes a
        /// warning, and oldEncoderType keeps its old value so the next tick retries the layout.
        /// </summary>
        private void CheckEncoderType()
        {
            try
            {
                // Guards against being called before InitializeComponent has created the controls.
                if(this.subParaComboBox1 == null)
                {
                    return;
                }
                Point originLocation = subParaComboBox1.Location;
                // The stack starts 42 px below the selector. For example, a selector at (10, 8)
                // puts motorEncoder_panel at (10, 50).
                originLocation.Y += 42;

                if (paraSet.Parameter(((int)ParameterList.CFMOT))[0].AsInt == 1)
                {
                    synchronousMotorAvailable = true;
                }
                else
                {
                    synchronousMotorAvailable = false;
                }

                // Convert.ToInt32 rounds the double to the nearest integer, with halves going to
                // the even value. For example, 3.0 gives 3, which selects the SC_SI case.
                int encType = System.Convert.ToInt32(paraSet.Parameter(((int)ParameterList.ECTYP))[0].DirectAsDouble);

                if (encType != oldEncoderType)   //Only change if there is a change (saves performance)
                {
                    // A value with no case changes no panel, but oldEncoderType is still updated,
                    // so it is not re-evaluated until ECTYP changes.
                    switch(encType)
                    {
                        //User Data In
                        case (int)EncoderTypeList.USER:
                            motorEncoder_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            firstRatio_panel.Visible = false;
                            secondRatio_panel.Visible = false;
                            break;

                        //SC-SC
                        case (int)EncoderTypeList.SC_SC:
                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            SC_panel.Parent = this.panel1;
                            // Each panel goes at the previous panel's Y plus its height plus
                            // subjectAreaGap. For example, a motor panel at Y 50 with height 30
                            // puts SC_panel at Y 85.
                            SC_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;

                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;

                            SinCosCommissioningEnable = true;
                            TTLCommissioningEnable = false;

                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;

                        //SI-SI
                        case (int)EncoderTypeList.SI_SI:
                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            SSI_panel.Parent = this.panel1;
                            SSI_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;

                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;

                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;

                        //SC-SI
                        case (int)EncoderTypeList.SC_SI:
                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            SC_panel.Parent = this.panel1;
                            SC_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;

                            SinCosCommissioningEnable = true;
                            TTLCommissioningEnable = false;

                            secondRatio_panel.Parent = this.panel1;
                            secondRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            secondRatio_panel.Visible = true;

                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            // Hidden here but shown again a few lines below, after
                            // positionEncoder_panel. The later assignment is the one that takes
                            // effect.
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;

                            // Mixed types stack in this order: motor heading, motor encoder panel,
                            // second ratio, position heading, position encoder panel, first ratio.
                            positionEncoder_panel.Parent = this.panel1;
                            positionEncoder_panel.Location = new Point(secondRatio_panel.Location.X, secondRatio_panel.Location.Y + secondRatio_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;

                            SSI_panel.Parent = this.panel1;
                            SSI_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;

                            
                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;
                            break;

                        //TT-TT
                        case (int)EncoderTypeList.TT_TT:

                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            TTL_panel.Parent = this.panel1;
                            TTL_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;

                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;

                            TTLCommissioningEnable = true;
                            SinCosCommissioningEnable = false;

                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            secondRatio_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;

                        //SC-TT
                        case (int)EncoderTypeList.SC_TT:
                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            SC_panel.Parent = this.panel1;
                            SC_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            SC_panel.Visible = true;

                            SinCosCommissioningEnable = true;
                            TTLCommissioningEnable = false;

                            secondRatio_panel.Parent = this.panel1;
                            secondRatio_panel.Location = new Point(SC_panel.Location.X, SC_panel.Location.Y + SC_panel.Size.Height + subjectAreaGap);
                            secondRatio_panel.Visible = true;

                            positionEncoder_panel.Parent = this.panel1;
                            positionEncoder_panel.Location = new Point(secondRatio_panel.Location.X, secondRatio_panel.Location.Y + secondRatio_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;

                            TTL_panel.Parent = this.panel1;
                            TTL_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;


                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;

                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;

                            break;

                        //TT-SI
                        case (int)EncoderTypeList.TT_SI:
                            motorEncoder_panel.Parent = this.panel1;
                            motorEncoder_panel.Location = originLocation;
                            motorEncoder_panel.Visible = true;

                            TTL_panel.Parent = this.panel1;
                            TTL_panel.Location = new Point(motorEncoder_panel.Location.X, motorEncoder_panel.Location.Y + motorEncoder_panel.Size.Height + subjectAreaGap);
                            TTL_panel.Visible = true;

                            TTLCommissioningEnable = true;
                            SinCosCommissioningEnable = false;

                            secondRatio_panel.Parent = this.panel1;
                            secondRatio_panel.Location = new Point(TTL_panel.Location.X, TTL_panel.Location.Y + TTL_panel.Size.Height + subjectAreaGap);
                            secondRatio_panel.Visible = true;

                            RS_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;

                            positionEncoder_panel.Parent = this.panel1;
                            positionEncoder_panel.Location = new Point(secondRatio_panel.Location.X, secondRatio_panel.Location.Y + secondRatio_panel.Size.Height + subjectAreaGap);
                            positionEncoder_panel.Visible = true;

                            SSI_panel.Parent = this.panel1;
                            SSI_panel.Location = new Point(positionEncoder_panel.Location.X, positionEncoder_panel.Location.Y + positionEncoder_panel.Size.Height + subjectAreaGap);
                            SSI_panel.Visible = true;

                            firstRatio_panel.Parent = this.panel1;
                            firstRatio_panel.Location = new Point(SSI_panel.Location.X, SSI_panel.Location.Y + SSI_panel.Size.Height + subjectAreaGap);
                            firstRatio_panel.Visible = true;

                            break;

                        // Unlike USER, this case also hides both heading panels. Both cases leave
                        // only the selector visible.
                        case (int)EncoderTypeList.NONE:
                            RS_panel.Visible = false;
                            TTL_panel.Visible = false;
                            SSI_panel.Visible = false;
                            SC_panel.Visible = false;
                            Hiperface_panel.Visible = false;
                            HiperfaceMotor_encoder.Visible = false;
                            firstRatio_panel.Visible = false;
                            secondRatio_panel.Visible = false;
                            motorEncoder_panel.Visible = false;
                            positionEncoder_panel.Visible = false;
                            break;

                    }
                }


                //Commissioning
                if (synchronousMotorAvailable)
                {
                    // Evaluated on every call, so a CFMOT change shows or hides the buttons even
                    // when the encoder type stays the same.
                    if(SinCosCommissioningEnable)
                    {
                        callParaAppli_Button2.Visible = true;
                    }
                    else
                    {
                        callParaAppli_Button2.Visible = false;
                    }
                    if (TTLCommissioningEnable)
                    {
                        callParaAppli_Button3.Visible = true;
                    }
                    else
                    {
                        callParaAppli_Button3.Visible = false;
                    }
                }
                else
                {
                    callParaAppli_Button2.Visible = false;
                    callParaAppli_Button3.Visible = false;
                }


                oldEncoderType = encType;    //Remember the current encoder setting
            }
            catch (Exception ex)
            {
                // Adds a warning to the message collection instead of rethrowing, so the calling
                // tick still goes on to ConvertEncoderOffset.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Shared by encoderOffset_button and button1. Each click starts a fresh
        /// ServoA_EncoderOffset and drops any previous instance.
        /// </summary>
        private void encoderOffset_button_Click(object sender, EventArgs e)
        {
            encoderOffset = new ServoA_EncoderOffset();

            // Cleared before the start so the polling tick cannot see a finished state before this
            // run sets it.
            encoderOffset.OperationFinished = false;

            encoderOffset.EncoderOffset_Start(device, paraSet);


            EncoderCheckerTimer.Start();   //Start the timer to check if the procedure is finished

        }

        private void ConvertEncoderOffset()
        {
            long encOffset = paraSet.Parameter(((int)ParameterList.ECOFF))[0].DirectAsInt;

            // ECOFF is read as a 16-bit two's-complement value and scaled so that 32767 maps to
            // 180 degrees. Truncating to Int16 turns a raw value above
            // 0x7FFF into a negative number, e.g. 0x4000 (16384) gives about 90.0027 and 0xC000
            // gives -16384, about -90.0055. Higher bits, including the sign bits of a negative
            // value, are ignored.
            double realOffset = (unchecked((short)encOffset) / 32767.0) * 180;

            // "F04" gives four decimals, for example 90.0027. The decimal separator follows the
            // current culture.
            resolverEncoderOffset_label.Text = realOffset.ToString("F04");
            hiperfaceEncoderOffset_label.Text = realOffset.ToString("F04");
        }

        /// <summary>
        /// Reads STAT and BSTAT on each activate tick and enables both offset buttons only in the
        /// states that count as ready. Exceptions are not caught here and reach the tick handler's
        /// ShowException.
        /// </summary>
        private void CheckDriveReady()
        {
            bool DriveReady = false;

            long statusWord = paraSet.Parameter(((int)ParameterList.STAT))[0].DirectAsInt;
            long brakeStatusWord = paraSet.Parameter(((int)ParameterList.BSTAT))[0].DirectAsInt;


            // The status word is compared against the ZaltaRenState_options ordinal values, not
            // against bit positions. A value that matches no case leaves DriveReady false.
            switch((long)statusWord)
            {
                // Status 3 counts as ready without looking at the brake word.
                case (int)ZaltaRenState_options.DCS_ReadyToSwitchOn:
                    DriveReady = true;
                    break;

                case (int)ZaltaRenState_options.DCS_Start:  //Not Defined
                case (int)ZaltaRenState_options.DCS_NotReadyToSwitchOn:
                case (int)ZaltaRenState_options.DCS_SwitchOnDisabled:
                    DriveReady = false;
                    break;

                case (int)ZaltaRenState_options.DCS_SwitchedOn:
                case (int)ZaltaRenState_options.DCS_OperationEnabled:
                case (int)ZaltaRenState_options.DCS_QuickStop:
                    // For example, a brake word of 0x4000 (motor active) or 0x8000 (brake active)
                    // in state 4, 5 or 6 blocks the offset buttons. A brake word of 0x0001 allows
                    // them.
                    if ((brakeStatusWord & (1 << (int)Statusbits.Sta_MotorActiv)) != 0
                        || ((brakeStatusWord & (1 << (int)Statusbits.Sta_BrakeActiv)) != 0))
                    {  
                            DriveReady = false;
                    }
                    else
                    {
                        DriveReady = true;
                    }
                    break;


                case (int)ZaltaRenState_options.DCS_FaultReactionActive:
                case (int)ZaltaRenState_options.DCS_Fault:
                    DriveReady = false;
                    break;

            }
            // Both buttons follow the same result, so the resolver and Hiperface offset runs are
            // allowed under identical conditions.
            if (DriveReady == true)
            {
                encoderOffset_button.Enabled = true;
                button1.Enabled = true;
                
            }
            else
            {
                encoderOffset_button.Enabled = false;
                button1.Enabled = false;
                
            }
        }

        //-------------- Events ------------------------------------------

        private void timer_EncoderChecker_Tick(object sender, EventArgs e)
        {

            // Polling continues until a tick sees OperationFinished. Only that tick clears this
            // flag and skips the restart.
            bool restartTimer = true;
            // Stopping the timer first keeps it from ticking again while the modal dialog below is
            // open. A null controller or a failed Stop ends the tick without restarting.
            if (EncoderCheckerTimer == null || EncoderCheckerTimer.Stop() == false)
            {
                return;
            }
            try
            {
                // One finished run produces exactly one dialog, because the timer is not restarted
                // afterwards.
                if (encoderOffset.OperationFinished == true)
                {
                    restartTimer = false;
                    if (encoderOffset.OperationSuccessful == true)
                    {
                        OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, 
                            GeneralRessources.Text.IdentificationSuccessful, GeneralRessources.Text.OK, true, "", false, Images.CheckGreen_32x32);
                        // Uses the main form as owner when BService implements IRegisterService,
                        // and otherwise opens the dialog without an owner.
                        dlg.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dlg.Dispose();
                    }
                    else
                    {
                        OKCancelDialog dlg = new OKCancelDialog(GeneralRessources.Text.Caption_Note, 
                            GeneralRessources.Text.IdentificationNotSuccessful, GeneralRessources.Text.OK, true, "", false, Images.xRed_32x32);
                        dlg.ShowDialog(BService.Instance is IRegisterService ? (BService.Instance as IRegisterService).MainForm : null);
                        dlg.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here keeps restartTimer true, so polling resumes on the next
                // interval.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The view may have shut down while the dialog was open. A null controller means
                // no restart.
                if (EncoderCheckerTimer != null)
                {
                    if (restartTimer == true)
                    {
                        EncoderCheckerTimer.Start();
                    }
                }
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // As in the encoder checker, stopping first prevents overlapping ticks. A null or
            // failed Stop leaves polling ended.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
            {
                return;
            }
            try
            {
                // Layout runs first, then the offset text, then readiness. An exception from
                // ConvertEncoderOffset skips CheckDriveReady for this tick.
                CheckEncoderType();
                ConvertEncoderOffset();
                CheckDriveReady();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                {
                    // Restarts after every tick, including failing ones, until AfterShutDown
                    // clears the controller.
                    ActivateAllowedTimer.Start();
                }
            }

        }



        /// <summary>
        /// Disposing components also disposes both timers, which were created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDFL_Encoder));
            paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            panel1 = new System.Windows.Forms.Panel();
            positionEncoder_panel = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            motorEncoder_panel = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            secondRatio_panel = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            firstRatio_panel = new System.Windows.Forms.Panel();
            label12 = new System.Windows.Forms.Label();
            subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            HiperfaceMotor_encoder = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            hiperfaceEncoderOffset_label = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            subParaTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label65 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            label56 = new System.Windows.Forms.Label();
            subParaTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label57 = new System.Windows.Forms.Label();
            subParaTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label58 = new System.Windows.Forms.Label();
            subParaTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            Hiperface_panel = new System.Windows.Forms.Panel();
            label54 = new System.Windows.Forms.Label();
            subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            label51 = new System.Windows.Forms.Label();
            subParaTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label52 = new System.Windows.Forms.Label();
            subParaTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label53 = new System.Windows.Forms.Label();
            subParaTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label49 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            TTL_panel = new System.Windows.Forms.Panel();
            callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            subParaTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            SC_panel = new System.Windows.Forms.Panel();
            callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            label28 = new System.Windows.Forms.Label();
            subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            RS_panel = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            resolverEncoderOffset_label = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            encoderOffset_button = new System.Windows.Forms.Button();
            subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label20 = new System.Windows.Forms.Label();
            subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label22 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            SSI_panel = new System.Windows.Forms.Panel();
            callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            label5 = new System.Windows.Forms.Label();
            subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label3 = new System.Windows.Forms.Label();
            subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            label1 = new System.Windows.Forms.Label();
            timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(components);
            timer_EncoderChecker = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            positionEncoder_panel.SuspendLayout();
            motorEncoder_panel.SuspendLayout();
            secondRatio_panel.SuspendLayout();
            firstRatio_panel.SuspendLayout();
            HiperfaceMotor_encoder.SuspendLayout();
            Hiperface_panel.SuspendLayout();
            TTL_panel.SuspendLayout();
            SC_panel.SuspendLayout();
            RS_panel.SuspendLayout();
            SSI_panel.SuspendLayout();
            SuspendLayout();
            // 
            // paraView1
            // 
            paraView1.BackColor = System.Drawing.Color.Red;
            paraView1.LinkObject = null;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(positionEncoder_panel);
            panel1.Controls.Add(motorEncoder_panel);
            panel1.Controls.Add(secondRatio_panel);
            panel1.Controls.Add(firstRatio_panel);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(HiperfaceMotor_encoder);
            panel1.Controls.Add(Hiperface_panel);
            panel1.Controls.Add(TTL_panel);
            panel1.Controls.Add(SC_panel);
            panel1.Controls.Add(RS_panel);
            panel1.Controls.Add(SSI_panel);
            panel1.Controls.Add(subParaComboBox1);
            panel1.Controls.Add(label1);
            panel1.Name = "panel1";
            // 
            // positionEncoder_panel
            // 
            positionEncoder_panel.Controls.Add(label9);
            resources.ApplyResources(positionEncoder_panel, "positionEncoder_panel");
            positionEncoder_panel.Name = "positionEncoder_panel";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // motorEncoder_panel
            // 
            motorEncoder_panel.Controls.Add(label2);
            resources.ApplyResources(motorEncoder_panel, "motorEncoder_panel");
            motorEncoder_panel.Name = "motorEncoder_panel";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // secondRatio_panel
            // 
            secondRatio_panel.Controls.Add(label16);
            secondRatio_panel.Controls.Add(subParaTextBox6);
            secondRatio_panel.Controls.Add(subParaTextBox7);
            secondRatio_panel.Controls.Add(label17);
            secondRatio_panel.Controls.Add(label18);
            secondRatio_panel.Controls.Add(label19);
            resources.ApplyResources(secondRatio_panel, "secondRatio_panel");
            secondRatio_panel.Name = "secondRatio_panel";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // subParaTextBox6
            // 
            subParaTextBox6.F1Enable = true;
            subParaTextBox6.IdPara = "481";
            subParaTextBox6.IdSubPara = "0";
            subParaTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox6, "subParaTextBox6");
            subParaTextBox6.Name = "subParaTextBox6";
            subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox7
            // 
            subParaTextBox7.F1Enable = true;
            subParaTextBox7.IdPara = "480";
            subParaTextBox7.IdSubPara = "0";
            subParaTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox7, "subParaTextBox7");
            subParaTextBox7.Name = "subParaTextBox7";
            subParaTextBox7.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label18
            // 
            label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // firstRatio_panel
            // 
            firstRatio_panel.Controls.Add(label12);
            firstRatio_panel.Controls.Add(subParaTextBox3);
            firstRatio_panel.Controls.Add(subParaTextBox5);
            firstRatio_panel.Controls.Add(label13);
            firstRatio_panel.Controls.Add(label14);
            firstRatio_panel.Controls.Add(label15);
            resources.ApplyResources(firstRatio_panel, "firstRatio_panel");
            firstRatio_panel.Name = "firstRatio_panel";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // subParaTextBox3
            // 
            subParaTextBox3.F1Enable = true;
            subParaTextBox3.IdPara = "436";
            subParaTextBox3.IdSubPara = "0";
            subParaTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox3, "subParaTextBox3");
            subParaTextBox3.Name = "subParaTextBox3";
            subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            subParaTextBox5.F1Enable = true;
            subParaTextBox5.IdPara = "435";
            subParaTextBox5.IdSubPara = "0";
            subParaTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox5, "subParaTextBox5");
            subParaTextBox5.Name = "subParaTextBox5";
            subParaTextBox5.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label14
            // 
            label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // HiperfaceMotor_encoder
            // 
            HiperfaceMotor_encoder.Controls.Add(label10);
            HiperfaceMotor_encoder.Controls.Add(label11);
            HiperfaceMotor_encoder.Controls.Add(hiperfaceEncoderOffset_label);
            HiperfaceMotor_encoder.Controls.Add(button1);
            HiperfaceMotor_encoder.Controls.Add(subParaTextBox31);
            HiperfaceMotor_encoder.Controls.Add(label65);
            HiperfaceMotor_encoder.Controls.Add(label55);
            HiperfaceMotor_encoder.Controls.Add(subParaComboBox8);
            HiperfaceMotor_encoder.Controls.Add(label56);
            HiperfaceMotor_encoder.Controls.Add(subParaTextBox26);
            HiperfaceMotor_encoder.Controls.Add(label57);
            HiperfaceMotor_encoder.Controls.Add(subParaTextBox27);
            HiperfaceMotor_encoder.Controls.Add(label58);
            HiperfaceMotor_encoder.Controls.Add(subParaTextBox30);
            HiperfaceMotor_encoder.Controls.Add(label63);
            HiperfaceMotor_encoder.Controls.Add(label64);
            resources.ApplyResources(HiperfaceMotor_encoder, "HiperfaceMotor_encoder");
            HiperfaceMotor_encoder.Name = "HiperfaceMotor_encoder";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // hiperfaceEncoderOffset_label
            // 
            resources.ApplyResources(hiperfaceEncoderOffset_label, "hiperfaceEncoderOffset_label");
            hiperfaceEncoderOffset_label.Name = "hiperfaceEncoderOffset_label";
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(encoderOffset_button_Click);
            // 
            // subParaTextBox31
            // 
            subParaTextBox31.F1Enable = true;
            subParaTextBox31.IdPara = "434";
            subParaTextBox31.IdSubPara = "0";
            subParaTextBox31.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox31, "subParaTextBox31");
            subParaTextBox31.Name = "subParaTextBox31";
            subParaTextBox31.ToolTipEnable = true;
            // 
            // label65
            // 
            resources.ApplyResources(label65, "label65");
            label65.Name = "label65";
            // 
            // label55
            // 
            resources.ApplyResources(label55, "label55");
            label55.Name = "label55";
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(subParaComboBox8, "subParaComboBox8");
            // 
            // subParaComboBox8.ComboBox
            // 
            subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            subParaComboBox8.ComboBox.FormattingEnabled = true;
            subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            subParaComboBox8.ComboBox.Name = "comboBox1";
            subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            subParaComboBox8.F1Enable = true;
            subParaComboBox8.IdPara = "686";
            subParaComboBox8.IdSubPara = "0";
            subParaComboBox8.IsAutoTestModeActive = false;
            subParaComboBox8.Name = "subParaComboBox8";
            subParaComboBox8.ToolTipEnable = true;
            // 
            // label56
            // 
            resources.ApplyResources(label56, "label56");
            label56.Name = "label56";
            // 
            // subParaTextBox26
            // 
            subParaTextBox26.F1Enable = true;
            subParaTextBox26.IdPara = "447";
            subParaTextBox26.IdSubPara = "0";
            subParaTextBox26.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox26, "subParaTextBox26");
            subParaTextBox26.Name = "subParaTextBox26";
            subParaTextBox26.ToolTipEnable = true;
            // 
            // label57
            // 
            resources.ApplyResources(label57, "label57");
            label57.Name = "label57";
            // 
            // subParaTextBox27
            // 
            subParaTextBox27.F1Enable = true;
            subParaTextBox27.IdPara = "448";
            subParaTextBox27.IdSubPara = "0";
            subParaTextBox27.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox27, "subParaTextBox27");
            subParaTextBox27.Name = "subParaTextBox27";
            subParaTextBox27.ToolTipEnable = true;
            // 
            // label58
            // 
            resources.ApplyResources(label58, "label58");
            label58.Name = "label58";
            // 
            // subParaTextBox30
            // 
            subParaTextBox30.F1Enable = true;
            subParaTextBox30.IdPara = "432";
            subParaTextBox30.IdSubPara = "0";
            subParaTextBox30.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox30, "subParaTextBox30");
            subParaTextBox30.Name = "subParaTextBox30";
            subParaTextBox30.ToolTipEnable = true;
            // 
            // label63
            // 
            resources.ApplyResources(label63, "label63");
            label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(label64, "label64");
            label64.Name = "label64";
            // 
            // Hiperface_panel
            // 
            Hiperface_panel.Controls.Add(label54);
            Hiperface_panel.Controls.Add(subParaComboBox7);
            Hiperface_panel.Controls.Add(label51);
            Hiperface_panel.Controls.Add(subParaTextBox24);
            Hiperface_panel.Controls.Add(label52);
            Hiperface_panel.Controls.Add(subParaTextBox25);
            Hiperface_panel.Controls.Add(label53);
            Hiperface_panel.Controls.Add(subParaTextBox23);
            Hiperface_panel.Controls.Add(label49);
            Hiperface_panel.Controls.Add(label50);
            resources.ApplyResources(Hiperface_panel, "Hiperface_panel");
            Hiperface_panel.Name = "Hiperface_panel";
            // 
            // label54
            // 
            resources.ApplyResources(label54, "label54");
            label54.Name = "label54";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(subParaComboBox7, "subParaComboBox7");
            // 
            // subParaComboBox7.ComboBox
            // 
            subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            subParaComboBox7.ComboBox.FormattingEnabled = true;
            subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            subParaComboBox7.ComboBox.Name = "comboBox1";
            subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            subParaComboBox7.F1Enable = true;
            subParaComboBox7.IdPara = "686";
            subParaComboBox7.IdSubPara = "0";
            subParaComboBox7.IsAutoTestModeActive = false;
            subParaComboBox7.Name = "subParaComboBox7";
            subParaComboBox7.ToolTipEnable = true;
            // 
            // label51
            // 
            resources.ApplyResources(label51, "label51");
            label51.Name = "label51";
            // 
            // subParaTextBox24
            // 
            subParaTextBox24.F1Enable = true;
            subParaTextBox24.IdPara = "447";
            subParaTextBox24.IdSubPara = "0";
            subParaTextBox24.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox24, "subParaTextBox24");
            subParaTextBox24.Name = "subParaTextBox24";
            subParaTextBox24.ToolTipEnable = true;
            // 
            // label52
            // 
            resources.ApplyResources(label52, "label52");
            label52.Name = "label52";
            // 
            // subParaTextBox25
            // 
            subParaTextBox25.F1Enable = true;
            subParaTextBox25.IdPara = "448";
            subParaTextBox25.IdSubPara = "0";
            subParaTextBox25.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox25, "subParaTextBox25");
            subParaTextBox25.Name = "subParaTextBox25";
            subParaTextBox25.ToolTipEnable = true;
            // 
            // label53
            // 
            resources.ApplyResources(label53, "label53");
            label53.Name = "label53";
            // 
            // subParaTextBox23
            // 
            subParaTextBox23.F1Enable = true;
            subParaTextBox23.IdPara = "432";
            subParaTextBox23.IdSubPara = "0";
            subParaTextBox23.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox23, "subParaTextBox23");
            subParaTextBox23.Name = "subParaTextBox23";
            subParaTextBox23.ToolTipEnable = true;
            // 
            // label49
            // 
            resources.ApplyResources(label49, "label49");
            label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(label50, "label50");
            label50.Name = "label50";
            // 
            // TTL_panel
            // 
            TTL_panel.Controls.Add(subParaTextBox17);
            TTL_panel.Controls.Add(callParaAppli_Button3);
            TTL_panel.Controls.Add(label38);
            TTL_panel.Controls.Add(label39);
            resources.ApplyResources(TTL_panel, "TTL_panel");
            TTL_panel.Name = "TTL_panel";
            // 
            // callParaAppli_Button3
            // 
            callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(callParaAppli_Button3, "callParaAppli_Button3");
            callParaAppli_Button3.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // subParaTextBox17
            // 
            subParaTextBox17.BackColor = System.Drawing.SystemColors.Window;
            subParaTextBox17.F1Enable = true;
            subParaTextBox17.IdPara = "432";
            subParaTextBox17.IdSubPara = "0";
            subParaTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox17, "subParaTextBox17");
            subParaTextBox17.Name = "subParaTextBox17";
            subParaTextBox17.ToolTipEnable = true;
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(label39, "label39");
            label39.Name = "label39";
            // 
            // SC_panel
            // 
            SC_panel.Controls.Add(callParaAppli_Button2);
            SC_panel.Controls.Add(label28);
            SC_panel.Controls.Add(subParaComboBox6);
            SC_panel.Controls.Add(subParaTextBox14);
            SC_panel.Controls.Add(label30);
            SC_panel.Controls.Add(label31);
            resources.ApplyResources(SC_panel, "SC_panel");
            SC_panel.Name = "SC_panel";
            // 
            // callParaAppli_Button2
            // 
            callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(callParaAppli_Button2, "callParaAppli_Button2");
            callParaAppli_Button2.Guid = "40d36b5e-cafa-4b74-ad93-2cf48b09ac54";
            callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(subParaComboBox6, "subParaComboBox6");
            // 
            // subParaComboBox6.ComboBox
            // 
            subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            subParaComboBox6.ComboBox.FormattingEnabled = true;
            subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            subParaComboBox6.ComboBox.Name = "comboBox1";
            subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            subParaComboBox6.F1Enable = true;
            subParaComboBox6.IdPara = "685";
            subParaComboBox6.IdSubPara = "0";
            subParaComboBox6.IsAutoTestModeActive = false;
            subParaComboBox6.Name = "subParaComboBox6";
            subParaComboBox6.ToolTipEnable = true;
            // 
            // subParaTextBox14
            // 
            subParaTextBox14.F1Enable = true;
            subParaTextBox14.IdPara = "432";
            subParaTextBox14.IdSubPara = "0";
            subParaTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox14, "subParaTextBox14");
            subParaTextBox14.Name = "subParaTextBox14";
            subParaTextBox14.ToolTipEnable = true;
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // RS_panel
            // 
            RS_panel.Controls.Add(label8);
            RS_panel.Controls.Add(label7);
            RS_panel.Controls.Add(resolverEncoderOffset_label);
            RS_panel.Controls.Add(label21);
            RS_panel.Controls.Add(subParaComboBox5);
            RS_panel.Controls.Add(encoderOffset_button);
            RS_panel.Controls.Add(subParaTextBox11);
            RS_panel.Controls.Add(label20);
            RS_panel.Controls.Add(subParaTextBox10);
            RS_panel.Controls.Add(label22);
            RS_panel.Controls.Add(label23);
            resources.ApplyResources(RS_panel, "RS_panel");
            RS_panel.Name = "RS_panel";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // resolverEncoderOffset_label
            // 
            resources.ApplyResources(resolverEncoderOffset_label, "resolverEncoderOffset_label");
            resolverEncoderOffset_label.Name = "resolverEncoderOffset_label";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(subParaComboBox5, "subParaComboBox5");
            // 
            // subParaComboBox5.ComboBox
            // 
            subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            subParaComboBox5.ComboBox.FormattingEnabled = true;
            subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            subParaComboBox5.ComboBox.Name = "comboBox1";
            subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            subParaComboBox5.F1Enable = true;
            subParaComboBox5.IdPara = "685";
            subParaComboBox5.IdSubPara = "0";
            subParaComboBox5.IsAutoTestModeActive = false;
            subParaComboBox5.Name = "subParaComboBox5";
            subParaComboBox5.ToolTipEnable = true;
            // 
            // encoderOffset_button
            // 
            encoderOffset_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(encoderOffset_button, "encoderOffset_button");
            encoderOffset_button.Name = "encoderOffset_button";
            encoderOffset_button.UseVisualStyleBackColor = false;
            encoderOffset_button.Click += new System.EventHandler(encoderOffset_button_Click);
            // 
            // subParaTextBox11
            // 
            subParaTextBox11.F1Enable = true;
            subParaTextBox11.IdPara = "434";
            subParaTextBox11.IdSubPara = "0";
            subParaTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox11, "subParaTextBox11");
            subParaTextBox11.Name = "subParaTextBox11";
            subParaTextBox11.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // subParaTextBox10
            // 
            subParaTextBox10.F1Enable = true;
            subParaTextBox10.IdPara = "433";
            subParaTextBox10.IdSubPara = "0";
            subParaTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox10, "subParaTextBox10");
            subParaTextBox10.Name = "subParaTextBox10";
            subParaTextBox10.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // SSI_panel
            // 
            SSI_panel.Controls.Add(callParaAppli_Button1);
            SSI_panel.Controls.Add(label5);
            SSI_panel.Controls.Add(subParaTextBox4);
            SSI_panel.Controls.Add(label3);
            SSI_panel.Controls.Add(subParaTextBox2);
            SSI_panel.Controls.Add(label4);
            SSI_panel.Controls.Add(label6);
            resources.ApplyResources(SSI_panel, "SSI_panel");
            SSI_panel.Name = "SSI_panel";
            // 
            // callParaAppli_Button1
            // 
            callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(callParaAppli_Button1, "callParaAppli_Button1");
            callParaAppli_Button1.Guid = "539f538a-475f-4197-bbdd-33ed5aed0825";
            callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // subParaTextBox4
            // 
            subParaTextBox4.F1Enable = true;
            subParaTextBox4.IdPara = "447";
            subParaTextBox4.IdSubPara = "0";
            subParaTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox4, "subParaTextBox4");
            subParaTextBox4.Name = "subParaTextBox4";
            subParaTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // subParaTextBox2
            // 
            subParaTextBox2.F1Enable = true;
            subParaTextBox2.IdPara = "448";
            subParaTextBox2.IdSubPara = "0";
            subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(subParaTextBox2, "subParaTextBox2");
            subParaTextBox2.Name = "subParaTextBox2";
            subParaTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(subParaComboBox1, "subParaComboBox1");
            // 
            // subParaComboBox1.ComboBox
            // 
            subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            subParaComboBox1.ComboBox.FormattingEnabled = true;
            subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            subParaComboBox1.ComboBox.Name = "comboBox1";
            subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            subParaComboBox1.F1Enable = true;
            subParaComboBox1.IdPara = "430";
            subParaComboBox1.IdSubPara = "0";
            subParaComboBox1.IsAutoTestModeActive = false;
            subParaComboBox1.Name = "subParaComboBox1";
            subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += new System.EventHandler(timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderChecker
            // 
            timer_EncoderChecker.Interval = 1000;
            timer_EncoderChecker.Tick += new System.EventHandler(timer_EncoderChecker_Tick);
            // 
            // CDFL_Encoder
            // 
            Controls.Add(panel1);
            Controls.Add(paraView1);
            Description = "Encoder mask for MELVAVIO light.";
            DesignedBy = "John Doe";
            DesignedFor = "MELVAVIO light";
            Guid = new System.Guid("fa7b7e31-6339-47fc-a01c-a6a51d6cb53d");
            Name = "CDFL_Encoder";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(paraView1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            positionEncoder_panel.ResumeLayout(false);
            motorEncoder_panel.ResumeLayout(false);
            secondRatio_panel.ResumeLayout(false);
            firstRatio_panel.ResumeLayout(false);
            HiperfaceMotor_encoder.ResumeLayout(false);
            HiperfaceMotor_encoder.PerformLayout();
            Hiperface_panel.ResumeLayout(false);
            Hiperface_panel.PerformLayout();
            TTL_panel.ResumeLayout(false);
            SC_panel.ResumeLayout(false);
            SC_panel.PerformLayout();
            RS_panel.ResumeLayout(false);
            RS_panel.PerformLayout();
            SSI_panel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        #endregion
    }
}
