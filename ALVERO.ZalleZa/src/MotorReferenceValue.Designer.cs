namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    partial class MotorReferenceValue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorReferenceValue));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.callParaAppli_OwnDrawButtonMotor = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.subParaFullTextBoxTorque = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaFullTextBoxRevolutionSpeed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label22 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButtonMotor);
            this.panel1.Controls.Add(this.subParaFullTextBoxTorque);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.subParaFullTextBoxRevolutionSpeed);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Name = "panel1";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // callParaAppli_OwnDrawButtonMotor
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButtonMotor, "callParaAppli_OwnDrawButtonMotor");
            this.callParaAppli_OwnDrawButtonMotor.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.FlatShadow;
            this.callParaAppli_OwnDrawButtonMotor.BorderWidth = 8;
            this.callParaAppli_OwnDrawButtonMotor.ButtonColor = System.Drawing.Color.AliceBlue;
            this.callParaAppli_OwnDrawButtonMotor.ButtonImage = null;
            this.callParaAppli_OwnDrawButtonMotor.FocusColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonMotor.GlowingColor = System.Drawing.Color.IndianRed;
            this.callParaAppli_OwnDrawButtonMotor.Guid = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46";
            this.callParaAppli_OwnDrawButtonMotor.ImagePosition = new System.Drawing.Point(45, 35);
            this.callParaAppli_OwnDrawButtonMotor.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButtonMotor.Name = "callParaAppli_OwnDrawButtonMotor";
            this.callParaAppli_OwnDrawButtonMotor.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButtonMotor.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButtonMotor.TextPosition = new System.Drawing.Point(10, 10);
            // 
            // subParaFullTextBoxTorque
            // 
            resources.ApplyResources(this.subParaFullTextBoxTorque, "subParaFullTextBoxTorque");
            this.subParaFullTextBoxTorque.F1Enable = true;
            this.subParaFullTextBoxTorque.IdPara = "1358";
            this.subParaFullTextBoxTorque.IdSubPara = "0";
            this.subParaFullTextBoxTorque.Name = "subParaFullTextBoxTorque";
            this.subParaFullTextBoxTorque.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxTorque.TextBox
            // 
            this.subParaFullTextBoxTorque.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBoxTorque.TextBox.AccessibleDescription");
            this.subParaFullTextBoxTorque.TextBox.AccessibleName = resources.GetString("subParaFullTextBoxTorque.TextBox.AccessibleName");
            this.subParaFullTextBoxTorque.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Anchor")));
            this.subParaFullTextBoxTorque.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBoxTorque.TextBox.BackgroundImage")));
            this.subParaFullTextBoxTorque.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBoxTorque.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBoxTorque.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Dock")));
            this.subParaFullTextBoxTorque.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Font")));
            this.subParaFullTextBoxTorque.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBoxTorque.TextBox.ImeMode")));
            this.subParaFullTextBoxTorque.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Location")));
            this.subParaFullTextBoxTorque.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxTorque.TextBox.MaximumSize")));
            this.subParaFullTextBoxTorque.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBoxTorque.TextBox.MaxLength")));
            this.subParaFullTextBoxTorque.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Multiline")));
            this.subParaFullTextBoxTorque.TextBox.Name = "textBox1";
            this.subParaFullTextBoxTorque.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBoxTorque.TextBox.PasswordChar")));
            this.subParaFullTextBoxTorque.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBoxTorque.TextBox.RightToLeft")));
            this.subParaFullTextBoxTorque.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBoxTorque.TextBox.ScrollBars")));
            this.subParaFullTextBoxTorque.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxTorque.TextBox.Size")));
            this.subParaFullTextBoxTorque.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxTorque.TextBox.TabIndex")));
            this.subParaFullTextBoxTorque.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxTorque.TextBox.TextAlign")));
            this.subParaFullTextBoxTorque.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBoxTorque.TextBox.WordWrap")));
            this.subParaFullTextBoxTorque.Timer_Enabled = false;
            this.subParaFullTextBoxTorque.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // subParaFullTextBoxRevolutionSpeed
            // 
            resources.ApplyResources(this.subParaFullTextBoxRevolutionSpeed, "subParaFullTextBoxRevolutionSpeed");
            this.subParaFullTextBoxRevolutionSpeed.F1Enable = true;
            this.subParaFullTextBoxRevolutionSpeed.IdPara = "1355";
            this.subParaFullTextBoxRevolutionSpeed.IdSubPara = "0";
            this.subParaFullTextBoxRevolutionSpeed.Name = "subParaFullTextBoxRevolutionSpeed";
            this.subParaFullTextBoxRevolutionSpeed.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBoxRevolutionSpeed.TextBox
            // 
            this.subParaFullTextBoxRevolutionSpeed.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBoxRevolutionSpeed.TextBox.AccessibleDescription");
            this.subParaFullTextBoxRevolutionSpeed.TextBox.AccessibleName = resources.GetString("subParaFullTextBoxRevolutionSpeed.TextBox.AccessibleName");
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Anchor")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.BackgroundImage")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Dock")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Font")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.ImeMode")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Location")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.MaximumSize")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.MaxLength")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Multiline")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Name = "textBox1";
            this.subParaFullTextBoxRevolutionSpeed.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.PasswordChar")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.RightToLeft")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.ScrollBars")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.Size")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.TabIndex")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.TextAlign")));
            this.subParaFullTextBoxRevolutionSpeed.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBoxRevolutionSpeed.TextBox.WordWrap")));
            this.subParaFullTextBoxRevolutionSpeed.Timer_Enabled = false;
            this.subParaFullTextBoxRevolutionSpeed.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // MotorReferenceValue
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor reference value";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("afeb24cf-09f6-45cd-9232-75902f8ad032");
            this.Name = "MotorReferenceValue";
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
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxTorque;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBoxRevolutionSpeed;
        private System.Windows.Forms.Label label22;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButtonMotor;
        private System.Windows.Forms.Label label18;
    }
}
