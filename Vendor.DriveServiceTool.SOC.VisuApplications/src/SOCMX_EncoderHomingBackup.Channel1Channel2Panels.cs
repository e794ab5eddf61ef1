/*
 * Continues the form's designer setup: it loads layout and text from the form's resources, ties
 * each editor to a parameter and sub-index, and fills the channel 1 and channel 2 panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class SOCMX_EncoderHomingBackup : SignedAppli
	{
		/// <summary>
		/// The bit check boxes in the channel 1 and channel 2 provider panels use the same bit
		/// numbers; each panel sets its own parameter id.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_EncoderHomingBackup));
			this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
			this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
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
			// channel2Encoder_panel
			// 
			resources.ApplyResources(this.channel2Encoder_panel, "channel2Encoder_panel");
			this.channel2Encoder_panel.Controls.Add(this.subParaProviderPanel9);
			this.channel2Encoder_panel.Controls.Add(this.channel2EncoderHysteresis_label);
			this.channel2Encoder_panel.Controls.Add(this.callParaAppli_Button2);
			this.channel2Encoder_panel.Controls.Add(this.channel2MotorBrakeActive_label);
			this.channel2Encoder_panel.Controls.Add(this.label96);
			this.channel2Encoder_panel.Controls.Add(this.subParaProviderPanel2);
			this.channel2Encoder_panel.Controls.Add(this.label23);
			this.channel2Encoder_panel.Controls.Add(this.label87);
			this.channel2Encoder_panel.Controls.Add(this.backupDataValidChannel2_label);
			this.channel2Encoder_panel.Controls.Add(this.label25);
			this.channel2Encoder_panel.Controls.Add(this.label27);
			this.channel2Encoder_panel.Controls.Add(this.graphicArrow5);
			this.channel2Encoder_panel.Controls.Add(this.subParaValueLabel4);
			this.channel2Encoder_panel.Controls.Add(this.label28);
			this.channel2Encoder_panel.Controls.Add(this.label29);
			this.channel2Encoder_panel.Controls.Add(this.subParaValueLabel5);
			this.channel2Encoder_panel.Controls.Add(this.label30);
			this.channel2Encoder_panel.Controls.Add(this.subParaComboBox5);
			this.channel2Encoder_panel.Controls.Add(this.label20);
			this.channel2Encoder_panel.Controls.Add(this.subParaFullTextBox4);
			this.channel2Encoder_panel.Controls.Add(this.label22);
			this.channel2Encoder_panel.Controls.Add(this.subParaFullTextBox3);
			this.channel2Encoder_panel.Name = "channel2Encoder_panel";
			// 
			// subParaProviderPanel9
			// 
			resources.ApplyResources(this.subParaProviderPanel9, "subParaProviderPanel9");
			this.subParaProviderPanel9.Controls.Add(this.provided_BitCheckBox37);
			this.subParaProviderPanel9.Controls.Add(this.provided_BitCheckBox41);
			this.subParaProviderPanel9.Controls.Add(this.provided_BitCheckBox42);
			this.subParaProviderPanel9.Controls.Add(this.provided_BitCheckBox43);
			this.subParaProviderPanel9.F1Enable = true;
			this.subParaProviderPanel9.IdPara = "2868";
			this.subParaProviderPanel9.IdSubPara = "29";
			this.subParaProviderPanel9.Name = "subParaProviderPanel9";
			this.subParaProviderPanel9.ParaId = ((uint)(2868u));
			this.subParaProviderPanel9.ParaSubId = ((uint)(29u));
			this.subParaProviderPanel9.ToolTipEnable = true;
			// 
			// provided_BitCheckBox37
			// 
			resources.ApplyResources(this.provided_BitCheckBox37, "provided_BitCheckBox37");
			this.provided_BitCheckBox37.Bit = 4;
			this.provided_BitCheckBox37.Name = "provided_BitCheckBox37";
			// 
			// provided_BitCheckBox41
			// 
			resources.ApplyResources(this.provided_BitCheckBox41, "provided_BitCheckBox41");
			this.provided_BitCheckBox41.Bit = 3;
			this.provided_BitCheckBox41.Name = "provided_BitCheckBox41";
			// 
			// provided_BitCheckBox42
			// 
			resources.ApplyResources(this.provided_BitCheckBox42, "provided_BitCheckBox42");
			this.provided_BitCheckBox42.Bit = 9;
			this.provided_BitCheckBox42.Name = "provided_BitCheckBox42";
			// 
			// provided_BitCheckBox43
			// 
			resources.ApplyResources(this.provided_BitCheckBox43, "provided_BitCheckBox43");
			this.provided_BitCheckBox43.Bit = 8;
			this.provided_BitCheckBox43.Name = "provided_BitCheckBox43";
			// 
			// channel2EncoderHysteresis_label
			// 
			resources.ApplyResources(this.channel2EncoderHysteresis_label, "channel2EncoderHysteresis_label");
			this.channel2EncoderHysteresis_label.Name = "channel2EncoderHysteresis_label";
			// 
			// callParaAppli_Button2
			// 
			resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
			this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button2.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
			this.callParaAppli_Button2.Name = "callParaAppli_Button2";
			// 
			// channel2MotorBrakeActive_label
			// 
			resources.ApplyResources(this.channel2MotorBrakeActive_label, "channel2MotorBrakeActive_label");
			this.channel2MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.channel2MotorBrakeActive_label.Name = "channel2MotorBrakeActive_label";
			// 
			// label96
			// 
			resources.ApplyResources(this.label96, "label96");
			this.label96.Name = "label96";
			// 
			// subParaProviderPanel2
			// 
			resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox2);
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox5);
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox25);
			this.subParaProviderPanel2.Controls.Add(this.label26);
			this.subParaProviderPanel2.Controls.Add(this.label48);
			this.subParaProviderPanel2.Controls.Add(this.label21);
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox4);
			this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox6);
			this.subParaProviderPanel2.F1Enable = true;
			this.subParaProviderPanel2.IdPara = "2868";
			this.subParaProviderPanel2.IdSubPara = "29";
			this.subParaProviderPanel2.Name = "subParaProviderPanel2";
			this.subParaProviderPanel2.ParaId = ((uint)(2868u));
			this.subParaProviderPanel2.ParaSubId = ((uint)(29u));
			this.subParaProviderPanel2.ToolTipEnable = true;
			// 
			// provided_BitCheckBox2
			// 
			resources.ApplyResources(this.provided_BitCheckBox2, "provided_BitCheckBox2");
			this.provided_BitCheckBox2.Bit = 2;
			this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
			// 
			// provided_BitCheckBox5
			// 
			resources.ApplyResources(this.provided_BitCheckBox5, "provided_BitCheckBox5");
			this.provided_BitCheckBox5.Bit = 1;
			this.provided_BitCheckBox5.Name = "provided_BitCheckBox5";
			// 
			// provided_BitCheckBox25
			// 
			resources.ApplyResources(this.provided_BitCheckBox25, "provided_BitCheckBox25");
			this.provided_BitCheckBox25.Name = "provided_BitCheckBox25";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// provided_BitCheckBox4
			// 
			resources.ApplyResources(this.provided_BitCheckBox4, "provided_BitCheckBox4");
			this.provided_BitCheckBox4.Bit = 7;
			this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
			// 
			// provided_BitCheckBox6
			// 
			resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
			this.provided_BitCheckBox6.Bit = 5;
			this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// label87
			// 
			resources.ApplyResources(this.label87, "label87");
			this.label87.Name = "label87";
			// 
			// backupDataValidChannel2_label
			// 
			resources.ApplyResources(this.backupDataValidChannel2_label, "backupDataValidChannel2_label");
			this.backupDataValidChannel2_label.Name = "backupDataValidChannel2_label";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// graphicArrow5
			// 
			resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
			this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow5.ArrowHeadLength = 20;
			this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TriangularArrowHead;
			this.graphicArrow5.ArrowHeadWidth = 20;
			this.graphicArrow5.ArrowLabel = null;
			this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FilledArrow;
			this.graphicArrow5.ArrowWidth = 1;
			this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
			this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow5.Name = "graphicArrow5";
			this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaValueLabel4
			// 
			resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
			this.subParaValueLabel4.AutoEllipsis = true;
			this.subParaValueLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel4.F1Enable = true;
			this.subParaValueLabel4.IdPara = "2877";
			this.subParaValueLabel4.IdSubPara = "3";
			this.subParaValueLabel4.Label.AccessibleDescription = resources.GetString("subParaValueLabel4.Label.AccessibleDescription");
			this.subParaValueLabel4.Label.AccessibleName = resources.GetString("subParaValueLabel4.Label.AccessibleName");
			this.subParaValueLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel4.Label.Anchor")));
			this.subParaValueLabel4.Label.AutoEllipsis = true;
			this.subParaValueLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel4.Label.AutoSize")));
			this.subParaValueLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel4.Label.BackgroundImageLayout")));
			this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
			this.subParaValueLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel4.Label.Font")));
			this.subParaValueLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.ImageAlign")));
			this.subParaValueLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.ImageIndex")));
			this.subParaValueLabel4.Label.ImageKey = resources.GetString("subParaValueLabel4.Label.ImageKey");
			this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
			this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
			this.subParaValueLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.MaximumSize")));
			this.subParaValueLabel4.Label.Name = "label1";
			this.subParaValueLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel4.Label.RightToLeft")));
			this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
			this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
			this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
			this.subParaValueLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel4.Label.TextAlign")));
			this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel4.Name = "subParaValueLabel4";
			this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel4.ToolTipEnable = true;
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// subParaValueLabel5
			// 
			resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
			this.subParaValueLabel5.AutoEllipsis = true;
			this.subParaValueLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel5.F1Enable = true;
			this.subParaValueLabel5.IdPara = "2889";
			this.subParaValueLabel5.IdSubPara = "0";
			this.subParaValueLabel5.Label.AccessibleDescription = resources.GetString("subParaValueLabel5.Label.AccessibleDescription");
			this.subParaValueLabel5.Label.AccessibleName = resources.GetString("subParaValueLabel5.Label.AccessibleName");
			this.subParaValueLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel5.Label.Anchor")));
			this.subParaValueLabel5.Label.AutoEllipsis = true;
			this.subParaValueLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel5.Label.AutoSize")));
			this.subParaValueLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel5.Label.BackgroundImageLayout")));
			this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
			this.subParaValueLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel5.Label.Font")));
			this.subParaValueLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.ImageAlign")));
			this.subParaValueLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.ImageIndex")));
			this.subParaValueLabel5.Label.ImageKey = resources.GetString("subParaValueLabel5.Label.ImageKey");
			this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
			this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
			this.subParaValueLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.MaximumSize")));
			this.subParaValueLabel5.Label.Name = "label1";
			this.subParaValueLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel5.Label.RightToLeft")));
			this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
			this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
			this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
			this.subParaValueLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel5.Label.TextAlign")));
			this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel5.Name = "subParaValueLabel5";
			this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel5.ToolTipEnable = true;
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// subParaComboBox5
			// 
			resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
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
			this.subParaComboBox5.IdPara = "2868";
			this.subParaComboBox5.IdSubPara = "28";
			this.subParaComboBox5.IsAutoTestModeActive = false;
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ToolTipEnable = true;
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// subParaFullTextBox4
			// 
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.AutoArrange = false;
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "2868";
			this.subParaFullTextBox4.IdSubPara = "30";
			this.subParaFullTextBox4.IsAutoTestModeActive = false;
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
			this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
			this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
			this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
			this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
			this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
			this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
			this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
			this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
			this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
			this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
			this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
			this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
			this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
			this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
			this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
			this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// subParaFullTextBox3
			// 
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "2889";
			this.subParaFullTextBox3.IdSubPara = "1";
			this.subParaFullTextBox3.IsAutoTestModeActive = false;
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
			this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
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
			// channel1Homing_panel
			// 
			resources.ApplyResources(this.channel1Homing_panel, "channel1Homing_panel");
			this.channel1Homing_panel.Controls.Add(this.subParaValueLabel13);
			this.channel1Homing_panel.Controls.Add(this.label18);
			this.channel1Homing_panel.Controls.Add(this.label15);
			this.channel1Homing_panel.Controls.Add(this.label13);
			this.channel1Homing_panel.Controls.Add(this.subParaComboBox2);
			this.channel1Homing_panel.Controls.Add(this.label14);
			this.channel1Homing_panel.Name = "channel1Homing_panel";
			// 
			// subParaValueLabel13
			// 
			resources.ApplyResources(this.subParaValueLabel13, "subParaValueLabel13");
			this.subParaValueLabel13.AutoEllipsis = true;
			this.subParaValueLabel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel13.F1Enable = true;
			this.subParaValueLabel13.IdPara = "2284";
			this.subParaValueLabel13.IdSubPara = "0";
			this.subParaValueLabel13.Label.AccessibleDescription = resources.GetString("subParaValueLabel13.Label.AccessibleDescription");
			this.subParaValueLabel13.Label.AccessibleName = resources.GetString("subParaValueLabel13.Label.AccessibleName");
			this.subParaValueLabel13.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel13.Label.Anchor")));
			this.subParaValueLabel13.Label.AutoEllipsis = true;
			this.subParaValueLabel13.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel13.Label.AutoSize")));
			this.subParaValueLabel13.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel13.Label.BackgroundImageLayout")));
			this.subParaValueLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel13.Label.Dock")));
			this.subParaValueLabel13.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel13.Label.Font")));
			this.subParaValueLabel13.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel13.Label.ImageAlign")));
			this.subParaValueLabel13.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel13.Label.ImageIndex")));
			this.subParaValueLabel13.Label.ImageKey = resources.GetString("subParaValueLabel13.Label.ImageKey");
			this.subParaValueLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel13.Label.ImeMode")));
			this.subParaValueLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel13.Label.Location")));
			this.subParaValueLabel13.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel13.Label.MaximumSize")));
			this.subParaValueLabel13.Label.Name = "label1";
			this.subParaValueLabel13.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel13.Label.RightToLeft")));
			this.subParaValueLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel13.Label.Size")));
			this.subParaValueLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel13.Label.TabIndex")));
			this.subParaValueLabel13.Label.Text = resources.GetString("subParaValueLabel13.Label.Text");
			this.subParaValueLabel13.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel13.Label.TextAlign")));
			this.subParaValueLabel13.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel13.Name = "subParaValueLabel13";
			this.subParaValueLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel13.ToolTipEnable = true;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// subParaComboBox2
			// 
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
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
			this.subParaComboBox2.IdPara = "2281";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.IsAutoTestModeActive = false;
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// saveDeviceSettings_button
			// 
			resources.ApplyResources(this.saveDeviceSettings_button, "saveDeviceSettings_button");
			this.saveDeviceSettings_button.BackColor = System.Drawing.SystemColors.Control;
			this.saveDeviceSettings_button.Name = "saveDeviceSettings_button";
			this.saveDeviceSettings_button.UseVisualStyleBackColor = false;
			this.saveDeviceSettings_button.Click += new System.EventHandler(this.saveDeviceSettings_button_Click);
			// 
			// graphicArrow3
			// 
			resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
			this.graphicArrow3.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow3.ArrowHeadLength = 20;
			this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TriangularArrowHead;
			this.graphicArrow3.ArrowHeadWidth = 20;
			this.graphicArrow3.ArrowLabel = null;
			this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FilledArrow;
			this.graphicArrow3.ArrowWidth = 1;
			this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
			this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow3.Name = "graphicArrow3";
			this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// channel1Encoder_panel
			// 
			resources.ApplyResources(this.channel1Encoder_panel, "channel1Encoder_panel");
			this.channel1Encoder_panel.Controls.Add(this.subParaProviderPanel8);
			this.channel1Encoder_panel.Controls.Add(this.channel1EncoderHysteresis_label);
			this.channel1Encoder_panel.Controls.Add(this.callParaAppli_Button1);
			this.channel1Encoder_panel.Controls.Add(this.channel1MotorBrakeActive_label);
			this.channel1Encoder_panel.Controls.Add(this.label95);
			this.channel1Encoder_panel.Controls.Add(this.subParaProviderPanel1);
			this.channel1Encoder_panel.Controls.Add(this.label8);
			this.channel1Encoder_panel.Controls.Add(this.label86);
			this.channel1Encoder_panel.Controls.Add(this.backupDataValidChannel1_label);
			this.channel1Encoder_panel.Controls.Add(this.label9);
			this.channel1Encoder_panel.Controls.Add(this.label6);
			this.channel1Encoder_panel.Controls.Add(this.graphicArrow1);
			this.channel1Encoder_panel.Controls.Add(this.subParaValueLabel2);
			this.channel1Encoder_panel.Controls.Add(this.label5);
			this.channel1Encoder_panel.Controls.Add(this.label4);
			this.channel1Encoder_panel.Controls.Add(this.subParaValueLabel1);
			this.channel1Encoder_panel.Controls.Add(this.label3);
			this.channel1Encoder_panel.Controls.Add(this.subParaComboBox1);
			this.channel1Encoder_panel.Controls.Add(this.label11);
			this.channel1Encoder_panel.Controls.Add(this.subParaFullTextBox1);
			this.channel1Encoder_panel.Controls.Add(this.label10);
			this.channel1Encoder_panel.Controls.Add(this.subParaFullTextBox2);
			this.channel1Encoder_panel.Name = "channel1Encoder_panel";
			// 
			// subParaProviderPanel8
			// 
			resources.ApplyResources(this.subParaProviderPanel8, "subParaProviderPanel8");
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox36);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox38);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox39);
			this.subParaProviderPanel8.Controls.Add(this.provided_BitCheckBox40);
			this.subParaProviderPanel8.F1Enable = true;
			this.subParaProviderPanel8.IdPara = "2848";
			this.subParaProviderPanel8.IdSubPara = "29";
			this.subParaProviderPanel8.Name = "subParaProviderPanel8";
			this.subParaProviderPanel8.ParaId = ((uint)(2848u));
			this.subParaProviderPanel8.ParaSubId = ((uint)(29u));
			this.subParaProviderPanel8.ToolTipEnable = true;
			// 
			// provided_BitCheckBox36
			// 
			resources.ApplyResources(this.provided_BitCheckBox36, "provided_BitCheckBox36");
			this.provided_BitCheckBox36.Bit = 4;
			this.provided_BitCheckBox36.Name = "provided_BitCheckBox36";
			// 
			// provided_BitCheckBox38
			// 
			resources.ApplyResources(this.provided_BitCheckBox38, "provided_BitCheckBox38");
			this.provided_BitCheckBox38.Bit = 3;
			this.provided_BitCheckBox38.Name = "provided_BitCheckBox38";
			// 
			// provided_BitCheckBox39
			// 
			resources.ApplyResources(this.provided_BitCheckBox39, "provided_BitCheckBox39");
			this.provided_BitCheckBox39.Bit = 9;
			this.provided_BitCheckBox39.Name = "provided_BitCheckBox39";
			// 
			// provided_BitCheckBox40
			// 
			resources.ApplyResources(this.provided_BitCheckBox40, "provided_BitCheckBox40");
			this.provided_BitCheckBox40.Bit = 8;
			this.provided_BitCheckBox40.Name = "provided_BitCheckBox40";
			// 
			// channel1EncoderHysteresis_label
			// 
			resources.ApplyResources(this.channel1EncoderHysteresis_label, "channel1EncoderHysteresis_label");
			this.channel1EncoderHysteresis_label.Name = "channel1EncoderHysteresis_label";
			// 
			// callParaAppli_Button1
			// 
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			this.callParaAppli_Button1.Guid = "c5d6be1d-5d1b-4d23-ba26-e8296802c6ff";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// channel1MotorBrakeActive_label
			// 
			resources.ApplyResources(this.channel1MotorBrakeActive_label, "channel1MotorBrakeActive_label");
			this.channel1MotorBrakeActive_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.channel1MotorBrakeActive_label.Name = "channel1MotorBrakeActive_label";
			// 
			// label95
			// 
			resources.ApplyResources(this.label95, "label95");
			this.label95.Name = "label95";
			// 
			// subParaProviderPanel1
			// 
			resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
			this.subParaProviderPanel1.Controls.Add(this.label7);
			this.subParaProviderPanel1.Controls.Add(this.channel1Auto_label);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox22);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox23);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox24);
			this.subParaProviderPanel1.Controls.Add(this.channel1Force_label);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
			this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox1);
			this.subParaProviderPanel1.F1Enable = true;
			this.subParaProviderPanel1.IdPara = "2848";
			this.subParaProviderPanel1.IdSubPara = "29";
			this.subParaProviderPanel1.Name = "subParaProviderPanel1";
			this.subParaProviderPanel1.ParaId = ((uint)(2848u));
			this.subParaProviderPanel1.ParaSubId = ((uint)(29u));
			this.subParaProviderPanel1.ToolTipEnable = true;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// channel1Auto_label
			// 
			resources.ApplyResources(this.channel1Auto_label, "channel1Auto_label");
			this.channel1Auto_label.Name = "channel1Auto_label";
			// 
			// provided_BitCheckBox22
			// 
			resources.ApplyResources(this.provided_BitCheckBox22, "provided_BitCheckBox22");
			this.provided_BitCheckBox22.Bit = 2;
			this.provided_BitCheckBox22.Name = "provided_BitCheckBox22";
			// 
			// provided_BitCheckBox23
			// 
			resources.ApplyResources(this.provided_BitCheckBox23, "provided_BitCheckBox23");
			this.provided_BitCheckBox23.Bit = 1;
			this.provided_BitCheckBox23.Name = "provided_BitCheckBox23";
			// 
			// provided_BitCheckBox24
			// 
			resources.ApplyResources(this.provided_BitCheckBox24, "provided_BitCheckBox24");
			this.provided_BitCheckBox24.Name = "provided_BitCheckBox24";
			// 
			// channel1Force_label
			// 
			resources.ApplyResources(this.channel1Force_label, "channel1Force_label");
			this.channel1Force_label.Name = "channel1Force_label";
			// 
			// provided_BitCheckBox3
			// 
			resources.ApplyResources(this.provided_BitCheckBox3, "provided_BitCheckBox3");
			this.provided_BitCheckBox3.Bit = 7;
			this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
			// 
			// provided_BitCheckBox1
			// 
			resources.ApplyResources(this.provided_BitCheckBox1, "provided_BitCheckBox1");
			this.provided_BitCheckBox1.Bit = 5;
			this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label86
			// 
			resources.ApplyResources(this.label86, "label86");
			this.label86.Name = "label86";
			// 
			// backupDataValidChannel1_label
			// 
			resources.ApplyResources(this.backupDataValidChannel1_label, "backupDataValidChannel1_label");
			this.backupDataValidChannel1_label.Name = "backupDataValidChannel1_label";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// graphicArrow1
			// 
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 20;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.TriangularArrowHead;
			this.graphicArrow1.ArrowHeadWidth = 20;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Left;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FilledArrow;
			this.graphicArrow1.ArrowWidth = 1;
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// subParaValueLabel2
			// 
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.AutoEllipsis = true;
			this.subParaValueLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.IdPara = "2876";
			this.subParaValueLabel2.IdSubPara = "3";
			this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
			this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
			this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
			this.subParaValueLabel2.Label.AutoEllipsis = true;
			this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
			this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
			this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
			this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
			this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
			this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
			this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
			this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
			this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
			this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
			this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
			this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
			this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
			this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// subParaValueLabel1
			// 
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.BackColor = System.Drawing.SystemColors.Window;
			this.subParaValueLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.subParaValueLabel1.F1Enable = true;
		}
	}
}
