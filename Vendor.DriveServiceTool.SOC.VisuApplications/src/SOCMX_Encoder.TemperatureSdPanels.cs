/*
 * Configures part of the form's designer-built layout: it sets properties on label, text box,
 * panel, radio button and button fields, binds each parameter control to a parameter/sub-parameter
 * id pair, and wires click handlers. It only assigns properties, so every field must already be
 * instantiated, or a NullReferenceException results.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DigitalDataAnalysis;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.GeneralResources.GeneralResourcesClass;
using Vendor.DriveServiceTool.SOCApplications.SOCAppliClass;
using Vendor.DriveServiceTool.SOC.VisuApplications.SOCMX_EncoderClass;
using Vendor.DriveServiceTool.InterfaceConfiguration.Equipments;
using Vendor.DriveServiceTool.KernelTools.Objects;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Interfaces.Frames;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Tools;
using AnalysisFunction;
using Vendor.DriveServiceTool.ParaBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class SOCMX_Encoder : SignedAppli
	{

#region SOC Designer generated code

		/// <summary>
		/// Each text box and its introduction label share one id pair; for example, box 54 and
		/// label 9 are both 804/16. Properties assigned after ApplyResources, such as Name and
		/// TextAlign, override the matching resource values.
		/// </summary>
		private void InitializeComponentPart3()
		{

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_Encoder));
			// 
			// subParaIntroductionLabel15
			// 
			this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
			this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel15.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel14
			// 
			this.subParaIntroductionLabel14.AutoEllipsis = true;
			this.subParaIntroductionLabel14.F1Enable = true;
			this.subParaIntroductionLabel14.IdPara = "2886";
			this.subParaIntroductionLabel14.IdSubPara = "3";
			// 
			// subParaIntroductionLabel14.Label
			// 
			this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel14.Label.Dock")));
			this.subParaIntroductionLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel14.Label.ImeMode")));
			this.subParaIntroductionLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel14.Label.Location")));
			this.subParaIntroductionLabel14.Label.Name = "label1";
			this.subParaIntroductionLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.Size")));
			this.subParaIntroductionLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.TabIndex")));
			this.subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel14, "subParaIntroductionLabel14");
			this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
			this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel14.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel13
			// 
			this.subParaIntroductionLabel13.AutoEllipsis = true;
			this.subParaIntroductionLabel13.F1Enable = true;
			this.subParaIntroductionLabel13.IdPara = "2886";
			this.subParaIntroductionLabel13.IdSubPara = "7";
			// 
			// subParaIntroductionLabel13.Label
			// 
			this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel13.Label.Dock")));
			this.subParaIntroductionLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel13.Label.ImeMode")));
			this.subParaIntroductionLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel13.Label.Location")));
			this.subParaIntroductionLabel13.Label.Name = "label1";
			this.subParaIntroductionLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.Size")));
			this.subParaIntroductionLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.TabIndex")));
			this.subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel13, "subParaIntroductionLabel13");
			this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
			this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel13.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel12
			// 
			this.subParaIntroductionLabel12.AutoEllipsis = true;
			this.subParaIntroductionLabel12.F1Enable = true;
			this.subParaIntroductionLabel12.IdPara = "2886";
			this.subParaIntroductionLabel12.IdSubPara = "2";
			// 
			// subParaIntroductionLabel12.Label
			// 
			this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel12.Label.Dock")));
			this.subParaIntroductionLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel12.Label.ImeMode")));
			this.subParaIntroductionLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel12.Label.Location")));
			this.subParaIntroductionLabel12.Label.Name = "label1";
			this.subParaIntroductionLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.Size")));
			this.subParaIntroductionLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.TabIndex")));
			this.subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
			this.subParaIntroductionLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel12.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel12, "subParaIntroductionLabel12");
			this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
			this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel12.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel11
			// 
			this.subParaIntroductionLabel11.AutoEllipsis = true;
			this.subParaIntroductionLabel11.F1Enable = true;
			this.subParaIntroductionLabel11.IdPara = "2886";
			this.subParaIntroductionLabel11.IdSubPara = "1";
			// 
			// subParaIntroductionLabel11.Label
			// 
			this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel11.Label.Dock")));
			this.subParaIntroductionLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel11.Label.ImeMode")));
			this.subParaIntroductionLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel11.Label.Location")));
			this.subParaIntroductionLabel11.Label.Name = "label1";
			this.subParaIntroductionLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.Size")));
			this.subParaIntroductionLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.TabIndex")));
			this.subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel11, "subParaIntroductionLabel11");
			this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
			this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel11.ToolTipEnable = true;
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.managed_radioButton);
			this.panel13.Controls.Add(this.controlled_radioButton);
			this.panel13.Controls.Add(this.off_radioButton);
			resources.ApplyResources(this.panel13, "panel13");
			this.panel13.Name = "panel13";
			// 
			// managed_radioButton
			// 
			resources.ApplyResources(this.managed_radioButton, "managed_radioButton");
			this.managed_radioButton.Name = "managed_radioButton";
			this.managed_radioButton.TabStop = true;
			this.managed_radioButton.UseVisualStyleBackColor = true;
			this.managed_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
			// 
			// controlled_radioButton
			// 
			resources.ApplyResources(this.controlled_radioButton, "controlled_radioButton");
			this.controlled_radioButton.Name = "controlled_radioButton";
			this.controlled_radioButton.TabStop = true;
			this.controlled_radioButton.UseVisualStyleBackColor = true;
			this.controlled_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
			// 
			// off_radioButton
			// 
			resources.ApplyResources(this.off_radioButton, "off_radioButton");
			this.off_radioButton.Name = "off_radioButton";
			this.off_radioButton.TabStop = true;
			this.off_radioButton.UseVisualStyleBackColor = true;
			this.off_radioButton.Click += new System.EventHandler(this.testSignalOff_Controlled_Managed_radioButton_Click);
			// 
			// label86
			// 
			resources.ApplyResources(this.label86, "label86");
			this.label86.Name = "label86";
			// 
			// managed_button
			// 
			this.managed_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.managed_button, "managed_button");
			this.managed_button.Name = "managed_button";
			this.managed_button.UseVisualStyleBackColor = false;
			this.managed_button.Click += new System.EventHandler(this.managed_button_Click);
			// 
			// controlled_button
			// 
			this.controlled_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.controlled_button, "controlled_button");
			this.controlled_button.Name = "controlled_button";
			this.controlled_button.UseVisualStyleBackColor = false;
			this.controlled_button.Click += new System.EventHandler(this.controlled_button_Click);
			// 
			// initializing_button
			// 
			this.initializing_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.initializing_button, "initializing_button");
			this.initializing_button.Name = "initializing_button";
			this.initializing_button.UseVisualStyleBackColor = false;
			this.initializing_button.Click += new System.EventHandler(this.initializing_button_Click);
			// 
			// noiseParameter_button
			// 
			this.noiseParameter_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.noiseParameter_button, "noiseParameter_button");
			this.noiseParameter_button.Name = "noiseParameter_button";
			this.noiseParameter_button.UseVisualStyleBackColor = false;
			this.noiseParameter_button.Click += new System.EventHandler(this.noiseParameter_button_Click);
			// 
			// label85
			// 
			resources.ApplyResources(this.label85, "label85");
			this.label85.Name = "label85";
			// 
			// label84
			// 
			resources.ApplyResources(this.label84, "label84");
			this.label84.Name = "label84";
			// 
			// label83
			// 
			resources.ApplyResources(this.label83, "label83");
			this.label83.Name = "label83";
			// 
			// label82
			// 
			resources.ApplyResources(this.label82, "label82");
			this.label82.Name = "label82";
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.kalmanLinear_radioButton);
			this.panel11.Controls.Add(this.kalmanRotative_radioButton);
			resources.ApplyResources(this.panel11, "panel11");
			this.panel11.Name = "panel11";
			// 
			// kalmanLinear_radioButton
			// 
			resources.ApplyResources(this.kalmanLinear_radioButton, "kalmanLinear_radioButton");
			this.kalmanLinear_radioButton.Name = "kalmanLinear_radioButton";
			this.kalmanLinear_radioButton.TabStop = true;
			this.kalmanLinear_radioButton.UseVisualStyleBackColor = true;
			this.kalmanLinear_radioButton.Click += new System.EventHandler(this.kalmanRotative_Linear_radioButton_Click);
			// 
			// kalmanRotative_radioButton
			// 
			resources.ApplyResources(this.kalmanRotative_radioButton, "kalmanRotative_radioButton");
			this.kalmanRotative_radioButton.Name = "kalmanRotative_radioButton";
			this.kalmanRotative_radioButton.TabStop = true;
			this.kalmanRotative_radioButton.UseVisualStyleBackColor = true;
			this.kalmanRotative_radioButton.Click += new System.EventHandler(this.kalmanRotative_Linear_radioButton_Click);
			// 
			// EC3Temperature_panel
			// 
			this.EC3Temperature_panel.Controls.Add(this.subParaFullTextBox54);
			this.EC3Temperature_panel.Controls.Add(this.subParaFullTextBox53);
			this.EC3Temperature_panel.Controls.Add(this.subParaIntroductionLabel9);
			this.EC3Temperature_panel.Controls.Add(this.subParaIntroductionLabel10);
			resources.ApplyResources(this.EC3Temperature_panel, "EC3Temperature_panel");
			this.EC3Temperature_panel.Name = "EC3Temperature_panel";
			// 
			// subParaFullTextBox54
			// 
			this.subParaFullTextBox54.F1Enable = true;
			this.subParaFullTextBox54.IdPara = "804";
			this.subParaFullTextBox54.IdSubPara = "16";
			this.subParaFullTextBox54.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox54, "subParaFullTextBox54");
			this.subParaFullTextBox54.Name = "subParaFullTextBox54";
			this.subParaFullTextBox54.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox54.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox54.TextBox.Dock")));
			this.subParaFullTextBox54.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox54.TextBox.Location")));
			this.subParaFullTextBox54.TextBox.Name = "textBox1";
			this.subParaFullTextBox54.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox54.TextBox.Size")));
			this.subParaFullTextBox54.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox54.TextBox.TabIndex")));
			this.subParaFullTextBox54.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox54.TextBox.TextAlign")));
			this.subParaFullTextBox54.Timer_Enabled = false;
			this.subParaFullTextBox54.ToolTipEnable = true;
			// 
			// subParaFullTextBox53
			// 
			this.subParaFullTextBox53.F1Enable = true;
			this.subParaFullTextBox53.IdPara = "804";
			this.subParaFullTextBox53.IdSubPara = "15";
			this.subParaFullTextBox53.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox53, "subParaFullTextBox53");
			this.subParaFullTextBox53.Name = "subParaFullTextBox53";
			this.subParaFullTextBox53.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox53.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox53.TextBox.Dock")));
			this.subParaFullTextBox53.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox53.TextBox.Location")));
			this.subParaFullTextBox53.TextBox.Name = "textBox1";
			this.subParaFullTextBox53.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox53.TextBox.Size")));
			this.subParaFullTextBox53.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox53.TextBox.TabIndex")));
			this.subParaFullTextBox53.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox53.TextBox.TextAlign")));
			this.subParaFullTextBox53.Timer_Enabled = false;
			this.subParaFullTextBox53.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel9
			// 
			this.subParaIntroductionLabel9.AutoEllipsis = true;
			this.subParaIntroductionLabel9.F1Enable = true;
			this.subParaIntroductionLabel9.IdPara = "804";
			this.subParaIntroductionLabel9.IdSubPara = "16";
			// 
			// subParaIntroductionLabel9.Label
			// 
			this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel9.Label.Dock")));
			this.subParaIntroductionLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel9.Label.ImeMode")));
			this.subParaIntroductionLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel9.Label.Location")));
			this.subParaIntroductionLabel9.Label.Name = "label1";
			this.subParaIntroductionLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.Size")));
			this.subParaIntroductionLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.TabIndex")));
			this.subParaIntroductionLabel9.Label.Text = resources.GetString("subParaIntroductionLabel9.Label.Text");
			this.subParaIntroductionLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel9.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel9, "subParaIntroductionLabel9");
			this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
			this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel9.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel10
			// 
			this.subParaIntroductionLabel10.AutoEllipsis = true;
			this.subParaIntroductionLabel10.F1Enable = true;
			this.subParaIntroductionLabel10.IdPara = "804";
			this.subParaIntroductionLabel10.IdSubPara = "15";
			// 
			// subParaIntroductionLabel10.Label
			// 
			this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel10.Label.Dock")));
			this.subParaIntroductionLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel10.Label.ImeMode")));
			this.subParaIntroductionLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel10.Label.Location")));
			this.subParaIntroductionLabel10.Label.Name = "label1";
			this.subParaIntroductionLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.Size")));
			this.subParaIntroductionLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.TabIndex")));
			this.subParaIntroductionLabel10.Label.Text = resources.GetString("subParaIntroductionLabel10.Label.Text");
			this.subParaIntroductionLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel10.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel10, "subParaIntroductionLabel10");
			this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
			this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel10.ToolTipEnable = true;
			// 
			// EC2Temperature_panel
			// 
			this.EC2Temperature_panel.Controls.Add(this.subParaFullTextBox52);
			this.EC2Temperature_panel.Controls.Add(this.subParaFullTextBox51);
			this.EC2Temperature_panel.Controls.Add(this.subParaIntroductionLabel7);
			this.EC2Temperature_panel.Controls.Add(this.subParaIntroductionLabel8);
			resources.ApplyResources(this.EC2Temperature_panel, "EC2Temperature_panel");
			this.EC2Temperature_panel.Name = "EC2Temperature_panel";
			// 
			// subParaFullTextBox52
			// 
			this.subParaFullTextBox52.F1Enable = true;
			this.subParaFullTextBox52.IdPara = "802";
			this.subParaFullTextBox52.IdSubPara = "16";
			this.subParaFullTextBox52.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox52, "subParaFullTextBox52");
			this.subParaFullTextBox52.Name = "subParaFullTextBox52";
			this.subParaFullTextBox52.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox52.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox52.TextBox.Dock")));
			this.subParaFullTextBox52.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox52.TextBox.Location")));
			this.subParaFullTextBox52.TextBox.Name = "textBox1";
			this.subParaFullTextBox52.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox52.TextBox.Size")));
			this.subParaFullTextBox52.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox52.TextBox.TabIndex")));
			this.subParaFullTextBox52.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox52.TextBox.TextAlign")));
			this.subParaFullTextBox52.Timer_Enabled = false;
			this.subParaFullTextBox52.ToolTipEnable = true;
			// 
			// subParaFullTextBox51
			// 
			this.subParaFullTextBox51.F1Enable = true;
			this.subParaFullTextBox51.IdPara = "802";
			this.subParaFullTextBox51.IdSubPara = "15";
			this.subParaFullTextBox51.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox51, "subParaFullTextBox51");
			this.subParaFullTextBox51.Name = "subParaFullTextBox51";
			this.subParaFullTextBox51.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox51.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox51.TextBox.Dock")));
			this.subParaFullTextBox51.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox51.TextBox.Location")));
			this.subParaFullTextBox51.TextBox.Name = "textBox1";
			this.subParaFullTextBox51.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox51.TextBox.Size")));
			this.subParaFullTextBox51.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox51.TextBox.TabIndex")));
			this.subParaFullTextBox51.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox51.TextBox.TextAlign")));
			this.subParaFullTextBox51.Timer_Enabled = false;
			this.subParaFullTextBox51.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel7
			// 
			this.subParaIntroductionLabel7.AutoEllipsis = true;
			this.subParaIntroductionLabel7.F1Enable = true;
			this.subParaIntroductionLabel7.IdPara = "802";
			this.subParaIntroductionLabel7.IdSubPara = "16";
			// 
			// subParaIntroductionLabel7.Label
			// 
			this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel7.Label.Dock")));
			this.subParaIntroductionLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel7.Label.ImeMode")));
			this.subParaIntroductionLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel7.Label.Location")));
			this.subParaIntroductionLabel7.Label.Name = "label1";
			this.subParaIntroductionLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.Size")));
			this.subParaIntroductionLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.TabIndex")));
			this.subParaIntroductionLabel7.Label.Text = resources.GetString("subParaIntroductionLabel7.Label.Text");
			this.subParaIntroductionLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel7.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel7, "subParaIntroductionLabel7");
			this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
			this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel7.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel8
			// 
			this.subParaIntroductionLabel8.AutoEllipsis = true;
			this.subParaIntroductionLabel8.F1Enable = true;
			this.subParaIntroductionLabel8.IdPara = "802";
			this.subParaIntroductionLabel8.IdSubPara = "15";
			// 
			// subParaIntroductionLabel8.Label
			// 
			this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel8.Label.Dock")));
			this.subParaIntroductionLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel8.Label.ImeMode")));
			this.subParaIntroductionLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel8.Label.Location")));
			this.subParaIntroductionLabel8.Label.Name = "label1";
			this.subParaIntroductionLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.Size")));
			this.subParaIntroductionLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.TabIndex")));
			this.subParaIntroductionLabel8.Label.Text = resources.GetString("subParaIntroductionLabel8.Label.Text");
			this.subParaIntroductionLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel8.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel8, "subParaIntroductionLabel8");
			this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
			this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel8.ToolTipEnable = true;
			// 
			// EC1Temperature_panel
			// 
			this.EC1Temperature_panel.Controls.Add(this.subParaFullTextBox50);
			this.EC1Temperature_panel.Controls.Add(this.subParaFullTextBox49);
			this.EC1Temperature_panel.Controls.Add(this.subParaIntroductionLabel5);
			this.EC1Temperature_panel.Controls.Add(this.subParaIntroductionLabel6);
			resources.ApplyResources(this.EC1Temperature_panel, "EC1Temperature_panel");
			this.EC1Temperature_panel.Name = "EC1Temperature_panel";
			// 
			// subParaFullTextBox50
			// 
			this.subParaFullTextBox50.F1Enable = true;
			this.subParaFullTextBox50.IdPara = "800";
			this.subParaFullTextBox50.IdSubPara = "16";
			this.subParaFullTextBox50.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox50, "subParaFullTextBox50");
			this.subParaFullTextBox50.Name = "subParaFullTextBox50";
			this.subParaFullTextBox50.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox50.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox50.TextBox.Dock")));
			this.subParaFullTextBox50.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox50.TextBox.Location")));
			this.subParaFullTextBox50.TextBox.Name = "textBox1";
			this.subParaFullTextBox50.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox50.TextBox.Size")));
			this.subParaFullTextBox50.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox50.TextBox.TabIndex")));
			this.subParaFullTextBox50.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox50.TextBox.TextAlign")));
			this.subParaFullTextBox50.Timer_Enabled = false;
			this.subParaFullTextBox50.ToolTipEnable = true;
			// 
			// subParaFullTextBox49
			// 
			this.subParaFullTextBox49.F1Enable = true;
			this.subParaFullTextBox49.IdPara = "800";
			this.subParaFullTextBox49.IdSubPara = "15";
			this.subParaFullTextBox49.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox49, "subParaFullTextBox49");
			this.subParaFullTextBox49.Name = "subParaFullTextBox49";
			this.subParaFullTextBox49.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox49.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox49.TextBox.Dock")));
			this.subParaFullTextBox49.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox49.TextBox.Location")));
			this.subParaFullTextBox49.TextBox.Name = "textBox1";
			this.subParaFullTextBox49.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox49.TextBox.Size")));
			this.subParaFullTextBox49.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox49.TextBox.TabIndex")));
			this.subParaFullTextBox49.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox49.TextBox.TextAlign")));
			this.subParaFullTextBox49.Timer_Enabled = false;
			this.subParaFullTextBox49.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel5
			// 
			this.subParaIntroductionLabel5.AutoEllipsis = true;
			this.subParaIntroductionLabel5.F1Enable = true;
			this.subParaIntroductionLabel5.IdPara = "800";
			this.subParaIntroductionLabel5.IdSubPara = "16";
			// 
			// subParaIntroductionLabel5.Label
			// 
			this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
			this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
			this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
			this.subParaIntroductionLabel5.Label.Name = "label1";
			this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
			this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
			this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
			this.subParaIntroductionLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel5.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
			this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
			this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel5.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel6
			// 
			this.subParaIntroductionLabel6.AutoEllipsis = true;
			this.subParaIntroductionLabel6.F1Enable = true;
			this.subParaIntroductionLabel6.IdPara = "800";
			this.subParaIntroductionLabel6.IdSubPara = "15";
			// 
			// subParaIntroductionLabel6.Label
			// 
			this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel6.Label.Dock")));
			this.subParaIntroductionLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel6.Label.ImeMode")));
			this.subParaIntroductionLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel6.Label.Location")));
			this.subParaIntroductionLabel6.Label.Name = "label1";
			this.subParaIntroductionLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.Size")));
			this.subParaIntroductionLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.TabIndex")));
			this.subParaIntroductionLabel6.Label.Text = resources.GetString("subParaIntroductionLabel6.Label.Text");
			this.subParaIntroductionLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel6.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel6, "subParaIntroductionLabel6");
			this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
			this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel6.ToolTipEnable = true;
			// 
			// channel3Temperature_panel
			// 
			this.channel3Temperature_panel.Controls.Add(this.subParaFullTextBox48);
			this.channel3Temperature_panel.Controls.Add(this.subParaFullTextBox47);
			this.channel3Temperature_panel.Controls.Add(this.subParaIntroductionLabel3);
			this.channel3Temperature_panel.Controls.Add(this.subParaIntroductionLabel4);
			resources.ApplyResources(this.channel3Temperature_panel, "channel3Temperature_panel");
			this.channel3Temperature_panel.Name = "channel3Temperature_panel";
			// 
			// subParaFullTextBox48
			// 
			this.subParaFullTextBox48.F1Enable = true;
			this.subParaFullTextBox48.IdPara = "2874";
			this.subParaFullTextBox48.IdSubPara = "31";
			this.subParaFullTextBox48.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox48, "subParaFullTextBox48");
			this.subParaFullTextBox48.Name = "subParaFullTextBox48";
			this.subParaFullTextBox48.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox48.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox48.TextBox.Dock")));
			this.subParaFullTextBox48.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox48.TextBox.Location")));
			this.subParaFullTextBox48.TextBox.Name = "textBox1";
			this.subParaFullTextBox48.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox48.TextBox.Size")));
			this.subParaFullTextBox48.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox48.TextBox.TabIndex")));
			this.subParaFullTextBox48.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox48.TextBox.TextAlign")));
			this.subParaFullTextBox48.Timer_Enabled = false;
			this.subParaFullTextBox48.ToolTipEnable = true;
			// 
			// subParaFullTextBox47
			// 
			this.subParaFullTextBox47.F1Enable = true;
			this.subParaFullTextBox47.IdPara = "2874";
			this.subParaFullTextBox47.IdSubPara = "30";
			this.subParaFullTextBox47.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox47, "subParaFullTextBox47");
			this.subParaFullTextBox47.Name = "subParaFullTextBox47";
			this.subParaFullTextBox47.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox47.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox47.TextBox.Dock")));
			this.subParaFullTextBox47.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox47.TextBox.Location")));
			this.subParaFullTextBox47.TextBox.Name = "textBox1";
			this.subParaFullTextBox47.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox47.TextBox.Size")));
			this.subParaFullTextBox47.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox47.TextBox.TabIndex")));
			this.subParaFullTextBox47.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox47.TextBox.TextAlign")));
			this.subParaFullTextBox47.Timer_Enabled = false;
			this.subParaFullTextBox47.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel3
			// 
			this.subParaIntroductionLabel3.AutoEllipsis = true;
			this.subParaIntroductionLabel3.F1Enable = true;
			this.subParaIntroductionLabel3.IdPara = "2874";
			this.subParaIntroductionLabel3.IdSubPara = "31";
			// 
			// subParaIntroductionLabel3.Label
			// 
			this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
			this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
			this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
			this.subParaIntroductionLabel3.Label.Name = "label1";
			this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
			this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
			this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
			this.subParaIntroductionLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel3.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
			this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
			this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel3.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel4
			// 
			this.subParaIntroductionLabel4.AutoEllipsis = true;
			this.subParaIntroductionLabel4.F1Enable = true;
			this.subParaIntroductionLabel4.IdPara = "2874";
			this.subParaIntroductionLabel4.IdSubPara = "30";
			// 
			// subParaIntroductionLabel4.Label
			// 
			this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
			this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
			this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
			this.subParaIntroductionLabel4.Label.Name = "label1";
			this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
			this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
			this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
			this.subParaIntroductionLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel4.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
			this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
			this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaIntroductionLabel4.ToolTipEnable = true;
			// 
			// channel1Temperature_panel
			// 
			this.channel1Temperature_panel.Controls.Add(this.subParaIntroductionLabel2);
			this.channel1Temperature_panel.Controls.Add(this.subParaIntroductionLabel1);
			this.channel1Temperature_panel.Controls.Add(this.subParaFullTextBox46);
			this.channel1Temperature_panel.Controls.Add(this.subParaFullTextBox45);
			resources.ApplyResources(this.channel1Temperature_panel, "channel1Temperature_panel");
			this.channel1Temperature_panel.Name = "channel1Temperature_panel";
			// 
			// subParaIntroductionLabel2
			// 
			this.subParaIntroductionLabel2.AutoEllipsis = true;
			this.subParaIntroductionLabel2.F1Enable = true;
			this.subParaIntroductionLabel2.IdPara = "2848";
			this.subParaIntroductionLabel2.IdSubPara = "37";
			// 
			// subParaIntroductionLabel2.Label
			// 
			this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
			this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
			this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
			this.subParaIntroductionLabel2.Label.Name = "label1";
			this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
			this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
			this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
			this.subParaIntroductionLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.TextAlign")));
			resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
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
			// 
			// subParaIntroductionLabel1.Label
			// 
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

		}

#endregion

	}
}
