using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;
using System.Threading;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
    /// <summary>
    /// Control mask for selecting the working / test mode.
    /// </summary>
    public partial class HF_Control : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Gui_1Port

        /// <summary>
        /// Timer for testing for ActivateAllowed.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;

        #endregion Gui_1Port
        
        #region General

        /// <summary>
        /// Constructs an object of type HF_Control.
        /// </summary>
        public HF_Control()
        {
            // These values must match the Guid, Description and designer fields that
            // InitializeComponent sets.
            Guid = new Guid("9C3CFFC0-0CF1-48f1-A585-48B7095BBFDC");
            Description = "Control entry mask for HF devices.";

            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne HF";

            InitializeComponent();
        }

        /// <summary>
        /// Constructs an object of type HF_Control.
        /// </summary>
        /// <param name="group"></param>
        public HF_Control(IDmObject group)
            : base(group)
        {
            // InitializeComponent runs inside init, so this constructor must not call it a second
            // time.
            init();
        }


        /// <summary>
        /// Constructs an object of type HF_Control.
        /// </summary>
        /// <param name="args">DM-path of group</param>
        public HF_Control(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        private void init()
        {
            InitializeComponent();

            // ParaView must be assigned after InitializeComponent, because paraView1 is created
            // there.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // Allocate a timer from timer controller.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            
            // The timer is started only when a group is given; the designer constructor never
            // allocates it.
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// Stops and releases the timer once the parameter view has shut down, so later ticks
        /// return at the null check.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        #endregion General(channel 1, port 0)


        #region Test ActivateAllowed per Ctrl-F1

        /// <summary>
        /// Timer event for testing the global booster flag ActivateAllowed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A tick can still arrive after shutdown has cleared the timer.
            if (ActivateAllowedTimer == null)
            {
                return;
            }

            // Check, if timer event is enabled and sain.
            if (!ActivateAllowedTimer.Stop())
            {
                return;
            }

            // NOTE: IMPORTANT: This try-finally construct is important.
            // It guarantees, that the timer gets finally restarted.
            try
            {
            }
            finally
            {
                // Re-checked here because the view shutdown can set the field to null while this
                // tick is running.
                if (ActivateAllowedTimer != null)
                {// Restart the timer.
                    ActivateAllowedTimer.Start();
                }
            }
        }
        #endregion Test ActivateAllowed per Ctrl-F1

    }
}
