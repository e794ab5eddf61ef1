/*
 * Drives a parameter form where the user picks and configures the encoders of one drive axis,
 * reading and writing encoder-channel parameters of the axis's parameter set. The constructor that
 * takes a data-model object finds the device, binds paraView1 as the form's ParaView and calls
 * init. init hides every encoder-type panel, loads the parameter set, and chooses the single or
 * multi encoder mask from CheckValidEncoderSelections. It then sets the rotative/linear and
 * signal-injection radio buttons from parameter values, and only afterwards subscribes the
 * combo-box handlers and creates the timers. Choosing a channel writes the index into the
 * channel-set parameter, zeroes the settings of the other channels and shows the matching panels.
 * Close removes the combo-box handlers, and the view's AfterShutDown handler closes the timers.
 */
using System;
using System.Windows.Forms;

using DSTGR = Vendor.DriveServiceTool.GeneralRessources;
using DSTPC = Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOC.IDriveTools;
using Vendor.DriveServiceTool.SOC.VisuTools;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    // Inside the namespace: the global namespace holds a namespace ALVERO, which a top-level alias may not hide.
    using ALVERO = Vendor.DriveServiceTool;
    /// <summary>
    /// Encoder selection mask.
    /// </summary>
    public partial class x2EncoderBasic : ALVERO.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Helper whose SuccessEvent and FailEvent are subscribed at the end of init; it is created
        /// with the form, whichever constructor runs.
        /// </summary>
        private x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();

        //Konstruktor per Einsprungconstructor
        public x2EncoderBasic() //für Interface und Fehlersuche
        {
            //
            // Eindeutige Objekt ID für die Applikation
            //
            Guid = new Guid("4ee7b240-9ebf-48f5-b0a1-c341357055bf");

            //
            // Zusätzliche Beschreibung, wird z.B in ToolTip angezeigt
            //
            Description = @"Encoder selection mask.";

            //
            // Projektierung Dokumentation gemäß Dokumentenstandard SW-MP2
            //
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne CM";

            // This constructor only builds the controls: it never sets ParaView, never calls init,
            // subscribes no handlers and creates no timers.
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor; group is the data-model node the form is opened for, and every
        /// later parameter lookup walks backward from the form's LinkObject.
        /// </summary>
        public x2EncoderBasic(ALVERO.Interfaces.IDmObject group)
            : base(group)
        {
            // The device is the nearest IParaDevice found walking backward from group; the as-cast
            // leaves it null when there is none.
            device = group.SearchBackward(typeof(ALVERO.Interfaces.IParaDevice)) as ALVERO.Interfaces.IParaDevice;
            // The controls must exist before paraView1 is wired and before init touches any panel.
            InitializeComponent();

            // ParaView must refer to paraView1 before GetParaSet assigns ParaView.ParaSet.
            paraView1.ParentControl = this;
            ParaView = paraView1;

            // The shutdown handler is the only place the timers created by init are closed.
            paraView1.AfterShutDown += new ALVERO.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // init does all further setup, including reading parameters, so it runs last.
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project; an empty args array throws
        /// IndexOutOfRangeException, and a project that is not an IDmObject makes ChildAt throw
        /// NullReferenceException.
        /// </summary>
        public x2EncoderBasic(string[] args)
            : this((Abstracts.BService.Instance.Project as ALVERO.Interfaces.IDmObject).ChildAt(args[0]))
        { }

        /// <summary>
        /// Undoes the six subscriptions made in init; only subParaComboBoxCallback1 is tested,
        /// because init subscribes all six together once that control exists.
        /// </summary>
        public override void Close()
        {
            if (subParaComboBoxCallback1 != null)
            {
                // A new EventHandler for the same instance method compares equal to the one added
                // in init, so the removal matches it.
                subParaComboBoxCallback1.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback1_SelectedIndexChanged);
                subParaComboBoxCallback2.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback2_SelectedIndexChanged);
                subParaComboBoxCallback3.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback3_SelectedIndexChanged);
                encoderChannel_subParaComboBoxCallback.SelectedIndexChangedEvent -= new EventHandler(EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged);
                subParaComboBoxCallback4.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback4_SelectedIndexChanged);
                subParaComboBoxCallback5.SelectedIndexChangedEvent -= new EventHandler(SubParaComboBoxCallback5_SelectedIndexChanged);
            }

            // The base class close runs only after the handlers are detached, so no combo-box
            // event reaches this form during base cleanup.
            base.Close();
        }

        /// <summary>
        /// Sets the form's starting state from the parameter set, then wires events and timers; the
        /// order matters because handlers subscribed at the end do not see the initial writes made
        /// above them.
        /// </summary>
        private void init()
        {
            paraView1.ParentControl = this;
            ParaView = paraView1;

            // Without the combo box there is nothing to set up: no panel is hidden, no parameter
            // is read, no handler is wired and no timer is created.
            if (subParaComboBoxCallback1 == null)
            {
                return;
            }

            // Every encoder-type panel starts hidden; the channel and mask handlers later show
            // only the ones that apply.
            none_panel.Visible = false;
            ttl_panel.Visible = false;
            sincos_panel.Visible = false;
            sincos_channel2_panel.Visible = false;
            resolver_panel.Visible = false;
            resolverChannel2_panel.Visible = false;
            endat_panel.Visible = false;
            ssi_panel.Visible = false;
            hdsl_panel.Visible = false;
            user_panel.Visible = false;
            sd_panel.Visible = false;
            kalman_panel.Visible = false;
            tmgw_panel.Visible = false;
            panasonic_panel.Visible = false;
            biss_panel.Visible = false;

            // The temperature panels start hidden as well; the channel handler shows at most one
            // of them, placed next to panel10.
            channel1Temperature_panel.Visible = false;
            channel3Temperature_panel.Visible = false;
            EC1Temperature_panel.Visible = false;
            EC2Temperature_panel.Visible = false;
            EC3Temperature_panel.Visible = false;

            PSCallAppli_button.Visible = false;
            ASCallAppli_button.Visible = false;
            linearCallAppli_button.Visible = false;


            // Both fields are reset to -1 before the parameter set is loaded.
            motorTypeOld = -1;
            motorLinearOld = -1;

            // All later parameter reads go through ParaView.ParaSet, so it must be loaded first.
            GetParaSet();

            // Computes selectedPanelLocation, which the multi-mask branch and the EtherCAT cases
            // use to place user_panel and EtherCat_panel.
            DeterminePanelPosition();

            // The single mask is used only when the current parameters match it; otherwise the
            // form opens in the multi mask and logs that choice.
            if (CheckValidEncoderSelections())
            {
                // Now set the radio button
                singleEncoder_radioButton.Checked = true;

                // Only in single mode are the settings of the channels other than the active one
                // cleared.
                InitEncoderChannelComboBox();
            }
            else
            {
                multiEncoder_radioButton.Checked = true;
                ALVERO.Abstracts.BService.Instance.MessageCollection.AddInformation("multi encoder mask selected", "-", "CM encoder mask");
            }

            // Sets the rotative/linear radio buttons of every encoder-type panel from the active
            // channel's settings.
            InitRotativeLinearRadioButtons();

            // Sets the off/controlled/managed buttons from the channel 4 signal-injection
            // parameter.
            InitSignalInjectionRadioButtons();

            if (subParaComboBoxCallback1 == null)
            {
                return;
            }

            int index = subParaComboBoxCallback1.SelectedIndex;

            // Subscribing here, after the radio buttons and parameters above are set, keeps those
            // initial changes from reaching these handlers.
            subParaComboBoxCallback1.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback1_SelectedIndexChanged);
            subParaComboBoxCallback2.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback2_SelectedIndexChanged);
            subParaComboBoxCallback3.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback3_SelectedIndexChanged);
            encoderChannel_subParaComboBoxCallback.SelectedIndexChangedEvent += new EventHandler(EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged);
            subParaComboBoxCallback4.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback4_SelectedIndexChanged);
            subParaComboBoxCallback5.SelectedIndexChangedEvent += new EventHandler(SubParaComboBoxCallback5_SelectedIndexChanged);

            // create timer
            encoderInitTimer = ALVERO.Abstracts.BService.Instance.GetTimerController(timer_EncoderInitChecker, this);
            // Each timer is obtained from the service's timer controller for this form; the
            // tamagawa and panasonic reset-button flags start enabled.
            tamagawaResetTimer = ALVERO.Abstracts.BService.Instance.GetTimerController(timer_tamagawaResetChecker, this);
            tamagawaResetButtonEnable = true;
            panasonicResetTimer = ALVERO.Abstracts.BService.Instance.GetTimerController(timer_panasonicResetChecker, this);
            panasonicResetButtonEnable = true;
            encoderNamePlateTimer = ALVERO.Abstracts.BService.Instance.GetTimerController(timer_EncoderNamePlateChecker, this);
            ActivateAllowedTimer = ALVERO.Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            // Of the five timers, only this one is started here.
            ActivateAllowedTimer.Start();
            // These subscriptions are not removed in Close or in the shutdown handler.
            x2testSignalFunctions.SuccessEvent += new EventHandler(SuccessEvent);
            x2testSignalFunctions.FailEvent += new EventHandler(FailEvent);
        }

        /// <summary>
        /// Closes each timer that exists and nulls its field, so a second shutdown call does
        /// nothing and a timer that was never created is skipped.
        /// </summary>
        private void paraView1_AfterShutDown(ALVERO.IFrame.IParaView view)
        {
            // close timers
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
            if (encoderInitTimer != null)
            {
                encoderInitTimer.Close();
                encoderInitTimer = null;
            }
            if (encoderNamePlateTimer != null)
            {
                encoderNamePlateTimer.Close();
                encoderNamePlateTimer = null;
            }
            if (tamagawaResetTimer != null)
            {
                tamagawaResetTimer.Close();
                tamagawaResetTimer = null;
            }
            if (panasonicResetTimer != null)
            {
                panasonicResetTimer.Close();
                panasonicResetTimer = null;
            }

        }

        /// <summary>
        /// Same backward lookup as in the group constructor, but starting from LinkObject.
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaDevice)) as ALVERO.Interfaces.IParaDevice;
        }

        /// <summary>
        /// Loads the nearest IParaSet above LinkObject into the view; if none is found ParaSet
        /// becomes null and every later Parameter call would throw.
        /// </summary>
        private void GetParaSet()
        {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaSet)) as ALVERO.Interfaces.IParaSet;
        }

        /// <summary>
        /// Decides rotative versus linear for all encoder panels from one value: subindex 1 of the
        /// active channel's settings, where 1 means linear.
        /// </summary>
        private void InitRotativeLinearRadioButtons()
        {

            ALVERO.Interfaces.IParaAxis parentAxis = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaAxis)) as ALVERO.Interfaces.IParaAxis;
            long intanceNumber = 0;
            if (parentAxis != null)
            {
                // Subindex 2 of the channel-set array tells which channel is active; types 0, 1, 2
                // and 6 map to channels 1, 2, 3 and 4.
                uint ParaEncChannelArrayID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);//EncoderChannelArray
                long instanceType = ParaView.ParaSet.Parameter(ParaEncChannelArrayID)[2].DirectAsInt;
                uint ParaChannelProcColID = 0;
                // Example: type 1 reads ENC_CH2_Settings[1]; a value of 1 selects linear. Types 3,
                // 4 and 5, any other type, and a missing axis leave the number at 0, so every
                // panel shows rotative.
                switch (instanceType)
                {
                    case 0:
                        ParaChannelProcColID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);//Encoder channel 1 proc data collection ID
                        intanceNumber = ParaView.ParaSet.Parameter(ParaChannelProcColID)[1].DirectAsInt;
                        break;
                    case 1:
                        ParaChannelProcColID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH2_Settings);////Encoder channel 2 proc data collection ID
                        intanceNumber = ParaView.ParaSet.Parameter(ParaChannelProcColID)[1].DirectAsInt;
                        break;
                    case 2:
                        ParaChannelProcColID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH3_Settings);////Encoder channel 3 proc data collection ID
                        intanceNumber = ParaView.ParaSet.Parameter(ParaChannelProcColID)[1].DirectAsInt;
                        break;
                    case 6:
                        ParaChannelProcColID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);// Encoder channel 4 proc data collection ID
                        intanceNumber = ParaView.ParaSet.Parameter(ParaChannelProcColID)[1].DirectAsInt;
                        break;
                    default:
                        break;
                }
            }

            // The same result is applied to the seven rotative/linear pairs, and each pair's
            // handler is called directly with the rotative button as sender so its panel follows
            // the new Checked values.
            linear_radioButton.Checked = (intanceNumber == 1);
            rotative_radioButton.Checked = !linear_radioButton.Checked;
            rotative_linear_radioButton_Click(rotative_radioButton, new EventArgs());

            linear_channel2_radioButton.Checked = (intanceNumber == 1);
            rotative_channel2_radioButton.Checked = !linear_channel2_radioButton.Checked;
            rotative_linear_channel2_radioButton_Click(rotative_channel2_radioButton, new EventArgs());

            endatLinear_radioButton.Checked = (intanceNumber == 1);
            endatRotative_radioButton.Checked = !endatLinear_radioButton.Checked;
            endatRotative_Linear_radioButton_Click(endatRotative_radioButton, new EventArgs());

            sdLinear_radioButton.Checked = (intanceNumber == 1);
            sdRotative_radioButton.Checked = !sdLinear_radioButton.Checked;
            sdRotative_Linear_radioButton_Click(sdRotative_radioButton, new EventArgs());

            kalmanLinear_radioButton.Checked = (intanceNumber == 1);
            kalmanRotative_radioButton.Checked = !kalmanLinear_radioButton.Checked;
            kalmanRotative_Linear_radioButton_Click(kalmanRotative_radioButton, new EventArgs());

            SSILinear_radioButton.Checked = (intanceNumber == 1);
            SSIRotative_radioButton.Checked = !SSILinear_radioButton.Checked;
            SSIRotative_Linear_radioButton_Click(SSIRotative_radioButton, new EventArgs());

            bissLinear_radioButton.Checked = (intanceNumber == 1);
            bissRotative_radioButton.Checked = !bissLinear_radioButton.Checked;
            bissRotative_Linear_radioButton_Click(bissRotative_radioButton, new EventArgs());
        }


        /// <summary>
        /// Reads subindex 0 of the channel 4 signal-injection parameter; 0 checks off, 1
        /// controlled, 2 managed, and any other value falls back to off. With no parent axis no
        /// button is changed.
        /// </summary>
        private void InitSignalInjectionRadioButtons()
        {

            ALVERO.Interfaces.IParaAxis parentAxis = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaAxis)) as ALVERO.Interfaces.IParaAxis;
            if (parentAxis != null)
            {
                uint ParaEncTestSignalArrayID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH4_SignalInjection); //Encoder test signal array
                long testSignalType = ParaView.ParaSet.Parameter(ParaEncTestSignalArrayID)[0].DirectAsInt;
            

                switch (testSignalType)
                {
                    case 0:
                        off_radioButton.Checked = true;
                        break;
                    case 1:
                        controlled_radioButton.Checked = true;
                        break;
                    case 2:
                        managed_radioButton.Checked = true;
                        break;
                    default:
                        off_radioButton.Checked = true;
                        break;
                   }
            }
        }
        /// <summary>
        /// Switches the form between the single and multi encoder masks; any exception is logged as
        /// a warning instead of being thrown out of the event.
        /// </summary>
        private void singelMultiEncoder_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (singleEncoder_radioButton == null)
                {
                    return;
                }

                // The single branch runs only when the sender is the single button and it is
                // checked; any other call, including one whose sender is the multi button, takes
                // the multi branch.
                if (singleEncoder_radioButton.Checked && (sender == singleEncoder_radioButton))  // Single is checked
                {
                    // If the parameters do not fit the single mask, the user must confirm; OK
                    // keeps the single mask, Cancel checks the multi button.
                    if (!(CheckValidEncoderSelections()))
                    {
                        DSTGR.OKCancelDialog NotValidSetting = new DSTGR.OKCancelDialog(DSTGR.Text.Caption_Caution, Resource1.EncoderValidConstellationCheckText, DSTGR.Text.OK, true, DSTGR.Text.Cancel, true, DSTGR.Images.Achtung_32x32);
                        ALVERO.Abstracts.BService.Instance.MessageCollection.AddInformation("parameter setting doesn't match single encoder mask", Resource1.EncoderValidConstellationCheckText, "CM encoder mask");
                        if (NotValidSetting.ShowDialog() == DialogResult.OK)
                        {
                            motorEncoderSelection_panel.Visible = true;
                            label35.Visible = false;
                            panel2.BackgroundImage = Resource1.Encoder_E1;
                            // Calling the channel handler rewrites the channel-set parameter and
                            // clears the other channels to match the combo box; the handler does
                            // not use its sender, so null is passed.
                            EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
                            ALVERO.Abstracts.BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");
                        }
                        else
                        {
                            // Checking the multi button returns the form to the multi mask.
                            multiEncoder_radioButton.Checked = true; // Set Multi
                            ALVERO.Abstracts.BService.Instance.MessageCollection.AddInformation("multi encoder mask selected", "-", "CM encoder mask");
                        }
                    }
                    else
                    {
                        motorEncoderSelection_panel.Visible = true;
                        label35.Visible = false;
                        panel2.BackgroundImage = Resource1.Encoder_E1;
                        EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(null, new EventArgs());
                        ALVERO.Abstracts.BService.Instance.MessageCollection.AddInformation("single encoder mask selected", "-", "CM encoder mask");
                    }
                }
                else // Multi selected
                {
                    // In the multi mask the channel selection is hidden, label35 and the
                    // two-encoder background are shown, and user_panel is the only encoder-type
                    // panel left visible.
                    motorEncoderSelection_panel.Visible = false;
                    label35.Visible = true;
                    panel2.BackgroundImage = Resource1.Encoder_E1_E2;
                    // The position is recomputed before user_panel is moved onto it.
                    DeterminePanelPosition();
                    user_panel.Location = selectedPanelLocation;
                    none_panel.Visible = false;
                    ttl_panel.Visible = false;
                    ttl_channel2_panel.Visible = false;

                    // All "private encoder" visible = false
                    sincos_panel.Visible = false;
                    sincos_channel2_panel.Visible = false;
                    resolver_panel.Visible = false;
                    resolverChannel2_panel.Visible = false;
                    endat_panel.Visible = false;
                    ssi_panel.Visible = false;
                    hdsl_panel.Visible = false;
                    user_panel.Visible = true;
                    EtherCat_panel.Visible = false;
                    sd_panel.Visible = false;
                    kalman_panel.Visible = false;
                    tmgw_panel.Visible = false;
                    panasonic_panel.Visible = false;
                    biss_panel.Visible = false;
                }
            }
            catch (Exception exp)
            {
                // Errors from parameter access or dialogs are reported through the message
                // collection.
                ALVERO.Abstracts.BService.Instance.MessageCollection.AddWarning(exp);
            }
        }


        /// <summary>
        /// Despite its name it writes no combo-box data: it clears subindex 0 of every channel's
        /// settings except the active one. Types 3, 4 and 5 clear all four channels, type 6 keeps
        /// channel 4. Example: type 2 clears channels 1, 2 and 4 and leaves channel 3.
        /// </summary>
        private void InitEncoderChannelComboBox()   // only in my be called when single
        {
            GetParaSet();

            ALVERO.Interfaces.IParaAxis parentAxis = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaAxis)) as ALVERO.Interfaces.IParaAxis;
            if (parentAxis != null)
            {
                uint ParaEncChannelArrayID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);//EncoderChannelArray
                // Subindex 2 of the channel-set array is the active channel type, as in
                // InitRotativeLinearRadioButtons.
                long instanceType = ParaView.ParaSet.Parameter(ParaEncChannelArrayID)[2].DirectAsInt;

                uint ParaPECh1PosDataProcollD = parentAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);//ParaPECh1PosDataProColID
                uint ParaPECh2PosDataProcollD = parentAxis.AxisParaID((uint)ParameterList.ENC_CH2_Settings);//ParaPECh2PosDataProColID
                uint ParaPECh3PosDataProcollD = parentAxis.AxisParaID((uint)ParameterList.ENC_CH3_Settings);//ParaPECh3PosDataProColID
                uint ParaPECh4PosDataProcollD = parentAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);//ParaPECh4PosDataProColID

                // Any type outside 0 to 6 leaves every channel unchanged, and so does a missing
                // parent axis.
                switch (instanceType)
                {
                    case 0:
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 1:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 2:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 3:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 4:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 5:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh4PosDataProcollD, 0, 0);
                        break;
                    case 6:
                        setChannelSettingsToValue(ParaPECh1PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh2PosDataProcollD, 0, 0);
                        setChannelSettingsToValue(ParaPECh3PosDataProcollD, 0, 0);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes value to one subindex only when it differs from the current value, so unchanged
        /// parameters are not written again; the comparison uses the integer view of the entry.
        /// </summary>
        private void setChannelSettingsToValue(uint parameter, uint subParameter, long value)
        {
            long actualValue = ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt;

            if (value != actualValue)
            {
                ParaView.ParaSet.Parameter(parameter)[subParameter].DirectAsInt = value;
            }
        }

        /// <summary>
        /// Applies a channel choice: writes it into the channel-set parameter, clears the other
        /// channels, shows the matching panels and hands over to that channel's own combo-box
        /// handler. Errors are logged as warnings.
        /// </summary>
        private void EncoderchannelSubParaComboBoxCallback_SelectedIndexChanged(object sender, System.EventArgs ea)
        {
            try
            {
                // Temperature panels are placed 10 pixels right of panel10 and 41 pixels down; for
                // example, panel10 at (20, 50) with width 100 gives (130, 91).
                System.Drawing.Point loc = panel10.Location;
                loc.Offset(panel10.Width + 10, 41);

                // In the multi mask the channel combo box has no effect on parameters or panels.
                if (multiEncoder_radioButton.Checked)
                {
                    return;
                }

                GetParaSet();
                ALVERO.Interfaces.IParaAxis parentAxis = LinkObject.SearchBackward(typeof(ALVERO.Interfaces.IParaAxis)) as ALVERO.Interfaces.IParaAxis;
                // The selected index is also the channel type written to the parameters: 0 to 2
                // are channels 1 to 3, 3 to 5 are EtherCAT channels 1 to 3, and 6 is channel 4.
                int selectedPanel = encoderChannel_subParaComboBoxCallback.SelectedIndex;

                if (parentAxis != null)
                {
                    uint ActualParaEncChannelArrayID = parentAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);//EncoderChannelArray
                    // Subindex 1 is written before subindex 0, both with the selected index;
                    // subindex 2, which the init code reads as the active type, is not written
                    // here.
                    setChannelSettingsToValue(ActualParaEncChannelArrayID, 1, selectedPanel);
                    setChannelSettingsToValue(ActualParaEncChannelArrayID, 0, selectedPanel);
                }

                // With no parent axis the IDs stay 0, and every write that uses them is skipped by
                // the null checks in the cases below.
                uint ParaChannelProcColID = parentAxis != null ? parentAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings) : 0;//ParaPECh1PosDataProColID
                uint ParaChannelProcColID2 = parentAxis != null ? parentAxis.AxisParaID((uint)ParameterList.ENC_CH2_Settings) : 0;////ParaPECh2PosDataProColID
                uint ParaChannelProcColID3 = parentAxis != null ? parentAxis.AxisParaID((uint)ParameterList.ENC_CH3_Settings) : 0;////ParaPECh3PosDataProColID
                uint ParaChannelProcColID4 = parentAxis != null ? parentAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings) : 0;////ParaPECh4PosDataProColID

                // selectedPanelLocation is recomputed before the EtherCAT cases move
                // EtherCat_panel onto it.
                DeterminePanelPosition();
                switch (selectedPanel)
                {
                    // Channel 1 shows its panel at (144, 31) with its temperature panel, zeroes
                    // channels 2 to 4 and then applies channel 1's own encoder selection.
                    case 0:   // srm50
                        channel1_panel.Location = new System.Drawing.Point(144, 31);
                        channel1_panel.Visible = true;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Location = loc;
                        channel1Temperature_panel.Visible = true;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = true;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        SubParaComboBoxCallback1_SelectedIndexChanged(subParaComboBoxCallback1, new EventArgs());
                        break;
                    // Channel 2 has no temperature panel; it zeroes channels 1, 3 and 4 and
                    // applies channel 2's selection.
                    case 1:   // External
                        channel2_panel.Location = new System.Drawing.Point(144, 31);
                        channel2_panel.Visible = true;
                        channel1_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = true;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        SubParaComboBoxCallback2_SelectedIndexChanged(subParaComboBoxCallback2, new EventArgs());
                        break;
                    // Channel 3 shows its temperature panel at the computed location and zeroes
                    // channels 1, 2 and 4.
                    case 2:   // Extern-sync
                        channel3_panel.Location = new System.Drawing.Point(144, 31);
                        channel3_panel.Visible = true;
                        channel1_panel.Visible = false;
                        channel2_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Location = loc;
                        channel3Temperature_panel.Visible = true;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = true;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        SubParaComboBoxCallback3_SelectedIndexChanged(subParaComboBoxCallback3, new EventArgs());
                        break;
                    // EtherCAT channel 1 hides every channel and encoder-type panel, shows
                    // EtherCat_panel and the first EtherCAT button, and zeroes all four channel
                    // settings, since none of them is active.
                    case 3:   // Ether-Cat channel
                        channel1_panel.Visible = false;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Location = loc;
                        EC1Temperature_panel.Visible = true;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = false;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Location = selectedPanelLocation;
                        EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;

                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        // The button is placed 30 pixels below and 3 pixels right of label60; for
                        // example, label60 at (10, 100) puts it at (13, 130).
                        System.Drawing.Point p1 = label60.Location;
                        p1.Y += 30;
                        p1.X += 3;
                        EtherCat1_callParaAppli_Button.Location = p1;
                        EtherCat1_callParaAppli_Button.Visible = true;
                        EtherCat2_callParaAppli_Button.Visible = false;
                        EtherCat3_callParaAppli_Button.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        break;
                    // Same as EtherCAT channel 1, except that the second temperature panel and the
                    // second EtherCAT button are shown.
                    case 4:   // Ether-Cat channel 2
                        channel1_panel.Visible = false;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Location = loc;
                        EC2Temperature_panel.Visible = true;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = false;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Location = selectedPanelLocation;
                        EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;

                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        System.Drawing.Point p2 = label60.Location;
                        p2.Y += 30;
                        p2.X += 3;
                        EtherCat2_callParaAppli_Button.Location = p2;
                        EtherCat2_callParaAppli_Button.Visible = true;
                        EtherCat1_callParaAppli_Button.Visible = false;
                        EtherCat3_callParaAppli_Button.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        break;

                    // Same again for the third EtherCAT channel, with the third temperature panel
                    // and button.
                    case 5:   // Ether-Cat channel 3
                        channel1_panel.Visible = false;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Location = loc;
                        EC3Temperature_panel.Visible = true;
                        label4.Visible = false;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Location = selectedPanelLocation;
                        EtherCat_panel.Visible = true;
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;

                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        System.Drawing.Point p3 = label60.Location;
                        p3.Y += 30;
                        p3.X += 3;
                        EtherCat3_callParaAppli_Button.Location = p3;
                        EtherCat3_callParaAppli_Button.Visible = true;
                        EtherCat2_callParaAppli_Button.Visible = false;
                        EtherCat1_callParaAppli_Button.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID4, 0, 0);
                        }
                        break;

                    // Channel 4 shows its panel at (144, 31) without a temperature panel, zeroes
                    // channels 1 to 3 and hands over to the handler of subParaComboBoxCallback5.
                    case 6:   // Channel 4
                        channel4_panel.Location = new System.Drawing.Point(144, 31);
                        channel4_panel.Visible = true;
                        channel1_panel.Visible = false;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = true;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Visible = false;
                        if (parentAxis != null)
                        {
                            setChannelSettingsToValue(ParaChannelProcColID, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID2, 0, 0);
                            setChannelSettingsToValue(ParaChannelProcColID3, 0, 0);
                        }
                        SubParaComboBoxCallback5_SelectedIndexChanged(subParaComboBoxCallback5, new EventArgs());
                        break;

                    // An index outside 0 to 6, including -1 for no selection, shows channel 1 like
                    // case 0 but without its temperature panel and without clearing any other
                    // channel.
                    default:   // srm50
                        channel1_panel.Location = new System.Drawing.Point(144, 31);
                        channel1_panel.Visible = true;
                        channel2_panel.Visible = false;
                        channel3_panel.Visible = false;
                        channel4_panel.Visible = false;
                        channel1Temperature_panel.Visible = false;
                        channel3Temperature_panel.Visible = false;
                        EC1Temperature_panel.Visible = false;
                        EC2Temperature_panel.Visible = false;
                        EC3Temperature_panel.Visible = false;
                        label4.Visible = true;
                        callParaAppli_Button1.Visible = false;
                        EtherCat_panel.Visible = false;
                        SubParaComboBoxCallback1_SelectedIndexChanged(subParaComboBoxCallback1, new EventArgs());
                        break;
                }
                // The rotative/linear buttons are read again from the parameter set after the
                // channel change.
                InitRotativeLinearRadioButtons();
            }
            catch (System.Exception exp)
            {
                // Exceptions from parameter access or from the chained handlers end here as
                // warnings.
                ALVERO.Abstracts.BService.Instance.MessageCollection.AddWarning(exp);
            }
        }


        /// <summary>
        /// The sender must be a SubParaComboBoxCallback; with any other sender the as-cast yields
        /// null and reading SelectedIndex throws. The index is passed unchanged to the channel 1
        /// combination setter.
        /// </summary>
        private void SubParaComboBoxCallback1_SelectedIndexChanged(object obj, System.EventArgs ea)
        {
            int selectedIndex = (obj as DSTPC.SubParaComboBoxCallback).SelectedIndex;
            SetChannel1EncoderCombination(selectedIndex);
        }

        /// <summary>
        /// Same pattern for channel 2: the sender's selected index goes straight to
        /// SetChannel2EncoderCombination.
        /// </summary>
        private void SubParaComboBoxCallback2_SelectedIndexChanged(object obj, System.EventArgs ea)
        {
            int selectedIndex = (obj as DSTPC.SubParaComboBoxCallback).SelectedIndex;
            SetChannel2EncoderCombination(selectedIndex);
        }



    }  // class
}  // namespace
