/*
 * Shows one of five parameter panels on a drive-parameter screen, choosing the panel from the
 * current control-mode parameter and re-checking it on a timer. Building the screen from a group
 * finds the parameter device and parameter set, builds the controls, shows the panel for the
 * current mode and starts the timer. Each tick stops the timer, refreshes the panel choice and
 * restarts the timer. When the view shuts down, the timer is closed and its field cleared, so
 * later ticks return early. oldControlMode holds the last mode read, so panels are moved only when
 * the mode changes.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.ParaApplications;

    /// <summary>
    /// Applikation zum Einstellen der Parameter des Analogkanals ISA00
    /// </summary>
    public partial class AnalogChannelISA00 : SignedAppli
    {
        /// <summary>
        /// Parameterliste des Sollwertevektors
        /// </summary>
        public enum ParameterList : int {
            /// <summary>
            /// Parameternummer der Betriebsart 
            /// </summary>
            CON_Cfcon = 300,
        };
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is null before init and after the view shuts
        /// down, and every use checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Starts at -1, which differs from the modes 0 to 4 handled by name, so the first check
        /// always lays out a panel.
        /// </summary>
        private long oldControlMode;

        /// <summary>
        /// Builds the controls only. device and paraSet stay null and init is not run, so no timer
        /// starts and no panel is selected.
        /// </summary>
        public AnalogChannelISA00()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// If no device is found, paraSet is null too; reading the mode then throws inside the try
        /// and is logged as a warning.
        /// </summary>
        public AnalogChannelISA00(IDmObject group) : base(group)
        {
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.paraSet = (this.device != null) ? ((IDmObject)this.device).SearchFirst(typeof(IParaSet)) as IParaSet : null;
            this.init();
        }

        /// <summary>
        /// args[0] names a child of the project object; that child becomes the group for the
        /// constructor above.
        /// </summary>
        public AnalogChannelISA00(string[] args) :
            this((BService.Instance.Project as IDmObject).ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Initialisierung des Applikationsfensters
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            // Register paraView in base class
            this.ParaView = paraView1;
            // Parent control can now be initialized, necessary for language-meta-data
            paraView1.ParentControl = this;
            // The handler is attached before the timer exists, so a shutdown always finds and
            // closes whatever timer was started.
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // Initialize controlMode to unsigned so that first check will reveal display group
            this.oldControlMode = (long)-1;
            // Runs once before the timer starts, so the correct panel shows immediately instead of
            // after the first tick.
            AnaloChannelISA00_SelectControlMode();
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view) {
            if (this.ActivateAllowedTimer != null) {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = null;
            }
        }

        private void AnaloChannelISA00_SelectControlMode()
        {
            // The controls have not been built yet, for example when the parameterless constructor
            // was used.
            if (this.subParaFullTextBox10 == null)
            {
                return;
            }
            try
            {
                // Get current setting of control mode
                long smode = this.paraSet.Parameter((uint)ParameterList.CON_Cfcon)[0].AsInt;
                // An unchanged mode returns without touching any panel, so a periodic check costs
                // only one parameter read.
                if (smode != oldControlMode)
                {
                    // Mode has changed
                    // Panel zero point which is used for all panels
                    Point loc = panel2.Location;
                    // Every panel uses the same anchor, offset from panel2. For example, panel2 at
                    // (400, 50) places the chosen panel at (92, 46).
                    loc.X -= 308;
                    loc.Y -= 4;
                    switch (smode)
                    {
                        // Any mode value outside 1 to 4 falls through to the velocity layout.
                        default:
                        case 0: // Velocity
                            VFCON_panel.Location = loc;
                            VFCON_panel.Visible = true;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        case 1: // Torque
                            VFCON_panel.Visible = false;
                            TCON_panel.Location = loc;
                            TCON_panel.Visible = true;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        case 2: // svc
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Location = loc;
                            SCON_panel.Visible = true;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        case 3: // pc
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Location = loc;
                            PCON_panel.Visible = true;
                            ICON_panel.Visible = false;
                            // This is the only mode that swaps panel2's background image; each
                            // other case sets it back.
                            panel2.BackgroundImage = Resource1.ISA00_steps;
                            break;
                        case 4: // External torque
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Location = loc;
                            ICON_panel.Visible = true;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                    }
                }
                oldControlMode = smode;
            }
            catch (Exception exp)
            {
                // Read failures are reported as warnings and do not propagate, so the caller's
                // restart logic still runs.
                BService.Instance.MessageCollection.AddWarning(exp);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e) {
            // The timer is stopped while the check runs, so a slow parameter read cannot overlap
            // the next tick. If Stop returns false, the tick does nothing and the timer is not
            // restarted here.
            if ((this.ActivateAllowedTimer == null) || !this.ActivateAllowedTimer.Stop()) {
                return;
            }
            try {
                this.AnaloChannelISA00_SelectControlMode();
            }
            catch (Exception exp) {
                // Only exceptions thrown outside the mode check's own try block reach this
                // handler.
                BService.Instance.ShowException(exp, this);
            }
            finally {
                // Restart timer
                if (this.ActivateAllowedTimer != null) {
                    // The field is checked again because a shutdown during the check may have
                    // closed and cleared the timer.
                    this.ActivateAllowedTimer.Start();
                }
            }
        }
    }

} // namespace Vendor.DriveServiceTool.SO8.VisuApplications
