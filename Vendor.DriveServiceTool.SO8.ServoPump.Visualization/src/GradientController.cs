/*
 * Keeps the inner panel of controls on this parameter mask enabled only while a bit checkbox is
 * checked. The same check runs from two places: a timer controller that ticks every 1000 ms, and
 * the checkbox's value-changed event. The constructor that takes a group finds the device and its
 * parameter set, then builds the controls and starts the timer. When the parameter view shuts
 * down, the timer is stopped and released.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaControlBasics;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class GradientController : ParaApplications.SignedAppli
    {
        private IParaDevice device;
        private IParaSet paraSet;

        private IFrame.ITimerController ActivateAllowedTimer;

        public GradientController()
        {
            Guid = new System.Guid("3f64be4d-ec5f-45c9-a7b3-f7916f4a803c");
            Description = "Gradient controller entry mask.";
            DesignedBy = "John Doe";
            DesignedFor = "ServoOne Servo Pump";
            this.InitializeComponent();
        }

        /// <summary>
        /// The device must be found first, because GetParaSet searches below the device stored
        /// here.
        /// </summary>
        public GradientController(Interfaces.IDmObject group)
            : base(group)
        {
            this.GetActualDevice();
            this.GetParaSet();

            this.Init();
        }

        /// <summary>
        /// args[0] names the project child used as the group.
        /// </summary>
        public GradientController(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {

        }
        private void Init()
        {
            this.InitializeComponent();
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IFrame.IParaViewHandler(this.paraView1_AfterShutDown);

            // The designer timer is wrapped in a timer controller, and every Start and Stop goes
            // through that wrapper.
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IFrame.IParaView view)
        {
            // Nulling the field here keeps a tick that is already running from restarting the
            // timer in its finally block after shutdown.
            if (null != this.ActivateAllowedTimer)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void CheckGradientController()
        {
            if (this.subParaBitCheckBox1.Checked)
                this.panel2.Enabled = true;
            else this.panel2.Enabled = false;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped while the check runs, so ticks never overlap. If there is no
            // timer or Stop reports false, the tick does nothing.
            if (null == this.ActivateAllowedTimer || !this.ActivateAllowedTimer.Stop())
                return;

            try
            {
                this.CheckGradientController();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (null != this.ActivateAllowedTimer)
                    this.ActivateAllowedTimer.Start();
            }
        }

        private void subParaBitCheckBox1_AfterSubParaValueChanged(IFrame.IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            try
            {
                this.CheckGradientController();
            }
            catch (Exception ex)
            {
                // An error here only adds a warning, while the timer path shows the exception.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }
    }
}
