/*
 * Shows a parameter mask for setting up an X7 encoder on a ServoA drive, with a ParaView and a
 * panel of controls bound to drive parameters by number. When built for a project object, init
 * lays out the controls, links the ParaView, finds the owning device and its first parameter set,
 * and starts a one-second checker timer through a timer controller. The ParaView's shutdown event
 * stops that controller and clears the field. The tick handler restarts the controller only while
 * the field is still set, so ticking ends with the view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;

using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.clineDevice
{
    public class ServoA_Encoder_X7_Configuration : SignedAppli
    {
        private System.ComponentModel.IContainer components;
        private IParaDevice device;
        private IParaSet paraSet;
        private IFrame.ITimerController ActivateAllowedTimer;
        private ParaView paraView1;
        private Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Label label8;
        private Label label7;
        private Button selectDatabase_button;
        private SubParaFullTextBox subParaFullTextBox2;
        private Panel panel7;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label5;
        private Label label4;
        private SubParaComboBox subParaComboBox1;
        private Label label3;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox3;

        public enum ParameterList
        {
            ECOFF = 434, // 0x000001B2
        }

        /// <summary>
        /// Sets the metadata and builds the controls but skips init, so there is no ParaView link,
        /// device lookup or timer.
        /// </summary>
        public ServoA_Encoder_X7_Configuration() {
            Guid = new System.Guid("0cd8075d-366c-4404-acdf-07a2d09aa4f5");
            Description = "X7 encoder configuration.";
            DesignedBy = "Alex Muster";
            DesignedFor = "ServoA";

            InitializeComponent();         
        }

        public ServoA_Encoder_X7_Configuration(IDmObject group): base(group) {
            init();
        }

        /// <summary>
        /// args[0] names a child of the current project, and that child becomes the group for the
        /// constructor above.
        /// </summary>
        public ServoA_Encoder_X7_Configuration(string [] args): this(BService.Instance.Project.ChildAt(args[0])) {
        } 

        /// <summary>
        /// paraView1 exists only after InitializeComponent runs. GetParaSet dereferences device, so
        /// it must follow GetActualDevice, and it throws NullReferenceException if no device was
        /// found.
        /// </summary>
        private void init() {
            InitializeComponent(); 

            ParaView = paraView1;
            paraView1.ParentControl = this;

            paraView1.AfterShutDown += paraView1_AfterShutDown;

            GetActualDevice();
            GetParaSet();
            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view) {
            if(ActivateAllowedTimer != null) {
                ActivateAllowedTimer.Stop();
                ActivateAllowedTimer = null;
            }
        }

        private void GetActualDevice() {
            // The as cast leaves device null when no IParaDevice lies behind LinkObject.
            device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet() {
            paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
        } 

        private void selectDatabase_button_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Currently not implemented");
        }

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // The finally block restarts the controller even if the body throws, unless shutdown
            // has cleared it.
            if(ActivateAllowedTimer != null && ActivateAllowedTimer.Stop()) {
                try {

                }
                finally {
                    if(ActivateAllowedTimer != null) {
                        ActivateAllowedTimer.Start();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns timer_ActivateAllowedChecker, so disposing it also disposes the
            // timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
        #region Form Designer generated code
#pragma warning disable 1591
        /// <summary>
        /// The text boxes bind parameters 480, 481 and 482, and the combo box binds 439, each at
        /// subparameter 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Encoder_X7_Configuration));
            this.components = new System.ComponentModel.Container();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.selectDatabase_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(null));
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.selectDatabase_button);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "482";
            this.subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).Name = "textBox1";
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox3.TextBox)).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // selectDatabase_button
            // 
            this.selectDatabase_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.selectDatabase_button, "selectDatabase_button");
            this.selectDatabase_button.Name = "selectDatabase_button";
            this.selectDatabase_button.UseVisualStyleBackColor = false;
            this.selectDatabase_button.Click += new System.EventHandler(this.selectDatabase_button_Click);
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "481";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).Name = "textBox1";
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox2.TextBox)).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "480";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).Name = "textBox1";
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            ((System.Windows.Forms.TextBox)(this.subParaFullTextBox1.TextBox)).TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaComboBox1
            // 
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).FormattingEnabled = true;
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).Name = "comboBox1";
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            ((System.Windows.Forms.ComboBox)(this.subParaComboBox1.ComboBox)).TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "439";
            this.subParaComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaComboBox1,
        this.subParaComboBox1.ComboBox};
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoA_Encoder_X7_Configuration
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "X7 encoder configuration.";
            this.DesignedBy = "Alex Muster";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("0cd8075d-366c-4404-acdf-07a2d09aa4f5");
            this.Name = "ServoA_Encoder_X7_Configuration";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#pragma warning restore 1591
        #endregion
    }
}
