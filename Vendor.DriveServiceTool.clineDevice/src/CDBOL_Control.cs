using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    /// <summary>
    /// HINT: 'CDBOL' is the shortcut for the device ClineDeviceBranch OpenLoop. <br/>
    /// 
    /// Description of CDBOL_Control: <br/>
    /// This is a control mask for the device ClineDeviceBranch OpenLoop.
    /// </summary>
    public partial class CDBOL_Control : SignedAppli
    {
        /// <summary>
        /// The required IParaDevice.
        /// </summary>
        private IParaDevice device;

        #region ParameterList

        /// <summary> Parameter list </summary>
        public enum ParameterList : int
        {
            /// <summary> Motor Nm Limit </summary>
            MOPNM = 154,
            /// <summary> Motor Jmech Limit </summary>
            MOJNM = 160,
            /// <summary> Control Mode </summary>
            CFCON = 300,
            /// <summary> Iq Ramp Up time for motor identification </summary>
            TCTS = 350,
            /// <summary> Position gain </summary>
            PCG = 473,
            /// <summary> Torque Ramp Up time </summary>
            PCTS = 474,
            /// <summary> Speed Loop Gain </summary>
            SCG = 810,
            /// <summary> Time constant to reduce torque limit </summary>
            SCTLG = 812,
            /// <summary> Smoothing filter time constant </summary>
            SCTS = 815,
            /// <summary> Inertia Setting when Motor selection change. </summary>
            SCJ = 817,
            /// <summary> Motor Thermal Overload Fault Trigger Level </summary>
            ECTF = 818,
            /// <summary> Only Nperipheral Mode Enable </summary>
            MONPP = 844,
        }

        #endregion
        #region ControlModeList

        /// <summary>Control Mode list</summary>
        public enum ControlModeList : int
        {
            /// <summary> external limited speed control </summary>
            VFCON = 0,
            /// <summary> torque control </summary>
            TCON = 1,
            /// <summary> internal limited speed control </summary>
            SCON = 2,
            /// <summary> position control </summary>
            PCON = 3,
            /// <summary> increment control </summary>
            ICON = 4
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of CDBOL_Control.
        /// </summary>
        public CDBOL_Control()
            : base()
        {
            this.Guid = new Guid("0ee9634f-e0b0-4ac3-a89b-62418d727503");
            this.Description = "Control mask for CDBOL.";
            DesignedBy = "Alex Example";
            DesignedFor = "CDB open loop";
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of CDBOL_Control.
        /// </summary>
        public CDBOL_Control(IDmObject group)
            : base(group)
        {
            // This constructor, unlike the parameterless one, wires the view, device, parameter
            // set and timer; the parameterless one only builds the designer layout.
            init();
        }

        /// <summary>
        /// Initializes a new instance of CDBOL_Control.
        /// Do not use.
        /// </summary>
        public CDBOL_Control(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0])) {}

        void init()
        {
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;
            // GetParaSet searches below the device, so the device has to be found first;
            // GetControlMode, used by SelectControlMode, reads CFCON from this parameter set.
            GetActualDevice();
            GetParaSet();

            normal_control_panel.Visible = false;
            vfcon_panel.Visible = false;
            // Both panels are hidden first so that the one chosen here is the only visible one.
            SelectControlMode();

            // This must run after GetActualDevice, because the cline data is looked up by the
            // device Guid.
            container = CDx_clineObject.GetClineData(device.Guid);

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stopping and clearing the timer here keeps ticks from reading the device after the view
        /// has shut down.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        void GetActualDevice()
        {
            device = LinkObject.SearchBackward(typeof (IParaDevice)) as IParaDevice;
        }

        IParaSet paraSet;

        void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof (IParaSet)) as IParaSet;
        }

        ITimerController ActivateAllowedTimer;

        ClineDataContainer container;

        void GetClineDataContainer()
        {
            int mode = GetControlMode();
            // Open-loop speed mode shows vfcon_panel, which has no stiffness box, so nothing is
            // loaded; nor is it while the user edits the box.
            if (mode == (int) ControlModeList.VFCON || stiffness_textBox.Focused) return;

            // Setting Text raises stiffness_textBox_TextChanged, so each tick also re-checks the
            // stored value and writes it back through SetClineData.
            stiffness_textBox.Text = container.Stiffness.ToString();
        }

        /// <summary>
        /// These hold the last seen inertia flags so a tick can detect a change from the previous
        /// one.
        /// </summary>
        bool oldMotorInertia = false;
        bool oldSystemInertia = false;

        void CheckInertiaSetting()
        {
            bool change = false;

            int mode = GetControlMode();
            // The inertia flags are only tracked outside open-loop speed mode.
            if (mode == (int) ControlModeList.VFCON) return;

            if (oldMotorInertia != container.InertiaMotorChecked)
            {
                oldMotorInertia = container.InertiaMotorChecked;
                change = true;
            }
            if (oldSystemInertia != container.InertiaSystemChecked)
            {
                oldSystemInertia = container.InertiaSystemChecked;
                change = true;
            }
        }

        private int GetControlMode()
        {
            // CFCON is read as a double and rounded to an int, which is then compared with
            // ControlModeList.
            return Convert.ToInt32(paraSet.Parameter((uint) ParameterList.CFCON)[0].DirectAsDouble);
        }

        private void SelectControlMode()
        {
            // Each panel is placed 40 pixels below label14 inside panel1; with label14 at Y = 12
            // the panel sits at Y = 52.
            Point location = label14.Location;
            location.Y += 40;

            int mode = GetControlMode();
            if (mode == (int) ControlModeList.VFCON)
            {
                normal_control_panel.Visible = false;

                vfcon_panel.Parent = panel1;
                vfcon_panel.Location = location;
                vfcon_panel.Visible = true;
            }
            else
            {
                vfcon_panel.Visible = false;

                normal_control_panel.Parent = panel1;
                normal_control_panel.Location = location;
                normal_control_panel.Visible = true;
            }
        }

        /// <summary>
        /// Ticks can overlap with slow work, so the tick first stops the timer and leaves if Stop
        /// reports false; only one refresh then runs at a time, and the finally block restarts the
        /// timer only while shutdown has not cleared it.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) return;
            try
            {
                SelectControlMode();
                GetClineDataContainer();
                CheckInertiaSetting();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // After paraView1_AfterShutDown sets the timer to null, it is not restarted here,
                // so the once-a-second refresh ends with the view.
                if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start();
            }
        }

        private void stiffness_textBox_TextChanged(object sender, EventArgs e)
        {
            #region valid inputs

            try
            {
                // Convert.ToInt32 throws on text that is empty, not a whole number, or out of int
                // range. Each keystroke raises this handler, so typing part of a number lands in
                // the catch and adds a warning instead of storing anything.
                int value = Convert.ToInt32(((TextBox) sender).Text);

                // While the box has focus, a value below the minimum may still be an incomplete entry.
                if ((value < container.StiffnessMinValue) && stiffness_textBox.Focused) return;

                // The bounds are inclusive; with a minimum of 10 and a maximum of 100, both 10 and
                // 100 are stored and 101 opens the caution dialog.
                if ((value < container.StiffnessMinValue) || value > container.StiffnessMaxValue)
                {
                    OKCancelDialog dlg = new OKCancelDialog(
                        GeneralRessources.Text.Caption_Caution,
                        string.Format(Resource1.Control_StiffnessLimitExceed, container.StiffnessMinValue, container.StiffnessMaxValue),
                        GeneralRessources.Text.OK, true, "", false, Images.Note
                        );
                    dlg.ShowDialog();
                    dlg.Dispose();
                    return;
                }

                container.Stiffness = value;
                CDx_clineObject.SetClineData(device.Guid, container);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

            #endregion
        }
    }
}
