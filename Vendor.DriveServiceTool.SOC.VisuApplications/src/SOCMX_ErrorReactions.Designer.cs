namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    
    partial class SOCMX_ErrorReactions
    {
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOCMX_ErrorReactions));
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaIntroductionLabel22 = new SubParaIntroductionLabel();
            this.subParaComboBox22 = new SubParaComboBox();
            this.subParaIntroductionLabel16 = new SubParaIntroductionLabel();
            this.subParaComboBox16 = new SubParaComboBox();
            this.subParaIntroductionLabel15 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel14 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel13 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel12 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel11 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel10 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel9 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel8 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel7 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel6 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel5 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel4 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel3 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel2 = new SubParaIntroductionLabel();
            this.subParaIntroductionLabel1 = new SubParaIntroductionLabel();
            this.subParaComboBox1 = new SubParaComboBox();
            this.subParaComboBox15 = new SubParaComboBox();
            this.callParaAppli_Button1 = new CallParaAppli_Button();
            this.subParaComboBox13 = new SubParaComboBox();
            this.subParaComboBox14 = new SubParaComboBox();
            this.subParaComboBox10 = new SubParaComboBox();
            this.subParaComboBox11 = new SubParaComboBox();
            this.subParaComboBox12 = new SubParaComboBox();
            this.subParaComboBox7 = new SubParaComboBox();
            this.subParaComboBox8 = new SubParaComboBox();
            this.subParaComboBox9 = new SubParaComboBox();
            this.subParaComboBox4 = new SubParaComboBox();
            this.subParaComboBox5 = new SubParaComboBox();
            this.subParaComboBox6 = new SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new SubParaComboBox();
            this.subParaComboBox3 = new SubParaComboBox();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaIntroductionLabel22);
            this.panel1.Controls.Add(this.subParaComboBox22);
            this.panel1.Controls.Add(this.subParaIntroductionLabel16);
            this.panel1.Controls.Add(this.subParaComboBox16);
            this.panel1.Controls.Add(this.subParaIntroductionLabel15);
            this.panel1.Controls.Add(this.subParaIntroductionLabel14);
            this.panel1.Controls.Add(this.subParaIntroductionLabel13);
            this.panel1.Controls.Add(this.subParaIntroductionLabel12);
            this.panel1.Controls.Add(this.subParaIntroductionLabel11);
            this.panel1.Controls.Add(this.subParaIntroductionLabel10);
            this.panel1.Controls.Add(this.subParaIntroductionLabel9);
            this.panel1.Controls.Add(this.subParaIntroductionLabel8);
            this.panel1.Controls.Add(this.subParaIntroductionLabel7);
            this.panel1.Controls.Add(this.subParaIntroductionLabel6);
            this.panel1.Controls.Add(this.subParaIntroductionLabel5);
            this.panel1.Controls.Add(this.subParaIntroductionLabel4);
            this.panel1.Controls.Add(this.subParaIntroductionLabel3);
            this.panel1.Controls.Add(this.subParaIntroductionLabel2);
            this.panel1.Controls.Add(this.subParaIntroductionLabel1);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.subParaComboBox15);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.subParaComboBox13);
            this.panel1.Controls.Add(this.subParaComboBox14);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.subParaComboBox12);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.subParaComboBox9);
            this.panel1.Controls.Add(this.subParaComboBox4);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.subParaComboBox3);
            this.panel1.Name = "panel1";
            // 
            // subParaIntroductionLabel22
            // 
            resources.ApplyResources(this.subParaIntroductionLabel22, "subParaIntroductionLabel22");
            this.subParaIntroductionLabel22.AutoEllipsis = true;
            this.subParaIntroductionLabel22.F1Enable = true;
            this.subParaIntroductionLabel22.IdPara = "103";
            this.subParaIntroductionLabel22.IdSubPara = "22";
            this.subParaIntroductionLabel22.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel22.Label.AccessibleDescription");
            this.subParaIntroductionLabel22.Label.AccessibleName = resources.GetString("subParaIntroductionLabel22.Label.AccessibleName");
            this.subParaIntroductionLabel22.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel22.Label.Anchor")));
            this.subParaIntroductionLabel22.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel22.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel22.Label.AutoSize")));
            this.subParaIntroductionLabel22.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel22.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel22.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel22.Label.Dock")));
            this.subParaIntroductionLabel22.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel22.Label.Font")));
            this.subParaIntroductionLabel22.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel22.Label.ImageAlign")));
            this.subParaIntroductionLabel22.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel22.Label.ImageIndex")));
            this.subParaIntroductionLabel22.Label.ImageKey = resources.GetString("subParaIntroductionLabel22.Label.ImageKey");
            this.subParaIntroductionLabel22.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel22.Label.ImeMode")));
            this.subParaIntroductionLabel22.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel22.Label.Location")));
            this.subParaIntroductionLabel22.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel22.Label.MaximumSize")));
            this.subParaIntroductionLabel22.Label.Name = "label1";
            this.subParaIntroductionLabel22.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel22.Label.RightToLeft")));
            this.subParaIntroductionLabel22.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel22.Label.Size")));
            this.subParaIntroductionLabel22.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel22.Label.TabIndex")));
            this.subParaIntroductionLabel22.Label.Text = resources.GetString("subParaIntroductionLabel22.Label.Text");
            this.subParaIntroductionLabel22.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel22.Label.TextAlign")));
            this.subParaIntroductionLabel22.Name = "subParaIntroductionLabel22";
            this.subParaIntroductionLabel22.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel22.ToolTipEnable = true;
            // 
            // subParaComboBox22
            // 
            resources.ApplyResources(this.subParaComboBox22, "subParaComboBox22");
            this.subParaComboBox22.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox22.ComboBox.AccessibleDescription");
            this.subParaComboBox22.ComboBox.AccessibleName = resources.GetString("subParaComboBox22.ComboBox.AccessibleName");
            this.subParaComboBox22.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox22.ComboBox.Anchor")));
            this.subParaComboBox22.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox22.ComboBox.BackgroundImage")));
            this.subParaComboBox22.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox22.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox22.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox22.ComboBox.Dock")));
            this.subParaComboBox22.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox22.ComboBox.FlatStyle")));
            this.subParaComboBox22.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox22.ComboBox.Font")));
            this.subParaComboBox22.ComboBox.FormattingEnabled = true;
            this.subParaComboBox22.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox22.ComboBox.ImeMode")));
            this.subParaComboBox22.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox22.ComboBox.IntegralHeight")));
            this.subParaComboBox22.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox22.ComboBox.Location")));
            this.subParaComboBox22.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox22.ComboBox.MaxDropDownItems")));
            this.subParaComboBox22.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox22.ComboBox.MaximumSize")));
            this.subParaComboBox22.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox22.ComboBox.MaxLength")));
            this.subParaComboBox22.ComboBox.Name = "comboBox1";
            this.subParaComboBox22.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox22.ComboBox.RightToLeft")));
            this.subParaComboBox22.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox22.ComboBox.Size")));
            this.subParaComboBox22.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox22.ComboBox.TabIndex")));
            this.subParaComboBox22.F1Enable = true;
            this.subParaComboBox22.IdPara = "103";
            this.subParaComboBox22.IdSubPara = "22";
            this.subParaComboBox22.IsAutoTestModeActive = false;
            this.subParaComboBox22.Name = "subParaComboBox22";
            this.subParaComboBox22.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel16
            // 
            resources.ApplyResources(this.subParaIntroductionLabel16, "subParaIntroductionLabel16");
            this.subParaIntroductionLabel16.AutoEllipsis = true;
            this.subParaIntroductionLabel16.F1Enable = true;
            this.subParaIntroductionLabel16.IdPara = "103";
            this.subParaIntroductionLabel16.IdSubPara = "16";
            this.subParaIntroductionLabel16.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel16.Label.AccessibleDescription");
            this.subParaIntroductionLabel16.Label.AccessibleName = resources.GetString("subParaIntroductionLabel16.Label.AccessibleName");
            this.subParaIntroductionLabel16.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel16.Label.Anchor")));
            this.subParaIntroductionLabel16.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel16.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel16.Label.AutoSize")));
            this.subParaIntroductionLabel16.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel16.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel16.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel16.Label.Dock")));
            this.subParaIntroductionLabel16.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel16.Label.Font")));
            this.subParaIntroductionLabel16.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel16.Label.ImageAlign")));
            this.subParaIntroductionLabel16.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel16.Label.ImageIndex")));
            this.subParaIntroductionLabel16.Label.ImageKey = resources.GetString("subParaIntroductionLabel16.Label.ImageKey");
            this.subParaIntroductionLabel16.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel16.Label.ImeMode")));
            this.subParaIntroductionLabel16.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel16.Label.Location")));
            this.subParaIntroductionLabel16.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel16.Label.MaximumSize")));
            this.subParaIntroductionLabel16.Label.Name = "label1";
            this.subParaIntroductionLabel16.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel16.Label.RightToLeft")));
            this.subParaIntroductionLabel16.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel16.Label.Size")));
            this.subParaIntroductionLabel16.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel16.Label.TabIndex")));
            this.subParaIntroductionLabel16.Label.Text = resources.GetString("subParaIntroductionLabel16.Label.Text");
            this.subParaIntroductionLabel16.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel16.Label.TextAlign")));
            this.subParaIntroductionLabel16.Name = "subParaIntroductionLabel16";
            this.subParaIntroductionLabel16.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel16.ToolTipEnable = true;
            // 
            // subParaComboBox16
            // 
            resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
            this.subParaComboBox16.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox16.ComboBox.AccessibleDescription");
            this.subParaComboBox16.ComboBox.AccessibleName = resources.GetString("subParaComboBox16.ComboBox.AccessibleName");
            this.subParaComboBox16.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox16.ComboBox.Anchor")));
            this.subParaComboBox16.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox16.ComboBox.BackgroundImage")));
            this.subParaComboBox16.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox16.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
            this.subParaComboBox16.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox16.ComboBox.FlatStyle")));
            this.subParaComboBox16.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox16.ComboBox.Font")));
            this.subParaComboBox16.ComboBox.FormattingEnabled = true;
            this.subParaComboBox16.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox16.ComboBox.ImeMode")));
            this.subParaComboBox16.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox16.ComboBox.IntegralHeight")));
            this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
            this.subParaComboBox16.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox16.ComboBox.MaxDropDownItems")));
            this.subParaComboBox16.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.MaximumSize")));
            this.subParaComboBox16.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox16.ComboBox.MaxLength")));
            this.subParaComboBox16.ComboBox.Name = "comboBox1";
            this.subParaComboBox16.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox16.ComboBox.RightToLeft")));
            this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
            this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
            this.subParaComboBox16.F1Enable = true;
            this.subParaComboBox16.IdPara = "103";
            this.subParaComboBox16.IdSubPara = "16";
            this.subParaComboBox16.IsAutoTestModeActive = false;
            this.subParaComboBox16.Name = "subParaComboBox16";
            this.subParaComboBox16.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel15
            // 
            resources.ApplyResources(this.subParaIntroductionLabel15, "subParaIntroductionLabel15");
            this.subParaIntroductionLabel15.AutoEllipsis = true;
            this.subParaIntroductionLabel15.F1Enable = true;
            this.subParaIntroductionLabel15.IdPara = "103";
            this.subParaIntroductionLabel15.IdSubPara = "15";
            this.subParaIntroductionLabel15.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel15.Label.AccessibleDescription");
            this.subParaIntroductionLabel15.Label.AccessibleName = resources.GetString("subParaIntroductionLabel15.Label.AccessibleName");
            this.subParaIntroductionLabel15.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel15.Label.Anchor")));
            this.subParaIntroductionLabel15.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel15.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel15.Label.AutoSize")));
            this.subParaIntroductionLabel15.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel15.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel15.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel15.Label.Dock")));
            this.subParaIntroductionLabel15.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel15.Label.Font")));
            this.subParaIntroductionLabel15.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel15.Label.ImageAlign")));
            this.subParaIntroductionLabel15.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.ImageIndex")));
            this.subParaIntroductionLabel15.Label.ImageKey = resources.GetString("subParaIntroductionLabel15.Label.ImageKey");
            this.subParaIntroductionLabel15.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel15.Label.ImeMode")));
            this.subParaIntroductionLabel15.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel15.Label.Location")));
            this.subParaIntroductionLabel15.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.MaximumSize")));
            this.subParaIntroductionLabel15.Label.Name = "label1";
            this.subParaIntroductionLabel15.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel15.Label.RightToLeft")));
            this.subParaIntroductionLabel15.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel15.Label.Size")));
            this.subParaIntroductionLabel15.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel15.Label.TabIndex")));
            this.subParaIntroductionLabel15.Label.Text = resources.GetString("subParaIntroductionLabel15.Label.Text");
            this.subParaIntroductionLabel15.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel15.Label.TextAlign")));
            this.subParaIntroductionLabel15.Name = "subParaIntroductionLabel15";
            this.subParaIntroductionLabel15.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel15.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel14
            // 
            resources.ApplyResources(this.subParaIntroductionLabel14, "subParaIntroductionLabel14");
            this.subParaIntroductionLabel14.AutoEllipsis = true;
            this.subParaIntroductionLabel14.F1Enable = true;
            this.subParaIntroductionLabel14.IdPara = "103";
            this.subParaIntroductionLabel14.IdSubPara = "14";
            this.subParaIntroductionLabel14.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel14.Label.AccessibleDescription");
            this.subParaIntroductionLabel14.Label.AccessibleName = resources.GetString("subParaIntroductionLabel14.Label.AccessibleName");
            this.subParaIntroductionLabel14.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel14.Label.Anchor")));
            this.subParaIntroductionLabel14.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel14.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel14.Label.AutoSize")));
            this.subParaIntroductionLabel14.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel14.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel14.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel14.Label.Dock")));
            this.subParaIntroductionLabel14.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel14.Label.Font")));
            this.subParaIntroductionLabel14.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel14.Label.ImageAlign")));
            this.subParaIntroductionLabel14.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.ImageIndex")));
            this.subParaIntroductionLabel14.Label.ImageKey = resources.GetString("subParaIntroductionLabel14.Label.ImageKey");
            this.subParaIntroductionLabel14.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel14.Label.ImeMode")));
            this.subParaIntroductionLabel14.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel14.Label.Location")));
            this.subParaIntroductionLabel14.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.MaximumSize")));
            this.subParaIntroductionLabel14.Label.Name = "label1";
            this.subParaIntroductionLabel14.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel14.Label.RightToLeft")));
            this.subParaIntroductionLabel14.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel14.Label.Size")));
            this.subParaIntroductionLabel14.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel14.Label.TabIndex")));
            this.subParaIntroductionLabel14.Label.Text = resources.GetString("subParaIntroductionLabel14.Label.Text");
            this.subParaIntroductionLabel14.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel14.Label.TextAlign")));
            this.subParaIntroductionLabel14.Name = "subParaIntroductionLabel14";
            this.subParaIntroductionLabel14.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel14.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel13
            // 
            resources.ApplyResources(this.subParaIntroductionLabel13, "subParaIntroductionLabel13");
            this.subParaIntroductionLabel13.AutoEllipsis = true;
            this.subParaIntroductionLabel13.F1Enable = true;
            this.subParaIntroductionLabel13.IdPara = "103";
            this.subParaIntroductionLabel13.IdSubPara = "13";
            this.subParaIntroductionLabel13.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel13.Label.AccessibleDescription");
            this.subParaIntroductionLabel13.Label.AccessibleName = resources.GetString("subParaIntroductionLabel13.Label.AccessibleName");
            this.subParaIntroductionLabel13.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel13.Label.Anchor")));
            this.subParaIntroductionLabel13.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel13.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel13.Label.AutoSize")));
            this.subParaIntroductionLabel13.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel13.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel13.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel13.Label.Dock")));
            this.subParaIntroductionLabel13.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel13.Label.Font")));
            this.subParaIntroductionLabel13.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel13.Label.ImageAlign")));
            this.subParaIntroductionLabel13.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.ImageIndex")));
            this.subParaIntroductionLabel13.Label.ImageKey = resources.GetString("subParaIntroductionLabel13.Label.ImageKey");
            this.subParaIntroductionLabel13.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel13.Label.ImeMode")));
            this.subParaIntroductionLabel13.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel13.Label.Location")));
            this.subParaIntroductionLabel13.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.MaximumSize")));
            this.subParaIntroductionLabel13.Label.Name = "label1";
            this.subParaIntroductionLabel13.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel13.Label.RightToLeft")));
            this.subParaIntroductionLabel13.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel13.Label.Size")));
            this.subParaIntroductionLabel13.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel13.Label.TabIndex")));
            this.subParaIntroductionLabel13.Label.Text = resources.GetString("subParaIntroductionLabel13.Label.Text");
            this.subParaIntroductionLabel13.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel13.Label.TextAlign")));
            this.subParaIntroductionLabel13.Name = "subParaIntroductionLabel13";
            this.subParaIntroductionLabel13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel13.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel12
            // 
            resources.ApplyResources(this.subParaIntroductionLabel12, "subParaIntroductionLabel12");
            this.subParaIntroductionLabel12.AutoEllipsis = true;
            this.subParaIntroductionLabel12.F1Enable = true;
            this.subParaIntroductionLabel12.IdPara = "103";
            this.subParaIntroductionLabel12.IdSubPara = "12";
            this.subParaIntroductionLabel12.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel12.Label.AccessibleDescription");
            this.subParaIntroductionLabel12.Label.AccessibleName = resources.GetString("subParaIntroductionLabel12.Label.AccessibleName");
            this.subParaIntroductionLabel12.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel12.Label.Anchor")));
            this.subParaIntroductionLabel12.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel12.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel12.Label.AutoSize")));
            this.subParaIntroductionLabel12.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel12.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel12.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel12.Label.Dock")));
            this.subParaIntroductionLabel12.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel12.Label.Font")));
            this.subParaIntroductionLabel12.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel12.Label.ImageAlign")));
            this.subParaIntroductionLabel12.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.ImageIndex")));
            this.subParaIntroductionLabel12.Label.ImageKey = resources.GetString("subParaIntroductionLabel12.Label.ImageKey");
            this.subParaIntroductionLabel12.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel12.Label.ImeMode")));
            this.subParaIntroductionLabel12.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel12.Label.Location")));
            this.subParaIntroductionLabel12.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.MaximumSize")));
            this.subParaIntroductionLabel12.Label.Name = "label1";
            this.subParaIntroductionLabel12.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel12.Label.RightToLeft")));
            this.subParaIntroductionLabel12.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel12.Label.Size")));
            this.subParaIntroductionLabel12.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel12.Label.TabIndex")));
            this.subParaIntroductionLabel12.Label.Text = resources.GetString("subParaIntroductionLabel12.Label.Text");
            this.subParaIntroductionLabel12.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel12.Label.TextAlign")));
            this.subParaIntroductionLabel12.Name = "subParaIntroductionLabel12";
            this.subParaIntroductionLabel12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel12.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel11
            // 
            resources.ApplyResources(this.subParaIntroductionLabel11, "subParaIntroductionLabel11");
            this.subParaIntroductionLabel11.AutoEllipsis = true;
            this.subParaIntroductionLabel11.F1Enable = true;
            this.subParaIntroductionLabel11.IdPara = "103";
            this.subParaIntroductionLabel11.IdSubPara = "11";
            this.subParaIntroductionLabel11.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel11.Label.AccessibleDescription");
            this.subParaIntroductionLabel11.Label.AccessibleName = resources.GetString("subParaIntroductionLabel11.Label.AccessibleName");
            this.subParaIntroductionLabel11.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel11.Label.Anchor")));
            this.subParaIntroductionLabel11.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel11.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel11.Label.AutoSize")));
            this.subParaIntroductionLabel11.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel11.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel11.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel11.Label.Dock")));
            this.subParaIntroductionLabel11.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel11.Label.Font")));
            this.subParaIntroductionLabel11.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel11.Label.ImageAlign")));
            this.subParaIntroductionLabel11.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.ImageIndex")));
            this.subParaIntroductionLabel11.Label.ImageKey = resources.GetString("subParaIntroductionLabel11.Label.ImageKey");
            this.subParaIntroductionLabel11.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel11.Label.ImeMode")));
            this.subParaIntroductionLabel11.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel11.Label.Location")));
            this.subParaIntroductionLabel11.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.MaximumSize")));
            this.subParaIntroductionLabel11.Label.Name = "label1";
            this.subParaIntroductionLabel11.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel11.Label.RightToLeft")));
            this.subParaIntroductionLabel11.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel11.Label.Size")));
            this.subParaIntroductionLabel11.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel11.Label.TabIndex")));
            this.subParaIntroductionLabel11.Label.Text = resources.GetString("subParaIntroductionLabel11.Label.Text");
            this.subParaIntroductionLabel11.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel11.Label.TextAlign")));
            this.subParaIntroductionLabel11.Name = "subParaIntroductionLabel11";
            this.subParaIntroductionLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel11.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel10
            // 
            resources.ApplyResources(this.subParaIntroductionLabel10, "subParaIntroductionLabel10");
            this.subParaIntroductionLabel10.AutoEllipsis = true;
            this.subParaIntroductionLabel10.F1Enable = true;
            this.subParaIntroductionLabel10.IdPara = "103";
            this.subParaIntroductionLabel10.IdSubPara = "10";
            this.subParaIntroductionLabel10.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel10.Label.AccessibleDescription");
            this.subParaIntroductionLabel10.Label.AccessibleName = resources.GetString("subParaIntroductionLabel10.Label.AccessibleName");
            this.subParaIntroductionLabel10.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel10.Label.Anchor")));
            this.subParaIntroductionLabel10.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel10.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel10.Label.AutoSize")));
            this.subParaIntroductionLabel10.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel10.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel10.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel10.Label.Dock")));
            this.subParaIntroductionLabel10.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel10.Label.Font")));
            this.subParaIntroductionLabel10.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel10.Label.ImageAlign")));
            this.subParaIntroductionLabel10.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.ImageIndex")));
            this.subParaIntroductionLabel10.Label.ImageKey = resources.GetString("subParaIntroductionLabel10.Label.ImageKey");
            this.subParaIntroductionLabel10.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel10.Label.ImeMode")));
            this.subParaIntroductionLabel10.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel10.Label.Location")));
            this.subParaIntroductionLabel10.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.MaximumSize")));
            this.subParaIntroductionLabel10.Label.Name = "label1";
            this.subParaIntroductionLabel10.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel10.Label.RightToLeft")));
            this.subParaIntroductionLabel10.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel10.Label.Size")));
            this.subParaIntroductionLabel10.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel10.Label.TabIndex")));
            this.subParaIntroductionLabel10.Label.Text = resources.GetString("subParaIntroductionLabel10.Label.Text");
            this.subParaIntroductionLabel10.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel10.Label.TextAlign")));
            this.subParaIntroductionLabel10.Name = "subParaIntroductionLabel10";
            this.subParaIntroductionLabel10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel10.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel9
            // 
            resources.ApplyResources(this.subParaIntroductionLabel9, "subParaIntroductionLabel9");
            this.subParaIntroductionLabel9.AutoEllipsis = true;
            this.subParaIntroductionLabel9.F1Enable = true;
            this.subParaIntroductionLabel9.IdPara = "103";
            this.subParaIntroductionLabel9.IdSubPara = "9";
            this.subParaIntroductionLabel9.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel9.Label.AccessibleDescription");
            this.subParaIntroductionLabel9.Label.AccessibleName = resources.GetString("subParaIntroductionLabel9.Label.AccessibleName");
            this.subParaIntroductionLabel9.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel9.Label.Anchor")));
            this.subParaIntroductionLabel9.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel9.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel9.Label.AutoSize")));
            this.subParaIntroductionLabel9.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel9.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel9.Label.Dock")));
            this.subParaIntroductionLabel9.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel9.Label.Font")));
            this.subParaIntroductionLabel9.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel9.Label.ImageAlign")));
            this.subParaIntroductionLabel9.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.ImageIndex")));
            this.subParaIntroductionLabel9.Label.ImageKey = resources.GetString("subParaIntroductionLabel9.Label.ImageKey");
            this.subParaIntroductionLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel9.Label.ImeMode")));
            this.subParaIntroductionLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel9.Label.Location")));
            this.subParaIntroductionLabel9.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.MaximumSize")));
            this.subParaIntroductionLabel9.Label.Name = "label1";
            this.subParaIntroductionLabel9.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel9.Label.RightToLeft")));
            this.subParaIntroductionLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel9.Label.Size")));
            this.subParaIntroductionLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel9.Label.TabIndex")));
            this.subParaIntroductionLabel9.Label.Text = resources.GetString("subParaIntroductionLabel9.Label.Text");
            this.subParaIntroductionLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel9.Label.TextAlign")));
            this.subParaIntroductionLabel9.Name = "subParaIntroductionLabel9";
            this.subParaIntroductionLabel9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel9.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel8
            // 
            resources.ApplyResources(this.subParaIntroductionLabel8, "subParaIntroductionLabel8");
            this.subParaIntroductionLabel8.AutoEllipsis = true;
            this.subParaIntroductionLabel8.F1Enable = true;
            this.subParaIntroductionLabel8.IdPara = "103";
            this.subParaIntroductionLabel8.IdSubPara = "8";
            this.subParaIntroductionLabel8.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel8.Label.AccessibleDescription");
            this.subParaIntroductionLabel8.Label.AccessibleName = resources.GetString("subParaIntroductionLabel8.Label.AccessibleName");
            this.subParaIntroductionLabel8.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel8.Label.Anchor")));
            this.subParaIntroductionLabel8.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel8.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel8.Label.AutoSize")));
            this.subParaIntroductionLabel8.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel8.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel8.Label.Dock")));
            this.subParaIntroductionLabel8.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel8.Label.Font")));
            this.subParaIntroductionLabel8.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel8.Label.ImageAlign")));
            this.subParaIntroductionLabel8.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.ImageIndex")));
            this.subParaIntroductionLabel8.Label.ImageKey = resources.GetString("subParaIntroductionLabel8.Label.ImageKey");
            this.subParaIntroductionLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel8.Label.ImeMode")));
            this.subParaIntroductionLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel8.Label.Location")));
            this.subParaIntroductionLabel8.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.MaximumSize")));
            this.subParaIntroductionLabel8.Label.Name = "label1";
            this.subParaIntroductionLabel8.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel8.Label.RightToLeft")));
            this.subParaIntroductionLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel8.Label.Size")));
            this.subParaIntroductionLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel8.Label.TabIndex")));
            this.subParaIntroductionLabel8.Label.Text = resources.GetString("subParaIntroductionLabel8.Label.Text");
            this.subParaIntroductionLabel8.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel8.Label.TextAlign")));
            this.subParaIntroductionLabel8.Name = "subParaIntroductionLabel8";
            this.subParaIntroductionLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel8.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel7
            // 
            resources.ApplyResources(this.subParaIntroductionLabel7, "subParaIntroductionLabel7");
            this.subParaIntroductionLabel7.AutoEllipsis = true;
            this.subParaIntroductionLabel7.F1Enable = true;
            this.subParaIntroductionLabel7.IdPara = "103";
            this.subParaIntroductionLabel7.IdSubPara = "7";
            this.subParaIntroductionLabel7.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel7.Label.AccessibleDescription");
            this.subParaIntroductionLabel7.Label.AccessibleName = resources.GetString("subParaIntroductionLabel7.Label.AccessibleName");
            this.subParaIntroductionLabel7.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel7.Label.Anchor")));
            this.subParaIntroductionLabel7.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel7.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel7.Label.AutoSize")));
            this.subParaIntroductionLabel7.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel7.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel7.Label.Dock")));
            this.subParaIntroductionLabel7.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel7.Label.Font")));
            this.subParaIntroductionLabel7.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel7.Label.ImageAlign")));
            this.subParaIntroductionLabel7.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.ImageIndex")));
            this.subParaIntroductionLabel7.Label.ImageKey = resources.GetString("subParaIntroductionLabel7.Label.ImageKey");
            this.subParaIntroductionLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel7.Label.ImeMode")));
            this.subParaIntroductionLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel7.Label.Location")));
            this.subParaIntroductionLabel7.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.MaximumSize")));
            this.subParaIntroductionLabel7.Label.Name = "label1";
            this.subParaIntroductionLabel7.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel7.Label.RightToLeft")));
            this.subParaIntroductionLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel7.Label.Size")));
            this.subParaIntroductionLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel7.Label.TabIndex")));
            this.subParaIntroductionLabel7.Label.Text = resources.GetString("subParaIntroductionLabel7.Label.Text");
            this.subParaIntroductionLabel7.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel7.Label.TextAlign")));
            this.subParaIntroductionLabel7.Name = "subParaIntroductionLabel7";
            this.subParaIntroductionLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel7.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel6
            // 
            resources.ApplyResources(this.subParaIntroductionLabel6, "subParaIntroductionLabel6");
            this.subParaIntroductionLabel6.AutoEllipsis = true;
            this.subParaIntroductionLabel6.F1Enable = true;
            this.subParaIntroductionLabel6.IdPara = "103";
            this.subParaIntroductionLabel6.IdSubPara = "6";
            this.subParaIntroductionLabel6.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel6.Label.AccessibleDescription");
            this.subParaIntroductionLabel6.Label.AccessibleName = resources.GetString("subParaIntroductionLabel6.Label.AccessibleName");
            this.subParaIntroductionLabel6.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel6.Label.Anchor")));
            this.subParaIntroductionLabel6.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel6.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel6.Label.AutoSize")));
            this.subParaIntroductionLabel6.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel6.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel6.Label.Dock")));
            this.subParaIntroductionLabel6.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel6.Label.Font")));
            this.subParaIntroductionLabel6.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel6.Label.ImageAlign")));
            this.subParaIntroductionLabel6.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.ImageIndex")));
            this.subParaIntroductionLabel6.Label.ImageKey = resources.GetString("subParaIntroductionLabel6.Label.ImageKey");
            this.subParaIntroductionLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel6.Label.ImeMode")));
            this.subParaIntroductionLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel6.Label.Location")));
            this.subParaIntroductionLabel6.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.MaximumSize")));
            this.subParaIntroductionLabel6.Label.Name = "label1";
            this.subParaIntroductionLabel6.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel6.Label.RightToLeft")));
            this.subParaIntroductionLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel6.Label.Size")));
            this.subParaIntroductionLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel6.Label.TabIndex")));
            this.subParaIntroductionLabel6.Label.Text = resources.GetString("subParaIntroductionLabel6.Label.Text");
            this.subParaIntroductionLabel6.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel6.Label.TextAlign")));
            this.subParaIntroductionLabel6.Name = "subParaIntroductionLabel6";
            this.subParaIntroductionLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel6.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel5
            // 
            resources.ApplyResources(this.subParaIntroductionLabel5, "subParaIntroductionLabel5");
            this.subParaIntroductionLabel5.AutoEllipsis = true;
            this.subParaIntroductionLabel5.F1Enable = true;
            this.subParaIntroductionLabel5.IdPara = "103";
            this.subParaIntroductionLabel5.IdSubPara = "5";
            this.subParaIntroductionLabel5.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel5.Label.AccessibleDescription");
            this.subParaIntroductionLabel5.Label.AccessibleName = resources.GetString("subParaIntroductionLabel5.Label.AccessibleName");
            this.subParaIntroductionLabel5.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel5.Label.Anchor")));
            this.subParaIntroductionLabel5.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel5.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel5.Label.AutoSize")));
            this.subParaIntroductionLabel5.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel5.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel5.Label.Dock")));
            this.subParaIntroductionLabel5.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel5.Label.Font")));
            this.subParaIntroductionLabel5.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel5.Label.ImageAlign")));
            this.subParaIntroductionLabel5.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.ImageIndex")));
            this.subParaIntroductionLabel5.Label.ImageKey = resources.GetString("subParaIntroductionLabel5.Label.ImageKey");
            this.subParaIntroductionLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel5.Label.ImeMode")));
            this.subParaIntroductionLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel5.Label.Location")));
            this.subParaIntroductionLabel5.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.MaximumSize")));
            this.subParaIntroductionLabel5.Label.Name = "label1";
            this.subParaIntroductionLabel5.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel5.Label.RightToLeft")));
            this.subParaIntroductionLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel5.Label.Size")));
            this.subParaIntroductionLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel5.Label.TabIndex")));
            this.subParaIntroductionLabel5.Label.Text = resources.GetString("subParaIntroductionLabel5.Label.Text");
            this.subParaIntroductionLabel5.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel5.Label.TextAlign")));
            this.subParaIntroductionLabel5.Name = "subParaIntroductionLabel5";
            this.subParaIntroductionLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel5.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel4
            // 
            resources.ApplyResources(this.subParaIntroductionLabel4, "subParaIntroductionLabel4");
            this.subParaIntroductionLabel4.AutoEllipsis = true;
            this.subParaIntroductionLabel4.F1Enable = true;
            this.subParaIntroductionLabel4.IdPara = "103";
            this.subParaIntroductionLabel4.IdSubPara = "4";
            this.subParaIntroductionLabel4.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel4.Label.AccessibleDescription");
            this.subParaIntroductionLabel4.Label.AccessibleName = resources.GetString("subParaIntroductionLabel4.Label.AccessibleName");
            this.subParaIntroductionLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel4.Label.Anchor")));
            this.subParaIntroductionLabel4.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel4.Label.AutoSize")));
            this.subParaIntroductionLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel4.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel4.Label.Dock")));
            this.subParaIntroductionLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel4.Label.Font")));
            this.subParaIntroductionLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel4.Label.ImageAlign")));
            this.subParaIntroductionLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.ImageIndex")));
            this.subParaIntroductionLabel4.Label.ImageKey = resources.GetString("subParaIntroductionLabel4.Label.ImageKey");
            this.subParaIntroductionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel4.Label.ImeMode")));
            this.subParaIntroductionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel4.Label.Location")));
            this.subParaIntroductionLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.MaximumSize")));
            this.subParaIntroductionLabel4.Label.Name = "label1";
            this.subParaIntroductionLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel4.Label.RightToLeft")));
            this.subParaIntroductionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel4.Label.Size")));
            this.subParaIntroductionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel4.Label.TabIndex")));
            this.subParaIntroductionLabel4.Label.Text = resources.GetString("subParaIntroductionLabel4.Label.Text");
            this.subParaIntroductionLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel4.Label.TextAlign")));
            this.subParaIntroductionLabel4.Name = "subParaIntroductionLabel4";
            this.subParaIntroductionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel4.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel3
            // 
            resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
            this.subParaIntroductionLabel3.AutoEllipsis = true;
            this.subParaIntroductionLabel3.F1Enable = true;
            this.subParaIntroductionLabel3.IdPara = "103";
            this.subParaIntroductionLabel3.IdSubPara = "3";
            this.subParaIntroductionLabel3.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel3.Label.AccessibleDescription");
            this.subParaIntroductionLabel3.Label.AccessibleName = resources.GetString("subParaIntroductionLabel3.Label.AccessibleName");
            this.subParaIntroductionLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel3.Label.Anchor")));
            this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel3.Label.AutoSize")));
            this.subParaIntroductionLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel3.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
            this.subParaIntroductionLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel3.Label.Font")));
            this.subParaIntroductionLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel3.Label.ImageAlign")));
            this.subParaIntroductionLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.ImageIndex")));
            this.subParaIntroductionLabel3.Label.ImageKey = resources.GetString("subParaIntroductionLabel3.Label.ImageKey");
            this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
            this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
            this.subParaIntroductionLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.MaximumSize")));
            this.subParaIntroductionLabel3.Label.Name = "label1";
            this.subParaIntroductionLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel3.Label.RightToLeft")));
            this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
            this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
            this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
            this.subParaIntroductionLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel3.Label.TextAlign")));
            this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
            this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel3.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel2
            // 
            resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
            this.subParaIntroductionLabel2.AutoEllipsis = true;
            this.subParaIntroductionLabel2.F1Enable = true;
            this.subParaIntroductionLabel2.IdPara = "103";
            this.subParaIntroductionLabel2.IdSubPara = "2";
            this.subParaIntroductionLabel2.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel2.Label.AccessibleDescription");
            this.subParaIntroductionLabel2.Label.AccessibleName = resources.GetString("subParaIntroductionLabel2.Label.AccessibleName");
            this.subParaIntroductionLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel2.Label.Anchor")));
            this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel2.Label.AutoSize")));
            this.subParaIntroductionLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel2.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
            this.subParaIntroductionLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel2.Label.Font")));
            this.subParaIntroductionLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.ImageAlign")));
            this.subParaIntroductionLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.ImageIndex")));
            this.subParaIntroductionLabel2.Label.ImageKey = resources.GetString("subParaIntroductionLabel2.Label.ImageKey");
            this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
            this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
            this.subParaIntroductionLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.MaximumSize")));
            this.subParaIntroductionLabel2.Label.Name = "label1";
            this.subParaIntroductionLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel2.Label.RightToLeft")));
            this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
            this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
            this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
            this.subParaIntroductionLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel2.Label.TextAlign")));
            this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
            this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel2.ToolTipEnable = true;
            // 
            // subParaIntroductionLabel1
            // 
            resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
            this.subParaIntroductionLabel1.AutoEllipsis = true;
            this.subParaIntroductionLabel1.F1Enable = true;
            this.subParaIntroductionLabel1.IdPara = "103";
            this.subParaIntroductionLabel1.IdSubPara = "1";
            this.subParaIntroductionLabel1.Label.AccessibleDescription = resources.GetString("subParaIntroductionLabel1.Label.AccessibleDescription");
            this.subParaIntroductionLabel1.Label.AccessibleName = resources.GetString("subParaIntroductionLabel1.Label.AccessibleName");
            this.subParaIntroductionLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaIntroductionLabel1.Label.Anchor")));
            this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
            this.subParaIntroductionLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaIntroductionLabel1.Label.AutoSize")));
            this.subParaIntroductionLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaIntroductionLabel1.Label.BackgroundImageLayout")));
            this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
            this.subParaIntroductionLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaIntroductionLabel1.Label.Font")));
            this.subParaIntroductionLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.ImageAlign")));
            this.subParaIntroductionLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.ImageIndex")));
            this.subParaIntroductionLabel1.Label.ImageKey = resources.GetString("subParaIntroductionLabel1.Label.ImageKey");
            this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
            this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
            this.subParaIntroductionLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.MaximumSize")));
            this.subParaIntroductionLabel1.Label.Name = "label1";
            this.subParaIntroductionLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaIntroductionLabel1.Label.RightToLeft")));
            this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
            this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
            this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
            this.subParaIntroductionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaIntroductionLabel1.Label.TextAlign")));
            this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
            this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaIntroductionLabel1.ToolTipEnable = true;
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "103";
            this.subParaComboBox1.IdSubPara = "14";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaComboBox15
            // 
            resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
            this.subParaComboBox15.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox15.ComboBox.AccessibleDescription");
            this.subParaComboBox15.ComboBox.AccessibleName = resources.GetString("subParaComboBox15.ComboBox.AccessibleName");
            this.subParaComboBox15.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox15.ComboBox.Anchor")));
            this.subParaComboBox15.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox15.ComboBox.BackgroundImage")));
            this.subParaComboBox15.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox15.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
            this.subParaComboBox15.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox15.ComboBox.FlatStyle")));
            this.subParaComboBox15.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox15.ComboBox.Font")));
            this.subParaComboBox15.ComboBox.FormattingEnabled = true;
            this.subParaComboBox15.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox15.ComboBox.ImeMode")));
            this.subParaComboBox15.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox15.ComboBox.IntegralHeight")));
            this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
            this.subParaComboBox15.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxDropDownItems")));
            this.subParaComboBox15.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.MaximumSize")));
            this.subParaComboBox15.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox15.ComboBox.MaxLength")));
            this.subParaComboBox15.ComboBox.Name = "comboBox1";
            this.subParaComboBox15.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox15.ComboBox.RightToLeft")));
            this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
            this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
            this.subParaComboBox15.F1Enable = true;
            this.subParaComboBox15.IdPara = "103";
            this.subParaComboBox15.IdSubPara = "15";
            this.subParaComboBox15.IsAutoTestModeActive = false;
            this.subParaComboBox15.Name = "subParaComboBox15";
            this.subParaComboBox15.ToolTipEnable = true;
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "c0bcfc48-9cbd-4dfe-a457-fedc10755ae4";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // subParaComboBox13
            // 
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox13.ComboBox.AccessibleDescription");
            this.subParaComboBox13.ComboBox.AccessibleName = resources.GetString("subParaComboBox13.ComboBox.AccessibleName");
            this.subParaComboBox13.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox13.ComboBox.Anchor")));
            this.subParaComboBox13.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox13.ComboBox.BackgroundImage")));
            this.subParaComboBox13.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox13.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox13.ComboBox.FlatStyle")));
            this.subParaComboBox13.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox13.ComboBox.Font")));
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox13.ComboBox.ImeMode")));
            this.subParaComboBox13.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox13.ComboBox.IntegralHeight")));
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxDropDownItems")));
            this.subParaComboBox13.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.MaximumSize")));
            this.subParaComboBox13.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxLength")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox13.ComboBox.RightToLeft")));
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.IdPara = "103";
            this.subParaComboBox13.IdSubPara = "12";
            this.subParaComboBox13.IsAutoTestModeActive = false;
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // subParaComboBox14
            // 
            resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
            this.subParaComboBox14.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox14.ComboBox.AccessibleDescription");
            this.subParaComboBox14.ComboBox.AccessibleName = resources.GetString("subParaComboBox14.ComboBox.AccessibleName");
            this.subParaComboBox14.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox14.ComboBox.Anchor")));
            this.subParaComboBox14.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox14.ComboBox.BackgroundImage")));
            this.subParaComboBox14.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox14.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
            this.subParaComboBox14.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox14.ComboBox.FlatStyle")));
            this.subParaComboBox14.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox14.ComboBox.Font")));
            this.subParaComboBox14.ComboBox.FormattingEnabled = true;
            this.subParaComboBox14.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox14.ComboBox.ImeMode")));
            this.subParaComboBox14.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox14.ComboBox.IntegralHeight")));
            this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
            this.subParaComboBox14.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxDropDownItems")));
            this.subParaComboBox14.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.MaximumSize")));
            this.subParaComboBox14.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox14.ComboBox.MaxLength")));
            this.subParaComboBox14.ComboBox.Name = "comboBox1";
            this.subParaComboBox14.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox14.ComboBox.RightToLeft")));
            this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
            this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
            this.subParaComboBox14.F1Enable = true;
            this.subParaComboBox14.IdPara = "103";
            this.subParaComboBox14.IdSubPara = "13";
            this.subParaComboBox14.IsAutoTestModeActive = false;
            this.subParaComboBox14.Name = "subParaComboBox14";
            this.subParaComboBox14.ToolTipEnable = true;
            // 
            // subParaComboBox10
            // 
            resources.ApplyResources(this.subParaComboBox10, "subParaComboBox10");
            this.subParaComboBox10.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox10.ComboBox.AccessibleDescription");
            this.subParaComboBox10.ComboBox.AccessibleName = resources.GetString("subParaComboBox10.ComboBox.AccessibleName");
            this.subParaComboBox10.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox10.ComboBox.Anchor")));
            this.subParaComboBox10.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox10.ComboBox.BackgroundImage")));
            this.subParaComboBox10.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox10.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox10.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox10.ComboBox.Dock")));
            this.subParaComboBox10.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox10.ComboBox.FlatStyle")));
            this.subParaComboBox10.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox10.ComboBox.Font")));
            this.subParaComboBox10.ComboBox.FormattingEnabled = true;
            this.subParaComboBox10.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox10.ComboBox.ImeMode")));
            this.subParaComboBox10.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox10.ComboBox.IntegralHeight")));
            this.subParaComboBox10.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox10.ComboBox.Location")));
            this.subParaComboBox10.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox10.ComboBox.MaxDropDownItems")));
            this.subParaComboBox10.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.MaximumSize")));
            this.subParaComboBox10.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox10.ComboBox.MaxLength")));
            this.subParaComboBox10.ComboBox.Name = "comboBox1";
            this.subParaComboBox10.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox10.ComboBox.RightToLeft")));
            this.subParaComboBox10.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox10.ComboBox.Size")));
            this.subParaComboBox10.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox10.ComboBox.TabIndex")));
            this.subParaComboBox10.F1Enable = true;
            this.subParaComboBox10.IdPara = "103";
            this.subParaComboBox10.IdSubPara = "9";
            this.subParaComboBox10.IsAutoTestModeActive = false;
            this.subParaComboBox10.Name = "subParaComboBox10";
            this.subParaComboBox10.ToolTipEnable = true;
            // 
            // subParaComboBox11
            // 
            resources.ApplyResources(this.subParaComboBox11, "subParaComboBox11");
            this.subParaComboBox11.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox11.ComboBox.AccessibleDescription");
            this.subParaComboBox11.ComboBox.AccessibleName = resources.GetString("subParaComboBox11.ComboBox.AccessibleName");
            this.subParaComboBox11.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox11.ComboBox.Anchor")));
            this.subParaComboBox11.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox11.ComboBox.BackgroundImage")));
            this.subParaComboBox11.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox11.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox11.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox11.ComboBox.Dock")));
            this.subParaComboBox11.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox11.ComboBox.FlatStyle")));
            this.subParaComboBox11.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox11.ComboBox.Font")));
            this.subParaComboBox11.ComboBox.FormattingEnabled = true;
            this.subParaComboBox11.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox11.ComboBox.ImeMode")));
            this.subParaComboBox11.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox11.ComboBox.IntegralHeight")));
            this.subParaComboBox11.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox11.ComboBox.Location")));
            this.subParaComboBox11.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxDropDownItems")));
            this.subParaComboBox11.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.MaximumSize")));
            this.subParaComboBox11.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox11.ComboBox.MaxLength")));
            this.subParaComboBox11.ComboBox.Name = "comboBox1";
            this.subParaComboBox11.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox11.ComboBox.RightToLeft")));
            this.subParaComboBox11.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox11.ComboBox.Size")));
            this.subParaComboBox11.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox11.ComboBox.TabIndex")));
            this.subParaComboBox11.F1Enable = true;
            this.subParaComboBox11.IdPara = "103";
            this.subParaComboBox11.IdSubPara = "10";
            this.subParaComboBox11.IsAutoTestModeActive = false;
            this.subParaComboBox11.Name = "subParaComboBox11";
            this.subParaComboBox11.ToolTipEnable = true;
            // 
            // subParaComboBox12
            // 
            resources.ApplyResources(this.subParaComboBox12, "subParaComboBox12");
            this.subParaComboBox12.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox12.ComboBox.AccessibleDescription");
            this.subParaComboBox12.ComboBox.AccessibleName = resources.GetString("subParaComboBox12.ComboBox.AccessibleName");
            this.subParaComboBox12.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox12.ComboBox.Anchor")));
            this.subParaComboBox12.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox12.ComboBox.BackgroundImage")));
            this.subParaComboBox12.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox12.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox12.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox12.ComboBox.Dock")));
            this.subParaComboBox12.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox12.ComboBox.FlatStyle")));
            this.subParaComboBox12.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox12.ComboBox.Font")));
            this.subParaComboBox12.ComboBox.FormattingEnabled = true;
            this.subParaComboBox12.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox12.ComboBox.ImeMode")));
            this.subParaComboBox12.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox12.ComboBox.IntegralHeight")));
            this.subParaComboBox12.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox12.ComboBox.Location")));
            this.subParaComboBox12.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox12.ComboBox.MaxDropDownItems")));
            this.subParaComboBox12.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.MaximumSize")));
            this.subParaComboBox12.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox12.ComboBox.MaxLength")));
            this.subParaComboBox12.ComboBox.Name = "comboBox1";
            this.subParaComboBox12.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox12.ComboBox.RightToLeft")));
            this.subParaComboBox12.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox12.ComboBox.Size")));
            this.subParaComboBox12.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox12.ComboBox.TabIndex")));
            this.subParaComboBox12.F1Enable = true;
            this.subParaComboBox12.IdPara = "103";
            this.subParaComboBox12.IdSubPara = "11";
            this.subParaComboBox12.IsAutoTestModeActive = false;
            this.subParaComboBox12.Name = "subParaComboBox12";
            this.subParaComboBox12.ToolTipEnable = true;
            // 
            // subParaComboBox7
            // 
            resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
            this.subParaComboBox7.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox7.ComboBox.AccessibleDescription");
            this.subParaComboBox7.ComboBox.AccessibleName = resources.GetString("subParaComboBox7.ComboBox.AccessibleName");
            this.subParaComboBox7.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox7.ComboBox.Anchor")));
            this.subParaComboBox7.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImage")));
            this.subParaComboBox7.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox7.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
            this.subParaComboBox7.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox7.ComboBox.FlatStyle")));
            this.subParaComboBox7.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox7.ComboBox.Font")));
            this.subParaComboBox7.ComboBox.FormattingEnabled = true;
            this.subParaComboBox7.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox7.ComboBox.ImeMode")));
            this.subParaComboBox7.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox7.ComboBox.IntegralHeight")));
            this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
            this.subParaComboBox7.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxDropDownItems")));
            this.subParaComboBox7.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.MaximumSize")));
            this.subParaComboBox7.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox7.ComboBox.MaxLength")));
            this.subParaComboBox7.ComboBox.Name = "comboBox1";
            this.subParaComboBox7.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox7.ComboBox.RightToLeft")));
            this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
            this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
            this.subParaComboBox7.F1Enable = true;
            this.subParaComboBox7.IdPara = "103";
            this.subParaComboBox7.IdSubPara = "6";
            this.subParaComboBox7.IsAutoTestModeActive = false;
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // subParaComboBox8
            // 
            resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
            this.subParaComboBox8.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox8.ComboBox.AccessibleDescription");
            this.subParaComboBox8.ComboBox.AccessibleName = resources.GetString("subParaComboBox8.ComboBox.AccessibleName");
            this.subParaComboBox8.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox8.ComboBox.Anchor")));
            this.subParaComboBox8.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImage")));
            this.subParaComboBox8.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox8.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
            this.subParaComboBox8.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox8.ComboBox.FlatStyle")));
            this.subParaComboBox8.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox8.ComboBox.Font")));
            this.subParaComboBox8.ComboBox.FormattingEnabled = true;
            this.subParaComboBox8.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox8.ComboBox.ImeMode")));
            this.subParaComboBox8.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox8.ComboBox.IntegralHeight")));
            this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
            this.subParaComboBox8.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxDropDownItems")));
            this.subParaComboBox8.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.MaximumSize")));
            this.subParaComboBox8.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox8.ComboBox.MaxLength")));
            this.subParaComboBox8.ComboBox.Name = "comboBox1";
            this.subParaComboBox8.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox8.ComboBox.RightToLeft")));
            this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
            this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
            this.subParaComboBox8.F1Enable = true;
            this.subParaComboBox8.IdPara = "103";
            this.subParaComboBox8.IdSubPara = "7";
            this.subParaComboBox8.IsAutoTestModeActive = false;
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // subParaComboBox9
            // 
            resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
            this.subParaComboBox9.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox9.ComboBox.AccessibleDescription");
            this.subParaComboBox9.ComboBox.AccessibleName = resources.GetString("subParaComboBox9.ComboBox.AccessibleName");
            this.subParaComboBox9.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox9.ComboBox.Anchor")));
            this.subParaComboBox9.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox9.ComboBox.BackgroundImage")));
            this.subParaComboBox9.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox9.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
            this.subParaComboBox9.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox9.ComboBox.FlatStyle")));
            this.subParaComboBox9.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox9.ComboBox.Font")));
            this.subParaComboBox9.ComboBox.FormattingEnabled = true;
            this.subParaComboBox9.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox9.ComboBox.ImeMode")));
            this.subParaComboBox9.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox9.ComboBox.IntegralHeight")));
            this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
            this.subParaComboBox9.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox9.ComboBox.MaxDropDownItems")));
            this.subParaComboBox9.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.MaximumSize")));
            this.subParaComboBox9.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox9.ComboBox.MaxLength")));
            this.subParaComboBox9.ComboBox.Name = "comboBox1";
            this.subParaComboBox9.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox9.ComboBox.RightToLeft")));
            this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
            this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
            this.subParaComboBox9.F1Enable = true;
            this.subParaComboBox9.IdPara = "103";
            this.subParaComboBox9.IdSubPara = "8";
            this.subParaComboBox9.IsAutoTestModeActive = false;
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
            this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
            this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
            this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
            this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
            this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
            this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
            this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
            this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
            this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
            this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
            this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
            this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
            this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "103";
            this.subParaComboBox4.IdSubPara = "3";
            this.subParaComboBox4.IsAutoTestModeActive = false;
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // subParaComboBox5
            // 
            resources.ApplyResources(this.subParaComboBox5, "subParaComboBox5");
            this.subParaComboBox5.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox5.ComboBox.AccessibleDescription");
            this.subParaComboBox5.ComboBox.AccessibleName = resources.GetString("subParaComboBox5.ComboBox.AccessibleName");
            this.subParaComboBox5.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox5.ComboBox.Anchor")));
            this.subParaComboBox5.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImage")));
            this.subParaComboBox5.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox5.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox5.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox5.ComboBox.Dock")));
            this.subParaComboBox5.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox5.ComboBox.FlatStyle")));
            this.subParaComboBox5.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox5.ComboBox.Font")));
            this.subParaComboBox5.ComboBox.FormattingEnabled = true;
            this.subParaComboBox5.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox5.ComboBox.ImeMode")));
            this.subParaComboBox5.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox5.ComboBox.IntegralHeight")));
            this.subParaComboBox5.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox5.ComboBox.Location")));
            this.subParaComboBox5.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxDropDownItems")));
            this.subParaComboBox5.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.MaximumSize")));
            this.subParaComboBox5.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox5.ComboBox.MaxLength")));
            this.subParaComboBox5.ComboBox.Name = "comboBox1";
            this.subParaComboBox5.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox5.ComboBox.RightToLeft")));
            this.subParaComboBox5.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox5.ComboBox.Size")));
            this.subParaComboBox5.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox5.ComboBox.TabIndex")));
            this.subParaComboBox5.F1Enable = true;
            this.subParaComboBox5.IdPara = "103";
            this.subParaComboBox5.IdSubPara = "4";
            this.subParaComboBox5.IsAutoTestModeActive = false;
            this.subParaComboBox5.Name = "subParaComboBox5";
            this.subParaComboBox5.ToolTipEnable = true;
            // 
            // subParaComboBox6
            // 
            resources.ApplyResources(this.subParaComboBox6, "subParaComboBox6");
            this.subParaComboBox6.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox6.ComboBox.AccessibleDescription");
            this.subParaComboBox6.ComboBox.AccessibleName = resources.GetString("subParaComboBox6.ComboBox.AccessibleName");
            this.subParaComboBox6.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox6.ComboBox.Anchor")));
            this.subParaComboBox6.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImage")));
            this.subParaComboBox6.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox6.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox6.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox6.ComboBox.Dock")));
            this.subParaComboBox6.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox6.ComboBox.FlatStyle")));
            this.subParaComboBox6.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox6.ComboBox.Font")));
            this.subParaComboBox6.ComboBox.FormattingEnabled = true;
            this.subParaComboBox6.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox6.ComboBox.ImeMode")));
            this.subParaComboBox6.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox6.ComboBox.IntegralHeight")));
            this.subParaComboBox6.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox6.ComboBox.Location")));
            this.subParaComboBox6.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxDropDownItems")));
            this.subParaComboBox6.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.MaximumSize")));
            this.subParaComboBox6.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox6.ComboBox.MaxLength")));
            this.subParaComboBox6.ComboBox.Name = "comboBox1";
            this.subParaComboBox6.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox6.ComboBox.RightToLeft")));
            this.subParaComboBox6.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox6.ComboBox.Size")));
            this.subParaComboBox6.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox6.ComboBox.TabIndex")));
            this.subParaComboBox6.F1Enable = true;
            this.subParaComboBox6.IdPara = "103";
            this.subParaComboBox6.IdSubPara = "5";
            this.subParaComboBox6.IsAutoTestModeActive = false;
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "103";
            this.subParaComboBox2.IdSubPara = "1";
            this.subParaComboBox2.IsAutoTestModeActive = false;
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
            this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
            this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
            this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
            this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
            this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
            this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
            this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
            this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "103";
            this.subParaComboBox3.IdSubPara = "2";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // SOCMX_ErrorReactions
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.panel1);
            this.Description = "Error reaction settings.";
            this.DesignedBy = "Max Mustermann";
            this.DesignedFor = "DR-361";
            this.Guid = new System.Guid("0139511e-136f-4367-9be4-ed1cdb0e160e");
            this.Name = "SOCMX_ErrorReactions";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private SubParaIntroductionLabel subParaIntroductionLabel22;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox22;
        private SubParaIntroductionLabel subParaIntroductionLabel16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox16;
        private SubParaIntroductionLabel subParaIntroductionLabel15;
        private SubParaIntroductionLabel subParaIntroductionLabel14;
        private SubParaIntroductionLabel subParaIntroductionLabel13;
        private SubParaIntroductionLabel subParaIntroductionLabel12;
        private SubParaIntroductionLabel subParaIntroductionLabel11;
        private SubParaIntroductionLabel subParaIntroductionLabel10;
        private SubParaIntroductionLabel subParaIntroductionLabel9;
        private SubParaIntroductionLabel subParaIntroductionLabel8;
        private SubParaIntroductionLabel subParaIntroductionLabel7;
        private SubParaIntroductionLabel subParaIntroductionLabel6;
        private SubParaIntroductionLabel subParaIntroductionLabel5;
        private SubParaIntroductionLabel subParaIntroductionLabel4;
        private SubParaIntroductionLabel subParaIntroductionLabel3;
        private SubParaIntroductionLabel subParaIntroductionLabel2;
        private SubParaIntroductionLabel subParaIntroductionLabel1;
        private SubParaComboBox subParaComboBox1;
        private SubParaComboBox subParaComboBox15;
        private CallParaAppli_Button callParaAppli_Button1;
        private SubParaComboBox subParaComboBox13;
        private SubParaComboBox subParaComboBox14;
        private SubParaComboBox subParaComboBox10;
        private SubParaComboBox subParaComboBox11;
        private SubParaComboBox subParaComboBox12;
        private SubParaComboBox subParaComboBox7;
        private SubParaComboBox subParaComboBox8;
        private SubParaComboBox subParaComboBox9;
        private SubParaComboBox subParaComboBox4;
        private SubParaComboBox subParaComboBox5;
        private SubParaComboBox subParaComboBox6;
        private System.Windows.Forms.Label label10;
        private SubParaComboBox subParaComboBox2;
        private SubParaComboBox subParaComboBox3;
        private ParaView paraView1;
    }
}
