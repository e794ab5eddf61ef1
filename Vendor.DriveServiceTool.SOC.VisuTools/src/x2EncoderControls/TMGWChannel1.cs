using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using System.Runtime.InteropServices;
using Vendor.DriveServiceTool.GeneralRessources; //Icon Images

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls {
    /// <summary>
    /// GUI for reading and setting parameters of Tamagawa encoder.
    /// Note: Used for one Tamagawa encoder, which is one cable, which is one control channel. 
    /// </summary>
    public partial class TMGWChannel1 : BasicControl {

        /// <summary>
        /// timer that periodically checks which buttons may be enabled
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;

        private ITimerController tamagawaResetTimer = null;
        private IParaDevice device = null;
        private IntPtr hCursor;
        private bool tamagawaResetButtonEnable = false;

        /// <summary>
        /// parameter list
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// axis status number
            /// </summary>
            MPRO_DRVCOM_SystemState = 200,
            
            /// <summary>
            /// control word
            /// </summary>
            MPRO_DRVCOM_ControlWord = 2251,
            
            /// <summary>
            /// 2257, initialization status
            /// </summary>
            MPRO_DRVCOM_Init = 2257,
            
            /// <summary>
            /// 2897, name: ENP_ERESET, type: int32(8bit): $RD, RECLEN: 1682 word with low reclen: 1682 word
            /// </summary>
            ENC_ENP_Action = 2897,
        }
        #region Icon


        /// <summary>
        /// Creates an icon of the specified size from an icon resource.
        /// </summary>
        /// <param name="presbits">icon resource</param>
        /// <param name="dwResSize">size (dimensions) of the icon</param>
        /// <param name="fIcon">icon or cursor (true = icon)</param>
        /// <param name="dwVer">version (declares, if Windows is supposed to search for a 
        /// 1.x version icon or a newer version</param>
        /// <returns>icon handle</returns>
        [DllImport("user32.dll")]
        static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, bool fIcon, uint dwVer);

        #endregion
        #region Constructors...

        /// <summary> standard constructor </summary>
        public TMGWChannel1() { InitializeComponent(); }

        /// <summary> constructor </summary>
        public TMGWChannel1(IDmObject _linkObject)
            : this()
        {
            paraView1.ParentControl = this;
            ParaView = paraView1;
            LinkObject = _linkObject;
            // The parameter set is resolved once from the nearest enclosing IParaSet; the handlers
            // resolve it again on each use.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
            Init();
        }

        #endregion
        #region Methoden...

        /// <summary>
        /// Initialize the TMGW channel
        /// </summary>
        private void Init()
        {
            // Check if there is something to initialize
            if (subParaFullTextBox76 == null)
            {
                // Returns early when the designer fields do not exist yet, so no timers are
                // created and no buttons get enabled.
                return;
            }

            // The reset timer is created here but not started; it only runs after a reset has been
            // sent.
            this.tamagawaResetTimer = BService.Instance.GetTimerController(timer_tamagawaResetChecker, this);
            // Resets are allowed at start-up; the user level check still applies on each tick.
            tamagawaResetButtonEnable = true;

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }


        /// <summary> 
        /// Returns the closest parent device.
        /// </summary>
        private void GetActualDevice() {
          device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary> 
        /// Returns the closest parent group. 
        /// </summary>
        private void GetParaSet() {
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }



        /// <summary>
        /// Runs the encoder offset detection and shows an hourglass cursor while it is running.
        /// </summary>
        private void encoderDetection_button_Click(object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                GetActualDevice();
                
                //Clear messages in AutomaticFunction.MessageBuffer (x2TestSignalFunctions class)
                AutomaticFunctionMessageBuffer.Clear();                                          
                
                //Run encoder offset detection
                x2testSignalFunctions.Init(null, this.device, this.ParaView.ParaSet, this.LinkObject);
                // The hourglass cursor is set only when the detection reports a start; otherwise
                // the default cursor is put back.
                if (x2testSignalFunctions.EncoderOffsetDetection())
                {
                    #region Change cursor to an animated one (hourglass)

                    byte[] hour = GeneralRessources.Files.hourglass;
                    try
                    {
                        // Loads the hourglass resource as a cursor (fIcon false) in resource
                        // format version 0x00030000.
                        if (this.hCursor == IntPtr.Zero) this.hCursor = CreateIconFromResource(hour, (uint)hour.Length, false, 0x00030000);
                        Cursor c = new Cursor(this.hCursor);
                        this.Cursor = c;
                        // The cursor is also passed to the base control so the parent shows it
                        // too.
                        base.NewCursor(c);
                    }
                    catch (Exception iEx)
                    {
                        BService s = (BService)BService.Instance;
                        s.MessageCollection.AddWarning(iEx);
                    }

                    #endregion
                }
                else
                {
                    #region Set default cursor

                    Cursor c = Cursors.Default;
                    this.Cursor = c;
                    #endregion
                }

            }
            catch (Exception iEx)
            {
                BService s = (BService)BService.Instance;
                s.MessageCollection.AddWarning(iEx);
            }
        }


        /// <summary> 
        /// Global reset - sets the multiturn and singleturn position to 0.
        /// </summary>
        private void resetSingleTurn_button_Click(object sender, EventArgs e) {
            try
            {
                SecurityNoteEmpty se =
                    new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm,
                                          GeneralRessources.Text.Caption_Caution,
                                          Resource1.TamagawaResetWarning_Title,
                                          null,
                                          null,
                                          Resource1.TamagawaResetWarning_MainText,
                                          Resource1.TamagawaResetWarning_AgreeText);
                // Anything but OK, including closing the dialog, leaves the drive untouched.
                if (se.ShowDialog() != DialogResult.OK)
                    return;
                // The parameter set is fetched again on each click because devices can change
                // while this control is open.
                GetParaSet(); //Devices can be added and removed during the operation of this control.
                IParaAxis theAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; //axis control
                // Without an axis no parameter IDs can be resolved, so the click does nothing
                // further.
                if (theAxis != null)
                {
                    //ENC_ENP_Action 
                    uint id_ENC_ENP_Action = theAxis.AxisParaID((ushort)ParameterList.ENC_ENP_Action);
                    //Set bits to 0
                    ParaView.ParaSet.Parameter(id_ENC_ENP_Action)[2].DirectAsString = "#seT+0";

                    //MPRO_DRVCOM_Init
                    uint id_MPRO_DRVCOM_Init = theAxis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_Init);
                    //Set parameter to value "2" (starts reset)
                    ParaView.ParaSet.Parameter(id_MPRO_DRVCOM_Init)[0].DirectAsDouble = 2;

                    //Prevent clicking on the reset buttons
                    tamagawaResetButtonEnable = false;

                    // start timer to set the flag to prevent clicking on the reset buttons
                    tamagawaResetButtonEnable = false;
                    // The buttons stay locked from here until the reset timer sees a final status
                    // of 0 or 1.
                    tamagawaResetTimer.Start();
                }
            }
            catch (Exception iEx)
            {
                BService s = (BService)BService.Instance;
                s.MessageCollection.AddWarning(iEx);
            }
        }




        /// <summary> 
        /// initialize - sets the multiturn and singleturn position to 0 
        /// </summary>
        private void resetMultiTurn_button_Click(object sender, EventArgs e) {
            try
            {
                SecurityNoteEmpty se =
                    new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm,
                                          GeneralRessources.Text.Caption_Caution,
                                          Resource1.TamagawaResetWarning_Title,
                                          null,
                                          null,
                                          Resource1.TamagawaResetWarning_MainText,
                                          Resource1.TamagawaResetWarning_AgreeText);
                if (se.ShowDialog() != DialogResult.OK)
                    return;
                // The parameter set is fetched again on each click because devices can change
                // while this control is open.
                GetParaSet(); //Devices can be added and removed during the operation of this control.
                IParaAxis theAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; //axis control
                // This runs the same sequence as the single-turn reset; only the action value
                // written beforehand differs (2 here, 0 there).
                if (theAxis != null)
                {
                    //ENC_ENP_Action 
                    uint id_ENC_ENP_Action = theAxis.AxisParaID((ushort)ParameterList.ENC_ENP_Action);
                    //Set bits to 2 (starts multiturn reset)
                    ParaView.ParaSet.Parameter(id_ENC_ENP_Action)[2].DirectAsString = "#seT+2";

                    //MPRO_DRVCOM_Init
                    uint id_MPRO_DRVCOM_Init = theAxis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_Init);
                    //Set parameter to value "2" (starts reset)
                    ParaView.ParaSet.Parameter(id_MPRO_DRVCOM_Init)[0].DirectAsDouble = 2;

                    //Prevent clicking on the reset buttons
                    tamagawaResetButtonEnable = false;

                    // start timer to set the flag to prevent clicking on the reset buttons
                    tamagawaResetButtonEnable = false;
                    // The buttons stay locked from here until the reset timer sees a final status
                    // of 0 or 1.
                    tamagawaResetTimer.Start();
                }
            }
            catch (Exception iEx)
            {
                BService s = (BService)BService.Instance;
                s.MessageCollection.AddWarning(iEx);
            }
        }


        /// <summary>
        /// Shows a message box with status "Tamagawa encoder init success".
        /// Invoked when the Tamagawa interface is successfully initialized.
        /// <param name="obj"> object which invoked the event </param>
        /// <param name="ea">event args </param>
        /// </summary>
        private void TamagawaEncoderInitializationSuccessEvent(Object obj, EventArgs ea)
        {
            OKCancelDialog d = new OKCancelDialog(GeneralRessources.Text.Caption_Note, Resource1.TamagawaEncoderInitialization_Success, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.CheckGreen_32x32);
            d.ShowDialog(this.FindForm());
        }


        /// <summary>
        /// Shows a message box with status "Tamagawa encoder init fail".
        /// Invoked when the Tamagawa interface initialization fails.
        /// <param name="obj"> object which invoked the event </param>
        /// <param name="ea">event args </param>
        /// </summary>
        private void TamagawaEncoderInitializationFailEvent(Object obj, EventArgs ea)
        {
            OKCancelDialog d = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, Resource1.TamagawaEncoderInitialization_Failed, GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false, GeneralRessources.Images.xRed_32x32);
            d.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Enables the encoder offset detection button if the drive is online, ready, accepts state changes and is not locked or in test mode
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                GetActualDevice();

                // Bit 2 (value 4) of the system state must be set for the drive to count as ready;
                // for example a state of 6 gives ready, a state of 3 does not.
                bool ready0 = (( (ParaView.ParaSet.Parameter((ushort)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4) ? true : false);
                IParaAxis theAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; //axis control
                bool stateChangeAccepted = false; 
                bool isInTestMode = false; 
                if (theAxis != null)
                {
                    uint id_MPRO_DRVCOM_ControlWord = theAxis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_ControlWord);
                    long controlWord = ParaView.ParaSet.Parameter(id_MPRO_DRVCOM_ControlWord)[0].DirectAsInt;
                    // Bit 4 (value 16) of the control word marks that a state change is accepted,
                    // and bit 0 (value 1) marks test mode; the detection button needs the first
                    // set and the second clear.
                    stateChangeAccepted = ((controlWord & 16) != 0);
                    isInTestMode = ((controlWord & 1) != 0);
                }
                // Every condition must hold at once: project online, device online, neither device
                // nor axis control menu locked, and not in test mode.
                bool online = ((BService.Instance.Project as IDmObject).Online && (device as IDmObject).Online &&
                    !(device as IVirtualParaAxis).ControlMenuLocked && theAxis != null && !(theAxis as IVirtualParaAxis).ControlMenuLocked && !isInTestMode);

                // Non-short-circuit AND of booleans; all three values are already computed, so the
                // result is the same as with &&.
                bool enable = (online & ready0 & stateChangeAccepted);

                this.encoderOffsetDetection_tmgw_button.Enabled = enable;
            }
            catch (Exception iEx) {
                BService s = (BService)BService.Instance;
                s.MessageCollection.AddWarning(iEx);
            }
        }


        /// <summary>
        /// Enables/disables the Tamagawa encoder reset buttons (single turn reset, multi turn reset) if:
        /// <list type="bullet">
        /// <item><description> the current user is an expert (global user level >= 2 (expert) to perform the reset.</description></item>
        /// <item><description> The reset has not yet been performed. Write the flag "TamagawaResetButtonEnable = false" and set the flag and enable the buttons by the other timer.</description></item>
        /// </list>
        /// </summary>
        private void CheckTamagawaEncoderbuttons()
        {
            try
            {
                // check global user level (enable only for experts)
                if (BService.Instance.GlobalUserLevel >= 2 && tamagawaResetButtonEnable)
                {
                    resetSingleTurn_button.Enabled = true;
                    resetMultiTurn_button.Enabled = true;
                }
                else
                {
                    // deaktivieren
                    resetSingleTurn_button.Enabled = false;
                    resetMultiTurn_button.Enabled = false;
                }
            }
            catch (Exception iEx) {
                BService s = (BService)BService.Instance;
                s.MessageCollection.AddWarning(iEx);
            }
        }

        

        /// <summary> 
        /// This timer is running during the execution of Tamagawa encoder commands
        /// and check if Tamagawa command execution has been completed
        /// and re-enables the reset buttons when it has
        /// </summary>
        private void tamagawaResetTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Restrict to one timer
                if (tamagawaResetTimer != null)
                {
                    // The timer is stopped first so each status read happens at most once per
                    // tick; it is started again only when the status is neither 0 nor 1, which
                    // keeps polling each second until the drive reports a result.
                    tamagawaResetTimer.Stop();
                }     

                IParaAxis theAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis; //axis control
                if (theAxis != null)
                {
                    uint id_resetStatus = theAxis.AxisParaID((ushort)ParameterList.MPRO_DRVCOM_Init);
                    long resetStatus = ParaView.ParaSet.Parameter(id_resetStatus)[0].DirectAsInt;
                    // On status 0 the reset counts as done, the reset buttons are unlocked again
                    // and the device is restarted; status 1 reports failure without a restart; any
                    // other value means still running.
                    if (resetStatus == 0)
                    {
                        TamagawaEncoderInitializationSuccessEvent(sender, new EventArgs());
                        tamagawaResetButtonEnable = true;
                        tamagawaResetButtonEnable = true;
                        // The device field is only filled by the detection or enable checks, so it
                        // can still be null when the reset finishes; it is looked up here before
                        // the restart.
                        if (device == null)
                        {
                            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                        }
                        new DeviceActionSequences(device).RestartDevice(false);
                    }
                    else if (resetStatus == 1)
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
            catch (Exception iEx) {
                BService s = (BService)BService.Instance; 
                s.MessageCollection.AddWarning(iEx); 
            }        
        }


        /// <summary>
        /// MAIN TIMER IN THE CONTROL - checks if user level change and
        /// enables/disables buttons
        /// Invoked each second by the timer
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null)
                return;
            // Stop() returning false means this tick is not the one that should run, so it does
            // nothing; only a tick that stops the timer does the checks, and the finally block
            // restarts it so the checks never overlap.
            if (!ActivateAllowedTimer.Stop())
                return;

            try
            {
                // enable the encoder initialization button
                CheckEncoderInitializationButtonEnabled();
                // enable the button - perform Tamagawa encoder setup buttons
                CheckTamagawaEncoderbuttons();

                return;
            }
            catch (Exception iEx)
            {
                // Errors here are shown to the user instead of only logged, and the finally block
                // still restarts the timer.
                BService.Instance.ShowException(iEx, this);
            }
            finally
            {
                // eol timer restart
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }

        }


        /// <summary>
        /// Closes all timers, ParaView object and base.
        /// Close() has to called manually during clean-up for all devices that are still present in the ApplicationFrame at the time of deactivation of the ApplicationFrame.
        /// </summary>
        public override void Close() {
            // The base is closed first, then both timers are closed and set to null so any later
            // tick sees null and stops doing work.
            base.Close();
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }

            if (this.tamagawaResetTimer != null)
            {
                this.tamagawaResetTimer.Close();
                this.tamagawaResetTimer = null;
            }        

            if (this.ParaView != null) {
                // ParaView is shut down last, after the timers that read from it are gone.
                this.ParaView.ShutDown();
            };

        }

        #endregion
    }
}
