namespace Vendor.DriveServiceTool.clineDevice {
    partial class CDx_ExternalOutputs {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_ExternalOutputs));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.externalModule_panel = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaOptionButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaOptionButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.subParaComboBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaOptionButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
            this.callParaAppli_OwnDrawButton5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.callParaAppli_OwnDrawButton1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_OwnDrawButton();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.externalModule_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.externalModule_panel);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton5);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton4);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton3);
            this.panel1.Controls.Add(this.callParaAppli_OwnDrawButton1);
            this.panel1.Name = "panel1";
            // 
            // externalModule_panel
            // 
            resources.ApplyResources(this.externalModule_panel, "externalModule_panel");
            this.externalModule_panel.Controls.Add(this.checkBox4);
            this.externalModule_panel.Controls.Add(this.checkBox3);
            this.externalModule_panel.Controls.Add(this.checkBox2);
            this.externalModule_panel.Controls.Add(this.checkBox1);
            this.externalModule_panel.Controls.Add(this.label1);
            this.externalModule_panel.Controls.Add(this.subParaComboBox9);
            this.externalModule_panel.Controls.Add(this.label10);
            this.externalModule_panel.Controls.Add(this.subParaComboBox8);
            this.externalModule_panel.Controls.Add(this.label9);
            this.externalModule_panel.Controls.Add(this.subParaComboBox7);
            this.externalModule_panel.Controls.Add(this.label11);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton4);
            this.externalModule_panel.Controls.Add(this.label3);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton3);
            this.externalModule_panel.Controls.Add(this.subParaComboBox6);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton2);
            this.externalModule_panel.Controls.Add(this.label2);
            this.externalModule_panel.Controls.Add(this.subParaOptionButton1);
            this.externalModule_panel.Name = "externalModule_panel";
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.invert_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            this.subParaComboBox9.IdPara = "243";
            this.subParaComboBox9.IdSubPara = "0";
            this.subParaComboBox9.Name = "subParaComboBox9";
            this.subParaComboBox9.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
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
            this.subParaComboBox8.IdPara = "244";
            this.subParaComboBox8.IdSubPara = "0";
            this.subParaComboBox8.Name = "subParaComboBox8";
            this.subParaComboBox8.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            this.subParaComboBox7.IdPara = "245";
            this.subParaComboBox7.IdSubPara = "0";
            this.subParaComboBox7.Name = "subParaComboBox7";
            this.subParaComboBox7.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaOptionButton4
            // 
            resources.ApplyResources(this.subParaOptionButton4, "subParaOptionButton4");
            this.subParaOptionButton4.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton4.F1Enable = true;
            this.subParaOptionButton4.IdPara = "246";
            this.subParaOptionButton4.IdSubPara = "0";
            this.subParaOptionButton4.Name = "subParaOptionButton4";
            this.subParaOptionButton4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaOptionButton3
            // 
            resources.ApplyResources(this.subParaOptionButton3, "subParaOptionButton3");
            this.subParaOptionButton3.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton3.F1Enable = true;
            this.subParaOptionButton3.IdPara = "245";
            this.subParaOptionButton3.IdSubPara = "0";
            this.subParaOptionButton3.Name = "subParaOptionButton3";
            this.subParaOptionButton3.ToolTipEnable = true;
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
            this.subParaComboBox6.IdPara = "246";
            this.subParaComboBox6.IdSubPara = "0";
            this.subParaComboBox6.Name = "subParaComboBox6";
            this.subParaComboBox6.ToolTipEnable = true;
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "244";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaOptionButton1
            // 
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "243";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipEnable = true;
            // 
            // callParaAppli_OwnDrawButton5
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton5, "callParaAppli_OwnDrawButton5");
            this.callParaAppli_OwnDrawButton5.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edge3D;
            this.callParaAppli_OwnDrawButton5.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton5.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton5.ButtonImage = null;
            this.callParaAppli_OwnDrawButton5.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton5.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton5.Guid = "6fe40f6c-e15d-44a2-beea-261c1576f3a5";
            this.callParaAppli_OwnDrawButton5.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton5.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton5.Name = "callParaAppli_OwnDrawButton5";
            this.callParaAppli_OwnDrawButton5.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton5.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton5.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton4
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton4, "callParaAppli_OwnDrawButton4");
            this.callParaAppli_OwnDrawButton4.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edge3D;
            this.callParaAppli_OwnDrawButton4.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton4.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton4.ButtonImage = null;
            this.callParaAppli_OwnDrawButton4.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton4.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton4.Guid = "4f0f727d-1f8d-44d6-bc4f-b8eb085274b7";
            this.callParaAppli_OwnDrawButton4.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton4.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton4.Name = "callParaAppli_OwnDrawButton4";
            this.callParaAppli_OwnDrawButton4.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton4.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton4.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton3
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton3, "callParaAppli_OwnDrawButton3");
            this.callParaAppli_OwnDrawButton3.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edge3D;
            this.callParaAppli_OwnDrawButton3.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton3.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton3.ButtonImage = null;
            this.callParaAppli_OwnDrawButton3.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton3.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton3.Guid = "73009898-48dc-420d-84f6-e16979525d9f";
            this.callParaAppli_OwnDrawButton3.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton3.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton3.Name = "callParaAppli_OwnDrawButton3";
            this.callParaAppli_OwnDrawButton3.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton3.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton3.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // callParaAppli_OwnDrawButton1
            // 
            resources.ApplyResources(this.callParaAppli_OwnDrawButton1, "callParaAppli_OwnDrawButton1");
            this.callParaAppli_OwnDrawButton1.BorderStyle = Vendor.DriveServiceTool.ParaControlBasics.OwnerDrawButton.BorderStyleEnum.Edge3D;
            this.callParaAppli_OwnDrawButton1.BorderWidth = 8;
            this.callParaAppli_OwnDrawButton1.ButtonColor = System.Drawing.Color.Silver;
            this.callParaAppli_OwnDrawButton1.ButtonImage = null;
            this.callParaAppli_OwnDrawButton1.FocusColor = System.Drawing.Color.Empty;
            this.callParaAppli_OwnDrawButton1.GlowingColor = System.Drawing.Color.Aqua;
            this.callParaAppli_OwnDrawButton1.Guid = "a460192b-6137-4466-97dc-dc65a7c81839";
            this.callParaAppli_OwnDrawButton1.ImagePosition = new System.Drawing.Point(0, 0);
            this.callParaAppli_OwnDrawButton1.LightEdgeColor = System.Drawing.Color.White;
            this.callParaAppli_OwnDrawButton1.Name = "callParaAppli_OwnDrawButton1";
            this.callParaAppli_OwnDrawButton1.ShadowColor = System.Drawing.Color.DarkGray;
            this.callParaAppli_OwnDrawButton1.ShadowEdgeColor = System.Drawing.Color.Black;
            this.callParaAppli_OwnDrawButton1.TextPosition = new System.Drawing.Point(9, 9);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_ExternalOutputs
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for external outputs";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("0bea913f-68ee-4735-a105-b8b5a5758e36");
            this.Name = "CDx_ExternalOutputs";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.externalModule_panel.ResumeLayout(false);
            this.externalModule_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel externalModule_panel;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.SubParaComboBox subParaComboBox6;
        private System.Windows.Forms.Label label3;
        private ParaControlLibrary.SubParaComboBox subParaComboBox7;
        private System.Windows.Forms.Label label9;
        private ParaControlLibrary.SubParaComboBox subParaComboBox8;
        private System.Windows.Forms.Label label10;
        private ParaControlLibrary.SubParaComboBox subParaComboBox9;
        private System.Windows.Forms.Label label11;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton4;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton3;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
        private ParaControlLibrary.SubParaOptionButton subParaOptionButton1;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton5;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton4;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton3;
        private ParaControlLibrary.CallParaAppli_OwnDrawButton callParaAppli_OwnDrawButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox4;
    }
}
