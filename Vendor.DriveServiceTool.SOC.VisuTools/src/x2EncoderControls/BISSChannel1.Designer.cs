namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class BISSChannel1
    {
        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BISSChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.subParaProviderPanel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.label149 = new System.Windows.Forms.Label();
            this.subParaFullTextBox103 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.subParaFullTextBox101 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_biss_button = new System.Windows.Forms.Button();
            this.bissLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox93 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.subParaFullTextBox95 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.bissGear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox96 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.subParaFullTextBox97 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox98 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.label141 = new System.Windows.Forms.Label();
            this.subParaFullTextBox99 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.bissLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.bissRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.subParaFullTextBox100 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaProviderPanel8.SuspendLayout();
            this.bissLinear_panel.SuspendLayout();
            this.bissGear_panel.SuspendLayout();
            this.panel32.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "2848";
            this.subParaComboBox16.IdSubPara = "41";
            this.subParaComboBox16.IsAutoTestModeActive = false;
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // label154
            // 
            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";
            // 
            // label153
            // 
            resources.ApplyResources(this.label153, "label153");
            this.label153.Name = "label153";
            // 
            // label152
            // 
            resources.ApplyResources(this.label152, "label152");
            this.label152.Name = "label152";
            // 
            // label151
            // 
            resources.ApplyResources(this.label151, "label151");
            this.label151.Name = "label151";
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.Name = "label150";
            // 
            // subParaProviderPanel8
            // 
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox1);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel8.F1Enable = true;
            this.subParaProviderPanel8.IdPara = "2848";
            this.subParaProviderPanel8.IdSubPara = "32";
            resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
            this.subParaProviderPanel8.Name = "subParaProviderPanel8";
            this.subParaProviderPanel8.ParaId = ((uint)(2848u));
            this.subParaProviderPanel8.ParaSubId = ((uint)(32u));
            this.subParaProviderPanel8.Timer_ms = 3000;
            this.subParaProviderPanel8.ToolTipEnable = true;
            // 
            // provided_BitCheckBox1
            // 
            this.provided_BitCheckBox1.Bit = 3;
            resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
            this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
            // 
            // provided_BitCheckBox10
            // 
            this.provided_BitCheckBox10.Bit = 2;
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox9
            // 
            this.provided_BitCheckBox9.Bit = 1;
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // provided_BitCheckBox8
            // 
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // subParaFullTextBox103
            // 
            this.subParaFullTextBox103.AutoArrange = false;
            this.subParaFullTextBox103.F1Enable = true;
            this.subParaFullTextBox103.IdPara = "2848";
            this.subParaFullTextBox103.IdSubPara = "43";
            this.subParaFullTextBox103.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox103, "subParaFullTextBox103");
            this.subParaFullTextBox103.Name = "subParaFullTextBox103";
            this.subParaFullTextBox103.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox103.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox103.TextBox.Dock")));
            this.subParaFullTextBox103.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox103.TextBox.Location")));
            this.subParaFullTextBox103.TextBox.Name = "textBox1";
            this.subParaFullTextBox103.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox103.TextBox.Size")));
            this.subParaFullTextBox103.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox103.TextBox.TabIndex")));
            this.subParaFullTextBox103.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox103.TextBox.TextAlign")));
            this.subParaFullTextBox103.Timer_Enabled = false;
            this.subParaFullTextBox103.ToolTipEnable = true;
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // subParaFullTextBox101
            // 
            this.subParaFullTextBox101.AutoArrange = false;
            this.subParaFullTextBox101.F1Enable = true;
            this.subParaFullTextBox101.IdPara = "2848";
            this.subParaFullTextBox101.IdSubPara = "42";
            this.subParaFullTextBox101.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox101, "subParaFullTextBox101");
            this.subParaFullTextBox101.Name = "subParaFullTextBox101";
            this.subParaFullTextBox101.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox101.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox101.TextBox.Dock")));
            this.subParaFullTextBox101.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox101.TextBox.Location")));
            this.subParaFullTextBox101.TextBox.Name = "textBox1";
            this.subParaFullTextBox101.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox101.TextBox.Size")));
            this.subParaFullTextBox101.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox101.TextBox.TabIndex")));
            this.subParaFullTextBox101.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox101.TextBox.TextAlign")));
            this.subParaFullTextBox101.Timer_Enabled = false;
            this.subParaFullTextBox101.ToolTipEnable = true;
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // encoderOffsetDetection_biss_button
            // 
            this.encoderOffsetDetection_biss_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_biss_button, "encoderOffsetDetection_biss_button");
            this.encoderOffsetDetection_biss_button.Name = "encoderOffsetDetection_biss_button";
            this.encoderOffsetDetection_biss_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_biss_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // bissLinear_panel
            // 
            this.bissLinear_panel.Controls.Add(this.subParaFullTextBox93);
            this.bissLinear_panel.Controls.Add(this.label135);
            this.bissLinear_panel.Controls.Add(this.label136);
            this.bissLinear_panel.Controls.Add(this.subParaFullTextBox95);
            this.bissLinear_panel.Controls.Add(this.label138);
            resources.ApplyResources(this.bissLinear_panel, "bissLinear_panel");
            this.bissLinear_panel.Name = "bissLinear_panel";
            // 
            // subParaFullTextBox93
            // 
            this.subParaFullTextBox93.AutoArrange = false;
            this.subParaFullTextBox93.F1Enable = true;
            this.subParaFullTextBox93.IdPara = "2848";
            this.subParaFullTextBox93.IdSubPara = "11";
            this.subParaFullTextBox93.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox93, "subParaFullTextBox93");
            this.subParaFullTextBox93.Name = "subParaFullTextBox93";
            this.subParaFullTextBox93.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox93.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox93.TextBox.Dock")));
            this.subParaFullTextBox93.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox93.TextBox.Location")));
            this.subParaFullTextBox93.TextBox.Name = "textBox1";
            this.subParaFullTextBox93.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox93.TextBox.Size")));
            this.subParaFullTextBox93.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox93.TextBox.TabIndex")));
            this.subParaFullTextBox93.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox93.TextBox.TextAlign")));
            this.subParaFullTextBox93.Timer_Enabled = false;
            this.subParaFullTextBox93.ToolTipEnable = true;
            // 
            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.Name = "label135";
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // subParaFullTextBox95
            // 
            this.subParaFullTextBox95.AutoArrange = false;
            this.subParaFullTextBox95.F1Enable = true;
            this.subParaFullTextBox95.IdPara = "2848";
            this.subParaFullTextBox95.IdSubPara = "15";
            this.subParaFullTextBox95.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox95, "subParaFullTextBox95");
            this.subParaFullTextBox95.Name = "subParaFullTextBox95";
            this.subParaFullTextBox95.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox95.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox95.TextBox.Dock")));
            this.subParaFullTextBox95.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox95.TextBox.Location")));
            this.subParaFullTextBox95.TextBox.Name = "textBox1";
            this.subParaFullTextBox95.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox95.TextBox.Size")));
            this.subParaFullTextBox95.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox95.TextBox.TabIndex")));
            this.subParaFullTextBox95.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox95.TextBox.TextAlign")));
            this.subParaFullTextBox95.Timer_Enabled = false;
            this.subParaFullTextBox95.ToolTipEnable = true;
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            // 
            // bissGear_panel
            // 
            this.bissGear_panel.Controls.Add(this.label139);
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox97);
            this.bissGear_panel.Controls.Add(this.panel31);
            this.bissGear_panel.Controls.Add(this.subParaFullTextBox99);
            this.bissGear_panel.Controls.Add(this.label142);
            this.bissGear_panel.Controls.Add(this.label143);
            resources.ApplyResources(this.bissGear_panel, "bissGear_panel");
            this.bissGear_panel.Name = "bissGear_panel";
            // 
            // subParaFullTextBox96
            // 
            this.subParaFullTextBox96.AutoArrange = false;
            this.subParaFullTextBox96.F1Enable = true;
            this.subParaFullTextBox96.IdPara = "2848";
            this.subParaFullTextBox96.IdSubPara = "4";
            this.subParaFullTextBox96.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox96, "subParaFullTextBox96");
            this.subParaFullTextBox96.Name = "subParaFullTextBox96";
            this.subParaFullTextBox96.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox96.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox96.TextBox.Dock")));
            this.subParaFullTextBox96.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox96.TextBox.Location")));
            this.subParaFullTextBox96.TextBox.Name = "textBox1";
            this.subParaFullTextBox96.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox96.TextBox.Size")));
            this.subParaFullTextBox96.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox96.TextBox.TabIndex")));
            this.subParaFullTextBox96.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox96.TextBox.TextAlign")));
            this.subParaFullTextBox96.Timer_Enabled = false;
            this.subParaFullTextBox96.ToolTipEnable = true;
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.Name = "label140";
            // 
            // subParaFullTextBox97
            // 
            this.subParaFullTextBox97.AutoArrange = false;
            this.subParaFullTextBox97.F1Enable = true;
            this.subParaFullTextBox97.IdPara = "2848";
            this.subParaFullTextBox97.IdSubPara = "11";
            this.subParaFullTextBox97.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox97, "subParaFullTextBox97");
            this.subParaFullTextBox97.Name = "subParaFullTextBox97";
            this.subParaFullTextBox97.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox97.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox97.TextBox.Dock")));
            this.subParaFullTextBox97.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox97.TextBox.Location")));
            this.subParaFullTextBox97.TextBox.Name = "textBox1";
            this.subParaFullTextBox97.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox97.TextBox.Size")));
            this.subParaFullTextBox97.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox97.TextBox.TabIndex")));
            this.subParaFullTextBox97.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox97.TextBox.TextAlign")));
            this.subParaFullTextBox97.Timer_Enabled = false;
            this.subParaFullTextBox97.ToolTipEnable = true;
            // 
            // subParaFullTextBox98
            // 
            this.subParaFullTextBox98.AutoArrange = false;
            this.subParaFullTextBox98.F1Enable = true;
            this.subParaFullTextBox98.IdPara = "2848";
            this.subParaFullTextBox98.IdSubPara = "5";
            this.subParaFullTextBox98.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox98, "subParaFullTextBox98");
            this.subParaFullTextBox98.Name = "subParaFullTextBox98";
            this.subParaFullTextBox98.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox98.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox98.TextBox.Dock")));
            this.subParaFullTextBox98.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox98.TextBox.Location")));
            this.subParaFullTextBox98.TextBox.Name = "textBox1";
            this.subParaFullTextBox98.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox98.TextBox.Size")));
            this.subParaFullTextBox98.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox98.TextBox.TabIndex")));
            this.subParaFullTextBox98.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox98.TextBox.TextAlign")));
            this.subParaFullTextBox98.Timer_Enabled = false;
            this.subParaFullTextBox98.ToolTipEnable = true;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // label141
            // 
            resources.ApplyResources(this.label141, "label141");
            this.label141.Name = "label141";
            // 
            // subParaFullTextBox99
            // 
            this.subParaFullTextBox99.AutoArrange = false;
            this.subParaFullTextBox99.F1Enable = true;
            this.subParaFullTextBox99.IdPara = "2848";
            this.subParaFullTextBox99.IdSubPara = "12";
            this.subParaFullTextBox99.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox99, "subParaFullTextBox99");
            this.subParaFullTextBox99.Name = "subParaFullTextBox99";
            this.subParaFullTextBox99.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox99.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox99.TextBox.Dock")));
            this.subParaFullTextBox99.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox99.TextBox.Location")));
            this.subParaFullTextBox99.TextBox.Name = "textBox1";
            this.subParaFullTextBox99.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox99.TextBox.Size")));
            this.subParaFullTextBox99.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox99.TextBox.TabIndex")));
            this.subParaFullTextBox99.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox99.TextBox.TextAlign")));
            this.subParaFullTextBox99.Timer_Enabled = false;
            this.subParaFullTextBox99.ToolTipEnable = true;
            // 
            // label142
            // 
            resources.ApplyResources(this.label142, "label142");
            this.label142.Name = "label142";
            // 
            // label143
            // 
            resources.ApplyResources(this.label143, "label143");
            this.label143.Name = "label143";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.bissLinear_radioButton);
            this.panel32.Controls.Add(this.bissRotative_radioButton);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // bissLinear_radioButton
            // 
            resources.ApplyResources(this.bissLinear_radioButton, "bissLinear_radioButton");
            this.bissLinear_radioButton.Name = "bissLinear_radioButton";
            this.bissLinear_radioButton.TabStop = true;
            this.bissLinear_radioButton.UseVisualStyleBackColor = true;
            this.bissLinear_radioButton.Click += new System.EventHandler(this.bissRotative_Linear_radioButton_Click);
            // 
            // bissRotative_radioButton
            // 
            resources.ApplyResources(this.bissRotative_radioButton, "bissRotative_radioButton");
            this.bissRotative_radioButton.Name = "bissRotative_radioButton";
            this.bissRotative_radioButton.TabStop = true;
            this.bissRotative_radioButton.UseVisualStyleBackColor = true;
            this.bissRotative_radioButton.Click += new System.EventHandler(this.bissRotative_Linear_radioButton_Click);
            // 
            // subParaFullTextBox100
            // 
            this.subParaFullTextBox100.F1Enable = true;
            this.subParaFullTextBox100.IdPara = "2966";
            this.subParaFullTextBox100.IdSubPara = "0";
            this.subParaFullTextBox100.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox100, "subParaFullTextBox100");
            this.subParaFullTextBox100.Name = "subParaFullTextBox100";
            this.subParaFullTextBox100.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox100.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox100.TextBox.Dock")));
            this.subParaFullTextBox100.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox100.TextBox.Location")));
            this.subParaFullTextBox100.TextBox.Name = "textBox1";
            this.subParaFullTextBox100.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox100.TextBox.Size")));
            this.subParaFullTextBox100.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox100.TextBox.TabIndex")));
            this.subParaFullTextBox100.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox100.TextBox.TextAlign")));
            this.subParaFullTextBox100.Timer_Enabled = false;
            this.subParaFullTextBox100.ToolTipEnable = true;
            // 
            // label144
            // 
            this.label144.AutoEllipsis = true;
            resources.ApplyResources(this.label144, "label144");
            this.label144.Name = "label144";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // BISSChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.subParaFullTextBox96);
            this.Controls.Add(this.subParaComboBox16);
            this.Controls.Add(this.label154);
            this.Controls.Add(this.label140);
            this.Controls.Add(this.label153);
            this.Controls.Add(this.label152);
            this.Controls.Add(this.subParaFullTextBox98);
            this.Controls.Add(this.label151);
            this.Controls.Add(this.label150);
            this.Controls.Add(this.label141);
            this.Controls.Add(this.subParaProviderPanel8);
            this.Controls.Add(this.label149);
            this.Controls.Add(this.subParaFullTextBox103);
            this.Controls.Add(this.label148);
            this.Controls.Add(this.subParaFullTextBox101);
            this.Controls.Add(this.label146);
            this.Controls.Add(this.label147);
            this.Controls.Add(this.label145);
            this.Controls.Add(this.encoderOffsetDetection_biss_button);
            this.Controls.Add(this.bissLinear_panel);
            this.Controls.Add(this.bissGear_panel);
            this.Controls.Add(this.panel32);
            this.Controls.Add(this.subParaFullTextBox100);
            this.Controls.Add(this.label144);
            this.Controls.Add(this.paraView1);
            this.Name = "BISSChannel1";
            this.subParaProviderPanel8.ResumeLayout(false);
            this.bissLinear_panel.ResumeLayout(false);
            this.bissGear_panel.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox16;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label150;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox8;
        private System.Windows.Forms.Label label149;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox103;
        private System.Windows.Forms.Label label148;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox101;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Button encoderOffsetDetection_biss_button;
        private System.Windows.Forms.Panel bissLinear_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox93;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox95;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Panel bissGear_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox96;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox97;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox98;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label141;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox99;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.RadioButton bissLinear_radioButton;
        private System.Windows.Forms.RadioButton bissRotative_radioButton;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox100;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    }
}
