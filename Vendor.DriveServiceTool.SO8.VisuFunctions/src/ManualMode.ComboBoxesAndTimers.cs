/*
 * Keeps the manual mode page in step with its parameters and the connected device. Each combo box
 * has a value-changed handler and a selection-changed handler, and both call the same routine,
 * which shows one of two panels. The watchdog timer writes a value derived from its own interval,
 * with change detection switched off around the write. The activation timer stops itself for each
 * tick, refreshes the start button and the control or status panels, and restarts afterwards.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseFunctions;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Resources.OEM;
using Vendor.DriveServiceTool.SO8;
using Vendor.DriveServiceTool.SO8.VisuTools;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    public partial class ManualMode : SingedSimpleAppli
    {
        private void ShowReverseMode_Speed()
        {
            // ------ Visibilty of Manual POS and Speed controls -----------------
            try
            {
                // Convert.ToInt32 rounds the double, so 0.4 selects case 0 and 1.5 becomes 2. A
                // value other than 0 or 1 leaves both panels as they were. NaN or an out-of-range
                // value throws, and the catch logs a warning and hides both panels.
                switch (Convert.ToInt32(subParaComboBox5.SubPara.DirectAsDouble))
                {
                    case 0:
                        MSpeed301_0_panel.Visible = true;
                        MSpeed301_1_panel.Visible = false;
                        break;

                    case 1:
                        MSpeed301_0_panel.Visible = false;
                        MSpeed301_1_panel.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                MSpeed301_0_panel.Visible = false;
                MSpeed301_1_panel.Visible = false;
            }
        }

        private void ShowReverseMode_PCON()
        {
            // ------ Visibilty of Manual POS and Speed controls -----------------
            try
            {
                // Only 0 and 1 change the panels here, as in the speed routine, and a failed
                // conversion hides both.
                switch (Convert.ToInt32(subParaComboBox6.SubPara.DirectAsDouble))
                {
                    case 0:
                        MPCON301_0_panel.Visible = true;
                        MPCON301_1_panel.Visible = false;
                        break;

                    case 1:
                        MPCON301_0_panel.Visible = false;
                        MPCON301_1_panel.Visible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                MPCON301_0_panel.Visible = false;
                MPCON301_1_panel.Visible = false;
            }
        }

        /// <summary>
        /// This handler and the SelectedIndexChanged handler below call the same routine, so the
        /// speed panels follow either kind of change.
        /// </summary>
        private void subParaComboBox5_AfterSubParaValueChanged(
            IParaEditControl ParameterControl,
            object OldValue,
            object NewValue
        )
        {
            ShowReverseMode_Speed();
        }

        /// <summary>
        /// Combo box 6 drives the position control panels, which follow the value read from
        /// combo box 6.
        /// </summary>
        private void subParaComboBox6_AfterSubParaValueChanged(
            IParaEditControl ParameterControl,
            object OldValue,
            object NewValue
        )
        {
            ShowReverseMode_PCON();
        }

        private void WatchDog_Trigger_Tick(object sender, EventArgs e)
        {
            // While timers are halted, the tick returns before change detection is touched.
            if (BService.Instance.HaltTimers) return;
            ParameterChangesDetectionDisable();
            try
            {
                // Writes five times the timer interval, so an Interval of 200 gives 1000.
                // Detection is re-enabled in finally, so it comes back even if this write throws.
                ParaSet.Parameter(237)[0].DirectAsDouble = 5 * WatchDog_Trigger.Interval;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        private void subParaComboBox2_AfterSubParaValueChanged(
            IParaEditControl ParameterControl,
            object OldValue,
            object NewValue
        )
        {
            ShowStandardMode_Speed();
        }

        private void subParaComboBox4_AfterSubParaValueChanged(
            IParaEditControl ParameterControl,
            object OldValue,
            object NewValue
        )
        {
            ShowStandardMode_PCON();
        }

        private void subParaComboBox2_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowStandardMode_Speed();
        }

        private void subParaComboBox4_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowStandardMode_PCON();
        }

        private void subParaComboBox5_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReverseMode_Speed();
        }

        private void subParaComboBox6_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReverseMode_PCON();
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null) return;
            // If Stop returns false, the tick ends without the restart in finally. Otherwise the
            // timer stays stopped during the checks and restarts even when they throw.
            if (!ActivateAllowedTimer.Stop()) return;
            GetActualDevice();
            try
            {
                // Start needs a user level of at least 1 and an online device whose control menu
                // is allowed and not locked.
                ManualMode_Start.Enabled = BService.Instance.GlobalUserLevel >= (uint) 1
                                           && device.Online
                                           && !device.ControlMenuLocked
                                           && device.ControlMenuAllowed;

                // Bit 0 chooses the view. When it is set, the control panel shows; when it is
                // clear, the device status panel shows. Visible and Enabled always flip together.
                var Status = (ParaSet.Parameter(151)[0].DirectAsUnsigned & 1) == 1;
                control_panel.Visible = Status;
                control_panel.Enabled = Status;
                DeviceStatus_panel.Visible = !Status;
                DeviceStatus_panel.Enabled = !Status;

                if (!Status)
                {
                    var CaseSubPara = ParaSet.Parameter(229)[0];
                    var StateValue = Convert.ToUInt32(CaseSubPara.AsUnsigned);
                    // If bit 7 of the state value is set, the whole value is written back as 0
                    // before the device state is refreshed.
                    if (IsBit(StateValue, 7)) CaseSubPara.DirectAsUnsigned = 0;
                    device.DeviceState_UpdateAnyTime();
                    DeviceStatus_label.Text = device.DeviceState_Cached;
                    // The icon is assigned only on a tick that finds no image.
                    if (Device_Icon_label.Image == null) Device_Icon_label.Image = device.LargeIcon;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }

        private void TrackBar_Timer_Tick(object sender, EventArgs e)
        {
            Update_StandardMode_SCON();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container is released only on an explicit dispose, and the
            // base class then releases its own resources.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
