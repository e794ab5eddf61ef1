/*
 * Hosts the X4b encoder configuration page for a drive. The parameter controls built in the
 * designer part are bound to the drive found from the page's link object, and a one-second timer
 * runs while the view is alive.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// Implementation of encoder X4b configuration. Based on SignedAppli base.
    /// </summary>
    public partial class ServoA_Encoder_X4b_Configuration : SignedAppli
    {
        public enum ParameterList : int
        {
            ECOFF = 434
        }

        IParaDevice device;
        IParaSet paraSet;
        ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Used when no group is given; it only fills the page metadata and builds the controls, so
        /// device, paraSet and the timer stay unset.
        /// </summary>
        public ServoA_Encoder_X4b_Configuration() 
        {
            Guid = new Guid("25236eee-2e12-4e50-ad90-3530d2f1bc85");
            Description = "Encoder configuration X4b for ServoA.";
            DesignedBy = "John Doe";
            DesignedFor = "ServoA";
            InitializeComponent();
        }

         public ServoA_Encoder_X4b_Configuration(IDmObject group) : base(group) 
         {
             init();
         }

        /// <summary>
        /// args[0] names the project child used as the group; an empty array makes the indexer
        /// throw.
        /// </summary>
        public ServoA_Encoder_X4b_Configuration(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Order matters: the controls must exist before paraView1 is wired, and the device must be
        /// found before GetParaSet searches beneath it.
        /// </summary>
        private void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            GetActualDevice();
            GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(
                this.timer_ActivateAllowedChecker, this);

            ActivateAllowedTimer.Start();
        } // init()

        /// <summary>
        /// Stops and drops the timer when the view shuts down; the tick handler checks for null, so
        /// a late tick does nothing.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void selectDatabase_button_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Currently not implemented");
        }

        /// <summary>
        /// Stop reports whether the timer could be paused, and only then does the handler go on;
        /// the finally block restarts the timer unless shutdown has cleared it meanwhile.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            if ((ActivateAllowedTimer == null) || (!ActivateAllowedTimer.Stop()))
            { return; }

            try
            {
                
            }
            finally
            { if(ActivateAllowedTimer != null) ActivateAllowedTimer.Start();}
        }




    }
}
