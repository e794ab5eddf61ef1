namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class Io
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.SE.ZalleZa.Io));
            this.applicationBanner1 = new Vendor.DriveServiceTool.ParaControlLibrary.ApplicationBanner();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleAppliBanner1 = new Vendor.DriveServiceTool.ParaControlLibrary.SimpleAppliBanner();
            this.callParaAppli_OwnDrawButtonAnaOut = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonAnaIn = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonDigOut = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButtonDigIn = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // applicationBanner1
            // 
            resources.ApplyResources(this.applicationBanner1, "applicationBanner1");
            this.applicationBanner1.BackColor = System.Drawing.SystemColors.Control;
            this.applicationBanner1.BackEnabled = true;
            this.applicationBanner1.CausesValidation = false;
            this.applicationBanner1.Name = "applicationBanner1";
            this.applicationBanner1.TabStop = false;
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.simpleAppliBanner1);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonAnaOut);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonAnaIn);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonDigOut);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonDigIn);
            this.panel1.Name = "panel1";
            // 
            // simpleAppliBanner1
            // 
            resources.ApplyResources(this.simpleAppliBanner1, "simpleAppliBanner1");
            this.simpleAppliBanner1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.simpleAppliBanner1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.simpleAppliBanner1.CausesValidation = false;
            this.simpleAppliBanner1.Level = ((uint)(0u));
            this.simpleAppliBanner1.Name = "simpleAppliBanner1";
            // 
            // callParaAppli_OwnDrawButtonAnaOut
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonAnaOut, "callParaAppli_OwnDrawButtonAnaOut");
            this.callParaAppli_OwnDrawButtonAnaOut.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bump;
            this.callParaAppli_OwnDrawButtonAnaOut.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonAnaOut.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonAnaOut.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonAnaOut.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonAnaOut.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButtonAnaOut.Guid = "dffd7c31-832f-42c3-be72-ecc31aefd490";
            this.callParaAppli_OwnDrawButtonAnaOut.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButtonAnaOut.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonAnaOut.Name = "callParaAppli_OwnDrawButtonAnaOut";
            this.callParaAppli_OwnDrawButtonAnaOut.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonAnaOut.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonAnaOut.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButtonAnaIn
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonAnaIn, "callParaAppli_OwnDrawButtonAnaIn");
            this.callParaAppli_OwnDrawButtonAnaIn.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bump;
            this.callParaAppli_OwnDrawButtonAnaIn.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonAnaIn.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonAnaIn.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonAnaIn.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonAnaIn.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButtonAnaIn.Guid = "1d901358-dbc0-46f2-bde3-68700efc2994";
            this.callParaAppli_OwnDrawButtonAnaIn.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButtonAnaIn.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonAnaIn.Name = "callParaAppli_OwnDrawButtonAnaIn";
            this.callParaAppli_OwnDrawButtonAnaIn.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonAnaIn.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonAnaIn.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButtonDigOut
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonDigOut, "callParaAppli_OwnDrawButtonDigOut");
            this.callParaAppli_OwnDrawButtonDigOut.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bump;
            this.callParaAppli_OwnDrawButtonDigOut.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonDigOut.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonDigOut.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonDigOut.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonDigOut.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButtonDigOut.Guid = "86aa872a-4532-4d2c-ae6d-24d91b67441b";
            this.callParaAppli_OwnDrawButtonDigOut.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButtonDigOut.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonDigOut.Name = "callParaAppli_OwnDrawButtonDigOut";
            this.callParaAppli_OwnDrawButtonDigOut.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonDigOut.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonDigOut.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // callParaAppli_OwnDrawButtonDigIn
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonDigIn, "callParaAppli_OwnDrawButtonDigIn");
            this.callParaAppli_OwnDrawButtonDigIn.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Bump;
            this.callParaAppli_OwnDrawButtonDigIn.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonDigIn.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonDigIn.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonDigIn.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonDigIn.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButtonDigIn.Guid = "1aaaf351-c953-41cc-85e9-cfeaa5263077";
            this.callParaAppli_OwnDrawButtonDigIn.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButtonDigIn.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonDigIn.Name = "callParaAppli_OwnDrawButtonDigIn";
            this.callParaAppli_OwnDrawButtonDigIn.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonDigIn.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonDigIn.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // Io
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Test dialog for Call-Buttons";
            this.DesignedBy = "Jonas Berger";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("254b1ef3-4715-46ed-88c3-3ada604de1c5");
            this.Name = "Io";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Vendor.DriveServiceTool.ParaControlLibrary.ApplicationBanner applicationBanner1;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonAnaOut;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonAnaIn;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonDigOut;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonDigIn;
        private Vendor.DriveServiceTool.ParaControlLibrary.SimpleAppliBanner simpleAppliBanner1;
    }
}
