/*
 * Hosts a parameter view and polls it with a timer. The constructor that takes a group, or the
 * string[] constructor chaining into it, builds the designer layout, binds paraView1 and starts a
 * timer controller wrapped around the designer's 500 ms timer. Each tick stops that controller and
 * restarts it in a finally block, and the ParaView's AfterShutDown handler stops it and clears the
 * shared field so later ticks end the cycle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class HydraulicControl : SignedAppli
    {
        #region Integerlist of Parameters
        public enum ParameterList : int
        {
            MPRO_REF_SEL          = 165, // ReferenceSelect:Analog/Master/Fieldbus
        }

        #endregion

        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer; 

        #region Constructors for debugger

        /// <summary>
        /// Constructor for the visual designer
        /// </summary>
        public HydraulicControl() : base()
        {
            // Only the parameterless constructor sets these identity values itself; it neither
            // binds the ParaView nor starts the timer.
            this.Guid = new Guid("ecb09da1-1f7b-44d0-9597-6654ac0f16da");
            this.Description = "Control mask for hydraulic software.";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "ServoOne Servo Pump";

            InitializeComponent();
        }

        /// <summary>
        /// Constructor for the DAP
        /// </summary>
        /// <param name="group">Contains the Link to the device</param>
        public HydraulicControl(IDmObject group) : base(group)
        {
            init();
        }
        /// <summary>
        /// args[0] is read before any base constructor runs, so an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public HydraulicControl(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        #endregion Constructors for debugger

        /// <summary>
        /// Init
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because paraView1 is created there and would
            // still be null before it.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;

            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Shutdown ParaView
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets a repeated shutdown call pass without effect.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        /// <summary>
        /// GetActualDevice
        /// </summary>
        private void GetActualDevice()
        {
            // Call this before GetParaSet, which dereferences device and would throw if device
            // were still null.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// GetParaSet
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // A false result from Stop() ends the tick without a restart.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
            {
                return;
            }

            try
            {
            }
            finally
            {
                // The restart happens even if the try block throws, but not once shutdown has
                // nulled the field.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
