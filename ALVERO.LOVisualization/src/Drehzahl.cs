/*
 * Shows the current actual and target speed parameters of the linked drive device, with the
 * caption texts taken from the device's parameter set. When built with a group, init wires the
 * designer controls to the base ParaView, resolves the device and then its parameter set, and
 * starts a timer controller on the one-second designer timer. Each tick stops the timer and, if
 * that succeeds, refreshes both captions, reports any exception and restarts the timer. The
 * ParaView shutdown event stops and clears the timer so later ticks cannot restart it.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Visualization
{
    public partial class Drehzahl : SingedSimpleAppli
    {
        #region Constructor
        /// <summary>
        /// Sets the metadata and builds the controls but never calls init, so no device, parameter
        /// set or timer controller is resolved.
        /// </summary>
        public Drehzahl()
            : base()
        {
            this.Description = "Darstellung der Soll- u. Istdrehzahl";
            this.DesignedBy = "Max Beispiel";
            this.DesignedFor = "CaldeVel";
            this.Guid = new System.Guid("265c0143-f2d2-49b6-b4d6-09c9fa029563");
            InitializeComponent();
        }

        public Drehzahl(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project; that child becomes the group handed to the
        /// group constructor.
        /// </summary>
        public Drehzahl(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) { }
        #endregion

        #region private declarations
        private IParaDevice device;
        private IParaSet paraSet;
        private ITimerController ActivateAllowedTimer = null;
        #endregion

        private void init()
        {
            InitializeComponent();
            base.ParaView = paraView1;
            this.paraView1.ParentControl = this;
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

            // GetParaSet dereferences device, so GetActualDevice must run first; the timer starts
            // last so ticks find paraSet already set.
            GetActualDevice();
            GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
        {
            //Timer stopping when closing the window
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }


        #region private methods
        private void GetActualDevice()
        {
            // If the result is not an IParaDevice, device becomes null and GetParaSet then throws.
            this.device = this.LinkObject.SearchBackward(typeof(IParaDevice))
                as IParaDevice;
        }

        private void GetParaSet()
        {
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void GetSubParaLabel_Description()
        {
            // The string ids are converted to uint (for example "3400" and "0") to look up the
            // sub-parameter whose Introduction becomes the caption.
            this.label1.Text = ((IParaGroup)paraSet).Parameter(Convert.ToUInt32(subParaValueLabel1.IdPara))[Convert.ToUInt32(subParaValueLabel1.IdSubPara)].Introduction;
            this.label2.Text = ((IParaGroup)paraSet).Parameter(Convert.ToUInt32(subParaValueLabel2.IdPara))[Convert.ToUInt32(subParaValueLabel2.IdSubPara)].Introduction;
        }

        #endregion

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // When Stop reports false, the tick does nothing and does not restart the timer.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }
            try
            {
                GetSubParaLabel_Description();
            }
           catch (Exception ex)
           {
                BService.Instance.ShowException(ex, this);
           }
            finally
            {
                // Re-checked because the shutdown handler sets the field to null; after shutdown
                // the timer stays stopped.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }


    }
}
