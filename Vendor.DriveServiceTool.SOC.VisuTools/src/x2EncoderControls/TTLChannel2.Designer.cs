namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class TTLChannel2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTLChannel2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.linearEncoder_channel2_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.gear_channel2_panel = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ttlLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.ttlRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.linearEncoder_channel2_panel.SuspendLayout();
            this.gear_channel2_panel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // callParaAppli_Button8
            // 
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button8.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // subParaFullTextBox22
            // 
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "2868";
            this.subParaFullTextBox22.IdSubPara = "6";
            this.subParaFullTextBox22.IsAutoTestModeActive = false;
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox22.TextBox
            // 
            this.subParaFullTextBox22.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox22.TextBox.AccessibleDescription");
            this.subParaFullTextBox22.TextBox.AccessibleName = resources.GetString("subParaFullTextBox22.TextBox.AccessibleName");
            this.subParaFullTextBox22.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox22.TextBox.Anchor")));
            this.subParaFullTextBox22.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImage")));
            this.subParaFullTextBox22.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox22.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox22.TextBox.Font")));
            this.subParaFullTextBox22.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox22.TextBox.ImeMode")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.MaximumSize")));
            this.subParaFullTextBox22.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.MaxLength")));
            this.subParaFullTextBox22.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.Multiline")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox22.TextBox.PasswordChar")));
            this.subParaFullTextBox22.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox22.TextBox.RightToLeft")));
            this.subParaFullTextBox22.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox22.TextBox.ScrollBars")));
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox22.TextBox.WordWrap")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.AutoEllipsis = true;
            this.label46.Name = "label46";
            // 
            // linearEncoder_channel2_panel
            // 
            resources.ApplyResources(this.linearEncoder_channel2_panel, "linearEncoder_channel2_panel");
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox29);
            this.linearEncoder_channel2_panel.Controls.Add(this.label55);
            this.linearEncoder_channel2_panel.Controls.Add(this.label47);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox23);
            this.linearEncoder_channel2_panel.Controls.Add(this.subParaFullTextBox24);
            this.linearEncoder_channel2_panel.Controls.Add(this.label48);
            this.linearEncoder_channel2_panel.Controls.Add(this.label49);
            this.linearEncoder_channel2_panel.Name = "linearEncoder_channel2_panel";
            // 
            // subParaFullTextBox29
            // 
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.AutoArrange = false;
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "2868";
            this.subParaFullTextBox29.IdSubPara = "11";
            this.subParaFullTextBox29.IsAutoTestModeActive = false;
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox29.TextBox
            // 
            this.subParaFullTextBox29.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox29.TextBox.AccessibleDescription");
            this.subParaFullTextBox29.TextBox.AccessibleName = resources.GetString("subParaFullTextBox29.TextBox.AccessibleName");
            this.subParaFullTextBox29.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox29.TextBox.Anchor")));
            this.subParaFullTextBox29.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImage")));
            this.subParaFullTextBox29.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox29.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox29.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox29.TextBox.Dock")));
            this.subParaFullTextBox29.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox29.TextBox.Font")));
            this.subParaFullTextBox29.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox29.TextBox.ImeMode")));
            this.subParaFullTextBox29.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox29.TextBox.Location")));
            this.subParaFullTextBox29.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.MaximumSize")));
            this.subParaFullTextBox29.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.MaxLength")));
            this.subParaFullTextBox29.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.Multiline")));
            this.subParaFullTextBox29.TextBox.Name = "textBox1";
            this.subParaFullTextBox29.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox29.TextBox.PasswordChar")));
            this.subParaFullTextBox29.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox29.TextBox.RightToLeft")));
            this.subParaFullTextBox29.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox29.TextBox.ScrollBars")));
            this.subParaFullTextBox29.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox29.TextBox.Size")));
            this.subParaFullTextBox29.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox29.TextBox.TabIndex")));
            this.subParaFullTextBox29.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox29.TextBox.TextAlign")));
            this.subParaFullTextBox29.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox29.TextBox.WordWrap")));
            this.subParaFullTextBox29.Timer_Enabled = false;
            this.subParaFullTextBox29.ToolTipEnable = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // subParaFullTextBox23
            // 
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.AutoArrange = false;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "2868";
            this.subParaFullTextBox23.IdSubPara = "14";
            this.subParaFullTextBox23.IsAutoTestModeActive = false;
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox23.TextBox
            // 
            this.subParaFullTextBox23.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox23.TextBox.AccessibleDescription");
            this.subParaFullTextBox23.TextBox.AccessibleName = resources.GetString("subParaFullTextBox23.TextBox.AccessibleName");
            this.subParaFullTextBox23.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox23.TextBox.Anchor")));
            this.subParaFullTextBox23.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImage")));
            this.subParaFullTextBox23.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox23.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox23.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox23.TextBox.Dock")));
            this.subParaFullTextBox23.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox23.TextBox.Font")));
            this.subParaFullTextBox23.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox23.TextBox.ImeMode")));
            this.subParaFullTextBox23.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox23.TextBox.Location")));
            this.subParaFullTextBox23.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.MaximumSize")));
            this.subParaFullTextBox23.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.MaxLength")));
            this.subParaFullTextBox23.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.Multiline")));
            this.subParaFullTextBox23.TextBox.Name = "textBox1";
            this.subParaFullTextBox23.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox23.TextBox.PasswordChar")));
            this.subParaFullTextBox23.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox23.TextBox.RightToLeft")));
            this.subParaFullTextBox23.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox23.TextBox.ScrollBars")));
            this.subParaFullTextBox23.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox23.TextBox.Size")));
            this.subParaFullTextBox23.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox23.TextBox.TabIndex")));
            this.subParaFullTextBox23.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox23.TextBox.TextAlign")));
            this.subParaFullTextBox23.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox23.TextBox.WordWrap")));
            this.subParaFullTextBox23.Timer_Enabled = false;
            this.subParaFullTextBox23.ToolTipEnable = true;
            // 
            // subParaFullTextBox24
            // 
            resources.ApplyResources(this.subParaFullTextBox24, "subParaFullTextBox24");
            this.subParaFullTextBox24.AutoArrange = false;
            this.subParaFullTextBox24.F1Enable = true;
            this.subParaFullTextBox24.IdPara = "2868";
            this.subParaFullTextBox24.IdSubPara = "15";
            this.subParaFullTextBox24.IsAutoTestModeActive = false;
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox24.TextBox
            // 
            this.subParaFullTextBox24.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox24.TextBox.AccessibleDescription");
            this.subParaFullTextBox24.TextBox.AccessibleName = resources.GetString("subParaFullTextBox24.TextBox.AccessibleName");
            this.subParaFullTextBox24.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox24.TextBox.Anchor")));
            this.subParaFullTextBox24.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImage")));
            this.subParaFullTextBox24.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox24.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox24.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox24.TextBox.Dock")));
            this.subParaFullTextBox24.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox24.TextBox.Font")));
            this.subParaFullTextBox24.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox24.TextBox.ImeMode")));
            this.subParaFullTextBox24.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox24.TextBox.Location")));
            this.subParaFullTextBox24.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.MaximumSize")));
            this.subParaFullTextBox24.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.MaxLength")));
            this.subParaFullTextBox24.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.Multiline")));
            this.subParaFullTextBox24.TextBox.Name = "textBox1";
            this.subParaFullTextBox24.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox24.TextBox.PasswordChar")));
            this.subParaFullTextBox24.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox24.TextBox.RightToLeft")));
            this.subParaFullTextBox24.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox24.TextBox.ScrollBars")));
            this.subParaFullTextBox24.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox24.TextBox.Size")));
            this.subParaFullTextBox24.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox24.TextBox.TabIndex")));
            this.subParaFullTextBox24.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox24.TextBox.TextAlign")));
            this.subParaFullTextBox24.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox24.TextBox.WordWrap")));
            this.subParaFullTextBox24.Timer_Enabled = false;
            this.subParaFullTextBox24.ToolTipEnable = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // gear_channel2_panel
            // 
            resources.ApplyResources(this.gear_channel2_panel, "gear_channel2_panel");
            this.gear_channel2_panel.Controls.Add(this.label50);
            this.gear_channel2_panel.Controls.Add(this.subParaFullTextBox25);
            this.gear_channel2_panel.Controls.Add(this.panel14);
            this.gear_channel2_panel.Controls.Add(this.subParaFullTextBox26);
            this.gear_channel2_panel.Controls.Add(this.label51);
            this.gear_channel2_panel.Controls.Add(this.label52);
            this.gear_channel2_panel.Name = "gear_channel2_panel";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // subParaFullTextBox25
            // 
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.AutoArrange = false;
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "2868";
            this.subParaFullTextBox25.IdSubPara = "11";
            this.subParaFullTextBox25.IsAutoTestModeActive = false;
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox25.TextBox
            // 
            this.subParaFullTextBox25.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox25.TextBox.AccessibleDescription");
            this.subParaFullTextBox25.TextBox.AccessibleName = resources.GetString("subParaFullTextBox25.TextBox.AccessibleName");
            this.subParaFullTextBox25.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox25.TextBox.Anchor")));
            this.subParaFullTextBox25.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox25.TextBox.BackgroundImage")));
            this.subParaFullTextBox25.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox25.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox25.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox25.TextBox.Dock")));
            this.subParaFullTextBox25.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox25.TextBox.Font")));
            this.subParaFullTextBox25.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox25.TextBox.ImeMode")));
            this.subParaFullTextBox25.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox25.TextBox.Location")));
            this.subParaFullTextBox25.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox25.TextBox.MaximumSize")));
            this.subParaFullTextBox25.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox25.TextBox.MaxLength")));
            this.subParaFullTextBox25.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox25.TextBox.Multiline")));
            this.subParaFullTextBox25.TextBox.Name = "textBox1";
            this.subParaFullTextBox25.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox25.TextBox.PasswordChar")));
            this.subParaFullTextBox25.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox25.TextBox.RightToLeft")));
            this.subParaFullTextBox25.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox25.TextBox.ScrollBars")));
            this.subParaFullTextBox25.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox25.TextBox.Size")));
            this.subParaFullTextBox25.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox25.TextBox.TabIndex")));
            this.subParaFullTextBox25.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox25.TextBox.TextAlign")));
            this.subParaFullTextBox25.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox25.TextBox.WordWrap")));
            this.subParaFullTextBox25.Timer_Enabled = false;
            this.subParaFullTextBox25.ToolTipEnable = true;
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Name = "panel14";
            // 
            // subParaFullTextBox26
            // 
            resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
            this.subParaFullTextBox26.AutoArrange = false;
            this.subParaFullTextBox26.F1Enable = true;
            this.subParaFullTextBox26.IdPara = "2868";
            this.subParaFullTextBox26.IdSubPara = "12";
            this.subParaFullTextBox26.IsAutoTestModeActive = false;
            this.subParaFullTextBox26.Name = "subParaFullTextBox26";
            this.subParaFullTextBox26.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox26.TextBox
            // 
            this.subParaFullTextBox26.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox26.TextBox.AccessibleDescription");
            this.subParaFullTextBox26.TextBox.AccessibleName = resources.GetString("subParaFullTextBox26.TextBox.AccessibleName");
            this.subParaFullTextBox26.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox26.TextBox.Anchor")));
            this.subParaFullTextBox26.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox26.TextBox.BackgroundImage")));
            this.subParaFullTextBox26.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox26.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox26.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox26.TextBox.Dock")));
            this.subParaFullTextBox26.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox26.TextBox.Font")));
            this.subParaFullTextBox26.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox26.TextBox.ImeMode")));
            this.subParaFullTextBox26.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox26.TextBox.Location")));
            this.subParaFullTextBox26.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.MaximumSize")));
            this.subParaFullTextBox26.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.MaxLength")));
            this.subParaFullTextBox26.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox26.TextBox.Multiline")));
            this.subParaFullTextBox26.TextBox.Name = "textBox1";
            this.subParaFullTextBox26.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox26.TextBox.PasswordChar")));
            this.subParaFullTextBox26.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox26.TextBox.RightToLeft")));
            this.subParaFullTextBox26.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox26.TextBox.ScrollBars")));
            this.subParaFullTextBox26.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox26.TextBox.Size")));
            this.subParaFullTextBox26.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox26.TextBox.TabIndex")));
            this.subParaFullTextBox26.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox26.TextBox.TextAlign")));
            this.subParaFullTextBox26.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox26.TextBox.WordWrap")));
            this.subParaFullTextBox26.Timer_Enabled = false;
            this.subParaFullTextBox26.ToolTipEnable = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.ttlLinear_radioButton);
            this.panel6.Controls.Add(this.ttlRotative_radioButton);
            this.panel6.Name = "panel6";
            // 
            // ttlLinear_radioButton
            // 
            resources.ApplyResources(this.ttlLinear_radioButton, "ttlLinear_radioButton");
            this.ttlLinear_radioButton.Name = "ttlLinear_radioButton";
            this.ttlLinear_radioButton.TabStop = true;
            this.ttlLinear_radioButton.UseVisualStyleBackColor = true;
            this.ttlLinear_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // ttlRotative_radioButton
            // 
            resources.ApplyResources(this.ttlRotative_radioButton, "ttlRotative_radioButton");
            this.ttlRotative_radioButton.Name = "ttlRotative_radioButton";
            this.ttlRotative_radioButton.TabStop = true;
            this.ttlRotative_radioButton.UseVisualStyleBackColor = true;
            this.ttlRotative_radioButton.Click += new System.EventHandler(this.rotative_linear_channel2_radioButton_Click);
            // 
            // TTLChannel2
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.linearEncoder_channel2_panel);
            this.Controls.Add(this.gear_channel2_panel);
            this.Controls.Add(this.callParaAppli_Button8);
            this.Controls.Add(this.subParaFullTextBox22);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.paraView1);
            this.Name = "TTLChannel2";
            this.linearEncoder_channel2_panel.ResumeLayout(false);
            this.gear_channel2_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox22;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel linearEncoder_channel2_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox29;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label47;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox23;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox24;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel gear_channel2_panel;
        private System.Windows.Forms.Label label50;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox25;
        private System.Windows.Forms.Panel panel14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox26;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton ttlLinear_radioButton;
        private System.Windows.Forms.RadioButton ttlRotative_radioButton;
    }
}
