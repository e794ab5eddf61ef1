/*
 * A parameter entry control whose group constructor builds the designer layout, makes paraView1
 * the ParaView, finds the device by searching backward from LinkObject, keeps its last parameter
 * set and starts a timer controller around the designer timer, which ticks every 1000 ms. Each
 * tick stops the controller and restarts it in a finally block. Shutting down the view stops the
 * controller and clears the field, so later ticks return at once.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using Vendor.DriveServiceTool.Tools;

    public partial class CDx_control_OpenLoop : SignedAppli
    {
        #region Variables

        private Vendor.DriveServiceTool.Interfaces.IParaDevice device;
        private Vendor.DriveServiceTool.Interfaces.IParaSet paraSet;
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

        #endregion Variables

        /// <summary>
        /// This path skips init, so device, paraSet and the timer controller stay null.
        /// </summary>
        public CDx_control_OpenLoop()
            : base()
        {
            this.Guid = new Guid("8e0431c9-4ffc-457a-9a7d-7a5518bf069c");
            this.Description = "Entry mask for CDB open loop.";
            DesignedBy = "Max Mustermann";
            DesignedFor = "CDB";

            this.InitializeComponent();
        }

        public CDx_control_OpenLoop(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            this.init();
        }

        /// <summary>
        /// args[0] selects the project child; an empty array throws before any base constructor
        /// runs.
        /// </summary>
        public CDx_control_OpenLoop(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #region Methodes

        /// <summary>
        /// GetParaSet reads device, so GetActualDevice must run first.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// Get Device
        /// </summary>
        private void GetActualDevice()
        {
            // The as cast gives null when the found object is not an IParaDevice.
            device = LinkObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice)) as Vendor.DriveServiceTool.Interfaces.IParaDevice;
        }

        private void GetParaSet()
        {
            // Takes the last set: with 3 sets, setcount - 1 gives index 2; with none, index -1
            // throws.
            int setcount = device.ParaSets.Length;
            paraSet = device.ParaSets[setcount - 1];
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A tick continues only when Stop returns true.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {

            }
            finally
            {
                // The field may have been cleared by shutdown, so it is checked again before
                // restarting.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }

        }


        #endregion Methodes
    }
}
