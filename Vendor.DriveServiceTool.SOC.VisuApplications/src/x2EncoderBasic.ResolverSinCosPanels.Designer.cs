#pragma warning disable

using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class x2EncoderBasic : SignedAppli
	{
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2EncoderBasic));
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            this.label34.AutoEllipsis = true;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // resolver_panel
            // 
            this.resolver_panel.Controls.Add(this.resolver_gear_panel);
            this.resolver_panel.Controls.Add(this.subParaComboBox6);
            this.resolver_panel.Controls.Add(this.encoderOffsetDetection_resolver_button);
            this.resolver_panel.Controls.Add(this.label8);
            this.resolver_panel.Controls.Add(this.subParaFullTextBox13);
            this.resolver_panel.Controls.Add(this.label28);
            this.resolver_panel.Controls.Add(this.subParaFullTextBox14);
            this.resolver_panel.Controls.Add(this.label29);
            this.resolver_panel.Controls.Add(this.label30);
            resources.ApplyResources(this.resolver_panel, "resolver_panel");
            this.resolver_panel.Name = "resolver_panel";
            // 
            // resolver_gear_panel
            // 
            this.resolver_gear_panel.Controls.Add(this.label103);
            this.resolver_gear_panel.Controls.Add(this.subParaFullTextBox69);
            this.resolver_gear_panel.Controls.Add(this.panel23);
            this.resolver_gear_panel.Controls.Add(this.subParaFullTextBox70);
            this.resolver_gear_panel.Controls.Add(this.label104);
            this.resolver_gear_panel.Controls.Add(this.label105);
            resources.ApplyResources(this.resolver_gear_panel, "resolver_gear_panel");
            this.resolver_gear_panel.Name = "resolver_gear_panel";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // subParaFullTextBox69
            // 
            this.subParaFullTextBox69.AutoArrange = false;
            this.subParaFullTextBox69.F1Enable = true;
            this.subParaFullTextBox69.IdPara = "2848";
            this.subParaFullTextBox69.IdSubPara = "11";
            this.subParaFullTextBox69.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox69, "subParaFullTextBox69");
            this.subParaFullTextBox69.Name = "subParaFullTextBox69";
            this.subParaFullTextBox69.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox69.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox69.TextBox.Dock")));
            this.subParaFullTextBox69.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox69.TextBox.Location")));
            this.subParaFullTextBox69.TextBox.Name = "textBox1";
            this.subParaFullTextBox69.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox69.TextBox.Size")));
            this.subParaFullTextBox69.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox69.TextBox.TabIndex")));
            this.subParaFullTextBox69.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox69.TextBox.TextAlign")));
            this.subParaFullTextBox69.Timer_Enabled = false;
            this.subParaFullTextBox69.ToolTipEnable = true;
            // 
            // panel23
            // 
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // subParaFullTextBox70
            // 
            this.subParaFullTextBox70.AutoArrange = false;
            this.subParaFullTextBox70.F1Enable = true;
            this.subParaFullTextBox70.IdPara = "2848";
            this.subParaFullTextBox70.IdSubPara = "12";
            this.subParaFullTextBox70.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox70, "subParaFullTextBox70");
            this.subParaFullTextBox70.Name = "subParaFullTextBox70";
            this.subParaFullTextBox70.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox70.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox70.TextBox.Dock")));
            this.subParaFullTextBox70.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox70.TextBox.Location")));
            this.subParaFullTextBox70.TextBox.Name = "textBox1";
            this.subParaFullTextBox70.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox70.TextBox.Size")));
            this.subParaFullTextBox70.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox70.TextBox.TabIndex")));
            this.subParaFullTextBox70.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox70.TextBox.TextAlign")));
            this.subParaFullTextBox70.Timer_Enabled = false;
            this.subParaFullTextBox70.ToolTipEnable = true;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "2892";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // encoderOffsetDetection_resolver_button
            // 
            this.encoderOffsetDetection_resolver_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_resolver_button, "encoderOffsetDetection_resolver_button");
            this.encoderOffsetDetection_resolver_button.Name = "encoderOffsetDetection_resolver_button";
            this.encoderOffsetDetection_resolver_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_resolver_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "2966";
            this.subParaFullTextBox13.IdSubPara = "0";
            this.subParaFullTextBox13.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // label28
            // 
            this.label28.AutoEllipsis = true;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "2848";
            this.subParaFullTextBox14.IdSubPara = "6";
            this.subParaFullTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // label29
            // 
            this.label29.AutoEllipsis = true;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // sincos_panel
            // 
            this.sincos_panel.Controls.Add(this.SinCosSSI_panel);
            this.sincos_panel.Controls.Add(this.loadElectronicNameplate_button);
            this.sincos_panel.Controls.Add(this.subParaComboBox3);
            this.sincos_panel.Controls.Add(this.lineCount_panel);
            this.sincos_panel.Controls.Add(this.encoderOffsetDetection_sincos_button);
            this.sincos_panel.Controls.Add(this.subParaComboBoxCallback4);
            this.sincos_panel.Controls.Add(this.linearEncoder_panel);
            this.sincos_panel.Controls.Add(this.gear_panel);
            this.sincos_panel.Controls.Add(this.panel4);
            this.sincos_panel.Controls.Add(this.callParaAppli_Button2);
            this.sincos_panel.Controls.Add(this.label24);
            this.sincos_panel.Controls.Add(this.subParaFullTextBox7);
            this.sincos_panel.Controls.Add(this.label20);
            this.sincos_panel.Controls.Add(this.label22);
            this.sincos_panel.Controls.Add(this.label23);
            resources.ApplyResources(this.sincos_panel, "sincos_panel");
            this.sincos_panel.Name = "sincos_panel";
            // 
            // SinCosSSI_panel
            // 
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox36);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox66);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox67);
            this.SinCosSSI_panel.Controls.Add(this.subParaFullTextBox68);
            this.SinCosSSI_panel.Controls.Add(this.label91);
            this.SinCosSSI_panel.Controls.Add(this.label92);
            this.SinCosSSI_panel.Controls.Add(this.label93);
            this.SinCosSSI_panel.Controls.Add(this.label94);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox11);
            this.SinCosSSI_panel.Controls.Add(this.label95);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox12);
            this.SinCosSSI_panel.Controls.Add(this.label96);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox13);
            this.SinCosSSI_panel.Controls.Add(this.label97);
            this.SinCosSSI_panel.Controls.Add(this.subParaComboBox14);
            this.SinCosSSI_panel.Controls.Add(this.label98);
            this.SinCosSSI_panel.Controls.Add(this.label99);
            this.SinCosSSI_panel.Controls.Add(this.label100);
            this.SinCosSSI_panel.Controls.Add(this.subParaTextBox3);
            this.SinCosSSI_panel.Controls.Add(this.label101);
            this.SinCosSSI_panel.Controls.Add(this.subParaTextBox4);
            this.SinCosSSI_panel.Controls.Add(this.label102);
            resources.ApplyResources(this.SinCosSSI_panel, "SinCosSSI_panel");
            this.SinCosSSI_panel.Name = "SinCosSSI_panel";
            // 
            // subParaFullTextBox36
            // 
            this.subParaFullTextBox36.AutoArrange = false;
            this.subParaFullTextBox36.F1Enable = true;
            this.subParaFullTextBox36.IdPara = "2848";
            this.subParaFullTextBox36.IdSubPara = "25";
            this.subParaFullTextBox36.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox36, "subParaFullTextBox36");
            this.subParaFullTextBox36.Name = "subParaFullTextBox36";
            this.subParaFullTextBox36.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox36.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox36.TextBox.Dock")));
            this.subParaFullTextBox36.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox36.TextBox.Location")));
            this.subParaFullTextBox36.TextBox.Name = "textBox1";
            this.subParaFullTextBox36.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox36.TextBox.Size")));
            this.subParaFullTextBox36.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox36.TextBox.TabIndex")));
            this.subParaFullTextBox36.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox36.TextBox.TextAlign")));
            this.subParaFullTextBox36.Timer_Enabled = false;
            this.subParaFullTextBox36.ToolTipEnable = true;
            // 
            // subParaFullTextBox66
            // 
            this.subParaFullTextBox66.AutoArrange = false;
            this.subParaFullTextBox66.F1Enable = true;
            this.subParaFullTextBox66.IdPara = "2848";
            this.subParaFullTextBox66.IdSubPara = "24";
            this.subParaFullTextBox66.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox66, "subParaFullTextBox66");
            this.subParaFullTextBox66.Name = "subParaFullTextBox66";
            this.subParaFullTextBox66.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox66.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox66.TextBox.Dock")));
            this.subParaFullTextBox66.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox66.TextBox.Location")));
            this.subParaFullTextBox66.TextBox.Name = "textBox1";
            this.subParaFullTextBox66.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox66.TextBox.Size")));
            this.subParaFullTextBox66.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox66.TextBox.TabIndex")));
            this.subParaFullTextBox66.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox66.TextBox.TextAlign")));
            this.subParaFullTextBox66.Timer_Enabled = false;
            this.subParaFullTextBox66.ToolTipEnable = true;
            // 
            // subParaFullTextBox67
            // 
            this.subParaFullTextBox67.AutoArrange = false;
            this.subParaFullTextBox67.F1Enable = true;
            this.subParaFullTextBox67.IdPara = "2848";
            this.subParaFullTextBox67.IdSubPara = "23";
            this.subParaFullTextBox67.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox67, "subParaFullTextBox67");
            this.subParaFullTextBox67.Name = "subParaFullTextBox67";
            this.subParaFullTextBox67.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox67.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox67.TextBox.Dock")));
            this.subParaFullTextBox67.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox67.TextBox.Location")));
            this.subParaFullTextBox67.TextBox.Name = "textBox1";
            this.subParaFullTextBox67.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox67.TextBox.Size")));
            this.subParaFullTextBox67.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox67.TextBox.TabIndex")));
            this.subParaFullTextBox67.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox67.TextBox.TextAlign")));
            this.subParaFullTextBox67.Timer_Enabled = false;
            this.subParaFullTextBox67.ToolTipEnable = true;
            // 
            // subParaFullTextBox68
            // 
            this.subParaFullTextBox68.AutoArrange = false;
            this.subParaFullTextBox68.F1Enable = true;
            this.subParaFullTextBox68.IdPara = "2848";
            this.subParaFullTextBox68.IdSubPara = "22";
            this.subParaFullTextBox68.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox68, "subParaFullTextBox68");
            this.subParaFullTextBox68.Name = "subParaFullTextBox68";
            this.subParaFullTextBox68.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox68.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox68.TextBox.Dock")));
            this.subParaFullTextBox68.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox68.TextBox.Location")));
            this.subParaFullTextBox68.TextBox.Name = "textBox1";
            this.subParaFullTextBox68.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox68.TextBox.Size")));
            this.subParaFullTextBox68.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox68.TextBox.TabIndex")));
            this.subParaFullTextBox68.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox68.TextBox.TextAlign")));
            this.subParaFullTextBox68.Timer_Enabled = false;
            this.subParaFullTextBox68.ToolTipEnable = true;
            // 
            // label91
            // 
            this.label91.AutoEllipsis = true;
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // label92
            // 
            this.label92.AutoEllipsis = true;
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // label93
            // 
            this.label93.AutoEllipsis = true;
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // label94
            // 
            this.label94.AutoEllipsis = true;
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // subParaComboBox11
            // 
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "2848";
            this.subParaComboBox11.IdSubPara = "21";
            this.subParaComboBox11.IsAutoTestModeActive = false;
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // label95
            // 
            this.label95.AutoEllipsis = true;
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // subParaComboBox12
            // 
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "2848";
            this.subParaComboBox12.IdSubPara = "20";
            this.subParaComboBox12.IsAutoTestModeActive = false;
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // label96
            // 
            this.label96.AutoEllipsis = true;
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "2848";
            this.subParaComboBox13.IdSubPara = "19";
            this.subParaComboBox13.IsAutoTestModeActive = false;
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label97
            // 
            this.label97.AutoEllipsis = true;
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "2848";
            this.subParaComboBox14.IdSubPara = "18";
            this.subParaComboBox14.IsAutoTestModeActive = false;
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // label98
            // 
            this.label98.AutoEllipsis = true;
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // label100
            // 
            this.label100.AutoEllipsis = true;
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "2848";
            this.subParaTextBox3.IdSubPara = "5";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // label101
            // 
            this.label101.AutoEllipsis = true;
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "2848";
            this.subParaTextBox4.IdSubPara = "4";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label102
            // 
            this.label102.AutoEllipsis = true;
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // loadElectronicNameplate_button
            // 
            this.loadElectronicNameplate_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.loadElectronicNameplate_button, "loadElectronicNameplate_button");
            this.loadElectronicNameplate_button.Name = "loadElectronicNameplate_button";
            this.loadElectronicNameplate_button.UseVisualStyleBackColor = false;
            this.loadElectronicNameplate_button.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "2892";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // lineCount_panel
            // 
            this.lineCount_panel.Controls.Add(this.subParaFullTextBox32);
            this.lineCount_panel.Controls.Add(this.label58);
            resources.ApplyResources(this.lineCount_panel, "lineCount_panel");
            this.lineCount_panel.Name = "lineCount_panel";
            // 
            // subParaFullTextBox32
            // 
            this.subParaFullTextBox32.F1Enable = true;
            this.subParaFullTextBox32.IdPara = "2848";
            this.subParaFullTextBox32.IdSubPara = "6";
            this.subParaFullTextBox32.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox32, "subParaFullTextBox32");
            this.subParaFullTextBox32.Name = "subParaFullTextBox32";
            this.subParaFullTextBox32.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox32.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox32.TextBox.Dock")));
            this.subParaFullTextBox32.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox32.TextBox.Location")));
            this.subParaFullTextBox32.TextBox.Name = "textBox1";
            this.subParaFullTextBox32.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox32.TextBox.Size")));
            this.subParaFullTextBox32.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox32.TextBox.TabIndex")));
            this.subParaFullTextBox32.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox32.TextBox.TextAlign")));
            this.subParaFullTextBox32.Timer_Enabled = false;
            this.subParaFullTextBox32.ToolTipEnable = true;
            // 
            // label58
            // 
            this.label58.AutoEllipsis = true;
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // encoderOffsetDetection_sincos_button
            // 
            this.encoderOffsetDetection_sincos_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_sincos_button, "encoderOffsetDetection_sincos_button");
            this.encoderOffsetDetection_sincos_button.Name = "encoderOffsetDetection_sincos_button";
            this.encoderOffsetDetection_sincos_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_sincos_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // subParaComboBoxCallback4
            // 
            resources.ApplyResources(this.subParaComboBoxCallback4, "subParaComboBoxCallback4");
            this.subParaComboBoxCallback4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Dock")));
            this.subParaComboBoxCallback4.ComboBox.FormattingEnabled = true;
            this.subParaComboBoxCallback4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Location")));
            this.subParaComboBoxCallback4.ComboBox.Name = "comboBox1";
            this.subParaComboBoxCallback4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxCallback4.ComboBox.Size")));
            this.subParaComboBoxCallback4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxCallback4.ComboBox.TabIndex")));
            this.subParaComboBoxCallback4.F1Enable = true;
            this.subParaComboBoxCallback4.IdPara = "2848";
            this.subParaComboBoxCallback4.IdSubPara = "2";
            this.subParaComboBoxCallback4.IsAutoTestModeActive = false;
            this.subParaComboBoxCallback4.Name = "subParaComboBoxCallback4";
            this.subParaComboBoxCallback4.SelectedIndex = 0;
            this.subParaComboBoxCallback4.ToolTipEnable = true;
            // 
            // linearEncoder_panel
            // 
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox8);
            this.linearEncoder_panel.Controls.Add(this.label21);
            this.linearEncoder_panel.Controls.Add(this.label25);
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox11);
            this.linearEncoder_panel.Controls.Add(this.subParaFullTextBox12);
            this.linearEncoder_panel.Controls.Add(this.label26);
            this.linearEncoder_panel.Controls.Add(this.label27);
            resources.ApplyResources(this.linearEncoder_panel, "linearEncoder_panel");
            this.linearEncoder_panel.Name = "linearEncoder_panel";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2848";
            this.subParaFullTextBox8.IdSubPara = "11";
            this.subParaFullTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "2848";
            this.subParaFullTextBox11.IdSubPara = "14";
            this.subParaFullTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "2848";
            this.subParaFullTextBox12.IdSubPara = "15";
            this.subParaFullTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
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
            // gear_panel
            // 
            this.gear_panel.Controls.Add(this.label19);
            this.gear_panel.Controls.Add(this.subParaFullTextBox6);
            this.gear_panel.Controls.Add(this.panel3);
            this.gear_panel.Controls.Add(this.subParaFullTextBox5);
            this.gear_panel.Controls.Add(this.label18);
            this.gear_panel.Controls.Add(this.label7);
            resources.ApplyResources(this.gear_panel, "gear_panel");
            this.gear_panel.Name = "gear_panel";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2848";
            this.subParaFullTextBox6.IdSubPara = "11";
            this.subParaFullTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "2848";
            this.subParaFullTextBox5.IdSubPara = "12";
            this.subParaFullTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.linear_radioButton);
            this.panel4.Controls.Add(this.rotative_radioButton);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // linear_radioButton
            // 
            resources.ApplyResources(this.linear_radioButton, "linear_radioButton");
            this.linear_radioButton.Name = "linear_radioButton";
            this.linear_radioButton.TabStop = true;
            this.linear_radioButton.UseVisualStyleBackColor = true;
            this.linear_radioButton.Click += new System.EventHandler(this.rotative_linear_radioButton_Click);
            // 
            // rotative_radioButton
            // 
            resources.ApplyResources(this.rotative_radioButton, "rotative_radioButton");
            this.rotative_radioButton.Name = "rotative_radioButton";
            this.rotative_radioButton.TabStop = true;
            this.rotative_radioButton.UseVisualStyleBackColor = true;
            this.rotative_radioButton.Click += new System.EventHandler(this.rotative_linear_radioButton_Click);
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
        }
    }
}
