using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools.GeneralTools;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_MotionProfile_BasicSettings : SignedAppli
    {
        #region ** PublicTypes

        /// <summary>
        /// IDs of the parameters used
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// Parameter ID of start operation select
            /// </summary>
            SOFMP = 643
        }

        #endregion

        #region ** constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="group">DmObject group</param>
        public CDx_MotionProfile_BasicSettings(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="args">String array where the 1st argument is copath</param>
        public CDx_MotionProfile_BasicSettings(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion

        #region ** destructor

        #endregion

        #region ** implementation private

        // Default constructor. Shall only be used from within the designer!
        public CDx_MotionProfile_BasicSettings()
        {
            // The designer path never calls init, so no device, parameter set or timer is set up.
            this.Guid = new System.Guid("69f0078d-5332-4fd3-8231-e4d92522c140");
            this.Description = "Entry mask for motion profile basic settings.";

            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }


        // Private variables
        private IParaDevice device;
        /// <summary>
        /// Null before init and after shutdown or Dispose.
        /// </summary>
        private IFrame.ITimerController ActivateAllowedTimer;
        private IParaSet paraSet;

        private void init()
        {
            // Controls must exist before CheckParameters changes their visibility.
            InitializeComponent();

            //Set paraView class variable
            this.ParaView = paraView1;

            //Init the Paraview
            paraView1.ParentControl = this;

			//ParaView control event
            paraView1.AfterShutDown += new IFrame.IParaViewHandler (paraView1_AfterShutDown);
            
            // Init the actual parameters
            GetActualDevice();
            // Order matters: the device must be resolved before its parameter set, and the set
            // must exist before CheckParameters probes it.
            GetParaSet();

            // Check the parameters, make the available parameters visible.
            CheckParameters();

            //  ---  Creating the Timer class  ---
            ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);

            // Finally Start the Timer
            ActivateAllowedTimer.Start();

        }

        /// <summary>
        /// Stops the timer when the view shuts down; clearing the field makes the later Dispose and
        /// any pending tick skip it.
        /// </summary>
        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            //Stop and free the ALVERO surveillance timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
           
        }

        /// <summary>
        /// The result is null when no IParaDevice is found, and GetParaSet then fails on it.
        /// </summary>
        private void GetActualDevice()
        {
            // Get actual device
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
         }

        private void GetParaSet()
        {
            // Get the current paraset
            int count = device.ParaSets.Length;
            // The last parameter set is used as the current one; an empty ParaSets array makes
            // this index throw.
            paraSet = device.ParaSets[count - 1];
        }

        private void CheckParameters()
        {

            try
            {
                // The read value is discarded; this only probes whether the device has this
                // parameter, and any exception counts as unsupported.
                int value = (int)paraSet.Parameter((uint)ParameterList.SOFMP)[0].DirectAsInt;
            }
            catch (Exception ex1)
            {
                string str = ex1.Message;
                label6.Visible = false;
            }


            try
            {
                // Same probe for parameter 640: if reading it throws, the whole group and its two
                // arrows are hidden.
                int value = (int)paraSet.Parameter(640)[0].DirectAsInt;
            }
            catch (Exception ex1)
            {
                string str = ex1.Message;
                groupBox3.Visible = false;
                graphicArrow3.Visible = false;
                graphicArrow5.Visible = false;
            }
            
        }


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
			if (ActivateAllowedTimer == null)
				return;

			// When Stop reports false, the tick is skipped and the timer is not restarted here.
			if (ActivateAllowedTimer.Stop() == false)
				return;

			try
			{
			}
			finally
			{
				// Shutdown or Dispose may have cleared the timer meanwhile, so it is restarted
				// only if still held.
				if (ActivateAllowedTimer != null)
				{
					ActivateAllowedTimer.Start();
				}
			}
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            //Stop and free the timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

            base.Dispose(disposing);
        }

        #endregion




    }
}
