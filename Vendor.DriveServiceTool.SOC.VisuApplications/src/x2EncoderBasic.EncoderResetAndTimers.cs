/*
 * Runs the encoder reset workflows and the periodic enable checks for the x2EncoderBasic view. A
 * reset click first asks for confirmation, then writes a command string and the value 2 into axis
 * parameters, clears the matching enable flag and starts a poll timer. Each poll tick reads
 * element 0 of the MPRO_DRVCOM_Init parameter: 0 shows a success dialog and restarts the device, 1
 * shows a failure dialog, and any other value re-arms the timer for another poll. The
 * ActivateAllowed timer keeps reapplying button states from the user level, those enable flags and
 * encoder error parameters.
 */
using System;
using System.Windows.Forms;
using System.Text;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.SOC.VisuTools;

//##############################################################################################

#pragma warning disable 105

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    /// <summary>
    /// class  x2EncoderBasic
    /// Derived from: SignedAppli 
    /// </summary>	
    public partial class x2EncoderBasic : SignedAppli
    {
        /// <summary>
        /// Polls the reset state; the timer is started elsewhere and re-arms itself only while the
        /// state is still pending.
        /// </summary>
        private void tamagawaResetTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stops the timer before the parameter read and any modal dialog, so no further
                // tick can fire while this one runs.
                if (tamagawaResetTimer != null)
                    tamagawaResetTimer.Stop();

                // The axis is looked up on every tick; without one, the timer is not restarted and
                // polling ends.
                IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (ParaAxis != null)
                {
                    uint uRresultTamagawaParaID = ParaAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init); // Sw_TamagawaReset_paraID: state of tamagawa reset
                    // DirectAsInt is stored in a long, and only the values 0 and 1 are acted on.
                    long uResult = ParaView.ParaSet.Parameter(uRresultTamagawaParaID)[0].DirectAsInt;

                    // Value 0 ends the poll: show the dialog, allow the reset buttons again on the
                    // next enable check, then restart the device.
                    if (uResult == 0) // reset succeed
                    {
                        TamagawaEncoderInitializationSuccessEvent(sender, new EventArgs());
                        tamagawaResetButtonEnable = true;
                        tamagawaResetButtonEnable = true;
                        // The device is resolved lazily and cached in the field, so later
                        // successes reuse it.
                        if (device == null)
                        {
                            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                        }
                        new DeviceActionSequences(device).RestartDevice();
                    }
                    else if (uResult == 1) // reset failed
                    {
                        TamagawaEncoderInitializationFailEvent(sender, new EventArgs());
                        tamagawaResetButtonEnable = true;
                        tamagawaResetButtonEnable = true;
                    }
                    else
                    {
                        // Any other value, such as the 2 the click handlers write, means the reset
                        // is still running, so the timer is started again for the next check.
                        if (tamagawaResetTimer != null)
                            tamagawaResetTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here lands after the timer was stopped, so polling does not resume;
                // it is only logged as a warning.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Modal note with only an OK button enabled, owned by the form hosting this control and
        /// disposed once closed.
        /// </summary>
        private void TamagawaEncoderInitializationSuccessEvent(object obj, System.EventArgs ea)
        {
            OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.TamagawaEncoderInitialization_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }

        private void TamagawaEncoderInitializationFailEvent(object obj, System.EventArgs ea)
        {
            OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.TamagawaEncoderInitialization_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }

        /// <summary>
        /// Enables both reset buttons only when the global user level is at least 2 and no reset is
        /// pending; for example level 1 keeps them disabled even when the flag is true.
        /// </summary>
        private void CheckTamagawaEncoderbuttons()
        {
            try
            {
                // The flag is cleared while a reset is in flight, so the buttons stay off until a
                // tick sees a final result.
                if ((BService.Instance.GlobalUserLevel >= 2) && tamagawaResetButtonEnable)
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
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Performs the reset only after the user confirms the security dialog; any result other
        /// than OK does nothing.
        /// </summary>
        private void panasonicResetSingleTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                SecurityNoteEmpty dlg = new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText);
                // The result is captured before Dispose, so disposing the dialog does not affect
                // the check below.
                DialogResult dlgResult = dlg.ShowDialog();
                dlg.Dispose();
                if (dlgResult == DialogResult.OK)
                {
                    GetParaSet();

                    IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (ParaAxis != null)
                    {
                        uint uSw_ServoParameterWriteParaID = ParaAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                        // Element 2 of the ENC_ENP_Action parameter receives the command string;
                        // the multi-turn handler differs only in this string.
                        ParaView.ParaSet.Parameter(uSw_ServoParameterWriteParaID)[2].DirectAsString = "#seT+0"; // Sw_ServoParameterWrite as 0

                        uint uSw_TamagawaReset_paraID = ParaAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                        // Writing 2 puts the reset parameter into a non-final state, which the
                        // tick handler treats as pending until it reads 0 or 1.
                        ParaView.ParaSet.Parameter(uSw_TamagawaReset_paraID)[0].DirectAsDouble = 2; // Sw_TamagawaReset as 2

                        // Clearing the flag makes the next enable check disable the buttons,
                        // blocking a second reset while this one runs.
                        panasonicResetButtonEnable = false;
                        panasonicResetButtonEnable = false;

                        // Polling starts only after both writes, so the first tick reads the state
                        // the writes produce.
                        panasonicResetTimer.Start(); // start checking reset state
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Same sequence as the single-turn handler; only the command string written to element 2
        /// differs.
        /// </summary>
        private void panasonicResetMultiTurn_button_Click(object sender, EventArgs e)
        {
            try
            {
                SecurityNoteEmpty dlg = new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText);
                DialogResult dlgResult = dlg.ShowDialog();
                dlg.Dispose();
                if (dlgResult == DialogResult.OK)
                {
                    GetParaSet();

                    IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (ParaAxis != null)
                    {
                        uint uSw_ServoParameterWriteParaID = ParaAxis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
                        ParaView.ParaSet.Parameter(uSw_ServoParameterWriteParaID)[2].DirectAsString = "#seT+2"; // Sw_ServoParameterWrite as 2

                        uint uSw_TamagawaReset_paraID = ParaAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                        ParaView.ParaSet.Parameter(uSw_TamagawaReset_paraID)[0].DirectAsDouble = 2; // Sw_TamagawaReset as 2

                        panasonicResetButtonEnable = false;
                        panasonicResetButtonEnable = false;

                        panasonicResetTimer.Start(); // start checking reset state
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Same poll cycle as the other reset timer, reading the same parameter and driving the
        /// other flag and timer.
        /// </summary>
        private void panasonicResetTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (panasonicResetTimer != null)
                    panasonicResetTimer.Stop();

                IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (ParaAxis != null)
                {
                    uint uSw_TamagawaReset_paraID = ParaAxis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // Both reset timers read element 0 of MPRO_DRVCOM_Init, so either poll sees
                    // the state the click handlers set.
                    long uResult = ParaView.ParaSet.Parameter(uSw_TamagawaReset_paraID)[0].DirectAsInt;

                    if (uResult == 0) // reset succeed
                    {
                        PanasonicEncoderInitializationSuccessEvent(sender, new EventArgs());
                        panasonicResetButtonEnable = true;
                        panasonicResetButtonEnable = true;
                        if (device == null)
                        {
                            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                        }
                        new DeviceActionSequences(device).RestartDevice();
                    }
                    else if (uResult == 1) // reset failed
                    {
                        PanasonicEncoderInitializationFailEvent(sender, new EventArgs());
                        panasonicResetButtonEnable = true;
                        panasonicResetButtonEnable = true;
                    }
                    else
                    {
                        // Pending state: re-arm and check again on the next interval.
                        if (panasonicResetTimer != null)
                            panasonicResetTimer.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Dialogs for this poll use the same resource texts and images as the other reset pair.
        /// </summary>
        private void PanasonicEncoderInitializationSuccessEvent(object obj, System.EventArgs ea)
        {
            OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.TamagawaEncoderInitialization_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.CheckGreen_32x32);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }

        private void PanasonicEncoderInitializationFailEvent(object obj, System.EventArgs ea)
        {
            OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.TamagawaEncoderInitialization_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, Images.xRed_32x32);
            dialog.ShowDialog(this.FindForm());
            dialog.Dispose();
        }

        /// <summary>
        /// Besides the reset buttons, also decides whether the battery alarm button can be used,
        /// from two encoder parameters read on every call.
        /// </summary>
        private void CheckPanasonicEncoderbuttons()
        {
            try
            {
                if ((BService.Instance.GlobalUserLevel >= 2) && panasonicResetButtonEnable)
                {
                    resetSingleTurn_panasonic_button.Enabled = true;
                    resetMultiTurn_panasonic_button.Enabled = true;
                }
                else
                {
                    resetSingleTurn_panasonic_button.Enabled = false;
                    resetMultiTurn_panasonic_button.Enabled = false;
                }

                // Without an axis, the battery alarm button keeps whatever state it had.
                IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (ParaAxis != null)
                {
                    uint uPXErrorCode_paraID = ParaAxis.AxisParaID((uint)ParameterList.ENC_CH1_Settings); // Sw_ParameterXCodeForError
                    // Element 4 of ENC_CH1_Settings holds the error code checked against zero.
                    long uResultPXErrorCode = ParaView.ParaSet.Parameter(uPXErrorCode_paraID)[4].DirectAsInt;
                    uint uEncoderStatus_paraID = ParaAxis.AxisParaID((uint)ParameterList.ERR_WRN_State); // Sw_ParameterX0ForError of Encoder
                    long uResultEncoderStatus = ParaView.ParaSet.Parameter(uEncoderStatus_paraID)[0].DirectAsInt;

                    // Mask 0x00400000 is 1 << 22, testing bit 22. For example, error code 5 with
                    // status 0x00400001 enables the button, while status 0x00000001 or error code
                    // 0 disables it.
                    if (uResultPXErrorCode != 0 && ((uResultEncoderStatus & 0x00400000) != 0)) // ((uResultPXErrorCode!=0) && (uResultEncoderStatus[bit22]==1))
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
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Writes 1 into element 2 of the ENC_CH_Action parameter of the current axis; nothing
        /// happens without an axis.
        /// </summary>
        private void batteryAlarm_panasonic_button_Click(object sender, EventArgs e)
        {
            try
            {
                IParaAxis ParaAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (ParaAxis != null)
                {
                    uint uSw_ClearEncoderAlarm_paraID = ParaAxis.AxisParaID((uint)ParameterList.ENC_CH_Action); // Sw_ClearEncoderAlarm
                    ParaView.ParaSet.Parameter(uSw_ClearEncoderAlarm_paraID)[2].DirectAsInt = 1;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Periodic refresh of all enable states; runs the checks only when the timer exists and
        /// its Stop call reports true.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // If Stop does not report true, the handler returns at once, and the finally block
            // that restarts the timer is not reached.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
                // The checks run in this order, and an exception in one skips the ones after it
                // for this tick.
                CheckEncoderInitializationButtonEnabled();

                kalmanCheckMotorType();
                InitSignalInjectionRadioButtons();
                CheckTamagawaEncoderbuttons();

                CheckPanasonicEncoderbuttons();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Restarting in finally keeps the refresh cycle running even after a check throws
                // and the exception is shown.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        /// <summary>
        /// Standard dispose pattern: managed members are released only when disposing is true, and
        /// the base class is always called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The signal-function helper is disposed before the designer components.
                x2testSignalFunctions.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
#pragma warning restore 105
