namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class CanSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanSettings));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.label18 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButtonEdsFile = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonInterCom = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonEdsFile);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonInterCom);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.FlatShadow;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton1.ButtonImage = FormsResource.CAN_79_64x64;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton1.Guid = "9e5ef30e-9009-4843-b289-ee1e99a6aa32";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(20, 10);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TabStop = false;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            this.callParaAppli_OwnDrawButton1.Load += new System.EventHandler(this.callParaAppli_OwnDrawButton1_Load);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // callParaAppli_OwnDrawButtonEdsFile
            // 
            this.callParaAppli_OwnDrawButtonEdsFile.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.FlatShadow;
            this.callParaAppli_OwnDrawButtonEdsFile.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonEdsFile.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonEdsFile.ButtonImage = FormsResource.FS_File;
            this.callParaAppli_OwnDrawButtonEdsFile.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonEdsFile.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonEdsFile.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
            this.callParaAppli_OwnDrawButtonEdsFile.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonEdsFile.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonEdsFile, "callParaAppli_OwnDrawButtonEdsFile");
            this.callParaAppli_OwnDrawButtonEdsFile.Name = "callParaAppli_OwnDrawButtonEdsFile";
            this.callParaAppli_OwnDrawButtonEdsFile.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonEdsFile.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonEdsFile.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButtonInterCom
            // 
            this.callParaAppli_OwnDrawButtonInterCom.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.FlatShadow;
            this.callParaAppli_OwnDrawButtonInterCom.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonInterCom.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonInterCom.ButtonImage = FormsResource.VaranFieldbus_115_42x42;
            this.callParaAppli_OwnDrawButtonInterCom.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonInterCom.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonInterCom.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
            this.callParaAppli_OwnDrawButtonInterCom.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonInterCom.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonInterCom, "callParaAppli_OwnDrawButtonInterCom");
            this.callParaAppli_OwnDrawButtonInterCom.Name = "callParaAppli_OwnDrawButtonInterCom";
            this.callParaAppli_OwnDrawButtonInterCom.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonInterCom.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonInterCom.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CanSettings
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Can settings";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("b3c9b293-1166-4b8e-bd13-87ba1908782d");
            this.Name = "CanSettings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonInterCom;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonEdsFile;
        private System.Windows.Forms.Label label18;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
    }
}
