/*
 * The control shows one of three panels of parameter text boxes, chosen by the integer value of
 * parameter 300 in the device's parameter set. The runtime constructors locate the device and its
 * parameter set, then init builds the controls, picks a panel once and starts a timer controller
 * wrapping the designer's 1000 ms timer. Each tick stops the controller, picks the panel again and
 * restarts it in a finally block, even when the pick throws. When the parameter view shuts down,
 * the controller is closed and cleared, so later ticks return at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// Settings for analog inputs, shown per control mode.
    /// </summary>
    public partial class AnalogChannelIEA04 : SignedAppli
    {
        private ITimerController ActivateAllowedTimer;
        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Parameter numbers read by this control; only the mode parameter is used.
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// cfcon
            ///  Mode
            /// </summary>
            CON_Cfcon = 300
        }

        #region Constructors
        /// <summary>
        /// Constructor for Designtime dialog loading.
        /// </summary>
        public AnalogChannelIEA04()
        {
            // Builds the controls only; device and paraSet stay null and no timer is started.
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor for Runtime dialog loading.
        /// </summary>
        /// <param name="group">The group.</param>
        public AnalogChannelIEA04(IDmObject group)
          : base(group)
        {
            // Both lookups must succeed before init, because the panel selection reads paraSet and
            // device is dereferenced on the next line.
            this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;
            this.init();
        }

        /// <summary>
        /// args[0] names the project child used as the group, so args needs at least one element.
        /// </summary>
        public AnalogChannelIEA04(string[] args)
          : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void init()
        {
            this.InitializeComponent();
            this.ParaView = (IParaView)this.paraView1;
            this.paraView1.ParentControl = (Control)this;
            this.paraView1.AfterShutDown += this.paraView1_AfterShutDown;
            // Starting at -1 means the first read of any other mode applies a layout.
            this.oldControlMode = -1L;
            // Must follow InitializeComponent, since it moves and shows the panels.
            this.AnaloChannelIEA04_SelectControlMode();
            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, (Control)this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Handles the AfterShutDown event of the paraView1 control.
        /// </summary>
        /// <param name="view">The view.</param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Clearing the field makes the tick handler's null check skip all later work.
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Close();
                this.ActivateAllowedTimer = (ITimerController)null;
            }
        }
        #endregion

        private long oldControlMode;

        private void AnaloChannelIEA04_SelectControlMode()
        {
            if (this.VFCON_panel == null) return;
            try
            {
                // Reads subparameter 0 as an integer; a failure is logged as a warning and leaves
                // oldControlMode unchanged, so the next tick retries.
                long controlMode = this.paraSet.Parameter((uint)ParameterList.CON_Cfcon)[0U].AsInt;
                if (controlMode != this.oldControlMode)
                {
                    Point point = new Point(10, 9);
                    // For example, 1 shows TCON_panel at (10, 9), 3 shows PCON_panel, and any
                    // other value such as 0 or 2 shows VFCON_panel.
                    switch (controlMode)
                    {
                        case 1:
                            this.TCON_panel.Location = point;
                            this.TCON_panel.Visible = true;
                            this.VFCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                        case 3:
                            this.PCON_panel.Location = point;
                            this.PCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.VFCON_panel.Visible = false;
                            break;
                        default:
                            this.VFCON_panel.Location = point;
                            this.VFCON_panel.Visible = true;
                            this.TCON_panel.Visible = false;
                            this.PCON_panel.Visible = false;
                            break;
                    }
                }
                // Remembered so later ticks skip relayout while the mode stays the same.
                this.oldControlMode = controlMode;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Work runs only when Stop returns true; otherwise the tick does nothing and does not
            // restart the controller.
            if (this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
                return;
            try
            {
                this.AnaloChannelIEA04_SelectControlMode();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, (object)this);
            }
            finally
            {
                // Null-conditional because the controller may have been cleared by shutdown.
                this.ActivateAllowedTimer?.Start();
            }
        }
    }
}
