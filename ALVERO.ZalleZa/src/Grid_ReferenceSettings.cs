/*
 * Hosts a parameter view with four parameter text boxes, described as grid reference settings, for
 * the device found above the linked group. The group constructor runs Init, which wires the view's
 * shutdown event, finds the device and then its parameter set, focuses the effective-power box and
 * starts a wrapped one-second timer. Each tick stops and restarts that timer, and the view's
 * shutdown stops it for good by clearing the field.
 */
using System;
using System.Windows.Forms;
using  Vendor.DriveServiceTool.AFrame;
using  Vendor.DriveServiceTool.IFrame;
using  Vendor.DriveServiceTool.Tools.MessageBoxEx;
using  Vendor.DriveServiceTool.ParaControlLibrary;
using  Vendor.DriveServiceTool.Interfaces;
using  Vendor.DriveServiceTool.ParaApplications;
using  Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Grid_ReferenceSettings : SignedAppli
    {
        #region Variables
        private IParaDevice _device;
        private IParaSet _paraSet;
        /// <summary>
        /// Null after the view shuts down; the tick handler checks it before restarting.
        /// </summary>
        private ITimerController _activateAllowedTimer;
        #endregion

        #region Constructor
        public Grid_ReferenceSettings()
        {
            InitializeComponent();
        }

        public Grid_ReferenceSettings(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }
        /// <summary>
        /// args[0] names the project child used as the group; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Grid_ReferenceSettings(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        { }
        #endregion
        #region Methods
        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();
            // Runs after GetActualDevice because it searches inside _device; a null device throws
            // here.
            GetParaSet();

            subParaFullTextBoxEffectivePower.Focus();

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                // Nulling the field makes later ticks return early and stops the finally block
                // from restarting the timer.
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
        #endregion

        #region Events
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the tick runs; with no timer, or when Stop returns false,
            // it is not restarted.
            if (_activateAllowedTimer == null || _activateAllowedTimer.Stop() == false)
                return;

            try
            {
            }
            finally
            {
                // --- ALWAYS ---
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }
        #endregion
    }
}
