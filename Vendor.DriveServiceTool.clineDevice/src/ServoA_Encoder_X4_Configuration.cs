using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;


namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// X4 configuration for ServoA encoder.
    /// </summary>
    public partial class ServoA_Encoder_X4_Configuration : SignedAppli
    {
        /// <summary>
        /// Parameter list.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// Encoder characteristic offsets. 
            /// </summary>
            ECOFF = 434,
        }

        // store the device
        private IParaDevice device;
        // store the parameter set
        private IParaSet paraSet;
        // Generic Timer To Signal 'Connect-Allowed'
        ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public ServoA_Encoder_X4_Configuration()
        {
            // The parameterless constructor serves the designer only: it sets the applet's
            // identity but never calls Init, so there is no device, parameter set or timer.
            Guid = new System.Guid("b4d0f887-c48c-4d91-8a52-b509e8a6055f");
            Description = "X4 configuration for ServoA encoder.";
            DesignedBy = "Alex Sample";
            DesignedFor = "ServoA";
            this.InitializeComponent();
        }

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="group">Group parameter (normally this will be a device)</param>
        public ServoA_Encoder_X4_Configuration(IDmObject group)
            : base(group)
        {
            // Only constructors passing a group reach Init; the string-array one needs the device
            // GUID in args[0].
            this.Init();
        }
		
        /// <summary>
        /// Class constructor.
        /// Handles applet launch from a specific device.
        /// </summary>
        /// <param name="args">First arg: GUID of the specific device.</param>
        public ServoA_Encoder_X4_Configuration(string[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Init application
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            this.GetActualDevice();
            this.GetParaSet();
            // Created only after the device and parameter set are resolved, so the first tick
            // never sees them unset.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Perform finalization actions.
        /// </summary>
        /// <param name="view">View</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field is what makes a pending tick return early and skip the restart in
            // its finally block.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Gets the actual device.
        /// </summary>
        private void GetActualDevice()
        {
            // Walks up from the linked object to the nearest device; the result is null when no
            // device lies above it.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        
        /// <summary>
        /// Get the unique parameter set for this application.
        /// </summary>
        private void GetParaSet()
        {
       		// Needs GetActualDevice to have run first; a null device here throws.
       		this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        #region local event handling functions
        void selectDatabase_button_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Currently not implemented");
        }

        /// <summary>
        /// Restarts itself on every tick: the stopped timer is started again only from the finally
        /// block, so a tick that throws still rearms it unless the view was shut down meanwhile.
        /// </summary>
        void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // Check that view was not closed and timer is running.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;

            // Per-tick work belongs inside this try so the finally keeps the timer running
            // whatever it does.
            try
            {
            }
            finally
            {
                // Test that view was not closed.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion
    }
}
