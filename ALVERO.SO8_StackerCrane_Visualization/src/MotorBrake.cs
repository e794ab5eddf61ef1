/*
 * Shows the motor brake entry mask, where a parameter value decides whether the brake time panel
 * can be edited. When built from a group, init wires up the ParaView and finds the device by
 * searching back from LinkObject. It then takes that device's first parameter set, checks the
 * panel once and starts a one-second timer that repeats the check. Each tick stops the timer
 * controller, runs the check and restarts it. Shutting down the view closes the controller.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    /// <summary>
    /// Entry mask for the application <see cref="MotorBrake"/>, GUID: 4a6beadc-0c17-4dd9-96cf-1ac9130e7356
    /// </summary>
    public partial class MotorBrake : SignedAppli
    {
        /// <summary>
        /// TimerController for the Activate allowed timer
        /// </summary>
        ITimerController ActivateAllowedTimer = null;
        /// <summary>
        /// GetActualDevice fills device, and GetParaSet then reads from it, so they must run in
        /// that order.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Parameter-defines for easier CMP-file handling. 
        /// </summary>
        public enum ParameterList : int
        {
            /// <summary>
            /// 0x07D is 125, the same parameter number CheckMotorBrake reads.
            /// </summary>
            MPRO_OUTPUT_FS_MOTOR_BRAKE = 0x07D,
        }

        public enum MPRO_OUTPUT_FS_MOTOR_BRAKE_Value : int
        {
            OFF = 0x0,
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public MotorBrake()
            : base()
        {
            // This constructor only sets identity and layout; it skips init, so no device lookup
            // or timer happens.
            this.Guid = new Guid("4a6beadc-0c17-4dd9-96cf-1ac9130e7356");
            this.Description = "Motor brake entry mask.";

            //Optional develop team information 
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne"; 

            InitializeComponent();
        }

        public MotorBrake(IDmObject group)
            : base(group)
        {
            init();
        }


        /// <summary>
        /// Treats the first argument as a child key of the current project and passes the result on
        /// to the group constructor.
        /// </summary>
        public MotorBrake(string[] args)
            : this((IDmObject)(BService.Instance.Project).ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();

            //Standard initialization - do not alter!
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();
            
            // Checks once before the timer starts, so the panel state is right when the mask first
            // appears.
            CheckMotorBrake();
            //Start activation allowed checker
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        #region EventHandler

        void paraView1_AfterShutDown(IParaView view)
        {
            //Stop timer 
            if (ActivateAllowedTimer != null)
            {
                // After nulling, later ticks return early and the finally block no longer restarts
                // the timer.
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get the actual device.
        /// </summary>
        private void GetActualDevice()
        {

            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        
        void GetParaSet()
    {
                paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }
   private void CheckMotorBrake()
        {
            try
            {
                // A value of 0 disables the brake time panel and any other value enables it. Any
                // exception is turned into a warning, so a failed read does not end the timer
                // cycle.
                if (Convert.ToInt32(paraSet.Parameter(125)[0].AsInt) == 0)
                {
                    brakeTime_panel.Enabled = false;
                }
                else
                {
                    brakeTime_panel.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                BService.Instance.MessageCollection.AddWarning(exception);
            }

        }
        #endregion

        #region timer

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Stopping the timer during the check keeps ticks from overlapping. If Stop returns
            // false, the handler leaves without restarting.
            if (ActivateAllowedTimer == null || (!ActivateAllowedTimer.Stop()))
            {
                return;
            }
            try
            {
                  CheckMotorBrake();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because paraView1_AfterShutDown may have cleared the field.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion
    }
}
