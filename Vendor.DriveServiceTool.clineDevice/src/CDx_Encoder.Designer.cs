namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDx_Encoder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Encoder));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.offset_panel = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.encoderOffset_label = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.detectOffset_button = new System.Windows.Forms.Button();
            this.HTL_Ratio_panel = new System.Windows.Forms.Panel();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Ratio_panel = new System.Windows.Forms.Panel();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.HTL_panel = new System.Windows.Forms.Panel();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SSI_panel = new System.Windows.Forms.Panel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TTL_panel = new System.Windows.Forms.Panel();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.timer_EncoderChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.offset_panel.SuspendLayout();
            this.HTL_Ratio_panel.SuspendLayout();
            this.Ratio_panel.SuspendLayout();
            this.HTL_panel.SuspendLayout();
            this.SSI_panel.SuspendLayout();
            this.TTL_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.offset_panel);
            this.panel1.Controls.Add(this.HTL_Ratio_panel);
            this.panel1.Controls.Add(this.Ratio_panel);
            this.panel1.Controls.Add(this.HTL_panel);
            this.panel1.Controls.Add(this.SSI_panel);
            this.panel1.Controls.Add(this.TTL_panel);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // offset_panel
            // 
            resources.ApplyResources(this.offset_panel, "offset_panel");
            this.offset_panel.Controls.Add(this.label21);
            this.offset_panel.Controls.Add(this.encoderOffset_label);
            this.offset_panel.Controls.Add(this.label20);
            this.offset_panel.Controls.Add(this.subParaTextBox9);
            this.offset_panel.Controls.Add(this.label22);
            this.offset_panel.Controls.Add(this.detectOffset_button);
            this.offset_panel.Name = "offset_panel";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.AutoEllipsis = true;
            this.label21.Name = "label21";
            // 
            // encoderOffset_label
            // 
            resources.ApplyResources(this.encoderOffset_label, "encoderOffset_label");
            this.encoderOffset_label.AutoEllipsis = true;
            this.encoderOffset_label.Name = "encoderOffset_label";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.AutoEllipsis = true;
            this.label20.Name = "label20";
            // 
            // subParaTextBox9
            // 
            resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
            this.subParaTextBox9.F1Enable = true;
            this.subParaTextBox9.IdPara = "434";
            this.subParaTextBox9.IdSubPara = "0";
            this.subParaTextBox9.Name = "subParaTextBox9";
            this.subParaTextBox9.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.AutoEllipsis = true;
            this.label22.Name = "label22";
            // 
            // detectOffset_button
            // 
            resources.ApplyResources(this.detectOffset_button, "detectOffset_button");
            this.detectOffset_button.BackColor = System.Drawing.SystemColors.Control;
            this.detectOffset_button.Name = "detectOffset_button";
            this.detectOffset_button.UseVisualStyleBackColor = false;
            this.detectOffset_button.Click += new System.EventHandler(this.detectOffset_button_Click);
            // 
            // HTL_Ratio_panel
            // 
            resources.ApplyResources(this.HTL_Ratio_panel, "HTL_Ratio_panel");
            this.HTL_Ratio_panel.Controls.Add(this.subParaTextBox7);
            this.HTL_Ratio_panel.Controls.Add(this.subParaTextBox8);
            this.HTL_Ratio_panel.Controls.Add(this.label17);
            this.HTL_Ratio_panel.Controls.Add(this.label18);
            this.HTL_Ratio_panel.Controls.Add(this.label19);
            this.HTL_Ratio_panel.Name = "HTL_Ratio_panel";
            // 
            // subParaTextBox7
            // 
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "481";
            this.subParaTextBox7.IdSubPara = "0";
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // subParaTextBox8
            // 
            resources.ApplyResources(this.subParaTextBox8, "subParaTextBox8");
            this.subParaTextBox8.F1Enable = true;
            this.subParaTextBox8.IdPara = "480";
            this.subParaTextBox8.IdSubPara = "0";
            this.subParaTextBox8.Name = "subParaTextBox8";
            this.subParaTextBox8.ToolTipEnable = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // Ratio_panel
            // 
            resources.ApplyResources(this.Ratio_panel, "Ratio_panel");
            this.Ratio_panel.Controls.Add(this.subParaTextBox5);
            this.Ratio_panel.Controls.Add(this.subParaTextBox6);
            this.Ratio_panel.Controls.Add(this.label14);
            this.Ratio_panel.Controls.Add(this.label15);
            this.Ratio_panel.Controls.Add(this.label16);
            this.Ratio_panel.Name = "Ratio_panel";
            // 
            // subParaTextBox5
            // 
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "436";
            this.subParaTextBox5.IdSubPara = "0";
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "435";
            this.subParaTextBox6.IdSubPara = "0";
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // HTL_panel
            // 
            resources.ApplyResources(this.HTL_panel, "HTL_panel");
            this.HTL_panel.Controls.Add(this.subParaTextBox3);
            this.HTL_panel.Controls.Add(this.label7);
            this.HTL_panel.Controls.Add(this.label8);
            this.HTL_panel.Controls.Add(this.subParaComboBox3);
            this.HTL_panel.Controls.Add(this.label10);
            this.HTL_panel.Controls.Add(this.subParaComboBox2);
            this.HTL_panel.Controls.Add(this.label11);
            this.HTL_panel.Controls.Add(this.label12);
            this.HTL_panel.Controls.Add(this.subParaComboBox4);
            this.HTL_panel.Controls.Add(this.label13);
            this.HTL_panel.Name = "HTL_panel";
            // 
            // subParaTextBox3
            // 
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "482";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaComboBox3
            // 
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            // 
            // 
            // 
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
            this.subParaComboBox3.IdPara = "213";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.ToolTipEnable = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            // 
            // 
            // 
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
            this.subParaComboBox2.IdPara = "212";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // subParaComboBox4
            // 
            resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
            // 
            // 
            // 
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
            this.subParaComboBox4.IdPara = "211";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // SSI_panel
            // 
            resources.ApplyResources(this.SSI_panel, "SSI_panel");
            this.SSI_panel.Controls.Add(this.callParaAppli_Button1);
            this.SSI_panel.Controls.Add(this.label5);
            this.SSI_panel.Controls.Add(this.subParaTextBox4);
            this.SSI_panel.Controls.Add(this.label3);
            this.SSI_panel.Controls.Add(this.subParaTextBox2);
            this.SSI_panel.Controls.Add(this.label4);
            this.SSI_panel.Controls.Add(this.label6);
            this.SSI_panel.Name = "SSI_panel";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "539f538a-475f-4197-bbdd-33ed5aed0825";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaTextBox4
            // 
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "447";
            this.subParaTextBox4.IdSubPara = "0";
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // subParaTextBox2
            // 
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "448";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // TTL_panel
            // 
            resources.ApplyResources(this.TTL_panel, "TTL_panel");
            this.TTL_panel.Controls.Add(this.subParaTextBox1);
            this.TTL_panel.Controls.Add(this.label9);
            this.TTL_panel.Controls.Add(this.label2);
            this.TTL_panel.Name = "TTL_panel";
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "432";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            // 
            // 
            // 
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
            this.subParaComboBox1.IdPara = "430";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // timer_EncoderChecker
            // 
            this.timer_EncoderChecker.Interval = 1000;
            this.timer_EncoderChecker.Tick += new System.EventHandler(this.timer_EncoderChecker_Tick);
            // 
            // CDx_Encoder
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Encoder selection entry mask";
            this.DesignedBy = "Sam Developer";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("25f7f9af-a7a2-4d3d-9497-f5c6260fe8ef");
            this.Name = "CDx_Encoder";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.offset_panel.ResumeLayout(false);
            this.HTL_Ratio_panel.ResumeLayout(false);
            this.Ratio_panel.ResumeLayout(false);
            this.HTL_panel.ResumeLayout(false);
            this.SSI_panel.ResumeLayout(false);
            this.TTL_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Panel HTL_panel;
        private System.Windows.Forms.Panel SSI_panel;
        private System.Windows.Forms.Panel TTL_panel;
        private System.Windows.Forms.Panel Ratio_panel;
        private ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private System.Windows.Forms.Label label3;
        private ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label10;
        private ParaControlLibrary.SubParaComboBox subParaComboBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private System.Windows.Forms.Label label13;
        private ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel HTL_Ratio_panel;
        private ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private ParaControlLibrary.SubParaTextBox subParaTextBox8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel offset_panel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label encoderOffset_label;
        private System.Windows.Forms.Label label20;
        private ParaControlLibrary.SubParaTextBox subParaTextBox9;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button detectOffset_button;
        private System.Windows.Forms.Timer timer_EncoderChecker;
    }
}
