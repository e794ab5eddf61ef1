/*
 * Digital-input parameter page for a CDB2000 device. The constructor taking a group calls init,
 * which builds the controls, attaches the ParaView, finds the device and its parameter set, and
 * starts a timer controller around the one-second forms timer. The tick handler pauses that timer
 * while it runs, and view shutdown stops it for good.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice {
    public partial class CDB2000_DigitalInputs : SignedAppli {

        private IParaDevice device;
        private IParaSet paraSet;

        private ITimerController ActivateAllowedTimer;

        #region Constructor
        public CDB2000_DigitalInputs() {
            Guid = new Guid( "694719aa-5b83-479e-a591-93b5e7214539");
            Description = "Digital Inputs for CDB2000.";

            DesignedBy = "Alex Example";
            DesignedFor = "CDB2000";

            InitializeComponent();
        }

        public CDB2000_DigitalInputs(IDmObject group) : base(group) {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public CDB2000_DigitalInputs ( string[] args ) : this (
            ((IDmObject) (( IBaseService )BService.Instance).Project).ChildAt(args[0])){ }
        

        private void init() {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // GetParaSet dereferences device, so this order is required; if no IParaDevice lies
            // backward from LinkObject, GetParaSet throws.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }


        /// <summary>
        /// Clearing the field makes later ticks return early and turns repeat shutdowns into
        /// no-ops.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view) {
          if ( ActivateAllowedTimer != null ) { ActivateAllowedTimer.Stop(); ActivateAllowedTimer = null; }
        }

        #endregion Constructor


        private void GetActualDevice() {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet() {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {

            // The tick continues only when Stop returns true, so the timer stays paused while the
            // body runs.
            if ( ActivateAllowedTimer == null ||!ActivateAllowedTimer.Stop() ) return;

            try {

            }
            finally {
              // Re-checked because shutdown may have cleared the field during the body.
              if ( ActivateAllowedTimer != null ) ActivateAllowedTimer.Start(); 
            }

        }

    }

}
