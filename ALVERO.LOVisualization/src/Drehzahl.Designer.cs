namespace Vendor.DriveServiceTool.LO.Visualization
{
    partial class Drehzahl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region private declaration
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        #endregion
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
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.Content_panel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            this.Content_panel.Size = new System.Drawing.Size(520, 158);
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Location = new System.Drawing.Point(3, 113);
            this.paraView1.Name = "paraView1";
            this.paraView1.Size = new System.Drawing.Size(18, 16);
            this.paraView1.TabIndex = 0;
            this.paraView1.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.paraView1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(520, 158);
            this.flowLayoutPanel1.TabIndex = 1;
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
            this.groupBox1.Size = new System.Drawing.Size(168, 100);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Drehzahlen";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 18);
            this.label2.TabIndex = 18;
            this.label2.Text = "Aktueller Drehzahlsollwert";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 18);
            this.label1.TabIndex = 17;
            this.label1.Text = "Aktueller Drehzahlistwert";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            this.subParaValueLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel2.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel2.IdPara = "3406";
            this.subParaValueLabel2.IdSubPara = "0";
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaValueLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaValueLabel2.Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = new System.Drawing.Size(72, 14);
            this.subParaValueLabel2.Label.TabIndex = 0;
            this.subParaValueLabel2.Label.Text = "???????";
            this.subParaValueLabel2.Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.subParaValueLabel2.Location = new System.Drawing.Point(56, 78);
            this.subParaValueLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.ParaId = ((uint)(3406u));
            this.subParaValueLabel2.ParaSubId = ((uint)(0u));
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
            this.subParaUnitLabel2.IdPara = "3406";
            this.subParaUnitLabel2.IdSubPara = "0";
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.Label.TabIndex = 0;
            this.subParaUnitLabel2.Label.Text = "???????";
            this.subParaUnitLabel2.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.Location = new System.Drawing.Point(126, 79);
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.ParaId = ((uint)(3406u));
            this.subParaUnitLabel2.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel2.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel2.TabIndex = 9;
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel2.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel2,
        this.subParaUnitLabel2.Label};
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            this.subParaValueLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.subParaValueLabel1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.subParaValueLabel1.IdPara = "3400";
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
            this.subParaValueLabel1.Location = new System.Drawing.Point(56, 38);
            this.subParaValueLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.ParaId = ((uint)(3400u));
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
            this.subParaUnitLabel1.IdPara = "3400";
            this.subParaUnitLabel1.IdSubPara = "0";
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.Label.TabIndex = 0;
            this.subParaUnitLabel1.Label.Text = "???????";
            this.subParaUnitLabel1.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.Location = new System.Drawing.Point(126, 39);
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.ParaId = ((uint)(3400u));
            this.subParaUnitLabel1.ParaSubId = ((uint)(0u));
            this.subParaUnitLabel1.Size = new System.Drawing.Size(30, 15);
            this.subParaUnitLabel1.TabIndex = 2;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        this.subParaUnitLabel1,
        this.subParaUnitLabel1.Label};
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // Drehzahl
            // 
            this.Description = "Darstellung der Soll- u. Istdrehzahl";
            this.DesignedBy = "Max Beispiel";
            this.DesignedFor = "CaldeVel";
            this.Docked = true;
            this.Guid = new System.Guid("265c0143-f2d2-49b6-b4d6-09c9fa029563");
            this.Name = "Drehzahl";
            this.Size = new System.Drawing.Size(520, 192);
            this.Content_panel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
    }
}
