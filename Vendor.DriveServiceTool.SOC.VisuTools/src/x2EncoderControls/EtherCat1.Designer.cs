namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class EtherCat1
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EtherCat1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.loadNamePlate_button = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.encoderOffsetDetection_EtherCat_button = new System.Windows.Forms.Button();
            this.EtherCat1_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderNamePlateChecker = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // loadNamePlate_button
            // 
            this.loadNamePlate_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.loadNamePlate_button, "loadNamePlate_button");
            this.loadNamePlate_button.Name = "loadNamePlate_button";
            this.loadNamePlate_button.UseVisualStyleBackColor = false;
            this.loadNamePlate_button.Click += new System.EventHandler(this.loadElectronicNameplate_button_Click);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // encoderOffsetDetection_EtherCat_button
            // 
            this.encoderOffsetDetection_EtherCat_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.encoderOffsetDetection_EtherCat_button, "encoderOffsetDetection_EtherCat_button");
            this.encoderOffsetDetection_EtherCat_button.Name = "encoderOffsetDetection_EtherCat_button";
            this.encoderOffsetDetection_EtherCat_button.UseVisualStyleBackColor = false;
            this.encoderOffsetDetection_EtherCat_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
            // 
            // EtherCat1_callParaAppli_Button
            // 
            this.EtherCat1_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.EtherCat1_callParaAppli_Button, "EtherCat1_callParaAppli_Button");
            this.EtherCat1_callParaAppli_Button.Guid = "501bda25-50af-4c9a-b707-c1b2461d8de1";
            this.EtherCat1_callParaAppli_Button.Name = "EtherCat1_callParaAppli_Button";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "2966";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label60
            // 
            this.label60.AutoEllipsis = true;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderNamePlateChecker
            // 
            this.timer_EncoderNamePlateChecker.Interval = 1000;
            this.timer_EncoderNamePlateChecker.Tick += new System.EventHandler(this.encoderNamePlateTimer_Tick);
            // 
            // EtherCat1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.loadNamePlate_button);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.encoderOffsetDetection_EtherCat_button);
            this.Controls.Add(this.EtherCat1_callParaAppli_Button);
            this.Controls.Add(this.subParaFullTextBox9);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.paraView1);
            this.Name = "EtherCat1";
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Button loadNamePlate_button;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button encoderOffsetDetection_EtherCat_button;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button EtherCat1_callParaAppli_Button;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Timer timer_EncoderNamePlateChecker;

    }
}
