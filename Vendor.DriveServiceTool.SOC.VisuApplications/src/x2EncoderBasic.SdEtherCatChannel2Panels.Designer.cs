namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2EncoderBasic : DriveServiceTool.ParaApplications.SignedAppli
    {
        #region Designer

        #region WindowsFormDesigner

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2EncoderBasic));
            // 
            // subParaIntroductionLabel2
            // 
            this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
            this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaIntroductionLabel2.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel1
            // 
            this.subParaIntroductionLabel1.AutoEllipsis = true;
            this.subParaIntroductionLabel1.F1Enable = true;
            this.subParaIntroductionLabel1.IdPara = "2848";
            this.subParaIntroductionLabel1.IdSubPara = "36";
            this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
            this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
            this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
            this.subParaIntroductionLabel1.Label.Name = "label1";
            this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
            this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
            this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
            this.subParaIntroductionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.TextAlign")));
            resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
            this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
            this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaIntroductionLabel1.ToolTipEnable = true;
            // 
            // subParaFullTextBox46
            // 
            this.subParaFullTextBox46.F1Enable = true;
            this.subParaFullTextBox46.IdPara = "2848";
            this.subParaFullTextBox46.IdSubPara = "37";
            this.subParaFullTextBox46.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox46, "subParaFullTextBox46");
            this.subParaFullTextBox46.Name = "subParaFullTextBox46";
            this.subParaFullTextBox46.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox46.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox46.TextBox.Dock")));
            this.subParaFullTextBox46.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox46.TextBox.Location")));
            this.subParaFullTextBox46.TextBox.Name = "textBox1";
            this.subParaFullTextBox46.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox46.TextBox.Size")));
            this.subParaFullTextBox46.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox46.TextBox.TabIndex")));
            this.subParaFullTextBox46.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox46.TextBox.TextAlign")));
            this.subParaFullTextBox46.Timer_Enabled = false;
            this.subParaFullTextBox46.ToolTipEnable = true;
            // 
            // subParaFullTextBox45
            // 
            this.subParaFullTextBox45.F1Enable = true;
            this.subParaFullTextBox45.IdPara = "2848";
            this.subParaFullTextBox45.IdSubPara = "36";
            this.subParaFullTextBox45.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox45, "subParaFullTextBox45");
            this.subParaFullTextBox45.Name = "subParaFullTextBox45";
            this.subParaFullTextBox45.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox45.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox45.TextBox.Dock")));
            this.subParaFullTextBox45.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox45.TextBox.Location")));
            this.subParaFullTextBox45.TextBox.Name = "textBox1";
            this.subParaFullTextBox45.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox45.TextBox.Size")));
            this.subParaFullTextBox45.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox45.TextBox.TabIndex")));
            this.subParaFullTextBox45.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox45.TextBox.TextAlign")));
            this.subParaFullTextBox45.Timer_Enabled = false;
            this.subParaFullTextBox45.ToolTipEnable = true;
            // 
            // sd_panel
            // 
            this.sd_panel.Controls.Add(this.encoderOffsetDetection_sd_button);
            this.sd_panel.Controls.Add(this.sdLinear_panel);
            this.sd_panel.Controls.Add(this.sdGear_panel);
            this.sd_panel.Controls.Add(this.panel18);
            this.sd_panel.Controls.Add(this.subParaFullTextBox44);
            this.sd_panel.Controls.Add(this.label81);
            resources.ApplyResources(this.sd_panel, "sd_panel");
            this.sd_panel.Name = "sd_panel";
            // 
            // encoderOffsetDetection_sd_button
            // 
            this.encoderOffsetDetection_sd_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_sd_button, "encoderOffsetDetection_sd_button");
            this.encoderOffsetDetection_sd_button.Name = "encoderOffsetDetection_sd_button";
            this.encoderOffsetDetection_sd_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_sd_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // sdLinear_panel
            // 
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox39);
            this.sdLinear_panel.Controls.Add(this.label74);
            this.sdLinear_panel.Controls.Add(this.label75);
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox40);
            this.sdLinear_panel.Controls.Add(this.subParaFullTextBox41);
            this.sdLinear_panel.Controls.Add(this.label76);
            this.sdLinear_panel.Controls.Add(this.label77);
            resources.ApplyResources(this.sdLinear_panel, "sdLinear_panel");
            this.sdLinear_panel.Name = "sdLinear_panel";
            // 
            // subParaFullTextBox39
            // 
            this.subParaFullTextBox39.AutoArrange = false;
            this.subParaFullTextBox39.F1Enable = true;
            this.subParaFullTextBox39.IdPara = "2848";
            this.subParaFullTextBox39.IdSubPara = "11";
            this.subParaFullTextBox39.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox39, "subParaFullTextBox39");
            this.subParaFullTextBox39.Name = "subParaFullTextBox39";
            this.subParaFullTextBox39.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox39.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox39.TextBox.Dock")));
            this.subParaFullTextBox39.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox39.TextBox.Location")));
            this.subParaFullTextBox39.TextBox.Name = "textBox1";
            this.subParaFullTextBox39.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox39.TextBox.Size")));
            this.subParaFullTextBox39.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox39.TextBox.TabIndex")));
            this.subParaFullTextBox39.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox39.TextBox.TextAlign")));
            this.subParaFullTextBox39.Timer_Enabled = false;
            this.subParaFullTextBox39.ToolTipEnable = true;
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // subParaFullTextBox40
            // 
            this.subParaFullTextBox40.AutoArrange = false;
            this.subParaFullTextBox40.F1Enable = true;
            this.subParaFullTextBox40.IdPara = "2848";
            this.subParaFullTextBox40.IdSubPara = "14";
            this.subParaFullTextBox40.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox40, "subParaFullTextBox40");
            this.subParaFullTextBox40.Name = "subParaFullTextBox40";
            this.subParaFullTextBox40.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox40.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox40.TextBox.Dock")));
            this.subParaFullTextBox40.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox40.TextBox.Location")));
            this.subParaFullTextBox40.TextBox.Name = "textBox1";
            this.subParaFullTextBox40.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox40.TextBox.Size")));
            this.subParaFullTextBox40.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox40.TextBox.TabIndex")));
            this.subParaFullTextBox40.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox40.TextBox.TextAlign")));
            this.subParaFullTextBox40.Timer_Enabled = false;
            this.subParaFullTextBox40.ToolTipEnable = true;
            // 
            // subParaFullTextBox41
            // 
            this.subParaFullTextBox41.AutoArrange = false;
            this.subParaFullTextBox41.F1Enable = true;
            this.subParaFullTextBox41.IdPara = "2848";
            this.subParaFullTextBox41.IdSubPara = "15";
            this.subParaFullTextBox41.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox41, "subParaFullTextBox41");
            this.subParaFullTextBox41.Name = "subParaFullTextBox41";
            this.subParaFullTextBox41.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox41.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox41.TextBox.Dock")));
            this.subParaFullTextBox41.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox41.TextBox.Location")));
            this.subParaFullTextBox41.TextBox.Name = "textBox1";
            this.subParaFullTextBox41.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox41.TextBox.Size")));
            this.subParaFullTextBox41.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox41.TextBox.TabIndex")));
            this.subParaFullTextBox41.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox41.TextBox.TextAlign")));
            this.subParaFullTextBox41.Timer_Enabled = false;
            this.subParaFullTextBox41.ToolTipEnable = true;
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // sdGear_panel
            // 
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox77);
            this.sdGear_panel.Controls.Add(this.label78);
            this.sdGear_panel.Controls.Add(this.label114);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox42);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox78);
            this.sdGear_panel.Controls.Add(this.panel17);
            this.sdGear_panel.Controls.Add(this.label115);
            this.sdGear_panel.Controls.Add(this.subParaFullTextBox43);
            this.sdGear_panel.Controls.Add(this.label79);
            this.sdGear_panel.Controls.Add(this.label80);
            resources.ApplyResources(this.sdGear_panel, "sdGear_panel");
            this.sdGear_panel.Name = "sdGear_panel";
            // 
            // subParaFullTextBox77
            // 
            this.subParaFullTextBox77.AutoArrange = false;
            this.subParaFullTextBox77.F1Enable = true;
            this.subParaFullTextBox77.IdPara = "2848";
            this.subParaFullTextBox77.IdSubPara = "4";
            this.subParaFullTextBox77.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox77, "subParaFullTextBox77");
            this.subParaFullTextBox77.Name = "subParaFullTextBox77";
            this.subParaFullTextBox77.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox77.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox77.TextBox.Dock")));
            this.subParaFullTextBox77.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox77.TextBox.Location")));
            this.subParaFullTextBox77.TextBox.Name = "textBox1";
            this.subParaFullTextBox77.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox77.TextBox.Size")));
            this.subParaFullTextBox77.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox77.TextBox.TabIndex")));
            this.subParaFullTextBox77.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox77.TextBox.TextAlign")));
            this.subParaFullTextBox77.Timer_Enabled = false;
            this.subParaFullTextBox77.ToolTipEnable = true;
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label114
            // 
            resources.ApplyResources(this.label114, "label114");
            this.label114.Name = "label114";
            // 
            // subParaFullTextBox42
            // 
            this.subParaFullTextBox42.AutoArrange = false;
            this.subParaFullTextBox42.F1Enable = true;
            this.subParaFullTextBox42.IdPara = "2848";
            this.subParaFullTextBox42.IdSubPara = "11";
            this.subParaFullTextBox42.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox42, "subParaFullTextBox42");
            this.subParaFullTextBox42.Name = "subParaFullTextBox42";
            this.subParaFullTextBox42.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox42.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox42.TextBox.Dock")));
            this.subParaFullTextBox42.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox42.TextBox.Location")));
            this.subParaFullTextBox42.TextBox.Name = "textBox1";
            this.subParaFullTextBox42.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox42.TextBox.Size")));
            this.subParaFullTextBox42.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox42.TextBox.TabIndex")));
            this.subParaFullTextBox42.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox42.TextBox.TextAlign")));
            this.subParaFullTextBox42.Timer_Enabled = false;
            this.subParaFullTextBox42.ToolTipEnable = true;
            // 
            // subParaFullTextBox78
            // 
            this.subParaFullTextBox78.AutoArrange = false;
            this.subParaFullTextBox78.F1Enable = true;
            this.subParaFullTextBox78.IdPara = "2848";
            this.subParaFullTextBox78.IdSubPara = "5";
            this.subParaFullTextBox78.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox78, "subParaFullTextBox78");
            this.subParaFullTextBox78.Name = "subParaFullTextBox78";
            this.subParaFullTextBox78.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox78.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox78.TextBox.Dock")));
            this.subParaFullTextBox78.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox78.TextBox.Location")));
            this.subParaFullTextBox78.TextBox.Name = "textBox1";
            this.subParaFullTextBox78.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox78.TextBox.Size")));
            this.subParaFullTextBox78.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox78.TextBox.TabIndex")));
            this.subParaFullTextBox78.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox78.TextBox.TextAlign")));
            this.subParaFullTextBox78.Timer_Enabled = false;
            this.subParaFullTextBox78.ToolTipEnable = true;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // label115
            // 
            resources.ApplyResources(this.label115, "label115");
            this.label115.Name = "label115";
            // 
            // subParaFullTextBox43
            // 
            this.subParaFullTextBox43.AutoArrange = false;
            this.subParaFullTextBox43.F1Enable = true;
            this.subParaFullTextBox43.IdPara = "2848";
            this.subParaFullTextBox43.IdSubPara = "12";
            this.subParaFullTextBox43.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox43, "subParaFullTextBox43");
            this.subParaFullTextBox43.Name = "subParaFullTextBox43";
            this.subParaFullTextBox43.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox43.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox43.TextBox.Dock")));
            this.subParaFullTextBox43.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox43.TextBox.Location")));
            this.subParaFullTextBox43.TextBox.Name = "textBox1";
            this.subParaFullTextBox43.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox43.TextBox.Size")));
            this.subParaFullTextBox43.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox43.TextBox.TabIndex")));
            this.subParaFullTextBox43.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox43.TextBox.TextAlign")));
            this.subParaFullTextBox43.Timer_Enabled = false;
            this.subParaFullTextBox43.ToolTipEnable = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.sdLinear_radioButton);
            this.panel18.Controls.Add(this.sdRotative_radioButton);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // sdLinear_radioButton
            // 
            resources.ApplyResources(this.sdLinear_radioButton, "sdLinear_radioButton");
            this.sdLinear_radioButton.Name = "sdLinear_radioButton";
            this.sdLinear_radioButton.TabStop = true;
            this.sdLinear_radioButton.UseVisualStyleBackColor = true;
            this.sdLinear_radioButton.Click += new System.EventHandler(this.sdRotative_Linear_radioButton_Click);
            // 
            // sdRotative_radioButton
            // 
            resources.ApplyResources(this.sdRotative_radioButton, "sdRotative_radioButton");
            this.sdRotative_radioButton.Name = "sdRotative_radioButton";
            this.sdRotative_radioButton.TabStop = true;
            this.sdRotative_radioButton.UseVisualStyleBackColor = true;
            this.sdRotative_radioButton.Click += new System.EventHandler(this.sdRotative_Linear_radioButton_Click);
            // 
            // subParaFullTextBox44
            // 
            this.subParaFullTextBox44.F1Enable = true;
            this.subParaFullTextBox44.IdPara = "2966";
            this.subParaFullTextBox44.IdSubPara = "0";
            this.subParaFullTextBox44.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox44, "subParaFullTextBox44");
            this.subParaFullTextBox44.Name = "subParaFullTextBox44";
            this.subParaFullTextBox44.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox44.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox44.TextBox.Dock")));
            this.subParaFullTextBox44.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox44.TextBox.Location")));
            this.subParaFullTextBox44.TextBox.Name = "textBox1";
            this.subParaFullTextBox44.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox44.TextBox.Size")));
            this.subParaFullTextBox44.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox44.TextBox.TabIndex")));
            this.subParaFullTextBox44.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox44.TextBox.TextAlign")));
            this.subParaFullTextBox44.Timer_Enabled = false;
            this.subParaFullTextBox44.ToolTipEnable = true;
            // 
            // label81
            // 
            this.label81.AutoEllipsis = true;
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // EtherCat_panel
            // 
            this.EtherCat_panel.Controls.Add(this.button2);
            this.EtherCat_panel.Controls.Add(this.EtherCat3_callParaAppli_Button);
            this.EtherCat_panel.Controls.Add(this.label61);
            this.EtherCat_panel.Controls.Add(this.EtherCat2_callParaAppli_Button);
            this.EtherCat_panel.Controls.Add(this.encoderOffsetDetection_EtherCat_button);
            this.EtherCat_panel.Controls.Add(this.EtherCat1_callParaAppli_Button);
            this.EtherCat_panel.Controls.Add(this.subParaFullTextBox9);
            this.EtherCat_panel.Controls.Add(this.label60);
            resources.ApplyResources(this.EtherCat_panel, "EtherCat_panel");
            this.EtherCat_panel.Name = "EtherCat_panel";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // EtherCat3_callParaAppli_Button
            // 
            this.EtherCat3_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EtherCat3_callParaAppli_Button, "EtherCat3_callParaAppli_Button");
            this.EtherCat3_callParaAppli_Button.Guid = "b753fc55-8236-48a1-a024-d903a00d1e21";
            this.EtherCat3_callParaAppli_Button.Name = "EtherCat3_callParaAppli_Button";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // EtherCat2_callParaAppli_Button
            // 
            this.EtherCat2_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EtherCat2_callParaAppli_Button, "EtherCat2_callParaAppli_Button");
            this.EtherCat2_callParaAppli_Button.Guid = "2e97ea5c-41c7-4758-830b-fe5916d002fc";
            this.EtherCat2_callParaAppli_Button.Name = "EtherCat2_callParaAppli_Button";
            // 
            // encoderOffsetDetection_EtherCat_button
            // 
            this.encoderOffsetDetection_EtherCat_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_EtherCat_button, "encoderOffsetDetection_EtherCat_button");
            this.encoderOffsetDetection_EtherCat_button.Name = "encoderOffsetDetection_EtherCat_button";
            this.encoderOffsetDetection_EtherCat_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_EtherCat_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // EtherCat1_callParaAppli_Button
            // 
            this.EtherCat1_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EtherCat1_callParaAppli_Button, "EtherCat1_callParaAppli_Button");
            this.EtherCat1_callParaAppli_Button.Guid = "501bda25-50af-4c9a-b707-c1b2461d8de1";
            this.EtherCat1_callParaAppli_Button.Name = "EtherCat1_callParaAppli_Button";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2966";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label60
            // 
            this.label60.AutoEllipsis = true;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // sincos_channel2_panel
            // 
            this.sincos_channel2_panel.Controls.Add(this.subParaComboBox5);
            this.sincos_channel2_panel.Controls.Add(this.lineCount_channel2_panel);
            this.sincos_channel2_panel.Controls.Add(this.encoderOffsetDetection_sincos_channel2_button);
            this.sincos_channel2_panel.Controls.Add(this.linearEncoder_channel2_panel);
            this.sincos_channel2_panel.Controls.Add(this.gear_channel2_panel);
            this.sincos_channel2_panel.Controls.Add(this.panel15);
            this.sincos_channel2_panel.Controls.Add(this.callParaAppli_Button10);
            this.sincos_channel2_panel.Controls.Add(this.label53);
            this.sincos_channel2_panel.Controls.Add(this.subParaFullTextBox28);
            this.sincos_channel2_panel.Controls.Add(this.label54);
            this.sincos_channel2_panel.Controls.Add(this.label56);
            resources.ApplyResources(this.sincos_channel2_panel, "sincos_channel2_panel");
            this.sincos_channel2_panel.Name = "sincos_channel2_panel";
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "2893";
            this.subParaComboBox5.IdSubPara = "0";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // lineCount_channel2_panel
            // 
            this.lineCount_channel2_panel.Controls.Add(this.subParaFullTextBox31);
            this.lineCount_channel2_panel.Controls.Add(this.label57);
            resources.ApplyResources(this.lineCount_channel2_panel, "lineCount_channel2_panel");
            this.lineCount_channel2_panel.Name = "lineCount_channel2_panel";
            // 
            // subParaFullTextBox31
            // 
            this.subParaFullTextBox31.F1Enable = true;
            this.subParaFullTextBox31.IdPara = "2868";
            this.subParaFullTextBox31.IdSubPara = "6";
            this.subParaFullTextBox31.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox31, "subParaFullTextBox31");
            this.subParaFullTextBox31.Name = "subParaFullTextBox31";
            this.subParaFullTextBox31.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox31.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox31.TextBox.Dock")));
            this.subParaFullTextBox31.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox31.TextBox.Location")));
            this.subParaFullTextBox31.TextBox.Name = "textBox1";
            this.subParaFullTextBox31.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox31.TextBox.Size")));
            this.subParaFullTextBox31.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox31.TextBox.TabIndex")));
            this.subParaFullTextBox31.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox31.TextBox.TextAlign")));
            this.subParaFullTextBox31.Timer_Enabled = false;
            this.subParaFullTextBox31.ToolTipEnable = true;
            // 
            // label57
            // 
            this.label57.AutoEllipsis = true;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // encoderOffsetDetection_sincos_channel2_button
            // 
            this.encoderOffsetDetection_sincos_channel2_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_sincos_channel2_button, "encoderOffsetDetection_sincos_channel2_button");
            this.encoderOffsetDetection_sincos_channel2_button.Name = "encoderOffsetDetection_sincos_channel2_button";
            this.encoderOffsetDetection_sincos_channel2_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_sincos_channel2_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // linearEncoder_channel2_panel
            // 
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox29);
            this.linearEncoder_channel2_panel.Controls.Add(this.label55);
            this.linearEncoder_channel2_panel.Controls.Add(this.label47);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox23);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox24);
            this.linearEncoder_channel2_panel.Controls.Add(this.label48);
            this.linearEncoder_channel2_panel.Controls.Add(this.label49);
            resources.ApplyResources(this.linearEncoder_channel2_panel, "linearEncoder_channel2_panel");
            this.linearEncoder_channel2_panel.Name = "linearEncoder_channel2_panel";
            // 
            // subParaFullTextBox29
            // 
            this.subParaFullTextBox29.AutoArrange = false;
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "2868";
            this.subParaFullTextBox29.IdSubPara = "11";
            this.subParaFullTextBox29.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox29.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox29.TextBox.Dock")));
            this.subParaFullTextBox29.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox29.TextBox.Location")));
            this.subParaFullTextBox29.TextBox.Name = "textBox1";
            this.subParaFullTextBox29.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.Size")));
            this.subParaFullTextBox29.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.TabIndex")));
            this.subParaFullTextBox29.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox29.TextBox.TextAlign")));
            this.subParaFullTextBox29.Timer_Enabled = false;
            this.subParaFullTextBox29.ToolTipEnable = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // subParaFullTextBox23
            // 
            this.subParaFullTextBox23.AutoArrange = false;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "2868";
            this.subParaFullTextBox23.IdSubPara = "14";
            this.subParaFullTextBox23.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // subParaFullTextBox24
            // 
            this.subParaFullTextBox24.AutoArrange = false;
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "2868";
            this.subParaFullTextBox24.IdSubPara = "15";
            this.subParaFullTextBox24.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // gear_channel2_panel
            // 
            this.gear_channel2_panel.Controls.Add(this.label50);
            this.gear_channel2_panel.Controls.Add(this.subParaFullTextBox25);
            this.gear_channel2_panel.Controls.Add(this.panel14);
            this.gear_channel2_panel.Controls.Add(this.subParaFullTextBox26);
            this.gear_channel2_panel.Controls.Add(this.label51);
            this.gear_channel2_panel.Controls.Add(this.label52);
            resources.ApplyResources(this.gear_channel2_panel, "gear_channel2_panel");
            this.gear_channel2_panel.Name = "gear_channel2_panel";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // subParaFullTextBox25
            // 
            this.subParaFullTextBox25.AutoArrange = false;
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "2868";
            this.subParaFullTextBox25.IdSubPara = "11";
            this.subParaFullTextBox25.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox25.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox25.TextBox.Dock")));
            this.subParaFullTextBox25.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox25.TextBox.Location")));
            this.subParaFullTextBox25.TextBox.Name = "textBox1";
            this.subParaFullTextBox25.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox25.TextBox.Size")));
            this.subParaFullTextBox25.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox25.TextBox.TabIndex")));
            this.subParaFullTextBox25.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox25.TextBox.TextAlign")));
            this.subParaFullTextBox25.Timer_Enabled = false;
            this.subParaFullTextBox25.ToolTipEnable = true;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // subParaFullTextBox26
            // 
            this.subParaFullTextBox26.AutoArrange = false;
            this.subParaFullTextBox26.F1Enable = true;
            this.subParaFullTextBox26.IdPara = "2868";
            this.subParaFullTextBox26.IdSubPara = "12";
            this.subParaFullTextBox26.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
            this.subParaFullTextBox26.Name = "subParaFullTextBox26";
            this.subParaFullTextBox26.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox26.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox26.TextBox.Dock")));
            this.subParaFullTextBox26.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox26.TextBox.Location")));
            this.subParaFullTextBox26.TextBox.Name = "textBox1";
            this.subParaFullTextBox26.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.Size")));
            this.subParaFullTextBox26.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.TabIndex")));
            this.subParaFullTextBox26.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox26.TextBox.TextAlign")));
            this.subParaFullTextBox26.Timer_Enabled = false;
            this.subParaFullTextBox26.ToolTipEnable = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.linear_channel2_radioButton);
            this.panel15.Controls.Add(this.rotative_channel2_radioButton);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // linear_channel2_radioButton
            // 
            resources.ApplyResources(this.linear_channel2_radioButton, "linear_channel2_radioButton");
            this.linear_channel2_radioButton.Name = "linear_channel2_radioButton";
            this.linear_channel2_radioButton.TabStop = true;
            this.linear_channel2_radioButton.UseVisualStyleBackColor = true;
            this.linear_channel2_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // rotative_channel2_radioButton
            // 
            resources.ApplyResources(this.rotative_channel2_radioButton, "rotative_channel2_radioButton");
            this.rotative_channel2_radioButton.Name = "rotative_channel2_radioButton";
            this.rotative_channel2_radioButton.TabStop = true;
            this.rotative_channel2_radioButton.UseVisualStyleBackColor = true;
            this.rotative_channel2_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // callParaAppli_Button10
            // 
            this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
            this.callParaAppli_Button10.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
            this.callParaAppli_Button10.Name = "callParaAppli_Button10";
            // 
            // label53
            // 
            this.label53.AutoEllipsis = true;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // subParaFullTextBox28
            // 
            this.subParaFullTextBox28.F1Enable = true;
            this.subParaFullTextBox28.IdPara = "2966";
            this.subParaFullTextBox28.IdSubPara = "0";
            this.subParaFullTextBox28.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox28, "subParaFullTextBox28");
            this.subParaFullTextBox28.Name = "subParaFullTextBox28";
            this.subParaFullTextBox28.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox28.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox28.TextBox.Dock")));
            this.subParaFullTextBox28.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox28.TextBox.Location")));
            this.subParaFullTextBox28.TextBox.Name = "textBox1";
            this.subParaFullTextBox28.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox28.TextBox.Size")));
            this.subParaFullTextBox28.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox28.TextBox.TabIndex")));
            this.subParaFullTextBox28.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox28.TextBox.TextAlign")));
            this.subParaFullTextBox28.Timer_Enabled = false;
            this.subParaFullTextBox28.ToolTipEnable = true;
            // 
            // label54
            // 
            this.label54.AutoEllipsis = true;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // ttl_channel2_panel
            // 
            this.ttl_channel2_panel.Controls.Add(this.callParaAppli_Button8);
            this.ttl_channel2_panel.Controls.Add(this.label42);
            this.ttl_channel2_panel.Controls.Add(this.label43);
            this.ttl_channel2_panel.Controls.Add(this.subParaFullTextBox19);
            this.ttl_channel2_panel.Controls.Add(this.panel9);
            this.ttl_channel2_panel.Controls.Add(this.subParaFullTextBox20);
            this.ttl_channel2_panel.Controls.Add(this.label44);
            this.ttl_channel2_panel.Controls.Add(this.subParaFullTextBox22);
            this.ttl_channel2_panel.Controls.Add(this.label46);
            resources.ApplyResources(this.ttl_channel2_panel, "ttl_channel2_panel");
            this.ttl_channel2_panel.Name = "ttl_channel2_panel";
            // 
            // callParaAppli_Button8
            // 
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "2868";
            this.subParaFullTextBox19.IdSubPara = "12";
            this.subParaFullTextBox19.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2868";
            this.subParaFullTextBox20.IdSubPara = "11";
            this.subParaFullTextBox20.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // subParaFullTextBox22
            // 
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "2868";
            this.subParaFullTextBox22.IdSubPara = "6";
            this.subParaFullTextBox22.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // label46
            // 
            this.label46.AutoEllipsis = true;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // loadEncoder_panel
            // 
            this.loadEncoder_panel.Controls.Add(this.loadEncoder_button);
            this.loadEncoder_panel.Controls.Add(this.label41);
            resources.ApplyResources(this.loadEncoder_panel, "loadEncoder_panel");
            this.loadEncoder_panel.Name = "loadEncoder_panel";
            // 
            // loadEncoder_button
            // 
            this.loadEncoder_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.loadEncoder_button, "loadEncoder_button");
            this.loadEncoder_button.Name = "loadEncoder_button";
            this.loadEncoder_button.UseVisualStyleBackColor = false;
            this.loadEncoder_button.Click += new System.EventHandler(this.loadEncoder_button_Click);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.selectEncoder_button);
            this.panel10.Controls.Add(this.callParaAppli_Button4);
            this.panel10.Controls.Add(this.encoderInitializationStart_button);
            this.panel10.Controls.Add(this.label35);
            this.panel10.Controls.Add(this.panel5);
            this.panel10.Controls.Add(this.motorEncoderSelection_panel);
            this.panel10.Controls.Add(this.label2);
            this.panel10.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // selectEncoder_button
            // 
            this.selectEncoder_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.selectEncoder_button, "selectEncoder_button");
            this.selectEncoder_button.Name = "selectEncoder_button";
            this.selectEncoder_button.UseVisualStyleBackColor = false;
            this.selectEncoder_button.Click += new System.EventHandler(this.selectEncoder_button_Click);
            // 
            // callParaAppli_Button4
            // 
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.Guid = "4e00f6ae-2a3a-4efb-ad47-145e36304e92";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // encoderInitializationStart_button
            // 
            this.encoderInitializationStart_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderInitializationStart_button, "encoderInitializationStart_button");
            this.encoderInitializationStart_button.Name = "encoderInitializationStart_button";
            this.encoderInitializationStart_button.UseVisualStyleBackColor = false;
            this.encoderInitializationStart_button.Click += new System.EventHandler(this.encoderInitializationStart_button_Click);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.multiEncoder_radioButton);
            this.panel5.Controls.Add(this.singleEncoder_radioButton);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // multiEncoder_radioButton
            // 
            resources.ApplyResources(this.multiEncoder_radioButton, "multiEncoder_radioButton");
            this.multiEncoder_radioButton.Name = "multiEncoder_radioButton";
            this.multiEncoder_radioButton.TabStop = true;
            this.multiEncoder_radioButton.UseVisualStyleBackColor = true;
            this.multiEncoder_radioButton.CheckedChanged += new System.EventHandler(this.singelMultiEncoder_CheckedChanged);
            // 
            // singleEncoder_radioButton
            // 
            resources.ApplyResources(this.singleEncoder_radioButton, "singleEncoder_radioButton");
            this.singleEncoder_radioButton.Name = "singleEncoder_radioButton";
            this.singleEncoder_radioButton.TabStop = true;
            this.singleEncoder_radioButton.UseVisualStyleBackColor = true;
            this.singleEncoder_radioButton.CheckedChanged += new System.EventHandler(this.singelMultiEncoder_CheckedChanged);
            // 
            // motorEncoderSelection_panel
            // 
            this.motorEncoderSelection_panel.Controls.Add(this.channel4_panel);
            this.motorEncoderSelection_panel.Controls.Add(this.callParaAppli_Button1);
            this.motorEncoderSelection_panel.Controls.Add(this.encoderChannel_subParaComboBoxCallback);
            this.motorEncoderSelection_panel.Controls.Add(this.channel2_panel);
            this.motorEncoderSelection_panel.Controls.Add(this.channel3_panel);
            this.motorEncoderSelection_panel.Controls.Add(this.channel1_panel);
            this.motorEncoderSelection_panel.Controls.Add(this.label12);
            this.motorEncoderSelection_panel.Controls.Add(this.label4);
            resources.ApplyResources(this.motorEncoderSelection_panel, "motorEncoderSelection_panel");
            this.motorEncoderSelection_panel.Name = "motorEncoderSelection_panel";
            // 
            // channel4_panel
            // 
            this.channel4_panel.Controls.Add(this.subParaComboBoxCallback5);
            resources.ApplyResources(this.channel4_panel, "channel4_panel");
            this.channel4_panel.Name = "channel4_panel";
            // 
            // subParaComboBoxCallback5
            // 
            resources.ApplyResources(this.subParaComboBoxCallback5, "subParaComboBoxCallback5");
            this.subParaComboBoxCallback5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Dock")));
            this.subParaComboBoxCallback5.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Location")));
            this.subParaComboBoxCallback5.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback5.ComboBox.Size")));
            this.subParaComboBoxCallback5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback5.ComboBox.TabIndex")));
            this.subParaComboBoxCallback5.F1Enable = true;
            this.subParaComboBoxCallback5.IdPara = "2884";
            this.subParaComboBoxCallback5.IdSubPara = "0";
            this.subParaComboBoxCallback5.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback5.Name = "subParaComboBoxCallback5";
            this.subParaComboBoxCallback5.SelectedIndex = 0;
            this.subParaComboBoxCallback5.ToolTipEnable = true;
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "b1902062-7440-46a7-b1d4-8fc7b5bc63ed";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // encoderChannel_subParaComboBoxCallback
            // 
            resources.ApplyResources(this.encoderChannel_subParaComboBoxCallback, "encoderChannel_subParaComboBoxCallback");
            this.encoderChannel_subParaComboBoxCallback.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("encoderChannel_subParaComboBoxCallback.ComboBox.Dock")));
        }

        #endregion

        #endregion
    }
}
