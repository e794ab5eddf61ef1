using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    /// <summary>
    /// Designerklasse für die Parametermaske
    /// </summary>
    public partial class GradientController
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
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

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaBitCheckBox subParaBitCheckBox1;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private ParaControlBasics.GraphicArrow graphicArrow4;
        private System.Windows.Forms.Panel panel12;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label30;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private ParaControlBasics.GraphicArrow graphicArrow5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private ParaControlBasics.GraphicArrow graphicArrow7;
        private ParaControlBasics.GraphicFrame graphicFrame1;
        private ParaControlBasics.GraphicArrow graphicArrow6;
        private System.Windows.Forms.Label label23;
        private ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label20;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private ParaControlBasics.GraphicArrow graphicArrow8;
        private ParaControlBasics.GraphicArrow graphicArrow10;
        private ParaControlBasics.GraphicArrow graphicArrow9;
        private System.Windows.Forms.Label label3;
        private ParaControlBasics.GraphicArrow graphicArrow15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label5;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label10;
        private ParaControlBasics.GraphicArrow graphicArrow17;
        private ParaControlBasics.GraphicArrow graphicArrow13;
        private ParaControlBasics.GraphicArrow graphicArrow12;
        private ParaControlBasics.GraphicArrow graphicArrow11;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label4;
        private ParaControlBasics.GraphicArrow graphicArrow1;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label13;
        private ParaControlBasics.GraphicArrow graphicArrow14;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label12;
        private ParaControlBasics.GraphicArrow graphicArrow3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label11;
        private ParaControlBasics.GraphicArrow graphicArrow2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label17;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label25;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel13;
        private ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private ParaControlBasics.GraphicArrow graphicArrow16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel14;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GradientController));
            ParaControlBasics.GraphicArrow.ID id1 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id2 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id3 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id4 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id5 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id6 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id7 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id8 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id9 = new ParaControlBasics.GraphicArrow.ID();
            ParaControlBasics.GraphicArrow.ID id10 = new ParaControlBasics.GraphicArrow.ID();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            label38 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            subParaFullTextBox11 = new ParaControlLibrary.SubParaFullTextBox();
            subParaFullTextBox1 = new ParaControlLibrary.SubParaFullTextBox();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            panel13 = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            panel11 = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label25 = new System.Windows.Forms.Label();
            subParaFullTextBox10 = new ParaControlLibrary.SubParaFullTextBox();
            label26 = new System.Windows.Forms.Label();
            panel8 = new System.Windows.Forms.Panel();
            label18 = new System.Windows.Forms.Label();
            graphicArrow16 = new ParaControlBasics.GraphicArrow();
            label24 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            label17 = new System.Windows.Forms.Label();
            subParaFullTextBox9 = new ParaControlLibrary.SubParaFullTextBox();
            label16 = new System.Windows.Forms.Label();
            subParaFullTextBox8 = new ParaControlLibrary.SubParaFullTextBox();
            label13 = new System.Windows.Forms.Label();
            graphicArrow14 = new ParaControlBasics.GraphicArrow();
            subParaFullTextBox7 = new ParaControlLibrary.SubParaFullTextBox();
            label12 = new System.Windows.Forms.Label();
            graphicArrow3 = new ParaControlBasics.GraphicArrow();
            subParaFullTextBox5 = new ParaControlLibrary.SubParaFullTextBox();
            label11 = new System.Windows.Forms.Label();
            graphicArrow2 = new ParaControlBasics.GraphicArrow();
            subParaFullTextBox2 = new ParaControlLibrary.SubParaFullTextBox();
            label4 = new System.Windows.Forms.Label();
            graphicArrow1 = new ParaControlBasics.GraphicArrow();
            graphicArrow15 = new ParaControlBasics.GraphicArrow();
            panel4 = new System.Windows.Forms.Panel();
            label32 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            subParaFullTextBox3 = new ParaControlLibrary.SubParaFullTextBox();
            label10 = new System.Windows.Forms.Label();
            graphicArrow17 = new ParaControlBasics.GraphicArrow();
            graphicArrow13 = new ParaControlBasics.GraphicArrow();
            graphicArrow12 = new ParaControlBasics.GraphicArrow();
            graphicArrow11 = new ParaControlBasics.GraphicArrow();
            graphicArrow10 = new ParaControlBasics.GraphicArrow();
            graphicArrow9 = new ParaControlBasics.GraphicArrow();
            label3 = new System.Windows.Forms.Label();
            graphicArrow8 = new ParaControlBasics.GraphicArrow();
            panel6 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            subParaFullTextBox4 = new ParaControlLibrary.SubParaFullTextBox();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            graphicArrow7 = new ParaControlBasics.GraphicArrow();
            graphicFrame1 = new ParaControlBasics.GraphicFrame();
            graphicArrow6 = new ParaControlBasics.GraphicArrow();
            panel5 = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            subParaTextBox1 = new ParaControlLibrary.SubParaTextBox();
            label20 = new System.Windows.Forms.Label();
            subParaFullTextBox20 = new ParaControlLibrary.SubParaFullTextBox();
            label8 = new System.Windows.Forms.Label();
            graphicArrow5 = new ParaControlBasics.GraphicArrow();
            panel16 = new System.Windows.Forms.Panel();
            label30 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            subParaFullTextBox22 = new ParaControlLibrary.SubParaFullTextBox();
            label21 = new System.Windows.Forms.Label();
            graphicArrow4 = new ParaControlBasics.GraphicArrow();
            panel12 = new System.Windows.Forms.Panel();
            subParaFullTextBox6 = new ParaControlLibrary.SubParaFullTextBox();
            label14 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            subParaUnitLabel1 = new ParaControlLibrary.SubParaUnitLabel();
            subParaValueLabel1 = new ParaControlLibrary.SubParaValueLabel();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            subParaBitCheckBox1 = new ParaControlLibrary.SubParaBitCheckBox();
            paraView1 = new ParaControlLibrary.ParaView();
            timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel14.SuspendLayout();
            panel9.SuspendLayout();
            panel8.SuspendLayout();
            panel7.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel16.SuspendLayout();
            panel12.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(subParaBitCheckBox1);
            panel1.Controls.Add(paraView1);
            panel1.Name = "panel1";
            // 
            // panel2
            // 
            panel2.Controls.Add(label38);
            panel2.Controls.Add(label37);
            panel2.Controls.Add(label36);
            panel2.Controls.Add(label33);
            panel2.Controls.Add(panel14);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(label31);
            panel2.Controls.Add(panel13);
            panel2.Controls.Add(label29);
            panel2.Controls.Add(panel11);
            panel2.Controls.Add(panel10);
            panel2.Controls.Add(label28);
            panel2.Controls.Add(label27);
            panel2.Controls.Add(panel9);
            panel2.Controls.Add(panel8);
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(subParaFullTextBox8);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(graphicArrow14);
            panel2.Controls.Add(subParaFullTextBox7);
            panel2.Controls.Add(label12);
            panel2.Controls.Add(graphicArrow3);
            panel2.Controls.Add(subParaFullTextBox5);
            panel2.Controls.Add(label11);
            panel2.Controls.Add(graphicArrow2);
            panel2.Controls.Add(subParaFullTextBox2);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(graphicArrow1);
            panel2.Controls.Add(graphicArrow15);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(graphicArrow17);
            panel2.Controls.Add(graphicArrow13);
            panel2.Controls.Add(graphicArrow12);
            panel2.Controls.Add(graphicArrow11);
            panel2.Controls.Add(graphicArrow10);
            panel2.Controls.Add(graphicArrow9);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(graphicArrow8);
            panel2.Controls.Add(panel6);
            panel2.Controls.Add(graphicArrow7);
            panel2.Controls.Add(graphicFrame1);
            panel2.Controls.Add(graphicArrow6);
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(graphicArrow5);
            panel2.Controls.Add(panel16);
            panel2.Controls.Add(graphicArrow4);
            panel2.Controls.Add(panel12);
            panel2.Controls.Add(panel3);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // label38
            // 
            resources.ApplyResources(label38, "label38");
            label38.Name = "label38";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // label36
            // 
            resources.ApplyResources(label36, "label36");
            label36.Name = "label36";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // panel14
            // 
            panel14.BackColor = System.Drawing.SystemColors.Control;
            panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel14.Controls.Add(subParaFullTextBox11);
            panel14.Controls.Add(subParaFullTextBox1);
            panel14.Controls.Add(label34);
            panel14.Controls.Add(label35);
            resources.ApplyResources(panel14, "panel14");
            panel14.Name = "panel14";
            // 
            // subParaFullTextBox11
            // 
            subParaFullTextBox11.AutoArrange = false;
            subParaFullTextBox11.F1Enable = true;
            subParaFullTextBox11.IdPara = "2878";
            subParaFullTextBox11.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox11, "subParaFullTextBox11");
            subParaFullTextBox11.Name = "subParaFullTextBox11";
            subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            subParaFullTextBox11.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock"));
            subParaFullTextBox11.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location"));
            subParaFullTextBox11.TextBox.Name = "textBox1";
            subParaFullTextBox11.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size"));
            subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            subParaFullTextBox11.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign"));
            subParaFullTextBox11.Timer_Enabled = false;
            subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            subParaFullTextBox1.AutoArrange = false;
            subParaFullTextBox1.F1Enable = true;
            subParaFullTextBox1.IdPara = "2879";
            subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox1, "subParaFullTextBox1");
            subParaFullTextBox1.Name = "subParaFullTextBox1";
            subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            subParaFullTextBox1.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock"));
            subParaFullTextBox1.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location"));
            subParaFullTextBox1.TextBox.Name = "textBox1";
            subParaFullTextBox1.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size"));
            subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            subParaFullTextBox1.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign"));
            subParaFullTextBox1.Timer_Enabled = false;
            subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // label35
            // 
            label35.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // panel13
            // 
            panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(panel13, "panel13");
            panel13.Name = "panel13";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // panel11
            // 
            panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(panel11, "panel11");
            panel11.Name = "panel11";
            // 
            // panel10
            // 
            panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(panel10, "panel10");
            panel10.Name = "panel10";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.SystemColors.Control;
            panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel9.Controls.Add(label25);
            panel9.Controls.Add(subParaFullTextBox10);
            panel9.Controls.Add(label26);
            resources.ApplyResources(panel9, "panel9");
            panel9.Name = "panel9";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // subParaFullTextBox10
            // 
            subParaFullTextBox10.AutoArrange = false;
            subParaFullTextBox10.F1Enable = true;
            subParaFullTextBox10.IdPara = "2883";
            subParaFullTextBox10.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox10, "subParaFullTextBox10");
            subParaFullTextBox10.Name = "subParaFullTextBox10";
            subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            subParaFullTextBox10.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock"));
            subParaFullTextBox10.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location"));
            subParaFullTextBox10.TextBox.Name = "textBox1";
            subParaFullTextBox10.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size"));
            subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            subParaFullTextBox10.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign"));
            subParaFullTextBox10.Timer_Enabled = false;
            subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.SystemColors.Control;
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(label18);
            panel8.Controls.Add(graphicArrow16);
            panel8.Controls.Add(label24);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // graphicArrow16
            // 
            graphicArrow16.ArrowColor = System.Drawing.SystemColors.Control;
            graphicArrow16.ArrowHeadLength = 10;
            graphicArrow16.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow16.ArrowHeadWidth = 9;
            graphicArrow16.ArrowLabel = null;
            graphicArrow16.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow16.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow16, "graphicArrow16");
            graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            graphicArrow16.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image"));
            graphicArrow16.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            graphicArrow16.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow16.Name = "graphicArrow16";
            id1.Id = ((uint)(5568u));
            id1.SubId = ((uint)(0u));
            graphicArrow16.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id1};
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.SystemColors.Control;
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(label17);
            panel7.Controls.Add(subParaFullTextBox9);
            panel7.Controls.Add(label16);
            resources.ApplyResources(panel7, "panel7");
            panel7.Name = "panel7";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // subParaFullTextBox9
            // 
            subParaFullTextBox9.AutoArrange = false;
            subParaFullTextBox9.F1Enable = true;
            subParaFullTextBox9.IdPara = "2883";
            subParaFullTextBox9.IdSubPara = "1";
            resources.ApplyResources(subParaFullTextBox9, "subParaFullTextBox9");
            subParaFullTextBox9.Name = "subParaFullTextBox9";
            subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            subParaFullTextBox9.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock"));
            subParaFullTextBox9.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location"));
            subParaFullTextBox9.TextBox.Name = "textBox1";
            subParaFullTextBox9.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size"));
            subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            subParaFullTextBox9.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign"));
            subParaFullTextBox9.Timer_Enabled = false;
            subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // subParaFullTextBox8
            // 
            subParaFullTextBox8.AutoArrange = false;
            subParaFullTextBox8.F1Enable = true;
            subParaFullTextBox8.IdPara = "2880";
            subParaFullTextBox8.IdSubPara = "1";
            resources.ApplyResources(subParaFullTextBox8, "subParaFullTextBox8");
            subParaFullTextBox8.Name = "subParaFullTextBox8";
            subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            subParaFullTextBox8.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock"));
            subParaFullTextBox8.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location"));
            subParaFullTextBox8.TextBox.Name = "textBox1";
            subParaFullTextBox8.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size"));
            subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            subParaFullTextBox8.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign"));
            subParaFullTextBox8.Timer_Enabled = false;
            subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // graphicArrow14
            // 
            graphicArrow14.ArrowColor = System.Drawing.SystemColors.Window;
            graphicArrow14.ArrowHeadLength = 10;
            graphicArrow14.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow14.ArrowHeadWidth = 9;
            graphicArrow14.ArrowLabel = null;
            graphicArrow14.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow14.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow14, "graphicArrow14");
            graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            graphicArrow14.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image"));
            graphicArrow14.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            graphicArrow14.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow14.Name = "graphicArrow14";
            id2.Id = ((uint)(5563u));
            id2.SubId = ((uint)(0u));
            graphicArrow14.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id2};
            // 
            // subParaFullTextBox7
            // 
            subParaFullTextBox7.AutoArrange = false;
            subParaFullTextBox7.F1Enable = true;
            subParaFullTextBox7.IdPara = "2880";
            subParaFullTextBox7.IdSubPara = "2";
            resources.ApplyResources(subParaFullTextBox7, "subParaFullTextBox7");
            subParaFullTextBox7.Name = "subParaFullTextBox7";
            subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            subParaFullTextBox7.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock"));
            subParaFullTextBox7.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location"));
            subParaFullTextBox7.TextBox.Name = "textBox1";
            subParaFullTextBox7.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size"));
            subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            subParaFullTextBox7.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign"));
            subParaFullTextBox7.Timer_Enabled = false;
            subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // graphicArrow3
            // 
            graphicArrow3.ArrowColor = System.Drawing.SystemColors.Window;
            graphicArrow3.ArrowHeadLength = 10;
            graphicArrow3.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow3.ArrowHeadWidth = 9;
            graphicArrow3.ArrowLabel = null;
            graphicArrow3.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow3.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow3.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow3, "graphicArrow3");
            graphicArrow3.BackColor = System.Drawing.Color.Transparent;
            graphicArrow3.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image"));
            graphicArrow3.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            graphicArrow3.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow3.Name = "graphicArrow3";
            id3.Id = ((uint)(5567u));
            id3.SubId = ((uint)(0u));
            graphicArrow3.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id3};
            // 
            // subParaFullTextBox5
            // 
            subParaFullTextBox5.AutoArrange = false;
            subParaFullTextBox5.F1Enable = true;
            subParaFullTextBox5.IdPara = "2880";
            subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox5, "subParaFullTextBox5");
            subParaFullTextBox5.Name = "subParaFullTextBox5";
            subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            subParaFullTextBox5.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock"));
            subParaFullTextBox5.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location"));
            subParaFullTextBox5.TextBox.Name = "textBox1";
            subParaFullTextBox5.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size"));
            subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            subParaFullTextBox5.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign"));
            subParaFullTextBox5.Timer_Enabled = false;
            subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // graphicArrow2
            // 
            graphicArrow2.ArrowColor = System.Drawing.SystemColors.Window;
            graphicArrow2.ArrowHeadLength = 10;
            graphicArrow2.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow2.ArrowHeadWidth = 9;
            graphicArrow2.ArrowLabel = null;
            graphicArrow2.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow2.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow2.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow2, "graphicArrow2");
            graphicArrow2.BackColor = System.Drawing.Color.Transparent;
            graphicArrow2.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image"));
            graphicArrow2.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            graphicArrow2.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow2.Name = "graphicArrow2";
            id4.Id = ((uint)(5563u));
            id4.SubId = ((uint)(0u));
            graphicArrow2.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id4};
            // 
            // subParaFullTextBox2
            // 
            subParaFullTextBox2.AutoArrange = false;
            subParaFullTextBox2.F1Enable = true;
            subParaFullTextBox2.IdPara = "2880";
            subParaFullTextBox2.IdSubPara = "3";
            resources.ApplyResources(subParaFullTextBox2, "subParaFullTextBox2");
            subParaFullTextBox2.Name = "subParaFullTextBox2";
            subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            subParaFullTextBox2.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock"));
            subParaFullTextBox2.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location"));
            subParaFullTextBox2.TextBox.Name = "textBox1";
            subParaFullTextBox2.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size"));
            subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            subParaFullTextBox2.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign"));
            subParaFullTextBox2.Timer_Enabled = false;
            subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // graphicArrow1
            // 
            graphicArrow1.ArrowColor = System.Drawing.SystemColors.Window;
            graphicArrow1.ArrowHeadLength = 10;
            graphicArrow1.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow1.ArrowHeadWidth = 9;
            graphicArrow1.ArrowLabel = null;
            graphicArrow1.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow1.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow1, "graphicArrow1");
            graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            graphicArrow1.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image"));
            graphicArrow1.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            graphicArrow1.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow1.Name = "graphicArrow1";
            id5.Id = ((uint)(5567u));
            id5.SubId = ((uint)(0u));
            graphicArrow1.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id5};
            // 
            // graphicArrow15
            // 
            graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            graphicArrow15.ArrowHeadLength = 10;
            graphicArrow15.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow15.ArrowHeadWidth = 9;
            graphicArrow15.ArrowLabel = null;
            graphicArrow15.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow15.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow15, "graphicArrow15");
            graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            graphicArrow15.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image"));
            graphicArrow15.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            graphicArrow15.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow15.Name = "graphicArrow15";
            id6.Id = ((uint)(5567u));
            id6.SubId = ((uint)(0u));
            graphicArrow15.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id6};
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.SystemColors.Control;
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(label32);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(subParaFullTextBox3);
            panel4.Controls.Add(label10);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // label32
            // 
            resources.ApplyResources(label32, "label32");
            label32.Name = "label32";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // subParaFullTextBox3
            // 
            subParaFullTextBox3.AutoArrange = false;
            subParaFullTextBox3.F1Enable = true;
            subParaFullTextBox3.IdPara = "2876";
            subParaFullTextBox3.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox3, "subParaFullTextBox3");
            subParaFullTextBox3.Name = "subParaFullTextBox3";
            subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            subParaFullTextBox3.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock"));
            subParaFullTextBox3.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location"));
            subParaFullTextBox3.TextBox.Name = "textBox1";
            subParaFullTextBox3.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size"));
            subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            subParaFullTextBox3.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign"));
            subParaFullTextBox3.Timer_Enabled = false;
            subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // graphicArrow17
            // 
            graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            graphicArrow17.ArrowHeadLength = 10;
            graphicArrow17.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow17.ArrowHeadWidth = 9;
            graphicArrow17.ArrowLabel = null;
            graphicArrow17.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow17.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow17, "graphicArrow17");
            graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            graphicArrow17.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image"));
            graphicArrow17.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            graphicArrow17.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow17.Name = "graphicArrow17";
            id7.Id = ((uint)(5556u));
            id7.SubId = ((uint)(0u));
            graphicArrow17.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id7};
            // 
            // graphicArrow13
            // 
            graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            graphicArrow13.ArrowHeadLength = 10;
            graphicArrow13.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow13.ArrowHeadWidth = 9;
            graphicArrow13.ArrowLabel = null;
            graphicArrow13.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow13.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow13, "graphicArrow13");
            graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            graphicArrow13.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image"));
            graphicArrow13.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow13.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow13.Name = "graphicArrow13";
            // 
            // graphicArrow12
            // 
            graphicArrow12.ArrowColor = System.Drawing.Color.Black;
            graphicArrow12.ArrowHeadLength = 10;
            graphicArrow12.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow12.ArrowHeadWidth = 9;
            graphicArrow12.ArrowLabel = null;
            graphicArrow12.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            graphicArrow12.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow12.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow12, "graphicArrow12");
            graphicArrow12.BackColor = System.Drawing.Color.Transparent;
            graphicArrow12.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image"));
            graphicArrow12.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow12.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow12.Name = "graphicArrow12";
            // 
            // graphicArrow11
            // 
            graphicArrow11.ArrowColor = System.Drawing.Color.Black;
            graphicArrow11.ArrowHeadLength = 10;
            graphicArrow11.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow11.ArrowHeadWidth = 9;
            graphicArrow11.ArrowLabel = null;
            graphicArrow11.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow11.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow11.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow11, "graphicArrow11");
            graphicArrow11.BackColor = System.Drawing.Color.Transparent;
            graphicArrow11.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image"));
            graphicArrow11.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow11.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow11.Name = "graphicArrow11";
            // 
            // graphicArrow10
            // 
            graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            graphicArrow10.ArrowHeadLength = 10;
            graphicArrow10.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow10.ArrowHeadWidth = 9;
            graphicArrow10.ArrowLabel = null;
            graphicArrow10.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow10.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow10, "graphicArrow10");
            graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            graphicArrow10.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image"));
            graphicArrow10.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow10.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow10.Name = "graphicArrow10";
            // 
            // graphicArrow9
            // 
            graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            graphicArrow9.ArrowHeadLength = 10;
            graphicArrow9.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadV;
            graphicArrow9.ArrowHeadWidth = 9;
            graphicArrow9.ArrowLabel = null;
            graphicArrow9.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            graphicArrow9.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow9, "graphicArrow9");
            graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            graphicArrow9.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image"));
            graphicArrow9.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow9.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow9.Name = "graphicArrow9";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // graphicArrow8
            // 
            graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            graphicArrow8.ArrowHeadLength = 10;
            graphicArrow8.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow8.ArrowHeadWidth = 9;
            graphicArrow8.ArrowLabel = null;
            graphicArrow8.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow8.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow8, "graphicArrow8");
            graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            graphicArrow8.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image"));
            graphicArrow8.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            graphicArrow8.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow8.Name = "graphicArrow8";
            id8.Id = ((uint)(5564u));
            id8.SubId = ((uint)(0u));
            graphicArrow8.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id8};
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.SystemColors.Control;
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(label6);
            panel6.Controls.Add(subParaFullTextBox4);
            panel6.Controls.Add(label7);
            panel6.Controls.Add(label9);
            resources.ApplyResources(panel6, "panel6");
            panel6.Name = "panel6";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // subParaFullTextBox4
            // 
            subParaFullTextBox4.AutoArrange = false;
            subParaFullTextBox4.F1Enable = true;
            subParaFullTextBox4.IdPara = "2881";
            subParaFullTextBox4.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox4, "subParaFullTextBox4");
            subParaFullTextBox4.Name = "subParaFullTextBox4";
            subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            subParaFullTextBox4.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock"));
            subParaFullTextBox4.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location"));
            subParaFullTextBox4.TextBox.Name = "textBox1";
            subParaFullTextBox4.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size"));
            subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            subParaFullTextBox4.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign"));
            subParaFullTextBox4.Timer_Enabled = false;
            subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // graphicArrow7
            // 
            graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            graphicArrow7.ArrowHeadLength = 10;
            graphicArrow7.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow7.ArrowHeadWidth = 9;
            graphicArrow7.ArrowLabel = null;
            graphicArrow7.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow7.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow7, "graphicArrow7");
            graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            graphicArrow7.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image"));
            graphicArrow7.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow7.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow7.Name = "graphicArrow7";
            // 
            // graphicFrame1
            // 
            graphicFrame1.FrameColor = System.Drawing.Color.Black;
            graphicFrame1.FrameStyle = ParaControlBasics.GraphicFrame.FrameStyleEnum.Dashed;
            graphicFrame1.FrameText = "";
            resources.ApplyResources(graphicFrame1, "graphicFrame1");
            graphicFrame1.Name = "graphicFrame1";
            graphicFrame1.ShowCross = false;
            // 
            // graphicArrow6
            // 
            graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            graphicArrow6.ArrowHeadLength = 10;
            graphicArrow6.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow6.ArrowHeadWidth = 9;
            graphicArrow6.ArrowLabel = null;
            graphicArrow6.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow6.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow6, "graphicArrow6");
            graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            graphicArrow6.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image"));
            graphicArrow6.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow6.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow6.Name = "graphicArrow6";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.SystemColors.Control;
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(label23);
            panel5.Controls.Add(label22);
            panel5.Controls.Add(subParaTextBox1);
            panel5.Controls.Add(label20);
            panel5.Controls.Add(subParaFullTextBox20);
            panel5.Controls.Add(label8);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // subParaTextBox1
            // 
            subParaTextBox1.F1Enable = true;
            subParaTextBox1.IdPara = "2873";
            subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(subParaTextBox1, "subParaTextBox1");
            subParaTextBox1.Name = "subParaTextBox1";
            subParaTextBox1.ToolTipEnable = true;
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // subParaFullTextBox20
            // 
            subParaFullTextBox20.AutoArrange = false;
            subParaFullTextBox20.F1Enable = true;
            subParaFullTextBox20.IdPara = "2874";
            subParaFullTextBox20.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox20, "subParaFullTextBox20");
            subParaFullTextBox20.Name = "subParaFullTextBox20";
            subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox20.TextBox
            // 
            subParaFullTextBox20.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock"));
            subParaFullTextBox20.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location"));
            subParaFullTextBox20.TextBox.Name = "textBox1";
            subParaFullTextBox20.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size"));
            subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            subParaFullTextBox20.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign"));
            subParaFullTextBox20.Timer_Enabled = false;
            subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // graphicArrow5
            // 
            graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            graphicArrow5.ArrowHeadLength = 10;
            graphicArrow5.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow5.ArrowHeadWidth = 9;
            graphicArrow5.ArrowLabel = null;
            graphicArrow5.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow5.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow5, "graphicArrow5");
            graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            graphicArrow5.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image"));
            graphicArrow5.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            graphicArrow5.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow5.Name = "graphicArrow5";
            id9.Id = ((uint)(5563u));
            id9.SubId = ((uint)(0u));
            graphicArrow5.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id9};
            // 
            // panel16
            // 
            panel16.BackColor = System.Drawing.SystemColors.Control;
            panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel16.Controls.Add(label30);
            panel16.Controls.Add(label19);
            panel16.Controls.Add(subParaFullTextBox22);
            panel16.Controls.Add(label21);
            resources.ApplyResources(panel16, "panel16");
            panel16.Name = "panel16";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // subParaFullTextBox22
            // 
            subParaFullTextBox22.AutoArrange = false;
            subParaFullTextBox22.F1Enable = true;
            subParaFullTextBox22.IdPara = "2877";
            subParaFullTextBox22.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox22, "subParaFullTextBox22");
            subParaFullTextBox22.Name = "subParaFullTextBox22";
            subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox22.TextBox
            // 
            subParaFullTextBox22.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock"));
            subParaFullTextBox22.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location"));
            subParaFullTextBox22.TextBox.Name = "textBox1";
            subParaFullTextBox22.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size"));
            subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            subParaFullTextBox22.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign"));
            subParaFullTextBox22.Timer_Enabled = false;
            subParaFullTextBox22.ToolTipEnable = true;
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // graphicArrow4
            // 
            graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            graphicArrow4.ArrowHeadLength = 10;
            graphicArrow4.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.ArrowheadTriangle;
            graphicArrow4.ArrowHeadWidth = 9;
            graphicArrow4.ArrowLabel = null;
            graphicArrow4.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            graphicArrow4.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.SingleHead;
            graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(graphicArrow4, "graphicArrow4");
            graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            graphicArrow4.Image = (System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image"));
            graphicArrow4.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Right;
            graphicArrow4.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.Top;
            graphicArrow4.Name = "graphicArrow4";
            id10.Id = ((uint)(5551u));
            id10.SubId = ((uint)(0u));
            graphicArrow4.NativeSignalList = new ParaControlBasics.GraphicArrow.ID[] {
        id10};
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.SystemColors.Control;
            panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel12.Controls.Add(subParaFullTextBox6);
            panel12.Controls.Add(label14);
            resources.ApplyResources(panel12, "panel12");
            panel12.Name = "panel12";
            // 
            // subParaFullTextBox6
            // 
            subParaFullTextBox6.AutoArrange = false;
            subParaFullTextBox6.F1Enable = true;
            subParaFullTextBox6.IdPara = "2875";
            subParaFullTextBox6.IdSubPara = "0";
            resources.ApplyResources(subParaFullTextBox6, "subParaFullTextBox6");
            subParaFullTextBox6.Name = "subParaFullTextBox6";
            subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            subParaFullTextBox6.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock"));
            subParaFullTextBox6.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location"));
            subParaFullTextBox6.TextBox.Name = "textBox1";
            subParaFullTextBox6.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size"));
            subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            subParaFullTextBox6.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign"));
            subParaFullTextBox6.Timer_Enabled = false;
            subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.SystemColors.Control;
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(subParaUnitLabel1);
            panel3.Controls.Add(subParaValueLabel1);
            panel3.Controls.Add(label2);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // subParaUnitLabel1
            // 
            subParaUnitLabel1.AutoEllipsis = true;
            subParaUnitLabel1.F1Enable = true;
            subParaUnitLabel1.IdPara = "2860";
            subParaUnitLabel1.IdSubPara = "1";
            subParaUnitLabel1.Label.AutoEllipsis = true;
            subParaUnitLabel1.Label.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock"));
            subParaUnitLabel1.Label.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode"));
            subParaUnitLabel1.Label.Location = (System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location"));
            subParaUnitLabel1.Label.Name = "label1";
            subParaUnitLabel1.Label.Size = (System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size"));
            subParaUnitLabel1.Label.TabIndex = (int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex"));
            subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            resources.ApplyResources(subParaUnitLabel1, "subParaUnitLabel1");
            subParaUnitLabel1.Name = "subParaUnitLabel1";
            subParaUnitLabel1.TabStop = false;
            subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            subParaUnitLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        subParaUnitLabel1,
        subParaUnitLabel1.Label};
            subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            subParaValueLabel1.AutoEllipsis = true;
            subParaValueLabel1.F1Enable = true;
            subParaValueLabel1.IdPara = "2860";
            subParaValueLabel1.IdSubPara = "1";
            subParaValueLabel1.Label.AutoEllipsis = true;
            subParaValueLabel1.Label.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock"));
            subParaValueLabel1.Label.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode"));
            subParaValueLabel1.Label.Location = (System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location"));
            subParaValueLabel1.Label.Name = "label1";
            subParaValueLabel1.Label.Size = (System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size"));
            subParaValueLabel1.Label.TabIndex = (int)(resources.GetObject("subParaValueLabel1.Label.TabIndex"));
            subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            resources.ApplyResources(subParaValueLabel1, "subParaValueLabel1");
            subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            subParaValueLabel1.Name = "subParaValueLabel1";
            subParaValueLabel1.TabStop = false;
            subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            subParaValueLabel1.ToolTipControls = new System.Windows.Forms.Control[] {
        subParaValueLabel1,
        subParaValueLabel1.Label};
            subParaValueLabel1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // subParaBitCheckBox1
            // 
            resources.ApplyResources(subParaBitCheckBox1, "subParaBitCheckBox1");
            subParaBitCheckBox1.Checked = false;
            subParaBitCheckBox1.F1Enable = true;
            subParaBitCheckBox1.IdBit = 0;
            subParaBitCheckBox1.IdPara = "2871";
            subParaBitCheckBox1.IdSubPara = "0";
            subParaBitCheckBox1.Name = "subParaBitCheckBox1";
            subParaBitCheckBox1.ToolTipEnable = true;
            subParaBitCheckBox1.AfterSubParaValueChanged += new IFrame.SubParaChangedHandler(this.subParaBitCheckBox1_AfterSubParaValueChanged);
            // 
            // paraView1
            // 
            paraView1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(paraView1, "paraView1");
            paraView1.Name = "paraView1";
            // 
            // timer_ActivateAllowedChecker
            // 
            timer_ActivateAllowedChecker.Interval = 1000;
            timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // GradientController
            // 
            Controls.Add(panel1);
            this.Description = "Gradient controller entry mask";
            DesignedBy = "John Doe";
            DesignedFor = "ServoOne Servo Pump";
            Guid = new System.Guid("3f64be4d-ec5f-45c9-a7b3-f7916f4a803c");
            this.Name = "GradientController";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.panel1, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
