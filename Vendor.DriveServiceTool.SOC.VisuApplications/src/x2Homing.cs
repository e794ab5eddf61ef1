/*
 * Builds an entry mask for the homing parameters and keeps part of it in step with the homing
 * method the drive currently holds. The group constructor finds the device, then init builds the
 * controls, binds the view to the parameter set found above the link object, runs a first check
 * and starts a one-second timer. Each tick stops the timer, runs CheckHomingOnBlock again and
 * restarts the timer. After view shutdown the timer is stopped and cleared, so any later tick
 * returns at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2Homing : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Members
        public enum ParameterList : int
        {
            /// <summary>
            /// Generic parameter number, mapped to the axis-specific id through AxisParaID before
            /// it is read.
            /// </summary>
            HomingMethod = 24728,

            MOT_Para = 2964,
            MOT_isLinear = 2990
        }
        public enum MOT_Para_sub_indices : int
        {
            MOT_Type = 0,
            MOT_PolePairs = 1,
            MOT_SNom = 2,
            MOT_FNom = 3,
            MOT_Tnom = 4,
            MOT_CNom = 5,
            MOT_CMax = 6,
            MOT_Rs = 7,
            MOT_Rr = 8,
            MOT_Lsd = 9,
            MOT_Lsq = 10,
            MOT_J = 11,
            MOT_Ke = 12,
            MOT_Km = 13,
            MOT_Name = 14,
            MOT_CosPhi = 15
        }
        public enum MOT_Type_value : int
        {
            NONE = 0,
            PSM = 1,
            ASM = 2,
            GSM = 3,
        }

        private IParaDevice device;
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null once the view has shut down, which the tick
        /// handler treats as stopped for good.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls only: no ParaSet lookup, no first check and no timer start happen on
        /// this path.
        /// </summary>
        public x2Homing()
        {

            this.Guid = new Guid("2752150e-bc8e-41c5-8f98-923edda0ba2e");
            this.Description = "Homing entry mask.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne CM";

           

            this.InitializeComponent();
        }

        public x2Homing(IDmObject group)
            : base(group)
        {


           
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.init();
        }

        /// <summary>
        /// args[0] names the project child used as the group, so an empty array throws before any
        /// setup.
        /// </summary>
        public x2Homing(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {   
       
        }

        /// <summary>
        /// InitializeComponent must come first so paraView1 exists, and GetParaSet must come before
        /// CheckHomingOnBlock because the check reads ParaView.ParaSet.
        /// </summary>
        private void init()
        {

           


            InitializeComponent();
            this.paraView1.ParentControl = this;
            this.ParaView = paraView1;
            this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            this.GetParaSet();
            CheckHomingOnBlock();
            
            ActivateAllowedTimer  = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();



        }


        #endregion

        #region eventhandler
        /// <summary>
        /// Clearing the field stops the finally block in the tick handler from restarting the
        /// timer.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        #endregion

        #region tools

        private void GetActualDevice()
        {


            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            
           
        }

        private void GetParaSet()
        {
            ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
           
           


        }
        /// <summary>
        /// The first element of the homing parameter picks visibility: for example, mode -9 shows
        /// label13 and subParaFullTextBox8, while mode 0 hides them. With no axis found, visibility
        /// stays as it was.
        /// </summary>
        private void CheckHomingOnBlock()
        {
            if (label14 == null)
                return;
            IParaAxis paraAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (paraAxis != null)
            {
                UInt32 hommingID = paraAxis.AxisParaID((UInt32)ParameterList.HomingMethod);
                long mode = ParaView.ParaSet.Parameter(hommingID)[0].DirectAsInt;

                if (mode == -8 || mode == -9 || mode == -10 || mode == -11)
                {
                    label13.Visible = true;
                    subParaFullTextBox8.Visible = true;

                }
                else
                {
                    label13.Visible = false;
                    subParaFullTextBox8.Visible = false;
                }
            }
        }

        #endregion

        #region Events


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {

            // The timer is stopped first so a slow check cannot overlap the next tick; if Stop
            // reports false, the tick exits without restarting.
            if (ActivateAllowedTimer == null || ActivateAllowedTimer.Stop() == false)
                return;


            try
            {
                CheckHomingOnBlock();
            }
            catch (Exception ex)
            {
                // The error is shown but the timer is still restarted in finally.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }

        }

        #endregion
    }
}
