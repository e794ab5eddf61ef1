/*
 * Hosts a parameter view for the device found above the linked group, plus two buttons tagged with
 * the grid and motor reference-settings GUIDs; the motor button is visible only when the device
 * reports a motor drive state. The group constructor runs Init, which wires the view's shutdown
 * event, finds the device and then its parameter set, sets the button GUIDs and starts a wrapped
 * one-second timer. Each tick stops that timer and restarts it, and the view's shutdown stops it
 * for good by clearing the field.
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
using  Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class DeviceReferenceValue : SignedAppli
    {
        #region Variables

        /// <summary>
        /// Set by GetActualDevice from the link object's ancestors; null when no ancestor is an
        /// IParaDevice.
        /// </summary>
        private IParaDevice _device;
        private IParaSet _paraSet;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; becomes null once the view shuts down, which the
        /// tick handler checks before restarting it.
        /// </summary>
        private ITimerController _activateAllowedTimer;

        #endregion

        #region Constructor
        public DeviceReferenceValue()
        {
            InitializeComponent();
        }

        public DeviceReferenceValue(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// args[0] names the child of the current project to use as the group; an empty array
        /// throws IndexOutOfRangeException before the group constructor runs.
        /// </summary>
        public DeviceReferenceValue(string[] args)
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
            // Must follow GetActualDevice because it searches inside _device; a null device throws
            // here, and the SmartEnergy cast below also needs the device to be of that type.
            GetParaSet();

            // show/hide motor settings button
            callParaAppli_OwnDrawButtonMotor.Visible = (_device as SmartEnergy).HasMotDrvComState;

            // assign GUIDs
            callParaAppli_OwnDrawButtonGrid.Guid = SmartEnergyRessources.GroupUniqueIdentification.Grid_ReferenceSettings;
            callParaAppli_OwnDrawButtonMotor.Guid = SmartEnergyRessources.GroupUniqueIdentification.Motor_ReferenceSettings;


            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                // Clearing the field after stopping makes later ticks return at once and keeps the
                // tick's finally block from restarting the timer.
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
            // Stopping first keeps the timer from firing again while the tick runs; with no timer,
            // or when Stop returns false, the handler exits and the timer stays stopped.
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
