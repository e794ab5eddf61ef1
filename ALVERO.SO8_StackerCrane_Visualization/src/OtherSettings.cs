/*
 * Serves as a stacker-crane settings page hosted as a signed application in the drive service
 * tool. The enums map drive parameter numbers and their selectable values. The group constructor
 * finds the parameter device and its first parameter set, builds the designer controls, binds the
 * ParaView and then starts a periodic timer through a timer controller. Each tick stops the
 * controller and, only when that succeeds, restarts it in a finally block. The view's shutdown
 * event closes and drops the controller, so later ticks return at once.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    public partial class OtherSettings : SignedAppli
    {
        public enum CON_ICOM_value : int
        {
            OFF = 0,
            IENCC = 1,
            LHMES = 2,
            IECSC = 3,
            IECON = 4,
            HALLS = 5,
            HALLSDIGITAL = 6,
            HALLSDIGITAL2 = 7
        }

        public enum ENC_CH1_Sel_value : int
        {
            OFF = 0,
            SINCOS = 1,
            SSI = 2,
            TTL = 3,
            ENDAT = 4,
            HALL = 5,
            BISS = 6,
            HALL_TTL = 7
        }

        public enum ENC_CH2_Sel_value : int
        {
            OFF = 0,
            RES = 1,
            SINCOS = 2
        }

        public enum ENC_CH3_Sel_value : int
        {
            OFF = 0,
            SINCOS = 1,
            SSI = 2,
            TTL = 3,
            ENDAT = 4,
            TTL_COM = 5,
            TWINSYNC = 6,
            HDSL = 7
        }

        public enum ENC_Ch1_Abs_value : int
        {
            OFF = 0,
            SSI = 1,
            ENDAT = 2,
            HIPER = 3,
            SSI_CONT = 4
        }

        public enum ENC_MCon_SCon_PCon_value : int
        {
            OFF = 0,
            CH1 = 1,
            CH2 = 2,
            CH3 = 3,
            CH4 = 4
        }

        public enum Mot_Type_value : int
        {
            OFF = 0,
            PSM = 1,
            ASM = 2,
            DC = 3,
            RM = 4,
            Not_Used = 5,
            PSM_2PH = 6,
            ASM_SFC = 7
        }

        /// <summary>
        /// Values are drive parameter numbers, for example MOT_Type is parameter 450 and
        /// ENC_CH1_Sel is 505.
        /// </summary>
        public enum ParameterList : int
        {
            MPRO_INPUT_STATE = 121,

            CON_ICOM = 390,
            CON_ICOM_Time = 392,
            CON_ICOM_Current = 393,

            MOT_Type = 450,
            MOT_CNom = 457,

            ENC_CH1_Sel = 505,
            ENC_CH2_Sel = 506,
            ENC_CH3_Sel = 507,
            ENC_MCon = 520,
            ENC_SCon = 521,
            ENC_PCon = 522,
            ENC_CH1_Abs = 540,
        }

        /// <summary>
        /// Null until Init runs and again after the view shuts down; both handlers check for null
        /// before use.
        /// </summary>
        private ITimerController ActivateAllowedTimer = null;
        private IParaDevice device;
        private IParaSet paraSet;

        #region Constructors

        /// <summary>
        /// Builds only the controls; device, paraSet and the timer controller stay null, so no
        /// timer runs.
        /// </summary>
        public OtherSettings()
        {
            InitializeComponent();
        }
        public OtherSettings(IDmObject group)
            : base(group)
        {
            // The cast yields null when no device is found above the group, and the next line
            // would then throw.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

            InitializeComponent();
            // Must follow InitializeComponent, which creates paraView1.
            this.ParaView = paraView1;

            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // Runs last so the timer starts only after the view and its shutdown handler are
            // wired.
            Init();
        }
        /// <summary>
        /// args[0] names the project child used as the group.
        /// </summary>
        public OtherSettings(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        ~OtherSettings()
        {
        }

        #endregion

        #region Methods

        private void paraView1_AfterShutDown(IParaView view)
        {
            // Closing and clearing the controller makes any later tick return at the null check.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }
        
        // Init
        private void Init()
        {
            // The controller wraps the designer timer, which ticks every 1000 ms; Start begins the
            // ticking.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }
                
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // When the controller is gone or Stop returns false, the tick does nothing and does
            // not restart the timer.
            if (!(ActivateAllowedTimer != null) || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
            }
            finally
            {
                // The restart sits in finally so an exception in the try block cannot leave the
                // timer stopped; the null check covers a shutdown during the tick.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }
       
        #endregion


    }
}
