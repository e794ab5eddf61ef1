/*
 * Finishes designer-style setup of the encoder form: it builds nested panels, loads each control's
 * layout from the form's resources, binds parameter text boxes and labels to parameter and
 * sub-parameter ids, and wires button clicks to handlers in the rest of the class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Vendor.DriveServiceTool.DriveInterfaces.DriveTypes;
using Vendor.DriveServiceTool.DriveInterfaces.Parameters;
using Vendor.DriveServiceTool.DriveInterfaces.SubParas;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources.Strings;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.GeneralRessources.ToolKit;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Drive.DefinitionsFiles;
using Vendor.DriveServiceTool.CommunicationTelegrams;
using System.Runtime.InteropServices;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class SOCMX_Encoder : SignedAppli
    {

        /// <summary>
        /// This part picks up subParaFullTextBox99 partway through its setup, so it must run after
        /// the code that creates these controls. Several boxes on different panels share the same
        /// ids, and some buttons share one click handler.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_Encoder));
            subParaFullTextBox99.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox99.TextBox.Size")));
            subParaFullTextBox99.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox99.TextBox.TabIndex")));
            subParaFullTextBox99.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox99.TextBox.TextAlign")));
            subParaFullTextBox99.Timer_Enabled = false;
            subParaFullTextBox99.ToolTipEnable = true;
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
        // panasonic_panel
        // 
        this.panasonic_panel.Controls.Add(this.panel22);
        this.panasonic_panel.Controls.Add(this.panasonicGear_panel);
        this.panasonic_panel.Controls.Add(this.encoderOffsetDetection_panasonic_button);
        this.panasonic_panel.Controls.Add(this.subParaFullTextBox81);
        this.panasonic_panel.Controls.Add(this.label118);
        resources.ApplyResources(this.panasonic_panel, "panasonic_panel");
        this.panasonic_panel.Name = "panasonic_panel";
        // 
        // panel22
        // 
        this.panel22.Controls.Add(this.subParaFullTextBox86);
        this.panel22.Controls.Add(this.label124);
        this.panel22.Controls.Add(this.label125);
        this.panel22.Controls.Add(this.subParaFullTextBox87);
        this.panel22.Controls.Add(this.subParaFullTextBox88);
        this.panel22.Controls.Add(this.label126);
        this.panel22.Controls.Add(this.label127);
        resources.ApplyResources(this.panel22, "panel22");
        this.panel22.Name = "panel22";
        // 
        // subParaFullTextBox86
        // 
        this.subParaFullTextBox86.AutoArrange = false;
        this.subParaFullTextBox86.F1Enable = true;
        this.subParaFullTextBox86.IdPara = "2848";
        this.subParaFullTextBox86.IdSubPara = "11";
        this.subParaFullTextBox86.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox86, "subParaFullTextBox86");
        this.subParaFullTextBox86.Name = "subParaFullTextBox86";
        this.subParaFullTextBox86.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox86.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox86.TextBox.Dock")));
        this.subParaFullTextBox86.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox86.TextBox.Location")));
        this.subParaFullTextBox86.TextBox.Name = "textBox1";
        this.subParaFullTextBox86.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox86.TextBox.Size")));
        this.subParaFullTextBox86.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox86.TextBox.TabIndex")));
        this.subParaFullTextBox86.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox86.TextBox.TextAlign")));
        this.subParaFullTextBox86.Timer_Enabled = false;
        this.subParaFullTextBox86.ToolTipEnable = true;
        // 
        // label124
        // 
        resources.ApplyResources(this.label124, "label124");
        this.label124.Name = "label124";
        // 
        // label125
        // 
        resources.ApplyResources(this.label125, "label125");
        this.label125.Name = "label125";
        // 
        // subParaFullTextBox87
        // 
        this.subParaFullTextBox87.AutoArrange = false;
        this.subParaFullTextBox87.F1Enable = true;
        this.subParaFullTextBox87.IdPara = "2848";
        this.subParaFullTextBox87.IdSubPara = "14";
        this.subParaFullTextBox87.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox87, "subParaFullTextBox87");
        this.subParaFullTextBox87.Name = "subParaFullTextBox87";
        this.subParaFullTextBox87.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox87.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox87.TextBox.Dock")));
        this.subParaFullTextBox87.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox87.TextBox.Location")));
        this.subParaFullTextBox87.TextBox.Name = "textBox1";
        this.subParaFullTextBox87.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox87.TextBox.Size")));
        this.subParaFullTextBox87.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox87.TextBox.TabIndex")));
        this.subParaFullTextBox87.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox87.TextBox.TextAlign")));
        this.subParaFullTextBox87.Timer_Enabled = false;
        this.subParaFullTextBox87.ToolTipEnable = true;
        // 
        // subParaFullTextBox88
        // 
        this.subParaFullTextBox88.AutoArrange = false;
        this.subParaFullTextBox88.F1Enable = true;
        this.subParaFullTextBox88.IdPara = "2848";
        this.subParaFullTextBox88.IdSubPara = "15";
        this.subParaFullTextBox88.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox88, "subParaFullTextBox88");
        this.subParaFullTextBox88.Name = "subParaFullTextBox88";
        this.subParaFullTextBox88.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox88.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox88.TextBox.Dock")));
        this.subParaFullTextBox88.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox88.TextBox.Location")));
        this.subParaFullTextBox88.TextBox.Name = "textBox1";
        this.subParaFullTextBox88.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox88.TextBox.Size")));
        this.subParaFullTextBox88.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox88.TextBox.TabIndex")));
        this.subParaFullTextBox88.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox88.TextBox.TextAlign")));
        this.subParaFullTextBox88.Timer_Enabled = false;
        this.subParaFullTextBox88.ToolTipEnable = true;
        // 
        // label126
        // 
        resources.ApplyResources(this.label126, "label126");
        this.label126.Name = "label126";
        // 
        // label127
        // 
        resources.ApplyResources(this.label127, "label127");
        this.label127.Name = "label127";
        // 
        // panasonicGear_panel
        // 
        this.panasonicGear_panel.Controls.Add(this.batteryAlarm_panasonic_button);
        this.panasonicGear_panel.Controls.Add(this.resetMultiTurn_panasonic_button);
        this.panasonicGear_panel.Controls.Add(this.resetSingleTurn_panasonic_button);
        this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox82);
        this.panasonicGear_panel.Controls.Add(this.label119);
        this.panasonicGear_panel.Controls.Add(this.label120);
        this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox83);
        this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox84);
        this.panasonicGear_panel.Controls.Add(this.panel24);
        this.panasonicGear_panel.Controls.Add(this.label121);
        this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox85);
        this.panasonicGear_panel.Controls.Add(this.label122);
        this.panasonicGear_panel.Controls.Add(this.label123);
        resources.ApplyResources(this.panasonicGear_panel, "panasonicGear_panel");
        this.panasonicGear_panel.Name = "panasonicGear_panel";
        // 
        // batteryAlarm_panasonic_button
        // 
        this.batteryAlarm_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.batteryAlarm_panasonic_button, "batteryAlarm_panasonic_button");
        this.batteryAlarm_panasonic_button.Name = "batteryAlarm_panasonic_button";
        this.batteryAlarm_panasonic_button.UseVisualStyleBackColor = false;
        this.batteryAlarm_panasonic_button.Click += new System.EventHandler(this.batteryAlarm_panasonic_button_Click);
        // 
        // resetMultiTurn_panasonic_button
        // 
        this.resetMultiTurn_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.resetMultiTurn_panasonic_button, "resetMultiTurn_panasonic_button");
        this.resetMultiTurn_panasonic_button.Name = "resetMultiTurn_panasonic_button";
        this.resetMultiTurn_panasonic_button.UseVisualStyleBackColor = false;
        this.resetMultiTurn_panasonic_button.Click += new System.EventHandler(this.panasonicResetMultiTurn_button_Click);
        // 
        // resetSingleTurn_panasonic_button
        // 
        this.resetSingleTurn_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.resetSingleTurn_panasonic_button, "resetSingleTurn_panasonic_button");
        this.resetSingleTurn_panasonic_button.Name = "resetSingleTurn_panasonic_button";
        this.resetSingleTurn_panasonic_button.UseVisualStyleBackColor = false;
        this.resetSingleTurn_panasonic_button.Click += new System.EventHandler(this.panasonicResetSingleTurn_button_Click);
        // 
        // subParaFullTextBox82
        // 
        this.subParaFullTextBox82.AutoArrange = false;
        this.subParaFullTextBox82.F1Enable = true;
        this.subParaFullTextBox82.IdPara = "2848";
        this.subParaFullTextBox82.IdSubPara = "4";
        this.subParaFullTextBox82.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox82, "subParaFullTextBox82");
        this.subParaFullTextBox82.Name = "subParaFullTextBox82";
        this.subParaFullTextBox82.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox82.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox82.TextBox.Dock")));
        this.subParaFullTextBox82.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox82.TextBox.Location")));
        this.subParaFullTextBox82.TextBox.Name = "textBox1";
        this.subParaFullTextBox82.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox82.TextBox.Size")));
        this.subParaFullTextBox82.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox82.TextBox.TabIndex")));
        this.subParaFullTextBox82.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox82.TextBox.TextAlign")));
        this.subParaFullTextBox82.Timer_Enabled = false;
        this.subParaFullTextBox82.ToolTipEnable = true;
        // 
        // label119
        // 
        resources.ApplyResources(this.label119, "label119");
        this.label119.Name = "label119";
        // 
        // label120
        // 
        resources.ApplyResources(this.label120, "label120");
        this.label120.Name = "label120";
        // 
        // subParaFullTextBox83
        // 
        this.subParaFullTextBox83.AutoArrange = false;
        this.subParaFullTextBox83.F1Enable = true;
        this.subParaFullTextBox83.IdPara = "2848";
        this.subParaFullTextBox83.IdSubPara = "11";
        this.subParaFullTextBox83.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox83, "subParaFullTextBox83");
        this.subParaFullTextBox83.Name = "subParaFullTextBox83";
        this.subParaFullTextBox83.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox83.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox83.TextBox.Dock")));
        this.subParaFullTextBox83.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox83.TextBox.Location")));
        this.subParaFullTextBox83.TextBox.Name = "textBox1";
        this.subParaFullTextBox83.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox83.TextBox.Size")));
        this.subParaFullTextBox83.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox83.TextBox.TabIndex")));
        this.subParaFullTextBox83.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox83.TextBox.TextAlign")));
        this.subParaFullTextBox83.Timer_Enabled = false;
        this.subParaFullTextBox83.ToolTipEnable = true;
        // 
        // subParaFullTextBox84
        // 
        this.subParaFullTextBox84.AutoArrange = false;
        this.subParaFullTextBox84.F1Enable = true;
        this.subParaFullTextBox84.IdPara = "2848";
        this.subParaFullTextBox84.IdSubPara = "5";
        this.subParaFullTextBox84.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox84, "subParaFullTextBox84");
        this.subParaFullTextBox84.Name = "subParaFullTextBox84";
        this.subParaFullTextBox84.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox84.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox84.TextBox.Dock")));
        this.subParaFullTextBox84.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox84.TextBox.Location")));
        this.subParaFullTextBox84.TextBox.Name = "textBox1";
        this.subParaFullTextBox84.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox84.TextBox.Size")));
        this.subParaFullTextBox84.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox84.TextBox.TabIndex")));
        this.subParaFullTextBox84.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox84.TextBox.TextAlign")));
        this.subParaFullTextBox84.Timer_Enabled = false;
        this.subParaFullTextBox84.ToolTipEnable = true;
        // 
        // panel24
        // 
        this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.panel24, "panel24");
        this.panel24.Name = "panel24";
        // 
        // label121
        // 
        resources.ApplyResources(this.label121, "label121");
        this.label121.Name = "label121";
        // 
        // subParaFullTextBox85
        // 
        this.subParaFullTextBox85.AutoArrange = false;
        this.subParaFullTextBox85.F1Enable = true;
        this.subParaFullTextBox85.IdPara = "2848";
        this.subParaFullTextBox85.IdSubPara = "12";
        this.subParaFullTextBox85.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox85, "subParaFullTextBox85");
        this.subParaFullTextBox85.Name = "subParaFullTextBox85";
        this.subParaFullTextBox85.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox85.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox85.TextBox.Dock")));
        this.subParaFullTextBox85.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox85.TextBox.Location")));
        this.subParaFullTextBox85.TextBox.Name = "textBox1";
        this.subParaFullTextBox85.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox85.TextBox.Size")));
        this.subParaFullTextBox85.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox85.TextBox.TabIndex")));
        this.subParaFullTextBox85.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox85.TextBox.TextAlign")));
        this.subParaFullTextBox85.Timer_Enabled = false;
        this.subParaFullTextBox85.ToolTipEnable = true;
        // 
        // label122
        // 
        resources.ApplyResources(this.label122, "label122");
        this.label122.Name = "label122";
        // 
        // label123
        // 
        resources.ApplyResources(this.label123, "label123");
        this.label123.Name = "label123";
        // 
        // encoderOffsetDetection_panasonic_button
        // 
        this.encoderOffsetDetection_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.encoderOffsetDetection_panasonic_button, "encoderOffsetDetection_panasonic_button");
        this.encoderOffsetDetection_panasonic_button.Name = "encoderOffsetDetection_panasonic_button";
        this.encoderOffsetDetection_panasonic_button.UseVisualStyleBackColor = false;
        this.encoderOffsetDetection_panasonic_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
        // 
        // subParaFullTextBox81
        // 
        this.subParaFullTextBox81.F1Enable = true;
        this.subParaFullTextBox81.IdPara = "2966";
        this.subParaFullTextBox81.IdSubPara = "0";
        this.subParaFullTextBox81.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox81, "subParaFullTextBox81");
        this.subParaFullTextBox81.Name = "subParaFullTextBox81";
        this.subParaFullTextBox81.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox81.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox81.TextBox.Dock")));
        this.subParaFullTextBox81.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox81.TextBox.Location")));
        this.subParaFullTextBox81.TextBox.Name = "textBox1";
        this.subParaFullTextBox81.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox81.TextBox.Size")));
        this.subParaFullTextBox81.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox81.TextBox.TabIndex")));
        this.subParaFullTextBox81.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox81.TextBox.TextAlign")));
        this.subParaFullTextBox81.Timer_Enabled = false;
        this.subParaFullTextBox81.ToolTipEnable = true;
        // 
        // label118
        // 
        this.label118.AutoEllipsis = true;
        resources.ApplyResources(this.label118, "label118");
        this.label118.Name = "label118";
        // 
        // tmgw_panel
        // 
        this.tmgw_panel.Controls.Add(this.encoderOffsetDetection_tmgw_button);
        this.tmgw_panel.Controls.Add(this.tmgwLinear_panel);
        this.tmgw_panel.Controls.Add(this.tmgwGear_panel);
        this.tmgw_panel.Controls.Add(this.subParaFullTextBox76);
        this.tmgw_panel.Controls.Add(this.label113);
        resources.ApplyResources(this.tmgw_panel, "tmgw_panel");
        this.tmgw_panel.Name = "tmgw_panel";
        // 
        // encoderOffsetDetection_tmgw_button
        // 
        this.encoderOffsetDetection_tmgw_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.encoderOffsetDetection_tmgw_button, "encoderOffsetDetection_tmgw_button");
        this.encoderOffsetDetection_tmgw_button.Name = "encoderOffsetDetection_tmgw_button";
        this.encoderOffsetDetection_tmgw_button.UseVisualStyleBackColor = false;
        this.encoderOffsetDetection_tmgw_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
        // 
        // tmgwLinear_panel
        // 
        this.tmgwLinear_panel.Controls.Add(this.subParaFullTextBox71);
        this.tmgwLinear_panel.Controls.Add(this.label106);
        this.tmgwLinear_panel.Controls.Add(this.label107);
        this.tmgwLinear_panel.Controls.Add(this.subParaFullTextBox72);
        this.tmgwLinear_panel.Controls.Add(this.subParaFullTextBox73);
        this.tmgwLinear_panel.Controls.Add(this.label108);
        this.tmgwLinear_panel.Controls.Add(this.label109);
        resources.ApplyResources(this.tmgwLinear_panel, "tmgwLinear_panel");
        this.tmgwLinear_panel.Name = "tmgwLinear_panel";
        // 
        // subParaFullTextBox71
        // 
        this.subParaFullTextBox71.AutoArrange = false;
        this.subParaFullTextBox71.F1Enable = true;
        this.subParaFullTextBox71.IdPara = "2848";
        this.subParaFullTextBox71.IdSubPara = "11";
        this.subParaFullTextBox71.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox71, "subParaFullTextBox71");
        this.subParaFullTextBox71.Name = "subParaFullTextBox71";
        this.subParaFullTextBox71.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox71.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox71.TextBox.Dock")));
        this.subParaFullTextBox71.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox71.TextBox.Location")));
        this.subParaFullTextBox71.TextBox.Name = "textBox1";
        this.subParaFullTextBox71.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox71.TextBox.Size")));
        this.subParaFullTextBox71.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox71.TextBox.TabIndex")));
        this.subParaFullTextBox71.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox71.TextBox.TextAlign")));
        this.subParaFullTextBox71.Timer_Enabled = false;
        this.subParaFullTextBox71.ToolTipEnable = true;
        // 
        // label106
        // 
        resources.ApplyResources(this.label106, "label106");
        this.label106.Name = "label106";
        // 
        // label107
        // 
        resources.ApplyResources(this.label107, "label107");
        this.label107.Name = "label107";
        // 
        // subParaFullTextBox72
        // 
        this.subParaFullTextBox72.AutoArrange = false;
        this.subParaFullTextBox72.F1Enable = true;
        this.subParaFullTextBox72.IdPara = "2848";
        this.subParaFullTextBox72.IdSubPara = "14";
        this.subParaFullTextBox72.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox72, "subParaFullTextBox72");
        this.subParaFullTextBox72.Name = "subParaFullTextBox72";
        this.subParaFullTextBox72.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox72.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox72.TextBox.Dock")));
        this.subParaFullTextBox72.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox72.TextBox.Location")));
        this.subParaFullTextBox72.TextBox.Name = "textBox1";
        this.subParaFullTextBox72.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox72.TextBox.Size")));
        this.subParaFullTextBox72.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox72.TextBox.TabIndex")));
        this.subParaFullTextBox72.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox72.TextBox.TextAlign")));
        this.subParaFullTextBox72.Timer_Enabled = false;
        this.subParaFullTextBox72.ToolTipEnable = true;
        // 
        // subParaFullTextBox73
        // 
        this.subParaFullTextBox73.AutoArrange = false;
        this.subParaFullTextBox73.F1Enable = true;
        this.subParaFullTextBox73.IdPara = "2848";
        this.subParaFullTextBox73.IdSubPara = "15";
        this.subParaFullTextBox73.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox73, "subParaFullTextBox73");
        this.subParaFullTextBox73.Name = "subParaFullTextBox73";
        this.subParaFullTextBox73.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox73.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox73.TextBox.Dock")));
        this.subParaFullTextBox73.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox73.TextBox.Location")));
        this.subParaFullTextBox73.TextBox.Name = "textBox1";
        this.subParaFullTextBox73.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox73.TextBox.Size")));
        this.subParaFullTextBox73.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox73.TextBox.TabIndex")));
        this.subParaFullTextBox73.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox73.TextBox.TextAlign")));
        this.subParaFullTextBox73.Timer_Enabled = false;
        this.subParaFullTextBox73.ToolTipEnable = true;
        // 
        // label108
        // 
        resources.ApplyResources(this.label108, "label108");
        this.label108.Name = "label108";
        // 
        // label109
        // 
        resources.ApplyResources(this.label109, "label109");
        this.label109.Name = "label109";
        // 
        // tmgwGear_panel
        // 
        this.tmgwGear_panel.Controls.Add(this.resetMultiTurn_button);
        this.tmgwGear_panel.Controls.Add(this.resetSingleTurn_button);
        this.tmgwGear_panel.Controls.Add(this.subParaFullTextBox79);
        this.tmgwGear_panel.Controls.Add(this.label110);
        this.tmgwGear_panel.Controls.Add(this.label116);
        this.tmgwGear_panel.Controls.Add(this.subParaFullTextBox74);
        this.tmgwGear_panel.Controls.Add(this.subParaFullTextBox80);
        this.tmgwGear_panel.Controls.Add(this.panel25);
        this.tmgwGear_panel.Controls.Add(this.label117);
        this.tmgwGear_panel.Controls.Add(this.subParaFullTextBox75);
        this.tmgwGear_panel.Controls.Add(this.label111);
        this.tmgwGear_panel.Controls.Add(this.label112);
        resources.ApplyResources(this.tmgwGear_panel, "tmgwGear_panel");
        this.tmgwGear_panel.Name = "tmgwGear_panel";
        // 
        // resetMultiTurn_button
        // 
        this.resetMultiTurn_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.resetMultiTurn_button, "resetMultiTurn_button");
        this.resetMultiTurn_button.Name = "resetMultiTurn_button";
        this.resetMultiTurn_button.UseVisualStyleBackColor = false;
        this.resetMultiTurn_button.Click += new System.EventHandler(this.resetMultiTurn_button_Click);
        // 
        // resetSingleTurn_button
        // 
        this.resetSingleTurn_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.resetSingleTurn_button, "resetSingleTurn_button");
        this.resetSingleTurn_button.Name = "resetSingleTurn_button";
        this.resetSingleTurn_button.UseVisualStyleBackColor = false;
        this.resetSingleTurn_button.Click += new System.EventHandler(this.resetSingleTurn_button_Click);
        // 
        // subParaFullTextBox79
        // 
        this.subParaFullTextBox79.AutoArrange = false;
        this.subParaFullTextBox79.F1Enable = true;
        this.subParaFullTextBox79.IdPara = "2848";
        this.subParaFullTextBox79.IdSubPara = "4";
        this.subParaFullTextBox79.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox79, "subParaFullTextBox79");
        this.subParaFullTextBox79.Name = "subParaFullTextBox79";
        this.subParaFullTextBox79.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox79.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox79.TextBox.Dock")));
        this.subParaFullTextBox79.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox79.TextBox.Location")));
        this.subParaFullTextBox79.TextBox.Name = "textBox1";
        this.subParaFullTextBox79.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox79.TextBox.Size")));
        this.subParaFullTextBox79.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox79.TextBox.TabIndex")));
        this.subParaFullTextBox79.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox79.TextBox.TextAlign")));
        this.subParaFullTextBox79.Timer_Enabled = false;
        this.subParaFullTextBox79.ToolTipEnable = true;
        // 
        // label110
        // 
        resources.ApplyResources(this.label110, "label110");
        this.label110.Name = "label110";
        // 
        // label116
        // 
        resources.ApplyResources(this.label116, "label116");
        this.label116.Name = "label116";
        // 
        // subParaFullTextBox74
        // 
        this.subParaFullTextBox74.AutoArrange = false;
        this.subParaFullTextBox74.F1Enable = true;
        this.subParaFullTextBox74.IdPara = "2848";
        this.subParaFullTextBox74.IdSubPara = "11";
        this.subParaFullTextBox74.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox74, "subParaFullTextBox74");
        this.subParaFullTextBox74.Name = "subParaFullTextBox74";
        this.subParaFullTextBox74.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox74.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox74.TextBox.Dock")));
        this.subParaFullTextBox74.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox74.TextBox.Location")));
        this.subParaFullTextBox74.TextBox.Name = "textBox1";
        this.subParaFullTextBox74.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox74.TextBox.Size")));
        this.subParaFullTextBox74.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox74.TextBox.TabIndex")));
        this.subParaFullTextBox74.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox74.TextBox.TextAlign")));
        this.subParaFullTextBox74.Timer_Enabled = false;
        this.subParaFullTextBox74.ToolTipEnable = true;
        // 
        // subParaFullTextBox80
        // 
        this.subParaFullTextBox80.AutoArrange = false;
        this.subParaFullTextBox80.F1Enable = true;
        this.subParaFullTextBox80.IdPara = "2848";
        this.subParaFullTextBox80.IdSubPara = "5";
        this.subParaFullTextBox80.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox80, "subParaFullTextBox80");
        this.subParaFullTextBox80.Name = "subParaFullTextBox80";
        this.subParaFullTextBox80.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox80.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox80.TextBox.Dock")));
        this.subParaFullTextBox80.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox80.TextBox.Location")));
        this.subParaFullTextBox80.TextBox.Name = "textBox1";
        this.subParaFullTextBox80.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox80.TextBox.Size")));
        this.subParaFullTextBox80.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox80.TextBox.TabIndex")));
        this.subParaFullTextBox80.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox80.TextBox.TextAlign")));
        this.subParaFullTextBox80.Timer_Enabled = false;
        this.subParaFullTextBox80.ToolTipEnable = true;
        // 
        // panel25
        // 
        this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.panel25, "panel25");
        this.panel25.Name = "panel25";
        // 
        // label117
        // 
        resources.ApplyResources(this.label117, "label117");
        this.label117.Name = "label117";
        // 
        // subParaFullTextBox75
        // 
        this.subParaFullTextBox75.AutoArrange = false;
        this.subParaFullTextBox75.F1Enable = true;
        this.subParaFullTextBox75.IdPara = "2848";
        this.subParaFullTextBox75.IdSubPara = "12";
        this.subParaFullTextBox75.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox75, "subParaFullTextBox75");
        this.subParaFullTextBox75.Name = "subParaFullTextBox75";
        this.subParaFullTextBox75.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox75.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox75.TextBox.Dock")));
        this.subParaFullTextBox75.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox75.TextBox.Location")));
        this.subParaFullTextBox75.TextBox.Name = "textBox1";
        this.subParaFullTextBox75.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox75.TextBox.Size")));
        this.subParaFullTextBox75.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox75.TextBox.TabIndex")));
        this.subParaFullTextBox75.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox75.TextBox.TextAlign")));
        this.subParaFullTextBox75.Timer_Enabled = false;
        this.subParaFullTextBox75.ToolTipEnable = true;
        // 
        // label111
        // 
        resources.ApplyResources(this.label111, "label111");
        this.label111.Name = "label111";
        // 
        // label112
        // 
        resources.ApplyResources(this.label112, "label112");
        this.label112.Name = "label112";
        // 
        // subParaFullTextBox76
        // 
        this.subParaFullTextBox76.F1Enable = true;
        this.subParaFullTextBox76.IdPara = "2966";
        this.subParaFullTextBox76.IdSubPara = "0";
        this.subParaFullTextBox76.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox76, "subParaFullTextBox76");
        this.subParaFullTextBox76.Name = "subParaFullTextBox76";
        this.subParaFullTextBox76.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox76.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox76.TextBox.Dock")));
        this.subParaFullTextBox76.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox76.TextBox.Location")));
        this.subParaFullTextBox76.TextBox.Name = "textBox1";
        this.subParaFullTextBox76.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox76.TextBox.Size")));
        this.subParaFullTextBox76.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox76.TextBox.TabIndex")));
        this.subParaFullTextBox76.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox76.TextBox.TextAlign")));
        this.subParaFullTextBox76.Timer_Enabled = false;
        this.subParaFullTextBox76.ToolTipEnable = true;
        // 
        // label113
        // 
        this.label113.AutoEllipsis = true;
        resources.ApplyResources(this.label113, "label113");
        this.label113.Name = "label113";
        // 
        // kalman_panel
        // 
        this.kalman_panel.Controls.Add(this.options_button);
        this.kalman_panel.Controls.Add(this.linearCallAppli_button);
        this.kalman_panel.Controls.Add(this.ASCallAppli_button);
        this.kalman_panel.Controls.Add(this.PSCallAppli_button);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox61);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox58);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox59);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox57);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox56);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox55);
        this.kalman_panel.Controls.Add(this.subParaFullTextBox62);
        this.kalman_panel.Controls.Add(this.panel20);
        this.kalman_panel.Controls.Add(this.panel19);
        this.kalman_panel.Controls.Add(this.panel16);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel17);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel16);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel15);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel14);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel13);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel12);
        this.kalman_panel.Controls.Add(this.subParaIntroductionLabel11);
        this.kalman_panel.Controls.Add(this.panel13);
        this.kalman_panel.Controls.Add(this.label86);
        this.kalman_panel.Controls.Add(this.managed_button);
        this.kalman_panel.Controls.Add(this.controlled_button);
        this.kalman_panel.Controls.Add(this.initializing_button);
        this.kalman_panel.Controls.Add(this.noiseParameter_button);
        this.kalman_panel.Controls.Add(this.label85);
        this.kalman_panel.Controls.Add(this.label84);
        this.kalman_panel.Controls.Add(this.label83);
        this.kalman_panel.Controls.Add(this.label82);
        this.kalman_panel.Controls.Add(this.panel11);
        resources.ApplyResources(this.kalman_panel, "kalman_panel");
        this.kalman_panel.Name = "kalman_panel";
        // 
        // options_button
        // 
        this.options_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.options_button, "options_button");
        this.options_button.Guid = "a314d7dc-0c3d-4393-a6d9-949de3305f90";
        this.options_button.Name = "options_button";
        // 
        // linearCallAppli_button
        // 
        this.linearCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.linearCallAppli_button, "linearCallAppli_button");
        this.linearCallAppli_button.Guid = "d8c4123b-542e-4712-ba4c-8ef87c6c9604";
        this.linearCallAppli_button.Name = "linearCallAppli_button";
        // 
        // ASCallAppli_button
        // 
        this.ASCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.ASCallAppli_button, "ASCallAppli_button");
        this.ASCallAppli_button.Guid = "89a31c13-06f3-4b02-9437-12addb92c7cc";
        this.ASCallAppli_button.Name = "ASCallAppli_button";
        // 
        // PSCallAppli_button
        // 
        this.PSCallAppli_button.BackColor = System.Drawing.SystemColors.Control;
        resources.ApplyResources(this.PSCallAppli_button, "PSCallAppli_button");
        this.PSCallAppli_button.Guid = "93b22966-3894-4463-aab3-133da2bcc312";
        this.PSCallAppli_button.Name = "PSCallAppli_button";
        // 
        // subParaFullTextBox61
        // 
        this.subParaFullTextBox61.AutoArrange = false;
        this.subParaFullTextBox61.F1Enable = true;
        this.subParaFullTextBox61.IdPara = "2886";
        this.subParaFullTextBox61.IdSubPara = "6";
        this.subParaFullTextBox61.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox61, "subParaFullTextBox61");
        this.subParaFullTextBox61.Name = "subParaFullTextBox61";
        this.subParaFullTextBox61.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox61.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox61.TextBox.Dock")));
        this.subParaFullTextBox61.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox61.TextBox.Location")));
        this.subParaFullTextBox61.TextBox.Name = "textBox1";
        this.subParaFullTextBox61.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox61.TextBox.Size")));
        this.subParaFullTextBox61.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox61.TextBox.TabIndex")));
        this.subParaFullTextBox61.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox61.TextBox.TextAlign")));
        this.subParaFullTextBox61.Timer_Enabled = false;
        this.subParaFullTextBox61.ToolTipEnable = true;
        // 
        // subParaFullTextBox58
        // 
        this.subParaFullTextBox58.AutoArrange = false;
        this.subParaFullTextBox58.F1Enable = true;
        this.subParaFullTextBox58.IdPara = "2886";
        this.subParaFullTextBox58.IdSubPara = "5";
        this.subParaFullTextBox58.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox58, "subParaFullTextBox58");
        this.subParaFullTextBox58.Name = "subParaFullTextBox58";
        this.subParaFullTextBox58.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox58.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox58.TextBox.Dock")));
        this.subParaFullTextBox58.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox58.TextBox.Location")));
        this.subParaFullTextBox58.TextBox.Name = "textBox1";
        this.subParaFullTextBox58.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox58.TextBox.Size")));
        this.subParaFullTextBox58.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox58.TextBox.TabIndex")));
        this.subParaFullTextBox58.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox58.TextBox.TextAlign")));
        this.subParaFullTextBox58.Timer_Enabled = false;
        this.subParaFullTextBox58.ToolTipEnable = true;
        // 
        // subParaFullTextBox59
        // 
        this.subParaFullTextBox59.AutoArrange = false;
        this.subParaFullTextBox59.F1Enable = true;
        this.subParaFullTextBox59.IdPara = "2886";
        this.subParaFullTextBox59.IdSubPara = "4";
        this.subParaFullTextBox59.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox59, "subParaFullTextBox59");
        this.subParaFullTextBox59.Name = "subParaFullTextBox59";
        this.subParaFullTextBox59.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox59.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox59.TextBox.Dock")));
        this.subParaFullTextBox59.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox59.TextBox.Location")));
        this.subParaFullTextBox59.TextBox.Name = "textBox1";
        this.subParaFullTextBox59.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox59.TextBox.Size")));
        this.subParaFullTextBox59.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox59.TextBox.TabIndex")));
        this.subParaFullTextBox59.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox59.TextBox.TextAlign")));
        this.subParaFullTextBox59.Timer_Enabled = false;
        this.subParaFullTextBox59.ToolTipEnable = true;
        // 
        // subParaFullTextBox57
        // 
        this.subParaFullTextBox57.AutoArrange = false;
        this.subParaFullTextBox57.F1Enable = true;
        this.subParaFullTextBox57.IdPara = "2886";
        this.subParaFullTextBox57.IdSubPara = "3";
        this.subParaFullTextBox57.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox57, "subParaFullTextBox57");
        this.subParaFullTextBox57.Name = "subParaFullTextBox57";
        this.subParaFullTextBox57.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox57.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox57.TextBox.Dock")));
        this.subParaFullTextBox57.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox57.TextBox.Location")));
        this.subParaFullTextBox57.TextBox.Name = "textBox1";
        this.subParaFullTextBox57.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox57.TextBox.Size")));
        this.subParaFullTextBox57.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox57.TextBox.TabIndex")));
        this.subParaFullTextBox57.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox57.TextBox.TextAlign")));
        this.subParaFullTextBox57.Timer_Enabled = false;
        this.subParaFullTextBox57.ToolTipEnable = true;
        // 
        // subParaFullTextBox56
        // 
        this.subParaFullTextBox56.AutoArrange = false;
        this.subParaFullTextBox56.F1Enable = true;
        this.subParaFullTextBox56.IdPara = "2886";
        this.subParaFullTextBox56.IdSubPara = "7";
        this.subParaFullTextBox56.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox56, "subParaFullTextBox56");
        this.subParaFullTextBox56.Name = "subParaFullTextBox56";
        this.subParaFullTextBox56.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox56.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox56.TextBox.Dock")));
        this.subParaFullTextBox56.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox56.TextBox.Location")));
        this.subParaFullTextBox56.TextBox.Name = "textBox1";
        this.subParaFullTextBox56.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox56.TextBox.Size")));
        this.subParaFullTextBox56.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox56.TextBox.TabIndex")));
        this.subParaFullTextBox56.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox56.TextBox.TextAlign")));
        this.subParaFullTextBox56.Timer_Enabled = false;
        this.subParaFullTextBox56.ToolTipEnable = true;
        // 
        // subParaFullTextBox55
        // 
        this.subParaFullTextBox55.AutoArrange = false;
        this.subParaFullTextBox55.F1Enable = true;
        this.subParaFullTextBox55.IdPara = "2886";
        this.subParaFullTextBox55.IdSubPara = "2";
        this.subParaFullTextBox55.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox55, "subParaFullTextBox55");
        this.subParaFullTextBox55.Name = "subParaFullTextBox55";
        this.subParaFullTextBox55.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox55.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox55.TextBox.Dock")));
        this.subParaFullTextBox55.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox55.TextBox.Location")));
        this.subParaFullTextBox55.TextBox.Name = "textBox1";
        this.subParaFullTextBox55.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox55.TextBox.Size")));
        this.subParaFullTextBox55.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox55.TextBox.TabIndex")));
        this.subParaFullTextBox55.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox55.TextBox.TextAlign")));
        this.subParaFullTextBox55.Timer_Enabled = false;
        this.subParaFullTextBox55.ToolTipEnable = true;
        // 
        // subParaFullTextBox62
        // 
        this.subParaFullTextBox62.AutoArrange = false;
        this.subParaFullTextBox62.F1Enable = true;
        this.subParaFullTextBox62.IdPara = "2886";
        this.subParaFullTextBox62.IdSubPara = "1";
        this.subParaFullTextBox62.IsAutoTestModeActive = false;
        resources.ApplyResources(this.subParaFullTextBox62, "subParaFullTextBox62");
        this.subParaFullTextBox62.Name = "subParaFullTextBox62";
        this.subParaFullTextBox62.ParameterChangesDetectionEnabled = true;
        this.subParaFullTextBox62.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox62.TextBox.Dock")));
        this.subParaFullTextBox62.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox62.TextBox.Location")));
        this.subParaFullTextBox62.TextBox.Name = "textBox1";
        this.subParaFullTextBox62.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox62.TextBox.Size")));
        this.subParaFullTextBox62.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox62.TextBox.TabIndex")));
        this.subParaFullTextBox62.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox62.TextBox.TextAlign")));
        this.subParaFullTextBox62.Timer_Enabled = false;
        this.subParaFullTextBox62.ToolTipEnable = true;
        // 
        // panel20
        // 
        resources.ApplyResources(this.panel20, "panel20");
        this.panel20.Name = "panel20";
        // 
        // panel19
        // 
        resources.ApplyResources(this.panel19, "panel19");
        this.panel19.Name = "panel19";
        // 
        // panel16
        // 
        resources.ApplyResources(this.panel16, "panel16");
        this.panel16.Name = "panel16";
        // 
        // subParaIntroductionLabel17
        // 
        this.subParaIntroductionLabel17.AutoEllipsis = true;
        this.subParaIntroductionLabel17.F1Enable = true;
        this.subParaIntroductionLabel17.IdPara = "2886";
        this.subParaIntroductionLabel17.IdSubPara = "6";
        this.subParaIntroductionLabel17.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel17.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel17.Label.Dock")));
        this.subParaIntroductionLabel17.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel17.Label.ImeMode")));
        this.subParaIntroductionLabel17.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel17.Label.Location")));
        this.subParaIntroductionLabel17.Label.Name = "label1";
        this.subParaIntroductionLabel17.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel17.Label.Size")));
        this.subParaIntroductionLabel17.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel17.Label.TabIndex")));
        this.subParaIntroductionLabel17.Label.Text = resources.GetString("subParaIntroductionLabel17.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel17, "subParaIntroductionLabel17");
        this.subParaIntroductionLabel17.Name = "subParaIntroductionLabel17";
        this.subParaIntroductionLabel17.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel17.ToolTipEnable = true;
        // 
        // subParaIntroductionLabel16
        // 
        this.subParaIntroductionLabel16.AutoEllipsis = true;
        this.subParaIntroductionLabel16.F1Enable = true;
        this.subParaIntroductionLabel16.IdPara = "2886";
        this.subParaIntroductionLabel16.IdSubPara = "5";
        this.subParaIntroductionLabel16.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel16.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel16.Label.Dock")));
        this.subParaIntroductionLabel16.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel16.Label.ImeMode")));
        this.subParaIntroductionLabel16.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel16.Label.Location")));
        this.subParaIntroductionLabel16.Label.Name = "label1";
        this.subParaIntroductionLabel16.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel16.Label.Size")));
        this.subParaIntroductionLabel16.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel16.Label.TabIndex")));
        this.subParaIntroductionLabel16.Label.Text = resources.GetString("subParaIntroductionLabel16.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel16, "subParaIntroductionLabel16");
        this.subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
        this.subParaIntroductionLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.subParaIntroductionLabel16.ToolTipEnable = true;
        // 
        // subParaIntroductionLabel15
        // 
        this.subParaIntroductionLabel15.AutoEllipsis = true;
        this.subParaIntroductionLabel15.F1Enable = true;
        this.subParaIntroductionLabel15.IdPara = "2886";
        this.subParaIntroductionLabel15.IdSubPara = "4";
        this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
        this.subParaIntroductionLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel15.Label.Dock")));
        this.subParaIntroductionLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel15.Label.ImeMode")));
        this.subParaIntroductionLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel15.Label.Location")));
        this.subParaIntroductionLabel15.Label.Name = "label1";
        this.subParaIntroductionLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.Size")));
        this.subParaIntroductionLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.TabIndex")));
        this.subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
        resources.ApplyResources(this.subParaIntroductionLabel15, "subParaIntroductionLabel15");
        }
    }
}
