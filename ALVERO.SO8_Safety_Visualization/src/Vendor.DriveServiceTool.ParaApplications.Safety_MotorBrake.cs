/*
 * Shows an entry mask for one drive parameter: the designer layout places a combo box bound to
 * parameter 748, sub-index 0, in a panel beside the ParaView. The group constructor runs init,
 * which links the ParaView to this control, finds the owning device and its last parameter set,
 * and starts a one-second timer through the framework's timer controller. When the ParaView shuts
 * down, the timer is stopped and released. Each tick restarts the timer unless it has been
 * released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    /// <summary>
    /// Summary description for a dialog.
    /// </summary>
    public class Safety_MotorBrake : SignedAppli
    {
        #region private members ==========================
        /// <summary>
        /// Owning drive device, set by GetActualDevice; GetParaSet reads it, so it must be set
        /// first.
        /// </summary>
        IParaDevice device = null;
        /// <summary>
        /// Last parameter set of that device, chosen by GetParaSet.
        /// </summary>
        IParaSet paraSet = null;
        #endregion

        #region online members ===========================
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker; it is null before init and again after shutdown, and
        /// the tick handler checks for that.
        /// </summary>
        ITimerController ActivateAllowedTimer = null;    // Allow online activation after this timer elapses
        #endregion
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Timer timer_ActivateAllowedChecker;
        private Label label17;
        private SubParaComboBox subParaComboBox2;
        private Label label1;

        #region Constructing ==========================================

        /// <summary>
        /// Sets the mask's identity metadata and builds the controls only; init is not run, so no
        /// device, parameter set or timer controller is set up.
        /// </summary>
        public Safety_MotorBrake()
        {
            Guid = new Guid("eba5d0a0-c661-4953-b1a3-5ccb18ab63bc");
            Description = "Motor brake entry mask for ServoOne Safety.";
            DesignedBy = "Alex Example";
            DesignedFor = "ServoOne Safety";

            InitializeComponent();
        }

        /// <summary>
        /// Used when the framework opens the mask for a group; the base constructor runs first,
        /// then init links the view and starts the timer.
        /// </summary>
        public Safety_MotorBrake(IDmObject group)
            : base(group)	// "AParaAppli(IDmObject group)" will be called BEFORE
        {
            // Do not implement the signature (object group) in place of (IDmObject group),
            // because AParaAppli(IDmObject group) must be called first and
            // AFrame takes care for a following call of AParaAppli(string[] args) !!!
            this.init();
        }

        /// <summary>
        /// Constructor for Start Application by ScriptCommand only (while framework does not exist yet)
        /// </summary>
        /// <param name="args">Command param description</param>
        public Safety_MotorBrake(string[] args)	// "AParaAppli(string[] args)" will be called BEFORE
            : this(Instance.Project.ChildAt(args[0]))
        { }
        /// <summary>
        /// Order matters: the controls must exist before ParaView is assigned, the device before
        /// the parameter set, and the timer controller is started last.
        /// </summary>
        private void init()
        {
            InitializeComponent();

            // Mandatory for ParaApplications !!!
            ParaView = paraView1;
            paraView1.ParentControl = this;			// for tooltip texts...
            // This handler releases the timer so no tick work runs once the view has shut down.
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            //initialize the timer
            ActivateAllowedTimer = Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
            {
                ActivateAllowedTimer.Stop();
                // Clearing the field makes later ticks return at once and keeps the tick handler's
                // finally block from restarting the timer.
                ActivateAllowedTimer = null;
            }
        }
        #endregion

        #region ParaDevice/ParaSet specific Disable/Enable

        private void GetActualDevice()
        {
            // Precondition for GetParaSet: if no IParaDevice is found, the as-cast leaves device
            // null.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Picks the last entry: with three sets, index is 3 and ParaSets[2] is used.
            int index = device.ParaSets.Length;
            paraSet = device.ParaSets[index - 1];
        }


        /// <summary>
        /// Returns early when the controller is null or Stop() returns false; otherwise the finally
        /// block restarts it, unless shutdown has nulled it in the meantime.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;

            try
            {
            }

            finally
            {
                // Guarantee restart
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components, including the timer created on this container, are disposed only
            // on an explicit Dispose.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Safety_MotorBrake));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.AutoEllipsis = true;
            this.label17.Name = "label17";
            // 
            // subParaComboBox2
            // 
            this.subParaComboBox2.AccessibleDescription = null;
            this.subParaComboBox2.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.BackgroundImage = null;
            // 
            // 
            // 
            this.subParaComboBox2.ComboBox.AccessibleDescription = null;
            this.subParaComboBox2.ComboBox.AccessibleName = null;
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = null;
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = null;
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.Font = null;
            this.subParaComboBox2.IdPara = "748";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ParaId = ((uint)(748u));
            this.subParaComboBox2.ParaSubId = ((uint)(0u));
            this.subParaComboBox2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox2,
        this.subParaComboBox2.ComboBox};
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Safety_MotorBrake
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor brake entry mask for ServoOne Safety.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "ServoOne Safety";
            this.Font = null;
            this.Guid = new System.Guid("eba5d0a0-c661-4953-b1a3-5ccb18ab63bc");
            this.Name = "Safety_MotorBrake";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
