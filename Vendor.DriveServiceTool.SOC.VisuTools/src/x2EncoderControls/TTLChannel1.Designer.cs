namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    partial class TTLChannel1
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTLChannel1));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.ttlGear_panel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.ttlLinear_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox33 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ttlLinear_radioButton = new System.Windows.Forms.RadioButton();
            this.ttlRotative_radioButton = new System.Windows.Forms.RadioButton();
            this.ttlGear_panel.SuspendLayout();
            this.ttlLinear_panel.SuspendLayout();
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
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "483c8e05-3d32-453c-93b2-6b0936d78583";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2848";
            this.subParaFullTextBox1.IdSubPara = "6";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.AutoEllipsis = true;
            this.label13.Name = "label13";
            // 
            // ttlGear_panel
            // 
            resources.ApplyResources(this.ttlGear_panel, "ttlGear_panel");
            this.ttlGear_panel.Controls.Add(this.label6);
            this.ttlGear_panel.Controls.Add(this.subParaFullTextBox2);
            this.ttlGear_panel.Controls.Add(this.panel12);
            this.ttlGear_panel.Controls.Add(this.subParaFullTextBox15);
            this.ttlGear_panel.Controls.Add(this.label10);
            this.ttlGear_panel.Controls.Add(this.label14);
            this.ttlGear_panel.Name = "ttlGear_panel";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2848";
            this.subParaFullTextBox2.IdSubPara = "11";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
            this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
            this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
            this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
            this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
            this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
            this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
            this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
            this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
            this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Name = "panel12";
            // 
            // subParaFullTextBox15
            // 
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "2848";
            this.subParaFullTextBox15.IdSubPara = "12";
            this.subParaFullTextBox15.IsAutoTestModeActive = false;
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox15.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox15.TextBox.AccessibleDescription");
            this.subParaFullTextBox15.TextBox.AccessibleName = resources.GetString("subParaFullTextBox15.TextBox.AccessibleName");
            this.subParaFullTextBox15.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox15.TextBox.Anchor")));
            this.subParaFullTextBox15.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImage")));
            this.subParaFullTextBox15.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox15.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox15.TextBox.Font")));
            this.subParaFullTextBox15.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox15.TextBox.ImeMode")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.MaximumSize")));
            this.subParaFullTextBox15.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.MaxLength")));
            this.subParaFullTextBox15.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.Multiline")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox15.TextBox.PasswordChar")));
            this.subParaFullTextBox15.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox15.TextBox.RightToLeft")));
            this.subParaFullTextBox15.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox15.TextBox.ScrollBars")));
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox15.TextBox.WordWrap")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // ttlLinear_panel
            // 
            resources.ApplyResources(this.ttlLinear_panel, "ttlLinear_panel");
            this.ttlLinear_panel.Controls.Add(this.subParaFullTextBox33);
            this.ttlLinear_panel.Controls.Add(this.label59);
            this.ttlLinear_panel.Controls.Add(this.label31);
            this.ttlLinear_panel.Controls.Add(this.subParaFullTextBox16);
            this.ttlLinear_panel.Controls.Add(this.subParaFullTextBox17);
            this.ttlLinear_panel.Controls.Add(this.label32);
            this.ttlLinear_panel.Controls.Add(this.label33);
            this.ttlLinear_panel.Name = "ttlLinear_panel";
            // 
            // subParaFullTextBox33
            // 
            resources.ApplyResources(this.subParaFullTextBox33, "subParaFullTextBox33");
            this.subParaFullTextBox33.AutoArrange = false;
            this.subParaFullTextBox33.F1Enable = true;
            this.subParaFullTextBox33.IdPara = "2848";
            this.subParaFullTextBox33.IdSubPara = "11";
            this.subParaFullTextBox33.IsAutoTestModeActive = false;
            this.subParaFullTextBox33.Name = "subParaFullTextBox33";
            this.subParaFullTextBox33.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox33.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox33.TextBox.AccessibleDescription");
            this.subParaFullTextBox33.TextBox.AccessibleName = resources.GetString("subParaFullTextBox33.TextBox.AccessibleName");
            this.subParaFullTextBox33.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox33.TextBox.Anchor")));
            this.subParaFullTextBox33.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImage")));
            this.subParaFullTextBox33.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox33.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox33.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox33.TextBox.Dock")));
            this.subParaFullTextBox33.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox33.TextBox.Font")));
            this.subParaFullTextBox33.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox33.TextBox.ImeMode")));
            this.subParaFullTextBox33.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox33.TextBox.Location")));
            this.subParaFullTextBox33.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.MaximumSize")));
            this.subParaFullTextBox33.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.MaxLength")));
            this.subParaFullTextBox33.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.Multiline")));
            this.subParaFullTextBox33.TextBox.Name = "textBox1";
            this.subParaFullTextBox33.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox33.TextBox.PasswordChar")));
            this.subParaFullTextBox33.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox33.TextBox.RightToLeft")));
            this.subParaFullTextBox33.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox33.TextBox.ScrollBars")));
            this.subParaFullTextBox33.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox33.TextBox.Size")));
            this.subParaFullTextBox33.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox33.TextBox.TabIndex")));
            this.subParaFullTextBox33.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox33.TextBox.TextAlign")));
            this.subParaFullTextBox33.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox33.TextBox.WordWrap")));
            this.subParaFullTextBox33.Timer_Enabled = false;
            this.subParaFullTextBox33.ToolTipEnable = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox16
            // 
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "2848";
            this.subParaFullTextBox16.IdSubPara = "14";
            this.subParaFullTextBox16.IsAutoTestModeActive = false;
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox16.TextBox.AccessibleDescription");
            this.subParaFullTextBox16.TextBox.AccessibleName = resources.GetString("subParaFullTextBox16.TextBox.AccessibleName");
            this.subParaFullTextBox16.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox16.TextBox.Anchor")));
            this.subParaFullTextBox16.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImage")));
            this.subParaFullTextBox16.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox16.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox16.TextBox.Font")));
            this.subParaFullTextBox16.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox16.TextBox.ImeMode")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.MaximumSize")));
            this.subParaFullTextBox16.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.MaxLength")));
            this.subParaFullTextBox16.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.Multiline")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox16.TextBox.PasswordChar")));
            this.subParaFullTextBox16.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox16.TextBox.RightToLeft")));
            this.subParaFullTextBox16.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox16.TextBox.ScrollBars")));
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox16.TextBox.WordWrap")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "2848";
            this.subParaFullTextBox17.IdSubPara = "15";
            this.subParaFullTextBox17.IsAutoTestModeActive = false;
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox17.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox17.TextBox.AccessibleDescription");
            this.subParaFullTextBox17.TextBox.AccessibleName = resources.GetString("subParaFullTextBox17.TextBox.AccessibleName");
            this.subParaFullTextBox17.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox17.TextBox.Anchor")));
            this.subParaFullTextBox17.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImage")));
            this.subParaFullTextBox17.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox17.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox17.TextBox.Font")));
            this.subParaFullTextBox17.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox17.TextBox.ImeMode")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.MaximumSize")));
            this.subParaFullTextBox17.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.MaxLength")));
            this.subParaFullTextBox17.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.Multiline")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox17.TextBox.PasswordChar")));
            this.subParaFullTextBox17.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox17.TextBox.RightToLeft")));
            this.subParaFullTextBox17.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox17.TextBox.ScrollBars")));
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox17.TextBox.WordWrap")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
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
            this.ttlLinear_radioButton.Click += new System.EventHandler(this.ttlRotative_Linear_radioButton_Click);
            // 
            // ttlRotative_radioButton
            // 
            resources.ApplyResources(this.ttlRotative_radioButton, "ttlRotative_radioButton");
            this.ttlRotative_radioButton.Name = "ttlRotative_radioButton";
            this.ttlRotative_radioButton.TabStop = true;
            this.ttlRotative_radioButton.UseVisualStyleBackColor = true;
            this.ttlRotative_radioButton.Click += new System.EventHandler(this.ttlRotative_Linear_radioButton_Click);
            // 
            // TTLChannel1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.ttlLinear_panel);
            this.Controls.Add(this.ttlGear_panel);
            this.Controls.Add(this.callParaAppli_Button3);
            this.Controls.Add(this.subParaFullTextBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.paraView1);
            this.Name = "TTLChannel1";
            this.ttlGear_panel.ResumeLayout(false);
            this.ttlLinear_panel.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel ttlGear_panel;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Panel panel12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel ttlLinear_panel;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox33;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label31;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton ttlLinear_radioButton;
        private System.Windows.Forms.RadioButton ttlRotative_radioButton;
    }
}
