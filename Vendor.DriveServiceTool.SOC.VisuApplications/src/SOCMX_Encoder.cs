/*
 * Shows and edits the encoder channel parameters of one drive axis in a Windows Forms mask. The
 * mask switches between a single-encoder layout, where a channel combo box decides which settings
 * panels appear, and a multi-encoder layout that shows one generic panel. The constructor that
 * takes a group finds the device and binds the parameter view, then init reads the parameter set,
 * picks the mode, seeds the radio buttons from axis parameters, attaches the combo box handlers
 * and creates the timer controllers. A channel change writes the channel index into the
 * channel-set parameter, zeroes the settings of channels that are not in use and places panels
 * relative to panel10. Close detaches the combo box handlers, and the view's shutdown event closes
 * the timer controllers.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.SOC.VisuTools;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.SOCTools;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.GeneralRessources;
    /// <summary>
    /// Encoder mask for DR361
    /// </summary>
    public partial class SOCMX_Encoder : SignedAppli {
        /// <summary>
        /// Built in init from timer_ActivateAllowedChecker; it is the only timer controller that
        /// init starts. The shutdown handler closes it and sets it to null.
        /// </summary>
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Filled by searching backward for an IParaDevice from the group in the group constructor,
        /// or from LinkObject in GetActualDevice; it stays null if the search finds none.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Holds the spot just below panel10, computed by DeterminePanelPosition. The multi layout
        /// places user_panel there, and the channel handler places EtherCat_panel there.
        /// </summary>
        private Point selectedPanelLocation;
        /// <summary>
        /// init builds this controller and the nameplate and two reset controllers from their
        /// designer timers but does not start them; paraView1_AfterShutDown closes and clears each
        /// one.
        /// </summary>
        private ITimerController encoderInitTimer;
        private ITimerController encoderNamePlateTimer;
        private ITimerController tamagawaResetTimer;
        private ITimerController panasonicResetTimer;
        /// <summary>
        /// Both are set to -1 in init before the parameter set is read.
        /// </summary>
        private long motorTypeOld;
        private long motorLinearOld;
        /// <summary>
        /// Both flags are set to true in init at the moment their reset timer controllers are
        /// created.
        /// </summary>
        private bool tamagawaResetButtonEnable;
        private bool panasonicResetButtonEnable;
        private ParaView paraView1;
        private Panel panasonic_panel;
        private Panel tmgw_panel;
        private Panel kalman_panel;
        private CallParaAppli_Button linearCallAppli_button;
        private CallParaAppli_Button ASCallAppli_button;
        private CallParaAppli_Button PSCallAppli_button;
        private RadioButton managed_radioButton;
        private RadioButton controlled_radioButton;
        private RadioButton off_radioButton;
        private RadioButton kalmanLinear_radioButton;
        private RadioButton kalmanRotative_radioButton;
        private Panel EC3Temperature_panel;
        private Panel EC2Temperature_panel;
        private Panel EC1Temperature_panel;
        private Panel channel3Temperature_panel;
        private Panel channel1Temperature_panel;
        private Panel sd_panel;
        private RadioButton sdLinear_radioButton;
        private RadioButton sdRotative_radioButton;
        private Panel EtherCat_panel;
        private CallParaAppli_Button EtherCat3_callParaAppli_Button;
        private CallParaAppli_Button EtherCat2_callParaAppli_Button;
        private CallParaAppli_Button EtherCat1_callParaAppli_Button;
        private Label label60;

        private Panel sincos_channel2_panel;
        private RadioButton linear_channel2_radioButton;
        private RadioButton rotative_channel2_radioButton;
        private Panel ttl_channel2_panel;
        private Panel panel10;
        private Label label35;
        private RadioButton multiEncoder_radioButton;
        private RadioButton singleEncoder_radioButton;
        private Panel motorEncoderSelection_panel;
        private Panel channel4_panel;
        private SubParaComboBoxCallback subParaComboBoxCallback5;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaComboBoxCallback encoderChannel_subParaComboBoxCallback;
        private Panel channel1_panel;
        private SubParaComboBoxCallback subParaComboBoxCallback1;
        private Label label4;
        private Panel panel2;
        private Panel user_panel;
        private Panel hdsl_panel;
        private Panel ssi_panel;
        private RadioButton SSILinear_radioButton;
        private RadioButton SSIRotative_radioButton;
        private Panel endat_panel;
        private RadioButton endatLinear_radioButton;
        private RadioButton endatRotative_radioButton;
        private Panel resolver_panel;
        private Panel sincos_panel;
        private SubParaComboBoxCallback subParaComboBoxCallback4;
        private RadioButton linear_radioButton;
        private RadioButton rotative_radioButton;
        private Panel ttl_panel;
        private Panel none_panel;
        private Timer timer_ActivateAllowedChecker;
        private Timer timer_panasonicResetChecker;
        private Timer timer_tamagawaResetChecker;
        private Timer timer_EncoderInitChecker;
        private Timer timer_EncoderNamePlateChecker;
        private Panel channel2_panel;
        private Panel channel3_panel;
        private Panel biss_panel;
        private RadioButton bissLinear_radioButton;
        private RadioButton bissRotative_radioButton;
        /// <summary>
        /// Created along with the mask. init subscribes this class's SuccessEvent and FailEvent
        /// handlers to its events.
        /// </summary>
        private x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();

        /// <summary>
        /// Constructor
        /// </summary>
        public SOCMX_Encoder() {
            // Only this parameterless constructor sets the identifier and descriptive texts. It
            // builds the controls but does not bind paraView1 or call init, so no parameter set is
            // loaded and no handlers or timers are set up.
            Guid = new Guid(@"8fd8ecc7-eff9-4d46-a695-ea292dba8948");            
            Description = "Encoder mask for DR361.";
            DesignedBy = "Erik Sample";
            DesignedFor = "DR361";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="group"></param>
        public SOCMX_Encoder(IDmObject group)
            : base(group) {
               // Looked up before InitializeComponent; a failed search leaves device null because
               // of the as cast.
               device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            InitializeComponent();
            // The view must be connected to this mask and registered as ParaView before init runs,
            // because init and the helpers it calls read ParaView.ParaSet.
            paraView1.ParentControl = this;
            ParaView = paraView1;
            // The shutdown handler closes the timer controllers that init creates, so it is hooked
            // before init creates them.
            paraView1.AfterShutDown += new IParaViewHandler(this.paraView1_AfterShutDown);
            // Must come after InitializeComponent: init returns at once when
            // subParaComboBoxCallback1 is still null.
            init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="args"></param>
        public SOCMX_Encoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) {
        }

        /// <summary>
        /// Closes the application
        /// </summary>
        public override void Close() {
            // Uses the same null check as init as a sign that the controls exist, so the four
            // handlers are only removed when they could have been attached.
            if (subParaComboBoxCallback1 != null) {
                // Removing a newly built delegate works because delegates compare equal when they
                // share method and target, which drops the handler added in init.
                subParaComboBoxCallback1.SelectedIndexChangedEvent -= new EventHandler(this.SubParaComboBoxCallback1_SelectedIndexChanged);
                encoderChannel_subParaComboBoxCallback.SelectedIndexChangedEvent -= new EventHandler(this.EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged);
                subParaComboBoxCallback4.SelectedIndexChangedEvent -= new EventHandler(this.SubParaComboBoxCallback4_SelectedIndexChanged);
                subParaComboBoxCallback5.SelectedIndexChangedEvent -= new EventHandler(this.SubParaComboBoxCallback5_SelectedIndexChanged);
            }

            // The handlers are detached before the base close so no combo box event can reach this
            // mask while it is shutting down.
            base.Close();
        }

        private void init() {            
            // Repeats the binding done in the constructor, so ParaView is set even though init
            // only depends on the mask's own view.
            paraView1.ParentControl = this;
            ParaView = paraView1;
            if (subParaComboBoxCallback1 == null) {
                // Without designer controls there is nothing to lay out, so no handlers or timers
                // are set up either.
                return;
            }

            //reset all panels
            none_panel.Visible = false;
            // Every type-specific panel, temperature panel and helper button starts hidden; the
            // channel handlers and radio button handlers later show only the ones that match the
            // current parameters.
            ttl_panel.Visible = false;
            sincos_panel.Visible = false;
            sincos_channel2_panel.Visible = false;
            resolver_panel.Visible = false;
            endat_panel.Visible = false;
            ssi_panel.Visible = false;
            hdsl_panel.Visible = false;
            user_panel.Visible = false;
            sd_panel.Visible = false;
            kalman_panel.Visible = false;
            tmgw_panel.Visible = false;
            panasonic_panel.Visible = false;
            biss_panel.Visible = false;
            channel1Temperature_panel.Visible = false;
            channel3Temperature_panel.Visible = false;
            EC1Temperature_panel.Visible = false;
            EC2Temperature_panel.Visible = false;
            EC3Temperature_panel.Visible = false;
            PSCallAppli_button.Visible = false;
            ASCallAppli_button.Visible = false;
            linearCallAppli_button.Visible = false;

            this.motorTypeOld = -1;
            this.motorLinearOld = -1;
            // The parameter set must be bound before the layout and the channel code read from it.
            GetParaSet();
            // The position is computed before the mode is chosen because both layouts place panels
            // at selectedPanelLocation.
            DeterminePanelPosition();
            // When the current parameters fit the single-encoder mask, the channel parameters are
            // normalised for the configured motor type. Otherwise the multi mask is chosen and an
            // information entry is logged.
            if (CheckValidEncoderSelections()) {
                singleEncoder_radioButton.Checked = true;
                InitEncoderChannelComboBox();
            }
            else {
                multiEncoder_radioButton.Checked = true;
                BService.Instance.MessageCollection.AddInformation("multi encoder mask selected", "-", "CM encoder mask");
            }
            // Both radio button groups are seeded from axis parameters after the mode is decided,
            // whichever mode was chosen.
            InitRotativeLinearRadioButtons();
            InitSignalInjectionRadioButtons();
            if (subParaComboBoxCallback1 == null) {
                return;
            }
            int idx = subParaComboBoxCallback1.SelectedIndex;


            // The combo box handlers are attached only after the initial setup, so index changes
            // made during that setup do not run them or write parameters.
            subParaComboBoxCallback1.SelectedIndexChangedEvent += new EventHandler(this.SubParaComboBoxCallback1_SelectedIndexChanged);
            encoderChannel_subParaComboBoxCallback.SelectedIndexChangedEvent += new EventHandler(this.EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged);
            subParaComboBoxCallback4.SelectedIndexChangedEvent += new EventHandler(this.SubParaComboBoxCallback4_SelectedIndexChanged);
            subParaComboBoxCallback5.SelectedIndexChangedEvent += new EventHandler(this.SubParaComboBoxCallback5_SelectedIndexChanged);

            // Each controller wraps one designer timer together with this mask; only the
            // activate-allowed controller is started below.
            encoderInitTimer = BService.Instance.GetTimerController(this.timer_EncoderInitChecker, this);
            tamagawaResetTimer = BService.Instance.GetTimerController(this.timer_tamagawaResetChecker, this);
            this.tamagawaResetButtonEnable = true;
            panasonicResetTimer = BService.Instance.GetTimerController(this.timer_panasonicResetChecker, this);
            this.panasonicResetButtonEnable = true;

            encoderNamePlateTimer = BService.Instance.GetTimerController(this.timer_EncoderNamePlateChecker, this);
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            // Wiring these events last means results from the test-signal functions are only
            // handled once the mask is fully set up.
            this.x2testSignalFunctions.SuccessEvent += new EventHandler(this.SuccessEvent);
            this.x2testSignalFunctions.FailEvent += new EventHandler(this.FailEvent);
        }

        private void paraView1_AfterShutDown(IParaView view) {
            // Each controller is closed once and then set to null, so a second shutdown call skips
            // it.
            if (ActivateAllowedTimer != null) {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (encoderInitTimer != null) {
                encoderInitTimer.Close();
                encoderInitTimer = null;
            }
            if (this.encoderNamePlateTimer != null) {
                this.encoderNamePlateTimer.Close();
                this.encoderNamePlateTimer = null;
            }

            if (this.tamagawaResetTimer != null) {
                this.tamagawaResetTimer.Close();
                this.tamagawaResetTimer = null;
            }
            if (this.panasonicResetTimer != null) {
                this.panasonicResetTimer.Close();
                this.panasonicResetTimer = null;
            }
        }

        private void GetActualDevice() {
            // Refreshes device using LinkObject as the starting point; the result is null when no
            // IParaDevice is found.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet() {
            // The as cast leaves ParaSet null when the backward search finds no IParaSet, and the
            // callers then read parameters from that null set.
            this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;

            return;
        }
        private void InitRotativeLinearRadioButtons() {
            // With no axis, tempInt stays 0, so every pair below falls back to rotative.
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            Int64 tempInt = 0;

            if (axis != null) {
                uint motorTypeParaId = axis.AxisParaID((uint)ParameterList.ENC_CH_Set);
                // Subparameter 2 of the channel-set parameter holds the motor type, the same value
                // InitEncoderChannelComboBox reads as motorMainType.
                long motorType = this.ParaView.ParaSet.Parameter(motorTypeParaId)[2].DirectAsInt;
                uint motor2Type;
                // Only types 0 and 6 have a linear flag here, read from subparameter 1 of the
                // channel 1 or channel 4 settings. Example: type 6 with channel 4 settings[1] = 1
                // gives tempInt 1, so every pair below shows linear. Types 1 to 5 leave tempInt 0
                // and show rotative.
                switch (motorType) {
                    case 0: // Rotative
                        motor2Type = axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                        tempInt = this.ParaView.ParaSet.Parameter(motor2Type)[1].DirectAsInt; // 0=Rotative, 1=Linear
                        break;
                    case 6: // Resolver Switch 2
                        motor2Type = axis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
                        tempInt = this.ParaView.ParaSet.Parameter(motor2Type)[1].DirectAsInt; // 0=Rotative, 1=Linear
                        break;
                }
            }

            // The same flag drives all seven rotative/linear pairs, one for each encoder panel
            // type, so they always agree after this method.
            if (tempInt == 1)
                linear_radioButton.Checked = true;
            else
                linear_radioButton.Checked = false;
            rotative_radioButton.Checked = !linear_radioButton.Checked;
            // Setting Checked in code does not run the Click handler, so it is invoked directly
            // with the rotative button as sender to apply what that handler does for the new
            // state.
            rotative_linear_radioButton_Click(rotative_radioButton, new EventArgs());

            if (tempInt == 1)
                linear_channel2_radioButton.Checked = true;
            else
                linear_channel2_radioButton.Checked = false;
            rotative_channel2_radioButton.Checked = !linear_channel2_radioButton.Checked;
            rotative_linear_channel2_radioButton_Click(rotative_channel2_radioButton, new EventArgs());


            if (tempInt == 1)
                endatLinear_radioButton.Checked = true;
            else
                endatLinear_radioButton.Checked = false;
            endatRotative_radioButton.Checked = !endatLinear_radioButton.Checked;
            endatRotative_Linear_radioButton_Click(endatRotative_radioButton, new EventArgs());

            if (tempInt == 1)
                sdLinear_radioButton.Checked = true;
            else
                sdLinear_radioButton.Checked = false;
            sdRotative_radioButton.Checked = !sdLinear_radioButton.Checked;
            sdRotative_Linear_radioButton_Click(sdRotative_radioButton, new EventArgs());

            if (tempInt == 1)
                kalmanLinear_radioButton.Checked = true;
            else
                kalmanLinear_radioButton.Checked = false;
            kalmanRotative_radioButton.Checked = !kalmanLinear_radioButton.Checked;
            kalmanRotative_Linear_radioButton_Click(kalmanRotative_radioButton, new EventArgs());

            if (tempInt == 1)
                SSILinear_radioButton.Checked = true;
            else
                SSILinear_radioButton.Checked = false;
            SSIRotative_radioButton.Checked = !SSILinear_radioButton.Checked;
            SSIRotative_Linear_radioButton_Click(SSIRotative_radioButton, new EventArgs());
            if (tempInt == 1)
                bissLinear_radioButton.Checked = true;
            else
                bissLinear_radioButton.Checked = false;
            bissRotative_radioButton.Checked = !bissLinear_radioButton.Checked;
            bissRotative_Linear_radioButton_Click(bissRotative_radioButton, new EventArgs());

        }
        private void InitSignalInjectionRadioButtons() {
            // With no axis found, the three signal-injection radio buttons keep their current
            // state.
            IParaAxis axis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (axis != null) {
                //signal injection for encoder diagnostic
                UInt32 diagnosticAllowed = axis.AxisParaID((uint)ParameterList.ENC_CH4_SignalInjection);
                // Subparameter 0 of the channel 4 signal-injection parameter selects the mode.
                // Values other than 0, 1 and 2 fall back to Off through the default case.
                long status = this.ParaView.ParaSet.Parameter(diagnosticAllowed)[0].DirectAsInt; // 0=Off, 1=Controlled, 2=Managed
                switch (status) {
                    case 0: // Off
                        this.off_radioButton.Checked = true;
                        break;
                    case 1: // Controlled
                        this.controlled_radioButton.Checked = true;
                        break;
                    case 2: // Managed
                        this.managed_radioButton.Checked = true;
                        break;
                    default:
                        this.off_radioButton.Checked = true;
                        break;
                }
            }
        }

        private void singelMultiEncoder_CheckedChanged(object sender, EventArgs e) {
            try {
                    // Designer code can raise this event before the radio buttons exist, so a null
                    // button ends the handler early.
                    if (this.singleEncoder_radioButton == null) {
                        return;
                    }

                    // The single layout is applied only when the single button is checked and is
                    // itself the sender. Every other call, including one raised by the multi
                    // button, goes to the multi layout in the else branch.
                    if (this.singleEncoder_radioButton.Checked && sender == this.singleEncoder_radioButton) {
                        // When the parameters do not match the single mask, the user is asked to
                        // confirm. OK switches to the single layout anyway; Cancel checks the
                        // multi button instead.
                        if (!CheckValidEncoderSelections()) {
                            OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.EncoderValidConstellationCheckText, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, true, Images.Achtung_32x32);
                            BService.Instance.MessageCollection.AddInformation("parameter setting doesn't match single encoder mask", Resource1.EncoderValidConstellationCheckText, "CM encoder mask");
                            DialogResult dialogResult = dialog.ShowDialog();
                            // The dialog is disposed as soon as its result has been read, since
                            // ShowDialog does not dispose a modal form.
                            dialog.Dispose();
                            if (dialogResult == DialogResult.OK) {
                                this.motorEncoderSelection_panel.Visible = true;
                                this.label35.Visible = false;
                                this.panel2.BackgroundImage = Resource1.Encoder_E1;
                                // The channel handler is called directly with a null sender to
                                // rebuild the single layout and write the selected channel index;
                                // it never reads its sender.
                                this.EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
                                BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");

                            }
                            else {
                                // Checking the multi button here does not apply the single layout.
                                // The multi layout is left to the CheckedChanged handling of that
                                // button.
                                multiEncoder_radioButton.Checked = true;
                                BService.Instance.MessageCollection.AddInformation("multi encoder mask selected", "-", "CM encoder mask");
                            }
                        }
                        else {
                            this.motorEncoderSelection_panel.Visible = true;
                            this.label35.Visible = false;
                            this.panel2.BackgroundImage = Resource1.Encoder_E1;
                            this.EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
                            BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");
                        }
                    }
                    else {
                        // The multi layout hides channel selection, shows label35 and the
                        // two-encoder background, then shows only user_panel, placed just below
                        // panel10.
                        this.motorEncoderSelection_panel.Visible = false;
                        this.label35.Visible = true;
                        this.panel2.BackgroundImage = Resource1.Encoder_E1_E2;
                        // The position is recomputed before user_panel is moved, in case panel10
                        // has moved or changed size since init.
                        DeterminePanelPosition();
                        this.user_panel.Location = this.selectedPanelLocation;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        this.ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        this.sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        this.endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = true;
                        EtherCat_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        this.biss_panel.Visible = false;
                    }
                }
            
            catch (Exception ex) {
                // Any exception, including one from a parameter set that was not found, is logged
                // as a warning instead of ending the event.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Despite the name, no combo box is touched; the method zeroes subparameter 0 of the
        /// channel settings that the current motor type does not use.
        /// </summary>
        private void InitEncoderChannelComboBox() {
            this.GetParaSet();
            IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (axis != null) {
                uint motorMainTypeParaId = axis.AxisParaID((uint)ParameterList.ENC_CH_Set); // MotorMainType, MotorType
                long motorMainType = this.ParaView.ParaSet.Parameter(motorMainTypeParaId)[2].DirectAsInt; // 0=Rotative, 1=Direct 2=Linear, 3=Torque, 4=Hollow, 5=Spindle, 6=Resolver Switch2
                uint motor2TypeParaId = axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings); // Motor2Type, Motor6Type
                uint motor6TypeParaId = axis.AxisParaID((uint)ParameterList.ENC_CH4_Settings); // Motor2Type, Motor6Type

                // Example: type 3, 4 or 5 zeroes both the channel 1 and channel 4 settings, type 0
                // zeroes only channel 4, type 6 only channel 1, and types 1, 2 or any other value
                // write nothing.
                switch (motorMainType) {
                    case 0: //Rotative
                        setChannelSettingsToValue(motor6TypeParaId, 0, 0);
                        break;
                    case 1: //Direct
                        break;
                    case 2: //Linear
                        break;
                    case 3: //Torque
                        setChannelSettingsToValue(motor2TypeParaId, 0, 0);
                        setChannelSettingsToValue(motor6TypeParaId, 0, 0);
                        break;
                    case 4: //Hollow
                        setChannelSettingsToValue(motor2TypeParaId, 0, 0);
                        setChannelSettingsToValue(motor6TypeParaId, 0, 0);
                        break;
                    case 5: //Spindle
                        setChannelSettingsToValue(motor2TypeParaId, 0, 0);
                        setChannelSettingsToValue(motor6TypeParaId, 0, 0);
                        break;
                    case 6: //Resolver Switch2
                        setChannelSettingsToValue(motor2TypeParaId, 0, 0);
                        break;
                }
            }
        }

        private void setChannelSettingsToValue(uint parameter, uint subParameter, long value) {
            // Reads first and writes only on a difference, so a parameter that already holds the
            // target value is never written again.
            long currentValue = this.ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt;
            if (value != currentValue) {
                this.ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt = value;
            }
        }

        private void setChannelSettingsToValue(uint? parameter, uint subParameter, long value) {
            // Lets callers pass parameter IDs that are null when no axis was found; a null ID
            // makes the call do nothing.
            if (parameter.HasValue) {
                setChannelSettingsToValue(parameter.Value, subParameter, value);
            }
        }

        private void EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(object sender, EventArgs ea) {
            try {
                Point user_session_point;
                // Location returns a copy of the Point struct, so the Offset below changes only
                // new_point and does not move panel10.
                Point new_point = this.panel10.Location;
                // The temperature panels go to the right of panel10. Example: panel10 at (20, 300)
                // with width 400 gives (430, 341).
                new_point.Offset(new Point(this.panel10.Width + 10, 41));
                // In the multi mask, a channel change neither writes parameters nor changes the
                // layout.
                if (multiEncoder_radioButton.Checked) {
                    // we change encoders but we dont reset the parameters for each change point in multi encoder selection
                    return;
                }
                this.GetParaSet();
                IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                int encoder_idx = encoderChannel_subParaComboBoxCallback.SelectedIndex;

                if (axis != null) {
                    uint encChan1_ParaId = axis.AxisParaID((uint)ParameterList.ENC_CH_Set); // ActualEncoderChannel, CurrentEncoderChannel
                    // The selected combo box index is written into subparameters 1 and then 0 of
                    // the channel-set parameter, so both hold the same channel number.
                    setChannelSettingsToValue(encChan1_ParaId, 1, encoder_idx); // index of SelectedEncoderChannel
                    setChannelSettingsToValue(encChan1_ParaId, 0, encoder_idx); // selected parameter, ActualEncoderChannel
                }

                // Both IDs become null when no axis exists, which turns the resets below into
                // no-ops through the nullable overload.
                uint? encoder_chan2_ParaId = axis != null ? axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings) : (uint?)null; // Chanel2 settings
                uint? encoder_chan3_ParaId = axis != null ? axis.AxisParaID((uint)ParameterList.ENC_CH4_Settings) : (uint?)null; // Chanel3 settings

                // Recomputed on each change so the EtherCat cases place their panel below the
                // current bounds of panel10.
                DeterminePanelPosition();

                // Indexes 0, 3, 4, 5 and 6 have their own layouts. Every other index, such as 1 or
                // 2, goes to default, which shows channel 1 without a temperature panel and resets
                // no other channel.
                switch (encoder_idx) {
                    case 0: // none
                        this.channel1_panel.Location = new Point(144, 31);
                        this.channel1_panel.Visible = true;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel4_panel.Visible = false;
                        this.channel1Temperature_panel.Location = new_point;
                        this.channel1Temperature_panel.Visible = true;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Visible = false;
                        this.EC2Temperature_panel.Visible = false;
                        this.EC3Temperature_panel.Visible = false;
                        this.label4.Visible = true;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Visible = false;
                        // Init all settings except channel1
                        setChannelSettingsToValue(encoder_chan3_ParaId, 0, 0);
                        // The combo box is passed as sender on purpose, because the handler casts
                        // its sender to read SelectedIndex and a null sender would throw.
                        this.SubParaComboBoxCallback1_SelectedIndexChanged(this.subParaComboBoxCallback1, new EventArgs());
                        break;
                    // Cases 3, 4 and 5 differ only in which EC temperature panel and which
                    // EtherCat button they show; each hides every channel panel and encoder type
                    // panel and zeroes the channel 1 and channel 4 settings.
                    case 3: // EtherCat Channel 1
                        this.channel1_panel.Visible = false;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel4_panel.Visible = false;
                        this.channel1Temperature_panel.Visible = false;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Location = new_point;
                        this.EC1Temperature_panel.Visible = true;
                        this.EC2Temperature_panel.Visible = false;
                        this.EC3Temperature_panel.Visible = false;
                        this.label4.Visible = false;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Location = this.selectedPanelLocation;

                        this.EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        this.ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        this.sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        this.endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        // Init all settings except channel1
                        user_session_point = this.label60.Location;
                        user_session_point.Y += 30;
                        user_session_point.X += 3;
                        this.EtherCat1_callParaAppli_Button.Location = user_session_point;
                        this.EtherCat1_callParaAppli_Button.Visible = true;
                        this.EtherCat2_callParaAppli_Button.Visible = false;
                        this.EtherCat3_callParaAppli_Button.Visible = false;
                        setChannelSettingsToValue(encoder_chan2_ParaId, 0, 0);
                        setChannelSettingsToValue(encoder_chan3_ParaId, 0, 0);
                        break;
                    case 4: // EtherCat Channel 2
                        this.channel1_panel.Visible = false;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel4_panel.Visible = false;
                        this.channel1Temperature_panel.Visible = false;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Visible = false;
                        this.EC2Temperature_panel.Location = new_point;
                        this.EC2Temperature_panel.Visible = true;
                        this.EC3Temperature_panel.Visible = false;
                        this.label4.Visible = false;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Location = this.selectedPanelLocation;

                        this.EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        this.ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        this.sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        this.endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        // Init all settings except channel1
                        user_session_point = this.label60.Location;
                        user_session_point.Y += 30;
                        user_session_point.X += 3;
                        this.EtherCat2_callParaAppli_Button.Location = user_session_point;
                        this.EtherCat2_callParaAppli_Button.Visible = true;
                        this.EtherCat1_callParaAppli_Button.Visible = false;
                        this.EtherCat3_callParaAppli_Button.Visible = false;
                        setChannelSettingsToValue(encoder_chan2_ParaId, 0, 0);
                        setChannelSettingsToValue(encoder_chan3_ParaId, 0, 0);
                        break;
                    case 5: // EtherCat Channel 3
                        this.channel1_panel.Visible = false;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel4_panel.Visible = false;
                        this.channel1Temperature_panel.Visible = false;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Visible = false;
                        this.EC2Temperature_panel.Visible = false;
                        this.EC3Temperature_panel.Location = new_point;
                        this.EC3Temperature_panel.Visible = true;
                        this.label4.Visible = false;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Location = this.selectedPanelLocation;

                        this.EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        this.ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        this.sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        this.endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        // Init all settings except channel1
                        user_session_point = this.label60.Location;
                        user_session_point.Y += 30;
                        user_session_point.X += 3;
                        this.EtherCat3_callParaAppli_Button.Location = user_session_point;
                        this.EtherCat3_callParaAppli_Button.Visible = true;
                        this.EtherCat2_callParaAppli_Button.Visible = false;
                        this.EtherCat1_callParaAppli_Button.Visible = false;
                        setChannelSettingsToValue(encoder_chan2_ParaId, 0, 0);
                        setChannelSettingsToValue(encoder_chan3_ParaId, 0, 0);
                        break;
                    // Channel 4 takes the place of channel 1 at the same (144, 31) position, and
                    // only the channel 1 settings are zeroed.
                    case 6: // Channel 4, TTL Channel 1
                        this.channel4_panel.Location = new Point(144, 31);
                        this.channel4_panel.Visible = true;
                        this.channel1_panel.Visible = false;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel1Temperature_panel.Visible = false;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Visible = false;
                        this.EC2Temperature_panel.Visible = false;
                        this.EC3Temperature_panel.Visible = false;
                        this.label4.Visible = true;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Visible = false;
                        // Init all settings except channel4
                        setChannelSettingsToValue(encoder_chan2_ParaId, 0, 0);
                        // As in case 0, the channel 4 combo box is passed as sender, so its
                        // handler can read the current subtype index.
                        this.SubParaComboBoxCallback5_SelectedIndexChanged(this.subParaComboBoxCallback5, new EventArgs());
                        break;
                    default:
                        this.channel1_panel.Location = new Point(144, 31);
                        this.channel1_panel.Visible = true;
                        this.channel2_panel.Visible = false;
                        this.channel3_panel.Visible = false;
                        this.channel4_panel.Visible = false;
                        this.channel1Temperature_panel.Visible = false;
                        this.channel3Temperature_panel.Visible = false;
                        this.EC1Temperature_panel.Visible = false;
                        this.EC2Temperature_panel.Visible = false;
                        this.EC3Temperature_panel.Visible = false;
                        this.label4.Visible = true;
                        this.callParaAppli_Button1.Visible = false;
                        this.EtherCat_panel.Visible = false;
                        this.SubParaComboBoxCallback1_SelectedIndexChanged(this.subParaComboBoxCallback1, new EventArgs());
                        break;
                }
                // Re-reads the parameters after the writes above so that every rotative/linear
                // pair matches the stored linear flag.
                this.InitRotativeLinearRadioButtons();
            }
            catch (Exception ex) {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void SubParaComboBoxCallback1_SelectedIndexChanged(object obj, EventArgs ea) {
            // The sender must be the combo box itself; the cast gives null for any other sender,
            // and reading SelectedIndex then throws.
            int idx = (obj as SubParaComboBoxCallback).SelectedIndex;
            this.SetChannel1EncoderCombination(idx);
        }
        private void SubParaComboBoxCallback5_SelectedIndexChanged(object obj, EventArgs ea) {
            // Same contract as the channel 1 handler, but the index goes to the channel 4
            // combination.
            int idx = (obj as SubParaComboBoxCallback).SelectedIndex;
            this.SetChannel4EncoderCombination(idx);
        }


        private void DeterminePanelPosition() {
            // Before InitializeComponent has built panel10, the stored location keeps its last
            // value.
            if (this.panel10 == null) {
                return;
            }
            this.selectedPanelLocation = this.panel10.Location;
            // Works in place because selectedPanelLocation is a field; the same += on a Location
            // property would not compile. Example: panel10 at (20, 300) with height 120 gives (20,
            // 430).
            this.selectedPanelLocation.Y += this.panel10.Size.Height + 10;

        }
    }
}
