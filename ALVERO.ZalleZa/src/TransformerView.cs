/*
 * Behind-code half of the Transformer page, whose designer half places a combo box and two
 * read-only text boxes, each given an IdPara. Construction with a group runs InitializeComponent
 * and then Init, which hooks ParaView shutdown, looks up the device and its first parameter set,
 * and starts the one-second checker timer. Shutdown stops and clears the timer controller.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class Transformer : SignedAppli
    {
        private IParaDevice _device;
        private IParaSet _paraSet;
        private Vendor.DriveServiceTool.IFrame.ITimerController _activateAllowedTimer;

        public Transformer()
        {
            InitializeComponent();
        }

        public Transformer(IDmObject group)
            : base(group)
        {
            InitializeComponent();

            Init();

            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// An empty args array throws here; args[0] picks the project child used as the group.
        /// </summary>
        public Transformer(string[] args)
            : this(((IBaseService)BService.Instance).Project.ChildAt(args[0]))
        {
        }

        private void Init()
        {
            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            _activateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (_activateAllowedTimer != null)
            {
                _activateAllowedTimer.Stop();
                // A null field tells the Tick handler to return without a restart.
                _activateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            _device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Relies on GetActualDevice having run; a null _device makes this throw.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            // A tick runs only when the controller exists and Stop reports true.
            if ((_activateAllowedTimer == null) || (_activateAllowedTimer.Stop() != true))
            {
                return;
            }

            try
            {

            }
            finally
            {
                // Restarts the controller after each tick unless shutdown nulled it meanwhile.
                if (_activateAllowedTimer != null)
                {
                    _activateAllowedTimer.Start();
                }
            }
        }
    }

}
