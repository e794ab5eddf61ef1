namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.Collections.Generic;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.Controls;
    using Vendor.DriveServiceTool.DigitalScope;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.KernelTools;
    using Vendor.DriveServiceTool.OEM_Resources;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
    using Vendor.DriveServiceTool.Tools;


    /// <summary>
    /// Entry mask for current control DC break.
    /// </summary>
    /// <remarks>
    /// Supported operation system(s):
    ///     - Windows 7 32Bit
    ///     - Windows 7 64Bit
    ///
    /// OEM(s): CDx
    /// </remarks>

    /// <completed>
    /// Statement: Complete
    /// </completed>


    /// <summary>
    /// Application:
    /// - General description
    /// - Operation
    /// - User documentation
    ///   + Initial state after application start
    ///   + Triggering with events
    /// - Book letter
    /// </summary>

    /// <details>
    ///
    /// The application is an entry mask for the parameters 'SDOPC' and 'BRSEL'.
    /// The function selector is only activated for the matching value of SDOPC,
    /// setpoint and time are only activated if additionally BRSEL is switched on.
    ///
    /// =============
    /// Description:
    /// =============
    ///
    /// No Special characteristics.
    ///
    ///
    /// =================
    /// User guidance:
    /// =================
    ///
    /// <list type="number">
    /// <item>
    /// Open a device with at least a current control system (level CC).
    /// </item>
    /// <item>
    /// Rightclick message control.
    /// </item>
    /// <item>
    /// Start the application 'Device'- '[Settings]' - 'Current control' - 'Base Settings' - 'Drive Breaking'.
    /// </item>
    /// <item>
    /// Control selection using the options available in the combobox.
    /// </item>
    /// </list>
    ///
    ///
    /// =================
    /// Initial state:
    /// =================
    ///
    /// After the start of the control all subpara objects are not activated.
    /// After checking the function selector parameter and the
    /// shut down option the activation of the subpara controls is done.
    ///
    ///
    ///
    /// =================
    /// Book letter:
    /// =================
    ///
    /// Parameter mask for function 'DC break'.
    ///
    ///
    /// </details>
    public partial class CDx_control_current_break : SignedAppli
    {
        /// <summary>
        /// List of parameters used by this application.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Setpoint current drive breaking
            /// </summary>
            SDOPC = 663,

            /// <summary>
            /// Function selection drive breaking
            /// </summary>
            BRSEL = 915
        }

        /// <summary>
        /// Enumeration for parameter BRSEL
        /// </summary>
        public enum BRSEL_option
        {
            /// <summary>
            /// Drive breaking off
            /// </summary>
            OFF = 0,

            /// <summary>
            /// Drive breaking with setpoint and time
            /// </summary>
            ON = 1
        }

        /// <summary>
        /// Enumeration for parameter SDOPC
        /// </summary>
        public enum SDOPC_option
        {
            /// <summary>
            /// Select value after negative edge
            /// </summary>
            negative = -1,

            /// <summary>
            /// No Drivebreaking
            /// </summary>
            zero = 0,

            /// <summary>
            /// Select value after positive edge
            /// </summary>
            positive = 1

        }

        #region member variables

        private IParaDevice device;
        private IParaSet paraSet;

        ITimerController ActivateAllowedTimer;

        Boolean activateFunctionSelector;
        Boolean activateSetpointAndTime;

        int oldFunctionSelector;
        int oldShutdownOption;

        #endregion


        /// <summary>
        /// Initializes a new instance of the CDx_control_current_break class.
        /// </summary>
        public CDx_control_current_break()
        {
            // This constructor only sets the metadata and builds the designer layout; it does not
            // call init, so no device, parameter set or timer is attached.
            this.Guid = new System.Guid("fd9d17e4-3f12-49c2-b3e7-b36a3b1b4c47");
            this.Description = "Entry mask for current control DC break.";

            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";

            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }


        /// <summary>
        /// Initializes a new instance of the CDx_control_current_break class.
        /// </summary>
        /// <param name="group"></param>
        public CDx_control_current_break(IDmObject group)
            : base(group)
        {
            // Everything the page needs at run time is set up here, so only the constructors that
            // reach init read parameters and start the periodic check.
            init();
        }


        /// <summary>
        /// Initializes a new instance of the CDx_control_current_break class.
        /// </summary>
        /// <param name="args"></param>
        public CDx_control_current_break(String[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }


        /// <summary>
        /// Notification for initialization.
        /// </summary>
        private void init()
        {
            // The designer objects must exist before the view is wired and before the timer is
            // wrapped below.
            InitializeComponent();

            // Model view controller
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            // The shutdown handler stops the periodic check so it no longer reads parameters after
            // the view has shut down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet searches below the device found here, so this order must be kept.
            GetActualDevice();
            GetParaSet();

            // The stored values start outside the range of the values read, so the first tick
            // always differs and recomputes both flags.
            oldFunctionSelector = -1;
            // SDOPC uses -1 as a real option, so this starting value is -2 to stay out of reach.
            oldShutdownOption = -2;
            // All fields start disabled until the first tick has read the parameters.
            activateFunctionSelector = false;
            activateSetpointAndTime = false;

            // The controller wraps the designer timer, which ticks every 1000 ms.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// Control is shut down, deactivate timer
        /// </summary>
        /// <param name="view">Pointer to control.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The handler may run after the timer was already cleared, so a second call does
            // nothing.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the reference makes a queued tick return early and keeps the finally
                // block from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }


        /// <summary>
        /// Actual associated device
        /// </summary>
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        /// <summary>
        /// Parameter set for the device
        /// </summary>
        private void GetParaSet()
        {
            // If no device was found above, this throws during construction.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }


        /// <summary>
        /// Depending on the status of the parameter SDOPC sets inner status
        /// for BRSEL object enable.
        /// </summary>
        private void CheckShutdownOption()
        {
            // Only the first subparameter, index 0, is evaluated.
            int shutdownOption = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.SDOPC)[0].DirectAsInt);

            // The flag is recomputed only when the value changes; otherwise the previous flag
            // stays in place.
            if (shutdownOption != oldShutdownOption)
            {
                // Only the value 2 enables the function selector; every other value, including -1,
                // 0 and 1, disables it.
                if (shutdownOption == 2)
                    activateFunctionSelector = true;
                else
                    activateFunctionSelector = false;

                oldShutdownOption = shutdownOption;
            }
        }


        /// <summary>
        /// Depending on the status of the parameter BRSEL and
        /// status of the parameter SDOPC sets inner status
        /// for predefined setpoint and drive break time.
        /// </summary>
        private void CheckFunctionSelector()
        {
            // Only the first subparameter, index 0, is evaluated.
            int breakMode = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.BRSEL)[0].DirectAsInt);

            // This branch runs when BRSEL changes, and on every tick while BRSEL is on, so the
            // result follows the current selector flag.
            if (breakMode != oldFunctionSelector || breakMode == (int)BRSEL_option.ON)
            {
                switch (breakMode)
                {
                    case (int)BRSEL_option.OFF:
                        activateSetpointAndTime = false;
                        break;

                    case (int)BRSEL_option.ON:
                        // Setpoint and time need both BRSEL on and the selector flag set; with
                        // SDOPC at 2 and BRSEL at 1 they are enabled.
                        activateSetpointAndTime = activateFunctionSelector ? true : false;
                        break;

                    // Any BRSEL value besides 0 or 1 disables setpoint and time.
                    default:
                        activateSetpointAndTime = false;
                        break;
                }

                oldFunctionSelector = breakMode;
            }

        }


        /// <summary>
        /// Enables the controls according to the inner states
        /// </summary>
        private void ShowControls()
        {
            // The enabled states are rewritten on every tick, even when neither parameter changed.
            label5.Enabled = activateFunctionSelector;
            subParaComboBox2.Enabled = activateFunctionSelector;

            // Setpoint and time fields, together with their labels, follow one shared flag.
            label6.Enabled = activateSetpointAndTime;
            subParaFullTextBox5.Enabled = activateSetpointAndTime;
            label2.Enabled = activateSetpointAndTime;
            subParaFullTextBox2.Enabled = activateSetpointAndTime;

            subParaFullTextBox3.Enabled = activateSetpointAndTime;
            subParaFullTextBox4.Enabled = activateSetpointAndTime;
            label7.Enabled = activateSetpointAndTime;
            subParaFullTextBox6.Enabled = activateSetpointAndTime;
        }


        /// <summary>
        /// Checks periodically the state of parameter and system variables
        /// and activates the controls accordingly.
        /// </summary>
        /// <param name="sender">Pointer to the sender</param>
        /// <param name="e">Pointer to the arguments</param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            //--------------------------------------------------------------------------
            // Stop timer
            //--------------------------------------------------------------------------
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            // The shutdown option is checked before the function selector because the latter reads
            // the flag the former sets.
            try
            {
                //--------------------------------------------------------------------------
                // Check state of inner variables and parameters
                //--------------------------------------------------------------------------
                CheckShutdownOption();

                //--------------------------------------------------------------------------
                // Check state of inner variables
                //--------------------------------------------------------------------------
                CheckFunctionSelector();

                //--------------------------------------------------------------------------
                // Show controls
                //--------------------------------------------------------------------------
                ShowControls();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
            finally
            {
                // The timer is stopped while a tick runs so ticks never overlap, and it is
                // restarted here even after an exception, unless shutdown has cleared it.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
    }
}
