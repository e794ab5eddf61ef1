namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class DeviceReferenceValue
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
        /// Der Inhalt der Methode darf nicht 
        /// mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SE.ZalleZa.DeviceReferenceValue));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButtonMotor = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SECallParaAppli_OwnDrawButton();
            this.label18 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButtonGrid = new Vendor.DriveServiceTool.SE.ZalleZa.Controls.SECallParaAppli_OwnDrawButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonMotor);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonGrid);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButtonMotor
            // 
            this.callParaAppli_OwnDrawButtonMotor.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButtonMotor.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonMotor.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButtonMotor.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonMotor.ButtonImage")));
            this.callParaAppli_OwnDrawButtonMotor.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonMotor.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonMotor.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
            this.callParaAppli_OwnDrawButtonMotor.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonMotor.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonMotor, "callParaAppli_OwnDrawButtonMotor");
            this.callParaAppli_OwnDrawButtonMotor.Name = "callParaAppli_OwnDrawButtonMotor";
            this.callParaAppli_OwnDrawButtonMotor.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonMotor.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonMotor.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // callParaAppli_OwnDrawButtonGrid
            // 
            this.callParaAppli_OwnDrawButtonGrid.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Raised;
            this.callParaAppli_OwnDrawButtonGrid.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonGrid.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButtonGrid.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButtonGrid.ButtonImage")));
            this.callParaAppli_OwnDrawButtonGrid.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGrid.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonGrid.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
            this.callParaAppli_OwnDrawButtonGrid.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonGrid.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonGrid, "callParaAppli_OwnDrawButtonGrid");
            this.callParaAppli_OwnDrawButtonGrid.Name = "callParaAppli_OwnDrawButtonGrid";
            this.callParaAppli_OwnDrawButtonGrid.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonGrid.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonGrid.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // DeviceReferenceValue
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Device nominal value";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("1af8110e-78a0-453e-84b0-e0c5bd59841c");
            this.Name = "DeviceNominalValue";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label18;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SECallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonGrid;
        private Vendor.DriveServiceTool.SE.ZalleZa.Controls.SECallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonMotor;
    }
}
