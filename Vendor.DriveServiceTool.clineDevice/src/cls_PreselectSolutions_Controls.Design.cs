/*
 * Designer half of the control. It builds a bordered panel, a parameter description label, five
 * owner-drawn parameter-application buttons and a plain button, taking their layout and text from
 * the control's resources. Only the plain button gets a click handler, which is wired to the
 * method in the other partial that raises the selection event.
 */
namespace Vendor.DriveServiceTool.clineDevice {
    partial class CDx_PreselectSolutions_Controls {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            // Releases the designer container only on explicit disposal, because during
            // finalization its managed objects may already have been collected.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_PreselectSolutions_Controls));
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.callParaAppli_button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.selectApplication_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            // 
            // subParaValueDescriptionLabel1
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel1, "subParaValueDescriptionLabel1");
            // 
            // subParaValueDescriptionLabel1.Label
            // 
            this.subParaValueDescriptionLabel1.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel1.Label.Dock")));
            this.subParaValueDescriptionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImeMode")));
            this.subParaValueDescriptionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel1.Label.Location")));
            this.subParaValueDescriptionLabel1.Label.Name = "label1";
            this.subParaValueDescriptionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.Size")));
            this.subParaValueDescriptionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.TabIndex")));
            this.subParaValueDescriptionLabel1.Label.Text = resources.GetString("subParaValueDescriptionLabel1.Label.Text");
            this.subParaValueDescriptionLabel1.Name = "subParaValueDescriptionLabel1";
            this.subParaValueDescriptionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel1.F1Enable = true;
            this.subParaValueDescriptionLabel1.ToolTipEnable = true;
            this.subParaValueDescriptionLabel1.IdPara = "151";
            this.subParaValueDescriptionLabel1.IdSubPara = "0";
            this.subParaValueDescriptionLabel1.AutoEllipsis = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_button5
            // 
            this.callParaAppli_button5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bevel;
            this.callParaAppli_button5.BorderWidth = 8;
            this.callParaAppli_button5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_button5.ButtonImage = null;
            this.callParaAppli_button5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_button5.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_button5.Guid = null;
            this.callParaAppli_button5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_button5.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_button5, "callParaAppli_button5");
            this.callParaAppli_button5.Name = "callParaAppli_button5";
            this.callParaAppli_button5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_button5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_button5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_button4
            // 
            this.callParaAppli_button4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bevel;
            this.callParaAppli_button4.BorderWidth = 8;
            this.callParaAppli_button4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_button4.ButtonImage = null;
            this.callParaAppli_button4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_button4.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_button4.Guid = null;
            this.callParaAppli_button4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_button4.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_button4, "callParaAppli_button4");
            this.callParaAppli_button4.Name = "callParaAppli_button4";
            this.callParaAppli_button4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_button4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_button4.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_button3
            // 
            this.callParaAppli_button3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bevel;
            this.callParaAppli_button3.BorderWidth = 8;
            this.callParaAppli_button3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_button3.ButtonImage = null;
            this.callParaAppli_button3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_button3.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_button3.Guid = null;
            this.callParaAppli_button3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_button3.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_button3, "callParaAppli_button3");
            this.callParaAppli_button3.Name = "callParaAppli_button3";
            this.callParaAppli_button3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_button3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_button3.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_button2
            // 
            this.callParaAppli_button2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bevel;
            this.callParaAppli_button2.BorderWidth = 8;
            this.callParaAppli_button2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_button2.ButtonImage = null;
            this.callParaAppli_button2.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_button2.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_button2.Guid = null;
            this.callParaAppli_button2.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_button2.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_button2, "callParaAppli_button2");
            this.callParaAppli_button2.Name = "callParaAppli_button2";
            this.callParaAppli_button2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_button2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_button2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_button1
            // 
            this.callParaAppli_button1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bevel;
            this.callParaAppli_button1.BorderWidth = 8;
            this.callParaAppli_button1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_button1.ButtonImage = null;
            this.callParaAppli_button1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_button1.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_button1.Guid = "85506b8d-56e4-4d5e-870c-a1d7ffe85210";
            this.callParaAppli_button1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_button1.LightEdgeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.callParaAppli_button1, "callParaAppli_button1");
            this.callParaAppli_button1.Name = "callParaAppli_button1";
            this.callParaAppli_button1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_button1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_button1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // selectApplication_button
            // 
            resources.ApplyResources(this.selectApplication_button, "selectApplication_button");
            this.selectApplication_button.BackColor = System.Drawing.SystemColors.Control;
            this.selectApplication_button.Name = "selectApplication_button";
            this.selectApplication_button.UseVisualStyleBackColor = false;
            this.selectApplication_button.Click += new System.EventHandler(this.selectApplication_button_Click);
            // 
            // CDx_PreselectSolutions_Controls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.selectApplication_button);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.subParaValueDescriptionLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.callParaAppli_button5);
            this.Controls.Add(this.callParaAppli_button4);
            this.Controls.Add(this.callParaAppli_button3);
            this.Controls.Add(this.callParaAppli_button2);
            this.Controls.Add(this.callParaAppli_button1);
            this.Name = "CDx_PreselectSolutions_Controls";
            this.ResumeLayout(false);
        }
    
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These fields are public, so the containing code can reach the description label and the
        /// five buttons directly; the panel, label and plain button stay private.
        /// </summary>
        public Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel1;
        public Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_button5;
        public Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_button4;
        public Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_button3;
        public Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_button2;
        public Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_button1;
        private System.Windows.Forms.Button selectApplication_button;
    }
}
