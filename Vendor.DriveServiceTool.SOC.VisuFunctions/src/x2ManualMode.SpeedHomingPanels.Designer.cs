namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    public partial class x2ManualMode : Vendor.DriveServiceTool.ParaApplications.SingedSimpleAppli
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2ManualMode));
            //
            // subParaFullTextBox9.TextBox
            //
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
            // label21
            //
            resources.ApplyResources(this.label21, "label21");
            this.label21.AutoEllipsis = true;
            this.label21.Name = "label21";
            //
            // subParaMaskedBinaryValueContainer1
            //
            resources.ApplyResources(this.subParaMaskedBinaryValueContainer1, "subParaMaskedBinaryValueContainer1");
            this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton3);
            this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton2);
            this.subParaMaskedBinaryValueContainer1.Controls.Add(this.radioButton1);
            this.subParaMaskedBinaryValueContainer1.F1Enable = true;
            this.subParaMaskedBinaryValueContainer1.IdPara = "2268";
            this.subParaMaskedBinaryValueContainer1.IdSubPara = "0";
            this.subParaMaskedBinaryValueContainer1.Mask = "A0000h";
            this.subParaMaskedBinaryValueContainer1.Name = "subParaMaskedBinaryValueContainer1";
            this.subParaMaskedBinaryValueContainer1.ParaId = ((uint)(2268u));
            this.subParaMaskedBinaryValueContainer1.ParameterChangesDetectionEnabled = false;
            this.subParaMaskedBinaryValueContainer1.ParaSubId = ((uint)(0u));
            this.subParaMaskedBinaryValueContainer1.Timer_ms = 300;
            this.subParaMaskedBinaryValueContainer1.ToolTipEnable = true;
            //
            // radioButton3
            //
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.AutoEllipsis = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.Tag = "80000h";
            this.radioButton3.UseVisualStyleBackColor = true;
            //
            // radioButton2
            //
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.AutoEllipsis = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "20000h";
            this.radioButton2.UseVisualStyleBackColor = true;
            //
            // radioButton1
            //
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.AutoEllipsis = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "0h";
            this.radioButton1.UseVisualStyleBackColor = true;
            //
            // subParaComboBox4
            //
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.AccessibleDescription = ((string)(resources.GetObject("subParaComboBox4.ComboBox.AccessibleDescription")));
            this.subParaComboBox4.ComboBox.AccessibleName = ((string)(resources.GetObject("subParaComboBox4.ComboBox.AccessibleName")));
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.ComboBox.SelectedIndexChanged += new System.EventHandler(this.subParaComboBox4_ComboBox_SelectedIndexChanged);
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "2963";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ParameterChangesDetectionEnabled = false;
            this.subParaComboBox4.ToolTipEnable = true;
            this.subParaComboBox4.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox4_AfterSubParaValueChanged);
            //
            // StopStandardMode_Position_button
            //
            resources.ApplyResources(this.StopStandardMode_Position_button, "StopStandardMode_Position_button");
            this.StopStandardMode_Position_button.Name = "StopStandardMode_Position_button";
            this.StopStandardMode_Position_button.UseVisualStyleBackColor = true;
            this.StopStandardMode_Position_button.Click += new System.EventHandler(this.StopStandardMode_Position_button_Click);
            //
            // StartStandardMode_Position_button
            //
            resources.ApplyResources(this.StartStandardMode_Position_button, "StartStandardMode_Position_button");
            this.StartStandardMode_Position_button.Name = "StartStandardMode_Position_button";
            this.StartStandardMode_Position_button.UseVisualStyleBackColor = true;
            this.StartStandardMode_Position_button.Click += new System.EventHandler(this.StartStandardMode_Position_button_Click);
            //
            // manualMode_Speed_301_01_panel
            //
            resources.ApplyResources(this.manualMode_Speed_301_01_panel, "manualMode_Speed_301_01_panel");
            this.manualMode_Speed_301_01_panel.Controls.Add(this.label26);
            this.manualMode_Speed_301_01_panel.Controls.Add(this.label27);
            this.manualMode_Speed_301_01_panel.Controls.Add(this.subParaFullTextBox12);
            this.manualMode_Speed_301_01_panel.Controls.Add(this.subParaFullTextBox13);
            this.manualMode_Speed_301_01_panel.Name = "manualMode_Speed_301_01_panel";
            //
            // label26
            //
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            //
            // label27
            //
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            //
            // subParaFullTextBox12
            //
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2269";
            this.subParaFullTextBox12.IdSubPara = "4";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = false;
            //
            // subParaFullTextBox12.TextBox
            //
            this.subParaFullTextBox12.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox12.TextBox.AccessibleDescription")));
            this.subParaFullTextBox12.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox12.TextBox.AccessibleName")));
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
            this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
            this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
            this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
            this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            //
            // subParaFullTextBox13
            //
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2269";
            this.subParaFullTextBox13.IdSubPara = "3";
            this.subParaFullTextBox13.IsAutoTestModeActive = false;
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = false;
            //
            // subParaFullTextBox13.TextBox
            //
            this.subParaFullTextBox13.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox13.TextBox.AccessibleDescription")));
            this.subParaFullTextBox13.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox13.TextBox.AccessibleName")));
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
            // subParaFullTextBox8
            //
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2269";
            this.subParaFullTextBox8.IdSubPara = "1";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = false;
            //
            // subParaFullTextBox8.TextBox
            //
            this.subParaFullTextBox8.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox8.TextBox.AccessibleDescription")));
            this.subParaFullTextBox8.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox8.TextBox.AccessibleName")));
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
            // label18
            //
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            //
            // label20
            //
            resources.ApplyResources(this.label20, "label20");
            this.label20.AutoEllipsis = true;
            this.label20.Name = "label20";
            //
            // label19
            //
            resources.ApplyResources(this.label19, "label19");
            this.label19.AutoEllipsis = true;
            this.label19.Name = "label19";
            //
            // HomingMode
            //
            resources.ApplyResources(this.HomingMode, "HomingMode");
            this.HomingMode.Controls.Add(this.HomingModeStarted_subParaParaStateValueButton);
            this.HomingMode.Controls.Add(this.HomingModeStoped_subParaParaStateValueButton);
            this.HomingMode.Controls.Add(this.HomingBitmap_panel);
            this.HomingMode.Controls.Add(this.subParaComboBoxBitmap1);
            this.HomingMode.Controls.Add(this.label22);
            this.HomingMode.Name = "HomingMode";
            this.HomingMode.UseVisualStyleBackColor = true;
            //
            // HomingModeStarted_subParaParaStateValueButton
            //
            resources.ApplyResources(this.HomingModeStarted_subParaParaStateValueButton, "HomingModeStarted_subParaParaStateValueButton");
            this.HomingModeStarted_subParaParaStateValueButton.Bit = ((uint)(16u));
            //
            // HomingModeStarted_subParaParaStateValueButton.Button
            //
            this.HomingModeStarted_subParaParaStateValueButton.Button.AccessibleDescription = ((string)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.AccessibleDescription")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.AccessibleName = ((string)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.AccessibleName")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Anchor")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.AutoSize = ((bool)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.AutoSize")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.AutoSizeMode")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.BackgroundImage")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.BackgroundImageLayout")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Dock")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.FlatStyle")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Font = ((System.Drawing.Font)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Font")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.ImageAlign")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.ImageIndex = ((int)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.ImageIndex")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.ImageKey = ((string)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.ImageKey")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.ImeMode")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Location = ((System.Drawing.Point)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Location")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.MaximumSize = ((System.Drawing.Size)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.MaximumSize")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Name = "button1";
            this.HomingModeStarted_subParaParaStateValueButton.Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.RightToLeft")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Size = ((System.Drawing.Size)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Size")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.TabIndex = ((int)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.TabIndex")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.Text = ((string)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.Text")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.TextAlign")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("HomingModeStarted_subParaParaStateValueButton.Button.TextImageRelation")));
            this.HomingModeStarted_subParaParaStateValueButton.Button.UseVisualStyleBackColor = true;
            this.HomingModeStarted_subParaParaStateValueButton.F1Enable = true;
            this.HomingModeStarted_subParaParaStateValueButton.IdPara = "2268";
            this.HomingModeStarted_subParaParaStateValueButton.IdSubPara = "0";
            this.HomingModeStarted_subParaParaStateValueButton.InverseLogic = false;
            this.HomingModeStarted_subParaParaStateValueButton.Name = "HomingModeStarted_subParaParaStateValueButton";
            this.HomingModeStarted_subParaParaStateValueButton.ParameterChangesDetectionEnabled = false;
            this.HomingModeStarted_subParaParaStateValueButton.Timer_ms = 300;
            this.HomingModeStarted_subParaParaStateValueButton.ToolTipEnable = true;
            this.HomingModeStarted_subParaParaStateValueButton.Value = 0D;
            //
            // HomingModeStoped_subParaParaStateValueButton
            //
            resources.ApplyResources(this.HomingModeStoped_subParaParaStateValueButton, "HomingModeStoped_subParaParaStateValueButton");
            this.HomingModeStoped_subParaParaStateValueButton.Bit = ((uint)(16u));
            //
            // HomingModeStoped_subParaParaStateValueButton.Button
            //
            this.HomingModeStoped_subParaParaStateValueButton.Button.AccessibleDescription = ((string)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.AccessibleDescription")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.AccessibleName = ((string)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.AccessibleName")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Anchor")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.AutoSize = ((bool)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.AutoSize")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.AutoSizeMode")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.BackgroundImage")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.BackgroundImageLayout")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Dock")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.FlatStyle")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Font = ((System.Drawing.Font)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Font")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.ImageAlign")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.ImageIndex = ((int)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.ImageIndex")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.ImageKey = ((string)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.ImageKey")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.ImeMode")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Location = ((System.Drawing.Point)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Location")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.MaximumSize = ((System.Drawing.Size)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.MaximumSize")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Name = "button1";
            this.HomingModeStoped_subParaParaStateValueButton.Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.RightToLeft")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Size = ((System.Drawing.Size)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Size")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.TabIndex = ((int)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.TabIndex")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.Text = ((string)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.Text")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.TextAlign")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("HomingModeStoped_subParaParaStateValueButton.Button.TextImageRelation")));
            this.HomingModeStoped_subParaParaStateValueButton.Button.UseVisualStyleBackColor = true;
            this.HomingModeStoped_subParaParaStateValueButton.F1Enable = true;
            this.HomingModeStoped_subParaParaStateValueButton.IdPara = "2268";
            this.HomingModeStoped_subParaParaStateValueButton.IdSubPara = "0";
            this.HomingModeStoped_subParaParaStateValueButton.InverseLogic = true;
            this.HomingModeStoped_subParaParaStateValueButton.Name = "HomingModeStoped_subParaParaStateValueButton";
            this.HomingModeStoped_subParaParaStateValueButton.ParameterChangesDetectionEnabled = false;
            this.HomingModeStoped_subParaParaStateValueButton.Timer_ms = 300;
            this.HomingModeStoped_subParaParaStateValueButton.ToolTipEnable = true;
            this.HomingModeStoped_subParaParaStateValueButton.Value = 0D;
            //
            // HomingBitmap_panel
            //
            resources.ApplyResources(this.HomingBitmap_panel, "HomingBitmap_panel");
            this.HomingBitmap_panel.Name = "HomingBitmap_panel";
            //
            // subParaComboBoxBitmap1
            //
            resources.ApplyResources(this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1");
            this.subParaComboBoxBitmap1.BitmapControlName = "HomingBitmap_panel";
            this.subParaComboBoxBitmap1.BitmapList = this.NewHomingMethods_imageList;
            this.subParaComboBoxBitmap1.BitmapSelectMode =  Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.ProcessDataStringForward;
            //
            // subParaComboBoxBitmap1.ComboBox
            //
            this.subParaComboBoxBitmap1.ComboBox.AccessibleDescription = ((string)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.AccessibleDescription")));
            this.subParaComboBoxBitmap1.ComboBox.AccessibleName = ((string)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.AccessibleName")));
            this.subParaComboBoxBitmap1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Anchor")));
            this.subParaComboBoxBitmap1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.BackgroundImage")));
            this.subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBoxBitmap1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Dock")));
            this.subParaComboBoxBitmap1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.FlatStyle")));
            this.subParaComboBoxBitmap1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Font")));
            this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxBitmap1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.ImeMode")));
            this.subParaComboBoxBitmap1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.IntegralHeight")));
            this.subParaComboBoxBitmap1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Location")));
            this.subParaComboBoxBitmap1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaxDropDownItems")));
            this.subParaComboBoxBitmap1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaximumSize")));
            this.subParaComboBoxBitmap1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.MaxLength")));
            this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
            this.subParaComboBoxBitmap1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.RightToLeft")));
            this.subParaComboBoxBitmap1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Size")));
            this.subParaComboBoxBitmap1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.TabIndex")));
            this.subParaComboBoxBitmap1.F1Enable = true;
            this.subParaComboBoxBitmap1.IdPara = "24728";
            this.subParaComboBoxBitmap1.IdSubPara = "0";
            this.subParaComboBoxBitmap1.IsAutoTestModeActive = false;
            this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
            this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
            this.subParaComboBoxBitmap1.PreBitmapName = "NHOMTD_";
            this.subParaComboBoxBitmap1.ToolTipEnable = true;
            //
            // NewHomingMethods_imageList
            //
            this.NewHomingMethods_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("NewHomingMethods_imageList.ImageStream")));
            this.NewHomingMethods_imageList.TransparentColor = System.Drawing.Color.White;
            this.NewHomingMethods_imageList.Images.SetKeyName(0, "NHOMTD_-13.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(1, "NHOMTD_-12.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(2, "NHOMTD_-11.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(3, "NHOMTD_-10.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(4, "NHOMTD_-9.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(5, "NHOMTD_-8.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(6, "NHOMTD_-7.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(7, "NHOMTD_-6.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(8, "NHOMTD_-5.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(9, "NHOMTD_-4.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(10, "NHOMTD_-3.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(11, "NHOMTD_-2.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(12, "NHOMTD_-1.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(13, "NHOMTD_0.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(14, "NHOMTD_1.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(15, "NHOMTD_2.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(16, "NHOMTD_3.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(17, "NHOMTD_4.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(18, "NHOMTD_5.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(19, "NHOMTD_6.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(20, "NHOMTD_7.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(21, "NHOMTD_8.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(22, "NHOMTD_9.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(23, "NHOMTD_10.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(24, "NHOMTD_11.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(25, "NHOMTD_12.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(26, "NHOMTD_13.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(27, "NHOMTD_14.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(28, "NHOMTD_15.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(29, "NHOMTD_16.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(30, "NHOMTD_17.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(31, "NHOMTD_18.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(32, "NHOMTD_19.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(33, "NHOMTD_20.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(34, "NHOMTD_21.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(35, "NHOMTD_22.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(36, "NHOMTD_23.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(37, "NHOMTD_24.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(38, "NHOMTD_25.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(39, "NHOMTD_26.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(40, "NHOMTD_27.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(41, "NHOMTD_28.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(42, "NHOMTD_29.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(43, "NHOMTD_30.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(44, "NHOMTD_31.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(45, "NHOMTD_32.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(46, "NHOMTD_33.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(47, "NHOMTD_34.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(48, "NHOMTD_35.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(49, "NHOMTD_36.bmp");
            this.NewHomingMethods_imageList.Images.SetKeyName(50, "NHOMTD_37.bmp");
            //
            // label22
            //
            resources.ApplyResources(this.label22, "label22");
            this.label22.AutoEllipsis = true;
            this.label22.Name = "label22";
            //
            // JogMode
            //
            resources.ApplyResources(this.JogMode, "JogMode");
            this.JogMode.Controls.Add(this.label16);
            this.JogMode.Controls.Add(this.label15);
            this.JogMode.Controls.Add(this.label4);
            this.JogMode.Controls.Add(this.subParaFullTextBox3);
            this.JogMode.Controls.Add(this.subParaFullTextBox2);
            this.JogMode.Controls.Add(this.subParaFullTextBox1);
            this.JogMode.Controls.Add(this.label23);
            this.JogMode.Controls.Add(this.JogModeViaKeys_checkBox);
            this.JogMode.Controls.Add(this.subParaSingleBitEditContainer1);
            this.JogMode.Controls.Add(this.JogPlus_subParaDirectButton);
            this.JogMode.Controls.Add(this.JogMinus_subParaDirectButton);
            this.JogMode.Name = "JogMode";
            this.JogMode.UseVisualStyleBackColor = true;
            //
            // label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            //
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // subParaFullTextBox3
            //
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "24730";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            //
            // subParaFullTextBox3.TextBox
            //
            this.subParaFullTextBox3.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox3.TextBox.AccessibleDescription")));
            this.subParaFullTextBox3.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox3.TextBox.AccessibleName")));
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
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2269";
            this.subParaFullTextBox2.IdSubPara = "5";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            //
            // subParaFullTextBox2.TextBox
            //
            this.subParaFullTextBox2.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox2.TextBox.AccessibleDescription")));
            this.subParaFullTextBox2.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox2.TextBox.AccessibleName")));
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
            // subParaFullTextBox1
            //
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2269";
            this.subParaFullTextBox1.IdSubPara = "6";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            //
            // subParaFullTextBox1.TextBox
            //
            this.subParaFullTextBox1.TextBox.AccessibleDescription = ((string)(resources.GetObject("subParaFullTextBox1.TextBox.AccessibleDescription")));
            this.subParaFullTextBox1.TextBox.AccessibleName = ((string)(resources.GetObject("subParaFullTextBox1.TextBox.AccessibleName")));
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
            // label23
            //
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            //
            // JogModeViaKeys_checkBox
            //
            resources.ApplyResources(this.JogModeViaKeys_checkBox, "JogModeViaKeys_checkBox");
            this.JogModeViaKeys_checkBox.Name = "JogModeViaKeys_checkBox";
            this.JogModeViaKeys_checkBox.UseVisualStyleBackColor = true;
            this.JogModeViaKeys_checkBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // subParaSingleBitEditContainer1
            //
            resources.ApplyResources(this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
            this.subParaSingleBitEditContainer1.Bit = (int)((uint)(15u));
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton7);
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton4);
            this.subParaSingleBitEditContainer1.F1Enable = true;
            this.subParaSingleBitEditContainer1.IdPara = "2268";
            this.subParaSingleBitEditContainer1.IdSubPara = "0";
            this.subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
            this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            this.subParaSingleBitEditContainer1.ParaId = ((uint)(2268u));
            this.subParaSingleBitEditContainer1.ParameterChangesDetectionEnabled = false;
            this.subParaSingleBitEditContainer1.ParaSubId = ((uint)(0u));
            this.subParaSingleBitEditContainer1.Timer_ms = 300;
            this.subParaSingleBitEditContainer1.ToolTipEnable = true;
            //
            // radioButton7
            //
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.Tag = "1";
            this.radioButton7.UseVisualStyleBackColor = true;
            //
            // radioButton4
            //
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "0";
            this.radioButton4.UseVisualStyleBackColor = true;
            //
            // JogPlus_subParaDirectButton
            //
            resources.ApplyResources(this.JogPlus_subParaDirectButton, "JogPlus_subParaDirectButton");
            this.JogPlus_subParaDirectButton.Bit = ((uint)(13u));
            //
            // JogPlus_subParaDirectButton.Button
            //
            this.JogPlus_subParaDirectButton.Button.AccessibleDescription = ((string)(resources.GetObject("JogPlus_subParaDirectButton.Button.AccessibleDescription")));
            this.JogPlus_subParaDirectButton.Button.AccessibleName = ((string)(resources.GetObject("JogPlus_subParaDirectButton.Button.AccessibleName")));
            this.JogPlus_subParaDirectButton.Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("JogPlus_subParaDirectButton.Button.Anchor")));
            this.JogPlus_subParaDirectButton.Button.AutoSize = ((bool)(resources.GetObject("JogPlus_subParaDirectButton.Button.AutoSize")));
            this.JogPlus_subParaDirectButton.Button.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("JogPlus_subParaDirectButton.Button.AutoSizeMode")));
            this.JogPlus_subParaDirectButton.Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("JogPlus_subParaDirectButton.Button.BackgroundImage")));
            this.JogPlus_subParaDirectButton.Button.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("JogPlus_subParaDirectButton.Button.BackgroundImageLayout")));
            this.JogPlus_subParaDirectButton.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("JogPlus_subParaDirectButton.Button.Dock")));
            this.JogPlus_subParaDirectButton.Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("JogPlus_subParaDirectButton.Button.FlatStyle")));
            this.JogPlus_subParaDirectButton.Button.Font = ((System.Drawing.Font)(resources.GetObject("JogPlus_subParaDirectButton.Button.Font")));
            this.JogPlus_subParaDirectButton.Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("JogPlus_subParaDirectButton.Button.ImageAlign")));
            this.JogPlus_subParaDirectButton.Button.ImageIndex = ((int)(resources.GetObject("JogPlus_subParaDirectButton.Button.ImageIndex")));
            this.JogPlus_subParaDirectButton.Button.ImageKey = ((string)(resources.GetObject("JogPlus_subParaDirectButton.Button.ImageKey")));
            this.JogPlus_subParaDirectButton.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("JogPlus_subParaDirectButton.Button.ImeMode")));
            this.JogPlus_subParaDirectButton.Button.Location = ((System.Drawing.Point)(resources.GetObject("JogPlus_subParaDirectButton.Button.Location")));
            this.JogPlus_subParaDirectButton.Button.MaximumSize = ((System.Drawing.Size)(resources.GetObject("JogPlus_subParaDirectButton.Button.MaximumSize")));
            this.JogPlus_subParaDirectButton.Button.Name = "button1";
            this.JogPlus_subParaDirectButton.Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("JogPlus_subParaDirectButton.Button.RightToLeft")));
            this.JogPlus_subParaDirectButton.Button.Size = ((System.Drawing.Size)(resources.GetObject("JogPlus_subParaDirectButton.Button.Size")));
            this.JogPlus_subParaDirectButton.Button.TabIndex = ((int)(resources.GetObject("JogPlus_subParaDirectButton.Button.TabIndex")));
            this.JogPlus_subParaDirectButton.Button.Text = ((string)(resources.GetObject("JogPlus_subParaDirectButton.Button.Text")));
            this.JogPlus_subParaDirectButton.Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("JogPlus_subParaDirectButton.Button.TextAlign")));
            this.JogPlus_subParaDirectButton.Button.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("JogPlus_subParaDirectButton.Button.TextImageRelation")));
            this.JogPlus_subParaDirectButton.Button.UseVisualStyleBackColor = true;
            this.JogPlus_subParaDirectButton.F1Enable = true;
            this.JogPlus_subParaDirectButton.IdPara = "2268";
            this.JogPlus_subParaDirectButton.IdSubPara = "0";
            this.JogPlus_subParaDirectButton.InverseLogic = false;
            this.JogPlus_subParaDirectButton.KeyDownValue = 0D;
            this.JogPlus_subParaDirectButton.KeyUpValue = 0D;
            this.JogPlus_subParaDirectButton.Name = "JogPlus_subParaDirectButton";
            this.JogPlus_subParaDirectButton.ParameterChangesDetectionEnabled = false;
            this.JogPlus_subParaDirectButton.RemoteKeys = new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Up,
        System.Windows.Forms.Keys.Prior,
        System.Windows.Forms.Keys.Oemplus};
            this.JogPlus_subParaDirectButton.Timer_ms = 300;
            this.JogPlus_subParaDirectButton.ToolTipEnable = true;
        }
    }
}
