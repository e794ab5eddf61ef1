using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa {
    public partial class Equipment {

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Equipment));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonTerminal = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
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
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonTerminal);
            this.panel1.Name = "panel1";
            // 
            // callParaAppli_OwnDrawButton2
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RectangleRounded;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton2.ButtonImage = null;
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton2.Guid = "214ff622-ce03-4db1-941e-204470579b03";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RectangleRounded;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButton1.Guid = "64facf1b-ba96-4941-baf2-d4fdc944ba2d";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButtonTerminal
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonTerminal, "callParaAppli_OwnDrawButtonTerminal");
            this.callParaAppli_OwnDrawButtonTerminal.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.RectangleRounded;
            this.callParaAppli_OwnDrawButtonTerminal.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonTerminal.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonTerminal.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonTerminal.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonTerminal.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonTerminal.Guid = "d9bd826c-e7b1-4ced-acc9-af1b64572dc2";
            this.callParaAppli_OwnDrawButtonTerminal.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonTerminal.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonTerminal.Name = "callParaAppli_OwnDrawButtonTerminal";
            this.callParaAppli_OwnDrawButtonTerminal.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonTerminal.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonTerminal.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            Description = "Equipment";
            DesignedBy = "Alex Sample";
            DesignedFor = "SmartEnergy";
            Guid = new System.Guid("432bbfc9-28f2-4c7e-83ab-a2130779dfdd");
            this.Name = "Equipment";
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
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonTerminal;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;

    }
}
