namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
    partial class x2AxisState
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2AxisState));
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.provided_LED7 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel3 = new System.Windows.Forms.Panel();
            this.provided_LED5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel6 = new System.Windows.Forms.Panel();
            this.provided_LED8 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED9 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.panel2 = new System.Windows.Forms.Panel();
            this.provided_LED11 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.provided_LED14 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.x2SingleAxisStateControl1 = new Vendor.DriveServiceTool.SOC.VisuTools.x2SingleAxisStateControl();
            this.Content_panel.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.Content_panel.Controls.Add(this.paraView1);
            this.Content_panel.Controls.Add(this.subParaProviderPanel1);
            // 
            // subParaProviderPanel1
            // 
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaProviderPanel1.Controls.Add(this.x2SingleAxisStateControl1);
            this.subParaProviderPanel1.Controls.Add(this.panel1);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "2250";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(2250u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.provided_LED7);
            this.panel4.ForeColor = System.Drawing.SystemColors.Info;
            this.panel4.Name = "panel4";
            // 
            // provided_LED7
            // 
            resources.ApplyResources(this.provided_LED7, "provided_LED7");
            this.provided_LED7.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED7.Bit = 7;
            this.provided_LED7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED7.Name = "provided_LED7";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.provided_LED5);
            this.panel3.ForeColor = System.Drawing.SystemColors.Info;
            this.panel3.Name = "panel3";
            // 
            // provided_LED5
            // 
            resources.ApplyResources(this.provided_LED5, "provided_LED5");
            this.provided_LED5.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED5.Bit = 14;
            this.provided_LED5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED5.Name = "provided_LED5";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.provided_LED8);
            this.panel6.Controls.Add(this.provided_LED9);
            this.panel6.ForeColor = System.Drawing.SystemColors.Info;
            this.panel6.Name = "panel6";
            // 
            // provided_LED8
            // 
            resources.ApplyResources(this.provided_LED8, "provided_LED8");
            this.provided_LED8.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED8.Bit = 16;
            this.provided_LED8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED8.Name = "provided_LED8";
            // 
            // provided_LED9
            // 
            resources.ApplyResources(this.provided_LED9, "provided_LED9");
            this.provided_LED9.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED9.Bit = 15;
            this.provided_LED9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED9.Name = "provided_LED9";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.provided_LED11);
            this.panel2.Controls.Add(this.provided_LED14);
            this.panel2.ForeColor = System.Drawing.SystemColors.Info;
            this.panel2.Name = "panel2";
            // 
            // provided_LED11
            // 
            resources.ApplyResources(this.provided_LED11, "provided_LED11");
            this.provided_LED11.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED11.Bit = 10;
            this.provided_LED11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED11.Name = "provided_LED11";
            // 
            // provided_LED14
            // 
            resources.ApplyResources(this.provided_LED14, "provided_LED14");
            this.provided_LED14.BackColor = System.Drawing.SystemColors.Control;
            this.provided_LED14.Bit = 11;
            this.provided_LED14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.provided_LED14.Name = "provided_LED14";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // x2SingleAxisStateControl1
            // 
            resources.ApplyResources(this.x2SingleAxisStateControl1, "x2SingleAxisStateControl1");
            this.x2SingleAxisStateControl1.Axis = null;
            this.x2SingleAxisStateControl1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.x2SingleAxisStateControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.x2SingleAxisStateControl1.Name = "x2SingleAxisStateControl1";
            // 
            // x2AxisState
            // 
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Description = "Show complex status of single axis (enum and bits)";
            this.DesignedBy = "Jonas Weber";
            this.DesignedFor = "ServoOne";
            this.Docked = true;
            this.Guid = new System.Guid("6e5cffe9-6e3b-4e3a-b6cc-e0dfc4b1e9d3");
            this.MinimumSize = new System.Drawing.Size(216, 231);
            this.Name = "x2AxisState";
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED7;
        private System.Windows.Forms.Panel panel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED5;
        private System.Windows.Forms.Panel panel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED8;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED9;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED11;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_LED provided_LED14;
        private Vendor.DriveServiceTool.SOC.VisuTools.x2SingleAxisStateControl x2SingleAxisStateControl1;
    }
}
