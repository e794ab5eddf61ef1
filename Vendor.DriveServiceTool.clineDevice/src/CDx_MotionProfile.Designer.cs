namespace Vendor.DriveServiceTool.clineDevice
{
    partial class CDx_MotionProfile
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_MotionProfile));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.subParaValueDescriptionLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.subParaValueDescriptionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.callParaAppli_Button12);
            this.panel1.Controls.Add(this.callParaAppli_Button10);
            this.panel1.Controls.Add(this.callParaAppli_Button9);
            this.panel1.Controls.Add(this.subParaValueLabel3);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.callParaAppli_Button8);
            this.panel1.Controls.Add(this.callParaAppli_Button7);
            this.panel1.Controls.Add(this.callParaAppli_Button6);
            this.panel1.Controls.Add(this.callParaAppli_Button5);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel4);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel3);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel2);
            this.panel1.Controls.Add(this.subParaValueDescriptionLabel1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.callParaAppli_Button4);
            this.panel1.Controls.Add(this.callParaAppli_Button3);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Name = "panel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // callParaAppli_Button12
            // 
            resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
            this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button12.Guid = "c2283e63-a8d2-4d35-97f1-6bac01bbf322";
            this.callParaAppli_Button12.Name = "callParaAppli_Button12";
            // 
            // callParaAppli_Button10
            // 
            resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
            this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button10.Guid = "38e2766a-0469-466f-b621-477202d4865f";
            this.callParaAppli_Button10.Name = "callParaAppli_Button10";
            // 
            // callParaAppli_Button9
            // 
            resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
            this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button9.Guid = "8c097cfd-3841-46fc-a83a-4bd24dd4fcca";
            this.callParaAppli_Button9.Name = "callParaAppli_Button9";
            // 
            // subParaValueLabel3
            // 
            resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.IdPara = "796";
            this.subParaValueLabel3.IdSubPara = "0";
            this.subParaValueLabel3.Label.AccessibleDescription = resources.GetString("subParaValueLabel3.Label.AccessibleDescription");
            this.subParaValueLabel3.Label.AccessibleName = resources.GetString("subParaValueLabel3.Label.AccessibleName");
            this.subParaValueLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel3.Label.Anchor")));
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel3.Label.AutoSize")));
            this.subParaValueLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel3.Label.BackgroundImageLayout")));
            this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
            this.subParaValueLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel3.Label.Font")));
            this.subParaValueLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.ImageAlign")));
            this.subParaValueLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.ImageIndex")));
            this.subParaValueLabel3.Label.ImageKey = resources.GetString("subParaValueLabel3.Label.ImageKey");
            this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
            this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
            this.subParaValueLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.MaximumSize")));
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel3.Label.RightToLeft")));
            this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
            this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
            this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
            this.subParaValueLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel3.Label.TextAlign")));
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.IdPara = "793";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AccessibleDescription = resources.GetString("subParaValueLabel2.Label.AccessibleDescription");
            this.subParaValueLabel2.Label.AccessibleName = resources.GetString("subParaValueLabel2.Label.AccessibleName");
            this.subParaValueLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel2.Label.Anchor")));
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel2.Label.AutoSize")));
            this.subParaValueLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel2.Label.BackgroundImageLayout")));
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel2.Label.Font")));
            this.subParaValueLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.ImageAlign")));
            this.subParaValueLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.ImageIndex")));
            this.subParaValueLabel2.Label.ImageKey = resources.GetString("subParaValueLabel2.Label.ImageKey");
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.MaximumSize")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel2.Label.RightToLeft")));
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel2.Label.TextAlign")));
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.IdPara = "792";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AccessibleDescription = resources.GetString("subParaValueLabel1.Label.AccessibleDescription");
            this.subParaValueLabel1.Label.AccessibleName = resources.GetString("subParaValueLabel1.Label.AccessibleName");
            this.subParaValueLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueLabel1.Label.Anchor")));
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueLabel1.Label.AutoSize")));
            this.subParaValueLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueLabel1.Label.BackgroundImageLayout")));
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueLabel1.Label.Font")));
            this.subParaValueLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.ImageAlign")));
            this.subParaValueLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.ImageIndex")));
            this.subParaValueLabel1.Label.ImageKey = resources.GetString("subParaValueLabel1.Label.ImageKey");
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.MaximumSize")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueLabel1.Label.RightToLeft")));
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AutoEllipsis = true;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.AutoEllipsis = true;
            this.label8.Name = "label8";
            // 
            // callParaAppli_Button8
            // 
            resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
            this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button8.Guid = "59bb95ae-fbf2-4dfd-a25b-41ba322d3d93";
            this.callParaAppli_Button8.Name = "callParaAppli_Button8";
            // 
            // callParaAppli_Button7
            // 
            resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
            this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button7.Guid = "5db78e95-0531-46df-90da-ec77734c19e1";
            this.callParaAppli_Button7.Name = "callParaAppli_Button7";
            // 
            // callParaAppli_Button6
            // 
            resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
            this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button6.Guid = "5beb4ef7-fb1c-4fdf-b2cc-c7e52b9fe621";
            this.callParaAppli_Button6.Name = "callParaAppli_Button6";
            // 
            // callParaAppli_Button5
            // 
            resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
            this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button5.Guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
            this.callParaAppli_Button5.Name = "callParaAppli_Button5";
            // 
            // subParaValueDescriptionLabel4
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel4, "subParaValueDescriptionLabel4");
            this.subParaValueDescriptionLabel4.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.F1Enable = true;
            this.subParaValueDescriptionLabel4.IdPara = "260";
            this.subParaValueDescriptionLabel4.IdSubPara = "0";
            this.subParaValueDescriptionLabel4.Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel4.Label.AccessibleDescription");
            this.subParaValueDescriptionLabel4.Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel4.Label.AccessibleName");
            this.subParaValueDescriptionLabel4.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel4.Label.Anchor")));
            this.subParaValueDescriptionLabel4.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel4.Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel4.Label.AutoSize")));
            this.subParaValueDescriptionLabel4.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel4.Label.BackgroundImageLayout")));
            this.subParaValueDescriptionLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel4.Label.Dock")));
            this.subParaValueDescriptionLabel4.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel4.Label.Font")));
            this.subParaValueDescriptionLabel4.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImageAlign")));
            this.subParaValueDescriptionLabel4.Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImageIndex")));
            this.subParaValueDescriptionLabel4.Label.ImageKey = resources.GetString("subParaValueDescriptionLabel4.Label.ImageKey");
            this.subParaValueDescriptionLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel4.Label.ImeMode")));
            this.subParaValueDescriptionLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel4.Label.Location")));
            this.subParaValueDescriptionLabel4.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel4.Label.MaximumSize")));
            this.subParaValueDescriptionLabel4.Label.Name = "label1";
            this.subParaValueDescriptionLabel4.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel4.Label.RightToLeft")));
            this.subParaValueDescriptionLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel4.Label.Size")));
            this.subParaValueDescriptionLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel4.Label.TabIndex")));
            this.subParaValueDescriptionLabel4.Label.Text = resources.GetString("subParaValueDescriptionLabel4.Label.Text");
            this.subParaValueDescriptionLabel4.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel4.Label.TextAlign")));
            this.subParaValueDescriptionLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel4.Name = "subParaValueDescriptionLabel4";
            this.subParaValueDescriptionLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel4.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel3
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel3, "subParaValueDescriptionLabel3");
            this.subParaValueDescriptionLabel3.AutoEllipsis = true;
            this.subParaValueDescriptionLabel3.F1Enable = true;
            this.subParaValueDescriptionLabel3.IdPara = "280";
            this.subParaValueDescriptionLabel3.IdSubPara = "0";
            this.subParaValueDescriptionLabel3.Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel3.Label.AccessibleDescription");
            this.subParaValueDescriptionLabel3.Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel3.Label.AccessibleName");
            this.subParaValueDescriptionLabel3.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel3.Label.Anchor")));
            this.subParaValueDescriptionLabel3.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel3.Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel3.Label.AutoSize")));
            this.subParaValueDescriptionLabel3.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel3.Label.BackgroundImageLayout")));
            this.subParaValueDescriptionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel3.Label.Dock")));
            this.subParaValueDescriptionLabel3.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel3.Label.Font")));
            this.subParaValueDescriptionLabel3.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImageAlign")));
            this.subParaValueDescriptionLabel3.Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImageIndex")));
            this.subParaValueDescriptionLabel3.Label.ImageKey = resources.GetString("subParaValueDescriptionLabel3.Label.ImageKey");
            this.subParaValueDescriptionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel3.Label.ImeMode")));
            this.subParaValueDescriptionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel3.Label.Location")));
            this.subParaValueDescriptionLabel3.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel3.Label.MaximumSize")));
            this.subParaValueDescriptionLabel3.Label.Name = "label1";
            this.subParaValueDescriptionLabel3.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel3.Label.RightToLeft")));
            this.subParaValueDescriptionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel3.Label.Size")));
            this.subParaValueDescriptionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel3.Label.TabIndex")));
            this.subParaValueDescriptionLabel3.Label.Text = resources.GetString("subParaValueDescriptionLabel3.Label.Text");
            this.subParaValueDescriptionLabel3.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel3.Label.TextAlign")));
            this.subParaValueDescriptionLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel3.Name = "subParaValueDescriptionLabel3";
            this.subParaValueDescriptionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel3.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel2
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel2, "subParaValueDescriptionLabel2");
            this.subParaValueDescriptionLabel2.AutoEllipsis = true;
            this.subParaValueDescriptionLabel2.F1Enable = true;
            this.subParaValueDescriptionLabel2.IdPara = "281";
            this.subParaValueDescriptionLabel2.IdSubPara = "0";
            this.subParaValueDescriptionLabel2.Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel2.Label.AccessibleDescription");
            this.subParaValueDescriptionLabel2.Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel2.Label.AccessibleName");
            this.subParaValueDescriptionLabel2.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel2.Label.Anchor")));
            this.subParaValueDescriptionLabel2.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel2.Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel2.Label.AutoSize")));
            this.subParaValueDescriptionLabel2.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel2.Label.BackgroundImageLayout")));
            this.subParaValueDescriptionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel2.Label.Dock")));
            this.subParaValueDescriptionLabel2.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel2.Label.Font")));
            this.subParaValueDescriptionLabel2.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImageAlign")));
            this.subParaValueDescriptionLabel2.Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImageIndex")));
            this.subParaValueDescriptionLabel2.Label.ImageKey = resources.GetString("subParaValueDescriptionLabel2.Label.ImageKey");
            this.subParaValueDescriptionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel2.Label.ImeMode")));
            this.subParaValueDescriptionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel2.Label.Location")));
            this.subParaValueDescriptionLabel2.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel2.Label.MaximumSize")));
            this.subParaValueDescriptionLabel2.Label.Name = "label1";
            this.subParaValueDescriptionLabel2.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel2.Label.RightToLeft")));
            this.subParaValueDescriptionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel2.Label.Size")));
            this.subParaValueDescriptionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel2.Label.TabIndex")));
            this.subParaValueDescriptionLabel2.Label.Text = resources.GetString("subParaValueDescriptionLabel2.Label.Text");
            this.subParaValueDescriptionLabel2.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel2.Label.TextAlign")));
            this.subParaValueDescriptionLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel2.Name = "subParaValueDescriptionLabel2";
            this.subParaValueDescriptionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel2.ToolTipEnable = true;
            // 
            // subParaValueDescriptionLabel1
            // 
            resources.ApplyResources(this.subParaValueDescriptionLabel1, "subParaValueDescriptionLabel1");
            this.subParaValueDescriptionLabel1.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.F1Enable = true;
            this.subParaValueDescriptionLabel1.IdPara = "730";
            this.subParaValueDescriptionLabel1.IdSubPara = "0";
            this.subParaValueDescriptionLabel1.Label.AccessibleDescription = resources.GetString("subParaValueDescriptionLabel1.Label.AccessibleDescription");
            this.subParaValueDescriptionLabel1.Label.AccessibleName = resources.GetString("subParaValueDescriptionLabel1.Label.AccessibleName");
            this.subParaValueDescriptionLabel1.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaValueDescriptionLabel1.Label.Anchor")));
            this.subParaValueDescriptionLabel1.Label.AutoEllipsis = true;
            this.subParaValueDescriptionLabel1.Label.AutoSize = ((bool)(resources.GetObject("subParaValueDescriptionLabel1.Label.AutoSize")));
            this.subParaValueDescriptionLabel1.Label.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaValueDescriptionLabel1.Label.BackgroundImageLayout")));
            this.subParaValueDescriptionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueDescriptionLabel1.Label.Dock")));
            this.subParaValueDescriptionLabel1.Label.Font = ((System.Drawing.Font)(resources.GetObject("subParaValueDescriptionLabel1.Label.Font")));
            this.subParaValueDescriptionLabel1.Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImageAlign")));
            this.subParaValueDescriptionLabel1.Label.ImageIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImageIndex")));
            this.subParaValueDescriptionLabel1.Label.ImageKey = resources.GetString("subParaValueDescriptionLabel1.Label.ImageKey");
            this.subParaValueDescriptionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueDescriptionLabel1.Label.ImeMode")));
            this.subParaValueDescriptionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueDescriptionLabel1.Label.Location")));
            this.subParaValueDescriptionLabel1.Label.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.MaximumSize")));
            this.subParaValueDescriptionLabel1.Label.Name = "label1";
            this.subParaValueDescriptionLabel1.Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaValueDescriptionLabel1.Label.RightToLeft")));
            this.subParaValueDescriptionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueDescriptionLabel1.Label.Size")));
            this.subParaValueDescriptionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueDescriptionLabel1.Label.TabIndex")));
            this.subParaValueDescriptionLabel1.Label.Text = resources.GetString("subParaValueDescriptionLabel1.Label.Text");
            this.subParaValueDescriptionLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueDescriptionLabel1.Label.TextAlign")));
            this.subParaValueDescriptionLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueDescriptionLabel1.Name = "subParaValueDescriptionLabel1";
            this.subParaValueDescriptionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueDescriptionLabel1.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // callParaAppli_Button4
            // 
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button4.Guid = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            // 
            // callParaAppli_Button3
            // 
            resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
            this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button3.Guid = "96123cf4-b926-47a0-a5b8-86f4966fb0a3";
            this.callParaAppli_Button3.Name = "callParaAppli_Button3";
            // 
            // callParaAppli_Button2
            // 
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button2.Guid = "dbfa595d-3c71-4343-9b56-6ef5b851bdbd";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            this.callParaAppli_Button1.Guid = "c249751f-33c2-48fa-a7cd-242f209053f7";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // CDx_MotionProfile
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motion profile entry mask for CDx.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("29cc3636-a68d-49a2-b5f1-20b51c02f70d");
            this.Name = "CDx_MotionProfile";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueDescriptionLabel subParaValueDescriptionLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button5;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button9;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button10;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
        private System.Windows.Forms.Label label5;
    }
}
