#region Using directives
// ----------------------------------------------------------------------------
using System;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
// ----------------------------------------------------------------------------
#endregion


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class SOCMX_Encoder : SignedAppli
	{
		#region Event handling ***********************************************

		    /// <summary>
		    /// Writes the rotary-or-linear choice into the encoder channel settings, then shows the
		    /// matching setup panel. The parameter write happens only when an axis is found and the
		    /// configuration value matches a known case. The panel swap happens whenever no
		    /// exception is thrown, even without an axis. Any exception is logged as a warning in
		    /// the service's message collection instead of reaching the caller.
		    /// </summary>
		    private void bissRotative_Linear_radioButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // GetParaSet is called before any access to ParaView.ParaSet. Every handler in
                // this file that reads or writes parameters follows the same order.
                GetParaSet();
                // If no axis is found, the parameter write is skipped, but the panel layout below
                // is still updated.
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //make sure the internal configuration has 'linear' BiSS Encoders
                    uint linearEncoderIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Set);
                    // Element 2 of the channel-set parameter selects which channel's settings are
                    // written. Only the values 6 and 0 lead to a write. Any other value leaves
                    // every channel setting untouched.
                    long internalConfiguration = ParaView.ParaSet.Parameter(linearEncoderIdx)[2].DirectAsInt;
                    switch (internalConfiguration)
                    {
                        case 6:  //channel-3 linear and rotative
                            {
                                uint paraId = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
                                // The rotary button writes 0 and the linear state writes 1, into
                                // element 1 of the channel-4 settings. For example, with rotary
                                // checked and configuration 6, the call is
                                // setChannelSettingsToValue(CH4 id, 1, 0).
                                setChannelSettingsToValue(paraId, 1, bissRotative_radioButton.Checked ? 0 : 1);
                                break;
                            }
                        case 0:  //channel-2 linear and rotative
                            {
                                uint paraId = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                                // Same mapping as case 6, but the target is the channel-1 settings
                                // parameter.
                                setChannelSettingsToValue(paraId, 1, bissRotative_radioButton.Checked ? 0 : 1);
                                break;
                            }
                    }
                }

                // Both panels are placed 38 pixels below panel32 at the same X, so whichever one
                // is shown fills the same slot. For example, panel32 at (10, 100) puts the visible
                // panel at (10, 138).
                Point loc = this.panel32.Location;
                loc.Y += 38;
                // Exactly one of the two panels is visible afterwards. The hidden one keeps its
                // last location.
                if (bissRotative_radioButton.Checked)
                {
                    bissGear_panel.Location = loc;
                    bissGear_panel.Visible = true;
                    bissLinear_panel.Visible = false;
                }
                else
                {
                    bissLinear_panel.Location = loc;
                    bissLinear_panel.Visible = true;
                    bissGear_panel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// These three option buttons all call ShowListView without passing anything, so they
        /// produce identical behaviour.
        /// </summary>
        private void hdslOptions_button_Click(object sender, System.EventArgs e)
        {
            ShowListView();
        }

        private void multiEncoderOptions_button_Click(object sender, System.EventArgs e)
        {
            ShowListView();
        }
        private void EtherCatEncoderOptions_button_Click(object sender, EventArgs e)
        {
            ShowListView();
        }
        #endregion

		#region Encoder Offset Detection in V3.4.00 onwards **************

        /// <summary>
        /// Ties the five offset-detection buttons to the project's online state. All five are
        /// enabled while online and all are disabled while offline. The state is read once per
        /// call, so the buttons only change when this method runs again.
        /// </summary>
        private void EnableEncoderDetectButtons()
        {
            bool state = ((IDmObject)((IBaseService)BService.Instance).Project).Online;

            encoderOffsetDetection_sincos_button.Enabled = state;
            encoderOffsetDetection_resolver_button.Enabled = state;
            encoderOffsetDetection_endat_button.Enabled = state;
            encoderOffsetDetection_ssi_button.Enabled = state;
            encoderOffsetDetection_sd_button.Enabled = state;
        }
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            // GetParaSet runs first so that Init receives the current ParaView.ParaSet. Init,
            // which gets a null scope, the device and the link object, is called before
            // EncoderOffsetDetection on every click.
            GetParaSet();
            x2testSignalFunctions.Init((IDigitalScope)null, device, ParaView.ParaSet, LinkObject);
            x2testSignalFunctions.EncoderOffsetDetection();
        }
        #endregion

        #region Initialise Encoder ***************************
        /// <summary>
        /// Shows a modal note with only the OK button enabled (true for OK, false for Cancel) and a
        /// green check icon. The owner is the containing form. The using block disposes the dialog
        /// once ShowDialog returns, and the result is ignored.
        /// </summary>
        void SuccessEvent(object obj, EventArgs ea)
        {
            using (var setCompleted = new OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32))
            setCompleted.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Failure counterpart of SuccessEvent, with the caution caption, the not-successful text
        /// and a red cross icon. It is also modal, with its result ignored.
        /// </summary>
        void FailEvent(object obj, EventArgs ea)
        {
            using (var setFailed = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32))
            setFailed.ShowDialog(this.FindForm());
        }

        //Electronic Nameplate ********************************
        private void loadElectronicNameplate_button_Click(object sender, EventArgs e)
		{
			// Starts the nameplate load and hands completion checking to
			// encoderNamePlateTimer_Tick. That tick re-enables the button once the command
			// parameter reads 0 or 1.
			try
			{
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //prevent the user from starting the command multiple times
                    uint autoConfigurationIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    // The action parameter is set to 1 first, and then the command parameter is
                    // set to 5. The tick handler later reads this same command element back as its
                    // status.
                    ParaView.ParaSet.Parameter(autoConfigurationIdx)[0].DirectAsInt = 1;  

                    uint idx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(idx)[0].DirectAsInt = 5;
                    // The button is disabled only when an axis was found and both writes
                    // succeeded. If a write throws, the catch logs it, and the button stays
                    // enabled with no timer started.
                    loadElectronicNameplate_button.Enabled = false;
                    encoderNamePlateTimer.Start();
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
		}
        #endregion

        #region Heidenhain ETC-1 Encoder Initialisation **********
        //noise parameter
        private void noiseParameter_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The four initialisation buttons all write a mode into element 0 of the channel-4
                // control parameter: initializing writes 1, noise writes 2, controlled writes 3
                // and managed writes 4. This one writes 2.
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint idx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
                    // Nothing is read back or polled after this write. The value is simply set,
                    // and any failure surfaces only as a logged warning.
                    ParaView.ParaSet.Parameter(idx)[0].DirectAsInt = 2;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        //initializing parameter
        private void initializing_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 1 (initializing) into the same parameter element used by the noise,
                // controlled and managed buttons.
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint idx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(idx)[0].DirectAsInt = 1;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        //controlled parameter
        private void controlled_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 3 (controlled) into the shared control parameter element.
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint idx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(idx)[0].DirectAsInt = 3;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        //managed
        private void managed_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes 4 (managed) into the shared control parameter element.
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    uint idx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_Kalman_Ctrl);
                    ParaView.ParaSet.Parameter(idx)[0].DirectAsInt = 4;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }


        /// <summary>
        /// A single handler serves all three signal-injection radio buttons. It reads which one is
        /// checked and writes the matching value to the channel-4 signal-injection parameter.
        /// </summary>
        private void testSignalOff_Controlled_Managed_radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    //P-AXIS-00326
                    uint paraId = paraAxis.AxisParaID((uint)ParameterList.ENC_CH4_SignalInjection);
                    // The mapping is off to 0, controlled to 1 and managed to 2. If none of the
                    // three is checked, the default 0 is written, the same as off.
                    long value = 0;
                    if (off_radioButton.Checked)
                    {
                        value = 0;
                    }
                    else if (controlled_radioButton.Checked)
                    {
                        value = 1;
                    }
                    else if (managed_radioButton.Checked)
                    {
                        value = 2;
                    }

                    ParaView.ParaSet.Parameter(paraId)[0].DirectAsInt = value;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        #region Heidenhain ETC-4 Encoder Initialisation **********

        /// <summary>
        /// Chooses which of three call-application buttons to show from the motor type and linear
        /// flag. The values seen last are kept in motorTypeOld and motorLinearOld, so the layout
        /// only changes on a transition. The mapping is: type 1 rotary shows PS, type 1 linear
        /// shows linear, type 2 rotary shows AS, and any other combination hides all three.
        /// </summary>
        private void kalmanCheckMotorType()
        {
            try
            {
                GetParaSet();
                IParaAxis parAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (parAxis != null)
                {
                    uint AChannelIdx = parAxis.AxisParaID((uint)ParameterList.MOT_Type);
                    long AChannel = ParaView.ParaSet.Parameter(AChannelIdx)[0].AsInt;

                    uint LinearIdx = parAxis.AxisParaID((uint)ParameterList.MOT_IsLinear);
                    long Linear = ParaView.ParaSet.Parameter(LinearIdx)[0].AsInt;

                    // The shown button is placed 273 pixels left of and 74 pixels below
                    // subParaFullTextBox61. For example, a text box at (400, 50) gives (127, 124).
                    Point p1 = this.subParaFullTextBox61.Location;
                    p1.Y += 74;
                    p1.X -= 273;
                    // On the first call, the comparison is against whatever the two fields hold at
                    // that point. Afterwards a repeated call with the same values leaves
                    // visibility and location as they were.
                    if ((AChannel != motorTypeOld) || (Linear != motorLinearOld))      //only update when the motor type has changed
                    {
                        // Each branch sets all three buttons' visibility, so at most one button is
                        // visible after a change.
                        if ((AChannel == 1) && (Linear == 0))
                        {
                            this.PSCallAppli_button.Location = p1;
                            this.PSCallAppli_button.Visible = true;
                            this.ASCallAppli_button.Visible = false;
                            this.linearCallAppli_button.Visible = false;
                        }
                        else if ((AChannel == 1) && (Linear == 1))
                        {
                            this.PSCallAppli_button.Visible = false;
                            this.ASCallAppli_button.Visible = false;
                            this.linearCallAppli_button.Location = p1;
                            this.linearCallAppli_button.Visible = true;
                        }
                        else if ((AChannel == 2) && (Linear == 0))
                        {
                            this.PSCallAppli_button.Visible = false;
                            this.ASCallAppli_button.Location = p1;
                            this.ASCallAppli_button.Visible = true;
                            this.linearCallAppli_button.Visible = false;
                        }
                        else
                        {
                            this.PSCallAppli_button.Visible = false;
                            this.ASCallAppli_button.Visible = false;
                            this.linearCallAppli_button.Visible = false;
                        }
                    }

                    // The old values are stored after every successful read, whether or not the
                    // layout changed. If an exception occurs before this point, the fields keep
                    // their previous values, so the next call compares against them again.
                    motorTypeOld = AChannel;
                    motorLinearOld = Linear;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        #region Electronic Nameplate **********
        /// <summary>
        /// Polls the result of the nameplate command started by
        /// loadElectronicNameplate_button_Click. The timer is stopped first so that no further
        /// ticks run while a modal dialog from this tick is open. It is restarted only while the
        /// result is still pending.
        /// </summary>
        private void encoderNamePlateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (encoderNamePlateTimer != null)
                {
                    encoderNamePlateTimer.Stop();
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                // If no axis is found, the timer stays stopped and the load button stays disabled.
                if (paraAxis != null)
                {
                    // check if the encoder nameplate has been detected during the set time intervals
                    uint encNamePlateDetectionIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // The command element written as 5 doubles as the status. 0 means success and
                    // 1 means failure.
                    long encNamePlateDetectionBit = ParaView.ParaSet.Parameter(encNamePlateDetectionIdx)[0].DirectAsInt;

                    if (encNamePlateDetectionBit == 0)
                    {
                        // The button is re-enabled only after the modal dialog closes, because
                        // ShowDialog blocks until then.
                        SuccessEvent(sender, new EventArgs());
                        loadElectronicNameplate_button.Enabled = true;
                    }
                    else if (encNamePlateDetectionBit == 1)
                    {
                        FailEvent(sender, new EventArgs());
                        loadElectronicNameplate_button.Enabled = true;
                    }
                    else
                    {
                        // Any value other than 0 or 1 restarts the timer, so polling continues
                        // until the status reaches 0 or 1. No retry limit exists here.
                        if (encoderNamePlateTimer != null)
                        {
                            encoderNamePlateTimer.Start();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        #region Tamagawa Encoder Reset **********

        /// <summary>
        /// Single-turn reset. After the user confirms, a reset string goes into element 2 of the
        /// action parameter and 2 into the command parameter. The reset-enable flag is then
        /// cleared, and tamagawaResetTimer_Tick polls for the result.
        /// </summary>
        private void resetSingleTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Any dialog result other than OK returns before GetParaSet, so no parameter is
                // touched.
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != DialogResult.OK)
                { return; }
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // enter in the user manual encoder reset command
                    uint paraAutoConfigurationIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    // The single-turn and multi-turn handlers differ only in this string. It is
                    // written before the command value that follows.
                    ParaView.ParaSet.Parameter(paraAutoConfigurationIdx)[2].DirectAsString = "#seT+0";

                    // Activate automatic configuration --> ETC-3 'Single-Turn' initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // This command element is the one tamagawaResetTimer_Tick reads back as the
                    // status of the reset.
                    ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsDouble = 2;

                    // Clearing the flag makes CheckTamagawaEncoderbuttons disable both reset
                    // buttons on its next run. The flag stays cleared until the tick handler sees
                    // status 0 or 1.
                    tamagawaResetButtonEnable = false;
                    tamagawaResetButtonEnable = false;
                    tamagawaResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Multi-turn reset. It follows the same confirmation, write and poll sequence as the
        /// single-turn handler, but writes a different reset string.
        /// </summary>
        private void resetMultiTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != DialogResult.OK)
                { return; }
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // enter in the user manual encoder reset command
                    uint paraAutoConfigurationIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationIdx)[2].DirectAsString = "#seT+2";

                    // Activate automatic configuration --> ETC-3 initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsDouble = 2;

                    tamagawaResetButtonEnable = false;
                    tamagawaResetButtonEnable = false;
                    tamagawaResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Polls the reset status. Status 0 shows the success dialog, sets the enable flag and
        /// restarts the device. Status 1 shows the failure dialog and sets the flag without a
        /// restart. Any other value restarts the timer. The timer is stopped first so that no other
        /// tick runs while a dialog is open.
        /// </summary>
        private void tamagawaResetTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (tamagawaResetTimer != null)
                {
                    tamagawaResetTimer.Stop();
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // check if any fault has occured during the user-manual ETC-3 initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long paraAutoConfigurationStatus = ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsInt;

                    if (paraAutoConfigurationStatus == 0)
                    {
                        TamagawaEncoderInitializationSuccessEvent(sender, new EventArgs());
                        tamagawaResetButtonEnable = true;
                        tamagawaResetButtonEnable = true;
                        // The device reference is looked up only if it is still null, and the
                        // result is then reused for later restarts.
                        if (device == null)
                        {
                            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                        }
                        DeviceActionSequences deviceAction = new DeviceActionSequences(device);
                        // The restart comes after the modal success dialog has closed and after
                        // the flag is set. In the failure branch no restart is issued.
                        deviceAction.RestartDevice();
                    }
                    else if (paraAutoConfigurationStatus == 1)
                    {
                        TamagawaEncoderInitializationFailEvent(sender, new EventArgs());
                        tamagawaResetButtonEnable = true;
                        tamagawaResetButtonEnable = true;
                    }
                    else
                    {
                        if (tamagawaResetTimer != null)
                        {
                            tamagawaResetTimer.Start();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        void TamagawaEncoderInitializationSuccessEvent(object obj, EventArgs ea)
        {
            using (var setCompleted = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.TamagawaEncoderInitialization_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32))
            setCompleted.ShowDialog(this.FindForm());
        }
        void TamagawaEncoderInitializationFailEvent(object obj, EventArgs ea)
        {
            using (var setFailed = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.TamagawaEncoderInitialization_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32))
            setFailed.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Enables both reset buttons only when the global user level is at least 2 and no reset is
        /// pending. For example, level 1 always disables them, and level 3 with a pending reset
        /// (flag false) also disables them.
        /// </summary>
        private void CheckTamagawaEncoderbuttons()
        {
            try
            {
                if (((IBaseService)BService.Instance).GlobalUserLevel >= 2 && tamagawaResetButtonEnable)
                {
                    resetSingleTurn_button.Enabled = true;
                    resetMultiTurn_button.Enabled = true;
                }
                else
                {
                    resetSingleTurn_button.Enabled = false;
                    resetMultiTurn_button.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        #endregion

        #region Panasonic Encoder Reset **********
        /// <summary>
        /// The same reset sequence as the other single-turn handler, with the same confirmation
        /// texts and reset string. It tracks its own flag and timer (panasonicResetButtonEnable and
        /// panasonicResetTimer), so the two reset groups poll independently.
        /// </summary>
        private void panasonicResetSingleTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != DialogResult.OK)
                { return; }
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // enter in the user manual encoder reset command
                    uint paraAutoConfigurationIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationIdx)[2].DirectAsString = "#seT+0";

                    // Activate automatic configuration --> ETC-3 'Single-Turn' initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsDouble = 2;

                    panasonicResetButtonEnable = false;
                    panasonicResetButtonEnable = false;
                    panasonicResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// The multi-turn variant for this group. Only the reset string differs from
        /// panasonicResetSingleTurn_button_Click.
        /// </summary>
        private void panasonicResetMultiTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != DialogResult.OK)
                { return; }
                GetParaSet();
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // enter in the user manual encoder reset command
                    uint paraAutoConfigurationIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationIdx)[2].DirectAsString = "#seT+2";

                    // Activate automatic configuration --> ETC-3 initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsDouble = 2;

                    panasonicResetButtonEnable = false;
                    panasonicResetButtonEnable = false;
                    panasonicResetTimer.Start();
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Polls this group's reset status with the same rules as tamagawaResetTimer_Tick. Status 0
        /// gives success and a device restart, status 1 gives failure, and anything else keeps
        /// polling.
        /// </summary>
        private void panasonicResetTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (panasonicResetTimer != null)
                {
                    panasonicResetTimer.Stop();
                }

                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // check if any fault has occured during the user-manual ETC-3 initialisation
                    uint paraAutoConfigurationCommandIdx = paraAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long paraAutoConfigurationStatus = ParaView.ParaSet.Parameter(paraAutoConfigurationCommandIdx)[0].DirectAsInt;

                    if (paraAutoConfigurationStatus == 0)
                    {
                        PanasonicEncoderInitializationSuccessEvent(sender, new EventArgs());
                        panasonicResetButtonEnable = true;
                        panasonicResetButtonEnable = true;
                        // The device lookup is shared with the other group's tick through the same
                        // device field.
                        if (device == null)
                        {
                            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                        }
                        DeviceActionSequences deviceAction = new DeviceActionSequences(device);
                        deviceAction.RestartDevice();
                    }
                    else if (paraAutoConfigurationStatus == 1)
                    {
                        PanasonicEncoderInitializationFailEvent(sender, new EventArgs());
                        panasonicResetButtonEnable = true;
                        panasonicResetButtonEnable = true;
                    }
                    else
                    {
                        if (panasonicResetTimer != null)
                        {
                            panasonicResetTimer.Start();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }
        /// <summary>
        /// This group's result dialogs reuse the same resource texts and icons as the other reset
        /// group.
        /// </summary>
        void PanasonicEncoderInitializationSuccessEvent(object obj, EventArgs ea)
        {
            using (var setCompleted = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.TamagawaEncoderInitialization_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32))
            setCompleted.ShowDialog(this.FindForm());
        }
        void PanasonicEncoderInitializationFailEvent(object obj, EventArgs ea)
        {
            using (var setFailed = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.TamagawaEncoderInitialization_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32))
            setFailed.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Sets this group's reset buttons by the same user-level and pending-flag rule as
        /// CheckTamagawaEncoderbuttons. It also decides whether the battery-alarm clear button can
        /// be used.
        /// </summary>
        private void CheckPanasonicEncoderbuttons()
        {
            try
            {
                if (((IBaseService)BService.Instance).GlobalUserLevel >= 2 && panasonicResetButtonEnable)
                {
                    resetSingleTurn_panasonic_button.Enabled = true;
                    resetMultiTurn_panasonic_button.Enabled = true;
                }
                else
                {
                    resetSingleTurn_panasonic_button.Enabled = false;
                    resetMultiTurn_panasonic_button.Enabled = false;
                }
                // If no axis is found, the battery-alarm button keeps whatever Enabled state it
                // had before.
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // Control Transmission ON ? 
                    uint paraCTLTransmissionONIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    // Element 4 of the channel-1 settings must be nonzero for the battery-alarm
                    // button to be enabled.
                    long paraCTLTransmissionONStatus = ParaView.ParaSet.Parameter(paraCTLTransmissionONIdx)[4].DirectAsInt;

                    // check battery alarm
                    uint paraAPFEncoderStatusIdx = paraAxis.AxisParaID((uint)ParameterList.ERR_WRN_State);
                    long paraAPFEncoderStatus = ParaView.ParaSet.Parameter(paraAPFEncoderStatusIdx)[0].DirectAsInt;
                    long colorCodingBattery = 0x400000;
                    // The warning state is tested against the single-bit mask. For example, with
                    // element 4 nonzero, a state of 0x400001 masks to 0x400000 and enables the
                    // button. A state of 0x000001 masks to 0 and disables it.
                    if (paraCTLTransmissionONStatus != 0 && (paraAPFEncoderStatus & colorCodingBattery) != 0)
                    {
                        batteryAlarm_panasonic_button.Enabled = true;
                    }
                    else
                    {
                        batteryAlarm_panasonic_button.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Writes 1 to element 2 of the channel action parameter to clear the alarm. Nothing is
        /// polled or read back afterwards. The button's enabled state is left to the next run of
        /// CheckPanasonicEncoderbuttons, which re-checks the warning bit.
        /// </summary>
        private void batteryAlarm_panasonic_button_Click(object sender, EventArgs e)
        {
            try
            {
                IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (paraAxis != null)
                {
                    // clear battery alarm on encoder and AMP side
                    uint paraIdx = paraAxis.AxisParaID((uint)ParameterList.ENC_CH_Action);
                    ParaView.ParaSet.Parameter(paraIdx)[2].DirectAsInt = 1;
                }
            }

            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
            }
        }

        #endregion

    }
}
