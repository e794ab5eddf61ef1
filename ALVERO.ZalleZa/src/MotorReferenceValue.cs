/*
 * A SignedAppli page that shows torque and revolution-speed parameter boxes and a launch button
 * for another application. It hands its ParaView to the base frame and resolves the parameter
 * device and parameter set from the linked data-model object. It also drives a one-second timer
 * through the framework controller, which the ParaView shutdown handler stops and clears.
 */
using System;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications.ParaControlLib;
using Vendor.DriveServiceTool.Applications.Tools;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.AFrame.ParaText;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.Frame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SmartEnergyKernel;


namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class MotorReferenceValue : SignedAppli
    {
        // Data containers
        private IParaDevice _device;

        private IParaSet _paraSet;


        // Declaration Timer
        private ITimerController _activateAllowedTimer;


        #region Construction
        public MotorReferenceValue()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Init depends on controls created by InitializeComponent. The parameterless constructor
        /// skips it, so the device, parameter set and timer controller stay null.
        /// </summary>
        public MotorReferenceValue(IDmObject group)
            : base(group)
        {
            InitializeComponent();
            this.Init();
            // Wird im Base-Object(Frame) benutzt.
            this.ParaView = paraView1;
            paraView1.ParentControl = this;
        }


        /// <summary>
        /// args[0] names a project child; an empty array throws before construction proceeds.
        /// </summary>
        public MotorReferenceValue(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion


		#region Assistance methods
        private void Init()
        {
            // Wird im Base-Object(Frame) benutzt.
            this.ParaView = paraView1;  
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // Order matters: GetParaSet reads _device.
            GetActualDevice();
            GetParaSet();

            // Verknuepfen von Appli-Aufruf-Button und entsprechender Applikation
            callParaAppli_OwnDrawButtonMotor.Guid = SmartEnergyRessources.GroupUniqueIdentification.EncoderSelection;

            // The wrapped timer fires every 1000 ms into timer_ActivateAllowedChecker_Tick.
            _activateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }


        private void paraView1_AfterShutDown(IParaView view)
        {
            if(_activateAllowedTimer != null)
            {
                // Nulling the field turns later ticks and repeated shutdowns into no-ops.
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }


        private void GetActualDevice()
        {
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }


        private void GetParaSet()
        {
            // Returns the first IParaSet under the device, or null if there is none.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }
		#endregion Assistance methods


        #region Eventhandler
        private void timer_ActivateAllowedChecker_Tick(object sender,EventArgs e)
        {
            // The body runs only when Stop succeeds, and the finally block always restarts the
            // timer.
            if(_activateAllowedTimer != null && _activateAllowedTimer.Stop())
            {
                try
                {
                }
                finally
                {
                    // Rechecked in case a shutdown cleared the controller mid-tick.
                    if(_activateAllowedTimer != null)
                    {
                        _activateAllowedTimer.Start();
                    }
                }
            }
            return;
        }
        #endregion
    }
}
