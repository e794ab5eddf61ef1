#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.IFrame;

#endregion

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
	public partial class x2ManualMode : SingedSimpleAppli
	{
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2ManualMode));
			this.JogPlus_subParaDirectButton.AfterButtonSequenceError += new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton.errorDelegate(this.JogMinus_subParaDirectButton_AfterButtonSequenceError);
			// 
			// JogMinus_subParaDirectButton
			// 
			resources.ApplyResources(this.JogMinus_subParaDirectButton, "JogMinus_subParaDirectButton");
			this.JogMinus_subParaDirectButton.Bit = 14;
			this.JogMinus_subParaDirectButton.Button.AccessibleDescription = resources.GetString("JogMinus_subParaDirectButton.Button.AccessibleDescription");
			this.JogMinus_subParaDirectButton.Button.AccessibleName = resources.GetString("JogMinus_subParaDirectButton.Button.AccessibleName");
			this.JogMinus_subParaDirectButton.Button.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("JogMinus_subParaDirectButton.Button.Anchor")));
			this.JogMinus_subParaDirectButton.Button.AutoSize = ((bool)(resources.GetObject("JogMinus_subParaDirectButton.Button.AutoSize")));
			this.JogMinus_subParaDirectButton.Button.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(resources.GetObject("JogMinus_subParaDirectButton.Button.AutoSizeMode")));
			this.JogMinus_subParaDirectButton.Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("JogMinus_subParaDirectButton.Button.BackgroundImage")));
			this.JogMinus_subParaDirectButton.Button.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("JogMinus_subParaDirectButton.Button.BackgroundImageLayout")));
			this.JogMinus_subParaDirectButton.Button.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("JogMinus_subParaDirectButton.Button.Dock")));
			this.JogMinus_subParaDirectButton.Button.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("JogMinus_subParaDirectButton.Button.FlatStyle")));
			this.JogMinus_subParaDirectButton.Button.Font = ((System.Drawing.Font)(resources.GetObject("JogMinus_subParaDirectButton.Button.Font")));
			this.JogMinus_subParaDirectButton.Button.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("JogMinus_subParaDirectButton.Button.ImageAlign")));
			this.JogMinus_subParaDirectButton.Button.ImageIndex = ((int)(resources.GetObject("JogMinus_subParaDirectButton.Button.ImageIndex")));
			this.JogMinus_subParaDirectButton.Button.ImageKey = resources.GetString("JogMinus_subParaDirectButton.Button.ImageKey");
			this.JogMinus_subParaDirectButton.Button.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("JogMinus_subParaDirectButton.Button.ImeMode")));
			this.JogMinus_subParaDirectButton.Button.Location = ((System.Drawing.Point)(resources.GetObject("JogMinus_subParaDirectButton.Button.Location")));
			this.JogMinus_subParaDirectButton.Button.MaximumSize = ((System.Drawing.Size)(resources.GetObject("JogMinus_subParaDirectButton.Button.MaximumSize")));
			this.JogMinus_subParaDirectButton.Button.Name = "button1";
			this.JogMinus_subParaDirectButton.Button.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("JogMinus_subParaDirectButton.Button.RightToLeft")));
			this.JogMinus_subParaDirectButton.Button.Size = ((System.Drawing.Size)(resources.GetObject("JogMinus_subParaDirectButton.Button.Size")));
			this.JogMinus_subParaDirectButton.Button.TabIndex = ((int)(resources.GetObject("JogMinus_subParaDirectButton.Button.TabIndex")));
			this.JogMinus_subParaDirectButton.Button.Text = resources.GetString("JogMinus_subParaDirectButton.Button.Text");
			this.JogMinus_subParaDirectButton.Button.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("JogMinus_subParaDirectButton.Button.TextAlign")));
			this.JogMinus_subParaDirectButton.Button.TextImageRelation = ((System.Windows.Forms.TextImageRelation)(resources.GetObject("JogMinus_subParaDirectButton.Button.TextImageRelation")));
			this.JogMinus_subParaDirectButton.Button.UseVisualStyleBackColor = true;
			this.JogMinus_subParaDirectButton.F1Enable = true;
			this.JogMinus_subParaDirectButton.IdPara = "2268";
			this.JogMinus_subParaDirectButton.IdSubPara = "0";
			this.JogMinus_subParaDirectButton.InverseLogic = false;
			this.JogMinus_subParaDirectButton.KeyDownValue = 0D;
			this.JogMinus_subParaDirectButton.KeyUpValue = 0D;
			this.JogMinus_subParaDirectButton.Name = "JogMinus_subParaDirectButton";
			this.JogMinus_subParaDirectButton.ParameterChangesDetectionEnabled = false;
			this.JogMinus_subParaDirectButton.RemoteKeys = new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Down,
        System.Windows.Forms.Keys.Next,
        System.Windows.Forms.Keys.OemMinus};
			this.JogMinus_subParaDirectButton.Timer_ms = 300;
			this.JogMinus_subParaDirectButton.ToolTipEnable = true;
			this.JogMinus_subParaDirectButton.AfterButtonSequenceError += new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton.errorDelegate(this.JogMinus_subParaDirectButton_AfterButtonSequenceError);
			// 
			// ReverseMode_Speed
			// 
			resources.ApplyResources(this.ReverseMode_Speed, "ReverseMode_Speed");
			this.ReverseMode_Speed.Controls.Add(this.MSpeed301_1_panel);
			this.ReverseMode_Speed.Controls.Add(this.MSpeed301_0_panel);
			this.ReverseMode_Speed.Controls.Add(this.ReverseSpeed_TrackBar);
			this.ReverseMode_Speed.Controls.Add(this.ReverseSpeedNull_Label);
			this.ReverseMode_Speed.Controls.Add(this.ReverseSpeedMax_label);
			this.ReverseMode_Speed.Controls.Add(this.ReverseSpeedMin_label);
			this.ReverseMode_Speed.Controls.Add(this.StopReverseMode_Speed_button);
			this.ReverseMode_Speed.Controls.Add(this.StartReverseMode_Speed_button);
			this.ReverseMode_Speed.Controls.Add(this.subParaFullTextBox10);
			this.ReverseMode_Speed.Controls.Add(this.label28);
			this.ReverseMode_Speed.Controls.Add(this.subParaComboBox5);
			this.ReverseMode_Speed.Controls.Add(this.label24);
			this.ReverseMode_Speed.Name = "ReverseMode_Speed";
			this.ReverseMode_Speed.UseVisualStyleBackColor = true;
			// 
			// MSpeed301_1_panel
			// 
			resources.ApplyResources(this.MSpeed301_1_panel, "MSpeed301_1_panel");
			this.MSpeed301_1_panel.Controls.Add(this.SignalType_panel);
			this.MSpeed301_1_panel.Controls.Add(this.subParaComboBoxBitmap2);
			this.MSpeed301_1_panel.Controls.Add(this.subParaFullTextBox14);
			this.MSpeed301_1_panel.Controls.Add(this.label29);
			this.MSpeed301_1_panel.Controls.Add(this.label30);
			this.MSpeed301_1_panel.Name = "MSpeed301_1_panel";
			// 
			// SignalType_panel
			// 
			resources.ApplyResources(this.SignalType_panel, "SignalType_panel");
			this.SignalType_panel.Name = "SignalType_panel";
			// 
			// subParaComboBoxBitmap2
			// 
			resources.ApplyResources(this.subParaComboBoxBitmap2, "subParaComboBoxBitmap2");
			this.subParaComboBoxBitmap2.BitmapControlName = "SignalType_panel";
			this.subParaComboBoxBitmap2.BitmapList = this.imageList2;
			this.subParaComboBoxBitmap2.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.PrePostStringText;
			this.subParaComboBoxBitmap2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxBitmap2.ComboBox.AccessibleDescription");
			this.subParaComboBoxBitmap2.ComboBox.AccessibleName = resources.GetString("subParaComboBoxBitmap2.ComboBox.AccessibleName");
			this.subParaComboBoxBitmap2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.Anchor")));
			this.subParaComboBoxBitmap2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.BackgroundImage")));
			this.subParaComboBoxBitmap2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.BackgroundImageLayout")));
			this.subParaComboBoxBitmap2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.Dock")));
			this.subParaComboBoxBitmap2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.FlatStyle")));
			this.subParaComboBoxBitmap2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.Font")));
			this.subParaComboBoxBitmap2.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxBitmap2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.ImeMode")));
			this.subParaComboBoxBitmap2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.IntegralHeight")));
			this.subParaComboBoxBitmap2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.Location")));
			this.subParaComboBoxBitmap2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.MaxDropDownItems")));
			this.subParaComboBoxBitmap2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.MaximumSize")));
			this.subParaComboBoxBitmap2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.MaxLength")));
			this.subParaComboBoxBitmap2.ComboBox.Name = "comboBox1";
			this.subParaComboBoxBitmap2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.RightToLeft")));
			this.subParaComboBoxBitmap2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.Size")));
			this.subParaComboBoxBitmap2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxBitmap2.ComboBox.TabIndex")));
			this.subParaComboBoxBitmap2.F1Enable = true;
			this.subParaComboBoxBitmap2.IdPara = "2270";
			this.subParaComboBoxBitmap2.IdSubPara = "1";
			this.subParaComboBoxBitmap2.IsAutoTestModeActive = false;
			this.subParaComboBoxBitmap2.Name = "subParaComboBoxBitmap2";
			this.subParaComboBoxBitmap2.ParameterChangesDetectionEnabled = false;
			this.subParaComboBoxBitmap2.PostBitmapName = ".bmp";
			this.subParaComboBoxBitmap2.PreBitmapName = "U";
			this.subParaComboBoxBitmap2.ToolTipEnable = true;
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.White;
			this.imageList2.Images.SetKeyName(0, "U3.bmp");
			this.imageList2.Images.SetKeyName(1, "U0.bmp");
			this.imageList2.Images.SetKeyName(2, "U1.bmp");
			this.imageList2.Images.SetKeyName(3, "U2.bmp");
			// 
			// subParaFullTextBox14
			// 
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.AutoArrange = false;
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "2270";
			this.subParaFullTextBox14.IdSubPara = "0";
			this.subParaFullTextBox14.IsAutoTestModeActive = false;
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = false;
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
			this.label29.Name = "label29";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// MSpeed301_0_panel
			// 
			resources.ApplyResources(this.MSpeed301_0_panel, "MSpeed301_0_panel");
			this.MSpeed301_0_panel.Controls.Add(this.label31);
			this.MSpeed301_0_panel.Controls.Add(this.label32);
			this.MSpeed301_0_panel.Controls.Add(this.subParaFullTextBox15);
			this.MSpeed301_0_panel.Controls.Add(this.subParaFullTextBox16);
			this.MSpeed301_0_panel.Name = "MSpeed301_0_panel";
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// subParaFullTextBox15
			// 
			resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
			this.subParaFullTextBox15.AutoArrange = false;
			this.subParaFullTextBox15.F1Enable = true;
			this.subParaFullTextBox15.IdPara = "2269";
			this.subParaFullTextBox15.IdSubPara = "4";
			this.subParaFullTextBox15.IsAutoTestModeActive = false;
			this.subParaFullTextBox15.Name = "subParaFullTextBox15";
			this.subParaFullTextBox15.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox15.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox15.TextBox.AccessibleDescription");
			this.subParaFullTextBox15.TextBox.AccessibleName = resources.GetString("subParaFullTextBox15.TextBox.AccessibleName");
			this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
			this.subParaFullTextBox15.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImage")));
			this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
			this.subParaFullTextBox15.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox15.TextBox.Font")));
			this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
			this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
			this.subParaFullTextBox15.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.MaximumSize")));
			this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
			this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
			this.subParaFullTextBox15.TextBox.Name = "textBox1";
			this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
			this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
			this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
			this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
			this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
			this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
			this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
			this.subParaFullTextBox15.Timer_Enabled = false;
			this.subParaFullTextBox15.ToolTipEnable = true;
			// 
			// subParaFullTextBox16
			// 
			resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
			this.subParaFullTextBox16.AutoArrange = false;
			this.subParaFullTextBox16.F1Enable = true;
			this.subParaFullTextBox16.IdPara = "2269";
			this.subParaFullTextBox16.IdSubPara = "3";
			this.subParaFullTextBox16.IsAutoTestModeActive = false;
			this.subParaFullTextBox16.Name = "subParaFullTextBox16";
			this.subParaFullTextBox16.ParameterChangesDetectionEnabled = false;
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
			// ReverseSpeed_TrackBar
			// 
			resources.ApplyResources(this.ReverseSpeed_TrackBar, "ReverseSpeed_TrackBar");
			this.ReverseSpeed_TrackBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ReverseSpeed_TrackBar.F1Enable = true;
			this.ReverseSpeed_TrackBar.IdMaxPara = 2958;
			this.ReverseSpeed_TrackBar.IdPara = "2269";
			this.ReverseSpeed_TrackBar.IdSubPara = "1";
			this.ReverseSpeed_TrackBar.LimitationMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar.LimitMode.MinMax;
			this.ReverseSpeed_TrackBar.Min = -100D;
			this.ReverseSpeed_TrackBar.MinIsInvertedMax = true;
			this.ReverseSpeed_TrackBar.Name = "ReverseSpeed_TrackBar";
			this.ReverseSpeed_TrackBar.ParameterChangesDetectionEnabled = false;
			this.ReverseSpeed_TrackBar.SubIdMaxPara = 3;
			this.ReverseSpeed_TrackBar.Timer_ms = 1000;
			this.ReverseSpeed_TrackBar.ToolTipEnable = true;
			this.ReverseSpeed_TrackBar.Value = -100D;
			// 
			// ReverseSpeedNull_Label
			// 
			resources.ApplyResources(this.ReverseSpeedNull_Label, "ReverseSpeedNull_Label");
			this.ReverseSpeedNull_Label.AutoEllipsis = true;
			this.ReverseSpeedNull_Label.Name = "ReverseSpeedNull_Label";
			// 
			// ReverseSpeedMax_label
			// 
			resources.ApplyResources(this.ReverseSpeedMax_label, "ReverseSpeedMax_label");
			this.ReverseSpeedMax_label.AutoEllipsis = true;
			this.ReverseSpeedMax_label.Name = "ReverseSpeedMax_label";
			// 
			// ReverseSpeedMin_label
			// 
			resources.ApplyResources(this.ReverseSpeedMin_label, "ReverseSpeedMin_label");
			this.ReverseSpeedMin_label.AutoEllipsis = true;
			this.ReverseSpeedMin_label.Name = "ReverseSpeedMin_label";
			// 
			// StopReverseMode_Speed_button
			// 
			resources.ApplyResources(this.StopReverseMode_Speed_button, "StopReverseMode_Speed_button");
			this.StopReverseMode_Speed_button.Name = "StopReverseMode_Speed_button";
			this.StopReverseMode_Speed_button.UseVisualStyleBackColor = true;
			this.StopReverseMode_Speed_button.Click += new System.EventHandler(this.StopReverseMode_Speed_button_Click);
			// 
			// StartReverseMode_Speed_button
			// 
			resources.ApplyResources(this.StartReverseMode_Speed_button, "StartReverseMode_Speed_button");
			this.StartReverseMode_Speed_button.Name = "StartReverseMode_Speed_button";
			this.StartReverseMode_Speed_button.UseVisualStyleBackColor = true;
			this.StartReverseMode_Speed_button.Click += new System.EventHandler(this.StartReverseMode_Speed_button_Click);
			// 
			// subParaFullTextBox10
			// 
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "2269";
			this.subParaFullTextBox10.IdSubPara = "1";
			this.subParaFullTextBox10.IsAutoTestModeActive = false;
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = false;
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
			this.subParaFullTextBox10.Timer_ms = 800;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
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
			this.subParaComboBox5.ComboBox.SelectedIndexChanged += new System.EventHandler(this.subParaComboBox5_ComboBox_SelectedIndexChanged);
			this.subParaComboBox5.F1Enable = true;
			this.subParaComboBox5.IdPara = "2963";
			this.subParaComboBox5.IdSubPara = "0";
			this.subParaComboBox5.IsAutoTestModeActive = false;
			this.subParaComboBox5.Name = "subParaComboBox5";
			this.subParaComboBox5.ParameterChangesDetectionEnabled = false;
			this.subParaComboBox5.ToolTipEnable = true;
			this.subParaComboBox5.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox5_AfterSubParaValueChanged);
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// ReverseMode_PCON
			// 
			resources.ApplyResources(this.ReverseMode_PCON, "ReverseMode_PCON");
			this.ReverseMode_PCON.Controls.Add(this.MPCON301_0_panel);
			this.ReverseMode_PCON.Controls.Add(this.MPCON301_1_panel);
			this.ReverseMode_PCON.Controls.Add(this.StopReverseMode_PCON_button);
			this.ReverseMode_PCON.Controls.Add(this.StartReverseMode_PCON_button);
			this.ReverseMode_PCON.Controls.Add(this.subParaComboBox6);
			this.ReverseMode_PCON.Controls.Add(this.label33);
			this.ReverseMode_PCON.Name = "ReverseMode_PCON";
			this.ReverseMode_PCON.UseVisualStyleBackColor = true;
			// 
			// MPCON301_0_panel
			// 
			resources.ApplyResources(this.MPCON301_0_panel, "MPCON301_0_panel");
			this.MPCON301_0_panel.Controls.Add(this.panel5);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox26);
			this.MPCON301_0_panel.Controls.Add(this.label47);
			this.MPCON301_0_panel.Controls.Add(this.label37);
			this.MPCON301_0_panel.Controls.Add(this.label38);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox19);
			this.MPCON301_0_panel.Controls.Add(this.label39);
			this.MPCON301_0_panel.Controls.Add(this.label40);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox20);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox21);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox22);
			this.MPCON301_0_panel.Controls.Add(this.subParaFullTextBox23);
			this.MPCON301_0_panel.Controls.Add(this.label41);
			this.MPCON301_0_panel.Controls.Add(this.label42);
			this.MPCON301_0_panel.Name = "MPCON301_0_panel";
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Controls.Add(this.position1_radioButton);
			this.panel5.Controls.Add(this.position1_2_radioButton);
			this.panel5.Name = "panel5";
			// 
			// position1_radioButton
			// 
			resources.ApplyResources(this.position1_radioButton, "position1_radioButton");
			this.position1_radioButton.Name = "position1_radioButton";
			this.position1_radioButton.TabStop = true;
			this.position1_radioButton.UseVisualStyleBackColor = true;
			this.position1_radioButton.CheckedChanged += new System.EventHandler(this.position1_radioButton_CheckedChanged);
			// 
			// position1_2_radioButton
			// 
			resources.ApplyResources(this.position1_2_radioButton, "position1_2_radioButton");
			this.position1_2_radioButton.Name = "position1_2_radioButton";
			this.position1_2_radioButton.TabStop = true;
			this.position1_2_radioButton.UseVisualStyleBackColor = true;
			this.position1_2_radioButton.CheckedChanged += new System.EventHandler(this.position1_2_radioButton_CheckedChanged);
			// 
			// subParaFullTextBox26
			// 
			resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
			this.subParaFullTextBox26.AutoArrange = false;
			this.subParaFullTextBox26.F1Enable = true;
			this.subParaFullTextBox26.IdPara = "2269";
			this.subParaFullTextBox26.IdSubPara = "7";
			this.subParaFullTextBox26.IsAutoTestModeActive = false;
			this.subParaFullTextBox26.Name = "subParaFullTextBox26";
			this.subParaFullTextBox26.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox26.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox26.TextBox.AccessibleDescription");
			this.subParaFullTextBox26.TextBox.AccessibleName = resources.GetString("subParaFullTextBox26.TextBox.AccessibleName");
			this.subParaFullTextBox26.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox26.TextBox.Anchor")));
			this.subParaFullTextBox26.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox26.TextBox.BackgroundImage")));
			this.subParaFullTextBox26.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox26.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox26.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox26.TextBox.Dock")));
			this.subParaFullTextBox26.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox26.TextBox.Font")));
			this.subParaFullTextBox26.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox26.TextBox.ImeMode")));
			this.subParaFullTextBox26.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox26.TextBox.Location")));
			this.subParaFullTextBox26.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.MaximumSize")));
			this.subParaFullTextBox26.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.MaxLength")));
			this.subParaFullTextBox26.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox26.TextBox.Multiline")));
			this.subParaFullTextBox26.TextBox.Name = "textBox1";
			this.subParaFullTextBox26.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox26.TextBox.PasswordChar")));
			this.subParaFullTextBox26.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox26.TextBox.RightToLeft")));
			this.subParaFullTextBox26.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox26.TextBox.ScrollBars")));
			this.subParaFullTextBox26.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.Size")));
			this.subParaFullTextBox26.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.TabIndex")));
			this.subParaFullTextBox26.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox26.TextBox.TextAlign")));
			this.subParaFullTextBox26.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox26.TextBox.WordWrap")));
			this.subParaFullTextBox26.Timer_Enabled = false;
			this.subParaFullTextBox26.Timer_ms = 800;
			this.subParaFullTextBox26.ToolTipEnable = true;
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.AutoEllipsis = true;
			this.label47.Name = "label47";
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
			// subParaFullTextBox19
			// 
			resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
			this.subParaFullTextBox19.AutoArrange = false;
			this.subParaFullTextBox19.F1Enable = true;
			this.subParaFullTextBox19.IdPara = "2269";
			this.subParaFullTextBox19.IdSubPara = "2";
			this.subParaFullTextBox19.IsAutoTestModeActive = false;
			this.subParaFullTextBox19.Name = "subParaFullTextBox19";
			this.subParaFullTextBox19.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox19.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox19.TextBox.AccessibleDescription");
			this.subParaFullTextBox19.TextBox.AccessibleName = resources.GetString("subParaFullTextBox19.TextBox.AccessibleName");
			this.subParaFullTextBox19.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox19.TextBox.Anchor")));
			this.subParaFullTextBox19.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImage")));
			this.subParaFullTextBox19.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
			this.subParaFullTextBox19.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox19.TextBox.Font")));
			this.subParaFullTextBox19.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox19.TextBox.ImeMode")));
			this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
			this.subParaFullTextBox19.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.MaximumSize")));
			this.subParaFullTextBox19.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.MaxLength")));
			this.subParaFullTextBox19.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.Multiline")));
			this.subParaFullTextBox19.TextBox.Name = "textBox1";
			this.subParaFullTextBox19.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox19.TextBox.PasswordChar")));
			this.subParaFullTextBox19.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox19.TextBox.RightToLeft")));
			this.subParaFullTextBox19.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox19.TextBox.ScrollBars")));
			this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
			this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
			this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
			this.subParaFullTextBox19.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.WordWrap")));
			this.subParaFullTextBox19.Timer_Enabled = false;
			this.subParaFullTextBox19.Timer_ms = 800;
			this.subParaFullTextBox19.ToolTipEnable = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// subParaFullTextBox20
			// 
			resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
			this.subParaFullTextBox20.F1Enable = true;
			this.subParaFullTextBox20.IdPara = "2270";
			this.subParaFullTextBox20.IdSubPara = "2";
			this.subParaFullTextBox20.IsAutoTestModeActive = false;
			this.subParaFullTextBox20.Name = "subParaFullTextBox20";
			this.subParaFullTextBox20.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox20.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox20.TextBox.AccessibleDescription");
			this.subParaFullTextBox20.TextBox.AccessibleName = resources.GetString("subParaFullTextBox20.TextBox.AccessibleName");
			this.subParaFullTextBox20.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox20.TextBox.Anchor")));
			this.subParaFullTextBox20.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImage")));
			this.subParaFullTextBox20.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
			this.subParaFullTextBox20.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox20.TextBox.Font")));
			this.subParaFullTextBox20.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox20.TextBox.ImeMode")));
			this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
			this.subParaFullTextBox20.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.MaximumSize")));
			this.subParaFullTextBox20.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.MaxLength")));
			this.subParaFullTextBox20.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.Multiline")));
			this.subParaFullTextBox20.TextBox.Name = "textBox1";
			this.subParaFullTextBox20.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox20.TextBox.PasswordChar")));
			this.subParaFullTextBox20.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox20.TextBox.RightToLeft")));
			this.subParaFullTextBox20.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox20.TextBox.ScrollBars")));
			this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
			this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
			this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
			this.subParaFullTextBox20.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.WordWrap")));
			this.subParaFullTextBox20.Timer_Enabled = false;
			this.subParaFullTextBox20.ToolTipEnable = true;
			// 
			// subParaFullTextBox21
			// 
			resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
			this.subParaFullTextBox21.F1Enable = true;
			this.subParaFullTextBox21.IdPara = "2269";
			this.subParaFullTextBox21.IdSubPara = "4";
			this.subParaFullTextBox21.IsAutoTestModeActive = false;
			this.subParaFullTextBox21.Name = "subParaFullTextBox21";
			this.subParaFullTextBox21.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox21.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox21.TextBox.AccessibleDescription");
			this.subParaFullTextBox21.TextBox.AccessibleName = resources.GetString("subParaFullTextBox21.TextBox.AccessibleName");
			this.subParaFullTextBox21.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox21.TextBox.Anchor")));
			this.subParaFullTextBox21.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImage")));
			this.subParaFullTextBox21.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
			this.subParaFullTextBox21.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox21.TextBox.Font")));
			this.subParaFullTextBox21.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox21.TextBox.ImeMode")));
			this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
			this.subParaFullTextBox21.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.MaximumSize")));
			this.subParaFullTextBox21.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.MaxLength")));
			this.subParaFullTextBox21.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.Multiline")));
			this.subParaFullTextBox21.TextBox.Name = "textBox1";
			this.subParaFullTextBox21.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox21.TextBox.PasswordChar")));
			this.subParaFullTextBox21.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox21.TextBox.RightToLeft")));
			this.subParaFullTextBox21.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox21.TextBox.ScrollBars")));
			this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
			this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
			this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
			this.subParaFullTextBox21.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.WordWrap")));
			this.subParaFullTextBox21.Timer_Enabled = false;
			this.subParaFullTextBox21.ToolTipEnable = true;
			// 
			// subParaFullTextBox22
			// 
			resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
			this.subParaFullTextBox22.AutoArrange = false;
			this.subParaFullTextBox22.F1Enable = true;
			this.subParaFullTextBox22.IdPara = "2269";
			this.subParaFullTextBox22.IdSubPara = "3";
			this.subParaFullTextBox22.IsAutoTestModeActive = false;
			this.subParaFullTextBox22.Name = "subParaFullTextBox22";
			this.subParaFullTextBox22.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox22.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox22.TextBox.AccessibleDescription");
			this.subParaFullTextBox22.TextBox.AccessibleName = resources.GetString("subParaFullTextBox22.TextBox.AccessibleName");
			this.subParaFullTextBox22.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox22.TextBox.Anchor")));
			this.subParaFullTextBox22.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImage")));
			this.subParaFullTextBox22.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
			this.subParaFullTextBox22.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox22.TextBox.Font")));
			this.subParaFullTextBox22.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox22.TextBox.ImeMode")));
			this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
			this.subParaFullTextBox22.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.MaximumSize")));
			this.subParaFullTextBox22.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.MaxLength")));
			this.subParaFullTextBox22.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.Multiline")));
			this.subParaFullTextBox22.TextBox.Name = "textBox1";
			this.subParaFullTextBox22.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox22.TextBox.PasswordChar")));
			this.subParaFullTextBox22.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox22.TextBox.RightToLeft")));
			this.subParaFullTextBox22.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox22.TextBox.ScrollBars")));
			this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
			this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
			this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
			this.subParaFullTextBox22.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.WordWrap")));
			this.subParaFullTextBox22.Timer_Enabled = false;
			this.subParaFullTextBox22.ToolTipEnable = true;
			// 
			// subParaFullTextBox23
			// 
			resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
			this.subParaFullTextBox23.F1Enable = true;
			this.subParaFullTextBox23.IdPara = "2269";
			this.subParaFullTextBox23.IdSubPara = "1";
			this.subParaFullTextBox23.IsAutoTestModeActive = false;
			this.subParaFullTextBox23.Name = "subParaFullTextBox23";
			this.subParaFullTextBox23.ParameterChangesDetectionEnabled = false;
			this.subParaFullTextBox23.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox23.TextBox.AccessibleDescription");
			this.subParaFullTextBox23.TextBox.AccessibleName = resources.GetString("subParaFullTextBox23.TextBox.AccessibleName");
			this.subParaFullTextBox23.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox23.TextBox.Anchor")));
			this.subParaFullTextBox23.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImage")));
			this.subParaFullTextBox23.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
			this.subParaFullTextBox23.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox23.TextBox.Font")));
			this.subParaFullTextBox23.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox23.TextBox.ImeMode")));
			this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
			this.subParaFullTextBox23.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.MaximumSize")));
			this.subParaFullTextBox23.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.MaxLength")));
			this.subParaFullTextBox23.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.Multiline")));
			this.subParaFullTextBox23.TextBox.Name = "textBox1";
			this.subParaFullTextBox23.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox23.TextBox.PasswordChar")));
			this.subParaFullTextBox23.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox23.TextBox.RightToLeft")));
			this.subParaFullTextBox23.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox23.TextBox.ScrollBars")));
			this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
			this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
			this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
			this.subParaFullTextBox23.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.WordWrap")));
			this.subParaFullTextBox23.Timer_Enabled = false;
			this.subParaFullTextBox23.ToolTipEnable = true;
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "label41");
			this.label41.AutoEllipsis = true;
			this.label41.Name = "label41";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.AutoEllipsis = true;
			this.label42.Name = "label42";
			// 
			// MPCON301_1_panel
			// 
			resources.ApplyResources(this.MPCON301_1_panel, "MPCON301_1_panel");
			this.MPCON301_1_panel.Controls.Add(this.panel3);
			this.MPCON301_1_panel.Controls.Add(this.subParaComboBoxBitmap3);
			this.MPCON301_1_panel.Controls.Add(this.subParaFullTextBox17);
			this.MPCON301_1_panel.Controls.Add(this.label34);
			this.MPCON301_1_panel.Controls.Add(this.subParaFullTextBox18);
			this.MPCON301_1_panel.Controls.Add(this.label35);
			this.MPCON301_1_panel.Controls.Add(this.label36);
			this.MPCON301_1_panel.Name = "MPCON301_1_panel";
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// subParaComboBoxBitmap3
			// 
			resources.ApplyResources(this.subParaComboBoxBitmap3, "subParaComboBoxBitmap3");
			this.subParaComboBoxBitmap3.BitmapControlName = "panel3";
			this.subParaComboBoxBitmap3.BitmapList = this.imageList2;
			this.subParaComboBoxBitmap3.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.PrePostStringText;
			this.subParaComboBoxBitmap3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBoxBitmap3.ComboBox.AccessibleDescription");
			this.subParaComboBoxBitmap3.ComboBox.AccessibleName = resources.GetString("subParaComboBoxBitmap3.ComboBox.AccessibleName");
		}
	}
}
