/*
 * A parameter entry screen hosted as a SignedAppli. The group constructor builds the controls,
 * binds the ParaView, finds the device above LinkObject and then that device's first parameter
 * set, and starts a timer controller over the one-second designer timer. Each tick stops the
 * controller and restarts it afterwards, while AfterShutDown stops and nulls it so that ticks no
 * longer restart it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralResources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_MotionProfile : SignedAppli
    {
        IParaDevice device = null;
        IParaSet paraSet = null;

        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Sets the metadata and builds the controls only: without init() there is no ParaView
        /// binding, no device lookup and no timer.
        /// </summary>
        public CDx_MotionProfile()
        {
            this.Guid = new Guid("29cc3636-a68d-49a2-b5f1-20b51c02f70d");
            Description = "Motion profile entry mask for CDx.";
            DesignedBy = "John Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        public CDx_MotionProfile(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is looked up as a child of the current project and handed to the group
        /// constructor.
        /// </summary>
        public CDx_MotionProfile(string[] args)
            : this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet searches inside device, so GetActualDevice must run first.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                // Nulling the field makes any later tick skip its stop and restart.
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

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null)
            {
                if (ActivateAllowedTimer.Stop())
                {
                    try
                    {
                    }
                    finally
                    {
                        // Checked again because shutdown may have cleared the controller after the
                        // Stop above.
                        if (ActivateAllowedTimer != null)
                        {
                            ActivateAllowedTimer.Start();
                        }
                    }
                }
            }
        }



    }

}
