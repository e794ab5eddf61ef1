/*
 * Entry mask on SignedAppli that edits a drive's speed-profile parameters. It shows an open-loop
 * panel or a closed-loop panel depending on parameter 300, and shows a start-speed field only for
 * profile type 3. Construction with a group finds the nearest IParaDevice backward from
 * LinkObject, takes that device's first IParaSet, runs the profile and control checks once, and
 * starts a timer controller. Each timer tick holds the timer stopped, rereads profile type, units
 * and control type, then restarts it, so the mask follows parameter changes made elsewhere. View
 * shutdown stops the controller and nulls it, which also keeps a later tick from restarting it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDx_SpeedProfile : SignedAppli
    {

        #region Number references
        /// <summary>
        /// Parameter numbers passed to paraSet.Parameter; 597, 590, 591 and 230 are also the IdPara
        /// values bound to controls in InitializeComponent.
        /// </summary>
        public enum ParameterList : int
        {
            MPTYP = 597,
            ACCR = 590,
            DECR = 591,
            REF_R = 230,
            CFCON = 300
        }
        #endregion

        #region Global Declarations/Initialisation

        private IParaDevice device;
        private IParaSet paraSet;

        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; null once the view has shut down, and the tick
        /// handler checks for that.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        /// <summary>
        /// -1 matches no real profile type, so the first checkProfileType call always applies
        /// visibility.
        /// </summary>
        private int oldProfileType;
        /// <summary>
        /// Same -1 sentinel for CheckControlType; Int64 because the control type is read through
        /// AsInt into an Int64.
        /// </summary>
        private Int64 controlTypeOld;

        #endregion


        /// <summary>
        /// Builds the controls and metadata only; no device lookup, panel selection or timer start
        /// happens on this path.
        /// </summary>
        public CDx_SpeedProfile()
        {
            Guid = new Guid("80e558b1-2863-4aee-bbfc-65ecceee617c");
            Description = "Entry mask for speed profile";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";
            InitializeComponent();

        }

        /// <summary>
        /// init uses LinkObject to find the device, so it runs after the base constructor has taken
        /// the group.
        /// </summary>
        public CDx_SpeedProfile(IDmObject group)
            : base(group)
        {
            init();

        }

        /// <summary>
        /// args[0] must name a child of the current project; an empty array throws before any
        /// construction.
        /// </summary>
        public CDx_SpeedProfile(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }


        /// <summary>
        /// Order matters: controls first, then device before paraSet, because GetParaSet searches
        /// the device. CheckUnits is not called here, so the unit labels are first filled on the
        /// first tick.
        /// </summary>
        private void init()
        {
            // Dieser Aufruf ist fuer den Designer noetig.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            this.paraView1.AfterShutDown +=
      new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);

            // Both panels start hidden; CheckControlType makes exactly one of them visible.
            normal_panel.Visible = false;
            openLoop_panel.Visible = false;
            GetActualDevice();
            GetParaSet();

            CDx_clineObject.InitiateUnits();


            // Variable initialisation for the control type and profile type check:
            controlTypeOld = -1;
            CheckControlType();


            // The controller is started before the first profile check, so a failure in
            // checkProfileType escapes init with the timer already running.
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
            oldProfileType = -1;
            checkProfileType();

        }




        /// <summary>
        /// Stopping and nulling the controller here ends the polling; a tick already queued returns
        /// early or skips the restart.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {

            if (null != ActivateAllowedTimer)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }

        }

        private void GetActualDevice()
        {
            // Uses an as-cast, so device is null when no IParaDevice is found upward; GetParaSet
            // depends on a device having been found.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            // get first IParaSet within
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void checkProfileType()
        {
            // Reads subparameter 0 of parameter 597.
            int ProfileType = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.MPTYP)[0].DirectAsInt);

            // UI is touched only on a change: e.g. 3 then 1 hides the start-speed field once, and
            // later ticks with 1 do nothing.
            if (ProfileType != oldProfileType)
            {

                // Profile type 3 shows label4 and subParaFullTextBox5, which is bound to parameter
                // 596; every other value hides them.
                if (ProfileType == 3)
                {// if profileType == 3 then the the start speed is adjustable and visible:
                    label4.Visible = true;
                    subParaFullTextBox5.Visible = true;
                }
                else
                {
                    label4.Visible = false;
                    subParaFullTextBox5.Visible = false;
                }
                oldProfileType = ProfileType;
            }

        }


        private void CheckUnits()
        {// Check the units
            // Initialised because ref arguments must be definitely assigned.
            string UnitSpeed = "";
            string UnitAccelLin = "";

            int units= CDx_clineObject.GetSpeedAccelerationUnit(device, ref UnitSpeed, ref UnitAccelLin);
            // Result 1 uses the strings filled by the helper, with the linear acceleration unit
            // shown for both acceleration and deceleration. Result 0 falls back to the parameter
            // units. Any other result leaves the labels as they are.
            if (units == 1)
            {
                speedUnit_label.Text = UnitSpeed;
                accelerationUnit_label.Text = UnitAccelLin;
                decelerationUnit_label.Text = UnitAccelLin;
            }
            else if (units == 0)
            {
                try
                {
                    string unit_acceleration = paraSet.Parameter((uint)ParameterList.ACCR)[0].Unit;
                    string unit_deceleration = paraSet.Parameter((uint)ParameterList.DECR)[0].Unit;
                    string unit_speed = paraSet.Parameter((uint)ParameterList.REF_R)[0].Unit;


                    speedUnit_label.Text = unit_speed;
                    accelerationUnit_label.Text = unit_acceleration;
                    decelerationUnit_label.Text = unit_deceleration;
                }
                catch (Exception E)
                {
                    // A failed lookup becomes a warning, so the tick goes on to CheckControlType.
                    BService.Instance.MessageCollection.AddWarning(E);
                }
            }


        }



        private void CheckControlType()
        {// the Speed control mask is different depending on the control Type. 
            // Find out the control type, and if it has changed, change the panels.
            try
            {

                Int64 ControlType = paraSet.Parameter((uint)ParameterList.CFCON)[0].AsInt;

                if (ControlType != controlTypeOld)
                {
                    // Whichever panel is shown is moved to paraView1's location, so both occupy
                    // the same spot.
                    Point offset = paraView1.Location;

                    // Example: CFCON 0 shows openLoop_panel; 1, or any other nonzero value, shows
                    // normal_panel.
                    if (ControlType == 0) // open loop
                    {
                        normal_panel.Visible = false;

                        openLoop_panel.Location = offset;
                        openLoop_panel.Visible = true;

                    }
                    else// the control type is a closed loop
                    {

                        openLoop_panel.Visible = false;

                        normal_panel.Location = offset;
                        normal_panel.Visible = true;
                    }


                    // Recorded only after the panels are switched; if reading the parameter
                    // throws, the old value stays and the next tick retries.
                    controlTypeOld = ControlType;
                }


            }
            catch (Exception E)
            {
                BService.Instance.MessageCollection.AddWarning(E);
            }
        }


        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Guards against a tick arriving after shutdown has nulled the controller.
            if (null == ActivateAllowedTimer)
                return;

            // A false result from Stop skips this tick without restarting; otherwise the timer
            // stays stopped while the three checks run.
            if (!ActivateAllowedTimer.Stop()) return;
            try
            {
                // checkProfileType has no own try, so its exceptions are shown to the user here.
                // The other two checks only log warnings.
                checkProfileType();
                CheckUnits();
                CheckControlType();
            }
            catch
            (Exception E)
            {
                BService.Instance.ShowException(E, this);
            }
            finally
            {
                // Rechecked because shutdown may have nulled the controller during the checks.
                if (null != ActivateAllowedTimer)
                    ActivateAllowedTimer.Start();
            }
        }




        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_SpeedProfile));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.openLoop_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.normal_panel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.speedUnit_label = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.decelerationUnit_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.accelerationUnit_label = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.openLoop_panel.SuspendLayout();
            this.normal_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.openLoop_panel);
            this.panel1.Controls.Add(this.paraView1);
            this.panel1.Controls.Add(this.normal_panel);
            this.panel1.Name = "panel1";
            // 
            // openLoop_panel
            // 
            resources.ApplyResources(this.openLoop_panel, "openLoop_panel");
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox9);
            this.openLoop_panel.Controls.Add(this.label16);
            this.openLoop_panel.Controls.Add(this.label5);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox3);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox2);
            this.openLoop_panel.Controls.Add(this.label10);
            this.openLoop_panel.Controls.Add(this.label11);
            this.openLoop_panel.Controls.Add(this.graphicArrow1);
            this.openLoop_panel.Controls.Add(this.graphicArrow28);
            this.openLoop_panel.Controls.Add(this.label7);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox8);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox4);
            this.openLoop_panel.Controls.Add(this.label12);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox6);
            this.openLoop_panel.Controls.Add(this.subParaComboBox1);
            this.openLoop_panel.Controls.Add(this.label13);
            this.openLoop_panel.Controls.Add(this.label14);
            this.openLoop_panel.Controls.Add(this.subParaFullTextBox7);
            this.openLoop_panel.Controls.Add(this.label15);
            this.openLoop_panel.Name = "openLoop_panel";
            // 
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "799";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
            this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
            this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
            this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
            this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
            this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.MaximumSize")));
            this.subParaFullTextBox9.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.MaxLength")));
            this.subParaFullTextBox9.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.Multiline")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox9.TextBox.PasswordChar")));
            this.subParaFullTextBox9.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox9.TextBox.RightToLeft")));
            this.subParaFullTextBox9.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox9.TextBox.ScrollBars")));
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.WordWrap")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "596";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
            this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
            this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
            this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
            this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
            this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
            this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
            this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
            this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
            this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "621";
            this.subParaFullTextBox2.IdSubPara = "1";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // graphicArrow1
            // 
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 10;
            this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedHeadLines;
            this.graphicArrow1.ArrowHeadWidth = 9;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.OpenHeadLines;
            this.graphicArrow1.ArrowWidth = 1;
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // graphicArrow28
            // 
            resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
            this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow28.ArrowHeadLength = 10;
            this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ClosedHeadLines;
            this.graphicArrow28.ArrowHeadWidth = 9;
            this.graphicArrow28.ArrowLabel = null;
            this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.OpenHeadLines;
            this.graphicArrow28.ArrowWidth = 1;
            this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
            this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleLeft;
            this.graphicArrow28.Name = "graphicArrow28";
            this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "621";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "620";
            this.subParaFullTextBox4.IdSubPara = "1";
            this.subParaFullTextBox4.IsAutoTestModeActive = false;
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
            this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
            this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
            this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
            this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
            this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "620";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
            this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "597";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "230";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // normal_panel
            // 
            resources.ApplyResources(this.normal_panel, "normal_panel");
            this.normal_panel.Controls.Add(this.label1);
            this.normal_panel.Controls.Add(this.subParaFullTextBox1);
            this.normal_panel.Controls.Add(this.subParaComboBox2);
            this.normal_panel.Controls.Add(this.label6);
            this.normal_panel.Controls.Add(this.label8);
            this.normal_panel.Controls.Add(this.subParaTextBox3);
            this.normal_panel.Controls.Add(this.label9);
            this.normal_panel.Controls.Add(this.subParaTextBox2);
            this.normal_panel.Controls.Add(this.label2);
            this.normal_panel.Controls.Add(this.subParaTextBox1);
            this.normal_panel.Controls.Add(this.label3);
            this.normal_panel.Controls.Add(this.speedUnit_label);
            this.normal_panel.Controls.Add(this.subParaFullTextBox5);
            this.normal_panel.Controls.Add(this.decelerationUnit_label);
            this.normal_panel.Controls.Add(this.label4);
            this.normal_panel.Controls.Add(this.accelerationUnit_label);
            this.normal_panel.Name = "normal_panel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "799";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // 
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "597";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaTextBox3
            // 
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "230";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaTextBox2
            // 
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "591";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "590";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // speedUnit_label
            // 
            resources.ApplyResources(this.speedUnit_label, "speedUnit_label");
            this.speedUnit_label.Name = "speedUnit_label";
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "596";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // 
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
            this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // decelerationUnit_label
            // 
            resources.ApplyResources(this.decelerationUnit_label, "decelerationUnit_label");
            this.decelerationUnit_label.Name = "decelerationUnit_label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // accelerationUnit_label
            // 
            resources.ApplyResources(this.accelerationUnit_label, "accelerationUnit_label");
            this.accelerationUnit_label.Name = "accelerationUnit_label";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Description = "Entry mask for speed profile";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("80e558b1-2863-4aee-bbfc-65ecceee617c");
            this.Name = "CDx_SpeedProfile";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.openLoop_panel.ResumeLayout(false);
            this.openLoop_panel.PerformLayout();
            this.normal_panel.ResumeLayout(false);
            this.normal_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Designer sets a 500 ms interval and wires Tick to timer_ActivateAllowedChecker_Tick; it
        /// is driven through ActivateAllowedTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Visible only while the profile type is 3.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label speedUnit_label;
        private System.Windows.Forms.Label decelerationUnit_label;
        private System.Windows.Forms.Label accelerationUnit_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        /// <summary>
        /// Shown only when CFCON is 0.
        /// </summary>
        private System.Windows.Forms.Panel openLoop_panel;
        /// <summary>
        /// Shown for any nonzero CFCON; holds the unit labels updated by CheckUnits.
        /// </summary>
        private System.Windows.Forms.Panel normal_panel;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow28;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label16;

    }
}
