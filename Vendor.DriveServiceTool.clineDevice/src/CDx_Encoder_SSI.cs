/*
 * Hosts the SSI encoder entry mask. The group constructor builds the designer controls, assigns
 * paraView1 to ParaView, resolves the nearest IParaDevice from LinkObject, keeps its last
 * parameter set and starts a one-second check timer through a timer controller. The view's
 * AfterShutDown handler stops the controller and nulls it, so the tick handler stops restarting
 * it.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_Encoder_SSI : SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Set only in init and cleared on shutdown; each use tests it for null.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Builds the controls only; without init there is no device lookup and no running timer.
        /// </summary>
        public CDx_Encoder_SSI()
        {
            Guid = new Guid("a1c49789-501d-4672-b5fd-040b560347d6");
            Description = "SSI encoder entry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        public CDx_Encoder_SSI(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project; an empty array throws before the object is
        /// built.
        /// </summary>
        public CDx_Encoder_SSI(string[] args)
            : this(((IDmObject)((IBaseService)BService.Instance).Project).ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Activate application window
            InitializeComponent();
            ParaView = paraView1;
            // Parent has to be set as parameter, because the add_ControlEnter event handler is not properly working
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Get actual device/paraSet
            GetActualDevice();
            // Depends on device, so it runs after GetActualDevice; if the as cast there gave null,
            // this throws.
            GetParaSet();

            // Start the ActivateAllowed checker timer
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();

        }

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
            int ParaSetsCount = device.ParaSets.Length;
            // Takes the last set: two sets give index 2 - 1 = 1; an empty array gives -1 and
            // throws.
            paraSet = device.ParaSets[ParaSetsCount - 1];
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer != null)
                if (ActivateAllowedTimer.Stop())
                {
                    try
                    {
                    }

                    finally
                    {
                        // Restarts even if the try body throws, but not once AfterShutDown has
                        // cleared the field.
                        if (ActivateAllowedTimer != null)
                            ActivateAllowedTimer.Start();
                    }
                }
        }
    }
}
