/*
 * Lays out a parameter mask that follows the drive's selected auto-commutation method. init links
 * the ParaView and its parameter set, applies a first layout from parameter 390 through
 * SelectAutoCommutationMethod, and then starts a timer controller built on the designer's 1000 ms
 * timer. Each tick that gets past the controller check runs SelectAutoCommutationMethod again.
 * That method moves, shows and enables panels only when the value read differs from oldMode. The
 * reset button writes zero to a fixed list of subparameters, and the option button opens the
 * parameter grid. When the ParaView shuts down, the timer is stopped and cleared, so later ticks
 * return at once.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public partial class AutoCommutation : ParaApplications.SignedAppli
    {
        /// <summary>
        /// These numbers are passed as uint to ParaSet.Parameter, and they match IdPara values that
        /// the designer binds to the mask's text boxes and labels.
        /// </summary>
        public enum ParameterList : int
        {
            CON_ICOM_RefSpeed = 366,
            CON_ICOM = 390,
            CON_ICOM_KpScale = 391,
            CON_ICOM_Time = 392,
            CON_ICOM_Current = 393,
            SCD_TSIG_Time = 1504,
            SCD_TSIG_Freq = 1506
        }

        /// <summary>
        /// These are the values of CON_ICOM subparameter 0 that SelectAutoCommutationMethod
        /// switches on. Only IENCC, LHMES and IECON get their own layouts; every other value falls
        /// into the default branch.
        /// </summary>
        public enum CON_ICOM_value : int
        {
            OFF = (int)0,
            IENCC = (int)1,
            LHMES = (int)2,
            IECSC = (int)3,
            IECON = (int)4,
            HALLS = (int)5,
            HALLSDIGITAL = (int)6
        }

        /// <summary>
        /// This constructor calls InitializeComponent directly instead of init, so no ParaView
        /// link, parameter set or timer is set up.
        /// </summary>
        public AutoCommutation() //for SO_Appli-generation
        {
            this.Guid = new System.Guid("1428e897-df15-4b9e-a7b3-c4cddf360d90");
            this.Description = "Auto commutatioin mask.";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "ServoOne";
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for loading the application in ServiceTool's development mode
        /// </summary>
        /// <param name="group">ParaObject of Device to be loaded</param>
        public AutoCommutation(IDmObject group) : base(group)
        {
            // The as-cast leaves device null when the object found is not an IParaDevice.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            init();
        }

        /// <summary>
        /// Constructor with argument to call Application from .ssl-File.
        /// </summary>
        /// <param name="args"></param>
        public AutoCommutation(string[] args)
            : this(BService.Instance.Project.ChildAt((string)args[0]))
        {
        }

        //Interfaces
        IParaDevice device;

        //Variables
        ITimerController ActivateAllowedTimer;
        /// <summary>
        /// Holds the last CON_ICOM value applied to the layout. init sets it to -1, which no method
        /// value uses, so the first check always applies a layout.
        /// </summary>
        long oldMode;

        #region initializing
        /// <summary>
        /// The order matters: controls must exist before paraView1 is linked, the ParaSet must be
        /// fetched before parameter 390 is read, and the timer is started last.
        /// </summary>
        void init()
        {
            InitializeComponent();

            //Link ParaView
            paraView1.ParentControl = this;
            ParaView = paraView1;
            // Shutdown stops the timer, so ticks no longer query a ParaSet that has been shut
            // down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            //Initilize ParaSet
            GetParaSet();

            //Initialize Values
            oldMode = -1;
            SelectAutoCommutationMethod();

            //activate Timer for looping
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// callback for stopping the timer
        /// </summary>
        /// <param name="view"></param>
        void paraView1_AfterShutDown(IParaView view)
        {
            // The null check lets this handler run more than once without calling Stop on a
            // cleared controller.
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        void GetActualDevice()
        {
            // Resolves device from LinkObject rather than from the group passed to the
            // constructor.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        void GetParaSet()
        {
            // If no IParaSet is found, the as-cast gives null and the first parameter read in
            // SelectAutoCommutationMethod throws.
            ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
        }
        #endregion

        /// <summary>
        /// enables the control panel depend on the selected AutoCommutation method
        /// </summary>
        void SelectAutoCommutationMethod()
        {
            // Subparameter 0 of CON_ICOM, read as an integer, is the only input that decides the
            // layout.
            long selection = ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM)[(uint)0].AsInt;

            // The method panel is placed relative to panel2; for example, panel2 at (300, 40) puts
            // it at (294, 293).
            System.Drawing.Point position = panel2.Location;
            position.X -= 6;
            position.Y += 253;

            // Skipping unchanged values keeps the tick from reassigning the background image and
            // the panel locations every second.
            if (selection != oldMode)
            {
                switch (selection)
                {
                    // IENCC keeps control2_panel and time_panel editable, while control1,
                    // frequency and speed stay disabled.
                    case (int)CON_ICOM_value.IENCC:
                        control2_panel.Location = position;
                        control2_panel.Visible = true;
                        LHMEAS_panel.Visible = false;
                        panel2.BackgroundImage = Resource1.commutation_picture;
                        control1_panel.Enabled = false;
                        control2_panel.Enabled = true;
                        time_panel.Enabled = true;
                        frequency_panel.Enabled = false;
                        speed_panel.Enabled = false;
                        option_button.Enabled = true;
                        reset_panel.Visible = false;
                        break;
                    // LHMES puts LHMEAS_panel at the same spot, hides control2_panel, enables the
                    // frequency panel and shows the reset panel.
                    case (int)CON_ICOM_value.LHMES:
                        LHMEAS_panel.Location = position;
                        LHMEAS_panel.Visible = true;
                        control2_panel.Visible = false;
                        panel2.BackgroundImage = Resource1.commutation_LHMEAS_picture;
                        control1_panel.Enabled = false;
                        control2_panel.Enabled = true;
                        time_panel.Enabled = false;
                        frequency_panel.Enabled = true;
                        speed_panel.Enabled = false;
                        option_button.Enabled = true;
                        reset_panel.Visible = true;
                        break;
                    // IECON is the only branch that enables control1_panel and speed_panel.
                    case (int)CON_ICOM_value.IECON:
                        control2_panel.Location = position;
                        control2_panel.Visible = true;
                        LHMEAS_panel.Visible = false;
                        panel2.BackgroundImage = Resource1.commutation_picture;
                        control1_panel.Enabled = true;
                        control2_panel.Enabled = true;
                        time_panel.Enabled = true;
                        frequency_panel.Enabled = false;
                        speed_panel.Enabled = true;
                        option_button.Enabled = true;
                        reset_panel.Visible = false;
                        break;
                    case (int)CON_ICOM_value.OFF:
                    case (int)CON_ICOM_value.IECSC:
                    case (int)CON_ICOM_value.HALLS:
                    case (int)CON_ICOM_value.HALLSDIGITAL:
                    // The default branch covers OFF, IECSC, the Hall modes and any unlisted value.
                    // It shows control2_panel but disables all editing panels; option_button stays
                    // enabled in every branch.
                    default:
                        control2_panel.Location = position;
                        control2_panel.Visible = true;
                        LHMEAS_panel.Visible = false;
                        panel2.BackgroundImage = Resource1.commutation_picture;
                        control1_panel.Enabled = false;
                        control2_panel.Enabled = false;
                        time_panel.Enabled = false;
                        frequency_panel.Enabled = false;
                        speed_panel.Enabled = false;
                        option_button.Enabled = true;
                        reset_panel.Visible = false;
                        break;

                }
                // Stored only after a layout has been applied, so the next tick compares against
                // what is shown.
                oldMode = selection;
            }
        }

        private void option_button_Click(object sender, EventArgs e)
        {
            // The catch restores the default cursor before the dialog appears, and the line after
            // the try restores it on both paths; the exception is not rethrown.
            Cursor = Cursors.WaitCursor;
            try
            {
                OpenParameterGrid(Group, false, false);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.ShowException(ex, this);
            }
            Cursor = Cursors.Default;
        }
        private void reset_button_Click(object sender, EventArgs e)
        {
            // Each value is written through DirectAsInt. The targets are KpScale, Time
            // subparameters 0–3, RefSpeed, both Current subparameters and both SCD_TSIG_Time
            // subparameters. If one write throws, the later ones are skipped and the earlier ones
            // stay written.
            try
            {
                //Set Parameter(s)
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_KpScale)[(uint)0].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Time)[(uint)0].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Time)[(uint)1].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Time)[(uint)2].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Time)[(uint)3].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_RefSpeed)[(uint)0].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Current)[(uint)0].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.CON_ICOM_Current)[(uint)1].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.SCD_TSIG_Time)[(uint)0].DirectAsInt = (long)0;
                ParaView.ParaSet.Parameter((uint)ParameterList.SCD_TSIG_Time)[(uint)1].DirectAsInt = (long)0;
            }
            catch (Exception ex)
            {
                // A failed reset is only added to the message collection as a warning; no dialog
                // is shown.
                BService.Instance.MessageCollection.AddWarning(ex);
                return;
            }
        }
        /// <summary>
        /// The body runs only when the controller exists and its Stop returns true. The timer stays
        /// stopped while the layout refreshes, so a slow refresh cannot overlap the next tick.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            //Look if the time is up
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            // The finally block restarts the timer even after an exception, unless shutdown has
            // cleared the controller in the meantime.
            try
            {
                //actualize the control
                SelectAutoCommutationMethod();
                return;
            }
            catch (Exception ex)
            {
                // The error is shown, and the finally block still runs, so polling continues on
                // the next tick.
                BService.Instance.ShowException(ex, this);
                return;
            }
            finally
            {
                //reactivate the timer
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }

        }
    }
}
