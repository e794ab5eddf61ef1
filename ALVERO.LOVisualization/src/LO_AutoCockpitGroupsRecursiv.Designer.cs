namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class LO_AutoCockpitGroupsRecursiv
    {
        /// <summary> Dateistatus des Designers. </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> Die für die Anzeige der Parameterwerte und der Warnungs-Ikonen benötigte Anzeige-Komponente.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private C1.Win.C1Command.C1NavBarSectionHeader c1NavBarSectionHeader1;
        private C1.Win.C1Command.C1NavBarHorizontalRule c1NavBarHorizontalRule1;
        private C1.Win.C1Command.C1NavBar c1NavBar1;
        private C1.Win.C1Command.C1NavBarPanel c1NavBarPanel1;

        /// <summary> Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing"> True, wenn verwaltete Ressourcen gelöscht werden sollen;
        /// andernfalls False. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LO_AutoCockpitGroupsRecursiv));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.c1NavBarSectionHeader1 = new C1.Win.C1Command.C1NavBarSectionHeader();
            this.c1NavBarHorizontalRule1 = new C1.Win.C1Command.C1NavBarHorizontalRule();
            this.c1NavBar1 = new C1.Win.C1Command.C1NavBar();
            this.c1NavBarPanel1 = new C1.Win.C1Command.C1NavBarPanel();
            this.Content_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).BeginInit();
            this.c1NavBar1.SuspendLayout();
            this.SuspendLayout();
            //
            // Content_panel
            //
            this.Content_panel.Controls.Add(this.c1NavBar1);
            this.Content_panel.Controls.Add(this.paraView1);
            this.Content_panel.Location = new System.Drawing.Point(0, 0);
            this.Content_panel.Size = new System.Drawing.Size(544, 292);
            //
            // paraView1
            //
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.Location = new System.Drawing.Point(0, 3);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 2;
            this.paraView1.Visible = false;
            //
            // c1NavBarSectionHeader1
            //
            this.c1NavBarSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1NavBarSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBarSectionHeader1.Name = "c1NavBarSectionHeader1";
            this.c1NavBarSectionHeader1.Size = new System.Drawing.Size(0, 19);
            this.c1NavBarSectionHeader1.Text = "c1NavBarSectionHeader1";
            //
            // c1NavBarHorizontalRule1
            //
            this.c1NavBarHorizontalRule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1NavBarHorizontalRule1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBarHorizontalRule1.Name = "c1NavBarHorizontalRule1";
            this.c1NavBarHorizontalRule1.Size = new System.Drawing.Size(0, 2);
            //
            // c1NavBar1
            //
            this.c1NavBar1.ButtonFont = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NavBar1.ButtonHeight = 22;
            this.c1NavBar1.Controls.Add(this.c1NavBarPanel1);
            this.c1NavBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1NavBar1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.c1NavBar1.Location = new System.Drawing.Point(0, 0);
            this.c1NavBar1.Name = "c1NavBar1";
            this.c1NavBar1.PanelHeaderFont = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NavBar1.SectionHeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NavBar1.Size = new System.Drawing.Size(544, 292);
			this.c1NavBar1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Black;
			this.c1NavBar1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Black;
            //
            // c1NavBarPanel1
            //
            this.c1NavBarPanel1.Button.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.c1NavBarPanel1.Button.ImageTransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.c1NavBarPanel1.Button.SmallImage = ((System.Drawing.Image)(resources.GetObject("resource.SmallImage")));
            this.c1NavBarPanel1.Button.Text = "Notes";
            this.c1NavBarPanel1.ID = 1;
            this.c1NavBarPanel1.Name = "c1NavBarPanel1";
            this.c1NavBarPanel1.Size = new System.Drawing.Size(542, 204);
            //
            // LO_AutoCockpitGroupsRecursiv
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Description = "Diplay all parameter of actual group and it´s subgroups with tabs";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("fa82f742-728d-445b-be33-cc99ede29000");
            this.Name = "LO_AutoCockpitGroupsRecursiv";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(544, 292);
            this.Content_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1NavBar1)).EndInit();
            this.c1NavBar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
