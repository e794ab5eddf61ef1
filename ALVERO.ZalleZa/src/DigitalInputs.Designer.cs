namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    using Vendor.DriveServiceTool.ParaControlBasics;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.ParaApplications;

    public partial class DigitalInputs : SignedAppli
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalInputs));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
            this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
            this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AccessibleDescription = null;
            this.subParaFullTextBox5.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.BackgroundImage = null;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.Font = null;
            this.subParaFullTextBox5.IdPara = "102";
            this.subParaFullTextBox5.IdSubPara = "5";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox5.TextBox.AccessibleName = null;
            this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
            this.subParaFullTextBox5.TextBox.BackgroundImage = null;
            this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Font = null;
            this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.MaxLength")));
            this.subParaFullTextBox5.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.Multiline")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox5.TextBox.PasswordChar")));
            this.subParaFullTextBox5.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox5.TextBox.RightToLeft")));
            this.subParaFullTextBox5.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox5.TextBox.ScrollBars")));
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox5.TextBox.WordWrap")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AccessibleDescription = null;
            this.subParaFullTextBox6.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.BackgroundImage = null;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.Font = null;
            this.subParaFullTextBox6.IdPara = "102";
            this.subParaFullTextBox6.IdSubPara = "6";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox6.TextBox.AccessibleName = null;
            this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
            this.subParaFullTextBox6.TextBox.BackgroundImage = null;
            this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Font = null;
            this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.MaxLength")));
            this.subParaFullTextBox6.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.Multiline")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox6.TextBox.PasswordChar")));
            this.subParaFullTextBox6.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox6.TextBox.RightToLeft")));
            this.subParaFullTextBox6.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox6.TextBox.ScrollBars")));
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox6.TextBox.WordWrap")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AccessibleDescription = null;
            this.subParaFullTextBox7.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.BackgroundImage = null;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.Font = null;
            this.subParaFullTextBox7.IdPara = "102";
            this.subParaFullTextBox7.IdSubPara = "7";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox7.TextBox.AccessibleName = null;
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = null;
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = null;
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.MaxLength")));
            this.subParaFullTextBox7.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.Multiline")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox7.TextBox.PasswordChar")));
            this.subParaFullTextBox7.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox7.TextBox.RightToLeft")));
            this.subParaFullTextBox7.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox7.TextBox.ScrollBars")));
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox7.TextBox.WordWrap")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AccessibleDescription = null;
            this.subParaFullTextBox8.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.BackgroundImage = null;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.Font = null;
            this.subParaFullTextBox8.IdPara = "102";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox8.TextBox.AccessibleName = null;
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = null;
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = null;
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.MaxLength")));
            this.subParaFullTextBox8.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.Multiline")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox8.TextBox.PasswordChar")));
            this.subParaFullTextBox8.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox8.TextBox.RightToLeft")));
            this.subParaFullTextBox8.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox8.TextBox.ScrollBars")));
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox8.TextBox.WordWrap")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.labeledLED11);
            this.panel1.Controls.Add(this.labeledLED10);
            this.panel1.Controls.Add(this.labeledLED9);
            this.panel1.Controls.Add(this.labeledLED8);
            this.panel1.Controls.Add(this.labeledLED7);
            this.panel1.Controls.Add(this.labeledLED6);
            this.panel1.Controls.Add(this.labeledLED5);
            this.panel1.Controls.Add(this.labeledLED4);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaComboBox12);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.subParaFullTextBox12);
            this.panel1.Controls.Add(this.callParaAppli_HyperText1);
            this.panel1.Controls.Add(this.subParaProviderPanel8);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.subParaComboBox9);
            this.panel1.Controls.Add(this.subParaComboBox10);
            this.panel1.Controls.Add(this.subParaComboBox11);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaComboBox5);
            this.panel1.Controls.Add(this.subParaComboBox6);
            this.panel1.Controls.Add(this.subParaComboBox7);
            this.panel1.Controls.Add(this.subParaComboBox8);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.ledSignal_0);
            this.panel2.Controls.Add(this.ledSignal_11);
            this.panel2.Controls.Add(this.ledSignal_10);
            this.panel2.Controls.Add(this.ledSignal_9);
            this.panel2.Controls.Add(this.ledSignal_7);
            this.panel2.Controls.Add(this.ledSignal_8);
            this.panel2.Controls.Add(this.ledSignal_6);
            this.panel2.Controls.Add(this.ledSignal_5);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.subParaProviderPanel2);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.ledRaw_11);
            this.panel2.Controls.Add(this.ledRaw_0);
            this.panel2.Controls.Add(this.ledRaw_10);
            this.panel2.Controls.Add(this.ledRaw_9);
            this.panel2.Controls.Add(this.ledRaw_8);
            this.panel2.Controls.Add(this.ledRaw_7);
            this.panel2.Controls.Add(this.ledRaw_6);
            this.panel2.Controls.Add(this.subParaComboBox13);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.ledRaw_5);
            this.panel2.Controls.Add(this.subParaFullTextBox13);
            this.panel2.Controls.Add(this.callParaAppli_HyperText2);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.subParaComboBox18);
            this.panel2.Controls.Add(this.subParaComboBox19);
            this.panel2.Controls.Add(this.subParaComboBox20);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.subParaFullTextBox18);
            this.panel2.Controls.Add(this.subParaFullTextBox19);
            this.panel2.Controls.Add(this.subParaFullTextBox20);
            this.panel2.Controls.Add(this.subParaFullTextBox21);
            this.panel2.Controls.Add(this.subParaFullTextBox22);
            this.panel2.Controls.Add(this.subParaFullTextBox23);
            this.panel2.Controls.Add(this.subParaFullTextBox24);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.subParaComboBox21);
            this.panel2.Controls.Add(this.subParaComboBox22);
            this.panel2.Controls.Add(this.subParaComboBox23);
            this.panel2.Controls.Add(this.subParaComboBox24);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // label34
            // 
            this.label34.AccessibleDescription = null;
            this.label34.AccessibleName = null;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Font = null;
            this.label34.Name = "label34";
            // 
            // ledSignal_0
            // 
            this.ledSignal_0.AccessibleDescription = null;
            this.ledSignal_0.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_0, "ledSignal_0");
            this.ledSignal_0.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_0.BackgroundImage = null;
            this.ledSignal_0.Bit = 1;
            this.ledSignal_0.Font = null;
            this.ledSignal_0.Name = "ledSignal_0";
            // 
            // ledSignal_11
            // 
            this.ledSignal_11.AccessibleDescription = null;
            this.ledSignal_11.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_11, "ledSignal_11");
            this.ledSignal_11.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_11.BackgroundImage = null;
            this.ledSignal_11.Bit = 1;
            this.ledSignal_11.Font = null;
            this.ledSignal_11.Name = "ledSignal_11";
            // 
            // ledSignal_10
            // 
            this.ledSignal_10.AccessibleDescription = null;
            this.ledSignal_10.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_10, "ledSignal_10");
            this.ledSignal_10.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_10.BackgroundImage = null;
            this.ledSignal_10.Bit = 1;
            this.ledSignal_10.Font = null;
            this.ledSignal_10.Name = "ledSignal_10";
            // 
            // ledSignal_9
            // 
            this.ledSignal_9.AccessibleDescription = null;
            this.ledSignal_9.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_9, "ledSignal_9");
            this.ledSignal_9.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_9.BackgroundImage = null;
            this.ledSignal_9.Bit = 1;
            this.ledSignal_9.Font = null;
            this.ledSignal_9.Name = "ledSignal_9";
            // 
            // ledSignal_7
            // 
            this.ledSignal_7.AccessibleDescription = null;
            this.ledSignal_7.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_7, "ledSignal_7");
            this.ledSignal_7.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_7.BackgroundImage = null;
            this.ledSignal_7.Bit = 1;
            this.ledSignal_7.Font = null;
            this.ledSignal_7.Name = "ledSignal_7";
            // 
            // ledSignal_8
            // 
            this.ledSignal_8.AccessibleDescription = null;
            this.ledSignal_8.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_8, "ledSignal_8");
            this.ledSignal_8.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_8.BackgroundImage = null;
            this.ledSignal_8.Bit = 1;
            this.ledSignal_8.Font = null;
            this.ledSignal_8.Name = "ledSignal_8";
            // 
            // ledSignal_6
            // 
            this.ledSignal_6.AccessibleDescription = null;
            this.ledSignal_6.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_6, "ledSignal_6");
            this.ledSignal_6.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_6.BackgroundImage = null;
            this.ledSignal_6.Bit = 1;
            this.ledSignal_6.Font = null;
            this.ledSignal_6.Name = "ledSignal_6";
            // 
            // ledSignal_5
            // 
            this.ledSignal_5.AccessibleDescription = null;
            this.ledSignal_5.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_5, "ledSignal_5");
            this.ledSignal_5.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_5.BackgroundImage = null;
            this.ledSignal_5.Bit = 1;
            this.ledSignal_5.Font = null;
            this.ledSignal_5.Name = "ledSignal_5";
            // 
            // label26
            // 
            this.label26.AccessibleDescription = null;
            this.label26.AccessibleName = null;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Font = null;
            this.label26.Name = "label26";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // subParaProviderPanel2
            // 
            this.subParaProviderPanel2.AccessibleDescription = null;
            this.subParaProviderPanel2.AccessibleName = null;
            resources.ApplyResources(this.subParaProviderPanel2, "subParaProviderPanel2");
            this.subParaProviderPanel2.BackgroundImage = null;
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox6);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox7);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox15);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox16);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox17);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox18);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox19);
            this.subParaProviderPanel2.Controls.Add(this.provided_BitCheckBox20);
            this.subParaProviderPanel2.F1Enable = true;
            this.subParaProviderPanel2.Font = null;
            this.subParaProviderPanel2.IdPara = "103";
            this.subParaProviderPanel2.IdSubPara = "0";
            this.subParaProviderPanel2.Name = "subParaProviderPanel2";
            this.subParaProviderPanel2.ParaId = ((uint)(103u));
            this.subParaProviderPanel2.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel2.Timer_ms = 3000;
            this.subParaProviderPanel2.ToolTipEnable = true;
            // 
            // provided_BitCheckBox6
            // 
            this.provided_BitCheckBox6.AccessibleDescription = null;
            this.provided_BitCheckBox6.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox6, "provided_BitCheckBox6");
            this.provided_BitCheckBox6.BackgroundImage = null;
            this.provided_BitCheckBox6.Font = null;
            this.provided_BitCheckBox6.Name = "provided_BitCheckBox6";
            // 
            // provided_BitCheckBox7
            // 
            this.provided_BitCheckBox7.AccessibleDescription = null;
            this.provided_BitCheckBox7.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox7, "provided_BitCheckBox7");
            this.provided_BitCheckBox7.BackgroundImage = null;
            this.provided_BitCheckBox7.Bit = 11;
            this.provided_BitCheckBox7.Font = null;
            this.provided_BitCheckBox7.Name = "provided_BitCheckBox7";
            // 
            // provided_BitCheckBox15
            // 
            this.provided_BitCheckBox15.AccessibleDescription = null;
            this.provided_BitCheckBox15.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox15, "provided_BitCheckBox15");
            this.provided_BitCheckBox15.BackgroundImage = null;
            this.provided_BitCheckBox15.Bit = 10;
            this.provided_BitCheckBox15.Font = null;
            this.provided_BitCheckBox15.Name = "provided_BitCheckBox15";
            // 
            // provided_BitCheckBox16
            // 
            this.provided_BitCheckBox16.AccessibleDescription = null;
            this.provided_BitCheckBox16.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox16, "provided_BitCheckBox16");
            this.provided_BitCheckBox16.BackgroundImage = null;
            this.provided_BitCheckBox16.Bit = 9;
            this.provided_BitCheckBox16.Font = null;
            this.provided_BitCheckBox16.Name = "provided_BitCheckBox16";
            // 
            // provided_BitCheckBox17
            // 
            this.provided_BitCheckBox17.AccessibleDescription = null;
            this.provided_BitCheckBox17.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox17, "provided_BitCheckBox17");
            this.provided_BitCheckBox17.BackgroundImage = null;
            this.provided_BitCheckBox17.Bit = 8;
            this.provided_BitCheckBox17.Font = null;
            this.provided_BitCheckBox17.Name = "provided_BitCheckBox17";
            // 
            // provided_BitCheckBox18
            // 
            this.provided_BitCheckBox18.AccessibleDescription = null;
            this.provided_BitCheckBox18.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox18, "provided_BitCheckBox18");
            this.provided_BitCheckBox18.BackgroundImage = null;
            this.provided_BitCheckBox18.Bit = 7;
            this.provided_BitCheckBox18.Font = null;
            this.provided_BitCheckBox18.Name = "provided_BitCheckBox18";
            // 
            // provided_BitCheckBox19
            // 
            this.provided_BitCheckBox19.AccessibleDescription = null;
            this.provided_BitCheckBox19.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox19, "provided_BitCheckBox19");
            this.provided_BitCheckBox19.BackgroundImage = null;
            this.provided_BitCheckBox19.Bit = 6;
            this.provided_BitCheckBox19.Font = null;
            this.provided_BitCheckBox19.Name = "provided_BitCheckBox19";
            // 
            // provided_BitCheckBox20
            // 
            this.provided_BitCheckBox20.AccessibleDescription = null;
            this.provided_BitCheckBox20.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox20, "provided_BitCheckBox20");
            this.provided_BitCheckBox20.BackgroundImage = null;
            this.provided_BitCheckBox20.Bit = 5;
            this.provided_BitCheckBox20.Font = null;
            this.provided_BitCheckBox20.Name = "provided_BitCheckBox20";
            // 
            // label33
            // 
            this.label33.AccessibleDescription = null;
            this.label33.AccessibleName = null;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Font = null;
            this.label33.Name = "label33";
            // 
            // ledRaw_11
            // 
            this.ledRaw_11.AccessibleDescription = null;
            this.ledRaw_11.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_11, "ledRaw_11");
            this.ledRaw_11.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_11.BackgroundImage = null;
            this.ledRaw_11.Bit = 1;
            this.ledRaw_11.Font = null;
            this.ledRaw_11.Name = "ledRaw_11";
            // 
            // ledRaw_0
            // 
            this.ledRaw_0.AccessibleDescription = null;
            this.ledRaw_0.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_0, "ledRaw_0");
            this.ledRaw_0.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_0.BackgroundImage = null;
            this.ledRaw_0.Bit = 1;
            this.ledRaw_0.Font = null;
            this.ledRaw_0.Name = "ledRaw_0";
            this.ledRaw_0.Load += new System.EventHandler(this.ledRaw1_Load);
            // 
            // ledRaw_10
            // 
            this.ledRaw_10.AccessibleDescription = null;
            this.ledRaw_10.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_10, "ledRaw_10");
            this.ledRaw_10.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_10.BackgroundImage = null;
            this.ledRaw_10.Bit = 1;
            this.ledRaw_10.Font = null;
            this.ledRaw_10.Name = "ledRaw_10";
            // 
            // ledRaw_9
            // 
            this.ledRaw_9.AccessibleDescription = null;
            this.ledRaw_9.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_9, "ledRaw_9");
            this.ledRaw_9.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_9.BackgroundImage = null;
            this.ledRaw_9.Bit = 1;
            this.ledRaw_9.Font = null;
            this.ledRaw_9.Name = "ledRaw_9";
            // 
            // ledRaw_8
            // 
            this.ledRaw_8.AccessibleDescription = null;
            this.ledRaw_8.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_8, "ledRaw_8");
            this.ledRaw_8.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_8.BackgroundImage = null;
            this.ledRaw_8.Bit = 1;
            this.ledRaw_8.Font = null;
            this.ledRaw_8.Name = "ledRaw_8";
            // 
            // ledRaw_7
            // 
            this.ledRaw_7.AccessibleDescription = null;
            this.ledRaw_7.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_7, "ledRaw_7");
            this.ledRaw_7.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_7.BackgroundImage = null;
            this.ledRaw_7.Bit = 1;
            this.ledRaw_7.Font = null;
            this.ledRaw_7.Name = "ledRaw_7";
            // 
            // ledRaw_6
            // 
            this.ledRaw_6.AccessibleDescription = null;
            this.ledRaw_6.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_6, "ledRaw_6");
            this.ledRaw_6.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_6.BackgroundImage = null;
            this.ledRaw_6.Bit = 1;
            this.ledRaw_6.Font = null;
            this.ledRaw_6.Name = "ledRaw_6";
            // 
            // subParaComboBox13
            // 
            this.subParaComboBox13.AccessibleDescription = null;
            this.subParaComboBox13.AccessibleName = null;
            resources.ApplyResources(this.subParaComboBox13, "subParaComboBox13");
            this.subParaComboBox13.BackgroundImage = null;
            // 
            // subParaComboBox13.ComboBox
            // 
            this.subParaComboBox13.ComboBox.AccessibleDescription = null;
            this.subParaComboBox13.ComboBox.AccessibleName = null;
            this.subParaComboBox13.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox13.ComboBox.Anchor")));
            this.subParaComboBox13.ComboBox.BackgroundImage = null;
            this.subParaComboBox13.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox13.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox13.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox13.ComboBox.Dock")));
            this.subParaComboBox13.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox13.ComboBox.FlatStyle")));
            this.subParaComboBox13.ComboBox.Font = null;
            this.subParaComboBox13.ComboBox.FormattingEnabled = true;
            this.subParaComboBox13.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox13.ComboBox.ImeMode")));
            this.subParaComboBox13.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox13.ComboBox.IntegralHeight")));
            this.subParaComboBox13.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox13.ComboBox.Location")));
            this.subParaComboBox13.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxDropDownItems")));
            this.subParaComboBox13.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox13.ComboBox.MaxLength")));
            this.subParaComboBox13.ComboBox.Name = "comboBox1";
            this.subParaComboBox13.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox13.ComboBox.RightToLeft")));
            this.subParaComboBox13.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox13.ComboBox.Size")));
            this.subParaComboBox13.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox13.ComboBox.TabIndex")));
            this.subParaComboBox13.F1Enable = true;
            this.subParaComboBox13.Font = null;
            this.subParaComboBox13.IdPara = "117";
            this.subParaComboBox13.IdSubPara = "0";
            this.subParaComboBox13.Name = "subParaComboBox13";
            this.subParaComboBox13.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Font = null;
            this.label18.Name = "label18";
            // 
            // ledRaw_5
            // 
            this.ledRaw_5.AccessibleDescription = null;
            this.ledRaw_5.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_5, "ledRaw_5");
            this.ledRaw_5.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_5.BackgroundImage = null;
            this.ledRaw_5.Bit = 1;
            this.ledRaw_5.Font = null;
            this.ledRaw_5.Name = "ledRaw_5";
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AccessibleDescription = null;
            this.subParaFullTextBox13.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.BackgroundImage = null;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.Font = null;
            this.subParaFullTextBox13.IdPara = "102";
            this.subParaFullTextBox13.IdSubPara = "11";
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox13.TextBox
            // 
            this.subParaFullTextBox13.TextBox.AccessibleDescription = null;
            this.subParaFullTextBox13.TextBox.AccessibleName = null;
            this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
            this.subParaFullTextBox13.TextBox.BackgroundImage = null;
            this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Font = null;
            this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.MaxLength")));
            this.subParaFullTextBox13.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.Multiline")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox13.TextBox.PasswordChar")));
            this.subParaFullTextBox13.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox13.TextBox.RightToLeft")));
            this.subParaFullTextBox13.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox13.TextBox.ScrollBars")));
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox13.TextBox.WordWrap")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // callParaAppli_HyperText2
            // 
            this.callParaAppli_HyperText2.AccessibleDescription = null;
            this.callParaAppli_HyperText2.AccessibleName = null;
            resources.ApplyResources(this.callParaAppli_HyperText2, "callParaAppli_HyperText2");
            this.callParaAppli_HyperText2.BackgroundImage = null;
            this.callParaAppli_HyperText2.Font = null;
            this.callParaAppli_HyperText2.Guid = "53bfbc22-cf8f-4924-8080-e22254699658";
            this.callParaAppli_HyperText2.Name = "callParaAppli_HyperText2";
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.ledSignal_4);
            this.groupBox2.Controls.Add(this.ledSignal_3);
            this.groupBox2.Controls.Add(this.ledSignal_2);
            this.groupBox2.Controls.Add(this.ledSignal_1);
            this.groupBox2.Controls.Add(this.ledRaw_1);
            this.groupBox2.Controls.Add(this.ledRaw_4);
            this.groupBox2.Controls.Add(this.ledRaw_3);
            this.groupBox2.Controls.Add(this.ledRaw_2);
            this.groupBox2.Controls.Add(this.subParaProviderPanel3);
            this.groupBox2.Controls.Add(this.subParaFullTextBox14);
            this.groupBox2.Controls.Add(this.subParaFullTextBox15);
            this.groupBox2.Controls.Add(this.subParaFullTextBox16);
            this.groupBox2.Controls.Add(this.subParaFullTextBox17);
            this.groupBox2.Controls.Add(this.subParaComboBox14);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.subParaComboBox15);
            this.groupBox2.Controls.Add(this.subParaComboBox16);
            this.groupBox2.Controls.Add(this.subParaComboBox17);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ledSignal_4
            // 
            this.ledSignal_4.AccessibleDescription = null;
            this.ledSignal_4.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_4, "ledSignal_4");
            this.ledSignal_4.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_4.BackgroundImage = null;
            this.ledSignal_4.Bit = 1;
            this.ledSignal_4.Font = null;
            this.ledSignal_4.Name = "ledSignal_4";
            // 
            // ledSignal_3
            // 
            this.ledSignal_3.AccessibleDescription = null;
            this.ledSignal_3.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_3, "ledSignal_3");
            this.ledSignal_3.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_3.BackgroundImage = null;
            this.ledSignal_3.Bit = 1;
            this.ledSignal_3.Font = null;
            this.ledSignal_3.Name = "ledSignal_3";
            // 
            // ledSignal_2
            // 
            this.ledSignal_2.AccessibleDescription = null;
            this.ledSignal_2.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_2, "ledSignal_2");
            this.ledSignal_2.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_2.BackgroundImage = null;
            this.ledSignal_2.Bit = 1;
            this.ledSignal_2.Font = null;
            this.ledSignal_2.Name = "ledSignal_2";
            // 
            // ledSignal_1
            // 
            this.ledSignal_1.AccessibleDescription = null;
            this.ledSignal_1.AccessibleName = null;
            resources.ApplyResources(this.ledSignal_1, "ledSignal_1");
            this.ledSignal_1.BackColor = System.Drawing.SystemColors.Window;
            this.ledSignal_1.BackgroundImage = null;
            this.ledSignal_1.Bit = 1;
            this.ledSignal_1.Font = null;
            this.ledSignal_1.Name = "ledSignal_1";
            // 
            // ledRaw_1
            // 
            this.ledRaw_1.AccessibleDescription = null;
            this.ledRaw_1.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_1, "ledRaw_1");
            this.ledRaw_1.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_1.BackgroundImage = null;
            this.ledRaw_1.Bit = 1;
            this.ledRaw_1.Font = null;
            this.ledRaw_1.Name = "ledRaw_1";
            this.ledRaw_1.Load += new System.EventHandler(this.ledRaw2_Load);
            // 
            // ledRaw_4
            // 
            this.ledRaw_4.AccessibleDescription = null;
            this.ledRaw_4.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_4, "ledRaw_4");
            this.ledRaw_4.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_4.BackgroundImage = null;
            this.ledRaw_4.Bit = 1;
            this.ledRaw_4.Font = null;
            this.ledRaw_4.Name = "ledRaw_4";
            // 
            // ledRaw_3
            // 
            this.ledRaw_3.AccessibleDescription = null;
            this.ledRaw_3.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_3, "ledRaw_3");
            this.ledRaw_3.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_3.BackgroundImage = null;
            this.ledRaw_3.Bit = 1;
            this.ledRaw_3.Font = null;
            this.ledRaw_3.Name = "ledRaw_3";
            this.ledRaw_3.Load += new System.EventHandler(this.ledRaw4_Load);
            // 
            // ledRaw_2
            // 
            this.ledRaw_2.AccessibleDescription = null;
            this.ledRaw_2.AccessibleName = null;
            resources.ApplyResources(this.ledRaw_2, "ledRaw_2");
            this.ledRaw_2.BackColor = System.Drawing.SystemColors.Window;
            this.ledRaw_2.BackgroundImage = null;
            this.ledRaw_2.Bit = 1;
            this.ledRaw_2.Font = null;
            this.ledRaw_2.Name = "ledRaw_2";
            // 
            // subParaProviderPanel3
            // 
            this.subParaProviderPanel3.AccessibleDescription = null;
            this.subParaProviderPanel3.AccessibleName = null;
            resources.ApplyResources(this.subParaProviderPanel3, "subParaProviderPanel3");
            this.subParaProviderPanel3.BackgroundImage = null;
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox21);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox22);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox23);
            this.subParaProviderPanel3.Controls.Add(this.provided_BitCheckBox24);
            this.subParaProviderPanel3.F1Enable = true;
            this.subParaProviderPanel3.Font = null;
            this.subParaProviderPanel3.IdPara = "103";
            this.subParaProviderPanel3.IdSubPara = "0";
            this.subParaProviderPanel3.Name = "subParaProviderPanel3";
            this.subParaProviderPanel3.ParaId = ((uint)(103u));
            this.subParaProviderPanel3.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel3.Timer_ms = 3000;
            this.subParaProviderPanel3.ToolTipEnable = true;
            // 
            // provided_BitCheckBox21
            // 
            this.provided_BitCheckBox21.AccessibleDescription = null;
            this.provided_BitCheckBox21.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox21, "provided_BitCheckBox21");
            this.provided_BitCheckBox21.BackgroundImage = null;
            this.provided_BitCheckBox21.Bit = 4;
            this.provided_BitCheckBox21.Font = null;
            this.provided_BitCheckBox21.Name = "provided_BitCheckBox21";
            // 
            // provided_BitCheckBox22
            // 
            this.provided_BitCheckBox22.AccessibleDescription = null;
            this.provided_BitCheckBox22.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox22, "provided_BitCheckBox22");
            this.provided_BitCheckBox22.BackgroundImage = null;
            this.provided_BitCheckBox22.Bit = 3;
            this.provided_BitCheckBox22.Font = null;
            this.provided_BitCheckBox22.Name = "provided_BitCheckBox22";
            // 
            // provided_BitCheckBox23
            // 
            this.provided_BitCheckBox23.AccessibleDescription = null;
            this.provided_BitCheckBox23.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox23, "provided_BitCheckBox23");
            this.provided_BitCheckBox23.BackgroundImage = null;
            this.provided_BitCheckBox23.Bit = 2;
            this.provided_BitCheckBox23.Font = null;
            this.provided_BitCheckBox23.Name = "provided_BitCheckBox23";
            // 
            // provided_BitCheckBox24
            // 
            this.provided_BitCheckBox24.AccessibleDescription = null;
            this.provided_BitCheckBox24.AccessibleName = null;
            resources.ApplyResources(this.provided_BitCheckBox24, "provided_BitCheckBox24");
            this.provided_BitCheckBox24.BackgroundImage = null;
            this.provided_BitCheckBox24.Bit = 1;
            this.provided_BitCheckBox24.Font = null;
            this.provided_BitCheckBox24.Name = "provided_BitCheckBox24";
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AccessibleDescription = null;
            this.subParaFullTextBox14.AccessibleName = null;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.BackgroundImage = null;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.Font = null;
            this.subParaFullTextBox14.IdPara = "102";
            this.subParaFullTextBox14.IdSubPara = "1";
        }
    }
}
