namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    partial class x2Control_CharacteristicCurve
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelˆscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode f¸r die Designer-UnterstÁtzung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor ge·ndert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Control_CharacteristicCurve));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.image_panel = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.subParaTextBox14);
            this.panel1.Controls.Add(this.subParaTextBox13);
            this.panel1.Controls.Add(this.subParaTextBox12);
            this.panel1.Controls.Add(this.subParaTextBox11);
            this.panel1.Controls.Add(this.subParaTextBox10);
            this.panel1.Controls.Add(this.subParaTextBox9);
            this.panel1.Controls.Add(this.subParaTextBox8);
            this.panel1.Controls.Add(this.subParaTextBox7);
            this.panel1.Controls.Add(this.subParaTextBox6);
            this.panel1.Controls.Add(this.subParaTextBox5);
            this.panel1.Controls.Add(this.subParaTextBox4);
            this.panel1.Controls.Add(this.subParaTextBox3);
            this.panel1.Controls.Add(this.subParaTextBox2);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.image_panel);
            this.panel1.Name = "panel1";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2996";
            this.subParaFullTextBox3.IdSubPara = "1";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "2996";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // subParaTextBox14
            // 
            this.subParaTextBox14.F1Enable = true;
            this.subParaTextBox14.IdPara = "2995";
            this.subParaTextBox14.IdSubPara = "2";
            this.subParaTextBox14.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
            this.subParaTextBox14.Name = "subParaTextBox14";
            this.subParaTextBox14.ToolTipEnable = true;
            // 
            // subParaTextBox13
            // 
            this.subParaTextBox13.F1Enable = true;
            this.subParaTextBox13.IdPara = "2995";
            this.subParaTextBox13.IdSubPara = "14";
            this.subParaTextBox13.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
            this.subParaTextBox13.Name = "subParaTextBox13";
            this.subParaTextBox13.ToolTipEnable = true;
            // 
            // subParaTextBox12
            // 
            this.subParaTextBox12.F1Enable = true;
            this.subParaTextBox12.IdPara = "2995";
            this.subParaTextBox12.IdSubPara = "12";
            this.subParaTextBox12.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
            this.subParaTextBox12.Name = "subParaTextBox12";
            this.subParaTextBox12.ToolTipEnable = true;
            // 
            // subParaTextBox11
            // 
            this.subParaTextBox11.F1Enable = true;
            this.subParaTextBox11.IdPara = "2995";
            this.subParaTextBox11.IdSubPara = "10";
            this.subParaTextBox11.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
            this.subParaTextBox11.Name = "subParaTextBox11";
            this.subParaTextBox11.ToolTipEnable = true;
            // 
            // subParaTextBox10
            // 
            this.subParaTextBox10.F1Enable = true;
            this.subParaTextBox10.IdPara = "2995";
            this.subParaTextBox10.IdSubPara = "8";
            this.subParaTextBox10.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
            this.subParaTextBox10.Name = "subParaTextBox10";
            this.subParaTextBox10.ToolTipEnable = true;
            // 
            // subParaTextBox9
            // 
            this.subParaTextBox9.F1Enable = true;
            this.subParaTextBox9.IdPara = "2995";
            this.subParaTextBox9.IdSubPara = "6";
            this.subParaTextBox9.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
            this.subParaTextBox9.Name = "subParaTextBox9";
            this.subParaTextBox9.ToolTipEnable = true;
            // 
            // subParaTextBox8
            // 
            this.subParaTextBox8.F1Enable = true;
            this.subParaTextBox8.IdPara = "2995";
            this.subParaTextBox8.IdSubPara = "4";
            this.subParaTextBox8.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox8, "subParaTextBox8");
            this.subParaTextBox8.Name = "subParaTextBox8";
            this.subParaTextBox8.ToolTipEnable = true;
            // 
            // subParaTextBox7
            // 
            this.subParaTextBox7.F1Enable = true;
            this.subParaTextBox7.IdPara = "2995";
            this.subParaTextBox7.IdSubPara = "1";
            this.subParaTextBox7.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
            this.subParaTextBox7.Name = "subParaTextBox7";
            this.subParaTextBox7.ToolTipEnable = true;
            // 
            // subParaTextBox6
            // 
            this.subParaTextBox6.F1Enable = true;
            this.subParaTextBox6.IdPara = "2995";
            this.subParaTextBox6.IdSubPara = "13";
            this.subParaTextBox6.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
            this.subParaTextBox6.Name = "subParaTextBox6";
            this.subParaTextBox6.ToolTipEnable = true;
            // 
            // subParaTextBox5
            // 
            this.subParaTextBox5.F1Enable = true;
            this.subParaTextBox5.IdPara = "2995";
            this.subParaTextBox5.IdSubPara = "11";
            this.subParaTextBox5.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
            this.subParaTextBox5.Name = "subParaTextBox5";
            this.subParaTextBox5.ToolTipEnable = true;
            // 
            // subParaTextBox4
            // 
            this.subParaTextBox4.F1Enable = true;
            this.subParaTextBox4.IdPara = "2995";
            this.subParaTextBox4.IdSubPara = "9";
            this.subParaTextBox4.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
            this.subParaTextBox4.Name = "subParaTextBox4";
            this.subParaTextBox4.ToolTipEnable = true;
            // 
            // subParaTextBox3
            // 
            this.subParaTextBox3.F1Enable = true;
            this.subParaTextBox3.IdPara = "2995";
            this.subParaTextBox3.IdSubPara = "7";
            this.subParaTextBox3.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
            this.subParaTextBox3.Name = "subParaTextBox3";
            this.subParaTextBox3.ToolTipEnable = true;
            // 
            // subParaTextBox2
            // 
            this.subParaTextBox2.F1Enable = true;
            this.subParaTextBox2.IdPara = "2995";
            this.subParaTextBox2.IdSubPara = "5";
            this.subParaTextBox2.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
            this.subParaTextBox2.Name = "subParaTextBox2";
            this.subParaTextBox2.ToolTipEnable = true;
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "2995";
            this.subParaTextBox1.IdSubPara = "3";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "2995";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Down;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FullArrow;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCenter;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCenter;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = null;
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.FullArrow;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCenter;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.MiddleCenter;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            this.graphicArrow15.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // image_panel
            // 
            resources.ApplyResources(this.image_panel, "image_panel");
            this.image_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.image_panel.Name = "image_panel";
            // 
            // x2Control_CharacteristicCurve
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Characteristic curve for open loop state machine.";
            this.DesignedBy = "Max Muster";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("cae0009d-3c92-446e-a101-822a84eb643e");
            this.Name = "x2Control_CharacteristicCurve";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel image_panel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
        private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow15;
        private System.Windows.Forms.Label label6;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
    }
}
