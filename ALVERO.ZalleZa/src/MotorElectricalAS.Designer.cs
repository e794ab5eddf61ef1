namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	partial class MotorElectricalAS
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorElectricalAS));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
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
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label19);
			this.panel1.Controls.Add(this.subParaFullTextBox14);
			this.panel1.Controls.Add(this.panel7);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.subParaFullTextBox9);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.subParaUnitLabel2);
			this.panel1.Controls.Add(this.subParaValueLabel1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.subParaFullTextBox10);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.subParaTextBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Name = "panel1";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.AutoEllipsis = true;
			this.label9.Name = "label9";
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "button2");
			this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.button2.Name = "button2";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.AutoEllipsis = true;
			this.label7.Name = "label7";
			// 
			// subParaFullTextBox2
			// 
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.AutoArrange = false;
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "1310";
			this.subParaFullTextBox2.IdSubPara = "0";
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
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
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.AutoEllipsis = true;
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox3
			// 
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.AutoArrange = false;
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "1240";
			this.subParaFullTextBox3.IdSubPara = "0";
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
			this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
			this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
			this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
			this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
			this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
			this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
			this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
			this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
			this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
			this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
			this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
			this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
			this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
			this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
			this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
			this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.AutoEllipsis = true;
			this.label6.Name = "label6";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.AutoEllipsis = true;
			this.label19.Name = "label19";
			// 
			// subParaFullTextBox14
			// 
			resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
			this.subParaFullTextBox14.F1Enable = true;
			this.subParaFullTextBox14.IdPara = "1312";
			this.subParaFullTextBox14.IdSubPara = "0";
			this.subParaFullTextBox14.Name = "subParaFullTextBox14";
			this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox14.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox14.TextBox.AccessibleDescription");
			this.subParaFullTextBox14.TextBox.AccessibleName = resources.GetString("subParaFullTextBox14.TextBox.AccessibleName");
			this.subParaFullTextBox14.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox14.TextBox.Anchor")));
			this.subParaFullTextBox14.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImage")));
			this.subParaFullTextBox14.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox14.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
			this.subParaFullTextBox14.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox14.TextBox.Font")));
			this.subParaFullTextBox14.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox14.TextBox.ImeMode")));
			this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
			this.subParaFullTextBox14.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.MaximumSize")));
			this.subParaFullTextBox14.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.MaxLength")));
			this.subParaFullTextBox14.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.Multiline")));
			this.subParaFullTextBox14.TextBox.Name = "textBox1";
			this.subParaFullTextBox14.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox14.TextBox.PasswordChar")));
			this.subParaFullTextBox14.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox14.TextBox.RightToLeft")));
			this.subParaFullTextBox14.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox14.TextBox.ScrollBars")));
			this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
			this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
			this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
			this.subParaFullTextBox14.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox14.TextBox.WordWrap")));
			this.subParaFullTextBox14.Timer_Enabled = false;
			this.subParaFullTextBox14.ToolTipEnable = true;
			// 
			// panel7
			// 
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Name = "panel7";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.AutoEllipsis = true;
			this.label18.Name = "label18";
			// 
			// subParaFullTextBox9
			// 
			resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
			this.subParaFullTextBox9.AutoArrange = false;
			this.subParaFullTextBox9.F1Enable = true;
			this.subParaFullTextBox9.IdPara = "1311";
			this.subParaFullTextBox9.IdSubPara = "0";
			this.subParaFullTextBox9.Name = "subParaFullTextBox9";
			this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox9.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox9.TextBox.AccessibleDescription");
			this.subParaFullTextBox9.TextBox.AccessibleName = resources.GetString("subParaFullTextBox9.TextBox.AccessibleName");
			this.subParaFullTextBox9.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox9.TextBox.Anchor")));
			this.subParaFullTextBox9.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImage")));
			this.subParaFullTextBox9.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox9.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
			this.subParaFullTextBox9.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox9.TextBox.Font")));
			this.subParaFullTextBox9.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox9.TextBox.ImeMode")));
			this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
			this.subParaFullTextBox9.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.MaximumSize")));
			this.subParaFullTextBox9.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.MaxLength")));
			this.subParaFullTextBox9.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.Multiline")));
			this.subParaFullTextBox9.TextBox.Name = "textBox1";
			this.subParaFullTextBox9.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox9.TextBox.PasswordChar")));
			this.subParaFullTextBox9.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox9.TextBox.RightToLeft")));
			this.subParaFullTextBox9.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox9.TextBox.ScrollBars")));
			this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
			this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
			this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
			this.subParaFullTextBox9.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox9.TextBox.WordWrap")));
			this.subParaFullTextBox9.Timer_Enabled = false;
			this.subParaFullTextBox9.ToolTipEnable = true;
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.AutoEllipsis = true;
			this.label13.Name = "label13";
			// 
			// subParaFullTextBox1
			// 
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "1301";
			this.subParaFullTextBox1.IdSubPara = "0";
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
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
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.AutoEllipsis = true;
			this.label4.Name = "label4";
			// 
			// subParaUnitLabel2
			// 
			resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
			((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).AutoEllipsis = true;
			this.subParaUnitLabel2.F1Enable = true;
			this.subParaUnitLabel2.IdPara = "1313";
			this.subParaUnitLabel2.IdSubPara = "0";
			// 
			// 
			// 
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.AccessibleDescription = resources.GetString("subParaUnitLabel2.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.AccessibleName = resources.GetString("subParaUnitLabel2.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaUnitLabel2.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.AutoSize = ((bool)(resources.GetObject("subParaUnitLabel2.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaUnitLabel2.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaUnitLabel2.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.ImageIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.ImageKey = resources.GetString("subParaUnitLabel2.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaUnitLabel2.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaUnitLabel2.Label.TextAlign")));
			this.subParaUnitLabel2.Name = "subParaUnitLabel2";
			this.subParaUnitLabel2.TabStop = false;
			((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaUnitLabel2)).TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaUnitLabel2.ToolTipEnable = true;
			// 
			// subParaValueLabel1
			// 
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "1313";
			this.subParaValueLabel1.IdSubPara = "0";
			// 
			// 
			// 
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AutoEllipsis = true;
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Name = "label1";
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            ((Vendor.DriveServiceTool.ParaControlLibrary.SubParaLabel)(this.subParaValueLabel1)).Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TabStop = false;
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.subParaValueLabel1.Timer_ms = 3000;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.AutoEllipsis = true;
			this.label3.Name = "label3";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Name = "panel2";
			// 
			// subParaFullTextBox6
			// 
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.AutoArrange = false;
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "1306";
			this.subParaFullTextBox6.IdSubPara = "0";
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox6.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox6.TextBox.AccessibleDescription");
			this.subParaFullTextBox6.TextBox.AccessibleName = resources.GetString("subParaFullTextBox6.TextBox.AccessibleName");
			this.subParaFullTextBox6.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox6.TextBox.Anchor")));
			this.subParaFullTextBox6.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImage")));
			this.subParaFullTextBox6.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox6.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
			this.subParaFullTextBox6.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox6.TextBox.Font")));
			this.subParaFullTextBox6.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox6.TextBox.ImeMode")));
			this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
			this.subParaFullTextBox6.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.MaximumSize")));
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
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.AutoEllipsis = true;
			this.label11.Name = "label11";
			// 
			// subParaFullTextBox10
			// 
			resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
			this.subParaFullTextBox10.AutoArrange = false;
			this.subParaFullTextBox10.F1Enable = true;
			this.subParaFullTextBox10.IdPara = "1300";
			this.subParaFullTextBox10.IdSubPara = "0";
			this.subParaFullTextBox10.Name = "subParaFullTextBox10";
			this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox10.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox10.TextBox.AccessibleDescription");
			this.subParaFullTextBox10.TextBox.AccessibleName = resources.GetString("subParaFullTextBox10.TextBox.AccessibleName");
			this.subParaFullTextBox10.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox10.TextBox.Anchor")));
			this.subParaFullTextBox10.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImage")));
			this.subParaFullTextBox10.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox10.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
			this.subParaFullTextBox10.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox10.TextBox.Font")));
			this.subParaFullTextBox10.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox10.TextBox.ImeMode")));
			this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
			this.subParaFullTextBox10.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.MaximumSize")));
			this.subParaFullTextBox10.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.MaxLength")));
			this.subParaFullTextBox10.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.Multiline")));
			this.subParaFullTextBox10.TextBox.Name = "textBox1";
			this.subParaFullTextBox10.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox10.TextBox.PasswordChar")));
			this.subParaFullTextBox10.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox10.TextBox.RightToLeft")));
			this.subParaFullTextBox10.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox10.TextBox.ScrollBars")));
			this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
			this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
			this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
			this.subParaFullTextBox10.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox10.TextBox.WordWrap")));
			this.subParaFullTextBox10.Timer_Enabled = false;
			this.subParaFullTextBox10.ToolTipEnable = true;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.AutoEllipsis = true;
			this.label15.Name = "label15";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.AutoEllipsis = true;
			this.label10.Name = "label10";
			// 
			// subParaFullTextBox5
			// 
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.AutoArrange = false;
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "1305";
			this.subParaFullTextBox5.IdSubPara = "0";
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			// 
			// 
			// 
			this.subParaFullTextBox5.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox5.TextBox.AccessibleDescription");
			this.subParaFullTextBox5.TextBox.AccessibleName = resources.GetString("subParaFullTextBox5.TextBox.AccessibleName");
			this.subParaFullTextBox5.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox5.TextBox.Anchor")));
			this.subParaFullTextBox5.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImage")));
			this.subParaFullTextBox5.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox5.TextBox.BackgroundImageLayout")));
			this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
			this.subParaFullTextBox5.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox5.TextBox.Font")));
			this.subParaFullTextBox5.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox5.TextBox.ImeMode")));
			this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
			this.subParaFullTextBox5.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.MaximumSize")));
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
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.AutoEllipsis = true;
			this.label8.Name = "label8";
			// 
			// subParaTextBox1
			// 
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "1291";
			this.subParaTextBox1.IdSubPara = "0";
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.AutoEllipsis = true;
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.AutoEllipsis = true;
			this.label1.Name = "label1";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "AS Motorparameter ";
			this.DesignedBy = "Jane Roe";
			this.DesignedFor = "SmartEnergy";
			this.Guid = new System.Guid("5b348a4c-0efa-4236-9dd2-498db824a8e9");
			this.Name = "MotorElectricalAS";
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label10;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
		private System.Windows.Forms.Label label8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private System.Windows.Forms.Label label4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label9;
	}
}
