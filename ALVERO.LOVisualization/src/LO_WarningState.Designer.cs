namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class LO_WarningState
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_WarningState));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaLedContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.subParaLedContainer1);
            this.Content_panel.Controls.Add(this.paraView1);
            resources.ApplyResources(this.Content_panel, "Content_panel");
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // subParaLedContainer1
            // 
            resources.ApplyResources(this.subParaLedContainer1, "subParaLedContainer1");
            this.subParaLedContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaLedContainer1.BitPositions = new int[] {
        0,
        1,
        2,
        3,
        4,
        5,
        6,
        7,
        8,
        9,
        10,
        11};
            this.subParaLedContainer1.F1Enable = true;
            this.subParaLedContainer1.GeneralBitName = null;
            this.subParaLedContainer1.IdPara = "3120";
            this.subParaLedContainer1.IdSubPara = "0";
            this.subParaLedContainer1.Name = "subParaLedContainer1";
            this.subParaLedContainer1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaLedContainer1};
            this.subParaLedContainer1.ToolTipEnable = true;
            // 
            // LO_WarningState
            // 
            this.Description = "Warning status (shown by LED´s)";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("d7c0a960-a61f-486a-9b7d-7caae553161b");
            this.Name = "LO_WarningState";
            this.ScopeBannerVisible = false;
            resources.ApplyResources(this, "$this");
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaLedContainer subParaLedContainer1;
    }
}
