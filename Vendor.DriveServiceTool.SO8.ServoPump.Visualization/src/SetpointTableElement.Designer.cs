namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    partial class SetpointTableElement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.subParaProviderPanel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.provided_BitCheckBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.provided_BitCheckBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox();
            this.subParaUnitLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel13.SuspendLayout();
            this.subParaProviderPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "2868";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Location = new System.Drawing.Point(8, 314);
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.Size = new System.Drawing.Size(189, 20);
            this.subParaFullTextBox8.TabIndex = 14;
            this.subParaFullTextBox8.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox8.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = new System.Drawing.Size(126, 20);
            this.subParaFullTextBox8.TextBox.TabIndex = 0;
            this.subParaFullTextBox8.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "2867";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Location = new System.Drawing.Point(8, 288);
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.Size = new System.Drawing.Size(189, 20);
            this.subParaFullTextBox6.TabIndex = 13;
            this.subParaFullTextBox6.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox6.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = new System.Drawing.Size(126, 20);
            this.subParaFullTextBox6.TextBox.TabIndex = 0;
            this.subParaFullTextBox6.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "2866";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Location = new System.Drawing.Point(8, 262);
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.Size = new System.Drawing.Size(189, 20);
            this.subParaFullTextBox4.TabIndex = 12;
            this.subParaFullTextBox4.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox4.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = new System.Drawing.Size(126, 20);
            this.subParaFullTextBox4.TextBox.TabIndex = 0;
            this.subParaFullTextBox4.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2865";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Location = new System.Drawing.Point(8, 236);
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.Size = new System.Drawing.Size(189, 20);
            this.subParaFullTextBox2.TabIndex = 11;
            this.subParaFullTextBox2.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox2.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = new System.Drawing.Size(126, 20);
            this.subParaFullTextBox2.TextBox.TabIndex = 0;
            this.subParaFullTextBox2.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "2864";
            this.subParaFullTextBox20.IdSubPara = "0";
            this.subParaFullTextBox20.Location = new System.Drawing.Point(8, 210);
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox20.Size = new System.Drawing.Size(189, 20);
            this.subParaFullTextBox20.TabIndex = 10;
            this.subParaFullTextBox20.TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaFullTextBox20.TextBox.Location = new System.Drawing.Point(0, 0);
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = new System.Drawing.Size(126, 20);
            this.subParaFullTextBox20.TextBox.TabIndex = 0;
            this.subParaFullTextBox20.TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel13.Controls.Add(this.subParaProviderPanel1);
            this.panel13.Controls.Add(this.subParaUnitLabel3);
            this.panel13.Controls.Add(this.subParaComboBox4);
            this.panel13.Controls.Add(this.subParaTextBox3);
            this.panel13.Controls.Add(this.subParaTextBox2);
            this.panel13.Controls.Add(this.subParaUnitLabel2);
            this.panel13.Controls.Add(this.subParaUnitLabel1);
            this.panel13.Controls.Add(this.subParaTextBox1);
            this.panel13.Controls.Add(this.label18);
            this.panel13.Location = new System.Drawing.Point(5, 4);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(294, 193);
            this.panel13.TabIndex = 9;
            // 
            // subParaProviderPanel1
            // 
            this.subParaProviderPanel1.Controls.Add(this.label7);
            this.subParaProviderPanel1.Controls.Add(this.label6);
            this.subParaProviderPanel1.Controls.Add(this.label4);
            this.subParaProviderPanel1.Controls.Add(this.label3);
            this.subParaProviderPanel1.Controls.Add(this.label2);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox1);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox2);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox3);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox4);
            this.subParaProviderPanel1.Controls.Add(this.provided_BitCheckBox5);
            this.subParaProviderPanel1.F1Enable = true;
            this.subParaProviderPanel1.IdPara = "2863";
            this.subParaProviderPanel1.IdSubPara = "0";
            this.subParaProviderPanel1.Location = new System.Drawing.Point(3, 141);
            this.subParaProviderPanel1.Name = "subParaProviderPanel1";
            this.subParaProviderPanel1.ParaId = ((uint)(2863u));
            this.subParaProviderPanel1.ParaSubId = ((uint)(0u));
            this.subParaProviderPanel1.Size = new System.Drawing.Size(285, 49);
            this.subParaProviderPanel1.TabIndex = 166;
            this.subParaProviderPanel1.Timer_ms = 3000;
            this.subParaProviderPanel1.ToolTipEnable = true;
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(187, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 20);
            this.label7.TabIndex = 165;
            this.label7.Text = "Zyl.-vol (pos/neg)";
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(141, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 20);
            this.label6.TabIndex = 164;
            this.label6.Text = "pos.";
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(95, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.TabIndex = 163;
            this.label4.Text = "neg.";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(49, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.TabIndex = 162;
            this.label3.Text = "opt.2";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 161;
            this.label2.Text = "opt.1";
            // 
            // provided_BitCheckBox1
            // 
            this.provided_BitCheckBox1.CheckBoxText = "";
            this.provided_BitCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.provided_BitCheckBox1.Location = new System.Drawing.Point(190, 3);
            this.provided_BitCheckBox1.Name = "provided_BitCheckBox1";
            this.provided_BitCheckBox1.Size = new System.Drawing.Size(21, 17);
            this.provided_BitCheckBox1.TabIndex = 25;
            // 
            // provided_BitCheckBox2
            // 
            this.provided_BitCheckBox2.Bit = 2;
            this.provided_BitCheckBox2.CheckBoxText = "";
            this.provided_BitCheckBox2.Location = new System.Drawing.Point(144, 3);
            this.provided_BitCheckBox2.Name = "provided_BitCheckBox2";
            this.provided_BitCheckBox2.Size = new System.Drawing.Size(21, 17);
            this.provided_BitCheckBox2.TabIndex = 21;
            // 
            // provided_BitCheckBox3
            // 
            this.provided_BitCheckBox3.Bit = 3;
            this.provided_BitCheckBox3.CheckBoxText = "";
            this.provided_BitCheckBox3.Location = new System.Drawing.Point(98, 3);
            this.provided_BitCheckBox3.Name = "provided_BitCheckBox3";
            this.provided_BitCheckBox3.Size = new System.Drawing.Size(21, 17);
            this.provided_BitCheckBox3.TabIndex = 17;
            // 
            // provided_BitCheckBox4
            // 
            this.provided_BitCheckBox4.Bit = 4;
            this.provided_BitCheckBox4.CheckBoxText = "";
            this.provided_BitCheckBox4.Location = new System.Drawing.Point(52, 3);
            this.provided_BitCheckBox4.Name = "provided_BitCheckBox4";
            this.provided_BitCheckBox4.Size = new System.Drawing.Size(21, 17);
            this.provided_BitCheckBox4.TabIndex = 13;
            // 
            // provided_BitCheckBox5
            // 
            this.provided_BitCheckBox5.Bit = 5;
            this.provided_BitCheckBox5.CheckBoxText = "";
            this.provided_BitCheckBox5.Location = new System.Drawing.Point(6, 3);
            this.provided_BitCheckBox5.Name = "provided_BitCheckBox5";
            this.provided_BitCheckBox5.Size = new System.Drawing.Size(21, 17);
            this.provided_BitCheckBox5.TabIndex = 9;
            // 
            // subParaUnitLabel3
            // 
            this.subParaUnitLabel3.AutoEllipsis = true;
            this.subParaUnitLabel3.F1Enable = true;
            this.subParaUnitLabel3.IdPara = "2859";
            this.subParaUnitLabel3.IdSubPara = "0";
            this.subParaUnitLabel3.Label.AutoEllipsis = true;
            this.subParaUnitLabel3.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel3.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.subParaUnitLabel3.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel3.Label.Name = "label1";
            this.subParaUnitLabel3.Label.Size = new System.Drawing.Size(84, 21);
            this.subParaUnitLabel3.Label.TabIndex = 0;
            this.subParaUnitLabel3.Label.Text = "???????";
            this.subParaUnitLabel3.Location = new System.Drawing.Point(108, 114);
            this.subParaUnitLabel3.Name = "subParaUnitLabel3";
            this.subParaUnitLabel3.Size = new System.Drawing.Size(84, 21);
            this.subParaUnitLabel3.TabIndex = 169;
            this.subParaUnitLabel3.TabStop = false;
            this.subParaUnitLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel3.ToolTipEnable = true;
            // 
            // subParaComboBox4
            // 
            this.subParaComboBox4.AutoSize = true;
            this.subParaComboBox4.ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaComboBox4.ComboBox.FormattingEnabled = true;
            this.subParaComboBox4.ComboBox.Location = new System.Drawing.Point(0, 0);
            this.subParaComboBox4.ComboBox.Name = "comboBox1";
            this.subParaComboBox4.ComboBox.Size = new System.Drawing.Size(285, 21);
            this.subParaComboBox4.ComboBox.TabIndex = 0;
            this.subParaComboBox4.F1Enable = true;
            this.subParaComboBox4.IdPara = "2860";
            this.subParaComboBox4.IdSubPara = "0";
            this.subParaComboBox4.Location = new System.Drawing.Point(3, 33);
            this.subParaComboBox4.Name = "subParaComboBox4";
            this.subParaComboBox4.Size = new System.Drawing.Size(285, 20);
            this.subParaComboBox4.TabIndex = 0;
            this.subParaComboBox4.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "2859";
            this.subParaTextBox3.IdSubPara = "0";
            this.subParaTextBox3.Location = new System.Drawing.Point(3, 111);
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.Size = new System.Drawing.Size(99, 20);
            this.subParaTextBox3.TabIndex = 3;
            this.subParaTextBox3.Timer_ms = 5000;
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "2858";
            this.subParaTextBox2.IdSubPara = "0";
            this.subParaTextBox2.Location = new System.Drawing.Point(3, 85);
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.Size = new System.Drawing.Size(99, 20);
            this.subParaTextBox2.TabIndex = 2;
            this.subParaTextBox2.Timer_ms = 5000;
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaUnitLabel2
            // 
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "2858";
            this.subParaUnitLabel2.IdSubPara = "0";
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subParaUnitLabel2.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.subParaUnitLabel2.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = new System.Drawing.Size(84, 21);
            this.subParaUnitLabel2.Label.TabIndex = 0;
            this.subParaUnitLabel2.Label.Text = "???????";
            this.subParaUnitLabel2.Location = new System.Drawing.Point(108, 88);
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.Size = new System.Drawing.Size(84, 21);
            this.subParaUnitLabel2.TabIndex = 166;
            this.subParaUnitLabel2.TabStop = false;
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaUnitLabel1
            // 
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "2857";
            this.subParaUnitLabel1.IdSubPara = "0";
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.subParaUnitLabel1.Label.Location = new System.Drawing.Point(0, 0);
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.TabIndex = 0;
            this.subParaUnitLabel1.Location = new System.Drawing.Point(108, 62);
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.Size = new System.Drawing.Size(84, 21);
            this.subParaUnitLabel1.TabIndex = 165;
            this.subParaUnitLabel1.TabStop = false;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2857";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.Location = new System.Drawing.Point(3, 59);
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.Size = new System.Drawing.Size(99, 20);
            this.subParaTextBox1.TabIndex = 1;
            this.subParaTextBox1.Timer_ms = 5000;
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            this.label18.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(294, 23);
            this.label18.TabIndex = 0;
            this.label18.Text = "label18";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetpointTableElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.subParaFullTextBox8);
            this.Controls.Add(this.subParaFullTextBox6);
            this.Controls.Add(this.subParaFullTextBox4);
            this.Controls.Add(this.subParaFullTextBox2);
            this.Controls.Add(this.subParaFullTextBox20);
            this.Controls.Add(this.panel13);
            this.Name = "SetpointTableElement";
            this.Size = new System.Drawing.Size(305, 338);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.subParaProviderPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private System.Windows.Forms.Panel panel13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaProviderPanel subParaProviderPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.Provided_BitCheckBox provided_BitCheckBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label18;
    }
}
