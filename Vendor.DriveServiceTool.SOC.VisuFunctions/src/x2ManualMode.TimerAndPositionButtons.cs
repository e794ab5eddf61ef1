/*
 * Manages the manual-mode screen's start permission and its jog and position controls for one
 * axis. A timer tick handler stops its timer, applies the permission and ready state from the last
 * worker run, and queues that worker through BeginInvoke. When start is disabled it also queues a
 * workaround routine. It then switches between the control panel and a device status panel and
 * restarts the timer. Because the worker and the tick share x2ManualMode_Start_Enabled and
 * timer_ActivateAllowedChecker_Tick_readyFlag, each tick shows what an earlier queued run
 * produced, and two radio buttons set or clear one bit of the axis control parameter and flush it.
 */
#region Using directives

using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SOCKernel;
using ALVEROConstants = Vendor.DriveServiceTool.Tools.Constants;

#endregion
//--------------------------------------------------------------------------------------------------


namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2ManualMode : SingedSimpleAppli
    {
        #region Autostart-suppressed SimpleAppli

        /// <summary>
        /// Computes the values the tick handler applies. The active flag makes a second queued call
        /// return at once while one is still running, and finally always clears it, even after an
        /// exception.
        /// </summary>
        private void do_timer_ActivateAllowedChecker_Tick()
        {
            if (timer_ActivateAllowedChecker_Tick_active)
                return; //exit if active
            timer_ActivateAllowedChecker_Tick_active = true;
            try
            {
                // Start is allowed only with a user level of at least 1 and an online axis whose
                // control menu is allowed and not locked.
                x2ManualMode_Start_Enabled = BService.Instance.GlobalUserLevel >= 1
                                        && this.axis.Online
                                        && !this.axis.ControlMenuLocked
                                        && this.axis.ControlMenuAllowed;
                // Reads the first element of parameter 2268 as an unsigned value for the bit test
                // below.
                UInt32 CWs = Convert.ToUInt32(this.axis.RelocatedParameter(UInt32.Parse("2268"))[0].DirectAsUnsigned);
                if (this.axis is xParaAxis xaxis)
                {
                    // Because && binds tighter than ||, the axis counts as ready when its
                    // ready-to-switch-on-or-switched-on flag is set, or when IsBit holds for both
                    // 7 and 8. With the flag false, IsBit true for 7 but false for 8 gives false.
                    this.timer_ActivateAllowedChecker_Tick_readyFlag = xaxis.Is_readyToSwitchOn_orSwitchedOn || IsBit(CWs, 7) && IsBit(CWs, 8);
                }
                else
                {
                    // In case we don't have a readyToSwitchOn flag, just continue
                    this.timer_ActivateAllowedChecker_Tick_readyFlag = true;
                }
            }
            catch (Exception er)
            {
                BService.Instance.ShowException(er, this);
            }
            finally
            {
                this.timer_ActivateAllowedChecker_Tick_active = false;
            }
            return;
        }

        /// <summary>
        /// Stops the timer while the handler runs so ticks do not overlap. If there is no timer or
        /// Stop returns false, the tick is skipped.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;
            try
            {
                // Applies the permission from the last worker run, not a fresh evaluation.
                this.x2ManualMode_Start.Enabled = this.x2ManualMode_Start_Enabled;
                UInt32 CWs = Convert.ToUInt32(this.axis.RelocatedParameter(UInt32.Parse("2268"))[0].AsUnsigned);

                // The workaround is queued only when start is disabled and it is not already
                // running, which keeps duplicates off the message queue.
                if (!this.x2ManualMode_Start.Enabled
                    && !do_timer_ActivateAllowedChecker_Tick_Workaround_active)
                {
                    this.BeginInvoke(new doWork(do_timer_ActivateAllowedChecker_Tick_Workaround));
                }

                if (!timer_ActivateAllowedChecker_Tick_active)
                {
                    // Queued rather than called, so it runs after this handler returns. The flags
                    // read below therefore come from an earlier run, or from their initial values
                    // on the first tick.
                    this.BeginInvoke(new doWork(do_timer_ActivateAllowedChecker_Tick));
                }

                // The two panels always take opposite states: the control panel while ready, the
                // device status panel otherwise.
                this.control_panel.Visible = this.timer_ActivateAllowedChecker_Tick_readyFlag;
                this.control_panel.Enabled = this.timer_ActivateAllowedChecker_Tick_readyFlag;
                this.DeviceStatus_panel.Visible = !this.timer_ActivateAllowedChecker_Tick_readyFlag;
                this.DeviceStatus_panel.Enabled = !this.timer_ActivateAllowedChecker_Tick_readyFlag;
                if (!this.timer_ActivateAllowedChecker_Tick_readyFlag)
                {
                    // While not ready, the state text is refreshed on every tick, but the icon is
                    // assigned only once, when none is set.
                    this.axis.AxisState_UpdateAnyTime();
                    this.DeviceStatus_label.Text = this.axis.AxisState_Cached;
                    if (this.Device_Icon_label.Image == null)
                        this.Device_Icon_label.Image = this.axis.Device.LargeIcon;
                }
            }
            catch (Exception er)
            {
                BService.Instance.ShowException(er, this);
            }
            finally
            {
                // Restarts the timer even after an exception. If the timer field was cleared
                // meanwhile, ticking ends.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
            return;
        }

        #endregion

        /// <summary>
        /// Clears any pending status on both jog buttons.
        /// </summary>
        private void MotionControl_Start_Button_Click(object sender, EventArgs e)
        {
            JogMinus_subParaDirectButton.ResetPendingStatus();
            JogPlus_subParaDirectButton.ResetPendingStatus();
        }

        /// <summary>
        /// Stops the drive first, then logs a warning. A failure in either step is shown instead of
        /// propagating.
        /// </summary>
        private void JogMinus_subParaDirectButton_AfterButtonSequenceError()
        {
            try
            {
                MotionControl_StopDrive();
                BService.Instance.MessageCollection.AddWarning
                    ("Emergency stop control after jog mode button sequence error", LinkObject);
            }
            catch (Exception er)
            {
                BService.Instance.ShowException(er, this);
            }
        }

        private void position1_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires on uncheck, and only the checked case acts.
                if (position1_radioButton.Checked)
                {
                    // Looks up the owning axis backward from the link object. Without one, nothing
                    // is written and the controls stay unchanged.
                    IParaAxis TempAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if ( TempAxis != null)
                    {
                        uint tempPara = TempAxis.AxisParaID((uint)ParameterList.MPRO_PARA_CTRL);
                        Int64 tempDVWord = this.ParaView.ParaSet.Parameter(tempPara)[0].DirectAsInt;
                        // Sets bit 17 (0x20000) and keeps the other bits, so 0x1 becomes 0x20001.
                        // The value goes into the view's parameter set, then the axis parameter is
                        // flushed with Web priority.
                        tempDVWord = tempDVWord | 0x20000L;
                        this.ParaView.ParaSet.Parameter(tempPara)[0].DirectAsInt = tempDVWord;
                        TempAxis.RelocatedParameter((uint)ParameterList.MPRO_PARA_CTRL)[0].Flush(OnlineAccessPriority.Web);
                        // This choice disables label47 and subParaFullTextBox26, and the other
                        // radio button re-enables them.
                        label47.Enabled = false;
                        this.subParaFullTextBox26.Enabled = false;
                    }


                }
            }
            catch (Exception exception)
            {
                // Errors become warnings in the message collection rather than an exception
                // dialog.
                BService.Instance.MessageCollection.AddWarning(exception);
            }


        }

        private void position1_2_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                if (position1_2_radioButton.Checked)
                {
                    IParaAxis TempAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                    if (TempAxis != null)
                    {
                        uint tempPara = TempAxis.AxisParaID((uint)ParameterList.MPRO_PARA_CTRL);
                        Int64 tempData = this.ParaView.ParaSet.Parameter(tempPara)[0].DirectAsInt;
                        // The mask has only bit 17 clear, so it undoes the OR of the other radio
                        // handler: 0x20001 becomes 0x1.
                        tempData = tempData & unchecked((Int64)0xFFFFFFFFFFFDFFFF);
                        this.ParaView.ParaSet.Parameter(tempPara)[0].DirectAsInt = tempData;
                        TempAxis.RelocatedParameter((uint)ParameterList.MPRO_PARA_CTRL)[0].Flush(OnlineAccessPriority.Web);
                        label47.Enabled = true;
                        this.subParaFullTextBox26.Enabled = true;
                    }
                    

                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }

        }


        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

    }

}
