/*
 * Builds a parameter page that shows a ParaView beside a panel of controls bound to parameters 222
 * and 223, each shown both as an option button and as a combo box, plus three buttons. The group
 * constructor runs init, which wires up the view and finds the device above the linked object. It
 * then finds the first parameter set under that device and starts a one-second timer controller.
 * Each tick stops the controller and then restarts it, and the view's shutdown event stops it for
 * good by clearing the field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class CDB2000_VirtualInputs : SignedAppli
    {
        IParaDevice device;
        IParaSet paraSet;

        /// <summary>
        /// Shared by init, the tick handler and the shutdown handler; null means the view has shut
        /// down, and the tick handler checks for that before restarting.
        /// </summary>
        ITimerController ActivateAllowedTimer;

        /// <summary>
        /// Designer path: sets the same metadata that InitializeComponent applies but never calls
        /// init, so no device lookup or timer happens.
        /// </summary>
        public CDB2000_VirtualInputs()
        {
            this.Guid = new Guid("264c9b0b-0824-4b27-a21d-53e5a610acbb");
            this.Description = "Virtual Inputs for CDB2000.";

            this.DesignedBy = "Alex Example";
            this.DesignedFor = "CDB2000"; 

            InitializeComponent();
        }

        public CDB2000_VirtualInputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] is the name of a project child that becomes the linked group.
        /// </summary>
        public CDB2000_VirtualInputs(string[] args) :
            this(BService.Instance.Project.ChildAt(args[0])) { }

        void init()
        {
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();
            GetParaSet();

            // Wraps the designer timer, whose interval is 1000 ms, so it ticks about once a
            // second.
            ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer!=null)
            {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice()
        {
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Must follow GetActualDevice, since it searches beneath the device that call stored.
        /// </summary>
        private void GetParaSet()
        {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without restarting when shutdown has cleared the controller or its Stop call
            // returns false; otherwise the finally block restarts it, even if work in between
            // throws.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop()) { return; }

            try { }

            finally { if (ActivateAllowedTimer != null) { ActivateAllowedTimer.Start(); } }
        }


        /// <summary>
        /// The components container includes the timer, because InitializeComponent creates the
        /// timer with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDB2000_VirtualInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label14 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // subParaOptionButton2
            // 
            this.subParaOptionButton2.AccessibleDescription = null;
            this.subParaOptionButton2.AccessibleName = null;
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.BackgroundImage = null;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.Font = null;
            this.subParaOptionButton2.IdPara = "223";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton2};
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            this.subParaOptionButton1.AccessibleDescription = null;
            this.subParaOptionButton1.AccessibleName = null;
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.BackgroundImage = null;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.Font = null;
            this.subParaOptionButton1.IdPara = "222";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaOptionButton1};
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.Font = null;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "b18eb4f5-da6e-40a8-a673-6947c0299c24";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.Font = null;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "4177e4ee-7a34-4ee7-8b93-df0681e6bc27";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.Font = null;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a2475c33-19bf-4ccf-862a-20ec725bf307";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = null;
            this.label12.Name = "label12";
            // 
            // subParaComboBox10
            // 
            this.subParaComboBox10.AccessibleDescription = null;
            this.subParaComboBox10.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.BackgroundImage = null;
            this.subParaComboBox10.ComboBox.AccessibleDescription = null;
            this.subParaComboBox10.ComboBox.AccessibleName = null;
            this.subParaComboBox10.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox10.ComboBox.Anchor")));
            this.subParaComboBox10.ComboBox.BackgroundImage = null;
            this.subParaComboBox10.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox10.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox10.ComboBox.FlatStyle")));
            this.subParaComboBox10.ComboBox.Font = null;
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox10.ComboBox.ImeMode")));
            this.subParaComboBox10.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox10.ComboBox.IntegralHeight")));
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox10.ComboBox.MaxDropDownItems")));
            this.subParaComboBox10.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox10.ComboBox.MaxLength")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox10.ComboBox.RightToLeft")));
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.Font = null;
            this.subParaComboBox10.IdPara = "223";
            this.subParaComboBox10.IdSubPara = "0";
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox10,
        this.subParaComboBox10.ComboBox};
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = null;
            this.label13.Name = "label13";
            // 
            // subParaComboBox11
            // 
            this.subParaComboBox11.AccessibleDescription = null;
            this.subParaComboBox11.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.BackgroundImage = null;
            this.subParaComboBox11.ComboBox.AccessibleDescription = null;
            this.subParaComboBox11.ComboBox.AccessibleName = null;
            this.subParaComboBox11.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox11.ComboBox.Anchor")));
            this.subParaComboBox11.ComboBox.BackgroundImage = null;
            this.subParaComboBox11.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox11.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox11.ComboBox.FlatStyle")));
            this.subParaComboBox11.ComboBox.Font = null;
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox11.ComboBox.ImeMode")));
            this.subParaComboBox11.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox11.ComboBox.IntegralHeight")));
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxDropDownItems")));
            this.subParaComboBox11.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxLength")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox11.ComboBox.RightToLeft")));
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.Font = null;
            this.subParaComboBox11.IdPara = "222";
            this.subParaComboBox11.IdSubPara = "0";
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox11,
        this.subParaComboBox11.ComboBox};
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            // 
            // CDB2000_VirtualInputs
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Virtual Inputs for CDB2000.";
            this.DesignedBy = "Alex Example";
            this.DesignedFor = "CDB2000";
            this.Font = null;
            this.Guid = new System.Guid("264c9b0b-0824-4b27-a21d-53e5a610acbb");
            this.Name = "CDB2000_VirtualInputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region private Components

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.Label label12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox10;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox11;
        private System.Windows.Forms.Label label14;

        #endregion
    }
}
