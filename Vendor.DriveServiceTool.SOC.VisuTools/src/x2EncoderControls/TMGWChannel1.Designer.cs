namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class TMGWChannel1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Variables

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Button encoderOffsetDetection_tmgw_button;
        private System.Windows.Forms.Panel tmgwLinear_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox71;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox72;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox73;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Panel tmgwGear_panel;
        private System.Windows.Forms.Button resetMultiTurn_button;
        private System.Windows.Forms.Button resetSingleTurn_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox79;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label116;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox74;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox80;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label117;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox75;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox76;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Timer timer_tamagawaResetChecker;
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMGWChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.encoderOffsetDetection_tmgw_button = new System.Windows.Forms.Button();
            this.tmgwLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox71 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.subParaFullTextBox72 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox73 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.tmgwGear_panel = new System.Windows.Forms.Panel();
            this.resetMultiTurn_button = new System.Windows.Forms.Button();
            this.resetSingleTurn_button = new System.Windows.Forms.Button();
            this.subParaFullTextBox79 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.subParaFullTextBox74 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox80 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.subParaFullTextBox75 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.subParaFullTextBox76 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_tamagawaResetChecker = new System.Windows.Forms.Timer(this.components);
            this.tmgwLinear_panel.SuspendLayout();
            this.tmgwGear_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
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
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_tamagawaResetChecker
            // 
            this.timer_tamagawaResetChecker.Interval = 1000;
            this.timer_tamagawaResetChecker.Tick += new System.EventHandler(this.tamagawaResetTimer_Tick);
            // 
            // TMGWChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.encoderOffsetDetection_tmgw_button);
            this.Controls.Add(this.tmgwLinear_panel);
            this.Controls.Add(this.tmgwGear_panel);
            this.Controls.Add(this.subParaFullTextBox76);
            this.Controls.Add(this.label113);
            this.Controls.Add(this.paraView1);
            this.Name = "TMGWChannel1";
            this.tmgwLinear_panel.ResumeLayout(false);
            this.tmgwGear_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
