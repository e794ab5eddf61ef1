/*
 * Shows a panel of buttons that open further parameter masks, and adapts which of them are enabled
 * and visible, and where some of them sit, to the drive's current control mode. The group
 * constructor runs init, which wires the parameter view, finds the device and its first parameter
 * set, applies a layout once and starts a polling timer. Each tick rereads parameter 300 and calls
 * one of five Show methods for the mode values 0 to 4, but only when the value has changed.
 * Shutting down the parameter view stops and drops the timer, which ends the polling.
 */
namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.ParaApplications;
    using Vendor.DriveServiceTool.ParaControlLibrary;

    public class MELVAVIO_MotionProfile : SignedAppli
    {
        #region Init
        /// <summary>
        /// Sets the identity and description properties and builds the controls, but does not call
        /// init. An instance made this way looks up no device, applies no layout and runs no timer.
        /// </summary>
        public MELVAVIO_MotionProfile()
        {
            // base (DmObject>AApplication>ParaApplication>SignedApplication)
            Guid = new Guid("881d8771-a197-4553-9386-2a5d78a336c7");
            Description = "Motion profile mask for MELVAVIO.";
            // specific (SignedApplication)
            DesignedBy = "Jane Sample";
            DesignedFor = "MELVAVIO";
            InitializeComponent();
        }

        /// <summary>
        /// Working constructor: the base receives the group object, then init does the wiring that
        /// needs the built controls and the linked device.
        /// </summary>
        public MELVAVIO_MotionProfile(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names the child of the current project that becomes the group, so args must hold
        /// at least one element. Everything else runs through the group constructor.
        /// </summary>
        public MELVAVIO_MotionProfile(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must come first, because paraView1 and every button the later steps touch are
            // created here.
            InitializeComponent();

            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            // The device must be found before GetParaSet, which searches below it for the
            // parameter set that DetermineControlMode reads.
            GetActualDevice();
            GetParaSet();

            // -1 lies outside the mode values 0 to 4, so a first read of any of them differs and a
            // layout is applied at once instead of waiting for the first tick.
            oldControlMode = -1L;
            DetermineControlMode();

            // The timer starts only after the initial layout, so each tick compares against a
            // value that has already been applied.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Nulling the field after Stop makes the tick handler return at its first check. It also
        /// keeps the handler's finally block from restarting the timer, so polling ends with the
        /// view.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            // Stop timer
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Vertical spacing in pixels that the Location chain adds below each button; it defaults
        /// to 6.
        /// </summary>
        public int ControlGap
        {
            get
            {
                return controlGap;
            }
            set
            {
                controlGap = value;
            }
        }

        /// <summary>
        /// Keeps the homing button's X and moves Y below that button by its height plus ControlGap.
        /// For example, homing at Y 100 with height 23 and gap 6 gives Y 129.
        /// </summary>
        public Point SetpointTableLocation
        {
            get
            {
                var loc = this.homing_callParaAppli_Button4.Location;
                loc.Y += this.homing_callParaAppli_Button4.Height + this.ControlGap;
                return loc;
            }
        }

        /// <summary>
        /// Adds the setpoint-table button's height and the gap to SetpointTableLocation. Continuing
        /// the example with a 23-pixel button gives Y 158.
        /// </summary>
        public Point FixValuesLocation
        {
            get
            {
                var loc = SetpointTableLocation;
                loc.Y += this.setpointTable_callParaAppli_Button5.Height + this.ControlGap;
                return loc;
            }
        }

        /// <summary>
        /// Adds the height of fixValues_callParaAppli_Button10 even when ShowUfMode has hidden it
        /// in favour of the open-loop button. Both speed-profile buttons therefore land at the same
        /// Y whichever fix-values button is visible; the example gives 187.
        /// </summary>
        public Point SpeedProfileLocation
        {
            get
            {
                var loc = FixValuesLocation;
                loc.Y += this.fixValues_callParaAppli_Button10.Height + this.ControlGap;
                return loc;
            }
        }

        /// <summary>
        /// Continues the chain in the same way; with 23-pixel buttons the example gives 216 here
        /// and 245 for LimitationsLocation.
        /// </summary>
        public Point EncoderMasterLocation
        {
            get
            {
                var loc = SpeedProfileLocation;
                loc.Y += this.speedProfile_callParaAppli_Button9.Height + this.ControlGap;
                return loc;
            }
        }

        public Point LimitationsLocation
        {
            get
            {
                var loc = EncoderMasterLocation;
                loc.Y += this.encoderMaster_callParaAppli_Button6.Height + this.ControlGap;
                return loc;
            }
        }
        #endregion

        #region BusinessLogic.

        /// <summary>
        /// Parameter numbers read by this mask; CFCON is cast to uint to index the parameter set.
        /// </summary>
        public enum ParameterList
        {
            CFCON = 300,
        }
  
        /// <summary>
        /// Values DetermineControlMode expects from the first subparameter of CFCON; each value
        /// maps to one Show method.
        /// </summary>
        public enum ControlModeList : int
        {
            VFCON = 0,
            TCON = 1,
            SCON = 2,
            PCON = 3,
            ICON = 4,
        }

        private void GetActualDevice()
        {
            // The as cast leaves device null when the object found by the backward search from
            // LinkObject is not an IParaDevice.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Takes the first IParaSet found below the device; DetermineControlMode reads the mode
            // from this set on every call.
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void DetermineControlMode()
        {
            // While this button field is null, nothing is read or changed.
            if (this.standardisation_callParaAppli_Button1 == null)
            {
                return;
            }

            // hier ist die aktualisierung (Statusabfrage) vom CFCON-Parameter
            var act = paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsInt;
            // Comparing with the last applied value keeps an unchanged mode from rewriting
            // Enabled, Visible and Location on every tick.
            if (act == oldControlMode)
            {
                return;
            }
            // Stored before the switch, so a value outside 0 to 4 is remembered too. Such a value
            // leaves the current layout as it is until a different value arrives.
            oldControlMode = act;

            // There is no default branch, so an unknown value changes no control.
            switch ((ControlModeList)act)
            {
                case ControlModeList.VFCON:
                    ShowUfMode();
                    break;
                case ControlModeList.TCON:
                    ShowTorqueMode();
                    break;
                case ControlModeList.SCON:
                    ShowSpeedMode();
                    break;
                case ControlModeList.PCON:
                    ShowPositionMode();
                    break;
                case ControlModeList.ICON:
                    ShowCurrentMode();
                    break;
            }
        }

        /// <summary>
        /// This is the only mode that hides the closed-loop fix-values and speed-profile buttons
        /// and shows their open-loop twins at the same computed positions. The other four Show
        /// methods do the reverse.
        /// </summary>
        private void ShowUfMode()
        {
            this.standardisation_callParaAppli_Button1.Enabled = false;
            this.basicSettings_callParaAppli_Button2.Enabled = true;
            this.stopRamps_callParaAppli_Button3.Enabled = true;
            this.homing_callParaAppli_Button4.Enabled = false;
            this.setpointTable_callParaAppli_Button5.Enabled = true;

            this.fixValues_callParaAppli_Button10.Visible = false;
            this.fixValuesOpenLoop_callParaAppli_Button1.Location = FixValuesLocation;
            this.fixValuesOpenLoop_callParaAppli_Button1.Visible = true;
            this.fixValuesOpenLoop_callParaAppli_Button1.Enabled = true;

            this.speedProfile_callParaAppli_Button9.Visible = false;
            this.speedProfileOpenLoop_callParaAppli_Button9.Location = SpeedProfileLocation;
            this.speedProfileOpenLoop_callParaAppli_Button9.Visible = true;
            this.speedProfileOpenLoop_callParaAppli_Button9.Enabled = true;

            this.encoderMaster_callParaAppli_Button6.Enabled = true;
            this.positionProfile_callParaAppli_Button.Enabled = false;
            this.limitations_callParaAppli_Button7.Enabled = true;
        }

        /// <summary>
        /// Shows the closed-loop buttons but leaves all ten buttons on the panel disabled.
        /// </summary>
        private void ShowTorqueMode()
        {
            this.standardisation_callParaAppli_Button1.Enabled = false;
            this.basicSettings_callParaAppli_Button2.Enabled = false;
            this.stopRamps_callParaAppli_Button3.Enabled = false;
            this.homing_callParaAppli_Button4.Enabled = false;
            this.setpointTable_callParaAppli_Button5.Enabled = false;

            this.fixValuesOpenLoop_callParaAppli_Button1.Visible = false;
            this.fixValues_callParaAppli_Button10.Location = FixValuesLocation;
            this.fixValues_callParaAppli_Button10.Visible = true;
            this.fixValues_callParaAppli_Button10.Enabled = false;

            this.speedProfile_callParaAppli_Button9.Location = SpeedProfileLocation;
            this.speedProfile_callParaAppli_Button9.Visible = true;
            this.speedProfile_callParaAppli_Button9.Enabled = false;
            this.speedProfileOpenLoop_callParaAppli_Button9.Visible = false;

            this.encoderMaster_callParaAppli_Button6.Enabled = false;
            this.positionProfile_callParaAppli_Button.Enabled = false;
            this.limitations_callParaAppli_Button7.Enabled = false;
        }

        /// <summary>
        /// Enables every button except the position-profile one.
        /// </summary>
        private void ShowSpeedMode()
        {
            this.standardisation_callParaAppli_Button1.Enabled = true;
            this.basicSettings_callParaAppli_Button2.Enabled = true;
            this.stopRamps_callParaAppli_Button3.Enabled = true;
            this.homing_callParaAppli_Button4.Enabled = true;
            this.setpointTable_callParaAppli_Button5.Enabled = true;

            this.fixValuesOpenLoop_callParaAppli_Button1.Visible = false;
            this.fixValues_callParaAppli_Button10.Location = FixValuesLocation;
            this.fixValues_callParaAppli_Button10.Visible = true;
            this.fixValues_callParaAppli_Button10.Enabled = true;

            this.speedProfile_callParaAppli_Button9.Location = SpeedProfileLocation;
            this.speedProfile_callParaAppli_Button9.Visible = true;
            this.speedProfile_callParaAppli_Button9.Enabled = true;
            this.speedProfileOpenLoop_callParaAppli_Button9.Visible = false;

            this.encoderMaster_callParaAppli_Button6.Enabled = true;
            this.positionProfile_callParaAppli_Button.Enabled = false;
            this.limitations_callParaAppli_Button7.Enabled = true;
        }

        /// <summary>
        /// Differs from ShowSpeedMode only in disabling speed profile and encoder master and
        /// enabling position profile.
        /// </summary>
        private void ShowPositionMode()
        {
            this.standardisation_callParaAppli_Button1.Enabled = true;
            this.basicSettings_callParaAppli_Button2.Enabled = true;
            this.stopRamps_callParaAppli_Button3.Enabled = true;
            this.homing_callParaAppli_Button4.Enabled = true;
            this.setpointTable_callParaAppli_Button5.Enabled = true;

            this.fixValuesOpenLoop_callParaAppli_Button1.Visible = false;
            this.fixValues_callParaAppli_Button10.Location = FixValuesLocation;
            this.fixValues_callParaAppli_Button10.Visible = true;
            this.fixValues_callParaAppli_Button10.Enabled = true;

            this.speedProfile_callParaAppli_Button9.Location = SpeedProfileLocation;
            this.speedProfile_callParaAppli_Button9.Visible = true;
            this.speedProfile_callParaAppli_Button9.Enabled = false;
            this.speedProfileOpenLoop_callParaAppli_Button9.Visible = false;

            this.encoderMaster_callParaAppli_Button6.Enabled = false;
            this.positionProfile_callParaAppli_Button.Enabled = true;
            this.limitations_callParaAppli_Button7.Enabled = true;
        }

        /// <summary>
        /// Enables only stop ramps, setpoint table, fix values and speed profile.
        /// </summary>
        private void ShowCurrentMode()
        {
            this.standardisation_callParaAppli_Button1.Enabled = false;
            this.basicSettings_callParaAppli_Button2.Enabled = false;
            this.stopRamps_callParaAppli_Button3.Enabled = true;
            this.homing_callParaAppli_Button4.Enabled = false;
            this.setpointTable_callParaAppli_Button5.Enabled = true;

            this.fixValuesOpenLoop_callParaAppli_Button1.Visible = false;
            this.fixValues_callParaAppli_Button10.Location = FixValuesLocation;
            this.fixValues_callParaAppli_Button10.Visible = true;
            this.fixValues_callParaAppli_Button10.Enabled = true;

            this.speedProfile_callParaAppli_Button9.Location = SpeedProfileLocation;
            this.speedProfile_callParaAppli_Button9.Visible = true;
            this.speedProfile_callParaAppli_Button9.Enabled = true;
            this.speedProfileOpenLoop_callParaAppli_Button9.Visible = false;

            this.encoderMaster_callParaAppli_Button6.Enabled = false;
            this.positionProfile_callParaAppli_Button.Enabled = false;
            this.limitations_callParaAppli_Button7.Enabled = false;
        }
        #endregion
        
        /// <summary>
        /// Stopping the timer before doing the work means no further tick is scheduled while
        /// DetermineControlMode runs. A false result from Stop ends this call.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Get permission to enter 'Tick'
            if (ActivateAllowedTimer == null)
            {
                return;
            }
            if (ActivateAllowedTimer.Stop() == false)
            {
                return; // Tick already in progress
            }
            try
            {
                DetermineControlMode();
            }
            catch (Exception exc)
            {
                // A failing read is reported to the user but does not end the polling, because the
                // finally block restarts the timer unless the view has shut down.
                BService.Instance.ShowException(exc, this);
            }
            finally
            {
                // Enable Tick Event again
                if (ActivateAllowedTimer != null)
                {
                    ActivateAllowedTimer.Start();
                }
            }
        }

        #region Windows-Designer
        /// <summary>
        /// The components container owns timer_ActivateAllowedChecker, which was created with it,
        /// so disposing the container also disposes that timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the form's resources and binds each value label to a parameter
        /// number through IdPara and each button to a target mask through Guid. It also hooks the
        /// timer's Tick to the handler with a 1000 ms interval. The two SetChildIndex calls leave
        /// panel1 in front of paraView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_MotionProfile));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.positionProfile_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.speedProfileOpenLoop_callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.fixValuesOpenLoop_callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.fixValues_callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.speedProfile_callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.limitations_callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.encoderMaster_callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.setpointTable_callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueDescriptionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.homing_callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.stopRamps_callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.basicSettings_callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.standardisation_callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.positionProfile_callParaAppli_Button);
            this.panel1.Controls.Add(this.speedProfileOpenLoop_callParaAppli_Button9);
            this.panel1.Controls.Add(this.fixValuesOpenLoop_callParaAppli_Button1);
            this.panel1.Controls.Add(this.fixValues_callParaAppli_Button10);
            this.panel1.Controls.Add(this.speedProfile_callParaAppli_Button9);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.limitations_callParaAppli_Button7);
            this.panel1.Controls.Add(this.encoderMaster_callParaAppli_Button6);
            this.panel1.Controls.Add(this.setpointTable_callParaAppli_Button5);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel4);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel3);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel2);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.homing_callParaAppli_Button4);
            this.panel1.Controls.Add(this.stopRamps_callParaAppli_Button3);
            this.panel1.Controls.Add(this.basicSettings_callParaAppli_Button2);
            this.panel1.Controls.Add(this.standardisation_callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // positionProfile_callParaAppli_Button
            // 
            resources.ApplyResources(this.positionProfile_callParaAppli_Button, "positionProfile_callParaAppli_Button");
            this.positionProfile_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.positionProfile_callParaAppli_Button)).Guid = "c2283e63-a8d2-4d35-97f1-6bac01bbf322";
            this.positionProfile_callParaAppli_Button.Name = "positionProfile_callParaAppli_Button";
            // 
            // speedProfileOpenLoop_callParaAppli_Button9
            // 
            resources.ApplyResources(this.speedProfileOpenLoop_callParaAppli_Button9, "speedProfileOpenLoop_callParaAppli_Button9");
            this.speedProfileOpenLoop_callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.speedProfileOpenLoop_callParaAppli_Button9)).Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
            this.speedProfileOpenLoop_callParaAppli_Button9.Name = "speedProfileOpenLoop_callParaAppli_Button9";
            // 
            // fixValuesOpenLoop_callParaAppli_Button1
            // 
            resources.ApplyResources(this.fixValuesOpenLoop_callParaAppli_Button1, "fixValuesOpenLoop_callParaAppli_Button1");
            this.fixValuesOpenLoop_callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.fixValuesOpenLoop_callParaAppli_Button1)).Guid = "f40e7334-7a0b-4909-a048-c914ed273ff7";
            this.fixValuesOpenLoop_callParaAppli_Button1.Name = "fixValuesOpenLoop_callParaAppli_Button1";
            // 
            // fixValues_callParaAppli_Button10
            // 
            resources.ApplyResources(this.fixValues_callParaAppli_Button10, "fixValues_callParaAppli_Button10");
            this.fixValues_callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.fixValues_callParaAppli_Button10)).Guid = "38e2766a-0469-466f-b621-477202d4865f";
            this.fixValues_callParaAppli_Button10.Name = "fixValues_callParaAppli_Button10";
            // 
            // speedProfile_callParaAppli_Button9
            // 
            resources.ApplyResources(this.speedProfile_callParaAppli_Button9, "speedProfile_callParaAppli_Button9");
            this.speedProfile_callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.speedProfile_callParaAppli_Button9)).Guid = "8c097cfd-3841-46fc-a83a-4bd24dd4fcca";
            this.speedProfile_callParaAppli_Button9.Name = "speedProfile_callParaAppli_Button9";
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel3)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel3)).IdPara = "796";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel3)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel3)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel3)).ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel2)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel2)).IdPara = "793";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel2)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel2)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel2)).ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel1)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel1)).IdPara = "792";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel1)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueLabel1)).ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AutoEllipsis = true;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.Name = "label8";
            // 
            // limitations_callParaAppli_Button7
            // 
            resources.ApplyResources(this.limitations_callParaAppli_Button7, "limitations_callParaAppli_Button7");
            this.limitations_callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.limitations_callParaAppli_Button7)).Guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            this.limitations_callParaAppli_Button7.Name = "limitations_callParaAppli_Button7";
            // 
            // encoderMaster_callParaAppli_Button6
            // 
            resources.ApplyResources(this.encoderMaster_callParaAppli_Button6, "encoderMaster_callParaAppli_Button6");
            this.encoderMaster_callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.encoderMaster_callParaAppli_Button6)).Guid = "5beb4ef7-fb1c-4fdf-b2cc-c7e52b9fe621";
            this.encoderMaster_callParaAppli_Button6.Name = "encoderMaster_callParaAppli_Button6";
            // 
            // setpointTable_callParaAppli_Button5
            // 
            resources.ApplyResources(this.setpointTable_callParaAppli_Button5, "setpointTable_callParaAppli_Button5");
            this.setpointTable_callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.setpointTable_callParaAppli_Button5)).Guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
            this.setpointTable_callParaAppli_Button5.Name = "setpointTable_callParaAppli_Button5";
            // 
            // subParaValueDescriptionLabel4
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel4, "subParaValueDescriptionLabel4");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel4)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel4)).IdPara = "260";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel4)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel4.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel4.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel4.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel4.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel4.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel4.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel4.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.ImageKey = resources.GetString("subParaValueDescriptionLabel4.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel4.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel4.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel4.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel4.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel4.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.Text = resources.GetString("subParaValueDescriptionLabel4.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel4)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel4.Label.TextAlign")));
            this.subParaValueDescriptionLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel4.Name = "subParaValueDescriptionLabel4";
            this.subParaValueDescriptionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel4)).ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel3
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel3, "subParaValueDescriptionLabel3");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel3)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel3)).IdPara = "280";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel3)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel3.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel3.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel3.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel3.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel3.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel3.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel3.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.ImageKey = resources.GetString("subParaValueDescriptionLabel3.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel3.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel3.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel3.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel3.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel3.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.Text = resources.GetString("subParaValueDescriptionLabel3.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel3)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel3.Label.TextAlign")));
            this.subParaValueDescriptionLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel3.Name = "subParaValueDescriptionLabel3";
            this.subParaValueDescriptionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel3)).ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel2
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel2, "subParaValueDescriptionLabel2");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel2)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel2)).IdPara = "281";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel2)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel2.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel2.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel2.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel2.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel2.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel2.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel2.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.ImageKey = resources.GetString("subParaValueDescriptionLabel2.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel2.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel2.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel2.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel2.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel2.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.Text = resources.GetString("subParaValueDescriptionLabel2.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel2)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel2.Label.TextAlign")));
            this.subParaValueDescriptionLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel2.Name = "subParaValueDescriptionLabel2";
            this.subParaValueDescriptionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel2)).ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel1
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel1, "subParaValueDescriptionLabel1");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel1)).F1Enable = true;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel1)).IdPara = "730";
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel1)).IdSubPara = "0";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel1.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel1.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel1.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel1.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel1.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel1.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel1.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.ImageKey = resources.GetString("subParaValueDescriptionLabel1.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel1.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel1.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.Text = resources.GetString("subParaValueDescriptionLabel1.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueDescriptionLabel1)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel1.Label.TextAlign")));
            this.subParaValueDescriptionLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel1.Name = "subParaValueDescriptionLabel1";
            this.subParaValueDescriptionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            ((Vendor.DriveServiceTool.ParaControlBasics.SubParaControl)(this.subParaValueDescriptionLabel1)).ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // homing_callParaAppli_Button4
            // 
            resources.ApplyResources(this.homing_callParaAppli_Button4, "homing_callParaAppli_Button4");
            this.homing_callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.homing_callParaAppli_Button4)).Guid = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
            this.homing_callParaAppli_Button4.Name = "homing_callParaAppli_Button4";
            // 
            // stopRamps_callParaAppli_Button3
            // 
            resources.ApplyResources(this.stopRamps_callParaAppli_Button3, "stopRamps_callParaAppli_Button3");
            this.stopRamps_callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.stopRamps_callParaAppli_Button3)).Guid = "96123cf4-b926-47a0-a5b8-86f4966fb0a3";
            this.stopRamps_callParaAppli_Button3.Name = "stopRamps_callParaAppli_Button3";
            // 
            // basicSettings_callParaAppli_Button2
            // 
            resources.ApplyResources(this.basicSettings_callParaAppli_Button2, "basicSettings_callParaAppli_Button2");
            this.basicSettings_callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.basicSettings_callParaAppli_Button2)).Guid = "dbfa595d-3c71-4343-9b56-6ef5b851bdbd";
            this.basicSettings_callParaAppli_Button2.Name = "basicSettings_callParaAppli_Button2";
            // 
            // standardisation_callParaAppli_Button1
            // 
            resources.ApplyResources(this.standardisation_callParaAppli_Button1, "standardisation_callParaAppli_Button1");
            this.standardisation_callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            ((Vendor.DriveServiceTool.ParaControlBasics.CallParaAppli_Control)(this.standardisation_callParaAppli_Button1)).Guid = "c249751f-33c2-48fa-a7cd-242f209053f7";
            this.standardisation_callParaAppli_Button1.Name = "standardisation_callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MELVAVIO_MotionProfile
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motion profile mask for MELVAVIO.";
            this.DesignedBy = "Jane Sample";
            this.DesignedFor = "MELVAVIO";
            this.Guid = new System.Guid("881d8771-a197-4553-9386-2a5d78a336c7");
            this.Name = "MELVAVIO_MotionProfile";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Member-variablen
        /// <summary>
        /// Owns the components added in InitializeComponent, including the timer.
        /// </summary>
        private IContainer components;

        private ParaView paraView1;

        private Panel panel1;

        /// <summary>
        /// Set once by GetActualDevice and must be non-null when GetParaSet runs.
        /// </summary>
        private IParaDevice device;

        private IParaSet paraSet;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker and is null once the parameter view has shut down,
        /// which the tick handler treats as the signal to stop.
        /// </summary>
        private ITimerController ActivateAllowedTimer;

        private Timer timer_ActivateAllowedChecker;

        /// <summary>
        /// Last CFCON value seen by DetermineControlMode; it is -1 until the first read.
        /// </summary>
        private long oldControlMode;

        private Label label5;

        private CallParaAppli_Button positionProfile_callParaAppli_Button;

        private CallParaAppli_Button speedProfileOpenLoop_callParaAppli_Button9;

        private CallParaAppli_Button fixValuesOpenLoop_callParaAppli_Button1;

        private CallParaAppli_Button fixValues_callParaAppli_Button10;

        private CallParaAppli_Button speedProfile_callParaAppli_Button9;

        private SubParaValueLabel subParaValueLabel3;

        private SubParaValueLabel subParaValueLabel2;

        private SubParaValueLabel subParaValueLabel1;

        private Label label6;

        private Label label7;

        private Label label8;

        private CallParaAppli_Button limitations_callParaAppli_Button7;

        private CallParaAppli_Button encoderMaster_callParaAppli_Button6;

        private CallParaAppli_Button setpointTable_callParaAppli_Button5;

        private SubParaValueDescriptionLabel subParaValueDescriptionLabel4;

        private SubParaValueDescriptionLabel subParaValueDescriptionLabel3;

        private SubParaValueDescriptionLabel subParaValueDescriptionLabel2;

        private SubParaValueDescriptionLabel subParaValueDescriptionLabel1;

        private Label label4;

        private Label label3;

        private Label label2;

        private Label label1;

        private CallParaAppli_Button homing_callParaAppli_Button4;

        private CallParaAppli_Button stopRamps_callParaAppli_Button3;

        private CallParaAppli_Button basicSettings_callParaAppli_Button2;

        private CallParaAppli_Button standardisation_callParaAppli_Button1;

        /// <summary>
        /// Pixels between stacked buttons in the Location chain.
        /// </summary>
        private int controlGap = 6;
        #endregion

    }
}
