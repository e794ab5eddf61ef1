/*
 * Builds a parameter mask bound to a device. The group and args constructors run init, which
 * builds the controls, finds the device by searching backward from LinkObject, takes its last
 * parameter set and starts a timer controller wrapping the one-second designer timer. Each tick
 * stops that controller and restarts it in a finally block. When the ParaView shuts down,
 * AfterShutDown stops the controller and clears it, so later ticks return early.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class ServoA_TechnologyOptions : SignedAppli
    {
        private IParaDevice device = null;
        private IParaSet paraSet = null;
        private IFrame.ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Skips init, so device, paraSet and the timer controller stay null.
        /// </summary>
        public ServoA_TechnologyOptions()
        {
            Guid = new Guid("79ecf518-5917-4210-91b4-b5cf10af0f6d");
            Description = "Technology options mask for ServoA.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoA";
            InitializeComponent();
        }
        public ServoA_TechnologyOptions(IDmObject group) : base(group) { init(); }
        /// <summary>
        /// An empty args array throws before the base constructor runs.
        /// </summary>
        public ServoA_TechnologyOptions(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }
        private void init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet reads device, so this call must come first; if no IParaDevice is found,
            // device is null and GetParaSet throws.
            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // With the field null, later ticks return at their first check and are never
                // restarted.
                ActivateAllowedTimer = null;
            }

        }
        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            // Assumes the linked device has at least one parameter set; with an empty ParaSets
            // array paraSetCount is 0 and indexing paraSetCount - 1 throws. With three sets, paraSetCount is 3 and index 2, the
            // last set, is taken.
            int paraSetCount = device.ParaSets.Length;
            paraSet = device.ParaSets[paraSetCount - 1];
        }
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps ticks from overlapping; if Stop returns false, the tick ends
            // without restarting the timer.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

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
