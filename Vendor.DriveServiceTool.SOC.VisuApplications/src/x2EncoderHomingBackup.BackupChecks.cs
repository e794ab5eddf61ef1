/*
 * Drives an encoder backup and homing page by polling drive parameters and mirroring them into the
 * controls. A recurring tick pauses its own timer, runs a fixed series of checks and starts the
 * timer again. Those checks set backup-valid LEDs, motor-brake labels, button enablement,
 * hysteresis angles and the visibility of the error panels. A second timer polls the drive after
 * the encoder-initialization button writes its request. The dialog helpers report the result of
 * that poll. Most checks find the axis again on every call with SearchBackward and skip their work
 * when none is found.
 */
namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.Tools;

    /// <summary>
    /// Backup and home encoders
    /// </summary>
    public partial class x2EncoderHomingBackup : SignedAppli
    {
        #region private methods

        /// <summary>
        /// Uses element 4 of the channel-1 backup parameter only as a probe: if reading it throws,
        /// panels 8 to 14 are hidden, and if it succeeds, they are shown. When no axis is found,
        /// nothing is read and the panels keep their current visibility.
        /// </summary>
        private void CheckEncoderErrorFunctionality()
        {
            try
            {
                // The axis is looked up again on each call, so a link that changes between ticks
                // is picked up on the next one.
                var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (va != null)
                {
                    uint p = va.AxisParaID((uint)ParameterList.ENC_CH1_Backup);
                    long devFamily = ParaView.ParaSet.Parameter(p)[4].DirectAsInt;

                    subParaProviderPanel8.Visible = true;
                    subParaProviderPanel9.Visible = true;
                    subParaProviderPanel10.Visible = true;
                    subParaProviderPanel11.Visible = true;
                    subParaProviderPanel12.Visible = true;
                    subParaProviderPanel13.Visible = true;
                    subParaProviderPanel14.Visible = true;
                }
            }
            catch (Exception ex)
            {
                string m = ex.Message;
                subParaProviderPanel8.Visible = false;
                subParaProviderPanel9.Visible = false;
                subParaProviderPanel10.Visible = false;
                subParaProviderPanel11.Visible = false;
                subParaProviderPanel12.Visible = false;
                subParaProviderPanel13.Visible = false;
                subParaProviderPanel14.Visible = false;
            }
        }

        /// <summary>
        /// Sets each backup-valid LED from element 2 of its backup parameter: zero gives grey, any
        /// other value gives green. The label image is only reassigned when the value differs from
        /// the cached previous value, and the cache is updated every time.
        /// </summary>
        private void CheckBackupDataValid()
        {
            // Only the channel-1 label is checked against null, so this guard treats it as a sign
            // that the designer controls exist.
            if (backupDataValidChannel1_label == null)
            {
                return;
            }

            // This method has no try block, so an exception from a parameter read here reaches the
            // tick handler's catch.
            var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (va != null)
            {
                uint p = va.AxisParaID((uint)ParameterList.ENC_CH1_Backup);
                long data = ParaView.ParaSet.Parameter(p)[2].DirectAsInt;

                // Example: a cached 0 and a new value of 5 switch the LED to green; a following
                // reading of 7 matches nothing and leaves the image alone, because only a change
                // is acted on.
                if (data != oldBackupDataValidChannel1)
                {
                    if (data == 0)
                    {
                        backupDataValidChannel1_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel1_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidChannel1 = data;

                p = va.AxisParaID((uint)ParameterList.ENC_CH2_Backup);
                data = ParaView.ParaSet.Parameter(p)[2].DirectAsInt;

                if (data != oldBackupDataValidChannel2)
                {
                    if (data == 0)
                    {
                        backupDataValidChannel2_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel2_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidChannel2 = data;

                p = va.AxisParaID((uint)ParameterList.ENC_CH3_Backup);
                data = ParaView.ParaSet.Parameter(p)[2].DirectAsInt;

                if (data != oldBackupDataValidChannel3)
                {
                    if (data == 0)
                    {
                        backupDataValidChannel3_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel3_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidChannel3 = data;

                // The three EtherCAT backup parameters are addressed by their list value directly,
                // not through AxisParaID, so they do not depend on which axis was found.
                var data_ethercat1 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Backup)[2].DirectAsInt;

                if (data_ethercat1 != oldBackupDataValidEtherCat1)
                {
                    if (data_ethercat1 == 0)
                    {
                        backupDataValidEtherCat1_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat1_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidEtherCat1 = data_ethercat1;

                var data_ethercat2 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC2_Backup)[2].DirectAsInt;

                if (data_ethercat2 != oldBackupDataValidEtherCat2)
                {
                    if (data_ethercat2 == 0)
                    {
                        backupDataValidEtherCat2_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat2_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidEtherCat2 = data_ethercat2;

                var data_ethercat3 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC3_Backup)[2].DirectAsInt;

                if (data_ethercat3 != oldBackupDataValidEtherCat3)
                {
                    if (data_ethercat3 == 0)
                    {
                        backupDataValidEtherCat3_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat3_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidEtherCat3 = data_ethercat3;

                // Channel 4
                p = va.AxisParaID((uint)ParameterList.ENC_CH4_Backup);
                data = ParaView.ParaSet.Parameter(p)[2].DirectAsInt;

                if (data != oldBackupDataValidChannel4)
                {
                    if (data == 0)
                    {
                        backupDataValidChannel4_label.Image = Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel4_label.Image = Images.Led_green_16x16;
                    }
                }

                oldBackupDataValidChannel4 = data;
            }
        }

        /// <summary>
        /// Reads element 0 of the brake output parameter and shows all seven brake labels when it
        /// is zero, or hides them all otherwise. The labels are touched only when the value changes
        /// from the cached one.
        /// </summary>
        private void CheckMotorBrakeAcitve()
        {
            if (channel1MotorBrakeActive_label == null)
            {
                return;
            }

            var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

            if (va != null)
            {
                uint p = va.AxisParaID((uint)ParameterList.MPRO_OUTPUT_FS_MOTBRK);
                // This reads through AsInt, while the other checks use DirectAsInt.
                long data = ParaView.ParaSet.Parameter(p)[0].AsInt;

                if (data != oldMotorBrakeActive)
                {
                    if (data == 0)
                    {
                        this.channel1MotorBrakeActive_label.Visible = true;
                        this.channel2MotorBrakeActive_label.Visible = true;
                        this.channel3MotorBrakeActive_label.Visible = true;
                        this.etherCat1MotorBrakeActive_label.Visible = true;
                        this.etherCat2MotorBrakeActive_label.Visible = true;
                        this.etherCat3MotorBrakeActive_label.Visible = true;
                        this.channel4MotorBrakeActive_label.Visible = true;
                    }
                    else
                    {
                        this.channel1MotorBrakeActive_label.Visible = false;
                        this.channel2MotorBrakeActive_label.Visible = false;
                        this.channel3MotorBrakeActive_label.Visible = false;
                        this.etherCat1MotorBrakeActive_label.Visible = false;
                        this.etherCat2MotorBrakeActive_label.Visible = false;
                        this.etherCat3MotorBrakeActive_label.Visible = false;
                        this.channel4MotorBrakeActive_label.Visible = false;
                    }
                }

                oldMotorBrakeActive = data;
            }
        }

        /// <summary>
        /// Requests an encoder initialization by writing 2 into element 0 of the init parameter.
        /// The tick handler then polls that same element. The button is disabled so that no second
        /// request is sent while the poll runs; CheckButtonsEnabled also keeps it disabled while
        /// encoderInitTimer is enabled.
        /// </summary>
        private void encoderInitialization_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();

                var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (va != null)
                {
                    uint p = va.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(p)[0].DirectAsDouble = 2;

                    encoderInitialization_button.Enabled = false;

                    encoderInitTimer.Start();
                }
            }
            catch (Exception ex)
            {
                // A failure is only added to the message collection as a warning, so the button
                // stays enabled and the poll is never started.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// The timer is stopped at the start of each tick so that a slow parameter read cannot
        /// overlap the next tick. A reading of 0 reports success and a reading of 1 reports
        /// failure; both re-enable the button and leave the timer stopped. Any other value restarts
        /// the timer, so polling goes on until 0 or 1 is read.
        /// </summary>
        private void encoderInitTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (encoderInitTimer != null)
                {
                    encoderInitTimer.Stop();
                }

                var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (va != null)
                {
                    uint p = va.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long result = ParaView.ParaSet.Parameter(p)[0].DirectAsInt;

                    if (result == 0)
                    {
                        SuccessEvent(sender, new EventArgs());
                        encoderInitialization_button.Enabled = true;
                    }
                    else if (result == 1)
                    {
                        FailEvent(sender, new EventArgs());
                        encoderInitialization_button.Enabled = true;
                    }
                    else if (encoderInitTimer != null)
                    {
                        // If the axis lookup fails here, the timer is not restarted and the button
                        // stays disabled until CheckButtonsEnabled re-enables it once the timer is
                        // no longer enabled.
                        encoderInitTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Shows a modal note owned by the containing form. The using block disposes the dialog
        /// once ShowDialog returns.
        /// </summary>
        private void SuccessEvent(object obj, EventArgs ea)
        {
            OKCancelDialog d = new OKCancelDialog(
                GeneralRessources.Text.Caption_Note,
                GeneralRessources.Text.ActionSuccessfully,
                GeneralRessources.Text.OK,
                true,
                GeneralRessources.Text.Cancel,
                false,
                Images.CheckGreen_32x32);
            using (d)
            {
                d.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Shows the same kind of dialog as SuccessEvent, but with the caution caption, the
        /// not-successful text and the red cross image.
        /// </summary>
        private void FailEvent(object obj, EventArgs ea)
        {
            OKCancelDialog d = new OKCancelDialog(
                GeneralRessources.Text.Caption_Caution,
                GeneralRessources.Text.ActionNotSuccessfully,
                GeneralRessources.Text.OK,
                true,
                GeneralRessources.Text.Cancel,
                false,
                Images.xRed_32x32);
            using (d)
            {
                d.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// Saves the page's parameter applications first, then asks the current project's device to
        /// store its settings. That second step is skipped when no project exists. Errors are shown
        /// to the user through ShowException rather than queued as warnings.
        /// </summary>
        private void saveDeviceSettings_button_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveParaApplications();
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
        /// Enables both buttons only when the project and the device are online, neither the device
        /// nor the axis has its control menu locked, and bit 0 of the control word is clear. The
        /// initialization button also stays off while its poll timer is enabled.
        /// </summary>
        private void CheckButtonsEnabled()
        {
            try
            {
                GetParaSet();

                var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                bool limitSwitchesActive = false;
                if (va != null)
                {
                    uint p = va.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long scaleMode = ParaView.ParaSet.Parameter(p)[0].DirectAsInt;

                    // Only bit 0 counts: a control word of 5 gives 5 & 1 = 1, so the flag is true;
                    // a control word of 4 gives 0, so it is false.
                    limitSwitchesActive = ((scaleMode & 1) > 0x0);
                }

                // Global status
                // -------------
                bool buttonsActivateAllowed =
                    BService.Instance.Project.Online &&
                    device.Online &&
                    !(device as IVirtualParaAxis).ControlMenuLocked &&
                    !(va as IVirtualParaAxis).ControlMenuLocked &&
                    !limitSwitchesActive;

                encoderInitialization_button.Enabled = buttonsActivateAllowed && !(encoderInitTimer != null && encoderInitTimer.Enabled);
                saveDeviceSettings_button.Enabled = buttonsActivateAllowed;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a cast or lookup above, leaves both buttons in
                // their previous state and only adds a warning.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Converts each encoder's raw hysteresis setting into degrees using one shared factor
        /// built from the resolution and factor parameters. Each result is written to its label
        /// rounded to four decimals.
        /// </summary>
        private void ClaculateHysteresisSingleturnPosition()
        {
            try
            {
                if (channel1EncoderHysteresis_label == null)
                {
                    return;
                }

                GetParaSet();

                var va = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if (va != null)
                {
                    uint p = va.AxisParaID((uint)ParameterList.PosEncRes);
                    long cih_nr_sp_rot = ParaView.ParaSet.Parameter(p)[1].DirectAsInt;
                    long cih_nr_ul_rot = ParaView.ParaSet.Parameter(p)[0].DirectAsInt;

                    p = va.AxisParaID((uint)ParameterList.PosFactor);
                    long pts_nr_mech_rot = ParaView.ParaSet.Parameter(p)[0].DirectAsInt;
                    long pts_nr_mot_rot = ParaView.ParaSet.Parameter(p)[1].DirectAsInt;

                    // The factor is (mech × sp × 360) / (mot × ul); only the denominator product
                    // is cast to double before dividing. Example: mech = 1, sp = 1, mot = 1 and ul
                    // = 65536 give 360 / 65536 = 0.0054931640625, and a raw setting of 100 is
                    // shown as 0.5493. A zero denominator makes the double division produce
                    // Infinity or NaN instead of throwing.
                    double dGeneralChannelFactor = (pts_nr_mech_rot * cih_nr_sp_rot * 360) / (double)(pts_nr_mot_rot * cih_nr_ul_rot);

                    // ch1
                    p = va.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    double channel1 = ParaView.ParaSet.Parameter(p)[30].DirectAsInt * dGeneralChannelFactor;
                    this.channel1EncoderHysteresis_label.Text = Math.Round(channel1, 4).ToString();

                    // ch2
                    p = va.AxisParaID((uint)ParameterList.ENC_CH2_Settings);
                    double channel2 = ParaView.ParaSet.Parameter(p)[30].DirectAsInt * dGeneralChannelFactor;
                    this.channel2EncoderHysteresis_label.Text = Math.Round(channel2, 4).ToString();

                    // ch3
                    p = va.AxisParaID((uint)ParameterList.ENC_CH3_Settings);
                    // Channels 3 and 4 take the hysteresis from element 28, while channels 1 and 2
                    // use element 30.
                    double channel3 = ParaView.ParaSet.Parameter(p)[28].DirectAsInt * dGeneralChannelFactor;
                    this.channel3EncoderHysteresis_label.Text = Math.Round(channel3, 4).ToString();

                    //ch4
                    p = va.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
                    double channel4 = ParaView.ParaSet.Parameter(p)[28].DirectAsInt * dGeneralChannelFactor;
                    this.channel4EncoderHysteresis_label.Text = Math.Round(channel4, 4).ToString();

                    // etherCAT 1
                    double etherCat1 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Settings)[13].DirectAsInt * dGeneralChannelFactor;
                    this.etherCat1EncoderHysteresis_label.Text = Math.Round(etherCat1, 4).ToString();

                    // etherCAT 2
                    double etherCat2 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC2_Settings)[13].DirectAsInt * dGeneralChannelFactor;
                    this.etherCat2EncoderHysteresis_label.Text = Math.Round(etherCat2, 4).ToString();

                    // etherCAT 3
                    double etherCat3 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC3_Settings)[13].DirectAsInt * dGeneralChannelFactor;
                    this.etherCat3EncoderHysteresis_label.Text = Math.Round(etherCat3, 4).ToString();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Runs all periodic checks in a fixed order. The two encoder selection steps come first,
        /// before the status checks that read the parameters. The tick does nothing unless the
        /// timer exists and its Stop call returns true.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            // CheckBackupDataValid and CheckMotorBrakeAcitve have no try block of their own. An
            // exception from either one ends this tick early, so the checks after it are skipped
            // until the next tick.
            try
            {
                SelectEncoderChannel();
                SetEncoderAssociation();

                CheckBackupDataValid();

                CheckMotorBrakeAcitve();

                CheckButtonsEnabled();

                ClaculateHysteresisSingleturnPosition();

                CheckEncoderErrorFunctionality();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // The finally block restarts the timer even after an exception, so polling
                // continues after an error has been shown.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Disposes the designer components container when called from Dispose(true), then lets the
        /// base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
