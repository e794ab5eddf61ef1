namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class Positionen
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
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaValueLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaValueLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaValueLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.Content_panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.AccessibleDescription = "Darstellung der Positionswerte";
            this.Content_panel.AccessibleName = "Position";
            this.Content_panel.AutoScroll = true;
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            this.Content_panel.Controls.Add(this.paraView1);
            this.Content_panel.Size = new System.Drawing.Size(778, 181);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(4, 19);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 0;
            this.paraView1.Visible = false;
            // 
            // subParaUnitLabel1
            // 
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel1.IdPara = "3401";
            this.subParaUnitLabel1.IdSubPara = "0";
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.Label.TabIndex = 0;
            this.subParaUnitLabel1.Label.Text = "???????";
            this.subParaUnitLabel1.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.Location = new System.Drawing.Point(94, 37);
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.ParaId = ((uint)(3401u));
            this.subParaUnitLabel1.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel1.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.TabIndex = 2;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel1,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel1.Label))};
            this.subParaUnitLabel1.ToolTipEnable = true;
            this.subParaUnitLabel1.Load += new System.EventHandler(this.subParaUnitLabel1_Load);
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel1.IdPara = "3401";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel1.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel1.Label.TabIndex = 0;
            this.subParaValueLabel1.Label.Text = "???????";
            this.subParaValueLabel1.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel1.Location = new System.Drawing.Point(24, 36);
            this.subParaValueLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.ParaId = ((uint)(3401u));
            this.subParaValueLabel1.ParaSubId = ((uint)(0u));
            this.subParaValueLabel1.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel1.TabIndex = 8;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel1,
        ((System.Windows.Forms.Control)(this.subParaValueLabel1.Label))};
            this.subParaValueLabel1.ToolTipEnable = true;
            this.subParaValueLabel1.Load += new System.EventHandler(this.subParaValueLabel1_Load);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.subParaValueLabel2);
            this.groupBox1.Controls.Add(this.subParaUnitLabel2);
            this.groupBox1.Controls.Add(this.subParaValueLabel1);
            this.groupBox1.Controls.Add(this.subParaUnitLabel1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(142, 100);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Radiallager 1";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Y1-Position (Y1_ist)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "X1-Position  (X1_ist)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel2.IdPara = "3401";
            this.subParaValueLabel2.IdSubPara = "1";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel2.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel2.Label.TabIndex = 0;
            this.subParaValueLabel2.Label.Text = "???????";
            this.subParaValueLabel2.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel2.Location = new System.Drawing.Point(24, 76);
            this.subParaValueLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.ParaId = ((uint)(3401u));
            this.subParaValueLabel2.ParaSubId = ((uint)(1u));
            this.subParaValueLabel2.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel2.TabIndex = 10;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel2,
        ((System.Windows.Forms.Control)(this.subParaValueLabel2.Label))};
            this.subParaValueLabel2.ToolTipEnable = true;
            this.subParaValueLabel2.Load += new System.EventHandler(this.subParaValueLabel2_Load);
            // 
            // subParaUnitLabel2
            // 
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel2.IdPara = "3401";
            this.subParaUnitLabel2.IdSubPara = "1";
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.Label.TabIndex = 0;
            this.subParaUnitLabel2.Label.Text = "???????";
            this.subParaUnitLabel2.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.Location = new System.Drawing.Point(94, 76);
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.ParaId = ((uint)(3401u));
            this.subParaUnitLabel2.ParaSubId = ((uint)(1u));
            this.subParaUnitLabel2.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.TabIndex = 9;
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel2,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel2.Label))};
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.subParaValueLabel3);
            this.groupBox2.Controls.Add(this.subParaUnitLabel3);
            this.groupBox2.Controls.Add(this.subParaValueLabel4);
            this.groupBox2.Controls.Add(this.subParaUnitLabel4);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(157, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(142, 100);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Radiallager 2";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Y2-Position (Y2_ist)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "X2-Position (X2_ist)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel3.IdPara = "3401";
            this.subParaValueLabel3.IdSubPara = "3";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel3.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel3.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel3.Label.TabIndex = 0;
            this.subParaValueLabel3.Label.Text = "???????";
            this.subParaValueLabel3.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel3.Location = new System.Drawing.Point(25, 76);
            this.subParaValueLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.ParaId = ((uint)(3401u));
            this.subParaValueLabel3.ParaSubId = ((uint)(3u));
            this.subParaValueLabel3.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel3.TabIndex = 10;
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel3,
        ((System.Windows.Forms.Control)(this.subParaValueLabel3.Label))};
            this.subParaValueLabel3.ToolTipEnable = true;
            this.subParaValueLabel3.Load += new System.EventHandler(this.subParaValueLabel3_Load);
            // 
            // subParaUnitLabel3
            // 
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel3.IdPara = "3401";
            this.subParaUnitLabel3.IdSubPara = "3";
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel3.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel3.Label.TabIndex = 0;
            this.subParaUnitLabel3.Label.Text = "???????";
            this.subParaUnitLabel3.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel3.Location = new System.Drawing.Point(95, 76);
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.ParaId = ((uint)(3401u));
            this.subParaUnitLabel3.ParaSubId = ((uint)(3u));
            this.subParaUnitLabel3.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel3.TabIndex = 9;
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel3,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel3.Label))};
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel4.IdPara = "3401";
            this.subParaValueLabel4.IdSubPara = "2";
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel4.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel4.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel4.Label.TabIndex = 0;
            this.subParaValueLabel4.Label.Text = "???????";
            this.subParaValueLabel4.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel4.Location = new System.Drawing.Point(25, 36);
            this.subParaValueLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.ParaId = ((uint)(3401u));
            this.subParaValueLabel4.ParaSubId = ((uint)(2u));
            this.subParaValueLabel4.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel4.TabIndex = 8;
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel4,
        ((System.Windows.Forms.Control)(this.subParaValueLabel4.Label))};
            this.subParaValueLabel4.ToolTipEnable = true;
            this.subParaValueLabel4.Load += new System.EventHandler(this.subParaValueLabel4_Load);
            // 
            // subParaUnitLabel4
            // 
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel4.IdPara = "3401";
            this.subParaUnitLabel4.IdSubPara = "2";
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel4.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel4.Label.TabIndex = 0;
            this.subParaUnitLabel4.Label.Text = "???????";
            this.subParaUnitLabel4.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel4.Location = new System.Drawing.Point(95, 36);
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.ParaId = ((uint)(3401u));
            this.subParaUnitLabel4.ParaSubId = ((uint)(2u));
            this.subParaUnitLabel4.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel4.TabIndex = 2;
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel4,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel4.Label))};
            this.subParaUnitLabel4.ToolTipEnable = true;
            this.subParaUnitLabel4.Load += new System.EventHandler(this.subParaUnitLabel4_Load);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.subParaValueLabel5);
            this.groupBox3.Controls.Add(this.subParaUnitLabel5);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(309, 5);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(142, 62);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Axiallager";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Z-Position (Z_ist)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel5.IdPara = "3401";
            this.subParaValueLabel5.IdSubPara = "4";
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel5.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel5.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel5.Label.TabIndex = 0;
            this.subParaValueLabel5.Label.Text = "???????";
            this.subParaValueLabel5.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel5.Location = new System.Drawing.Point(25, 36);
            this.subParaValueLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.ParaId = ((uint)(3401u));
            this.subParaValueLabel5.ParaSubId = ((uint)(4u));
            this.subParaValueLabel5.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel5.TabIndex = 10;
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel5,
        ((System.Windows.Forms.Control)(this.subParaValueLabel5.Label))};
            this.subParaValueLabel5.ToolTipEnable = true;
            this.subParaValueLabel5.Load += new System.EventHandler(this.subParaValueLabel5_Load);
            // 
            // subParaUnitLabel5
            // 
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel5.IdPara = "3401";
            this.subParaUnitLabel5.IdSubPara = "4";
            this.subParaUnitLabel5.Label.AutoEllipsis = true;
            this.subParaUnitLabel5.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel5.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel5.Label.TabIndex = 0;
            this.subParaUnitLabel5.Label.Text = "???????";
            this.subParaUnitLabel5.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel5.Location = new System.Drawing.Point(95, 36);
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.ParaId = ((uint)(3401u));
            this.subParaUnitLabel5.ParaSubId = ((uint)(4u));
            this.subParaUnitLabel5.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel5.TabIndex = 9;
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel5,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel5.Label))};
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(778, 181);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox4.Controls.Add(this.flowLayoutPanel2);
            this.groupBox4.Location = new System.Drawing.Point(461, 5);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(142, 159);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ströme";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.subParaUnitLabel11);
            this.panel7.Controls.Add(this.subParaValueLabel11);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Location = new System.Drawing.Point(0, 120);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(140, 20);
            this.panel7.TabIndex = 44;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "I6_ist";
            // 
            // subParaValueLabel11
            // 
            this.subParaValueLabel11.AutoEllipsis = true;
            this.subParaValueLabel11.F1Enable = true;
            this.subParaValueLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel11.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel11.IdPara = "3402";
            this.subParaValueLabel11.IdSubPara = "6";
            this.subParaValueLabel11.Label.AutoEllipsis = true;
            this.subParaValueLabel11.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel11.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel11.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel11.Label.Name = "label1";
            this.subParaValueLabel11.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel11.Label.TabIndex = 0;
            this.subParaValueLabel11.Label.Text = "???????";
            this.subParaValueLabel11.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel11.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel11.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel11.Name = "subParaValueLabel11";
            this.subParaValueLabel11.ParaId = ((uint)(3402u));
            this.subParaValueLabel11.ParaSubId = ((uint)(6u));
            this.subParaValueLabel11.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel11.TabIndex = 12;
            this.subParaValueLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel11.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel11,
        ((System.Windows.Forms.Control)(this.subParaValueLabel11.Label))};
            this.subParaValueLabel11.ToolTipEnable = true;
            // 
            // subParaUnitLabel11
            // 
            this.subParaUnitLabel11.AutoEllipsis = true;
            this.subParaUnitLabel11.F1Enable = true;
            this.subParaUnitLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel11.IdPara = "3402";
            this.subParaUnitLabel11.IdSubPara = "6";
            this.subParaUnitLabel11.Label.AutoEllipsis = true;
            this.subParaUnitLabel11.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel11.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel11.Label.Name = "label1";
            this.subParaUnitLabel11.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel11.Label.TabIndex = 0;
            this.subParaUnitLabel11.Label.Text = "???????";
            this.subParaUnitLabel11.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel11.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel11.Name = "subParaUnitLabel11";
            this.subParaUnitLabel11.ParaId = ((uint)(3402u));
            this.subParaUnitLabel11.ParaSubId = ((uint)(6u));
            this.subParaUnitLabel11.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel11.TabIndex = 11;
            this.subParaUnitLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel11.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel11,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel11.Label))};
            this.subParaUnitLabel11.ToolTipEnable = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.subParaUnitLabel10);
            this.panel6.Controls.Add(this.subParaValueLabel10);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Location = new System.Drawing.Point(0, 100);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(140, 20);
            this.panel6.TabIndex = 43;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "I5_ist";
            // 
            // subParaValueLabel10
            // 
            this.subParaValueLabel10.AutoEllipsis = true;
            this.subParaValueLabel10.F1Enable = true;
            this.subParaValueLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel10.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel10.IdPara = "3402";
            this.subParaValueLabel10.IdSubPara = "5";
            this.subParaValueLabel10.Label.AutoEllipsis = true;
            this.subParaValueLabel10.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel10.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel10.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel10.Label.Name = "label1";
            this.subParaValueLabel10.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel10.Label.TabIndex = 0;
            this.subParaValueLabel10.Label.Text = "???????";
            this.subParaValueLabel10.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel10.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel10.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel10.Name = "subParaValueLabel10";
            this.subParaValueLabel10.ParaId = ((uint)(3402u));
            this.subParaValueLabel10.ParaSubId = ((uint)(5u));
            this.subParaValueLabel10.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel10.TabIndex = 12;
            this.subParaValueLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel10,
        ((System.Windows.Forms.Control)(this.subParaValueLabel10.Label))};
            this.subParaValueLabel10.ToolTipEnable = true;
            // 
            // subParaUnitLabel10
            // 
            this.subParaUnitLabel10.AutoEllipsis = true;
            this.subParaUnitLabel10.F1Enable = true;
            this.subParaUnitLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel10.IdPara = "3402";
            this.subParaUnitLabel10.IdSubPara = "5";
            this.subParaUnitLabel10.Label.AutoEllipsis = true;
            this.subParaUnitLabel10.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel10.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel10.Label.Name = "label1";
            this.subParaUnitLabel10.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel10.Label.TabIndex = 0;
            this.subParaUnitLabel10.Label.Text = "???????";
            this.subParaUnitLabel10.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel10.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel10.Name = "subParaUnitLabel10";
            this.subParaUnitLabel10.ParaId = ((uint)(3402u));
            this.subParaUnitLabel10.ParaSubId = ((uint)(5u));
            this.subParaUnitLabel10.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel10.TabIndex = 11;
            this.subParaUnitLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel10.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel10,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel10.Label))};
            this.subParaUnitLabel10.ToolTipEnable = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.subParaUnitLabel9);
            this.panel5.Controls.Add(this.subParaValueLabel9);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(0, 80);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(140, 20);
            this.panel5.TabIndex = 42;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "I4_ist";
            // 
            // subParaValueLabel9
            // 
            this.subParaValueLabel9.AutoEllipsis = true;
            this.subParaValueLabel9.F1Enable = true;
            this.subParaValueLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel9.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel9.IdPara = "3402";
            this.subParaValueLabel9.IdSubPara = "4";
            this.subParaValueLabel9.Label.AutoEllipsis = true;
            this.subParaValueLabel9.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel9.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel9.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel9.Label.Name = "label1";
            this.subParaValueLabel9.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel9.Label.TabIndex = 0;
            this.subParaValueLabel9.Label.Text = "???????";
            this.subParaValueLabel9.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel9.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel9.Name = "subParaValueLabel9";
            this.subParaValueLabel9.ParaId = ((uint)(3402u));
            this.subParaValueLabel9.ParaSubId = ((uint)(4u));
            this.subParaValueLabel9.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel9.TabIndex = 12;
            this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel9.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel9,
        ((System.Windows.Forms.Control)(this.subParaValueLabel9.Label))};
            this.subParaValueLabel9.ToolTipEnable = true;
            // 
            // subParaUnitLabel9
            // 
            this.subParaUnitLabel9.AutoEllipsis = true;
            this.subParaUnitLabel9.F1Enable = true;
            this.subParaUnitLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel9.IdPara = "3402";
            this.subParaUnitLabel9.IdSubPara = "4";
            this.subParaUnitLabel9.Label.AutoEllipsis = true;
            this.subParaUnitLabel9.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel9.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel9.Label.Name = "label1";
            this.subParaUnitLabel9.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel9.Label.TabIndex = 0;
            this.subParaUnitLabel9.Label.Text = "???????";
            this.subParaUnitLabel9.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel9.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel9.Name = "subParaUnitLabel9";
            this.subParaUnitLabel9.ParaId = ((uint)(3402u));
            this.subParaUnitLabel9.ParaSubId = ((uint)(4u));
            this.subParaUnitLabel9.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel9.TabIndex = 11;
            this.subParaUnitLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel9.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel9,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel9.Label))};
            this.subParaUnitLabel9.ToolTipEnable = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.subParaUnitLabel8);
            this.panel4.Controls.Add(this.subParaValueLabel8);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Location = new System.Drawing.Point(0, 60);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(140, 20);
            this.panel4.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "I3_ist";
            // 
            // subParaValueLabel8
            // 
            this.subParaValueLabel8.AutoEllipsis = true;
            this.subParaValueLabel8.F1Enable = true;
            this.subParaValueLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel8.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel8.IdPara = "3402";
            this.subParaValueLabel8.IdSubPara = "3";
            this.subParaValueLabel8.Label.AutoEllipsis = true;
            this.subParaValueLabel8.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel8.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel8.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel8.Label.Name = "label1";
            this.subParaValueLabel8.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel8.Label.TabIndex = 0;
            this.subParaValueLabel8.Label.Text = "???????";
            this.subParaValueLabel8.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel8.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel8.Name = "subParaValueLabel8";
            this.subParaValueLabel8.ParaId = ((uint)(3402u));
            this.subParaValueLabel8.ParaSubId = ((uint)(3u));
            this.subParaValueLabel8.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel8.TabIndex = 12;
            this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel8.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel8,
        ((System.Windows.Forms.Control)(this.subParaValueLabel8.Label))};
            this.subParaValueLabel8.ToolTipEnable = true;
            // 
            // subParaUnitLabel8
            // 
            this.subParaUnitLabel8.AutoEllipsis = true;
            this.subParaUnitLabel8.F1Enable = true;
            this.subParaUnitLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel8.IdPara = "3402";
            this.subParaUnitLabel8.IdSubPara = "3";
            this.subParaUnitLabel8.Label.AutoEllipsis = true;
            this.subParaUnitLabel8.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel8.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel8.Label.Name = "label1";
            this.subParaUnitLabel8.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel8.Label.TabIndex = 0;
            this.subParaUnitLabel8.Label.Text = "???????";
            this.subParaUnitLabel8.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel8.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel8.Name = "subParaUnitLabel8";
            this.subParaUnitLabel8.ParaId = ((uint)(3402u));
            this.subParaUnitLabel8.ParaSubId = ((uint)(3u));
            this.subParaUnitLabel8.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel8.TabIndex = 11;
            this.subParaUnitLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel8.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel8,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel8.Label))};
            this.subParaUnitLabel8.ToolTipEnable = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.subParaUnitLabel7);
            this.panel3.Controls.Add(this.subParaValueLabel7);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(140, 20);
            this.panel3.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "I2_ist";
            // 
            // subParaValueLabel7
            // 
            this.subParaValueLabel7.AutoEllipsis = true;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel7.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel7.IdPara = "3402";
            this.subParaValueLabel7.IdSubPara = "2";
            this.subParaValueLabel7.Label.AutoEllipsis = true;
            this.subParaValueLabel7.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel7.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel7.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel7.Label.Name = "label1";
            this.subParaValueLabel7.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel7.Label.TabIndex = 0;
            this.subParaValueLabel7.Label.Text = "???????";
            this.subParaValueLabel7.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel7.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.ParaId = ((uint)(3402u));
            this.subParaValueLabel7.ParaSubId = ((uint)(2u));
            this.subParaValueLabel7.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel7.TabIndex = 12;
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel7,
        ((System.Windows.Forms.Control)(this.subParaValueLabel7.Label))};
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaUnitLabel7
            // 
            this.subParaUnitLabel7.AutoEllipsis = true;
            this.subParaUnitLabel7.F1Enable = true;
            this.subParaUnitLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel7.IdPara = "3402";
            this.subParaUnitLabel7.IdSubPara = "2";
            this.subParaUnitLabel7.Label.AutoEllipsis = true;
            this.subParaUnitLabel7.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel7.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel7.Label.Name = "label1";
            this.subParaUnitLabel7.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel7.Label.TabIndex = 0;
            this.subParaUnitLabel7.Label.Text = "???????";
            this.subParaUnitLabel7.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel7.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel7.Name = "subParaUnitLabel7";
            this.subParaUnitLabel7.ParaId = ((uint)(3402u));
            this.subParaUnitLabel7.ParaSubId = ((uint)(2u));
            this.subParaUnitLabel7.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel7.TabIndex = 11;
            this.subParaUnitLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel7,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel7.Label))};
            this.subParaUnitLabel7.ToolTipEnable = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.subParaUnitLabel13);
            this.panel2.Controls.Add(this.subParaValueLabel13);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(140, 20);
            this.panel2.TabIndex = 39;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "I1_ist";
            // 
            // subParaValueLabel13
            // 
            this.subParaValueLabel13.AutoEllipsis = true;
            this.subParaValueLabel13.F1Enable = true;
            this.subParaValueLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel13.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel13.IdPara = "3402";
            this.subParaValueLabel13.IdSubPara = "1";
            this.subParaValueLabel13.Label.AutoEllipsis = true;
            this.subParaValueLabel13.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel13.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel13.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel13.Label.Name = "label1";
            this.subParaValueLabel13.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel13.Label.TabIndex = 0;
            this.subParaValueLabel13.Label.Text = "???????";
            this.subParaValueLabel13.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel13.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel13.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel13.Name = "subParaValueLabel13";
            this.subParaValueLabel13.ParaId = ((uint)(3402u));
            this.subParaValueLabel13.ParaSubId = ((uint)(1u));
            this.subParaValueLabel13.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel13.TabIndex = 12;
            this.subParaValueLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel13.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel13,
        ((System.Windows.Forms.Control)(this.subParaValueLabel13.Label))};
            this.subParaValueLabel13.ToolTipEnable = true;
            // 
            // subParaUnitLabel13
            // 
            this.subParaUnitLabel13.AutoEllipsis = true;
            this.subParaUnitLabel13.F1Enable = true;
            this.subParaUnitLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel13.IdPara = "3402";
            this.subParaUnitLabel13.IdSubPara = "1";
            this.subParaUnitLabel13.Label.AutoEllipsis = true;
            this.subParaUnitLabel13.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel13.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel13.Label.Name = "label1";
            this.subParaUnitLabel13.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel13.Label.TabIndex = 0;
            this.subParaUnitLabel13.Label.Text = "???????";
            this.subParaUnitLabel13.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel13.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel13.Name = "subParaUnitLabel13";
            this.subParaUnitLabel13.ParaId = ((uint)(3402u));
            this.subParaUnitLabel13.ParaSubId = ((uint)(1u));
            this.subParaUnitLabel13.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel13.TabIndex = 11;
            this.subParaUnitLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel13.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel13,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel13.Label))};
            this.subParaUnitLabel13.ToolTipEnable = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.subParaUnitLabel6);
            this.panel1.Controls.Add(this.subParaValueLabel6);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 20);
            this.panel1.TabIndex = 38;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "I0_ist";
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel6.IdPara = "3402";
            this.subParaValueLabel6.IdSubPara = "0";
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel6.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel6.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel6.Label.TabIndex = 0;
            this.subParaValueLabel6.Label.Text = "???????";
            this.subParaValueLabel6.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel6.Location = new System.Drawing.Point(45, 2);
            this.subParaValueLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.ParaId = ((uint)(3402u));
            this.subParaValueLabel6.ParaSubId = ((uint)(0u));
            this.subParaValueLabel6.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel6.TabIndex = 12;
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel6,
        ((System.Windows.Forms.Control)(this.subParaValueLabel6.Label))};
            this.subParaValueLabel6.ToolTipEnable = true;
            // 
            // subParaUnitLabel6
            // 
            this.subParaUnitLabel6.AutoEllipsis = true;
            this.subParaUnitLabel6.F1Enable = true;
            this.subParaUnitLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel6.IdPara = "3402";
            this.subParaUnitLabel6.IdSubPara = "0";
            this.subParaUnitLabel6.Label.AutoEllipsis = true;
            this.subParaUnitLabel6.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel6.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel6.Label.Name = "label1";
            this.subParaUnitLabel6.Label.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel6.Label.TabIndex = 0;
            this.subParaUnitLabel6.Label.Text = "???????";
            this.subParaUnitLabel6.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel6.Location = new System.Drawing.Point(117, 2);
            this.subParaUnitLabel6.Name = "subParaUnitLabel6";
            this.subParaUnitLabel6.ParaId = ((uint)(3402u));
            this.subParaUnitLabel6.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel6.Size = new System.Drawing.Size(20, 13);
            this.subParaUnitLabel6.TabIndex = 11;
            this.subParaUnitLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel6,
        ((System.Windows.Forms.Control)(this.subParaUnitLabel6.Label))};
            this.subParaUnitLabel6.ToolTipEnable = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel1);
            this.flowLayoutPanel2.Controls.Add(this.panel2);
            this.flowLayoutPanel2.Controls.Add(this.panel3);
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.Controls.Add(this.panel5);
            this.flowLayoutPanel2.Controls.Add(this.panel6);
            this.flowLayoutPanel2.Controls.Add(this.panel7);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(136, 140);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel2_Paint);
            // 
            // Positionen
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Description = "Maske zur Darstellung der Positionswerte";
            this.DesignedBy = "Jan Beispiel";
            this.DesignedFor = "Musterprojekt";
            this.Docked = true;
            this.Guid = new System.Guid("30f09b91-ad38-4d21-8e51-662a8f37dfdd");
            this.Name = "Positionen";
            this.Size = new System.Drawing.Size(778, 215);
            this.Content_panel.ResumeLayout(false);
            this.Content_panel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel13;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel11;
        private System.Windows.Forms.Label label11;


    }
}
