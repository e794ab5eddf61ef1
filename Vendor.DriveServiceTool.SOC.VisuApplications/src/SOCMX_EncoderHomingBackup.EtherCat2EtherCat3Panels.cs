/*
 * Builds two encoder panels from localized resources, adding each panel's child controls and tying
 * parameter controls to parameter and subindex IDs, with each bit checkbox reading one bit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;


namespace Vendor.DriveServiceTool.SOC.VisuApplications {
    public partial class SOCMX_EncoderHomingBackup : Vendor.DriveServiceTool.ParaApplications.SignedAppli {
        /// <summary>
        /// A stored resource value of the wrong type makes its cast throw.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_EncoderHomingBackup));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // subParaFullTextBox13
            // 
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2891";
            this.subParaFullTextBox13.IdSubPara = "1";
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
            // etherCat3Encoder_panel
            // 
            resources.ApplyResources(this.etherCat3Encoder_panel, "etherCat3Encoder_panel");
            this.etherCat3Encoder_panel.Controls.Add(this.subParaProviderPanel13);
            this.etherCat3Encoder_panel.Controls.Add(this.etherCat3EncoderHysteresis_label);
            this.etherCat3Encoder_panel.Controls.Add(this.callParaAppli_Button6);
            this.etherCat3Encoder_panel.Controls.Add(this.etherCat3MotorBrakeActive_label);
            this.etherCat3Encoder_panel.Controls.Add(this.label99);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaProviderPanel6);
            this.etherCat3Encoder_panel.Controls.Add(this.label57);
            this.etherCat3Encoder_panel.Controls.Add(this.label91);
            this.etherCat3Encoder_panel.Controls.Add(this.backupDataValidEtherCat3_label);
            this.etherCat3Encoder_panel.Controls.Add(this.label59);
            this.etherCat3Encoder_panel.Controls.Add(this.label61);
            this.etherCat3Encoder_panel.Controls.Add(this.graphicArrow13);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaValueLabel11);
            this.etherCat3Encoder_panel.Controls.Add(this.label62);
            this.etherCat3Encoder_panel.Controls.Add(this.label63);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaValueLabel12);
            this.etherCat3Encoder_panel.Controls.Add(this.label64);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaComboBox7);
            this.etherCat3Encoder_panel.Controls.Add(this.label55);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaFullTextBox12);
            this.etherCat3Encoder_panel.Controls.Add(this.label56);
            this.etherCat3Encoder_panel.Controls.Add(this.subParaFullTextBox11);
            this.etherCat3Encoder_panel.Name = "etherCat3Encoder_panel";
            // 
            // subParaProviderPanel13
            // 
            resources.ApplyResources(this.subParaProviderPanel13, "subParaProviderPanel13");
            this.subParaProviderPanel13.Controls.Add(this.provided_BitCheckBox56);
            this.subParaProviderPanel13.Controls.Add(this.provided_BitCheckBox57);
            this.subParaProviderPanel13.Controls.Add(this.provided_BitCheckBox58);
            this.subParaProviderPanel13.Controls.Add(this.provided_BitCheckBox59);
            this.subParaProviderPanel13.F1Enable = true;
            this.subParaProviderPanel13.IdPara = "804";
            this.subParaProviderPanel13.IdSubPara = "12";
            this.subParaProviderPanel13.Name = "subParaProviderPanel13";
            this.subParaProviderPanel13.ParaId = ((uint)(804u));
            this.subParaProviderPanel13.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel13.ToolTipEnable = true;
            // 
            // provided_BitCheckBox56
            // 
            resources.ApplyResources(this.provided_BitCheckBox56, "provided_BitCheckBox56");
            this.provided_BitCheckBox56.Bit = 4;
            this.provided_BitCheckBox56.Name = "provided_BitCheckBox56";
            // 
            // provided_BitCheckBox57
            // 
            resources.ApplyResources(this.provided_BitCheckBox57, "provided_BitCheckBox57");
            this.provided_BitCheckBox57.Bit = 3;
            this.provided_BitCheckBox57.Name = "provided_BitCheckBox57";
            // 
            // provided_BitCheckBox58
            // 
            resources.ApplyResources(this.provided_BitCheckBox58, "provided_BitCheckBox58");
            this.provided_BitCheckBox58.Bit = 9;
            this.provided_BitCheckBox58.Name = "provided_BitCheckBox58";
            // 
            // provided_BitCheckBox59
            // 
            resources.ApplyResources(this.provided_BitCheckBox59, "provided_BitCheckBox59");
            this.provided_BitCheckBox59.Bit = 8;
            this.provided_BitCheckBox59.Name = "provided_BitCheckBox59";
            // 
            // etherCat3EncoderHysteresis_label
            // 
            resources.ApplyResources(this.etherCat3EncoderHysteresis_label, "etherCat3EncoderHysteresis_label");
            this.etherCat3EncoderHysteresis_label.Name = "etherCat3EncoderHysteresis_label";
            // 
            // callParaAppli_Button6
            // 
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // etherCat3MotorBrakeActive_label
            // 
            resources.ApplyResources(this.etherCat3MotorBrakeActive_label, "etherCat3MotorBrakeActive_label");
            this.etherCat3MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etherCat3MotorBrakeActive_label.Name = "etherCat3MotorBrakeActive_label";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // subParaProviderPanel6
            // 
            resources.ApplyResources(this.subParaProviderPanel6, "subParaProviderPanel6");
            this.subParaProviderPanel6.Controls.Add(this.provided_BitCheckBox17);
            this.subParaProviderPanel6.Controls.Add(this.provided_BitCheckBox32);
            this.subParaProviderPanel6.Controls.Add(this.provided_BitCheckBox33);
            this.subParaProviderPanel6.Controls.Add(this.label60);
            this.subParaProviderPanel6.Controls.Add(this.label78);
            this.subParaProviderPanel6.Controls.Add(this.label50);
            this.subParaProviderPanel6.Controls.Add(this.provided_BitCheckBox16);
            this.subParaProviderPanel6.Controls.Add(this.provided_BitCheckBox18);
            this.subParaProviderPanel6.F1Enable = true;
            this.subParaProviderPanel6.IdPara = "804";
            this.subParaProviderPanel6.IdSubPara = "12";
            this.subParaProviderPanel6.Name = "subParaProviderPanel6";
            this.subParaProviderPanel6.ParaId = ((uint)(804u));
            this.subParaProviderPanel6.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel6.ToolTipEnable = true;
            // 
            // provided_BitCheckBox17
            // 
            resources.ApplyResources(this.provided_BitCheckBox17, "provided_BitCheckBox17");
            this.provided_BitCheckBox17.Bit = 2;
            this.provided_BitCheckBox17.Name = "provided_BitCheckBox17";
            // 
            // provided_BitCheckBox32
            // 
            resources.ApplyResources(this.provided_BitCheckBox32, "provided_BitCheckBox32");
            this.provided_BitCheckBox32.Bit = 1;
            this.provided_BitCheckBox32.Name = "provided_BitCheckBox32";
            // 
            // provided_BitCheckBox33
            // 
            resources.ApplyResources(this.provided_BitCheckBox33, "provided_BitCheckBox33");
            this.provided_BitCheckBox33.Name = "provided_BitCheckBox33";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // provided_BitCheckBox16
            // 
            resources.ApplyResources(this.provided_BitCheckBox16, "provided_BitCheckBox16");
            this.provided_BitCheckBox16.Bit = 7;
            this.provided_BitCheckBox16.Name = "provided_BitCheckBox16";
            // 
            // provided_BitCheckBox18
            // 
            resources.ApplyResources(this.provided_BitCheckBox18, "provided_BitCheckBox18");
            this.provided_BitCheckBox18.Bit = 5;
            this.provided_BitCheckBox18.Name = "provided_BitCheckBox18";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // backupDataValidEtherCat3_label
            // 
            resources.ApplyResources(this.backupDataValidEtherCat3_label, "backupDataValidEtherCat3_label");
            this.backupDataValidEtherCat3_label.Name = "backupDataValidEtherCat3_label";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // graphicArrow13
            // 
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 20;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow13.ArrowHeadWidth = 20;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ArrowLeft;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.ArrowLine;
            this.graphicArrow13.ArrowWidth = 1;
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.Signals = new ISignal[0];
            // 
            // subParaValueLabel11
            // 
            resources.ApplyResources(this.subParaValueLabel11, "subParaValueLabel11");
            this.subParaValueLabel11.AutoEllipsis = true;
            this.subParaValueLabel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.IdPara = "814";
            this.subParaValueLabel11.IdSubPara = "0";
            this.subParaValueLabel11.Label.AccessibleDescription = resources.GetString("subParaValueLabel11.Label.AccessibleDescription");
            this.subParaValueLabel11.Label.AccessibleName = resources.GetString("subParaValueLabel11.Label.AccessibleName");
            this.subParaValueLabel11.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel11.Label.Anchor")));
            this.subParaValueLabel11.Label.AutoEllipsis = true;
            this.subParaValueLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel11.Label.AutoSize")));
            this.subParaValueLabel11.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel11.Label.BackgroundImageLayout")));
            this.subParaValueLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel11.Label.Dock")));
            this.subParaValueLabel11.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel11.Label.Font")));
            this.subParaValueLabel11.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.ImageAlign")));
            this.subParaValueLabel11.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.ImageIndex")));
            this.subParaValueLabel11.Label.ImageKey = resources.GetString("subParaValueLabel11.Label.ImageKey");
            this.subParaValueLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel11.Label.ImeMode")));
            this.subParaValueLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel11.Label.Location")));
            this.subParaValueLabel11.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.MaximumSize")));
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel11.Label.RightToLeft")));
            this.subParaValueLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel11.Label.Size")));
            this.subParaValueLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel11.Label.TabIndex")));
            this.subParaValueLabel11.Label.Text = resources.GetString("subParaValueLabel11.Label.Text");
            this.subParaValueLabel11.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel11.Label.TextAlign")));
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // subParaValueLabel12
            // 
            resources.ApplyResources(this.subParaValueLabel12, "subParaValueLabel12");
            this.subParaValueLabel12.AutoEllipsis = true;
            this.subParaValueLabel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel12.F1Enable = true;
            this.subParaValueLabel12.IdPara = "811";
            this.subParaValueLabel12.IdSubPara = "0";
            this.subParaValueLabel12.Label.AccessibleDescription = resources.GetString("subParaValueLabel12.Label.AccessibleDescription");
            this.subParaValueLabel12.Label.AccessibleName = resources.GetString("subParaValueLabel12.Label.AccessibleName");
            this.subParaValueLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel12.Label.Anchor")));
            this.subParaValueLabel12.Label.AutoEllipsis = true;
            this.subParaValueLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel12.Label.AutoSize")));
            this.subParaValueLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel12.Label.BackgroundImageLayout")));
            this.subParaValueLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel12.Label.Dock")));
            this.subParaValueLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel12.Label.Font")));
            this.subParaValueLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.ImageAlign")));
            this.subParaValueLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.ImageIndex")));
            this.subParaValueLabel12.Label.ImageKey = resources.GetString("subParaValueLabel12.Label.ImageKey");
            this.subParaValueLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel12.Label.ImeMode")));
            this.subParaValueLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel12.Label.Location")));
            this.subParaValueLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.MaximumSize")));
            this.subParaValueLabel12.Label.Name = "label1";
            this.subParaValueLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel12.Label.RightToLeft")));
            this.subParaValueLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel12.Label.Size")));
            this.subParaValueLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel12.Label.TabIndex")));
            this.subParaValueLabel12.Label.Text = resources.GetString("subParaValueLabel12.Label.Text");
            this.subParaValueLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel12.Label.TextAlign")));
            this.subParaValueLabel12.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel12.Name = "subParaValueLabel12";
            this.subParaValueLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel12.ToolTipEnable = true;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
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
            this.subParaComboBox7.IdPara = "804";
            this.subParaComboBox7.IdSubPara = "11";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "804";
            this.subParaFullTextBox12.IdSubPara = "13";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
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
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "811";
            this.subParaFullTextBox11.IdSubPara = "1";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.MaximumSize")));
            this.subParaFullTextBox11.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.MaxLength")));
            this.subParaFullTextBox11.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.Multiline")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
            this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
            this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // etherCat2Encoder_panel
            // 
            resources.ApplyResources(this.etherCat2Encoder_panel, "etherCat2Encoder_panel");
            this.etherCat2Encoder_panel.Controls.Add(this.subParaProviderPanel12);
            this.etherCat2Encoder_panel.Controls.Add(this.etherCat2EncoderHysteresis_label);
            this.etherCat2Encoder_panel.Controls.Add(this.callParaAppli_Button5);
            this.etherCat2Encoder_panel.Controls.Add(this.etherCat2MotorBrakeActive_label);
            this.etherCat2Encoder_panel.Controls.Add(this.label98);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaProviderPanel5);
            this.etherCat2Encoder_panel.Controls.Add(this.label47);
            this.etherCat2Encoder_panel.Controls.Add(this.label90);
            this.etherCat2Encoder_panel.Controls.Add(this.backupDataValidEtherCat2_label);
            this.etherCat2Encoder_panel.Controls.Add(this.label49);
            this.etherCat2Encoder_panel.Controls.Add(this.label51);
            this.etherCat2Encoder_panel.Controls.Add(this.graphicArrow11);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaValueLabel9);
            this.etherCat2Encoder_panel.Controls.Add(this.label52);
            this.etherCat2Encoder_panel.Controls.Add(this.label53);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaValueLabel10);
            this.etherCat2Encoder_panel.Controls.Add(this.label54);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaComboBox4);
            this.etherCat2Encoder_panel.Controls.Add(this.label45);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaFullTextBox10);
            this.etherCat2Encoder_panel.Controls.Add(this.label46);
            this.etherCat2Encoder_panel.Controls.Add(this.subParaFullTextBox9);
            this.etherCat2Encoder_panel.Name = "etherCat2Encoder_panel";
            // 
            // subParaProviderPanel12
            // 
            resources.ApplyResources(this.subParaProviderPanel12, "subParaProviderPanel12");
            this.subParaProviderPanel12.Controls.Add(this.provided_BitCheckBox52);
            this.subParaProviderPanel12.Controls.Add(this.provided_BitCheckBox53);
            this.subParaProviderPanel12.Controls.Add(this.provided_BitCheckBox54);
            this.subParaProviderPanel12.Controls.Add(this.provided_BitCheckBox55);
            this.subParaProviderPanel12.F1Enable = true;
            this.subParaProviderPanel12.IdPara = "802";
            this.subParaProviderPanel12.IdSubPara = "12";
            this.subParaProviderPanel12.Name = "subParaProviderPanel12";
            this.subParaProviderPanel12.ParaId = ((uint)(802u));
            this.subParaProviderPanel12.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel12.ToolTipEnable = true;
            // 
            // provided_BitCheckBox52
            // 
            resources.ApplyResources(this.provided_BitCheckBox52, "provided_BitCheckBox52");
            this.provided_BitCheckBox52.Bit = 4;
            this.provided_BitCheckBox52.Name = "provided_BitCheckBox52";
            // 
            // provided_BitCheckBox53
            // 
            resources.ApplyResources(this.provided_BitCheckBox53, "provided_BitCheckBox53");
            this.provided_BitCheckBox53.Bit = 3;
            this.provided_BitCheckBox53.Name = "provided_BitCheckBox53";
            // 
            // provided_BitCheckBox54
            // 
            resources.ApplyResources(this.provided_BitCheckBox54, "provided_BitCheckBox54");
            this.provided_BitCheckBox54.Bit = 9;
            this.provided_BitCheckBox54.Name = "provided_BitCheckBox54";
            // 
            // provided_BitCheckBox55
            // 
            resources.ApplyResources(this.provided_BitCheckBox55, "provided_BitCheckBox55");
            this.provided_BitCheckBox55.Bit = 8;
            this.provided_BitCheckBox55.Name = "provided_BitCheckBox55";
            // 
            // etherCat2EncoderHysteresis_label
            // 
            resources.ApplyResources(this.etherCat2EncoderHysteresis_label, "etherCat2EncoderHysteresis_label");
            this.etherCat2EncoderHysteresis_label.Name = "etherCat2EncoderHysteresis_label";
            // 
            // callParaAppli_Button5
            // 
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button5.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // etherCat2MotorBrakeActive_label
            // 
            resources.ApplyResources(this.etherCat2MotorBrakeActive_label, "etherCat2MotorBrakeActive_label");
            this.etherCat2MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.etherCat2MotorBrakeActive_label.Name = "etherCat2MotorBrakeActive_label";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // subParaProviderPanel5
            // 
            resources.ApplyResources(this.subParaProviderPanel5, "subParaProviderPanel5");
            this.subParaProviderPanel5.Controls.Add(this.provided_BitCheckBox14);
            this.subParaProviderPanel5.Controls.Add(this.provided_BitCheckBox30);
            this.subParaProviderPanel5.Controls.Add(this.provided_BitCheckBox31);
            this.subParaProviderPanel5.Controls.Add(this.label76);
            this.subParaProviderPanel5.Controls.Add(this.label77);
            this.subParaProviderPanel5.Controls.Add(this.label75);
            this.subParaProviderPanel5.Controls.Add(this.provided_BitCheckBox13);
            this.subParaProviderPanel5.Controls.Add(this.provided_BitCheckBox15);
            this.subParaProviderPanel5.F1Enable = true;
            this.subParaProviderPanel5.IdPara = "802";
            this.subParaProviderPanel5.IdSubPara = "12";
            this.subParaProviderPanel5.Name = "subParaProviderPanel5";
            this.subParaProviderPanel5.ParaId = ((uint)(802u));
            this.subParaProviderPanel5.ParaSubId = ((uint)(12u));
            this.subParaProviderPanel5.ToolTipEnable = true;
            // 
            // provided_BitCheckBox14
            // 
            resources.ApplyResources(this.provided_BitCheckBox14, "provided_BitCheckBox14");
            this.provided_BitCheckBox14.Bit = 2;
            this.provided_BitCheckBox14.Name = "provided_BitCheckBox14";
            // 
            // provided_BitCheckBox30
            // 
            resources.ApplyResources(this.provided_BitCheckBox30, "provided_BitCheckBox30");
            this.provided_BitCheckBox30.Bit = 1;
            this.provided_BitCheckBox30.Name = "provided_BitCheckBox30";
            // 
            // provided_BitCheckBox31
            // 
            resources.ApplyResources(this.provided_BitCheckBox31, "provided_BitCheckBox31");
            this.provided_BitCheckBox31.Name = "provided_BitCheckBox31";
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
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // provided_BitCheckBox13
            // 
            resources.ApplyResources(this.provided_BitCheckBox13, "provided_BitCheckBox13");
            this.provided_BitCheckBox13.Bit = 7;
            this.provided_BitCheckBox13.Name = "provided_BitCheckBox13";
            // 
            // provided_BitCheckBox15
            // 
            resources.ApplyResources(this.provided_BitCheckBox15, "provided_BitCheckBox15");
            this.provided_BitCheckBox15.Bit = 5;
            this.provided_BitCheckBox15.Name = "provided_BitCheckBox15";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label90
            // 
            resources.ApplyResources(this.label90, "label90");
            this.label90.Name = "label90";
            // 
            // backupDataValidEtherCat2_label
            // 
            resources.ApplyResources(this.backupDataValidEtherCat2_label, "backupDataValidEtherCat2_label");
            this.backupDataValidEtherCat2_label.Name = "backupDataValidEtherCat2_label";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // graphicArrow11
            // 
            resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
            this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow11.ArrowHeadLength = 20;
            this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
            this.graphicArrow11.ArrowHeadWidth = 20;
            this.graphicArrow11.ArrowLabel = null;
            this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.ArrowLeft;
            this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.ArrowLine;
            this.graphicArrow11.ArrowWidth = 1;
            this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
            this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow11.Name = "graphicArrow11";
            this.graphicArrow11.Signals = new ISignal[0];
            // 
            // subParaValueLabel9
            // 
            resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
            this.subParaValueLabel9.AutoEllipsis = true;
            this.subParaValueLabel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.IdPara = "813";
            this.subParaValueLabel9.IdSubPara = "0";
            this.subParaValueLabel9.Label.AccessibleDescription = resources.GetString("subParaValueLabel9.Label.AccessibleDescription");
            this.subParaValueLabel9.Label.AccessibleName = resources.GetString("subParaValueLabel9.Label.AccessibleName");
            this.subParaValueLabel9.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel9.Label.Anchor")));
            this.subParaValueLabel9.Label.AutoEllipsis = true;
            this.subParaValueLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel9.Label.AutoSize")));
            this.subParaValueLabel9.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel9.Label.BackgroundImageLayout")));
            this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
            this.subParaValueLabel9.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel9.Label.Font")));
            this.subParaValueLabel9.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.ImageAlign")));
            this.subParaValueLabel9.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.ImageIndex")));
            this.subParaValueLabel9.Label.ImageKey = resources.GetString("subParaValueLabel9.Label.ImageKey");
            this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
            this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
            this.subParaValueLabel9.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.MaximumSize")));
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel9.Label.RightToLeft")));
            this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
            this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
            this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
            this.subParaValueLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.TextAlign")));
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // subParaValueLabel10
            // 
            resources.ApplyResources(this.subParaValueLabel10, "subParaValueLabel10");
            this.subParaValueLabel10.AutoEllipsis = true;
            this.subParaValueLabel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.subParaValueLabel10.F1Enable = true;
            this.subParaValueLabel10.IdPara = "810";
            this.subParaValueLabel10.IdSubPara = "0";
            this.subParaValueLabel10.Label.AccessibleDescription = resources.GetString("subParaValueLabel10.Label.AccessibleDescription");
            this.subParaValueLabel10.Label.AccessibleName = resources.GetString("subParaValueLabel10.Label.AccessibleName");
            this.subParaValueLabel10.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel10.Label.Anchor")));
            this.subParaValueLabel10.Label.AutoEllipsis = true;
            this.subParaValueLabel10.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel10.Label.AutoSize")));
            this.subParaValueLabel10.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel10.Label.BackgroundImageLayout")));
            this.subParaValueLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel10.Label.Dock")));
            this.subParaValueLabel10.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel10.Label.Font")));
            this.subParaValueLabel10.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel10.Label.ImageAlign")));
            this.subParaValueLabel10.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.ImageIndex")));
            this.subParaValueLabel10.Label.ImageKey = resources.GetString("subParaValueLabel10.Label.ImageKey");
            this.subParaValueLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel10.Label.ImeMode")));
            this.subParaValueLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel10.Label.Location")));
            this.subParaValueLabel10.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.MaximumSize")));
            this.subParaValueLabel10.Label.Name = "label1";
            this.subParaValueLabel10.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel10.Label.RightToLeft")));
            this.subParaValueLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel10.Label.Size")));
            this.subParaValueLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel10.Label.TabIndex")));
            this.subParaValueLabel10.Label.Text = resources.GetString("subParaValueLabel10.Label.Text");
            this.subParaValueLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel10.Label.TextAlign")));
            this.subParaValueLabel10.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel10.Name = "subParaValueLabel10";
            this.subParaValueLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.subParaValueLabel10.ToolTipEnable = true;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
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
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "802";
            this.subParaComboBox4.IdSubPara = "11";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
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
        }
    }
}
