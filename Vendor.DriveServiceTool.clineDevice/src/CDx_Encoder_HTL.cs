/*
 * Hosts the HTL encoder entry mask. The group constructor builds the designer controls, assigns
 * paraView1 to ParaView, finds the nearest IParaDevice from LinkObject, keeps its last parameter
 * set and starts a one-second check timer through a timer controller. Shutting the view down stops
 * that controller and clears it, which ends the tick handler's stop-and-restart cycle.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_Encoder_HTL : SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Null before init and again after the view shuts down; every use checks it first.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Builds the controls only; without init no device is looked up and no timer runs.
        /// </summary>
        public CDx_Encoder_HTL()
        {
            Guid = new Guid("4e2bbeda-14ca-4777-ac9c-922a759c1e35");
            Description = "HTL encoder entry mask";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();
        }

        public CDx_Encoder_HTL(IDmObject group)
            : base(group)
        {
            init();
        }

        public CDx_Encoder_HTL(string[] args)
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
            // Reads device, so it must follow GetActualDevice; a failed lookup leaves device null
            // and this call throws.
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
            // Keeps the last set: with three sets the index is 3 - 1 = 2; with no sets it is -1
            // and throws.
            paraSet = device.ParaSets[ParaSetsCount - 1];
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A true result from Stop() gates the body; the finally block restarts the timer
            // unless AfterShutDown cleared the field in the meantime.
            if (ActivateAllowedTimer != null)
                if (ActivateAllowedTimer.Stop())
                {
                    try
                    {
                    }

                    finally
                    {
                        if (ActivateAllowedTimer != null)
                            ActivateAllowedTimer.Start();
                    }
                }
        }
        
    }
}
