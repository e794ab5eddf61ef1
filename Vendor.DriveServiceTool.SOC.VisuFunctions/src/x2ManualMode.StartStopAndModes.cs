using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    /// <summary>
    /// Summary description for x2ManualMode.
    /// </summary>
    public partial class x2ManualMode : SingedSimpleAppli
    {
        /// <summary>
        /// Startx2ManualMode
        /// </summary>        
        private void Startx2ManualMode()
        {
            try
            {
                try
                {
                    // Check whether controller parameter 2299 (Factor of unit of controller parameters:
                    //   Users/scripts can write values between 1.0 and 100.0 into this parameter to specify the unit of user-readable values overriding the active controller default setting, e.g. unused decimal positions after comma, etc.
                    //   Writing a 0 restores the controller defaults. Reading this parameter shows the actual setting.
                    // exists; if it does not exist, ask if manual mode shall be started anyway
                    hasUnitFactorParameter = axis.RelocatedParameter(2299).Id != 0;
                }
                catch (Exception)
                {
                    // If reading P.2299 throws, the user decides whether to continue. The default
                    // button is No.
                    if (MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_NoFactorPara, GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // is x2ManualMode already active, simply return 
                if (x2ManualModeStarted)
                    return;

                // check the user level
                if (BService.Instance.GlobalUserLevel < 1)
                {
                    MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // update control menu locked 
                axis.AxisActive_UpdateAnyTime();
                // AxisActive_UpdateAnyTime refreshes the cached value before it is read, so the
                // check uses the current state.
                bool axisIsActiveToEnable = axis.AxisActive_Cached;

                // Manual mode is refused while the control menu is locked or the axis is already
                // active.
                if (axis.ControlMenuLocked || axisIsActiveToEnable)
                {
                    MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Ask for password if necessary
                if (axis.Device.IsControlMenuProtected())
                {
                    // Cancel aborts the start. Any other result proceeds to the security note.
                    if (new ManualModePasswordPrompt(axis.Device).ShowDialog((BService.Instance as IRegisterService).MainForm) == DialogResult.Cancel)
                        return;
                }

                // Anything other than OK on the security note aborts the start, before any
                // parameter is stored or changed.
                if (new SecurityNote((BService.Instance as IRegisterService).MainForm).ShowDialog() != DialogResult.OK)
                    return;

                // save axis data
                StoreActualSetting();
                if (storeValues == null)
                    return;

                // disable control menu lock of axis active
                Activatex2ManualMode();

                // initially reset speed
                Speed_TrackBar.Value = 0;

                //显示初始化多段速度设定值
                Update_StandardMode_SCON();

                // Show Torque_Limit
                Update_StandardMode_TCON();

                Update_ReverseMode_Speed();

                Update_ReverseMode_Position();

                // start cyclic updates of parameters 
                x2ManualModeStarted = true;

                MainTimer = BService.Instance.GetTimerController(timer1, this);
                MainTimer.Enabled = true;
                MainTimer.Start();

                Timer = BService.Instance.GetTimerController(WatchDog_Trigger, this);
                Timer.Enabled = true;
                Timer.Start();

                // The page filter is chosen from P.2962[0] read as a whole number. The value must
                // convert to UInt32.
                filterPages((ControlModes)Enum.ToObject(typeof(ControlModes), Convert.ToUInt32(axis.RelocatedParameter(2962)[0].DirectAsDouble)));

                paraView1.EnableTimer();
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
        }

        /// <summary>
        /// Stopx2ManualMode
        /// </summary>        
        private void Stopx2ManualMode()
        {
            // Calling this when manual mode is not active does nothing, so Close and the
            // online-state handler can both call it safely.
            if (!x2ManualModeStarted)
                return;

            BService.Instance.MessageCollection.AddLog("Stopping manual mode", axis);

            // free the timer to prevent race conditions
            try
            {
                // Both timers are closed before the drive is stopped and the settings restored.
                // That way no tick writes the watchdog or reads parameters in between.
                if (Timer != null)
                {
                    Timer.Close();
                    Timer = null;
                }
                if (MainTimer != null)
                {
                    MainTimer.Close();
                    MainTimer = null;
                }

                stopDrive();
                paraView1.DisableTimer();
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }

            // Change detection stays off for the whole reset-and-restore sequence. The finally
            // block turns it back on even if the restore throws.
            ParameterChangesDetectionDisable();
            try
            {
                StandardMode_Started = false;
                HomingMode_Started = false;
                ReverseMode_Speed_Started = false;
                ReverseMode_PCON_Started = false;

                Speed_TrackBar.Value = 0;

                // -1 is written to P.2270[3] once the watchdog timer has already been closed, so
                // no later tick overwrites it.
                axis.RelocatedParameter(2270)[3].DirectAsInt = -1;

                //
                // restore axis data
                //
                if (x2ManualModeStarted)
                    RestorePreviousSetting();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }

            // The flag is cleared last, so the tick handler does not restart the timer in the
            // middle of the stop sequence.
            x2ManualModeStarted = false;
        }

        /// <summary>
        /// *** Utility ***
        /// </summary>        
        private bool IsBit(UInt32 value, int bitPos)
        {
            // Shift binds tighter than &, so this tests value & (1 << bitPos). C# masks bitPos to
            // its low 5 bits, so 32 acts like 0.
            return (value & Convert.ToUInt32(1) << bitPos) != 0;
        }

        /// <summary>
        /// *** Utility ***
        /// </summary>        
        private void SetBit(ref UInt32 value, int bitPos)
        {
            value |= (((UInt32)1) << bitPos);
        }

        /// <summary>
        /// *** Utility ***
        /// </summary>        
        private void ClearBit(ref UInt32 value, int bitPos)
        {
            // Example: bitPos 7 clears 0x80. 0x1A5 becomes 0x125.
            value &= ~((UInt32)(((UInt32)1) << bitPos));
        }

        /// <summary>
        /// stop drive by setting all bits in P.2268[0]  to 0
        /// </summary>        
        private void stopDrive()
        {
            Cursor = Cursors.WaitCursor;

            ParameterChangesDetectionDisable();
            try
            {
                ISubPara para1 = axis.RelocatedParameter(2268)[0];
                para1.DirectAsUnsigned = 0;
                System.Threading.Thread.Sleep(1500);
                // The zero is written a second time 1.5 s after the first, so both writes reach
                // P.2268[0]. Sleep blocks the UI thread for that time, which is why the wait
                // cursor is shown.
                para1.DirectAsUnsigned = 0; // yes, again!!!
            }
            finally
            {
                ParameterChangesDetectionEnable();

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// save axis data
        /// </summary>        
        private void StoreActualSetting()
        {
            // save axis data
            try
            {
                // The array index matches the BackupParameter index, and the restore relies on
                // that. If a read fails, the register is closed.
                storeValues = new string[BackupParameter.Length];
                for (int i = 0; i < BackupParameter.Length; i++)
                {
                    storeValues[i] = axis.RelocatedParameter(BackupParameter[i])[0].DirectAsString;
                }
            }
            catch (Exception e)
            {
                storeValues = null;
                BService.Instance.ShowException(e, this);
                this.CloseRegister();
            }

        }

        /// <summary>
        /// restore axis data
        /// </summary>        
        private void RestorePreviousSetting()
        {
            ParameterChangesDetectionDisable();
            try
            {
                // The backup values are written back in the same order as they were read.
                // storeValues must have been filled by StoreActualSetting.
                for (uint i = 0; i < BackupParameter.Length; i++)
                {
                    axis.RelocatedParameter(BackupParameter[i])[0].DirectAsString = storeValues[i];
                }
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }


        /// <summary>
        /// *** Utility ***
        /// </summary>        
        private void ShowDeviceStopped()
        {
            StartReverseMode_PCON_button.Enabled = true;
            StartReverseMode_Speed_button.Enabled = true;

            StartStandardMode_Position_button.Enabled = true;
            StartStandardMode_Speed_button.Enabled = true;
            StartStandardMode_Torque_button.Enabled = true;

            StopReverseMode_PCON_button.Enabled = false;
            StopReverseMode_Speed_button.Enabled = false;

            StopStandardMode_Position_button.Enabled = false;
            StopStandardMode_Speed_button.Enabled = false;
            StopStandardMode_Torque_button.Enabled = false;

            StandardMode_Started = false;
            HomingMode_Started = false;
            ReverseMode_Speed_Started = false;
            ReverseMode_PCON_Started = false;
        }
        #region Cyclic read
        #region global variables
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Stop() must succeed before the tick body runs. The timer stays stopped while the
            // work runs, so ticks never overlap, and it is restarted in the finally block.
            if (!MainTimer.Stop())
                return;

            try
            {
                label2.Enabled = true;

                if (label2.ImageIndex == 0)
                    label2.ImageIndex = 1;
                else
                    label2.ImageIndex = 0;

                // When the axis is offline, only the blinking indicator toggles and no parameters
                // are read.
                if (axis.Online)
                {
                    axis.ErrorState_UpdateAnyTime();
                    // When the axis reports an error state, every Start button is enabled again
                    // and every Stop button disabled. The drive itself is not written here.
                    if (axis.ErrorState_Cached)
                        ShowDeviceStopped();

                    CyclicUpdateTabPages();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                try
                {
                    // The timer restarts only while manual mode is active. Once Stopx2ManualMode
                    // clears the flag or closes the timer, the cycle ends. Any exception from the
                    // restart is swallowed.
                    if (x2ManualModeStarted)
                        MainTimer.Start();
                }
                catch { }
            }
        }
        #endregion
        #endregion

        #region BDocument
        /// <summary>
        /// *** Events ***
        /// called when an object will be deleted
        /// </summary>
        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            // The register is closed when its parameter set, or any ancestor of it, is removed.
            if (obj == this.ParaSet || this.ParaSet.IsChildOf(obj))
            {
                this.CloseRegister();
                return;
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when online-state of a device or object changed
        /// </summary>
        public override void OnBeforeOnlineStateChanged(IDmObject obj)
        {
            // The stop only happens while manual mode is active and the object reports itself
            // online. The object must be the axis device, a child of it, or a parent of it.
            if (!x2ManualModeStarted || !obj.Online)
                return;

            if (obj == axis.Device || obj.IsChildOf(axis.Device) || axis.Device.IsChildOf(obj))
                Stopx2ManualMode();
        }

        /// <summary>
        /// shut down resources of an application
        /// </summary>
        public override void Close()
        {
            // Manual mode is stopped, and the drive with it, before the parameter views are shut
            // down and the base is closed.
            Stopx2ManualMode();
            ShutDown();

            base.Close();
        }

        /// <summary>
        /// *** Utility ***
        /// </summary>
        private void ShutDown()
        {
            try
            {
                // Changed: try shutting down all container (instead of this-pointer)
                if (ParaView != null)
                {
                    // Each tab container is shut down separately. A failure is logged only as a
                    // warning, so Close still continues.
                    paraView1.ShutDown(control_panel);
                    paraView1.ShutDown(StandardMode);
                    paraView1.ShutDown(StandardMode_TCON);
                    paraView1.ShutDown(JogMode);
                    paraView1.ShutDown(ReverseMode_Speed);
                    paraView1.ShutDown(StandardMode_PCON);
                    paraView1.ShutDown(HomingMode);
                    paraView1.ShutDown(ReverseMode_PCON);
                }

            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }

        }
        #endregion

        #region BDocument
        public override bool CanSave
        {
            // This screen never offers saving.
            get { return false; }
        }
        #endregion

        #region Cyclic read
        /// <summary>
        /// Only the active tabpage in the display is updated cyclically
        /// </summary>
        private void CyclicUpdateTabPages()
        {
            // Only the selected tab is refreshed. Pages not listed here get no cyclic update.
            if (tabControl1.SelectedTab == StandardMode)
                Update_StandardMode_SCON();
            else if (tabControl1.SelectedTab == StandardMode_TCON)
                Update_StandardMode_TCON();
            else if (tabControl1.SelectedTab == ReverseMode_Speed)
                Update_ReverseMode_Speed();
            else if (tabControl1.SelectedTab == ReverseMode_PCON)
                Update_ReverseMode_Position();
        }
        #endregion

        #region single tabpages
        #region standard mode
        /// <summary>
        /// *** Events ***
        /// called when tabpage is selected
        /// </summary>        
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (DesignMode)
                return;

            Cursor = Cursors.WaitCursor;

            try
            { 
                // The mode is forced to None and all Started flags are reset before the mode of
                // the newly selected page is set. Switching tabs therefore never carries a running
                // command over to another page.
                Set_Mode(MPRO_PARA_CTRL_OpertationModes.None);
                // initialize all start booleans of the tabpages
                StandardMode_Started = false;
                HomingMode_Started = false;
                ReverseMode_Speed_Started = false;
                ReverseMode_PCON_Started = false;

                // Jog keys are disabled on every tab change. Only the Jog page turns them back on,
                // following the checkbox.
                JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = false;

                if (e.TabPage == StandardMode)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
                    Update_StandardMode_SCON();
                }
                else if (e.TabPage == StandardMode_TCON)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
                    Update_StandardMode_TCON();
                }
                else if (e.TabPage == StandardMode_PCON)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
                }
                else if (e.TabPage == HomingMode)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Homing);
                }
                else if (e.TabPage == JogMode)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Jog);
                    JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = JogModeViaKeys_checkBox.Checked;
                }
                else if (e.TabPage == ReverseMode_Speed)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
                    ShowReverseMode_Speed();
                    Update_ReverseMode_Speed();
                }
                else if (e.TabPage == ReverseMode_PCON)
                {
                    Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
                    ShowReverseMode_PCON();
                    Update_ReverseMode_Position();
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion
        #endregion

        #region Start/Stop
        /// <summary>
        /// The running state is not stored separately. It is read from whether the Stop button is
        /// enabled, and setting it toggles both buttons in opposite directions.
        /// </summary>
        private bool StandardMode_Position_Started
        {
            get
            { return StopStandardMode_Position_button.Enabled; }
            set
            {
                StartStandardMode_Position_button.Enabled = !value;
                StopStandardMode_Position_button.Enabled = value;
            }
        }

        private bool StandardMode_Speed_Started
        {
            get
            { return StopStandardMode_Speed_button.Enabled; }
            set
            {
                StartStandardMode_Speed_button.Enabled = !value;
                StopStandardMode_Speed_button.Enabled = value;
            }
        }

        private bool StandardMode_Hydraulic_Started
        {
            get
            { return StopStandardMode_Hydraulic_button.Enabled; }
            set
            {
                StartStandardMode_Hydraulic_button.Enabled = !value;
                StopStandardMode_Hydraulic_button.Enabled = value;
            }
        }

        private bool StandardMode_Torque_Started
        {
            get
            { return StopStandardMode_Torque_button.Enabled; }
            set
            {
                StartStandardMode_Torque_button.Enabled = !value;
                StopStandardMode_Torque_button.Enabled = value;
            }
        }

        /// <summary>
        /// The getter reads the enabled state of the Stopped button, while the setter activates
        /// either the Started or the Stopped button.
        /// </summary>
        private bool HomingMode_Started
        {
            get { return HomingModeStoped_subParaParaStateValueButton.Enabled; }
            set
            {
                if (value)
                    HomingModeStarted_subParaParaStateValueButton.Activate();
                else
                    HomingModeStoped_subParaParaStateValueButton.Activate();
            }
        }

        private bool ReverseMode_Speed_Started
        {
            get
            { return StopReverseMode_Speed_button.Enabled; }
            set
            {
                StartReverseMode_Speed_button.Enabled = !value;
                StopReverseMode_Speed_button.Enabled = value;
            }
        }

        private bool ReverseMode_PCON_Started
        {
            get
            { return StopReverseMode_PCON_button.Enabled; }
            set
            {
                StartReverseMode_PCON_button.Enabled = !value;
                StopReverseMode_PCON_button.Enabled = value;
            }
        }
        #endregion

        #region mode

        /// <summary>
        /// *** Utility ***
        /// Select mode
        /// </summary>        
        private void Set_Mode(MPRO_PARA_CTRL_OpertationModes mode)
        {
            ParameterChangesDetectionDisable();
            try
            {
                // The value is read through AsDouble and converted to uint. It must be a
                // non-negative whole number within UInt32 range, or Convert throws.
                uint controlBits = Convert.ToUInt32(axis.RelocatedParameter(2268)[0].AsDouble);

                // Mask-out all control bits except the last bit "limit-switch P.2578[2]"...
                controlBits &= 0b1000_0000;

                // ...set only the the wanted Mode-of-operation number
                controlBits |= (uint)mode;

                axis.RelocatedParameter(2268)[0].DirectAsDouble = controlBits;

                // if entering standard mode and hydraulic flag is indicated, set 2963 to "Standard"
                if (mode == MPRO_PARA_CTRL_OpertationModes.Standard && axis.RelocatedParameter(2962)[0].DirectAsDouble == Convert.ToDouble(1))
                    axis.RelocatedParameter(2963)[0].DirectAsDouble = Convert.ToDouble(0);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        #endregion

        #region standard mode
        /// <summary>
        /// *** Events ***
        /// called when start button for standard mode is pressed
        /// </summary>        
        private void StartStandardMode_Speed_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                StandardMode_Speed_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for standard mode is pressed
        /// </summary>        
        private void StopStandardMode_Speed_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                StandardMode_Speed_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when start button for standard mode is pressed
        /// </summary>
        private void StartStandardMode_Torque_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                StandardMode_Torque_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for standard mode is pressed
        /// </summary>        
        private void StopStandardMode_Torque_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                StandardMode_Torque_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when start button for standard mode is pressed
        /// </summary>
        private void StartStandardMode_Position_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                StandardMode_Position_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for standard mode is pressed
        /// </summary>        
        private void StopStandardMode_Position_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                StandardMode_Position_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        #endregion

        #region reverse mode
        /// <summary>
        /// *** Events ***
        /// called when start button for reverse mode is pressed
        /// </summary>        
        private void StartReverseMode_Speed_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                ReverseMode_Speed_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for reverse mode is pressed
        /// </summary>        
        private void StopReverseMode_Speed_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                ReverseMode_Speed_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void StartReverseMode_PCON_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                ReverseMode_PCON_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        private void StopReverseMode_PCON_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                ReverseMode_PCON_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        #endregion

        #region hydraulic mode
        /// <summary>
        /// *** Events ***
        /// called when start button for standard mode is pressed
        /// </summary>        
        private void StartStandardMode_Hydraulic_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StartMovementCommand();
                StandardMode_Hydraulic_Started = true;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for standard mode is pressed
        /// </summary>        
        private void StopStandardMode_Hydraulic_button_Click(object sender, EventArgs e)
        {
            try
            {
                Set_StopMovementCommand();
                StandardMode_Hydraulic_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        #endregion
        #region quick stop
        /// <summary>
        /// *** Events ***
        /// called when stop button for quick stop is pressed
        /// </summary>        
        private void QuickStop_Stop_Button_Click(object sender, EventArgs e)
        {
            ParameterChangesDetectionDisable();
            try
            {
                // Only the button states are reset here. No parameter is written to the drive.
                StandardMode_Started = false;
                HomingMode_Started = false;
                ReverseMode_Speed_Started = false;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            ParameterChangesDetectionEnable();
        }
        #endregion
        #region motion safety
        /// <summary>
        /// stop motion safety
        /// </summary>        
        private void MotionControl_StopDrive()
        {
            // The UI flags are reset first, so the buttons show a stopped state even if the
            // parameter write below fails.
            StandardMode_Started = false;
            HomingMode_Started = false;
            ReverseMode_Speed_Started = false;

            ParameterChangesDetectionDisable();
            try
            {
                UInt32 controlBits = Convert.ToUInt32(axis.RelocatedParameter(2268)[0].AsUnsigned);

                // Mask 0b1_1110_1111_1000_0000 clears bits 7–11 and 13–16. Bits 0–6, bit 12 and
                // bits 17 and up keep their values. Example: 0x1_FFFF & ~0x1_EF80 = 0x107F.
                controlBits &= ~((UInt32)0b1_1110_1111_1000_0000);

                axis.RelocatedParameter(2268)[0].DirectAsUnsigned = Convert.ToUInt64(controlBits);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        /// *** Events ***
        /// called when stop button for motion control is pressed
        /// </summary>        
        private void MotionControl_Stop_Button_Click(object sender, EventArgs e)
        {
            try
            {
                MotionControl_StopDrive();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        #endregion
        #region mutual exclusion
        /// <summary>
        /// only one start/stop button can be pressed
        /// </summary>
        private bool StandardMode_Started
        {
            // This property is set-only. It drives all four Standard-mode sub-states together.
            set
            {
                StandardMode_Speed_Started = value;
                StandardMode_Torque_Started = value;
                StandardMode_Position_Started = value;
                StandardMode_Hydraulic_Started = value;
            }

        }

        #endregion

        #region checkbox
        /// <summary>
        /// *** Events ***
        /// called when use +/- keys checkbox for jog mode is pressed
        /// also affects "show state"-button-activation-state, not done via subpara-mechanism
        /// </summary>        
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = JogModeViaKeys_checkBox.Checked;
        }
        #endregion

        #region show

        /// <summary>
        /// *** Utility ***
        /// Show the user interface of standard mode speed
        /// </summary>        
        private void ShowStandardMode_Speed()
        {
            try
            {
                // Only 0 and 1 change visibility. Any other value leaves the panel as it was. If
                // the read fails, the panel is hidden.
                switch (Convert.ToInt32(subParaComboBox2.SubPara.DirectAsDouble))
                {
                    case 0:
                        MSpeedStd301_0_panel.Visible = true;
                        break;
                    case 1:
                        MSpeedStd301_0_panel.Visible = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                MSpeedStd301_0_panel.Visible = false;
            }
        }

        /// <summary>
        /// *** Utility ***
        /// Show the user interface of standard mode position
        /// </summary>        
        private void ShowStandardMode_PCON()
        {
            try
            {
                switch (Convert.ToInt32(subParaComboBox4.SubPara.DirectAsDouble))
                {
                    case 0:
                        manualMode_Speed_301_01_panel.Visible = true;
                        break;
                    case 1:
                        manualMode_Speed_301_01_panel.Visible = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                manualMode_Speed_301_01_panel.Visible = false;
            }
        }

        /// <summary>
        /// *** Utility ***
        /// Show the user interface of reverse mode speed
        /// </summary>        
        private void ShowReverseMode_Speed()
        {
            try
            {
                // A value of 0 shows the first panel and 1 shows the second. If the read fails,
                // both panels are hidden.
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
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                MSpeed301_0_panel.Visible = false;
                MSpeed301_1_panel.Visible = false;
            }
        }

        /// <summary>
        /// *** Utility ***
        /// Show the user interface of reverse mode position
        /// </summary>        
        private void ShowReverseMode_PCON()
        {
            try
            {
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
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
                MPCON301_0_panel.Visible = false;
                MPCON301_1_panel.Visible = false;
            }
        }

        /// <summary>
        /// *** Events ***
        /// called after value of command changed, update screen
        /// </summary>
        private void subParaComboBox5_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ShowReverseMode_Speed();
        }

        /// <summary>
        /// *** Events ***
        /// called after value of command changed, update screen
        /// </summary>
        private void subParaComboBox6_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ShowReverseMode_PCON();
        }

        /// <summary>
        /// *** Events ***
        /// called cyclically, retriggers the watchdog timeout in P.2270[3]
        /// </summary>        
        private void WatchDog_Trigger_Tick(object sender, EventArgs e)
        {
            // While timers are halted globally, the watchdog is not retriggered.
            if (BService.Instance.HaltTimers)
                return;

            ParameterChangesDetectionDisable();
            try
            {
                // The watchdog timeout is five tick periods of WatchDog_Trigger. Example: an
                // interval of 200 gives 1000. Up to four consecutive ticks can be missed before
                // the timeout runs out. FlushAnyTime sends the value immediately.
                axis.RelocatedParameter(2270)[3].AsDouble = Convert.ToDouble(5 * WatchDog_Trigger.Interval);
                axis.RelocatedParameter(2270)[3].FlushAnyTime();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                ParameterChangesDetectionEnable();
            }
        }

        /// <summary>
        /// *** Events ***
        /// called after value of command changed, update screen
        /// </summary>        
        private void subParaComboBox2_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ShowStandardMode_Speed();
        }

        /// <summary>
        /// *** Events ***
        /// called after value of command changed, update screen
        /// </summary>        
        private void subParaComboBox4_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            ShowStandardMode_PCON();
        }


        /// <summary>
        /// *** Events ***
        /// called after index of combobox changed, trigger update for child display
        /// </summary>
        private void subParaComboBox2_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowStandardMode_Speed();
        }

        /// <summary>
        /// *** Events ***
        /// called after index of combobox changed, trigger update for child display
        /// </summary>
        private void subParaComboBox4_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowStandardMode_PCON();
        }

        /// <summary>
        /// *** Events ***
        /// called after index of combobox changed, trigger update for child display
        /// </summary>
        private void subParaComboBox5_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReverseMode_Speed();
        }

        /// <summary>
        /// *** Events ***
        /// called after index of combobox changed, trigger update for child display
        /// </summary>
        private void subParaComboBox6_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReverseMode_PCON();
        }

        #endregion

        /// <summary>
        /// Diese Routine testet, ob der Parameter 2248[0] im Mode "No active control" (2) steht,
        /// während in P.2268[0] Bit 7 ("Regleraktivierung") gesetzt und Bit 8 ("Regleraktivierung gesperrt") nicht gesetzt ist.
        /// In dieser Situation wird Bit 7 in P.2268[0] gelöscht.
        /// </summary>
        private void do_timer_ActivateAllowedChecker_Tick_Workaround()
        {
            // Re-entrancy guard. While a check is in progress, a second call returns at once and
            // does nothing. The flag is cleared in the finally block, so an exception cannot leave
            // it stuck.
            if (do_timer_ActivateAllowedChecker_Tick_Workaround_active)
                return;
            do_timer_ActivateAllowedChecker_Tick_Workaround_active = true;

            try
            {
                // Bit 7 and bit 8 of P.2268[0] are tested first on the cached value (AsUnsigned).
                // The device is read again only when that cheap test passes.
                ISubPara para1 = axis.RelocatedParameter(2268)[0];
                UInt32 para1AsUInt32 = Convert.ToUInt32(para1.AsUnsigned);

                if (     para1.Online                    // Test active only when online, active test fails in offline-editing-mode
                     && IsBit(para1AsUInt32, 7)            // 2268[0].bit7==1  =  "Regleraktivierung" 
                     && !IsBit(para1AsUInt32, 8))          // 2268[0].bit8==0  =  "Regleraktivierung gesperrt", only these conditions are needed for the actual ALVERO-workaround, the ones below are just additional sanity-checks
                {
                    // This is a fresh read from the device (DirectAsUnsigned). The bit may have
                    // been cleared since the cached read, so the decision is made again on this
                    // value. Otherwise the write below could push back a stale bit pattern.
                    para1AsUInt32 = Convert.ToUInt32(para1.DirectAsUnsigned);    // Sensitive-Motion-Safety could have cleared the bit while waiting, realign
                    if (     IsBit(para1AsUInt32, 7)        // 2268[0].bit7==1  =  "Regleraktivierung" 
                          && !IsBit(para1AsUInt32, 8)       // 2268[0].bit8==0  =  "Regleraktivierung gesperrt", only these conditions are needed for the actual ALVERO-workaround, the ones below are just additional sanity-checks
                          && axis.RelocatedParameter(2248)[0].DirectAsInt == 2)           // 2248[0]== 2      =  "No active control" (11="Standby" already is handled in the firmware-part of the bugfix) Unable to trigger this situation with a user-scenario and un-plugging of the motor-coupling-cable
                    {
                        // Only bit 7 is cleared. All other bits in the freshly read value are
                        // written back unchanged.
                        ClearBit(ref para1AsUInt32, 7);           // 2268[0].bit7==0  =  "Set Regleraktivierung" OFF
                        para1.DirectAsUnsigned = Convert.ToUInt64(para1AsUInt32);
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                do_timer_ActivateAllowedChecker_Tick_Workaround_active = false;
            }
        }
    }
}
