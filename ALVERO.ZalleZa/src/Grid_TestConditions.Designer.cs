#pragma warning disable 1591

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Grid_TestConditions
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grid_TestConditions));
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.buttonStopMainContactor = new System.Windows.Forms.Button();
            this.labelStatusGridMonitioringENS = new System.Windows.Forms.Label();
            this.labelStatusGridMonitioring = new System.Windows.Forms.Label();
            this.progressBarStatusGridMonitioringENS = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaProgressBar();
            this.progressBarStatusGridMonitioring = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaProgressBar();
            this.labelGridStateCaption = new System.Windows.Forms.Label();
            this.labelMotorStateCaption = new System.Windows.Forms.Label();
            this.labelGridState = new System.Windows.Forms.Label();
            this.labelMotorState = new System.Windows.Forms.Label();
            this.buttonMainContactor = new System.Windows.Forms.Button();
            this.labelTrennung = new System.Windows.Forms.Label();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.Device_label = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subParaProviderPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.Content_panel, "Content_panel");
            this.subParaProviderPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaProviderPanel1.Controls.Add(this.buttonStopMainContactor);
            this.subParaProviderPanel1.Controls.Add(this.labelStatusGridMonitioringENS);
            this.subParaProviderPanel1.Controls.Add(this.labelStatusGridMonitioring);
            this.subParaProviderPanel1.Controls.Add(this.progressBarStatusGridMonitioringENS);
            this.subParaProviderPanel1.Controls.Add(this.progressBarStatusGridMonitioring);
            this.subParaProviderPanel1.Controls.Add(this.labelGridStateCaption);
            this.subParaProviderPanel1.Controls.Add(this.labelMotorStateCaption);
            this.subParaProviderPanel1.Controls.Add(this.labelGridState);
            this.subParaProviderPanel1.Controls.Add(this.labelMotorState);
            this.subParaProviderPanel1.Controls.Add(this.buttonMainContactor);
            this.subParaProviderPanel1.Controls.Add(this.labelTrennung);
            this.subParaProviderPanel1.Controls.Add(this.paraView1);
            this.subParaProviderPanel1.Controls.Add(this.Device_label);
            resources.ApplyResources(this.subParaProviderPanel1, "subParaProviderPanel1");
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "91";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(91u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Timer_ms = 300;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // buttonStopMainContactor
            // 
            resources.ApplyResources(this.buttonStopMainContactor, "buttonStopMainContactor");
            this.buttonStopMainContactor.Name = "buttonStopMainContactor";
            this.buttonStopMainContactor.UseVisualStyleBackColor = true;
            this.buttonStopMainContactor.Click += new System.EventHandler(this.buttonStopMainContactor_Click);
            // 
            // labelStatusGridMonitioringENS
            // 
            resources.ApplyResources(this.labelStatusGridMonitioringENS, "labelStatusGridMonitioringENS");
            this.labelStatusGridMonitioringENS.Name = "labelStatusGridMonitioringENS";
            // 
            // labelStatusGridMonitioring
            // 
            resources.ApplyResources(this.labelStatusGridMonitioring, "labelStatusGridMonitioring");
            this.labelStatusGridMonitioring.Name = "labelStatusGridMonitioring";
            // 
            // progressBarStatusGridMonitioringENS
            // 
            this.progressBarStatusGridMonitioringENS.BackColor = System.Drawing.Color.Transparent;
            this.progressBarStatusGridMonitioringENS.F1Enable = true;
            this.progressBarStatusGridMonitioringENS.IdPara = "519";
            this.progressBarStatusGridMonitioringENS.IdSubPara = "0";
            resources.ApplyResources(this.progressBarStatusGridMonitioringENS, "progressBarStatusGridMonitioringENS");
            this.progressBarStatusGridMonitioringENS.Name = "progressBarStatusGridMonitioringENS";
            this.progressBarStatusGridMonitioringENS.SupressCheckLevel = true;
            this.progressBarStatusGridMonitioringENS.ToolTipEnable = true;
            // 
            // progressBarStatusGridMonitioring
            // 
            this.progressBarStatusGridMonitioring.BackColor = System.Drawing.Color.Transparent;
            this.progressBarStatusGridMonitioring.F1Enable = true;
            this.progressBarStatusGridMonitioring.IdPara = "518";
            this.progressBarStatusGridMonitioring.IdSubPara = "0";
            resources.ApplyResources(this.progressBarStatusGridMonitioring, "progressBarStatusGridMonitioring");
            this.progressBarStatusGridMonitioring.Name = "progressBarStatusGridMonitioring";
            this.progressBarStatusGridMonitioring.SupressCheckLevel = true;
            this.progressBarStatusGridMonitioring.ToolTipEnable = true;
            // 
            // labelGridStateCaption
            // 
            resources.ApplyResources(this.labelGridStateCaption, "labelGridStateCaption");
            this.labelGridStateCaption.Name = "labelGridStateCaption";
            // 
            // labelMotorStateCaption
            // 
            resources.ApplyResources(this.labelMotorStateCaption, "labelMotorStateCaption");
            this.labelMotorStateCaption.Name = "labelMotorStateCaption";
            // 
            // labelGridState
            // 
            resources.ApplyResources(this.labelGridState, "labelGridState");
            this.labelGridState.Name = "labelGridState";
            // 
            // labelMotorState
            // 
            resources.ApplyResources(this.labelMotorState, "labelMotorState");
            this.labelMotorState.Name = "labelMotorState";
            // 
            // buttonMainContactor
            // 
            resources.ApplyResources(this.buttonMainContactor, "buttonMainContactor");
            this.buttonMainContactor.Name = "buttonMainContactor";
            this.buttonMainContactor.UseVisualStyleBackColor = true;
            this.buttonMainContactor.Click += new System.EventHandler(this.buttonMainContactor_Click);
            // 
            // labelTrennung
            // 
            this.labelTrennung.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.labelTrennung, "labelTrennung");
            this.labelTrennung.Name = "labelTrennung";
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // Device_label
            // 
            this.Device_label.BackColor = System.Drawing.SystemColors.Control;
            this.Device_label.ImageList = this.imageList1;
            resources.ApplyResources(this.Device_label, "Device_label");
            this.Device_label.Name = "Device_label";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // showErrorDialogOnDeviceErrorStateToolStripMenuItem
            // 
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Checked = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckOnClick = true;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showErrorDialogOnDeviceErrorStateToolStripMenuItem.Name = "showErrorDialogOnDeviceErrorStateToolStripMenuItem";
            resources.ApplyResources(this.showErrorDialogOnDeviceErrorStateToolStripMenuItem, "showErrorDialogOnDeviceErrorStateToolStripMenuItem");
            // 
            // Grid_TestConditions
            // 
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.subParaProviderPanel1);
            this.Description = "Test Grid Condtions";
            this.DesignedBy = "Jonas Berger";
            this.DesignedFor = "SmartEnergy";
            this.Docked = true;
            this.Guid = new System.Guid("3a80dc7e-5637-4cbf-af8a-06461640254e");
            this.Name = "TestGridConditions";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Controls.SetChildIndex(this.subParaProviderPanel1, 0);
            this.subParaProviderPanel1.ResumeLayout(false);
            this.subParaProviderPanel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label Device_label;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showErrorDialogOnDeviceErrorStateToolStripMenuItem;
        private ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.Button buttonMainContactor;
        private System.Windows.Forms.Label labelTrennung;
        private System.Windows.Forms.Label labelGridStateCaption;
        private System.Windows.Forms.Label labelMotorStateCaption;
        private System.Windows.Forms.Label labelGridState;
        private System.Windows.Forms.Label labelMotorState;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaProgressBar progressBarStatusGridMonitioringENS;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SESubParaProgressBar progressBarStatusGridMonitioring;
        private System.Windows.Forms.Label labelStatusGridMonitioringENS;
        private System.Windows.Forms.Label labelStatusGridMonitioring;
        private System.Windows.Forms.Button buttonStopMainContactor;
    }
}
