/*
 * Shows the state of the drive's digital outputs. The IDmObject constructor builds the controls,
 * then Init registers paraView1 as the view, finds the device and its parameter set by searching
 * from the link object, and shows the last two output indicators only on ILM3000 devices. Init
 * also starts a checker timer, which the view's shutdown handler stops and releases.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class IoStateDigitalOutputs : SingedSimpleAppli
    {
        private IParaDevice _device;
        private IParaSet _paraSet;
        private ITimerController _activateAllowedTimer;


        /// <summary>
        /// Sets metadata and builds the controls but never calls Init, so on this path no device
        /// lookup happens and the timer is not started.
        /// </summary>
        public IoStateDigitalOutputs()
        {
            Guid = new Guid("D3DBEBE7-88A8-4f35-81EB-3C28C8C173C4");
            Description = "Status of digital outputs";
            DesignedBy = "Jordan Miller";
            DesignedFor = "SmartEnergy";

            InitializeComponent();
        }

        public IoStateDigitalOutputs(IDmObject obj)
          : base(obj)
        {
            // InitializeComponent must run first because Init uses paraView1, provided_IO11,
            // provided_IO12 and the timer control that it creates.
            InitializeComponent();
            Init();
        }

        // Constructor needed for dynamic call (AApplication::OnFrameCreation).
        public IoStateDigitalOutputs(string[] args)
            : this((IDmObject)BService.Instance.Project.ChildAt(args[0]))
        {
        }

        // List of parameter for reading from device
        public enum ParameterList
        {
            DV_HwOptionX12ID = 53,
        }


        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += paraView1_AfterShutDown; // #1303879


            // get actual device
            GetActualDevice();
            // GetParaSet searches from _device, so it must come after GetActualDevice.
            GetParaSet();

            // show only for ilm3000
            provided_IO11.Visible = (_device as SmartEnergy).GetDeviceType() == SmartEnergy.SmartEnergyDeviceType.ILM3000;
            provided_IO12.Visible = (_device as SmartEnergy).GetDeviceType() == SmartEnergy.SmartEnergyDeviceType.ILM3000;



            // Wraps the designer timer, whose interval is 1000 ms, in a controller tied to this
            // view.
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IFrame.IParaView view) // #1303879
        {
            // Clearing the field after stopping means a later tick sees null and does nothing.
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The tick goes on only if Stop succeeds, so ticks cannot overlap; the finally block
            // restarts the timer unless shutdown has cleared it.
            if ((_activateAllowedTimer == null || !_activateAllowedTimer.Stop()))
                return;

            try
            {
            }
            finally
            {
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        private void provided_IO2_Load(object sender, EventArgs e)
        {

        }



    }
}
