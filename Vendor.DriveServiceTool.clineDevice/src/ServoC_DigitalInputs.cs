/*
 * Builds a parameter page whose group-based constructors run init: it lays out the designer
 * controls, hands paraView1 to the base as its view, finds the device above the linked object and
 * that device's first parameter set, then starts a timer controller over the one-second designer
 * timer. When the view shuts down, the controller is stopped and cleared, so later ticks return at
 * once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ServoC_DigitalInputs : SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Used without a group, so init never runs: no device lookup and no timer.
        /// </summary>
        public ServoC_DigitalInputs()
        : base()
        {
            Guid = new Guid("b09f0e4e-0015-431c-a7bf-102bb12bd16c");
            this.Description = "Digital inputs for ServoC.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoC";
            InitializeComponent();
        }

        #region Constructor
        public ServoC_DigitalInputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names the project child used as the group; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public ServoC_DigitalInputs(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
		}

        #endregion

        #region Non overriden methods

        void init()
        {
            InitializeComponent();
            this.ParaView = this.paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            // Must follow GetActualDevice, since GetParaSet reads device.
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes the tick handler return before it touches the timer.
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion // Non overriden methods
    }
}
