/*
 * Shows a page of drive parameters, with labels, editable text boxes and value and unit labels,
 * each bound to a parameter id and sub-parameter id, all inside panel1 beside a ParaView. Every
 * constructor builds the controls through InitializeComponent, and layout, sizes and texts are
 * read from this type's resources. The group constructor also hands paraView1 to the base as
 * ParaView. The args constructor looks up that group by name in the current project.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public class PSMotorElectrical : Vendor.DriveServiceTool.ParaApplications.SignedAppli
    {
        /// <summary>
        /// Added to the form's controls together with panel1. The two SetChildIndex calls leave
        /// panel1 at index 0 and paraView1 at index 1, so panel1 is drawn on top.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        /// <summary>
        /// Parent of every label and parameter control, including the bordered panel2. Its layout
        /// stays suspended until all of them are configured.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// This box is one of eight that bind parameter 472, covering sub-indices 0 to 7. The field
        /// numbers do not follow that order: box 2 is sub 0 and box 8 is sub 7.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox8;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox11;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox12;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox13;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel2;
        /// <summary>
        /// Paired with subParaUnitLabel2, both bound to parameter 457 sub 0. It has a Mask and
        /// Timer_ms set to 3000.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// This label and subParaValueLabel2 bind parameter 471 sub 0, the same one
        /// subParaFullTextBox6 edits.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel subParaUnitLabel1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
        /// <summary>
        /// This box is one of ten that bind parameter 479, sub-indices 0 to 9. Box 20 is sub 0, box
        /// 22 is sub 4 and this box is sub 9.
        /// </summary>
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox21;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox22;
        private System.Windows.Forms.Label label17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox9;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox14;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox15;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox16;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox17;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox18;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox19;
        private System.Windows.Forms.Label label20;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox20;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Unlike the group constructor, it leaves ParaView and the
        /// view's parent unassigned.
        /// </summary>
        public PSMotorElectrical()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Init();
        }

        public PSMotorElectrical(Vendor.DriveServiceTool.Interfaces.IDmObject group)
            : base(group)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must follow InitializeComponent, because paraView1 is null until that call creates
            // it.
            ParaView = paraView1;
            paraView1.ParentControl = this;
            Init();
        }

        /// <summary>
        /// The chained group constructor runs first. An empty args array makes args[0] throw
        /// IndexOutOfRangeException before any control exists.
        /// </summary>
        public PSMotorElectrical(string[] args)
            : this(Abstracts.BService.Instance.Project.ChildAt(args[0]))
        {
            Init();
        }

        private void Init()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base runs, so managed components are left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs in both cases. Control.Dispose also disposes the child controls, such as panel1
            // and paraView1.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSMotorElectrical));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.subParaFullTextBox21 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox22 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox17 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox18 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox19 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.subParaFullTextBox20 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.subParaUnitLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaUnitLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaUnitLabel();
            this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.subParaFullTextBox21);
            this.panel1.Controls.Add(this.subParaFullTextBox22);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.subParaFullTextBox9);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.subParaFullTextBox15);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.subParaFullTextBox17);
            this.panel1.Controls.Add(this.subParaFullTextBox18);
            this.panel1.Controls.Add(this.subParaFullTextBox19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.subParaFullTextBox20);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.subParaUnitLabel2);
            this.panel1.Controls.Add(this.subParaValueLabel1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.subParaUnitLabel1);
            this.panel1.Controls.Add(this.subParaValueLabel2);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.subParaFullTextBox11);
            this.panel1.Controls.Add(this.subParaFullTextBox12);
            this.panel1.Controls.Add(this.subParaFullTextBox13);
            this.panel1.Controls.Add(this.subParaFullTextBox7);
            this.panel1.Controls.Add(this.subParaFullTextBox4);
            this.panel1.Controls.Add(this.subParaFullTextBox3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.subParaFullTextBox6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.subParaFullTextBox5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.subParaFullTextBox2);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // subParaFullTextBox21
            // 
            this.subParaFullTextBox21.AutoArrange = false;
            this.subParaFullTextBox21.F1Enable = true;
            this.subParaFullTextBox21.IdPara = "479";
            this.subParaFullTextBox21.IdSubPara = "9";
            resources.ApplyResources(this.subParaFullTextBox21, "subParaFullTextBox21");
            this.subParaFullTextBox21.Name = "subParaFullTextBox21";
            this.subParaFullTextBox21.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox21.TextBox
            // 
            this.subParaFullTextBox21.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox21.TextBox.Dock")));
            this.subParaFullTextBox21.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox21.TextBox.Location")));
            this.subParaFullTextBox21.TextBox.Name = "textBox1";
            this.subParaFullTextBox21.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox21.TextBox.Size")));
            this.subParaFullTextBox21.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox21.TextBox.TabIndex")));
            this.subParaFullTextBox21.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox21.TextBox.TextAlign")));
            this.subParaFullTextBox21.Timer_Enabled = false;
            this.subParaFullTextBox21.ToolTipEnable = true;
            // 
            // subParaFullTextBox22
            // 
            this.subParaFullTextBox22.AutoArrange = false;
            this.subParaFullTextBox22.F1Enable = true;
            this.subParaFullTextBox22.IdPara = "479";
            this.subParaFullTextBox22.IdSubPara = "4";
            resources.ApplyResources(this.subParaFullTextBox22, "subParaFullTextBox22");
            this.subParaFullTextBox22.Name = "subParaFullTextBox22";
            this.subParaFullTextBox22.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox22.TextBox
            // 
            this.subParaFullTextBox22.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox22.TextBox.Dock")));
            this.subParaFullTextBox22.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox22.TextBox.Location")));
            this.subParaFullTextBox22.TextBox.Name = "textBox1";
            this.subParaFullTextBox22.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox22.TextBox.Size")));
            this.subParaFullTextBox22.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox22.TextBox.TabIndex")));
            this.subParaFullTextBox22.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox22.TextBox.TextAlign")));
            this.subParaFullTextBox22.Timer_Enabled = false;
            this.subParaFullTextBox22.ToolTipEnable = true;
            // 
            // label17
            // 
            this.label17.AutoEllipsis = true;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            this.subParaFullTextBox9.IdPara = "479";
            this.subParaFullTextBox9.IdSubPara = "8";
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox9.TextBox
            // 
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "479";
            this.subParaFullTextBox14.IdSubPara = "7";
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox14.TextBox
            // 
            this.subParaFullTextBox14.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox14.TextBox.Dock")));
            this.subParaFullTextBox14.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox14.TextBox.Location")));
            this.subParaFullTextBox14.TextBox.Name = "textBox1";
            this.subParaFullTextBox14.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox14.TextBox.Size")));
            this.subParaFullTextBox14.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox14.TextBox.TabIndex")));
            this.subParaFullTextBox14.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox14.TextBox.TextAlign")));
            this.subParaFullTextBox14.Timer_Enabled = false;
            this.subParaFullTextBox14.ToolTipEnable = true;
            // 
            // subParaFullTextBox15
            // 
            this.subParaFullTextBox15.AutoArrange = false;
            this.subParaFullTextBox15.F1Enable = true;
            this.subParaFullTextBox15.IdPara = "479";
            this.subParaFullTextBox15.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox15, "subParaFullTextBox15");
            this.subParaFullTextBox15.Name = "subParaFullTextBox15";
            this.subParaFullTextBox15.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox15.TextBox
            // 
            this.subParaFullTextBox15.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox15.TextBox.Dock")));
            this.subParaFullTextBox15.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox15.TextBox.Location")));
            this.subParaFullTextBox15.TextBox.Name = "textBox1";
            this.subParaFullTextBox15.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox15.TextBox.Size")));
            this.subParaFullTextBox15.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox15.TextBox.TabIndex")));
            this.subParaFullTextBox15.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox15.TextBox.TextAlign")));
            this.subParaFullTextBox15.Timer_Enabled = false;
            this.subParaFullTextBox15.ToolTipEnable = true;
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "479";
            this.subParaFullTextBox16.IdSubPara = "5";
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox16.TextBox
            // 
            this.subParaFullTextBox16.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox16.TextBox.Dock")));
            this.subParaFullTextBox16.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox16.TextBox.Location")));
            this.subParaFullTextBox16.TextBox.Name = "textBox1";
            this.subParaFullTextBox16.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox16.TextBox.Size")));
            this.subParaFullTextBox16.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox16.TextBox.TabIndex")));
            this.subParaFullTextBox16.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox16.TextBox.TextAlign")));
            this.subParaFullTextBox16.Timer_Enabled = false;
            this.subParaFullTextBox16.ToolTipEnable = true;
            // 
            // subParaFullTextBox17
            // 
            this.subParaFullTextBox17.AutoArrange = false;
            this.subParaFullTextBox17.F1Enable = true;
            this.subParaFullTextBox17.IdPara = "479";
            this.subParaFullTextBox17.IdSubPara = "3";
            resources.ApplyResources(this.subParaFullTextBox17, "subParaFullTextBox17");
            this.subParaFullTextBox17.Name = "subParaFullTextBox17";
            this.subParaFullTextBox17.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox17.TextBox
            // 
            this.subParaFullTextBox17.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox17.TextBox.Dock")));
            this.subParaFullTextBox17.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox17.TextBox.Location")));
            this.subParaFullTextBox17.TextBox.Name = "textBox1";
            this.subParaFullTextBox17.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox17.TextBox.Size")));
            this.subParaFullTextBox17.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox17.TextBox.TabIndex")));
            this.subParaFullTextBox17.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox17.TextBox.TextAlign")));
            this.subParaFullTextBox17.Timer_Enabled = false;
            this.subParaFullTextBox17.ToolTipEnable = true;
            // 
            // subParaFullTextBox18
            // 
            this.subParaFullTextBox18.AutoArrange = false;
            this.subParaFullTextBox18.F1Enable = true;
            this.subParaFullTextBox18.IdPara = "479";
            this.subParaFullTextBox18.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox18, "subParaFullTextBox18");
            this.subParaFullTextBox18.Name = "subParaFullTextBox18";
            this.subParaFullTextBox18.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox18.TextBox
            // 
            this.subParaFullTextBox18.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox18.TextBox.Dock")));
            this.subParaFullTextBox18.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox18.TextBox.Location")));
            this.subParaFullTextBox18.TextBox.Name = "textBox1";
            this.subParaFullTextBox18.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox18.TextBox.Size")));
            this.subParaFullTextBox18.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox18.TextBox.TabIndex")));
            this.subParaFullTextBox18.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox18.TextBox.TextAlign")));
            this.subParaFullTextBox18.Timer_Enabled = false;
            this.subParaFullTextBox18.ToolTipEnable = true;
            // 
            // subParaFullTextBox19
            // 
            this.subParaFullTextBox19.AutoArrange = false;
            this.subParaFullTextBox19.F1Enable = true;
            this.subParaFullTextBox19.IdPara = "479";
            this.subParaFullTextBox19.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox19, "subParaFullTextBox19");
            this.subParaFullTextBox19.Name = "subParaFullTextBox19";
            this.subParaFullTextBox19.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox19.TextBox
            // 
            this.subParaFullTextBox19.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox19.TextBox.Dock")));
            this.subParaFullTextBox19.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox19.TextBox.Location")));
            this.subParaFullTextBox19.TextBox.Name = "textBox1";
            this.subParaFullTextBox19.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox19.TextBox.Size")));
            this.subParaFullTextBox19.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox19.TextBox.TabIndex")));
            this.subParaFullTextBox19.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox19.TextBox.TextAlign")));
            this.subParaFullTextBox19.Timer_Enabled = false;
            this.subParaFullTextBox19.ToolTipEnable = true;
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // subParaFullTextBox20
            // 
            this.subParaFullTextBox20.AutoArrange = false;
            this.subParaFullTextBox20.F1Enable = true;
            this.subParaFullTextBox20.IdPara = "479";
            this.subParaFullTextBox20.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox20, "subParaFullTextBox20");
            this.subParaFullTextBox20.Name = "subParaFullTextBox20";
            this.subParaFullTextBox20.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox20.TextBox
            // 
            this.subParaFullTextBox20.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox20.TextBox.Dock")));
            this.subParaFullTextBox20.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox20.TextBox.Location")));
            this.subParaFullTextBox20.TextBox.Name = "textBox1";
            this.subParaFullTextBox20.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox20.TextBox.Size")));
            this.subParaFullTextBox20.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox20.TextBox.TabIndex")));
            this.subParaFullTextBox20.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox20.TextBox.TextAlign")));
            this.subParaFullTextBox20.Timer_Enabled = false;
            this.subParaFullTextBox20.ToolTipEnable = true;
            // 
            // label9
            // 
            this.label9.AutoEllipsis = true;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // subParaUnitLabel2
            // 
            this.subParaUnitLabel2.AutoEllipsis = true;
            this.subParaUnitLabel2.F1Enable = true;
            this.subParaUnitLabel2.IdPara = "457";
            this.subParaUnitLabel2.IdSubPara = "0";
            // 
            // subParaUnitLabel2.Label
            // 
            this.subParaUnitLabel2.Label.AutoEllipsis = true;
            this.subParaUnitLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel2.Label.Dock")));
            this.subParaUnitLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel2.Label.ImeMode")));
            this.subParaUnitLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel2.Label.Location")));
            this.subParaUnitLabel2.Label.Name = "label1";
            this.subParaUnitLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel2.Label.Size")));
            this.subParaUnitLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel2.Label.TabIndex")));
            this.subParaUnitLabel2.Label.Text = resources.GetString("subParaUnitLabel2.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel2, "subParaUnitLabel2");
            this.subParaUnitLabel2.Name = "subParaUnitLabel2";
            this.subParaUnitLabel2.TabStop = false;
            this.subParaUnitLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel2.ToolTipEnable = true;
            // 
            // subParaValueLabel1
            // 
            this.subParaValueLabel1.AutoEllipsis = true;
            this.subParaValueLabel1.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
            this.subParaValueLabel1.IdPara = "457";
            this.subParaValueLabel1.IdSubPara = "0";
            // 
            // subParaValueLabel1.Label
            // 
            this.subParaValueLabel1.Label.AutoEllipsis = true;
            this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
            this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
            this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
            this.subParaValueLabel1.Label.Name = "label1";
            this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
            this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
            this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
            this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel1.Name = "subParaValueLabel1";
            this.subParaValueLabel1.TabStop = false;
            this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel1.Timer_ms = 3000;
            this.subParaValueLabel1.ToolTipEnable = true;
            // 
            // label12
            // 
            this.label12.AutoEllipsis = true;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            this.label7.AutoEllipsis = true;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            this.label6.AutoEllipsis = true;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // subParaUnitLabel1
            // 
            this.subParaUnitLabel1.AutoEllipsis = true;
            this.subParaUnitLabel1.F1Enable = true;
            this.subParaUnitLabel1.IdPara = "471";
            this.subParaUnitLabel1.IdSubPara = "0";
            // 
            // subParaUnitLabel1.Label
            // 
            this.subParaUnitLabel1.Label.AutoEllipsis = true;
            this.subParaUnitLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaUnitLabel1.Label.Dock")));
            this.subParaUnitLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaUnitLabel1.Label.ImeMode")));
            this.subParaUnitLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaUnitLabel1.Label.Location")));
            this.subParaUnitLabel1.Label.Name = "label1";
            this.subParaUnitLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaUnitLabel1.Label.Size")));
            this.subParaUnitLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaUnitLabel1.Label.TabIndex")));
            this.subParaUnitLabel1.Label.Text = resources.GetString("subParaUnitLabel1.Label.Text");
            resources.ApplyResources(this.subParaUnitLabel1, "subParaUnitLabel1");
            this.subParaUnitLabel1.Name = "subParaUnitLabel1";
            this.subParaUnitLabel1.TabStop = false;
            this.subParaUnitLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaUnitLabel1.ToolTipEnable = true;
            // 
            // subParaValueLabel2
            // 
            this.subParaValueLabel2.AutoEllipsis = true;
            this.subParaValueLabel2.F1Enable = true;
            resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
            this.subParaValueLabel2.IdPara = "471";
            this.subParaValueLabel2.IdSubPara = "0";
            // 
            // subParaValueLabel2.Label
            // 
            this.subParaValueLabel2.Label.AutoEllipsis = true;
            this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
            this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
            this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
            this.subParaValueLabel2.Label.Name = "label1";
            this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
            this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
            this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
            this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaValueLabel2.Name = "subParaValueLabel2";
            this.subParaValueLabel2.TabStop = false;
            this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.subParaValueLabel2.Timer_ms = 3000;
            this.subParaValueLabel2.ToolTipEnable = true;
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "472";
            this.subParaFullTextBox8.IdSubPara = "7";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox8.TextBox
            // 
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            this.subParaFullTextBox11.IdPara = "472";
            this.subParaFullTextBox11.IdSubPara = "6";
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox11.TextBox
            // 
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // subParaFullTextBox12
            // 
            this.subParaFullTextBox12.AutoArrange = false;
            this.subParaFullTextBox12.F1Enable = true;
            this.subParaFullTextBox12.IdPara = "472";
            this.subParaFullTextBox12.IdSubPara = "5";
            resources.ApplyResources(this.subParaFullTextBox12, "subParaFullTextBox12");
            this.subParaFullTextBox12.Name = "subParaFullTextBox12";
            this.subParaFullTextBox12.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox12.TextBox
            // 
            this.subParaFullTextBox12.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox12.TextBox.Dock")));
            this.subParaFullTextBox12.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox12.TextBox.Location")));
            this.subParaFullTextBox12.TextBox.Name = "textBox1";
            this.subParaFullTextBox12.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox12.TextBox.Size")));
            this.subParaFullTextBox12.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox12.TextBox.TabIndex")));
            this.subParaFullTextBox12.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox12.TextBox.TextAlign")));
            this.subParaFullTextBox12.Timer_Enabled = false;
            this.subParaFullTextBox12.ToolTipEnable = true;
            // 
            // subParaFullTextBox13
            // 
            this.subParaFullTextBox13.AutoArrange = false;
            this.subParaFullTextBox13.F1Enable = true;
            this.subParaFullTextBox13.IdPara = "472";
            this.subParaFullTextBox13.IdSubPara = "4";
            resources.ApplyResources(this.subParaFullTextBox13, "subParaFullTextBox13");
            this.subParaFullTextBox13.Name = "subParaFullTextBox13";
            this.subParaFullTextBox13.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox13.TextBox
            // 
            this.subParaFullTextBox13.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox13.TextBox.Dock")));
            this.subParaFullTextBox13.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox13.TextBox.Location")));
            this.subParaFullTextBox13.TextBox.Name = "textBox1";
            this.subParaFullTextBox13.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox13.TextBox.Size")));
            this.subParaFullTextBox13.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox13.TextBox.TabIndex")));
            this.subParaFullTextBox13.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox13.TextBox.TextAlign")));
            this.subParaFullTextBox13.Timer_Enabled = false;
            this.subParaFullTextBox13.ToolTipEnable = true;
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            this.subParaFullTextBox7.IdPara = "472";
            this.subParaFullTextBox7.IdSubPara = "3";
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox7.TextBox
            // 
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            this.subParaFullTextBox4.IdPara = "472";
            this.subParaFullTextBox4.IdSubPara = "2";
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox4.TextBox
            // 
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "472";
            this.subParaFullTextBox3.IdSubPara = "1";
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox3.TextBox
            // 
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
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
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            this.subParaFullTextBox6.IdPara = "471";
            this.subParaFullTextBox6.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox6.TextBox
            // 
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label11
            // 
            this.label11.AutoEllipsis = true;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "462";
            this.subParaFullTextBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox10.TextBox
            // 
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label15
            // 
            this.label15.AutoEllipsis = true;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            this.label10.AutoEllipsis = true;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            this.subParaFullTextBox5.IdPara = "470";
            this.subParaFullTextBox5.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox5.TextBox
            // 
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label8
            // 
            this.label8.AutoEllipsis = true;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "472";
            this.subParaFullTextBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox2.TextBox
            // 
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "463";
            this.subParaFullTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // subParaFullTextBox1.TextBox
            // 
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label4
            // 
            this.label4.AutoEllipsis = true;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "451";
            this.subParaTextBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // PSMotorElectrical
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "Servo One";
            this.Guid = new System.Guid("8647c6a0-569c-40da-b91c-a1635707955d");
            this.Name = "PSMotorElectrical";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
		
    }
}
