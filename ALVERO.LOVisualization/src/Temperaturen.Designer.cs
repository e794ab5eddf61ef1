namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class Temperaturen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;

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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.Content_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.AutoScroll = true;
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            this.Content_panel.Size = new System.Drawing.Size(520, 178);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(520, 178);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.subParaValueLabel1);
            this.groupBox3.Controls.Add(this.subParaUnitLabel1);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(5, 5);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(157, 59);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Temperatur des Steuerprints";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 18);
            this.label1.TabIndex = 17;
            this.label1.Text = "Innenraumtemperatur";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel1.IdPara = "3300";
            this.subParaValueLabel1.IdSubPara = "0";
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel1.Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel1.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel1.Label.TabIndex = 0;
            this.subParaValueLabel1.Label.Text = "???????";
            this.subParaValueLabel1.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel1.Location = new System.Drawing.Point(49, 37);
            this.subParaValueLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.ParaId = ((uint)(3300u));
            this.subParaValueLabel1.ParaSubId = ((uint)(0u));
            this.subParaValueLabel1.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel1.TabIndex = 8;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel1,
        this.subParaValueLabel1.Label};
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // subParaUnitLabel1
            // 
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel1.IdPara = "3300";
            this.subParaUnitLabel1.IdSubPara = "0";
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.Label.TabIndex = 0;
            this.subParaUnitLabel1.Label.Text = "???????";
            this.subParaUnitLabel1.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.Location = new System.Drawing.Point(119, 38);
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.ParaId = ((uint)(3300u));
            this.subParaUnitLabel1.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel1.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.TabIndex = 2;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel1,
        this.subParaUnitLabel1.Label};
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.subParaValueLabel6);
            this.groupBox1.Controls.Add(this.subParaUnitLabel6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.subParaValueLabel5);
            this.groupBox1.Controls.Add(this.subParaUnitLabel5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.subParaValueLabel2);
            this.groupBox1.Controls.Add(this.subParaUnitLabel2);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(172, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(157, 141);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperaturen der Endstufen";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(145, 18);
            this.label6.TabIndex = 24;
            this.label6.Text = "Kühlkörper Kanal 3";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subParaValueLabel6
            // 
            this.subParaValueLabel6.AutoEllipsis = true;
            this.subParaValueLabel6.F1Enable = true;
            this.subParaValueLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel6.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel6.IdPara = "3300";
            this.subParaValueLabel6.IdSubPara = "3";
            this.subParaValueLabel6.Label.AutoEllipsis = true;
            this.subParaValueLabel6.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel6.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel6.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel6.Label.Name = "label1";
            this.subParaValueLabel6.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel6.Label.TabIndex = 0;
            this.subParaValueLabel6.Label.Text = "???????";
            this.subParaValueLabel6.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel6.Location = new System.Drawing.Point(51, 117);
            this.subParaValueLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel6.Name = "subParaValueLabel6";
            this.subParaValueLabel6.ParaId = ((uint)(3300u));
            this.subParaValueLabel6.ParaSubId = ((uint)(3u));
            this.subParaValueLabel6.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel6.TabIndex = 23;
            this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel6,
        this.subParaValueLabel6.Label};
            this.subParaValueLabel6.ToolTipEnable = true;
            this.subParaValueLabel6.Load += new System.EventHandler(this.subParaValueLabel6_Load);
            // 
            // subParaUnitLabel6
            // 
            this.subParaUnitLabel6.AutoEllipsis = true;
            this.subParaUnitLabel6.F1Enable = true;
            this.subParaUnitLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel6.IdPara = "3300";
            this.subParaUnitLabel6.IdSubPara = "3";
            this.subParaUnitLabel6.Label.AutoEllipsis = true;
            this.subParaUnitLabel6.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel6.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel6.Label.Name = "label1";
            this.subParaUnitLabel6.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel6.Label.TabIndex = 0;
            this.subParaUnitLabel6.Label.Text = "???????";
            this.subParaUnitLabel6.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel6.Location = new System.Drawing.Point(121, 118);
            this.subParaUnitLabel6.Name = "subParaUnitLabel6";
            this.subParaUnitLabel6.ParaId = ((uint)(3300u));
            this.subParaUnitLabel6.ParaSubId = ((uint)(3u));
            this.subParaUnitLabel6.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel6.TabIndex = 22;
            this.subParaUnitLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel6.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel6,
        this.subParaUnitLabel6.Label};
            this.subParaUnitLabel6.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 18);
            this.label5.TabIndex = 21;
            this.label5.Text = "Kühlkörper Kanal 2";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subParaValueLabel5
            // 
            this.subParaValueLabel5.AutoEllipsis = true;
            this.subParaValueLabel5.F1Enable = true;
            this.subParaValueLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel5.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel5.IdPara = "3300";
            this.subParaValueLabel5.IdSubPara = "2";
            this.subParaValueLabel5.Label.AutoEllipsis = true;
            this.subParaValueLabel5.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel5.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel5.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel5.Label.Name = "label1";
            this.subParaValueLabel5.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel5.Label.TabIndex = 0;
            this.subParaValueLabel5.Label.Text = "???????";
            this.subParaValueLabel5.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel5.Location = new System.Drawing.Point(48, 77);
            this.subParaValueLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel5.Name = "subParaValueLabel5";
            this.subParaValueLabel5.ParaId = ((uint)(3300u));
            this.subParaValueLabel5.ParaSubId = ((uint)(2u));
            this.subParaValueLabel5.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel5.TabIndex = 20;
            this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel5,
        this.subParaValueLabel5.Label};
            this.subParaValueLabel5.ToolTipEnable = true;
            // 
            // subParaUnitLabel5
            // 
            this.subParaUnitLabel5.AutoEllipsis = true;
            this.subParaUnitLabel5.F1Enable = true;
            this.subParaUnitLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel5.IdPara = "3300";
            this.subParaUnitLabel5.IdSubPara = "2";
            this.subParaUnitLabel5.Label.AutoEllipsis = true;
            this.subParaUnitLabel5.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel5.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel5.Label.Name = "label1";
            this.subParaUnitLabel5.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel5.Label.TabIndex = 0;
            this.subParaUnitLabel5.Label.Text = "???????";
            this.subParaUnitLabel5.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel5.Location = new System.Drawing.Point(118, 78);
            this.subParaUnitLabel5.Name = "subParaUnitLabel5";
            this.subParaUnitLabel5.ParaId = ((uint)(3300u));
            this.subParaUnitLabel5.ParaSubId = ((uint)(2u));
            this.subParaUnitLabel5.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel5.TabIndex = 19;
            this.subParaUnitLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel5.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel5,
        this.subParaUnitLabel5.Label};
            this.subParaUnitLabel5.ToolTipEnable = true;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 18);
            this.label2.TabIndex = 18;
            this.label2.Text = "Kühlkörper Kanal 1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel2.IdPara = "3300";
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
            this.subParaValueLabel2.Location = new System.Drawing.Point(51, 37);
            this.subParaValueLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.ParaId = ((uint)(3300u));
            this.subParaValueLabel2.ParaSubId = ((uint)(1u));
            this.subParaValueLabel2.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel2.TabIndex = 10;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel2,
        this.subParaValueLabel2.Label};
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel2
            // 
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel2.IdPara = "3300";
            this.subParaUnitLabel2.IdSubPara = "1";
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.Label.TabIndex = 0;
            this.subParaUnitLabel2.Label.Text = "???????";
            this.subParaUnitLabel2.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.Location = new System.Drawing.Point(121, 38);
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.ParaId = ((uint)(3300u));
            this.subParaUnitLabel2.ParaSubId = ((uint)(1u));
            this.subParaUnitLabel2.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.TabIndex = 9;
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel2,
        this.subParaUnitLabel2.Label};
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.subParaValueLabel7);
            this.groupBox2.Controls.Add(this.subParaUnitLabel7);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.subParaValueLabel3);
            this.groupBox2.Controls.Add(this.subParaUnitLabel3);
            this.groupBox2.Controls.Add(this.subParaValueLabel4);
            this.groupBox2.Controls.Add(this.subParaUnitLabel4);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(339, 5);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(157, 141);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Temperaturen des Aktors";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(31, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 18);
            this.label7.TabIndex = 21;
            this.label7.Text = "Temperatur Kanal 3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // subParaValueLabel7
            // 
            this.subParaValueLabel7.AutoEllipsis = true;
            this.subParaValueLabel7.F1Enable = true;
            this.subParaValueLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel7.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel7.IdPara = "3301";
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
            this.subParaValueLabel7.Location = new System.Drawing.Point(51, 117);
            this.subParaValueLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel7.Name = "subParaValueLabel7";
            this.subParaValueLabel7.ParaId = ((uint)(3301u));
            this.subParaValueLabel7.ParaSubId = ((uint)(2u));
            this.subParaValueLabel7.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel7.TabIndex = 20;
            this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel7,
        this.subParaValueLabel7.Label};
            this.subParaValueLabel7.ToolTipEnable = true;
            // 
            // subParaUnitLabel7
            // 
            this.subParaUnitLabel7.AutoEllipsis = true;
            this.subParaUnitLabel7.F1Enable = true;
            this.subParaUnitLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel7.IdPara = "3301";
            this.subParaUnitLabel7.IdSubPara = "2";
            this.subParaUnitLabel7.Label.AutoEllipsis = true;
            this.subParaUnitLabel7.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel7.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel7.Label.Name = "label1";
            this.subParaUnitLabel7.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel7.Label.TabIndex = 0;
            this.subParaUnitLabel7.Label.Text = "???????";
            this.subParaUnitLabel7.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel7.Location = new System.Drawing.Point(121, 118);
            this.subParaUnitLabel7.Name = "subParaUnitLabel7";
            this.subParaUnitLabel7.ParaId = ((uint)(3301u));
            this.subParaUnitLabel7.ParaSubId = ((uint)(2u));
            this.subParaUnitLabel7.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel7.TabIndex = 19;
            this.subParaUnitLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel7.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel7,
        this.subParaUnitLabel7.Label};
            this.subParaUnitLabel7.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(31, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 18);
            this.label3.TabIndex = 18;
            this.label3.Text = "Temperatur Kanal 2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(31, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.TabIndex = 17;
            this.label4.Text = "Temperatur Kanal 1";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subParaValueLabel3
            // 
            this.subParaValueLabel3.AutoEllipsis = true;
            this.subParaValueLabel3.F1Enable = true;
            this.subParaValueLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel3.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel3.IdPara = "3301";
            this.subParaValueLabel3.IdSubPara = "1";
            this.subParaValueLabel3.Label.AutoEllipsis = true;
            this.subParaValueLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel3.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel3.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel3.Label.Name = "label1";
            this.subParaValueLabel3.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel3.Label.TabIndex = 0;
            this.subParaValueLabel3.Label.Text = "???????";
            this.subParaValueLabel3.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel3.Location = new System.Drawing.Point(51, 77);
            this.subParaValueLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel3.Name = "subParaValueLabel3";
            this.subParaValueLabel3.ParaId = ((uint)(3301u));
            this.subParaValueLabel3.ParaSubId = ((uint)(1u));
            this.subParaValueLabel3.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel3.TabIndex = 10;
            this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel3,
        this.subParaValueLabel3.Label};
            this.subParaValueLabel3.ToolTipEnable = true;
            // 
            // subParaUnitLabel3
            // 
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel3.IdPara = "3301";
            this.subParaUnitLabel3.IdSubPara = "1";
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel3.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel3.Label.TabIndex = 0;
            this.subParaUnitLabel3.Label.Text = "???????";
            this.subParaUnitLabel3.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel3.Location = new System.Drawing.Point(121, 78);
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.ParaId = ((uint)(3301u));
            this.subParaUnitLabel3.ParaSubId = ((uint)(1u));
            this.subParaUnitLabel3.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel3.TabIndex = 9;
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel3.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel3,
        this.subParaUnitLabel3.Label};
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // subParaValueLabel4
            // 
            this.subParaValueLabel4.AutoEllipsis = true;
            this.subParaValueLabel4.F1Enable = true;
            this.subParaValueLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel4.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel4.IdPara = "3301";
            this.subParaValueLabel4.IdSubPara = "0";
            this.subParaValueLabel4.Label.AutoEllipsis = true;
            this.subParaValueLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel4.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel4.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel4.Label.Name = "label1";
            this.subParaValueLabel4.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel4.Label.TabIndex = 0;
            this.subParaValueLabel4.Label.Text = "???????";
            this.subParaValueLabel4.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel4.Location = new System.Drawing.Point(51, 37);
            this.subParaValueLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel4.Name = "subParaValueLabel4";
            this.subParaValueLabel4.ParaId = ((uint)(3301u));
            this.subParaValueLabel4.ParaSubId = ((uint)(0u));
            this.subParaValueLabel4.Size = new System.Drawing.Size(72, 15);
            this.subParaValueLabel4.TabIndex = 8;
            this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaValueLabel4,
        this.subParaValueLabel4.Label};
            this.subParaValueLabel4.ToolTipEnable = true;
            // 
            // subParaUnitLabel4
            // 
            this.subParaUnitLabel4.AutoEllipsis = true;
            this.subParaUnitLabel4.F1Enable = true;
            this.subParaUnitLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaUnitLabel4.IdPara = "3301";
            this.subParaUnitLabel4.IdSubPara = "0";
            this.subParaUnitLabel4.Label.AutoEllipsis = true;
            this.subParaUnitLabel4.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel4.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel4.Label.Name = "label1";
            this.subParaUnitLabel4.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel4.Label.TabIndex = 0;
            this.subParaUnitLabel4.Label.Text = "???????";
            this.subParaUnitLabel4.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel4.Location = new System.Drawing.Point(121, 38);
            this.subParaUnitLabel4.Name = "subParaUnitLabel4";
            this.subParaUnitLabel4.ParaId = ((uint)(3301u));
            this.subParaUnitLabel4.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel4.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel4.TabIndex = 2;
            this.subParaUnitLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel4.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel4,
        this.subParaUnitLabel4.Label};
            this.subParaUnitLabel4.ToolTipEnable = true;
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(213, 4);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 2;
            this.paraView1.Visible = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Temperaturen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(520, 212);
            this.Controls.Add(this.paraView1);
            this.DefaultMenu = null;
            this.Description = "Maske zur Darstellung der Temperaturen";
            this.DesignedBy = "Erika Beispiel";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("445c9604-7ef7-41aa-82b6-abb301ce27d9");
            this.Name = "Temperaturen";
            this.Text = "Temperaturen";
            this.Controls.SetChildIndex(this.Content_panel, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Content_panel.ResumeLayout(false);
            this.Content_panel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel6;
        private System.Windows.Forms.Label label5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel5;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel7;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    }
}
