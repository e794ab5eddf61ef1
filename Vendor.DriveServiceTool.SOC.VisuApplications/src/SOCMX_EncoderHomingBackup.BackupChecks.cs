/*
 * Each tick of ActivateAllowedTimer refreshes the encoder backup panel by reading drive parameters
 * and turning them into LED images, label visibility, button states and hysteresis angles in
 * degrees. The tick handler runs the checks in a fixed order, and most of them look up the axis by
 * searching backward from LinkObject for an IParaAxis, then map list IDs to axis-relative IDs with
 * AxisParaID. The old* fields cache the last values read, so images and visibility change only
 * when a value changes. The initialization button writes a command and then polls the drive
 * through encoderInitTimer until the drive reports success or failure. The save button stores the
 * application parameters and then the device settings.
 */
using System;
using System.Windows.Forms;
using Interfaces = Vendor.DriveServiceTool.Interfaces;
using IFrame = Vendor.DriveServiceTool.IFrame;
using Abstracts = Vendor.DriveServiceTool.Abstracts;
using Tools = Vendor.DriveServiceTool.Tools;
using Controls = Vendor.DriveServiceTool.Controls;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// Summary description for SOCMX_EncoderHomingBackup.
    /// </summary>
    public partial class SOCMX_EncoderHomingBackup : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region encoder control panel

        #region EncoderErrorFunctionality
        /// <summary>
        /// Check if the EncoderErrorFunctionality is available
        /// </summary>
        private void CheckEncoderErrorFunctionality()
        {
            // The read of sub-index 4 acts as an availability probe: if it returns, panels 8 to 14
            // are shown, and if it throws, they are hidden; the value read does not affect the
            // result.
            try
            {
                Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
                // With no axis found, the panels keep whatever visibility they had.
                if (axis != null)
                {
                    // 2876: EncoderErrorFunctionality
                    uint baseID = axis.AxisParaID((uint)ParameterList.ENC_CH1_Backup);
                    long value = ParaView.ParaSet.Parameter(baseID)[4].DirectAsInt;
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
                string message = ex.Message;
                subParaProviderPanel8.Visible = false;
                subParaProviderPanel9.Visible = false;
                subParaProviderPanel10.Visible = false;
                subParaProviderPanel11.Visible = false;
                subParaProviderPanel12.Visible = false;
                subParaProviderPanel13.Visible = false;
                subParaProviderPanel14.Visible = false;
            }
        }
        #endregion EncoderErrorFunctionality

        #region Backup Data Valid

        /// <summary>
        /// Check if the Backup Data for each channel is valid
        /// </summary>
        void CheckBackupDataValid()
        {
            // Returns before any parameter read while the channel 1 label is null, so nothing is
            // read or drawn in that state.
            if (backupDataValidChannel1_label is null)
            {
                return;
            }
            // There is no try block here, so an exception from any read reaches the tick handler,
            // which shows it and skips the checks that follow in that tick.
            Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
            if (axis != null)
            {
                // 2876: Backup Data Valid Channel1
                uint baseID = axis.AxisParaID((uint)ParameterList.ENC_CH1_Backup);
                // Sub-index 2 of each backup parameter is read as the valid flag: 0 gives a grey
                // LED and any other value gives a green one.
                long value = ParaView.ParaSet.Parameter(baseID)[2].DirectAsInt;

                // Because of this comparison the image is only reassigned on a change: reading 0
                // and then 0 leaves the grey LED alone, and reading 0 and then 3 switches it to
                // green.
                if (value != oldBackupDataValidChannel1)
                {
                    if (value == 0) // invalid
                    {
                        backupDataValidChannel1_label.Image = GeneralRessources.Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel1_label.Image = GeneralRessources.Images.Led_green_16x16;
                    }
                }
                // The cache is updated after every read, so the next tick compares against this
                // value.
                oldBackupDataValidChannel1 = value;

                // Backup Data Valid EtherCat 1
                long value_valid_EtherCat1 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Backup)[2].DirectAsInt;

                // The EtherCat backup parameters are passed as raw list IDs without AxisParaID, so
                // they do not depend on the found axis, unlike channels 1 and 4.
                if (value_valid_EtherCat1 != oldBackupDataValidEtherCat1)
                {
                    if (value_valid_EtherCat1 == 0) // in_valid
                    {
                        backupDataValidEtherCat1_label.Image = GeneralRessources.Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat1_label.Image = GeneralRessources.Images.Led_green_16x16;
                    }
                }
                oldBackupDataValidEtherCat1 = value_valid_EtherCat1;

                // Backup Data Valid EtherCat 2
                long value_valid_EtherCat2 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC2_Backup)[2].DirectAsInt;

                if (value_valid_EtherCat2 != oldBackupDataValidEtherCat2)
                {
                    if (value_valid_EtherCat2 == 0) // invalid
                    {
                        backupDataValidEtherCat2_label.Image = GeneralRessources.Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat2_label.Image = GeneralRessources.Images.Led_green_16x16;
                    }
                }
                oldBackupDataValidEtherCat2 = value_valid_EtherCat2;

                // Backup Data Valid EtherCat 3
                long value_valid_EtherCat3 = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC3_Backup)[2].DirectAsInt;

                if (value_valid_EtherCat3 != oldBackupDataValidEtherCat3)
                {
                    if (value_valid_EtherCat3 == 0) // invalid
                    {
                        backupDataValidEtherCat3_label.Image = GeneralRessources.Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidEtherCat3_label.Image = GeneralRessources.Images.Led_green_16x16;
                    }
                }
                oldBackupDataValidEtherCat3 = value_valid_EtherCat3;

                // 2887: Backup Data Valid Channel4
                baseID = axis.AxisParaID((uint)ParameterList.ENC_CH4_Backup);
                // Channel 4 goes back to axis-relative addressing and reuses baseID from channel
                // 1.
                long value_channel4 = ParaView.ParaSet.Parameter(baseID)[2].DirectAsInt;

                if (value_channel4 != oldBackupDataValidChannel4)
                {
                    if (value_channel4 == 0) // invalid
                    {
                        backupDataValidChannel4_label.Image = GeneralRessources.Images.Led_grey_16x16;
                    }
                    else
                    {
                        backupDataValidChannel4_label.Image = GeneralRessources.Images.Led_green_16x16;
                    }
                }
                oldBackupDataValidChannel4 = value_channel4;
            }
        }
        #endregion Backup Data Valid

        #region MotorBrakeActive

        /// <summary>
        /// Check if the motor brake is active
        /// </summary>
        private void CheckMotorBrakeAcitve()
        {
            // Same null guard as the backup check, so the seven brake labels are only touched once
            // this label exists.
            if (channel1MotorBrakeActive_label is null)
            {
                return;
            }
            Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
            if (axis != null)
            {
                // 2318: Motor brake control: Motor brake active
                uint baseID = axis.AxisParaID((uint)ParameterList.MPRO_OUTPUT_FS_MOTBRK);
                // Sub-index 0 is read with AsInt here rather than DirectAsInt; a value of 0 shows
                // all seven brake labels and any other value hides them.
                long value = ParaView.ParaSet.Parameter(baseID)[0].AsInt;

                if (value != oldMotorBrakeActive)
                {
                    if (value == 0)
                    {
                        channel1MotorBrakeActive_label.Visible = true;
                        channel2MotorBrakeActive_label.Visible = true;
                        channel3MotorBrakeActive_label.Visible = true;
                        etherCat1MotorBrakeActive_label.Visible = true;
                        etherCat2MotorBrakeActive_label.Visible = true;
                        etherCat3MotorBrakeActive_label.Visible = true;
                        channel4MotorBrakeActive_label.Visible = true;
                    }
                    else
                    {
                        channel1MotorBrakeActive_label.Visible = false;
                        channel2MotorBrakeActive_label.Visible = false;
                        channel3MotorBrakeActive_label.Visible = false;
                        etherCat1MotorBrakeActive_label.Visible = false;
                        etherCat2MotorBrakeActive_label.Visible = false;
                        etherCat3MotorBrakeActive_label.Visible = false;
                        channel4MotorBrakeActive_label.Visible = false;
                    }
                }
                // Cached after every read, so the seven labels are only rewritten when the brake
                // value changes.
                oldMotorBrakeActive = value;
            }
        }
        #endregion MotorBrakeActive

        #region encoder Initialization

        /// <summary>
        /// Handles the encoderInitialization_button.Click event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void encoderInitialization_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                GetParaSet();
                Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
                if (axis != null)
                {
                    // 2257: Encoder Initialization Control
                    uint baseID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // Writes 2 to sub-index 0 of the initialization control. The tick handler
                    // reads the same sub-index and treats 0 as success, 1 as failure and any other
                    // value, including a 2 that is still there, as still running.
                    ParaView.ParaSet.Parameter(baseID)[0].DirectAsDouble = 2;
                    // CheckButtonsEnabled also writes Enabled on every ActivateAllowedTimer tick,
                    // and keeps the button disabled while encoderInitTimer is running.
                    encoderInitialization_button.Enabled = false;
                    // The button is disabled before polling starts so that a second write cannot
                    // be sent while the first is pending; CheckButtonsEnabled keeps it off while
                    // the timer reports Enabled.
                    encoderInitTimer.Start();
                }
            }
            catch (Exception exc)
            {
                // If this fails, the warning is logged and the timer is not started.
                Abstracts.BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        private void encoderInitTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!(encoderInitTimer is null))
                {
                    // The timer is stopped at the start of each tick so it cannot fire again while
                    // a modal result dialog is open; only the pending branch restarts it.
                    encoderInitTimer.Stop();
                }
                Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
                if (axis != null)
                {
                    // 2257: Encoder Initialization Control
                    uint baseID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    long posStaetimeout = ParaView.ParaSet.Parameter(baseID)[0].DirectAsInt;

                    // Example: a read of 0 shows the success dialog and 1 shows the failure
                    // dialog. Both re-enable the button only after the user closes the dialog. A
                    // read of 2 restarts the timer for another poll.
                    if (posStaetimeout == 0) // Successfully
                    {
                        SuccessEvent(sender, new EventArgs());
                        encoderInitialization_button.Enabled = true;
                    }
                    else if (posStaetimeout == 1) //  Not successfully
                    {
                        FailEvent(sender, new EventArgs());
                        encoderInitialization_button.Enabled = true;
                    }
                    else
                    {
                        // Polling continues for as long as the drive reports neither 0 nor 1; this
                        // method sets no limit on the number of polls.
                        if (!(encoderInitTimer is null))
                        {
                            encoderInitTimer.Start();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // After an exception the timer stays stopped. On later ActivateAllowedTimer ticks,
                // CheckButtonsEnabled re-enables the button once the timer no longer reports
                // Enabled.
                Abstracts.BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        #region Error and sucessful dialog
        /// <summary>
        /// If it was successful the user will inform about this event
        /// </summary>
        /// <param name="obj">the event object message</param>
        /// <param name="ea">the event arguments</param>
        private void SuccessEvent(object obj, EventArgs ea)
        {
            // The using block disposes the dialog after it closes, and the ShowDialog result is
            // not used. FindForm() makes the containing form the dialog's owner.
            using (GeneralRessources.OKCancelDialog m = new GeneralRessources.OKCancelDialog(GeneralRessources.Text.Caption_Note, GeneralRessources.Text.ActionSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.CheckGreen_32x32))
            {
                m.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// If it was not successful the user will inform about this event
        /// </summary>
        /// <param name="obj">the event object message</param>
        /// <param name="ea">the event arguments</param>
        private void FailEvent(object obj, EventArgs ea)
        {
            // Same dialog layout as the success case, with the caution caption, the failure text
            // and the red icon.
            using (GeneralRessources.OKCancelDialog m = new GeneralRessources.OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.ActionNotSuccessfully, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.xRed_32x32))
            {
                m.ShowDialog(FindForm());
            }
        }
        #endregion
        #endregion encoder Initialization

        #region Signal Acquisition
        /// <summary>
        /// Handles the saveDeviceSettings_button.Click event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        private void saveDeviceSettings_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Application parameters are saved before the device is told to store its
                // settings, so the device command comes second.
                SaveParaApplications();
                // With no project loaded, only the application parameters are saved.
                if (!(Abstracts.BService.Instance.Project is null))
                {
                    Tools.ParaDeviceActions m_ParaDeviceActions = new Tools.ParaDeviceActions(Abstracts.BService.Instance.Project.ActualDevice);
                    m_ParaDeviceActions.SaveSettingInsideDevice();
                }
            }
            catch (Exception exc)
            {
                // Unlike the warnings logged elsewhere in this file, errors here are shown to the
                // user with this control as owner.
                Abstracts.BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// Check if the buttons should be enabled
        /// </summary>
        private void CheckButtonsEnabled()
        {
            try
            {
                GetParaSet();
                Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
                bool SignalAcquisitionEnabled = false;
                if (!(axis is null))
                {
                    uint baseID = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long value = ParaView.ParaSet.Parameter(baseID)[0].DirectAsInt;
                    // Bit 0 of the control word marks signal acquisition as active. For example,
                    // 0x05 has bit 0 set and disables both buttons, while 0x04 leaves them
                    // available.
                    SignalAcquisitionEnabled = ((value & 0x01) == 0x01);
                }
                // All five conditions must hold: project online, device online, neither the device
                // nor the axis control menu locked, and no signal acquisition.
                bool enabled = Abstracts.BService.Instance.Project.Online && device.Online && !((Interfaces.IVirtualParaAxis)device).ControlMenuLocked && !((Interfaces.IVirtualParaAxis)axis).ControlMenuLocked && !SignalAcquisitionEnabled;
                // The initialization button also stays off while encoderInitTimer is enabled, so
                // this periodic check does not undo the disable set by the click handler during
                // polling.
                encoderInitialization_button.Enabled = enabled && !(encoderInitTimer != null && encoderInitTimer.Enabled);
                // The save button ignores the initialization timer and follows only the shared
                // conditions.
                saveDeviceSettings_button.Enabled = enabled;
                #endregion Encoder Initialization Control
                }
            catch (Exception exc)
            {
                Abstracts.BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Calculates the hysteresis single turn position
        /// </summary>
        private void ClaculateHysteresisSingleturnPosition()
        {
            try
            {
                // Returns quietly until the hysteresis labels exist; GetParaSet and the reads are
                // skipped in that case.
                if (channel1EncoderHysteresis_label is null)
                {
                    return;
                }
                GetParaSet();
                Interfaces.IParaAxis axis = LinkObject.SearchBackward(typeof(Interfaces.IParaAxis)) as Interfaces.IParaAxis;
                if (!(axis is null))
                {
                    uint baseID = axis.AxisParaID((uint)ParameterList.PosEncRes);
                    long motorRevolutions = ParaView.ParaSet.Parameter(baseID)[1].DirectAsInt;
                    // The local names map sub-index 1 of PosEncRes to motor revolutions and
                    // sub-index 0 to driving shaft revolutions; PosFactor sub-index 0 is the
                    // denominator and 1 the numerator.
                    long drivingShaftRevolutions = ParaView.ParaSet.Parameter(baseID)[0].DirectAsInt;

                    uint baseIDGear = axis.AxisParaID((uint)ParameterList.PosFactor);
                    long gearDenominator = ParaView.ParaSet.Parameter(baseIDGear)[0].DirectAsInt;
                    // The products are formed in long arithmetic before the casts. A zero
                    // numerator or zero shaft revolutions makes the double division give infinity
                    // or NaN rather than throw, and that value then appears in the labels.
                    long gearNumerator = ParaView.ParaSet.Parameter(baseIDGear)[1].DirectAsInt;

                    // calculate the gear in degree
                    double gearInDegree = (double)(gearDenominator * motorRevolutions * 360) / (double)(gearNumerator * drivingShaftRevolutions);

                    // 2848: Position encoder 1
                    uint baseID_encoder1 = axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                    // Example: with denominator 1, motor revolutions 1, numerator 10 and shaft
                    // revolutions 1, gearInDegree is 360/10 = 36, so a raw value of 5 at sub-index
                    // 30 gives 180. Sub-index 30 is used for channel 1, 28 for channel 4 and 13
                    // for the EtherCat encoders.
                    double channel1EncoderHysteresis = ParaView.ParaSet.Parameter(baseID_encoder1)[30].DirectAsInt * gearInDegree;
                    // Results are rounded to four decimals and formatted in the current culture.
                    channel1EncoderHysteresis_label.Text = System.Math.Round(channel1EncoderHysteresis, 4).ToString();

                    uint BaseID_encoder4 = axis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
                    double channel4EncoderHysteresis = ParaView.ParaSet.Parameter(BaseID_encoder4)[28].DirectAsInt * gearInDegree;
                    channel4EncoderHysteresis_label.Text = System.Math.Round(channel4EncoderHysteresis, 4).ToString();

                    // The EtherCat settings are read by raw list ID like the EtherCat backup
                    // flags, but they are scaled by the same axis gear factor.
                    double etherCat1EncoderHysteresis = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC1_Settings)[13].DirectAsInt * gearInDegree;
                    etherCat1EncoderHysteresis_label.Text = System.Math.Round(etherCat1EncoderHysteresis, 4).ToString();

                    double etherCat2EncoderHysteresis = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC2_Settings)[13].DirectAsInt * gearInDegree;
                    etherCat2EncoderHysteresis_label.Text = System.Math.Round(etherCat2EncoderHysteresis, 4).ToString();

                    double etherCat3EncoderHysteresis = ParaView.ParaSet.Parameter((uint)ParameterList.ENC_EC3_Settings)[13].DirectAsInt * gearInDegree;
                    etherCat3EncoderHysteresis_label.Text = System.Math.Round(etherCat3EncoderHysteresis, 4).ToString();
                }
            }
            catch (Exception exc)
            {
                // Any read failure is logged as a warning, and labels already updated in this call
                // keep their new text.
                Abstracts.BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        #endregion Encoder Control Panel

        #region ActivateAllowedChecker
        /// <summary>
        /// Handles the ActivateAllowedTimer.Tick event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A EventArgs that contains the event data.</param>
        void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Stop() returns a bool here. If it reports false, or the timer is null, the handler
            // returns before the try block, so the finally block does not run and this tick does
            // not restart the timer.
            if ((ActivateAllowedTimer is null) || (!ActivateAllowedTimer.Stop()))
            {
                return;
            }
            // The order matters: CheckButtonsEnabled must run after the read-only checks, and any
            // exception skips every later check in this tick.
            try
            {
                #region selection of encoder channel
                SelectEncoderChannel();
                #endregion selection of encoder channel

                #region Signal Acquisition
                #region SetEncoderAssociation
                SetEncoderAssociation();
                #endregion SetEncoderAssociation

                #region Check Backup Data Valid
                CheckBackupDataValid();
                #endregion Check Backup Data Valid

                #region Check Motor Brake Acitve
                CheckMotorBrakeAcitve();
                #endregion Check Motor Brake Acitve

                #region "Encoder Initialization Control"
                CheckButtonsEnabled();
                #endregion Encoder Initialization Control
                #endregion Signal Acquisition

                #region Calculate Hysteresis Single Turn Position
                ClaculateHysteresisSingleturnPosition();
                #endregion Calculate Hysteresis Single Turn Position

                #region EncoderErrorFunctionality
                CheckEncoderErrorFunctionality();
                #endregion EncoderErrorFunctionality

            }
            catch (Exception exc)
            {
                // Exceptions that the called checks do not catch themselves, such as those from
                // CheckBackupDataValid or CheckMotorBrakeAcitve, are shown to the user here.
                Abstracts.BService.Instance.ShowException(exc, this);
            }
            finally
            {
                if (!(ActivateAllowedTimer is null))
                {
                    // Restarting in finally keeps the periodic checks running after a failed tick,
                    // as long as the timer still exists.
                    ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion ActivateAllowedChecker

        /// <summary>
        /// Cleaning up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          // Only the components container is disposed here before the call to the base class.
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }
    }
}
