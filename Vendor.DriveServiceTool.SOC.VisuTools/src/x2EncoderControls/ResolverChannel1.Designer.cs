namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class ResolverChannel1
    {
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel resolver_gear_panel;
        private System.Windows.Forms.Label label103;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox69;
        private System.Windows.Forms.Panel panel23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox70;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private System.Windows.Forms.Button encoderOffsetDetection_resolver_button;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private System.Windows.Forms.Label label28;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton resolverLinear_radioButton;
        private System.Windows.Forms.RadioButton resolverRotative_radioButton;
        private System.Windows.Forms.Panel resolverLinear_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox33;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label31;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResolverChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.resolver_gear_panel = new System.Windows.Forms.Panel();
            this.label103 = new System.Windows.Forms.Label();
            this.subParaFullTextBox69 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox70 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.encoderOffsetDetection_resolver_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.resolverLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.resolverRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.resolverLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.resolver_gear_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.resolverLinear_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // resolver_gear_panel
            // 
            resources.ApplyResources(this.resolver_gear_panel, "resolver_gear_panel");
            this.resolver_gear_panel.Controls.Add(this.label103);
            this.resolver_gear_panel.Controls.Add(this.subParaFullTextBox69);
            this.resolver_gear_panel.Controls.Add(this.panel23);
            this.resolver_gear_panel.Controls.Add(this.subParaFullTextBox70);
            this.resolver_gear_panel.Controls.Add(this.label104);
            this.resolver_gear_panel.Controls.Add(this.label105);
            this.resolver_gear_panel.Name = "resolver_gear_panel";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // subParaFullTextBox69
            // 
            resources.ApplyResources(this.subParaFullTextBox69, "subParaFullTextBox69");
            this.subParaFullTextBox69.AutoArrange = false;
            this.subParaFullTextBox69.F1Enable = true;
            this.subParaFullTextBox69.IdPara = "2848";
            this.subParaFullTextBox69.IdSubPara = "11";
            this.subParaFullTextBox69.IsAutoTestModeActive = false;
            this.subParaFullTextBox69.Name = "subParaFullTextBox69";
            this.subParaFullTextBox69.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox69.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox69.TextBox.AccessibleDescription");
            this.subParaFullTextBox69.TextBox.AccessibleName = resources.GetString("subParaFullTextBox69.TextBox.AccessibleName");
            this.subParaFullTextBox69.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox69.TextBox.Anchor")));
            this.subParaFullTextBox69.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox69.TextBox.BackgroundImage")));
            this.subParaFullTextBox69.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox69.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox69.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox69.TextBox.Dock")));
            this.subParaFullTextBox69.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox69.TextBox.Font")));
            this.subParaFullTextBox69.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox69.TextBox.ImeMode")));
            this.subParaFullTextBox69.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox69.TextBox.Location")));
            this.subParaFullTextBox69.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox69.TextBox.MaximumSize")));
            this.subParaFullTextBox69.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox69.TextBox.MaxLength")));
            this.subParaFullTextBox69.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox69.TextBox.Multiline")));
            this.subParaFullTextBox69.TextBox.Name = "textBox1";
            this.subParaFullTextBox69.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox69.TextBox.PasswordChar")));
            this.subParaFullTextBox69.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox69.TextBox.RightToLeft")));
            this.subParaFullTextBox69.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox69.TextBox.ScrollBars")));
            this.subParaFullTextBox69.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox69.TextBox.Size")));
            this.subParaFullTextBox69.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox69.TextBox.TabIndex")));
            this.subParaFullTextBox69.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox69.TextBox.TextAlign")));
            this.subParaFullTextBox69.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox69.TextBox.WordWrap")));
            this.subParaFullTextBox69.Timer_Enabled = false;
            this.subParaFullTextBox69.ToolTipEnable = true;
            // 
            // panel23
            // 
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Name = "panel23";
            // 
            // subParaFullTextBox70
            // 
            resources.ApplyResources(this.subParaFullTextBox70, "subParaFullTextBox70");
            this.subParaFullTextBox70.AutoArrange = false;
            this.subParaFullTextBox70.F1Enable = true;
            this.subParaFullTextBox70.IdPara = "2848";
            this.subParaFullTextBox70.IdSubPara = "12";
            this.subParaFullTextBox70.IsAutoTestModeActive = false;
            this.subParaFullTextBox70.Name = "subParaFullTextBox70";
            this.subParaFullTextBox70.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox70.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox70.TextBox.AccessibleDescription");
            this.subParaFullTextBox70.TextBox.AccessibleName = resources.GetString("subParaFullTextBox70.TextBox.AccessibleName");
            this.subParaFullTextBox70.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox70.TextBox.Anchor")));
            this.subParaFullTextBox70.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox70.TextBox.BackgroundImage")));
            this.subParaFullTextBox70.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox70.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox70.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox70.TextBox.Dock")));
            this.subParaFullTextBox70.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox70.TextBox.Font")));
            this.subParaFullTextBox70.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox70.TextBox.ImeMode")));
            this.subParaFullTextBox70.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox70.TextBox.Location")));
            this.subParaFullTextBox70.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox70.TextBox.MaximumSize")));
            this.subParaFullTextBox70.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox70.TextBox.MaxLength")));
            this.subParaFullTextBox70.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox70.TextBox.Multiline")));
            this.subParaFullTextBox70.TextBox.Name = "textBox1";
            this.subParaFullTextBox70.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox70.TextBox.PasswordChar")));
            this.subParaFullTextBox70.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox70.TextBox.RightToLeft")));
            this.subParaFullTextBox70.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox70.TextBox.ScrollBars")));
            this.subParaFullTextBox70.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox70.TextBox.Size")));
            this.subParaFullTextBox70.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox70.TextBox.TabIndex")));
            this.subParaFullTextBox70.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox70.TextBox.TextAlign")));
            this.subParaFullTextBox70.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox70.TextBox.WordWrap")));
            this.subParaFullTextBox70.Timer_Enabled = false;
            this.subParaFullTextBox70.ToolTipEnable = true;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox6.ComboBox.AccessibleDescription");
            this.subParaComboBox6.ComboBox.AccessibleName = resources.GetString("subParaComboBox6.ComboBox.AccessibleName");
            this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
            this.subParaComboBox6.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImage")));
            this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
            this.subParaComboBox6.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox6.ComboBox.Font")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox6.ComboBox.ImeMode")));
            this.subParaComboBox6.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox6.ComboBox.IntegralHeight")));
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxDropDownItems")));
            this.subParaComboBox6.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.MaximumSize")));
            this.subParaComboBox6.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxLength")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox6.ComboBox.RightToLeft")));
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "2892";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // encoderOffsetDetection_resolver_button
            // 
            resources.ApplyResources(this.encoderOffsetDetection_resolver_button, "encoderOffsetDetection_resolver_button");
            this.encoderOffsetDetection_resolver_button.BackColor = System.Drawing.SystemColors.Control;
            this.encoderOffsetDetection_resolver_button.Name = "encoderOffsetDetection_resolver_button";
            this.encoderOffsetDetection_resolver_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_resolver_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox13
            // 
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2966";
            this.subParaFullTextBox13.IdSubPara = "0";
            this.subParaFullTextBox13.IsAutoTestModeActive = false;
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox13.TextBox.AccessibleDescription");
            this.subParaFullTextBox13.TextBox.AccessibleName = resources.GetString("subParaFullTextBox13.TextBox.AccessibleName");
            this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
            this.subParaFullTextBox13.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImage")));
            this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox13.TextBox.Font")));
            this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.MaximumSize")));
            this.subParaFullTextBox13.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.MaxLength")));
            this.subParaFullTextBox13.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.Multiline")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox13.TextBox.PasswordChar")));
            this.subParaFullTextBox13.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox13.TextBox.RightToLeft")));
            this.subParaFullTextBox13.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox13.TextBox.ScrollBars")));
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.WordWrap")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.AutoEllipsis = true;
            this.label28.Name = "label28";
            // 
            // subParaFullTextBox14
            // 
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2848";
            this.subParaFullTextBox14.IdSubPara = "6";
            this.subParaFullTextBox14.IsAutoTestModeActive = false;
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox14.TextBox.AccessibleDescription");
            this.subParaFullTextBox14.TextBox.AccessibleName = resources.GetString("subParaFullTextBox14.TextBox.AccessibleName");
            this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
            this.subParaFullTextBox14.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImage")));
            this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox14.TextBox.Font")));
            this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.MaximumSize")));
            this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
            this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
            this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
            this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.AutoEllipsis = true;
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.resolverLinear_radioButton);
            this.panel6.Controls.Add(this.resolverRotative_radioButton);
            this.panel6.Name = "panel6";
            // 
            // resolverLinear_radioButton
            // 
            resources.ApplyResources(this.resolverLinear_radioButton, "resolverLinear_radioButton");
            this.resolverLinear_radioButton.Name = "resolverLinear_radioButton";
            this.resolverLinear_radioButton.TabStop = true;
            this.resolverLinear_radioButton.UseVisualStyleBackColor = true;
            this.resolverLinear_radioButton.Click += new System.EventHandler(this.resolverRotative_Linear_radioButton_Click);
            // 
            // resolverRotative_radioButton
            // 
            resources.ApplyResources(this.resolverRotative_radioButton, "resolverRotative_radioButton");
            this.resolverRotative_radioButton.Name = "resolverRotative_radioButton";
            this.resolverRotative_radioButton.TabStop = true;
            this.resolverRotative_radioButton.UseVisualStyleBackColor = true;
            this.resolverRotative_radioButton.Click += new System.EventHandler(this.resolverRotative_Linear_radioButton_Click);
            // 
            // resolverLinear_panel
            // 
            resources.ApplyResources(this.resolverLinear_panel, "resolverLinear_panel");
            this.resolverLinear_panel.Controls.Add(this.subParaFullTextBox33);
            this.resolverLinear_panel.Controls.Add(this.label59);
            this.resolverLinear_panel.Controls.Add(this.label31);
            this.resolverLinear_panel.Controls.Add(this.subParaFullTextBox16);
            this.resolverLinear_panel.Controls.Add(this.subParaFullTextBox17);
            this.resolverLinear_panel.Controls.Add(this.label32);
            this.resolverLinear_panel.Controls.Add(this.label33);
            this.resolverLinear_panel.Name = "resolverLinear_panel";
            // 
            // subParaFullTextBox33
            // 
            resources.ApplyResources(this.subParaFullTextBox33, "subParaFullTextBox33");
            this.subParaFullTextBox33.AutoArrange = false;
            this.subParaFullTextBox33.F1Enable = true;
            this.subParaFullTextBox33.IdPara = "2848";
            this.subParaFullTextBox33.IdSubPara = "11";
            this.subParaFullTextBox33.IsAutoTestModeActive = false;
            this.subParaFullTextBox33.Name = "subParaFullTextBox33";
            this.subParaFullTextBox33.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox33.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox33.TextBox.AccessibleDescription");
            this.subParaFullTextBox33.TextBox.AccessibleName = resources.GetString("subParaFullTextBox33.TextBox.AccessibleName");
            this.subParaFullTextBox33.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox33.TextBox.Anchor")));
            this.subParaFullTextBox33.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImage")));
            this.subParaFullTextBox33.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox33.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox33.TextBox.Dock")));
            this.subParaFullTextBox33.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox33.TextBox.Font")));
            this.subParaFullTextBox33.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox33.TextBox.ImeMode")));
            this.subParaFullTextBox33.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox33.TextBox.Location")));
            this.subParaFullTextBox33.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.MaximumSize")));
            this.subParaFullTextBox33.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.MaxLength")));
            this.subParaFullTextBox33.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.Multiline")));
            this.subParaFullTextBox33.TextBox.Name = "textBox1";
            this.subParaFullTextBox33.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox33.TextBox.PasswordChar")));
            this.subParaFullTextBox33.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox33.TextBox.RightToLeft")));
            this.subParaFullTextBox33.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox33.TextBox.ScrollBars")));
            this.subParaFullTextBox33.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.Size")));
            this.subParaFullTextBox33.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.TabIndex")));
            this.subParaFullTextBox33.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox33.TextBox.TextAlign")));
            this.subParaFullTextBox33.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.WordWrap")));
            this.subParaFullTextBox33.Timer_Enabled = false;
            this.subParaFullTextBox33.ToolTipEnable = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox16
            // 
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2848";
            this.subParaFullTextBox16.IdSubPara = "14";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox16.TextBox.AccessibleDescription");
            this.subParaFullTextBox16.TextBox.AccessibleName = resources.GetString("subParaFullTextBox16.TextBox.AccessibleName");
            this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
            this.subParaFullTextBox16.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImage")));
            this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox16.TextBox.Font")));
            this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.MaximumSize")));
            this.subParaFullTextBox16.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.MaxLength")));
            this.subParaFullTextBox16.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.Multiline")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox16.TextBox.PasswordChar")));
            this.subParaFullTextBox16.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox16.TextBox.RightToLeft")));
            this.subParaFullTextBox16.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox16.TextBox.ScrollBars")));
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.WordWrap")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2848";
            this.subParaFullTextBox17.IdSubPara = "15";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox17.TextBox.AccessibleDescription");
            this.subParaFullTextBox17.TextBox.AccessibleName = resources.GetString("subParaFullTextBox17.TextBox.AccessibleName");
            this.subParaFullTextBox17.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox17.TextBox.Anchor")));
            this.subParaFullTextBox17.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImage")));
            this.subParaFullTextBox17.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox17.TextBox.Font")));
            this.subParaFullTextBox17.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox17.TextBox.ImeMode")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.MaximumSize")));
            this.subParaFullTextBox17.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.MaxLength")));
            this.subParaFullTextBox17.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.Multiline")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox17.TextBox.PasswordChar")));
            this.subParaFullTextBox17.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox17.TextBox.RightToLeft")));
            this.subParaFullTextBox17.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox17.TextBox.ScrollBars")));
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.WordWrap")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // ResolverChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.resolverLinear_panel);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.resolver_gear_panel);
            this.Controls.Add(this.subParaComboBox6);
            this.Controls.Add(this.encoderOffsetDetection_resolver_button);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.subParaFullTextBox13);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.subParaFullTextBox14);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.paraView1);
            this.Name = "ResolverChannel1";
            this.resolver_gear_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.resolverLinear_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
