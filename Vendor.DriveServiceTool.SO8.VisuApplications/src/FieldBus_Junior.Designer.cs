namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    partial class FieldBus_Junior
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldBus_Junior));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.AccessibleDescription = null;
            this.paraView1.AccessibleName = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.BackgroundImage = null;
            this.paraView1.Font = null;
            this.paraView1.Name = "paraView1";
            // 
            // callParaAppli_OwnDrawButton5
            // 
            this.callParaAppli_OwnDrawButton5.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton5.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.Font = null;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_OwnDrawButton5.Guid = "bfbbed6b-0dcb-45cf-ba5e-fa2ab1e6a186";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            this.callParaAppli_OwnDrawButton3.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton3.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton3.ButtonImage")));
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.Font = null;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_OwnDrawButton3.Guid = "b7bd0396-f25a-41de-9b46-24fb6b748a40";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(60, 35);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton2
            // 
            this.callParaAppli_OwnDrawButton2.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton2, "callParaAppli_OwnDrawButton2");
            this.callParaAppli_OwnDrawButton2.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton2.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled;
            this.callParaAppli_OwnDrawButton2.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton2.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton2.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton2.ButtonImage")));
            this.callParaAppli_OwnDrawButton2.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.Font = null;
            this.callParaAppli_OwnDrawButton2.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_OwnDrawButton2.Guid = "1f9672fa-1559-452c-9d08-9bee5dcb9576";
            this.callParaAppli_OwnDrawButton2.ImagePosition = new System.Drawing.Point(13, 37);
            this.callParaAppli_OwnDrawButton2.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton2.Name = "callParaAppli_OwnDrawButton2";
            this.callParaAppli_OwnDrawButton2.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton2.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton2.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            this.callParaAppli_OwnDrawButton1.AccessibleDescription = null;
            this.callParaAppli_OwnDrawButton1.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BackgroundImage = null;
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Beveled;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = ((System.Drawing.Image)(resources.GetObject("callParaAppli_OwnDrawButton1.ButtonImage")));
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.Font = null;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Yellow;
            this.callParaAppli_OwnDrawButton1.Guid = "dad2e381-ca17-4066-8c29-676a2d62fe9d";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(30, 30);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // FieldBus_Junior
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.Controls.Add(this.callParaAppli_OwnDrawButton2);
            this.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.Controls.Add(this.paraView1);
            this.Description = "Fieldbus summary for Junior";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "ServoOneJunior";
            this.Font = null;
            this.Guid = new System.Guid("aa905b3b-28bb-4011-bf7d-d4350303bae6");
            this.Name = "FieldBus_Junior";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton1, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton2, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton3, 0);
            this.Controls.SetChildIndex(this.callParaAppli_OwnDrawButton5, 0);
            this.ResumeLayout(false);

        }

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
    }
}
