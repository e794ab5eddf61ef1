using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuApplications {
	partial class AnalogChannelISA01 {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogChannelISA01));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ICON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox26 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox27 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox28 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox29 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox30 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.PCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox23 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox24 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox25 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.SCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.VFCON_panel = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.ICON_panel.SuspendLayout();
            this.PCON_panel.SuspendLayout();
            this.SCON_panel.SuspendLayout();
            this.TCON_panel.SuspendLayout();
            this.VFCON_panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.ICON_panel);
            this.panel1.Controls.Add(this.PCON_panel);
            this.panel1.Controls.Add(this.SCON_panel);
            this.panel1.Controls.Add(this.TCON_panel);
            this.panel1.Controls.Add(this.VFCON_panel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "397";
            this.subParaFullTextBox1.IdSubPara = "1";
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
            // subParaFullTextBox2
            // 
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "398";
            this.subParaFullTextBox2.IdSubPara = "1";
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
            // subParaFullTextBox3
            // 
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "396";
            this.subParaFullTextBox3.IdSubPara = "1";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AutoEllipsis = true;
            this.label4.Name = "label4";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Name = "panel3";
            // 
            // ICON_panel
            // 
            resources.ApplyResources(this.ICON_panel, "ICON_panel");
            this.ICON_panel.Controls.Add(this.subParaFullTextBox26);
            this.ICON_panel.Controls.Add(this.subParaFullTextBox27);
            this.ICON_panel.Controls.Add(this.subParaFullTextBox28);
            this.ICON_panel.Controls.Add(this.subParaFullTextBox29);
            this.ICON_panel.Controls.Add(this.subParaFullTextBox30);
            this.ICON_panel.Controls.Add(this.label36);
            this.ICON_panel.Controls.Add(this.label37);
            this.ICON_panel.Controls.Add(this.label38);
            this.ICON_panel.Controls.Add(this.label39);
            this.ICON_panel.Controls.Add(this.label40);
            this.ICON_panel.Controls.Add(this.label41);
            this.ICON_panel.Controls.Add(this.label42);
            this.ICON_panel.Name = "ICON_panel";
            // 
            // subParaFullTextBox26
            // 
            resources.ApplyResources(this.subParaFullTextBox26, "subParaFullTextBox26");
            this.subParaFullTextBox26.AutoArrange = false;
            this.subParaFullTextBox26.F1Enable = true;
            this.subParaFullTextBox26.IdPara = "186";
            this.subParaFullTextBox26.IdSubPara = "1";
            this.subParaFullTextBox26.Name = "subParaFullTextBox26";
            this.subParaFullTextBox26.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox27
            // 
            resources.ApplyResources(this.subParaFullTextBox27, "subParaFullTextBox27");
            this.subParaFullTextBox27.AutoArrange = false;
            this.subParaFullTextBox27.F1Enable = true;
            this.subParaFullTextBox27.IdPara = "186";
            this.subParaFullTextBox27.IdSubPara = "0";
            this.subParaFullTextBox27.Name = "subParaFullTextBox27";
            this.subParaFullTextBox27.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox27.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox27.TextBox.AccessibleDescription");
            this.subParaFullTextBox27.TextBox.AccessibleName = resources.GetString("subParaFullTextBox27.TextBox.AccessibleName");
            this.subParaFullTextBox27.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox27.TextBox.Anchor")));
            this.subParaFullTextBox27.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox27.TextBox.BackgroundImage")));
            this.subParaFullTextBox27.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox27.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox27.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox27.TextBox.Dock")));
            this.subParaFullTextBox27.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox27.TextBox.Font")));
            this.subParaFullTextBox27.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox27.TextBox.ImeMode")));
            this.subParaFullTextBox27.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox27.TextBox.Location")));
            this.subParaFullTextBox27.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.MaximumSize")));
            this.subParaFullTextBox27.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.MaxLength")));
            this.subParaFullTextBox27.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox27.TextBox.Multiline")));
            this.subParaFullTextBox27.TextBox.Name = "textBox1";
            this.subParaFullTextBox27.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox27.TextBox.PasswordChar")));
            this.subParaFullTextBox27.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox27.TextBox.RightToLeft")));
            this.subParaFullTextBox27.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox27.TextBox.ScrollBars")));
            this.subParaFullTextBox27.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox27.TextBox.Size")));
            this.subParaFullTextBox27.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox27.TextBox.TabIndex")));
            this.subParaFullTextBox27.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox27.TextBox.TextAlign")));
            this.subParaFullTextBox27.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox27.TextBox.WordWrap")));
            this.subParaFullTextBox27.Timer_Enabled = false;
            this.subParaFullTextBox27.ToolTipEnable = true;
            // 
            // subParaFullTextBox28
            // 
            resources.ApplyResources(this.subParaFullTextBox28, "subParaFullTextBox28");
            this.subParaFullTextBox28.AutoArrange = false;
            this.subParaFullTextBox28.F1Enable = true;
            this.subParaFullTextBox28.IdPara = "185";
            this.subParaFullTextBox28.IdSubPara = "1";
            this.subParaFullTextBox28.Name = "subParaFullTextBox28";
            this.subParaFullTextBox28.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox28.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox28.TextBox.AccessibleDescription");
            this.subParaFullTextBox28.TextBox.AccessibleName = resources.GetString("subParaFullTextBox28.TextBox.AccessibleName");
            this.subParaFullTextBox28.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox28.TextBox.Anchor")));
            this.subParaFullTextBox28.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox28.TextBox.BackgroundImage")));
            this.subParaFullTextBox28.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox28.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox28.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox28.TextBox.Dock")));
            this.subParaFullTextBox28.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox28.TextBox.Font")));
            this.subParaFullTextBox28.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox28.TextBox.ImeMode")));
            this.subParaFullTextBox28.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox28.TextBox.Location")));
            this.subParaFullTextBox28.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox28.TextBox.MaximumSize")));
            this.subParaFullTextBox28.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox28.TextBox.MaxLength")));
            this.subParaFullTextBox28.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox28.TextBox.Multiline")));
            this.subParaFullTextBox28.TextBox.Name = "textBox1";
            this.subParaFullTextBox28.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox28.TextBox.PasswordChar")));
            this.subParaFullTextBox28.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox28.TextBox.RightToLeft")));
            this.subParaFullTextBox28.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox28.TextBox.ScrollBars")));
            this.subParaFullTextBox28.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox28.TextBox.Size")));
            this.subParaFullTextBox28.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox28.TextBox.TabIndex")));
            this.subParaFullTextBox28.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox28.TextBox.TextAlign")));
            this.subParaFullTextBox28.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox28.TextBox.WordWrap")));
            this.subParaFullTextBox28.Timer_Enabled = false;
            this.subParaFullTextBox28.ToolTipEnable = true;
            // 
            // subParaFullTextBox29
            // 
            resources.ApplyResources(this.subParaFullTextBox29, "subParaFullTextBox29");
            this.subParaFullTextBox29.AutoArrange = false;
            this.subParaFullTextBox29.F1Enable = true;
            this.subParaFullTextBox29.IdPara = "184";
            this.subParaFullTextBox29.IdSubPara = "1";
            this.subParaFullTextBox29.Name = "subParaFullTextBox29";
            this.subParaFullTextBox29.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox30
            // 
            resources.ApplyResources(this.subParaFullTextBox30, "subParaFullTextBox30");
            this.subParaFullTextBox30.AutoArrange = false;
            this.subParaFullTextBox30.F1Enable = true;
            this.subParaFullTextBox30.IdPara = "183";
            this.subParaFullTextBox30.IdSubPara = "1";
            this.subParaFullTextBox30.Name = "subParaFullTextBox30";
            this.subParaFullTextBox30.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox30.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox30.TextBox.AccessibleDescription");
            this.subParaFullTextBox30.TextBox.AccessibleName = resources.GetString("subParaFullTextBox30.TextBox.AccessibleName");
            this.subParaFullTextBox30.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox30.TextBox.Anchor")));
            this.subParaFullTextBox30.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImage")));
            this.subParaFullTextBox30.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox30.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox30.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox30.TextBox.Dock")));
            this.subParaFullTextBox30.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox30.TextBox.Font")));
            this.subParaFullTextBox30.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox30.TextBox.ImeMode")));
            this.subParaFullTextBox30.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox30.TextBox.Location")));
            this.subParaFullTextBox30.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.MaximumSize")));
            this.subParaFullTextBox30.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.MaxLength")));
            this.subParaFullTextBox30.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.Multiline")));
            this.subParaFullTextBox30.TextBox.Name = "textBox1";
            this.subParaFullTextBox30.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox30.TextBox.PasswordChar")));
            this.subParaFullTextBox30.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox30.TextBox.RightToLeft")));
            this.subParaFullTextBox30.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox30.TextBox.ScrollBars")));
            this.subParaFullTextBox30.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox30.TextBox.Size")));
            this.subParaFullTextBox30.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox30.TextBox.TabIndex")));
            this.subParaFullTextBox30.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox30.TextBox.TextAlign")));
            this.subParaFullTextBox30.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox30.TextBox.WordWrap")));
            this.subParaFullTextBox30.Timer_Enabled = false;
            this.subParaFullTextBox30.ToolTipEnable = true;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.AutoEllipsis = true;
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.AutoEllipsis = true;
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.AutoEllipsis = true;
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.AutoEllipsis = true;
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.AutoEllipsis = true;
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.AutoEllipsis = true;
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.AutoEllipsis = true;
            this.label42.Name = "label42";
            // 
            // PCON_panel
            // 
            resources.ApplyResources(this.PCON_panel, "PCON_panel");
            this.PCON_panel.Controls.Add(this.subParaFullTextBox4);
            this.PCON_panel.Controls.Add(this.label6);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox21);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox22);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox23);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox24);
            this.PCON_panel.Controls.Add(this.subParaFullTextBox25);
            this.PCON_panel.Controls.Add(this.label29);
            this.PCON_panel.Controls.Add(this.label30);
            this.PCON_panel.Controls.Add(this.label31);
            this.PCON_panel.Controls.Add(this.label32);
            this.PCON_panel.Controls.Add(this.label33);
            this.PCON_panel.Controls.Add(this.label34);
            this.PCON_panel.Controls.Add(this.label35);
            this.PCON_panel.Name = "PCON_panel";
            // 
            // subParaFullTextBox4
            // 
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "187";
            this.subParaFullTextBox4.IdSubPara = "1";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
            this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
            this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
            this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
            this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
            this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
            this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
            this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.Name = "label6";
            // 
            // subParaFullTextBox21
            // 
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.AutoArrange = false;
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "187";
            this.subParaFullTextBox21.IdSubPara = "0";
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox21.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox21.TextBox.AccessibleDescription");
            this.subParaFullTextBox21.TextBox.AccessibleName = resources.GetString("subParaFullTextBox21.TextBox.AccessibleName");
            this.subParaFullTextBox21.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox21.TextBox.Anchor")));
            this.subParaFullTextBox21.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImage")));
            this.subParaFullTextBox21.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox21.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox21.TextBox.Font")));
            this.subParaFullTextBox21.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox21.TextBox.ImeMode")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.MaximumSize")));
            this.subParaFullTextBox21.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.MaxLength")));
            this.subParaFullTextBox21.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.Multiline")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox21.TextBox.PasswordChar")));
            this.subParaFullTextBox21.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox21.TextBox.RightToLeft")));
            this.subParaFullTextBox21.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox21.TextBox.ScrollBars")));
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox21.TextBox.WordWrap")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // subParaFullTextBox22
            // 
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.AutoArrange = false;
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "183";
            this.subParaFullTextBox22.IdSubPara = "1";
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox23
            // 
            resources.ApplyResources(this.subParaFullTextBox23, "subParaFullTextBox23");
            this.subParaFullTextBox23.AutoArrange = false;
            this.subParaFullTextBox23.F1Enable = true;
            this.subParaFullTextBox23.IdPara = "185";
            this.subParaFullTextBox23.IdSubPara = "2";
            this.subParaFullTextBox23.Name = "subParaFullTextBox23";
            this.subParaFullTextBox23.ParameterChangesDetectionEnabled = true;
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
            this.subParaFullTextBox24.IdPara = "184";
            this.subParaFullTextBox24.IdSubPara = "2";
            this.subParaFullTextBox24.Name = "subParaFullTextBox24";
            this.subParaFullTextBox24.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox25
            // 
            resources.ApplyResources(this.subParaFullTextBox25, "subParaFullTextBox25");
            this.subParaFullTextBox25.AutoArrange = false;
            this.subParaFullTextBox25.F1Enable = true;
            this.subParaFullTextBox25.IdPara = "183";
            this.subParaFullTextBox25.IdSubPara = "2";
            this.subParaFullTextBox25.Name = "subParaFullTextBox25";
            this.subParaFullTextBox25.ParameterChangesDetectionEnabled = true;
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
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.AutoEllipsis = true;
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.AutoEllipsis = true;
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.AutoEllipsis = true;
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.AutoEllipsis = true;
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.AutoEllipsis = true;
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.AutoEllipsis = true;
            this.label34.Name = "label34";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.AutoEllipsis = true;
            this.label35.Name = "label35";
            // 
            // SCON_panel
            // 
            resources.ApplyResources(this.SCON_panel, "SCON_panel");
            this.SCON_panel.Controls.Add(this.subParaFullTextBox16);
            this.SCON_panel.Controls.Add(this.subParaFullTextBox17);
            this.SCON_panel.Controls.Add(this.subParaFullTextBox18);
            this.SCON_panel.Controls.Add(this.subParaFullTextBox19);
            this.SCON_panel.Controls.Add(this.subParaFullTextBox20);
            this.SCON_panel.Controls.Add(this.label22);
            this.SCON_panel.Controls.Add(this.label23);
            this.SCON_panel.Controls.Add(this.label24);
            this.SCON_panel.Controls.Add(this.label25);
            this.SCON_panel.Controls.Add(this.label26);
            this.SCON_panel.Controls.Add(this.label27);
            this.SCON_panel.Controls.Add(this.label28);
            this.SCON_panel.Name = "SCON_panel";
            // 
            // subParaFullTextBox16
            // 
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "187";
            this.subParaFullTextBox16.IdSubPara = "1";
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
            this.subParaFullTextBox17.IdPara = "187";
            this.subParaFullTextBox17.IdSubPara = "0";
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
            // subParaFullTextBox18
            // 
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "185";
            this.subParaFullTextBox18.IdSubPara = "1";
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox18.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox18.TextBox.AccessibleDescription");
            this.subParaFullTextBox18.TextBox.AccessibleName = resources.GetString("subParaFullTextBox18.TextBox.AccessibleName");
            this.subParaFullTextBox18.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox18.TextBox.Anchor")));
            this.subParaFullTextBox18.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImage")));
            this.subParaFullTextBox18.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox18.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox18.TextBox.Font")));
            this.subParaFullTextBox18.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox18.TextBox.ImeMode")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.MaximumSize")));
            this.subParaFullTextBox18.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.MaxLength")));
            this.subParaFullTextBox18.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.Multiline")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox18.TextBox.PasswordChar")));
            this.subParaFullTextBox18.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox18.TextBox.RightToLeft")));
            this.subParaFullTextBox18.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox18.TextBox.ScrollBars")));
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox18.TextBox.WordWrap")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // subParaFullTextBox19
            // 
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "184";
            this.subParaFullTextBox19.IdSubPara = "1";
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox19.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox19.TextBox.AccessibleDescription");
            this.subParaFullTextBox19.TextBox.AccessibleName = resources.GetString("subParaFullTextBox19.TextBox.AccessibleName");
            this.subParaFullTextBox19.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox19.TextBox.Anchor")));
            this.subParaFullTextBox19.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImage")));
            this.subParaFullTextBox19.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox19.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox19.TextBox.Font")));
            this.subParaFullTextBox19.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox19.TextBox.ImeMode")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.MaximumSize")));
            this.subParaFullTextBox19.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.MaxLength")));
            this.subParaFullTextBox19.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.Multiline")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox19.TextBox.PasswordChar")));
            this.subParaFullTextBox19.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox19.TextBox.RightToLeft")));
            this.subParaFullTextBox19.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox19.TextBox.ScrollBars")));
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox19.TextBox.WordWrap")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "183";
            this.subParaFullTextBox20.IdSubPara = "1";
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox20.TextBox.AccessibleDescription");
            this.subParaFullTextBox20.TextBox.AccessibleName = resources.GetString("subParaFullTextBox20.TextBox.AccessibleName");
            this.subParaFullTextBox20.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox20.TextBox.Anchor")));
            this.subParaFullTextBox20.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImage")));
            this.subParaFullTextBox20.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox20.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox20.TextBox.Font")));
            this.subParaFullTextBox20.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox20.TextBox.ImeMode")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.MaximumSize")));
            this.subParaFullTextBox20.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.MaxLength")));
            this.subParaFullTextBox20.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.Multiline")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox20.TextBox.PasswordChar")));
            this.subParaFullTextBox20.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox20.TextBox.RightToLeft")));
            this.subParaFullTextBox20.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox20.TextBox.ScrollBars")));
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox20.TextBox.WordWrap")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.AutoEllipsis = true;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.AutoEllipsis = true;
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.AutoEllipsis = true;
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.AutoEllipsis = true;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.AutoEllipsis = true;
            this.label26.Name = "label26";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.AutoEllipsis = true;
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.AutoEllipsis = true;
            this.label28.Name = "label28";
            // 
            // TCON_panel
            // 
            resources.ApplyResources(this.TCON_panel, "TCON_panel");
            this.TCON_panel.Controls.Add(this.subParaFullTextBox11);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox12);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox13);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox14);
            this.TCON_panel.Controls.Add(this.subParaFullTextBox15);
            this.TCON_panel.Controls.Add(this.label15);
            this.TCON_panel.Controls.Add(this.label16);
            this.TCON_panel.Controls.Add(this.label17);
            this.TCON_panel.Controls.Add(this.label18);
            this.TCON_panel.Controls.Add(this.label19);
            this.TCON_panel.Controls.Add(this.label20);
            this.TCON_panel.Controls.Add(this.label21);
            this.TCON_panel.Name = "TCON_panel";
            // 
            // subParaFullTextBox11
            // 
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "186";
            this.subParaFullTextBox11.IdSubPara = "1";
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox11.TextBox.AccessibleDescription");
            this.subParaFullTextBox11.TextBox.AccessibleName = resources.GetString("subParaFullTextBox11.TextBox.AccessibleName");
            this.subParaFullTextBox11.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox11.TextBox.Anchor")));
            this.subParaFullTextBox11.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImage")));
            this.subParaFullTextBox11.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox11.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox11.TextBox.Font")));
            this.subParaFullTextBox11.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox11.TextBox.ImeMode")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.MaximumSize")));
            this.subParaFullTextBox11.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.MaxLength")));
            this.subParaFullTextBox11.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.Multiline")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox11.TextBox.PasswordChar")));
            this.subParaFullTextBox11.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox11.TextBox.RightToLeft")));
            this.subParaFullTextBox11.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox11.TextBox.ScrollBars")));
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox11.TextBox.WordWrap")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "186";
            this.subParaFullTextBox12.IdSubPara = "0";
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox12.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox12.TextBox.AccessibleDescription");
            this.subParaFullTextBox12.TextBox.AccessibleName = resources.GetString("subParaFullTextBox12.TextBox.AccessibleName");
            this.subParaFullTextBox12.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox12.TextBox.Anchor")));
            this.subParaFullTextBox12.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImage")));
            this.subParaFullTextBox12.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox12.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox12.TextBox.Font")));
            this.subParaFullTextBox12.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox12.TextBox.ImeMode")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.MaximumSize")));
            this.subParaFullTextBox12.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.MaxLength")));
            this.subParaFullTextBox12.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.Multiline")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox12.TextBox.PasswordChar")));
            this.subParaFullTextBox12.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox12.TextBox.RightToLeft")));
            this.subParaFullTextBox12.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox12.TextBox.ScrollBars")));
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox12.TextBox.WordWrap")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaFullTextBox13
            // 
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "185";
            this.subParaFullTextBox13.IdSubPara = "0";
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox13.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox13.TextBox.AccessibleDescription");
            this.subParaFullTextBox13.TextBox.AccessibleName = resources.GetString("subParaFullTextBox13.TextBox.AccessibleName");
            this.subParaFullTextBox13.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox13.TextBox.Anchor")));
            this.subParaFullTextBox13.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImage")));
            this.subParaFullTextBox13.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox13.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox13.TextBox.Font")));
            this.subParaFullTextBox13.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox13.TextBox.ImeMode")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.MaximumSize")));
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
            // subParaFullTextBox14
            // 
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "184";
            this.subParaFullTextBox14.IdSubPara = "0";
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox15
            // 
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "183";
            this.subParaFullTextBox15.IdSubPara = "0";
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
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.AutoEllipsis = true;
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.AutoEllipsis = true;
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.AutoEllipsis = true;
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.AutoEllipsis = true;
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.AutoEllipsis = true;
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.AutoEllipsis = true;
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.AutoEllipsis = true;
            this.label21.Name = "label21";
            // 
            // VFCON_panel
            // 
            resources.ApplyResources(this.VFCON_panel, "VFCON_panel");
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox6);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox7);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox8);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox9);
            this.VFCON_panel.Controls.Add(this.subParaFullTextBox10);
            this.VFCON_panel.Controls.Add(this.label8);
            this.VFCON_panel.Controls.Add(this.label9);
            this.VFCON_panel.Controls.Add(this.label10);
            this.VFCON_panel.Controls.Add(this.label11);
            this.VFCON_panel.Controls.Add(this.label12);
            this.VFCON_panel.Controls.Add(this.label13);
            this.VFCON_panel.Controls.Add(this.label14);
            this.VFCON_panel.Name = "VFCON_panel";
            // 
            // subParaFullTextBox6
            // 
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "187";
            this.subParaFullTextBox6.IdSubPara = "1";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox7
            // 
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "187";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox7.TextBox.AccessibleDescription");
            this.subParaFullTextBox7.TextBox.AccessibleName = resources.GetString("subParaFullTextBox7.TextBox.AccessibleName");
            this.subParaFullTextBox7.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox7.TextBox.Anchor")));
            this.subParaFullTextBox7.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImage")));
            this.subParaFullTextBox7.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox7.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox7.TextBox.Font")));
            this.subParaFullTextBox7.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox7.TextBox.ImeMode")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.MaximumSize")));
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
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "185";
            this.subParaFullTextBox8.IdSubPara = "1";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox8.TextBox.AccessibleDescription");
            this.subParaFullTextBox8.TextBox.AccessibleName = resources.GetString("subParaFullTextBox8.TextBox.AccessibleName");
            this.subParaFullTextBox8.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox8.TextBox.Anchor")));
            this.subParaFullTextBox8.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImage")));
            this.subParaFullTextBox8.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox8.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox8.TextBox.Font")));
            this.subParaFullTextBox8.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox8.TextBox.ImeMode")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.MaximumSize")));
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
            // subParaFullTextBox9
            // 
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "184";
            this.subParaFullTextBox9.IdSubPara = "1";
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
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
            // subParaFullTextBox10
            // 
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "183";
            this.subParaFullTextBox10.IdSubPara = "1";
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.AutoEllipsis = true;
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.AutoEllipsis = true;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.AutoEllipsis = true;
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.AutoEllipsis = true;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.AutoEllipsis = true;
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.AutoEllipsis = true;
            this.label14.Name = "label14";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = Resource1.ISA00;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Name = "panel2";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 500;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // AnalogChannelISA01
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("50400b22-7eca-4ee0-b35a-3017835ba268");
            this.Name = "AnalogChannelISA01";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ICON_panel.ResumeLayout(false);
            this.PCON_panel.ResumeLayout(false);
            this.SCON_panel.ResumeLayout(false);
            this.TCON_panel.ResumeLayout(false);
            this.VFCON_panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private ParaView paraView1;
        private Panel panel1;
        private Panel panel2;
        private Timer timer_ActivateAllowedChecker;
        private Panel ICON_panel;
        private SubParaFullTextBox subParaFullTextBox26;
        private SubParaFullTextBox subParaFullTextBox27;
        private SubParaFullTextBox subParaFullTextBox28;
        private SubParaFullTextBox subParaFullTextBox29;
        private SubParaFullTextBox subParaFullTextBox30;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Panel PCON_panel;
        private SubParaFullTextBox subParaFullTextBox21;
        private SubParaFullTextBox subParaFullTextBox22;
        private SubParaFullTextBox subParaFullTextBox23;
        private SubParaFullTextBox subParaFullTextBox24;
        private SubParaFullTextBox subParaFullTextBox25;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Panel SCON_panel;
        private SubParaFullTextBox subParaFullTextBox16;
        private SubParaFullTextBox subParaFullTextBox17;
        private SubParaFullTextBox subParaFullTextBox18;
        private SubParaFullTextBox subParaFullTextBox19;
        private SubParaFullTextBox subParaFullTextBox20;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Panel TCON_panel;
        private SubParaFullTextBox subParaFullTextBox11;
        private SubParaFullTextBox subParaFullTextBox12;
        private SubParaFullTextBox subParaFullTextBox13;
        private SubParaFullTextBox subParaFullTextBox14;
        private SubParaFullTextBox subParaFullTextBox15;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Panel VFCON_panel;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaFullTextBox subParaFullTextBox8;
        private SubParaFullTextBox subParaFullTextBox9;
        private SubParaFullTextBox subParaFullTextBox10;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label5;
        private SubParaFullTextBox subParaFullTextBox1;
        private SubParaFullTextBox subParaFullTextBox2;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label2;
        private Label label3;
        private Label label4;
        private Panel panel3;
        private Label label1;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label6;
        private Label label7;
    }
}
