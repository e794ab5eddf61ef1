/*
 * Provides the stacker crane commissioning start page, whose main job is to show which motor
 * encoder the connected device uses. Built from a project group, it locates the owning parameter
 * device and that device's first parameter set, then starts a timer controller around the designer
 * timer. On each tick it stops the controller, reads parameters 520 and, when needed, 540 to set
 * the encoder label, and restarts the controller afterwards. When the parameter view shuts down,
 * the controller is closed and set to null, and the tick handler checks for that.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Exceptions;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Tools.Dialogs;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    public partial class Commissioning : SignedAppli
    {

        #region Members

        /// <summary>
        /// Null once the view has shut down; the tick handler then returns without doing anything.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Each value is the parameter index passed to paraSet.Parameter.
        /// </summary>
        public enum ParameterList
        { 
            ENC_MCon = 520,
            ENC_CH1_Abs = 540,
        }

        /// <summary>
        /// Only CH1 and CH2 are checked; any other value shows "-".
        /// </summary>
        public enum ENC_MCon_value  //520
        {
            OFF = 0,
            CH1 = 1,
            CH2 = 2,
            CH3 = 3,
            CH4 = 4
        }

        /// <summary>
        /// Only OFF is checked, and it is compared as the literal 0; every other value counts as an
        /// absolute encoder.
        /// </summary>
        public enum ENC_Ch1_Abs_value  //540
        { 
            OFF = 0,
            SSI = 1,
            ENDAT = 2,
            HIPER = 3,
            SSI_CONT = 4
        }

        #endregion
        #region Properties
        private IParaDevice device;
        private IParaSet paraSet;
        #endregion

        #region Construction

        /// <summary>
        /// Constructor used when IDE/Emulator is used.
        /// </summary>
        public Commissioning()
        {
            // This constructor leaves device and paraSet unset and never starts the timer, so the
            // encoder label is never updated.
            Guid = new Guid("1d6a78ea-eb86-490a-a26b-dad5007944d5");
            Description = "Stacker crane commissioning start mask.";
            DesignedBy = "Jane Doe";
            DesignedFor = "ServoOne";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used by DSTool.
        /// </summary>
        /// <param name="group">The group where danghter controls are to be build in, normally a param set</param>
        public Commissioning(IDmObject group)
            : base(group)
        {
            // The device is found by searching up from the group, and the parameter set is the
            // first one found under that device.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = ((IDmObject)device).SearchFirst(typeof(IParaSet)) as IParaSet;
            // Runs last because the timer started in init reads paraSet on each tick.
            init();
        }


        /// <summary>
        /// Called when a program button is pressed in DSTool, it gives in this application group as an ID/INDEX.
        /// </summary>
        /// <param name="args">Object list containing device/parameter index </param>
        public Commissioning(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~Commissioning()
        {
        }

        private void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            // trigger all needed checks
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer!=null)
            {
                // Closed before nulling so that a tick arriving later sees null and returns early.
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }
        private void CheckMotorEncoder()
        {
            // Read or conversion errors are logged as warnings here and not rethrown, so the tick
            // handler's catch does not see them.
            try
            {
                string strEncoder = "";
                // Traced: 520=1 and 540=0 gives "SinCos"; 520=1 and 540=2 gives "Absolut encoder";
                // 520=3 gives "-".
                long ENC_Mcon_value = paraSet.Parameter((uint)ParameterList.ENC_MCon)[0].AsInt;
                if (ENC_Mcon_value == (long)ENC_MCon_value.CH2)
                { strEncoder = "Resolver"; }
                else if (ENC_Mcon_value == (long)ENC_MCon_value.CH1)
                {
                    long ENC_Ch1_Abs_value = paraSet.Parameter((uint)ParameterList.ENC_CH1_Abs)[0].AsInt;
                    if (ENC_Ch1_Abs_value == 0) //sin cos serial
                    { strEncoder = "SinCos"; }
                    else //sin cos absolut (SSI, EnDat, Hiperface, SSI cont)
                    { strEncoder = "Absolut encoder"; }
                }
                else { strEncoder = "-"; }
                motorEncoder_label.Text = strEncoder;
            }
            catch (Exception ex)
            { BService.Instance.MessageCollection.AddWarning(ex); }
        }

        #endregion

        #region Handler

        /// <summary>
        /// A false result from Stop() skips this tick; stopping first keeps ticks from overlapping
        /// while the check runs.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // !!!!  ActivateAllowedTimer can change his value during this function !!!!
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;
            try
            {
                CheckMotorEncoder();
            }
            catch (Exception ex)
            {             
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // Checked again because a shutdown during the check may have closed and nulled the
                // controller.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion
    }
}
