namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class SINCOSChannel2
    {
        /// <summary>
        /// required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SINCOSChannel2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaComboBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.lineCount_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox31 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_sincos_channel2_button = new System.Windows.Forms.Button();
            this.linearEncoder_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.gear_channel2_panel = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.linear_channel2_radioButton = new System.Windows.Forms.RadioButton();
            this.rotative_channel2_radioButton = new System.Windows.Forms.RadioButton();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label53 = new System.Windows.Forms.Label();
            this.subParaFullTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer();
            this.lineCount_channel2_panel.SuspendLayout();
            this.linearEncoder_channel2_panel.SuspendLayout();
            this.gear_channel2_panel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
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
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // SINCOSChannel2
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.subParaComboBox5);
            this.Controls.Add(this.lineCount_channel2_panel);
            this.Controls.Add(this.encoderOffsetDetection_sincos_channel2_button);
            this.Controls.Add(this.linearEncoder_channel2_panel);
            this.Controls.Add(this.gear_channel2_panel);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.callParaAppli_Button10);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.subParaFullTextBox28);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.paraView1);
            this.Name = "SINCOSChannel2";
            this.lineCount_channel2_panel.ResumeLayout(false);
            this.linearEncoder_channel2_panel.ResumeLayout(false);
            this.gear_channel2_panel.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Designer variables

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

        #endregion
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox5;
        private System.Windows.Forms.Panel lineCount_channel2_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox31;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button encoderOffsetDetection_sincos_channel2_button;
        private System.Windows.Forms.Panel linearEncoder_channel2_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox29;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label47;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox24;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel gear_channel2_panel;
        private System.Windows.Forms.Label label50;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox25;
        private System.Windows.Forms.Panel panel14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox26;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.RadioButton linear_channel2_radioButton;
        private System.Windows.Forms.RadioButton rotative_channel2_radioButton;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
        private System.Windows.Forms.Label label53;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox28;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    }
}
