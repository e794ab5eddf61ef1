/*
 * Shows a parameter view for the drive device found above this window's link object in the project
 * tree, with a panel of parameter-bound controls. Building the window with a group runs Init. Init
 * attaches the view, finds the device and then its first parameter set, and starts a repeating
 * check through the service's timer controller. Each tick pauses the controller and resumes it
 * when the tick ends. When the view shuts down, it stops the controller and drops it, so any later
 * tick returns at once.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class CurrentMeasurement : SignedAppli
    {
        private IParaDevice _device;
        private IParaSet    _paraSet;
        private ITimerController _activateAllowedTimer;
        #region Public

        public CurrentMeasurement()
        {
            InitializeComponent();
        }

        //*****************************************************************************
        public CurrentMeasurement(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        /// <summary>
        /// Resolves args[0] as a child of the current project and passes it on as the group, so
        /// args must hold at least one element or indexing throws.
        /// </summary>
        public CurrentMeasurement(string[] args) :
            this((BService.Instance.Project).ChildAt(args[0])) { }

        #endregion

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            GetActualDevice();
            // Must follow GetActualDevice because it searches inside _device; if no device lies
            // above the link object, _device stays null and this call throws.
            GetParaSet();
            // The controller drives the designer's timer, which ticks every 1000 ms, and is bound
            // to this window.
            _activateAllowedTimer = BService.Instance.GetTimerController(
                timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start(); 
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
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
            // A missing controller means the view has shut down; a Stop call that returns false
            // also skips this tick.
            if (_activateAllowedTimer == null || false == _activateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
            }
            finally
            {
                // Checked again so that a controller cleared by shutdown is never restarted;
                // otherwise the one-second cycle resumes.
                if (_activateAllowedTimer != null) { _activateAllowedTimer.Start(); }
            }
        }

        private void subParaLabel1_Load(object sender, EventArgs e)
        {

        }
    }
}
