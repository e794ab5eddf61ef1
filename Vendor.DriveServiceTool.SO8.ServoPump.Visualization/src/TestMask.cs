/*
 * Shows a test parameter mask for a drive device and polls it once a second. The group-based
 * constructor first finds the device by searching backward from LinkObject, then the parameter set
 * beneath that device, and only then calls Init. Init builds the controls, hands paraView1 to the
 * base class and starts a timer controller wrapping the designer timer. Each tick pauses that
 * controller and restarts it afterwards. When the view shuts down the controller is stopped and
 * cleared, so later ticks return early.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class TestMask : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Constructors ...

        /// <summary>
        /// Constructor ...
        /// </summary>
        public TestMask()
        {
            // Definition of name and description of this application
            this.Guid = new Guid("c5553f21-d02e-432a-9334-94c3b24cb0b3");
            this.Description = "Test entry mask for testing purpose.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ServoOne Servo Pump";

            // This constructor only sets identity and builds controls: no device lookup and no
            // timer is started.
            InitializeComponent();
            
        }

        /// <summary>
        /// Constructor ... 
        /// </summary>
        /// <param name="group"></param>
        public TestMask(IDmObject group) : base(group)
        {
            GetActualDevice();
            // Must follow GetActualDevice, because GetParaSet searches beneath the device found
            // there.
            GetParaSet();
            
            Init();
        }

        /// <summary>
        /// Constructor ....
        /// </summary>
        /// <param name="args"></param>
        public TestMask(string[] args): this(Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {

        }

        /// <summary>
        /// Init the instance ....
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // The controller wraps timer_ActivateAllowedChecker, whose interval of 1000 ms is set
            // in InitializeComponent, so Init must build the components first.
            this.ActivateAllowedTimer = Vendor.DriveServiceTool.Abstracts.BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// when the view shuts down, stop the timer
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets a repeated shutdown pass without effect.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }
        #endregion Constructors

        #region Private Methods ...
        private void GetActualDevice()
        {
            // The as-cast yields null when no IParaDevice is found.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
        #endregion Private Methods


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick goes on only when Stop returns true.
            if (this.ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                
            }
            finally
            {
                
                // Shutdown may have cleared the controller during the tick, so it is restarted
                // only if still set.
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
