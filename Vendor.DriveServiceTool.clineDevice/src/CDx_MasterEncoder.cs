/*
 * Shows the master encoder entry mask and switches between two panels of parameter fields based on
 * the current value of parameter 475. The device-group constructor builds the controls, binds the
 * parameter view, finds the device and its parameter set, then picks the panel once. A polling
 * timer repeats that choice on each tick, so a change to parameter 475 through its combo box
 * updates the layout. The view's shutdown handler stops and clears the timer, so later ticks do
 * nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public partial class CDx_MasterEncoder : SignedAppli
    {
        /// <summary>
        /// Found by searching backward from LinkObject; GetParaSet depends on it being set first.
        /// </summary>
        IParaDevice device;
        IParaSet paraSet;
        /// <summary>
        /// Set to null on view shutdown, which is how the tick handler knows to stop polling.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #region Data Agency Access 

        #region Parameters
        public enum ParameterList : int
        {
            CFREC = 475
        }

        /// <summary>
        /// Values of parameter CFREC that SelectEncoderMask maps to a panel; any other value hides
        /// both panels.
        /// </summary>
        public enum CFREC_Mode_List
        {
            OFF = 0,
            TTLSI = 1,
            HTL = 2
        }
        #endregion

        #endregion

        #region Construction

        /// <summary>
        /// Only sets identity fields and builds the controls; it does not call init, so device,
        /// paraSet and the timer stay unset.
        /// </summary>
        public CDx_MasterEncoder()
        {
            this.Guid = new Guid("ad91234a-b8b0-448f-b87c-dcba4664b3e6");
            this.Description = "Master encoder entry mask.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";

            InitializeComponent();
        }

        /// <param name="group">Übergeordnetes Gerät</param>
        public CDx_MasterEncoder(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// If args[0] does not name an IDmObject child of the project, the cast yields null, and
        /// that null is passed on.
        /// </summary>
        public CDx_MasterEncoder(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDmObject)
        {
        }

        /// <summary>
        /// Fuehrt die Initialisierung seines Parametersatzes und des ParaViews durch
        /// </summary>
        private void init()
        {
            InitializeComponent();

            //Parameter-Sicht und Parameter-Set initialisieren
            ParaView = paraView1 as IParaView;
            paraView1.ParentControl = this as Control;


            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // Order matters: GetParaSet reads device, and SelectEncoderMask reads paraSet.
            GetActualDevice();
            // Parametersatz holen
            GetParaSet();

            // Get the HTL-, TTLSI panels visible
            SelectEncoderMask();

            // Started only after the first panel choice, so ticks never run before paraSet is set.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if(ActivateAllowedTimer != null)
            {
            ActivateAllowedTimer.Stop();
            ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region Instanceholer

        private void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }



        #endregion

        private void SelectEncoderMask()
        {
            //Panel geometry e(Global)
            Point TTLSIp = label14.Location;
            // The chosen panel sits 38 pixels below label14; for example, label14 at (10, 20) puts
            // it at (10, 58).
            TTLSIp.Y += 38;

            // Only the first element of parameter 475 is read; for example, a value of 2 moves and
            // shows HTL_panel.
            switch ((long)paraSet.Parameter((uint)ParameterList.CFREC)[0].DirectAsInt)
            {
                case (long)CFREC_Mode_List.HTL:
                    HTL_panel.Location = new Point(TTLSIp.X, TTLSIp.Y);
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = true;
                    break;
                case (long)CFREC_Mode_List.OFF:
                    // TTLSI_panel and HTL_panel are placed at the same location
                    // therefore we have to hide both panels:
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = false;
                    break;
                case (long)CFREC_Mode_List.TTLSI:
                    TTLSI_panel.Location = new Point(TTLSIp.X, TTLSIp.Y);
                    TTLSI_panel.Visible = true;
                    HTL_panel.Visible = false;
                    break;
                default:
                    TTLSI_panel.Visible = false;
                    HTL_panel.Visible = false;
                    break;
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null) return;
            // The timer stays stopped while the mask updates; if Stop returns false, the tick ends
            // without a restart.
            if (!ActivateAllowedTimer.Stop()) return;
            try
            {
                SelectEncoderMask();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, and the finally block still
                // resumes polling.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Shutdown may clear the timer during the update; checking for null first lets
                // polling end after shutdown.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
    }
}
