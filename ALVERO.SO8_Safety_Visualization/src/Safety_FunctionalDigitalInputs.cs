/*
 * Builds a Windows Forms parameter mask that binds four combo boxes to parameters 1800 to 1803 and
 * four check boxes to bits 8 to 11 of parameter 120, plus a link control that calls another
 * application by Guid. Opening it with a group or with arguments locates the parameter device
 * upward from LinkObject, picks its last parameter set, and starts a timer controller that wraps a
 * 1000 ms Forms timer. The tick handler stops the controller and restarts it afterwards. When the
 * parameter view shuts down, the controller is stopped and cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.Safety.Visualization
{
    public class Safety_FunctionalDigitalInputs : SignedAppli
    {
        /// <summary>
        /// Set by GetActualDevice, which must run before GetParaSet because GetParaSet dereferences
        /// it.
        /// </summary>
        private IParaDevice device;
        private IParaSet paraSet;
        /// <summary>
        /// Becomes null once the parameter view shuts down; both the tick handler and the shutdown
        /// handler check for null before use.
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText callParaAppli_HyperText1;

        #region AppliFrame

        /// <summary>
        /// Only sets the metadata and builds the controls; it does no device lookup and starts no
        /// timer.
        /// </summary>
        public Safety_FunctionalDigitalInputs()
        {
            base.Guid = new Guid("8ae81e08-4580-4382-b26d-233b1d56d0fa");
            base.Description = "Mask for functional safety inputs.";
            base.DesignedBy = "Alex Sample";
            base.DesignedFor = "ServoOne Safety";

            InitializeComponent();
        }

        /// <summary>
        /// init reads LinkObject, so it relies on the base constructor having run first.
        /// </summary>
        public Safety_FunctionalDigitalInputs(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// args[0] names a child of the project object; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Safety_FunctionalDigitalInputs(string[] args)
            : this(((IDmObject)BService.Instance.Project).ChildAt(args[0]))
        {
        }

        private void init()
        {
            // Must come first, because paraView1 and the timer are created here.
            InitializeComponent();

            this.ParaView = paraView1;
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

            GetActualDevice();
            GetParaSet();

            ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
            ActivateAllowedTimer.Start();
        }

        private void paraView1_AfterShutDown(IParaView view)
        {
            if (ActivateAllowedTimer != null)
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
        /// Takes the highest index: with three sets, count is 3 and index 2 is used; with no sets,
        /// index -1 throws IndexOutOfRangeException.
        /// </summary>
        private void GetParaSet()
        {
            // get the actual para set (the last one)
            int count = device.ParaSets.Length;
            paraSet = device.ParaSets[count - 1];
        }
        #endregion //~AppliFrame

        #region callbacks

        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            // Returns without a restart when the controller is gone or Stop reports false, so the
            // timer then stays stopped.
            if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
                return;
            try
            {
            }
            finally
            {
                // Checked again because the view may shut down and clear the controller while the
                // tick runs.
                if (ActivateAllowedTimer != null)
                    ActivateAllowedTimer.Start();
            }
        }
        #endregion //~callbacks

        #region Windows_Forms_generated_code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SO8.Safety.Visualization.Safety_FunctionalDigitalInputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_HyperText1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_HyperText();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.subParaProviderPanel8.SuspendLayout();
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
            this.panel1.Controls.Add(this.callParaAppli_HyperText1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.subParaProviderPanel8);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_HyperText1
            // 
            resources.ApplyResources(this.callParaAppli_HyperText1, "callParaAppli_HyperText1");
            this.callParaAppli_HyperText1.Guid = "aeb5f6d8-4bc1-4ea3-9789-8fe590d2467b";
            this.callParaAppli_HyperText1.Name = "callParaAppli_HyperText1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaProviderPanel8
            // 
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox11);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "120";
            this.subParaProviderPanel8.IdSubPara = "0";
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.ParaId = ((uint)(120u));
            this.subParaProviderPanel8.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            // 
            // provided_BitCheckBox11
            // 
            resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
            this.provided_BitCheckBox11.Bit = 11;
            this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
            // 
            // provided_BitCheckBox10
            // 
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Bit = 10;
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox9
            // 
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Bit = 9;
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox8
            // 
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Bit = 8;
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            // 
            // subParaComboBox7.ComboBox
            // 
            this.subParaComboBox7.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox7.ComboBox.AccessibleDescription");
            this.subParaComboBox7.ComboBox.AccessibleName = resources.GetString("subParaComboBox7.ComboBox.AccessibleName");
            this.subParaComboBox7.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox7.ComboBox.Anchor")));
            this.subParaComboBox7.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImage")));
            this.subParaComboBox7.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox7.ComboBox.FlatStyle")));
            this.subParaComboBox7.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox7.ComboBox.Font")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox7.ComboBox.ImeMode")));
            this.subParaComboBox7.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox7.ComboBox.IntegralHeight")));
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxDropDownItems")));
            this.subParaComboBox7.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.MaximumSize")));
            this.subParaComboBox7.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxLength")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox7.ComboBox.RightToLeft")));
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "1803";
            this.subParaComboBox7.IdSubPara = "0";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            // 
            // subParaComboBox5.ComboBox
            // 
            this.subParaComboBox5.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox5.ComboBox.AccessibleDescription");
            this.subParaComboBox5.ComboBox.AccessibleName = resources.GetString("subParaComboBox5.ComboBox.AccessibleName");
            this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
            this.subParaComboBox5.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImage")));
            this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
            this.subParaComboBox5.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox5.ComboBox.Font")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
            this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
            this.subParaComboBox5.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.MaximumSize")));
            this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "1802";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // subParaComboBox3.ComboBox
            // 
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "1801";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // subParaComboBox2.ComboBox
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
            this.subParaComboBox2.IdPara = "1800";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Mask for functional safety inputs.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne Safety";
            this.Guid = new System.Guid("8ae81e08-4580-4382-b26d-233b1d56d0fa");
            this.Name = "Safety_FunctionalDigitalInputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.subParaProviderPanel8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //~Windows_Forms_generated_code

    }
}
