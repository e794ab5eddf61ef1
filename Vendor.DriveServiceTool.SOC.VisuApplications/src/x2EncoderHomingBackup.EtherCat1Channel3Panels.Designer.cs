namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2EncoderHomingBackup
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2EncoderHomingBackup));
            // 
            // subParaComboBox4.ComboBox
            // 
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "802";
            this.subParaComboBox4.IdSubPara = "11";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;

            // 
            // subParaFullTextBox10
            // 
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "802";
            this.subParaFullTextBox10.IdSubPara = "13";
            this.subParaFullTextBox10.IsAutoTestModeActive = false;
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
            this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
            this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
            this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
            this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
            this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
            this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
            this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
            this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
            this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;

            // 
            // etherCat1Encoder_panel
            // 
            resources.ApplyResources(this.etherCat1Encoder_panel, "etherCat1Encoder_panel");
            this.etherCat1Encoder_panel.Controls.Add(this.subParaProviderPanel11);
            this.etherCat1Encoder_panel.Controls.Add(this.etherCat1EncoderHysteresis_label);
            this.etherCat1Encoder_panel.Controls.Add(this.callParaAppli_Button4);
            this.etherCat1Encoder_panel.Controls.Add(this.label97);
            this.etherCat1Encoder_panel.Controls.Add(this.etherCat1MotorBrakeActive_label);
            this.etherCat1Encoder_panel.Controls.Add(this.label89);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaProviderPanel4);
            this.etherCat1Encoder_panel.Controls.Add(this.label17);
            this.etherCat1Encoder_panel.Controls.Add(this.backupDataValidEtherCat1_label);
            this.etherCat1Encoder_panel.Controls.Add(this.label33);
            this.etherCat1Encoder_panel.Controls.Add(this.label41);
            this.etherCat1Encoder_panel.Controls.Add(this.graphicArrow9);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaValueLabel3);
            this.etherCat1Encoder_panel.Controls.Add(this.label42);
            this.etherCat1Encoder_panel.Controls.Add(this.label43);
            this.etherCat1Encoder_panel.Controls.Add(this.label12);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaValueLabel8);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaFullTextBox7);
            this.etherCat1Encoder_panel.Controls.Add(this.label44);
            this.etherCat1Encoder_panel.Controls.Add(this.label16);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaComboBox3);
            this.etherCat1Encoder_panel.Controls.Add(this.subParaFullTextBox8);
            this.etherCat1Encoder_panel.Name = "etherCat1Encoder_panel";
            // 
            // subParaProviderPanel11
            // 
            resources.ApplyResources(this.subParaProviderPanel11, "subParaProviderPanel11");
            this.subParaProviderPanel11.Controls.Add(this.provided_BitCheckBox48);
            this.subParaProviderPanel11.Controls.Add(this.provided_BitCheckBox49);
            this.subParaProviderPanel11.Controls.Add(this.provided_BitCheckBox50);
            this.subParaProviderPanel11.Controls.Add(this.provided_BitCheckBox51);
            this.subParaProviderPanel11.F1Enable = true;
            this.subParaProviderPanel11.IdPara = "800";
            this.subParaProviderPanel11.IdSubPara = "12";
            this.subParaProviderPanel11.Name = "subParaProviderPanel11";
            this.subParaProviderPanel11.ParaId = ((uint)(800u));
            this.subParaProviderPanel11.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel11.ToolTipEnable = true;
            // 
            // provided_BitCheckBox48
            // 
            resources.ApplyResources(this.provided_BitCheckBox48, "provided_BitCheckBox48");
            this.provided_BitCheckBox48.Bit = 4;
            this.provided_BitCheckBox48.Name = "provided_BitCheckBox48";
            // 
            // provided_BitCheckBox49
            // 
            resources.ApplyResources(this.provided_BitCheckBox49, "provided_BitCheckBox49");
            this.provided_BitCheckBox49.Bit = 3;
            this.provided_BitCheckBox49.Name = "provided_BitCheckBox49";
            // 
            // provided_BitCheckBox50
            // 
            resources.ApplyResources(this.provided_BitCheckBox50, "provided_BitCheckBox50");
            this.provided_BitCheckBox50.Bit = 9;
            this.provided_BitCheckBox50.Name = "provided_BitCheckBox50";
            // 
            // provided_BitCheckBox51
            // 
            resources.ApplyResources(this.provided_BitCheckBox51, "provided_BitCheckBox51");
            this.provided_BitCheckBox51.Bit = 8;
            this.provided_BitCheckBox51.Name = "provided_BitCheckBox51";
            // 
            // etherCat1EncoderHysteresis_label
            // 
            resources.ApplyResources(this.etherCat1EncoderHysteresis_label, "etherCat1EncoderHysteresis_label");
            this.etherCat1EncoderHysteresis_label.Name = "etherCat1EncoderHysteresis_label";
            // 
            // callParaAppli_Button4
            // 
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button4.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // etherCat1MotorBrakeActive_label
            // 
            resources.ApplyResources(this.etherCat1MotorBrakeActive_label, "etherCat1MotorBrakeActive_label");
            this.etherCat1MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etherCat1MotorBrakeActive_label.Name = "etherCat1MotorBrakeActive_label";
            // 
            // label89
            // 
            resources.ApplyResources(this.label89, "label89");
            this.label89.Name = "label89";
            // 
            // subParaProviderPanel4
            // 
            resources.ApplyResources(this.subParaProviderPanel4, "subParaProviderPanel4");
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox11);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox28);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox29);
            this.subParaProviderPanel4.Controls.Add(this.label72);
            this.subParaProviderPanel4.Controls.Add(this.label40);
            this.subParaProviderPanel4.Controls.Add(this.label68);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox10);
            this.subParaProviderPanel4.Controls.Add(this.provided_BitCheckBox12);
            this.subParaProviderPanel4.F1Enable = true;
            this.subParaProviderPanel4.IdPara = "800";
            this.subParaProviderPanel4.IdSubPara = "12";
            this.subParaProviderPanel4.Name = "subParaProviderPanel4";
            this.subParaProviderPanel4.ParaId = ((uint)(800u));
            this.subParaProviderPanel4.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel4.ToolTipEnable = true;
            // 
            // provided_BitCheckBox11
            // 
            resources.ApplyResources(this.provided_BitCheckBox11, "provided_BitCheckBox11");
            this.provided_BitCheckBox11.Bit = 2;
            this.provided_BitCheckBox11.Name = "provided_BitCheckBox11";
            // 
            // provided_BitCheckBox28
            // 
            resources.ApplyResources(this.provided_BitCheckBox28, "provided_BitCheckBox28");
            this.provided_BitCheckBox28.Bit = 1;
            this.provided_BitCheckBox28.Name = "provided_BitCheckBox28";
            // 
            // provided_BitCheckBox29
            // 
            resources.ApplyResources(this.provided_BitCheckBox29, "provided_BitCheckBox29");
            this.provided_BitCheckBox29.Name = "provided_BitCheckBox29";
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // provided_BitCheckBox10
            // 
            resources.ApplyResources(this.provided_BitCheckBox10, "provided_BitCheckBox10");
            this.provided_BitCheckBox10.Bit = 7;
            this.provided_BitCheckBox10.Name = "provided_BitCheckBox10";
            // 
            // provided_BitCheckBox12
            // 
            resources.ApplyResources(this.provided_BitCheckBox12, "provided_BitCheckBox12");
            this.provided_BitCheckBox12.Bit = 5;
            this.provided_BitCheckBox12.Name = "provided_BitCheckBox12";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // backupDataValidEtherCat1_label
            // 
            resources.ApplyResources(this.backupDataValidEtherCat1_label, "backupDataValidEtherCat1_label");
            this.backupDataValidEtherCat1_label.Name = "backupDataValidEtherCat1_label";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // graphicArrow9
            // 
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 20;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.HorizontalRight;
            this.graphicArrow9.ArrowHeadWidth = 20;
            this.graphicArrow9.ArrowLabel = null;
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow9.ArrowWidth = 1;
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "812";
            this.subParaValueLabel3.IdSubPara = "0";
            // 
            // subParaValueLabel3.Label
            // 
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel3.ToolTipEnable = true;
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
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaValueLabel8
            // 
            resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
            this.subParaValueLabel8.AutoEllipsis = true;
            this.subParaValueLabel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.IdPara = "809";
            this.subParaValueLabel8.IdSubPara = "0";
            // 
            // subParaValueLabel8.Label
            // 
            this.subParaValueLabel8.Label.AccessibleDescription = resources.GetString("subParaValueLabel8.Label.AccessibleDescription");
            this.subParaValueLabel8.Label.AccessibleName = resources.GetString("subParaValueLabel8.Label.AccessibleName");
            this.subParaValueLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel8.Label.Anchor")));
            this.subParaValueLabel8.Label.AutoEllipsis = true;
            this.subParaValueLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel8.Label.AutoSize")));
            this.subParaValueLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel8.Label.BackgroundImageLayout")));
            this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
            this.subParaValueLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel8.Label.Font")));
            this.subParaValueLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.ImageAlign")));
            this.subParaValueLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.ImageIndex")));
            this.subParaValueLabel8.Label.ImageKey = resources.GetString("subParaValueLabel8.Label.ImageKey");
            this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
            this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
            this.subParaValueLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.MaximumSize")));
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel8.Label.RightToLeft")));
            this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
            this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
            this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
            this.subParaValueLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel8.Label.TextAlign")));
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "809";
            this.subParaFullTextBox7.IdSubPara = "1";
            this.subParaFullTextBox7.IsAutoTestModeActive = false;
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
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
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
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
            this.subParaComboBox3.IdPara = "800";
            this.subParaComboBox3.IdSubPara = "11";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;

            // 
            // subParaFullTextBox8
            // 
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "800";
            this.subParaFullTextBox8.IdSubPara = "13";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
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
            // channel3Encoder_panel
            // 
            resources.ApplyResources(this.channel3Encoder_panel, "channel3Encoder_panel");
            this.channel3Encoder_panel.Controls.Add(this.subParaProviderPanel10);
            this.channel3Encoder_panel.Controls.Add(this.channel3EncoderHysteresis_label);
            this.channel3Encoder_panel.Controls.Add(this.callParaAppli_Button3);
            this.channel3Encoder_panel.Controls.Add(this.label94);
            this.channel3Encoder_panel.Controls.Add(this.channel3MotorBrakeActive_label);
            this.channel3Encoder_panel.Controls.Add(this.label88);
            this.channel3Encoder_panel.Controls.Add(this.subParaProviderPanel3);
            this.channel3Encoder_panel.Controls.Add(this.label32);
            this.channel3Encoder_panel.Controls.Add(this.backupDataValidChannel3_label);
            this.channel3Encoder_panel.Controls.Add(this.label34);
            this.channel3Encoder_panel.Controls.Add(this.label36);
            this.channel3Encoder_panel.Controls.Add(this.graphicArrow7);
            this.channel3Encoder_panel.Controls.Add(this.subParaValueLabel6);
            this.channel3Encoder_panel.Controls.Add(this.label37);
            this.channel3Encoder_panel.Controls.Add(this.label38);
            this.channel3Encoder_panel.Controls.Add(this.label24);
            this.channel3Encoder_panel.Controls.Add(this.subParaValueLabel7);
            this.channel3Encoder_panel.Controls.Add(this.subParaFullTextBox5);
            this.channel3Encoder_panel.Controls.Add(this.label39);
            this.channel3Encoder_panel.Controls.Add(this.label31);
            this.channel3Encoder_panel.Controls.Add(this.subParaComboBox6);
            this.channel3Encoder_panel.Controls.Add(this.subParaFullTextBox6);
            this.channel3Encoder_panel.Name = "channel3Encoder_panel";
            // 
            // subParaProviderPanel10
            // 
            resources.ApplyResources(this.subParaProviderPanel10, "subParaProviderPanel10");
            this.subParaProviderPanel10.Controls.Add(this.provided_BitCheckBox44);
            this.subParaProviderPanel10.Controls.Add(this.provided_BitCheckBox45);
            this.subParaProviderPanel10.Controls.Add(this.provided_BitCheckBox46);
            this.subParaProviderPanel10.Controls.Add(this.provided_BitCheckBox47);
            this.subParaProviderPanel10.F1Enable = true;
            this.subParaProviderPanel10.IdPara = "2874";
            this.subParaProviderPanel10.IdSubPara = "27";
            this.subParaProviderPanel10.Name = "subParaProviderPanel10";
            this.subParaProviderPanel10.ParaId = ((uint)(2874u));
            this.subParaProviderPanel10.ParaSubId = ((uint)(27u));
            this.subParaProviderPanel10.ToolTipEnable = true;
            // 
            // provided_BitCheckBox44
            // 
            resources.ApplyResources(this.provided_BitCheckBox44, "provided_BitCheckBox44");
            this.provided_BitCheckBox44.Bit = 4;
            this.provided_BitCheckBox44.Name = "provided_BitCheckBox44";
            // 
            // provided_BitCheckBox45
            // 
            resources.ApplyResources(this.provided_BitCheckBox45, "provided_BitCheckBox45");
            this.provided_BitCheckBox45.Bit = 3;
            this.provided_BitCheckBox45.Name = "provided_BitCheckBox45";
            // 
            // provided_BitCheckBox46
            // 
            resources.ApplyResources(this.provided_BitCheckBox46, "provided_BitCheckBox46");
            this.provided_BitCheckBox46.Bit = 9;
            this.provided_BitCheckBox46.Name = "provided_BitCheckBox46";
            // 
            // provided_BitCheckBox47
            // 
            resources.ApplyResources(this.provided_BitCheckBox47, "provided_BitCheckBox47");
            this.provided_BitCheckBox47.Bit = 8;
            this.provided_BitCheckBox47.Name = "provided_BitCheckBox47";
            // 
            // channel3EncoderHysteresis_label
            // 
            resources.ApplyResources(this.channel3EncoderHysteresis_label, "channel3EncoderHysteresis_label");
            this.channel3EncoderHysteresis_label.Name = "channel3EncoderHysteresis_label";
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // channel3MotorBrakeActive_label
            // 
            resources.ApplyResources(this.channel3MotorBrakeActive_label, "channel3MotorBrakeActive_label");
            this.channel3MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.channel3MotorBrakeActive_label.Name = "channel3MotorBrakeActive_label";
            // 
            // label88
            // 
            resources.ApplyResources(this.label88, "label88");
            this.label88.Name = "label88";
            // 
            // subParaProviderPanel3
            // 
            resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox8);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox26);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox27);
            this.subParaProviderPanel3.Controls.Add(this.label35);
            this.subParaProviderPanel3.Controls.Add(this.label58);
            this.subParaProviderPanel3.Controls.Add(this.label19);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox7);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox9);
            this.subParaProviderPanel3.F1Enable = true;
            this.subParaProviderPanel3.IdPara = "2874";
            this.subParaProviderPanel3.IdSubPara = "27";
            this.subParaProviderPanel3.Name = "subParaProviderPanel3";
            this.subParaProviderPanel3.ParaId = ((uint)(2874u));
            this.subParaProviderPanel3.ParaSubId = ((uint)(27u));
            this.subParaProviderPanel3.ToolTipEnable = true;
            // 
            // provided_BitCheckBox8
            // 
            resources.ApplyResources(this.provided_BitCheckBox8, "provided_BitCheckBox8");
            this.provided_BitCheckBox8.Bit = 2;
            this.provided_BitCheckBox8.Name = "provided_BitCheckBox8";
            // 
            // provided_BitCheckBox26
            // 
            resources.ApplyResources(this.provided_BitCheckBox26, "provided_BitCheckBox26");
            this.provided_BitCheckBox26.Bit = 1;
            this.provided_BitCheckBox26.Name = "provided_BitCheckBox26";
            // 
            // provided_BitCheckBox27
            // 
            resources.ApplyResources(this.provided_BitCheckBox27, "provided_BitCheckBox27");
            this.provided_BitCheckBox27.Name = "provided_BitCheckBox27";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // provided_BitCheckBox7
            // 
            resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
            this.provided_BitCheckBox7.Bit = 7;
            this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
            // 
            // provided_BitCheckBox9
            // 
            resources.ApplyResources(this.provided_BitCheckBox9, "provided_BitCheckBox9");
            this.provided_BitCheckBox9.Bit = 5;
            this.provided_BitCheckBox9.Name = "provided_BitCheckBox9";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // backupDataValidChannel3_label
            // 
            resources.ApplyResources(this.backupDataValidChannel3_label, "backupDataValidChannel3_label");
            this.backupDataValidChannel3_label.Name = "backupDataValidChannel3_label";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // graphicArrow7
            // 
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 20;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.HorizontalRight;
            this.graphicArrow7.ArrowHeadWidth = 20;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Arrow;
            this.graphicArrow7.ArrowWidth = 1;
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            // 
            // subParaValueLabel6
            // 
            resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.IdPara = "2878";
            this.subParaValueLabel6.IdSubPara = "3";
            // 
            // subParaValueLabel6.Label
            // 
            this.subParaValueLabel6.Label.AccessibleDescription = resources.GetString("subParaValueLabel6.Label.AccessibleDescription");
            this.subParaValueLabel6.Label.AccessibleName = resources.GetString("subParaValueLabel6.Label.AccessibleName");
            this.subParaValueLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel6.Label.Anchor")));
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel6.Label.AutoSize")));
            this.subParaValueLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel6.Label.BackgroundImageLayout")));
            this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
            this.subParaValueLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel6.Label.Font")));
            this.subParaValueLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.ImageAlign")));
            this.subParaValueLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.ImageIndex")));
            this.subParaValueLabel6.Label.ImageKey = resources.GetString("subParaValueLabel6.Label.ImageKey");
            this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
            this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
            this.subParaValueLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.MaximumSize")));
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel6.Label.RightToLeft")));
            this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
            this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
            this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
            this.subParaValueLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel6.Label.TextAlign")));
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // subParaValueLabel7
            // 
            resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
            this.subParaValueLabel7.AutoEllipsis = true;
            this.subParaValueLabel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.IdPara = "2890";
            this.subParaValueLabel7.IdSubPara = "0";
            // 
            // subParaValueLabel7.Label
            // 
            this.subParaValueLabel7.Label.AccessibleDescription = resources.GetString("subParaValueLabel7.Label.AccessibleDescription");
            this.subParaValueLabel7.Label.AccessibleName = resources.GetString("subParaValueLabel7.Label.AccessibleName");
            this.subParaValueLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel7.Label.Anchor")));
            this.subParaValueLabel7.Label.AutoEllipsis = true;
            this.subParaValueLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel7.Label.AutoSize")));
            this.subParaValueLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel7.Label.BackgroundImageLayout")));
            this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
            this.subParaValueLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel7.Label.Font")));
            this.subParaValueLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.ImageAlign")));
            this.subParaValueLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.ImageIndex")));
            this.subParaValueLabel7.Label.ImageKey = resources.GetString("subParaValueLabel7.Label.ImageKey");
            this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
            this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
            this.subParaValueLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.MaximumSize")));
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel7.Label.RightToLeft")));
            this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
            this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
            this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
            this.subParaValueLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel7.Label.TextAlign")));
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaFullTextBox5
            // 
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2890";
            this.subParaFullTextBox5.IdSubPara = "1";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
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
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            // 
            // subParaComboBox6.ComboBox
            // 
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
        }
        #endregion
}
}
