/*
 * Shows an analog-channel parameter page whose visible sub-panel follows the drive's selected
 * control mode. The constructor that takes a datamodel object finds the parameter device and its
 * parameter set. init then builds the controls, binds the ParaView, picks the panel once and
 * starts a timer controller. On each tick where Stop succeeds, the tick re-reads control-mode
 * parameter 300, rearranges the panels only when the value changed, and restarts the timer.
 * ParaView shutdown closes the timer and nulls it, so later ticks return early.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    /// <summary>
    /// paraView for analog channels
    /// </summary>
    public partial class AnalogChannelISA01 : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        #region defines the ParameterList
        /// <summary>
        /// parameter ids
        /// </summary>
        public enum ParameterList
        {
            /// <summary>
            /// CON Cfcon: selected control mode
            /// </summary>
            CON_Cfcon = 300,
        };
        #endregion
        #region attributes

        /// <summary>
        /// Wraps the 500 ms designer timer. It becomes null after shutdown, and both the tick
        /// handler and the shutdown handler check for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        private IParaDevice device;

        private IParaSet paraSet;

        /// <summary>
        /// Control mode whose layout was last applied. It starts at -1 so that any first reading
        /// other than -1 counts as a change and lays out the panels.
        /// </summary>
        private long oldControlMode;
        #endregion
        #region constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AnalogChannelISA01()
        {
            // Only builds the controls: device, paraSet and the timer stay null, and no panel is
            // selected.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor with IDmObject as parameter.
        /// </summary>
        /// <param name="group">the IDmObject from the datamodel this AnalogChannelISA01 is attached to</param>
        public AnalogChannelISA01(IDmObject group)
            : base(group)
        {
            // Walks up the datamodel tree to the device, then takes the first parameter set below
            // it. A null paraSet is not caught here but surfaces later as a warning from the mode
            // read.
            device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
            init();
        }

        /// <summary>
        /// Constructor with a string array as parameter.
        /// </summary>
        /// <param name="args">a string array containing an PDE path to an IParadevice located in the datamodel tree</param>
        public AnalogChannelISA01(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();
            this.ParaView = this.paraView1;  // Set the ParaView.
            paraView1.ParentControl = this;  // Define the Application as parent control of the ParaView.
            // Closes the timer once the ParaView shuts down, so no further ticks reach the panels.
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            oldControlMode = -1;
            // Runs before the timer starts, so the matching panel shows immediately instead of
            // after the first tick.
            AnaloChannelISA01_SelectControlMode();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// handles the AfterShutDown event of the ParaView, dispose the ActivateAllowedTimer
        /// </summary>
        /// <param name="view"></param>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Close();
                ActivateAllowedTimer = null;
            }
        }

        private void AnaloChannelISA01_SelectControlMode()
        {
            // A null field means InitializeComponent has not run yet, so there are no panels to
            // arrange.
            if (subParaFullTextBox10 == null)
            {
                return;
            }

            try
            {
                // Reads element 0 of parameter 300 as an integer. If the read fails, a warning is
                // logged and oldControlMode keeps its value, so the next tick tries again.
                long controlmode = paraSet.Parameter((uint)ParameterList.CON_Cfcon)[0].AsInt;

                if (controlmode != oldControlMode)
                {
                    // The chosen panel is placed 308 px left of and 4 px above panel2's corner.
                    // For example, panel2 at (400, 20) puts it at (92, 16).
                    Point pos = panel2.Location;
                    pos.X -= 308;
                    pos.Y -= 4;

                    // Mode 1 shows TCON, 2 shows SCON, 3 shows PCON with the ISA00_steps image,
                    // and 4 shows ICON. Any other value, including 0, shows VFCON. In every case
                    // exactly one of the five panels ends up visible.
                    switch (controlmode)
                    {
                        case 1:
                            VFCON_panel.Visible = false;
                            TCON_panel.Location = pos;
                            TCON_panel.Visible = true;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        case 2:
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Location = pos;
                            SCON_panel.Visible = true;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        case 3:
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Location = pos;
                            PCON_panel.Visible = true;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00_steps;
                            break;
                        case 4:
                            VFCON_panel.Visible = false;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Location = pos;
                            ICON_panel.Visible = true;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                        default:
                            VFCON_panel.Location = pos;
                            VFCON_panel.Visible = true;
                            TCON_panel.Visible = false;
                            SCON_panel.Visible = false;
                            PCON_panel.Visible = false;
                            ICON_panel.Visible = false;
                            panel2.BackgroundImage = Resource1.ISA00;
                            break;
                    }
                }

                oldControlMode = controlmode;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Skips the tick when the timer has been closed or Stop returns false. This keeps the
            // timer paused while the mode is checked.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                AnaloChannelISA01_SelectControlMode();
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // Restarting in finally resumes polling even after an exception. The null check
                // covers a shutdown that closed the timer during this tick.
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #endregion constructors
    }
}
