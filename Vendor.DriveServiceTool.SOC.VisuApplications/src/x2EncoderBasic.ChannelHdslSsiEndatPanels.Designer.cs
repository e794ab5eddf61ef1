namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// Description of x2EncoderBasic.
	/// </summary>
	public partial class x2EncoderBasic : Vendor.DriveServiceTool.ParaApplications.SignedAppli
	{
		#region ........ Private methods ................................
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2EncoderBasic));

            // 
            // encoderChannel_subParaComboBoxCallback
            // 
            this.encoderChannel_subParaComboBoxCallback.ComboBox.FormattingEnabled = true;
            this.encoderChannel_subParaComboBoxCallback.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Location")));
            this.encoderChannel_subParaComboBoxCallback.ComboBox.Name = "comboBox1";
            this.encoderChannel_subParaComboBoxCallback.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Size")));
            this.encoderChannel_subParaComboBoxCallback.ComboBox.TabIndex = ((int)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.TabIndex")));
            this.encoderChannel_subParaComboBoxCallback.F1Enable = true;
            this.encoderChannel_subParaComboBoxCallback.IdPara = "3057";
            this.encoderChannel_subParaComboBoxCallback.IdSubPara = "2";
            this.encoderChannel_subParaComboBoxCallback.IsAutoTestModeActive = false;
            this.encoderChannel_subParaComboBoxCallback.Name = "encoderChannel_subParaComboBoxCallback";
            this.encoderChannel_subParaComboBoxCallback.SelectedIndex = 0;
            this.encoderChannel_subParaComboBoxCallback.ToolTipEnable = true;
            // 
            // channel2_panel
            // 
            this.channel2_panel.Controls.Add(this.subParaComboBoxCallback2);
            resources.ApplyResources(this.channel2_panel, "channel2_panel");
            this.channel2_panel.Name = "channel2_panel";
            // 
            // subParaComboBoxCallback2
            // 
            resources.ApplyResources(this.subParaComboBoxCallback2, "subParaComboBoxCallback2");
            this.subParaComboBoxCallback2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Dock")));
            this.subParaComboBoxCallback2.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Location")));
            this.subParaComboBoxCallback2.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback2.ComboBox.Size")));
            this.subParaComboBoxCallback2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback2.ComboBox.TabIndex")));
            this.subParaComboBoxCallback2.F1Enable = true;
            this.subParaComboBoxCallback2.IdPara = "2868";
            this.subParaComboBoxCallback2.IdSubPara = "0";
            this.subParaComboBoxCallback2.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback2.Name = "subParaComboBoxCallback2";
            this.subParaComboBoxCallback2.SelectedIndex = 0;
            this.subParaComboBoxCallback2.ToolTipEnable = true;
            // 
            // channel3_panel
            // 
            this.channel3_panel.Controls.Add(this.subParaComboBoxCallback3);
            resources.ApplyResources(this.channel3_panel, "channel3_panel");
            this.channel3_panel.Name = "channel3_panel";
            // 
            // subParaComboBoxCallback3
            // 
            resources.ApplyResources(this.subParaComboBoxCallback3, "subParaComboBoxCallback3");
            this.subParaComboBoxCallback3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Dock")));
            this.subParaComboBoxCallback3.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Location")));
            this.subParaComboBoxCallback3.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback3.ComboBox.Size")));
            this.subParaComboBoxCallback3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback3.ComboBox.TabIndex")));
            this.subParaComboBoxCallback3.F1Enable = true;
            this.subParaComboBoxCallback3.IdPara = "2874";
            this.subParaComboBoxCallback3.IdSubPara = "0";
            this.subParaComboBoxCallback3.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback3.Name = "subParaComboBoxCallback3";
            this.subParaComboBoxCallback3.SelectedIndex = 0;
            this.subParaComboBoxCallback3.ToolTipEnable = true;
            // 
            // channel1_panel
            // 
            this.channel1_panel.Controls.Add(this.subParaComboBoxCallback1);
            resources.ApplyResources(this.channel1_panel, "channel1_panel");
            this.channel1_panel.Name = "channel1_panel";
            // 
            // subParaComboBoxCallback1
            // 
            resources.ApplyResources(this.subParaComboBoxCallback1, "subParaComboBoxCallback1");
            this.subParaComboBoxCallback1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Dock")));
            this.subParaComboBoxCallback1.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Location")));
            this.subParaComboBoxCallback1.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback1.ComboBox.Size")));
            this.subParaComboBoxCallback1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback1.ComboBox.TabIndex")));
            this.subParaComboBoxCallback1.F1Enable = true;
            this.subParaComboBoxCallback1.IdPara = "2848";
            this.subParaComboBoxCallback1.IdSubPara = "0";
            this.subParaComboBoxCallback1.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback1.Name = "subParaComboBoxCallback1";
            this.subParaComboBoxCallback1.SelectedIndex = 0;
            this.subParaComboBoxCallback1.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // user_panel
            // 
            this.user_panel.Controls.Add(this.subParaFullTextBox10);
            this.user_panel.Controls.Add(this.label62);
            this.user_panel.Controls.Add(this.multiEncoderOptions_button);
            this.user_panel.Controls.Add(this.label40);
            this.user_panel.Controls.Add(this.subParaComboBox4);
            this.user_panel.Controls.Add(this.label36);
            this.user_panel.Controls.Add(this.subParaComboBox2);
            this.user_panel.Controls.Add(this.label11);
            this.user_panel.Controls.Add(this.subParaComboBox1);
            this.user_panel.Controls.Add(this.label3);
            resources.ApplyResources(this.user_panel, "user_panel");
            this.user_panel.Name = "user_panel";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "2991";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // multiEncoderOptions_button
            // 
            this.multiEncoderOptions_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.multiEncoderOptions_button, "multiEncoderOptions_button");
            this.multiEncoderOptions_button.Name = "multiEncoderOptions_button";
            this.multiEncoderOptions_button.UseVisualStyleBackColor = false;
            this.multiEncoderOptions_button.Click += new System.EventHandler(this.multiEncoderOptions_button_Click);
            // 
            // label40
            // 
            this.label40.AutoEllipsis = true;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "3057";
            this.subParaComboBox4.IdSubPara = "1";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label36
            // 
            this.label36.AutoEllipsis = true;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "3057";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "3057";
            this.subParaComboBox1.IdSubPara = "2";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // hdsl_panel
            // 
            this.hdsl_panel.Controls.Add(this.button1);
            this.hdsl_panel.Controls.Add(this.encoderOffsetDetection_hdsl_button);
            this.hdsl_panel.Controls.Add(this.subParaFullTextBox30);
            this.hdsl_panel.Controls.Add(this.hdslOptions_button);
            this.hdsl_panel.Controls.Add(this.label45);
            resources.ApplyResources(this.hdsl_panel, "hdsl_panel");
            this.hdsl_panel.Name = "hdsl_panel";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // encoderOffsetDetection_hdsl_button
            // 
            this.encoderOffsetDetection_hdsl_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_hdsl_button, "encoderOffsetDetection_hdsl_button");
            this.encoderOffsetDetection_hdsl_button.Name = "encoderOffsetDetection_hdsl_button";
            this.encoderOffsetDetection_hdsl_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_hdsl_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // subParaFullTextBox30
            // 
            this.subParaFullTextBox30.AutoArrange = false;
            this.subParaFullTextBox30.F1Enable = true;
            this.subParaFullTextBox30.IdPara = "2966";
            this.subParaFullTextBox30.IdSubPara = "0";
            this.subParaFullTextBox30.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox30, "subParaFullTextBox30");
            this.subParaFullTextBox30.Name = "subParaFullTextBox30";
            this.subParaFullTextBox30.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox30.TextBox
            // 
            this.subParaFullTextBox30.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox30.TextBox.Dock")));
            this.subParaFullTextBox30.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox30.TextBox.Location")));
            this.subParaFullTextBox30.TextBox.Name = "textBox1";
            this.subParaFullTextBox30.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.Size")));
            this.subParaFullTextBox30.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.TabIndex")));
            this.subParaFullTextBox30.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox30.TextBox.TextAlign")));
            this.subParaFullTextBox30.Timer_Enabled = false;
            this.subParaFullTextBox30.ToolTipEnable = true;
            // 
            // hdslOptions_button
            // 
            this.hdslOptions_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.hdslOptions_button, "hdslOptions_button");
            this.hdslOptions_button.Name = "hdslOptions_button";
            this.hdslOptions_button.UseVisualStyleBackColor = false;
            this.hdslOptions_button.Click += new System.EventHandler(this.hdslOptions_button_Click);
            // 
            // label45
            // 
            this.label45.AutoEllipsis = true;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // ssi_panel
            // 
            this.ssi_panel.Controls.Add(this.SSILinear_panel);
            this.ssi_panel.Controls.Add(this.SSIRotative_panel);
            this.ssi_panel.Controls.Add(this.subParaFullTextBox65);
            this.ssi_panel.Controls.Add(this.subParaFullTextBox64);
            this.ssi_panel.Controls.Add(this.subParaFullTextBox63);
            this.ssi_panel.Controls.Add(this.subParaFullTextBox60);
            this.ssi_panel.Controls.Add(this.panel21);
            this.ssi_panel.Controls.Add(this.label70);
            this.ssi_panel.Controls.Add(this.label69);
            this.ssi_panel.Controls.Add(this.label68);
            this.ssi_panel.Controls.Add(this.label67);
            this.ssi_panel.Controls.Add(this.subParaComboBox10);
            this.ssi_panel.Controls.Add(this.label66);
            this.ssi_panel.Controls.Add(this.subParaComboBox9);
            this.ssi_panel.Controls.Add(this.label65);
            this.ssi_panel.Controls.Add(this.subParaComboBox8);
            this.ssi_panel.Controls.Add(this.label64);
            this.ssi_panel.Controls.Add(this.subParaComboBox7);
            this.ssi_panel.Controls.Add(this.label63);
            this.ssi_panel.Controls.Add(this.encoderOffsetDetection_ssi_button);
            this.ssi_panel.Controls.Add(this.label5);
            this.ssi_panel.Controls.Add(this.label39);
            this.ssi_panel.Controls.Add(this.subParaTextBox2);
            this.ssi_panel.Controls.Add(this.label38);
            this.ssi_panel.Controls.Add(this.subParaTextBox1);
            this.ssi_panel.Controls.Add(this.label9);
            this.ssi_panel.Controls.Add(this.subParaFullTextBox21);
            this.ssi_panel.Controls.Add(this.label37);
            resources.ApplyResources(this.ssi_panel, "ssi_panel");
            this.ssi_panel.Name = "ssi_panel";
            // 
            // SSILinear_panel
            // 
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox27);
            this.SSILinear_panel.Controls.Add(this.label87);
            this.SSILinear_panel.Controls.Add(this.label88);
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox34);
            this.SSILinear_panel.Controls.Add(this.subParaFullTextBox35);
            this.SSILinear_panel.Controls.Add(this.label89);
            this.SSILinear_panel.Controls.Add(this.label90);
            resources.ApplyResources(this.SSILinear_panel, "SSILinear_panel");
            this.SSILinear_panel.Name = "SSILinear_panel";
            // 
            // subParaFullTextBox27
            // 
            this.subParaFullTextBox27.AutoArrange = false;
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "2848";
            this.subParaFullTextBox27.IdSubPara = "11";
            this.subParaFullTextBox27.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox27.TextBox
            // 
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // label87
            // 
            resources.ApplyResources(this.label87, "label87");
            this.label87.Name = "label87";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // subParaFullTextBox34
            // 
            this.subParaFullTextBox34.AutoArrange = false;
            this.subParaFullTextBox34.F1Enable = true;
            this.subParaFullTextBox34.IdPara = "2848";
            this.subParaFullTextBox34.IdSubPara = "14";
            this.subParaFullTextBox34.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox34, "subParaFullTextBox34");
            this.subParaFullTextBox34.Name = "subParaFullTextBox34";
            this.subParaFullTextBox34.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox34.TextBox
            // 
            this.subParaFullTextBox34.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox34.TextBox.Dock")));
            this.subParaFullTextBox34.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox34.TextBox.Location")));
            this.subParaFullTextBox34.TextBox.Name = "textBox1";
            this.subParaFullTextBox34.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox34.TextBox.Size")));
            this.subParaFullTextBox34.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox34.TextBox.TabIndex")));
            this.subParaFullTextBox34.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox34.TextBox.TextAlign")));
            this.subParaFullTextBox34.Timer_Enabled = false;
            this.subParaFullTextBox34.ToolTipEnable = true;
            // 
            // subParaFullTextBox35
            // 
            this.subParaFullTextBox35.AutoArrange = false;
            this.subParaFullTextBox35.F1Enable = true;
            this.subParaFullTextBox35.IdPara = "2848";
            this.subParaFullTextBox35.IdSubPara = "15";
            this.subParaFullTextBox35.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox35, "subParaFullTextBox35");
            this.subParaFullTextBox35.Name = "subParaFullTextBox35";
            this.subParaFullTextBox35.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox35.TextBox
            // 
            this.subParaFullTextBox35.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox35.TextBox.Dock")));
            this.subParaFullTextBox35.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox35.TextBox.Location")));
            this.subParaFullTextBox35.TextBox.Name = "textBox1";
            this.subParaFullTextBox35.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox35.TextBox.Size")));
            this.subParaFullTextBox35.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox35.TextBox.TabIndex")));
            this.subParaFullTextBox35.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox35.TextBox.TextAlign")));
            this.subParaFullTextBox35.Timer_Enabled = false;
            this.subParaFullTextBox35.ToolTipEnable = true;
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // SSIRotative_panel
            // 
            this.SSIRotative_panel.Controls.Add(this.label73);
            this.SSIRotative_panel.Controls.Add(this.subParaFullTextBox38);
            this.SSIRotative_panel.Controls.Add(this.panel8);
            this.SSIRotative_panel.Controls.Add(this.subParaFullTextBox37);
            this.SSIRotative_panel.Controls.Add(this.label72);
            this.SSIRotative_panel.Controls.Add(this.label71);
            resources.ApplyResources(this.SSIRotative_panel, "SSIRotative_panel");
            this.SSIRotative_panel.Name = "SSIRotative_panel";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // subParaFullTextBox38
            // 
            this.subParaFullTextBox38.AutoArrange = false;
            this.subParaFullTextBox38.F1Enable = true;
            this.subParaFullTextBox38.IdPara = "2848";
            this.subParaFullTextBox38.IdSubPara = "11";
            this.subParaFullTextBox38.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox38, "subParaFullTextBox38");
            this.subParaFullTextBox38.Name = "subParaFullTextBox38";
            this.subParaFullTextBox38.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox38.TextBox
            // 
            this.subParaFullTextBox38.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox38.TextBox.Dock")));
            this.subParaFullTextBox38.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox38.TextBox.Location")));
            this.subParaFullTextBox38.TextBox.Name = "textBox1";
            this.subParaFullTextBox38.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox38.TextBox.Size")));
            this.subParaFullTextBox38.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox38.TextBox.TabIndex")));
            this.subParaFullTextBox38.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox38.TextBox.TextAlign")));
            this.subParaFullTextBox38.Timer_Enabled = false;
            this.subParaFullTextBox38.ToolTipEnable = true;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // subParaFullTextBox37
            // 
            this.subParaFullTextBox37.AutoArrange = false;
            this.subParaFullTextBox37.F1Enable = true;
            this.subParaFullTextBox37.IdPara = "2848";
            this.subParaFullTextBox37.IdSubPara = "12";
            this.subParaFullTextBox37.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox37, "subParaFullTextBox37");
            this.subParaFullTextBox37.Name = "subParaFullTextBox37";
            this.subParaFullTextBox37.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox37.TextBox
            // 
            this.subParaFullTextBox37.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox37.TextBox.Dock")));
            this.subParaFullTextBox37.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox37.TextBox.Location")));
            this.subParaFullTextBox37.TextBox.Name = "textBox1";
            this.subParaFullTextBox37.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox37.TextBox.Size")));
            this.subParaFullTextBox37.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox37.TextBox.TabIndex")));
            this.subParaFullTextBox37.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox37.TextBox.TextAlign")));
            this.subParaFullTextBox37.Timer_Enabled = false;
            this.subParaFullTextBox37.ToolTipEnable = true;
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // subParaFullTextBox65
            // 
            this.subParaFullTextBox65.AutoArrange = false;
            this.subParaFullTextBox65.F1Enable = true;
            this.subParaFullTextBox65.IdPara = "2848";
            this.subParaFullTextBox65.IdSubPara = "25";
            this.subParaFullTextBox65.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox65, "subParaFullTextBox65");
            this.subParaFullTextBox65.Name = "subParaFullTextBox65";
            this.subParaFullTextBox65.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox65.TextBox
            // 
            this.subParaFullTextBox65.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox65.TextBox.Dock")));
            this.subParaFullTextBox65.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox65.TextBox.Location")));
            this.subParaFullTextBox65.TextBox.Name = "textBox1";
            this.subParaFullTextBox65.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox65.TextBox.Size")));
            this.subParaFullTextBox65.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox65.TextBox.TabIndex")));
            this.subParaFullTextBox65.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox65.TextBox.TextAlign")));
            this.subParaFullTextBox65.Timer_Enabled = false;
            this.subParaFullTextBox65.ToolTipEnable = true;
            // 
            // subParaFullTextBox64
            // 
            this.subParaFullTextBox64.AutoArrange = false;
            this.subParaFullTextBox64.F1Enable = true;
            this.subParaFullTextBox64.IdPara = "2848";
            this.subParaFullTextBox64.IdSubPara = "24";
            this.subParaFullTextBox64.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox64, "subParaFullTextBox64");
            this.subParaFullTextBox64.Name = "subParaFullTextBox64";
            this.subParaFullTextBox64.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox64.TextBox
            // 
            this.subParaFullTextBox64.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox64.TextBox.Dock")));
            this.subParaFullTextBox64.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox64.TextBox.Location")));
            this.subParaFullTextBox64.TextBox.Name = "textBox1";
            this.subParaFullTextBox64.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox64.TextBox.Size")));
            this.subParaFullTextBox64.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox64.TextBox.TabIndex")));
            this.subParaFullTextBox64.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox64.TextBox.TextAlign")));
            this.subParaFullTextBox64.Timer_Enabled = false;
            this.subParaFullTextBox64.ToolTipEnable = true;
            // 
            // subParaFullTextBox63
            // 
            this.subParaFullTextBox63.AutoArrange = false;
            this.subParaFullTextBox63.F1Enable = true;
            this.subParaFullTextBox63.IdPara = "2848";
            this.subParaFullTextBox63.IdSubPara = "23";
            this.subParaFullTextBox63.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox63, "subParaFullTextBox63");
            this.subParaFullTextBox63.Name = "subParaFullTextBox63";
            this.subParaFullTextBox63.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox63.TextBox
            // 
            this.subParaFullTextBox63.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox63.TextBox.Dock")));
            this.subParaFullTextBox63.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox63.TextBox.Location")));
            this.subParaFullTextBox63.TextBox.Name = "textBox1";
            this.subParaFullTextBox63.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox63.TextBox.Size")));
            this.subParaFullTextBox63.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox63.TextBox.TabIndex")));
            this.subParaFullTextBox63.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox63.TextBox.TextAlign")));
            this.subParaFullTextBox63.Timer_Enabled = false;
            this.subParaFullTextBox63.ToolTipEnable = true;
            // 
            // subParaFullTextBox60
            // 
            this.subParaFullTextBox60.AutoArrange = false;
            this.subParaFullTextBox60.F1Enable = true;
            this.subParaFullTextBox60.IdPara = "2848";
            this.subParaFullTextBox60.IdSubPara = "22";
            this.subParaFullTextBox60.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox60, "subParaFullTextBox60");
            this.subParaFullTextBox60.Name = "subParaFullTextBox60";
            this.subParaFullTextBox60.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox60.TextBox
            // 
            this.subParaFullTextBox60.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox60.TextBox.Dock")));
            this.subParaFullTextBox60.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox60.TextBox.Location")));
            this.subParaFullTextBox60.TextBox.Name = "textBox1";
            this.subParaFullTextBox60.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox60.TextBox.Size")));
            this.subParaFullTextBox60.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox60.TextBox.TabIndex")));
            this.subParaFullTextBox60.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox60.TextBox.TextAlign")));
            this.subParaFullTextBox60.Timer_Enabled = false;
            this.subParaFullTextBox60.ToolTipEnable = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.SSILinear_radioButton);
            this.panel21.Controls.Add(this.SSIRotative_radioButton);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // SSILinear_radioButton
            // 
            resources.ApplyResources(this.SSILinear_radioButton, "SSILinear_radioButton");
            this.SSILinear_radioButton.Name = "SSILinear_radioButton";
            this.SSILinear_radioButton.TabStop = true;
            this.SSILinear_radioButton.UseVisualStyleBackColor = true;
            this.SSILinear_radioButton.Click += new System.EventHandler(this.SSIRotative_Linear_radioButton_Click);
            // 
            // SSIRotative_radioButton
            // 
            resources.ApplyResources(this.SSIRotative_radioButton, "SSIRotative_radioButton");
            this.SSIRotative_radioButton.Name = "SSIRotative_radioButton";
            this.SSIRotative_radioButton.TabStop = true;
            this.SSIRotative_radioButton.UseVisualStyleBackColor = true;
            this.SSIRotative_radioButton.Click += new System.EventHandler(this.SSIRotative_Linear_radioButton_Click);
            // 
            // label70
            // 
            this.label70.AutoEllipsis = true;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // label69
            // 
            this.label69.AutoEllipsis = true;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // label68
            // 
            this.label68.AutoEllipsis = true;
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label67
            // 
            this.label67.AutoEllipsis = true;
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "2848";
            this.subParaComboBox10.IdSubPara = "21";
            this.subParaComboBox10.IsAutoTestModeActive = false;
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // label66
            // 
            this.label66.AutoEllipsis = true;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "2848";
            this.subParaComboBox9.IdSubPara = "20";
            this.subParaComboBox9.IsAutoTestModeActive = false;
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label65
            // 
            this.label65.AutoEllipsis = true;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "2848";
            this.subParaComboBox8.IdSubPara = "19";
            this.subParaComboBox8.IsAutoTestModeActive = false;
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label64
            // 
            this.label64.AutoEllipsis = true;
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "2848";
            this.subParaComboBox7.IdSubPara = "18";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label63
            // 
            this.label63.AutoEllipsis = true;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // encoderOffsetDetection_ssi_button
            // 
            this.encoderOffsetDetection_ssi_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_ssi_button, "encoderOffsetDetection_ssi_button");
            this.encoderOffsetDetection_ssi_button.Name = "encoderOffsetDetection_ssi_button";
            this.encoderOffsetDetection_ssi_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_ssi_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label39
            // 
            this.label39.AutoEllipsis = true;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "2848";
            this.subParaTextBox2.IdSubPara = "5";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label38
            // 
            this.label38.AutoEllipsis = true;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2848";
            this.subParaTextBox1.IdSubPara = "4";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "2966";
            this.subParaFullTextBox21.IdSubPara = "0";
            this.subParaFullTextBox21.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox21.TextBox
            // 
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // label37
            // 
            this.label37.AutoEllipsis = true;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // endat_panel
            // 
            this.endat_panel.Controls.Add(this.encoderOffsetDetection_endat_button);
            this.endat_panel.Controls.Add(this.endatLinear_panel);
            this.endat_panel.Controls.Add(this.endatGear_panel);
            this.endat_panel.Controls.Add(this.panel6);
            this.endat_panel.Controls.Add(this.subParaFullTextBox18);
            this.endat_panel.Controls.Add(this.label34);
            resources.ApplyResources(this.endat_panel, "endat_panel");
            this.endat_panel.Name = "endat_panel";
            // 
            // encoderOffsetDetection_endat_button
            // 
            this.encoderOffsetDetection_endat_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_endat_button, "encoderOffsetDetection_endat_button");
            this.encoderOffsetDetection_endat_button.Name = "encoderOffsetDetection_endat_button";
            this.encoderOffsetDetection_endat_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_endat_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // endatLinear_panel
            // 
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox33);
            this.endatLinear_panel.Controls.Add(this.label59);
            this.endatLinear_panel.Controls.Add(this.label31);
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox16);
            this.endatLinear_panel.Controls.Add(this.subParaFullTextBox17);
            this.endatLinear_panel.Controls.Add(this.label32);
            this.endatLinear_panel.Controls.Add(this.label33);
            resources.ApplyResources(this.endatLinear_panel, "endatLinear_panel");
            this.endatLinear_panel.Name = "endatLinear_panel";
            // 
            // subParaFullTextBox33
            // 
            this.subParaFullTextBox33.AutoArrange = false;
            this.subParaFullTextBox33.F1Enable = true;
            this.subParaFullTextBox33.IdPara = "2848";
            this.subParaFullTextBox33.IdSubPara = "11";
            this.subParaFullTextBox33.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox33, "subParaFullTextBox33");
            this.subParaFullTextBox33.Name = "subParaFullTextBox33";
            this.subParaFullTextBox33.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox33.TextBox
            // 
            this.subParaFullTextBox33.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox33.TextBox.Dock")));
            this.subParaFullTextBox33.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox33.TextBox.Location")));
            this.subParaFullTextBox33.TextBox.Name = "textBox1";
            this.subParaFullTextBox33.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.Size")));
            this.subParaFullTextBox33.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.TabIndex")));
            this.subParaFullTextBox33.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox33.TextBox.TextAlign")));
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
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2848";
            this.subParaFullTextBox16.IdSubPara = "14";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox16.TextBox
            // 
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2848";
            this.subParaFullTextBox17.IdSubPara = "15";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox17.TextBox
            // 
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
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
            // endatGear_panel
            // 
            this.endatGear_panel.Controls.Add(this.label6);
            this.endatGear_panel.Controls.Add(this.subParaFullTextBox2);
            this.endatGear_panel.Controls.Add(this.panel12);
            this.endatGear_panel.Controls.Add(this.subParaFullTextBox15);
            this.endatGear_panel.Controls.Add(this.label10);
            this.endatGear_panel.Controls.Add(this.label14);
            resources.ApplyResources(this.endatGear_panel, "endatGear_panel");
            this.endatGear_panel.Name = "endatGear_panel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2848";
            this.subParaFullTextBox2.IdSubPara = "11";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2848";
            this.subParaFullTextBox15.IdSubPara = "12";
            this.subParaFullTextBox15.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox15.TextBox
            // 
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.endatLinear_radioButton);
            this.panel6.Controls.Add(this.endatRotative_radioButton);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // endatLinear_radioButton
            // 
            resources.ApplyResources(this.endatLinear_radioButton, "endatLinear_radioButton");
            this.endatLinear_radioButton.Name = "endatLinear_radioButton";
            this.endatLinear_radioButton.TabStop = true;
            this.endatLinear_radioButton.UseVisualStyleBackColor = true;
            this.endatLinear_radioButton.Click += new System.EventHandler(this.endatRotative_Linear_radioButton_Click);
            // 
            // endatRotative_radioButton
            // 
            resources.ApplyResources(this.endatRotative_radioButton, "endatRotative_radioButton");
            this.endatRotative_radioButton.Name = "endatRotative_radioButton";
            this.endatRotative_radioButton.TabStop = true;
            this.endatRotative_radioButton.UseVisualStyleBackColor = true;
            this.endatRotative_radioButton.Click += new System.EventHandler(this.endatRotative_Linear_radioButton_Click);
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "2966";
            this.subParaFullTextBox18.IdSubPara = "0";
            this.subParaFullTextBox18.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
        }
        #endregion
	}
}
