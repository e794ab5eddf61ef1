/*
 * Builds a parameter entry mask: a panel with labels, two arrow graphics and seven parameter text
 * boxes, each bound to a parameter id and sub-index (615, 616 and 617 with subs 0 and 1, and 704
 * with sub 0), plus a ParaView. The group constructor passes the object to the base and calls
 * init. The string-array constructor resolves args[0] as a project child and chains to the group
 * constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.DigitalScope.Util;


namespace Vendor.DriveServiceTool.clineDevice
{
    public class ZENROVEX_Control_VfCharacteristics : SignedAppli
    {
        private ParaView paraView1;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label3;
        private SubParaFullTextBox subParaFullTextBox7;
        private SubParaFullTextBox subParaFullTextBox6;
        private SubParaFullTextBox subParaFullTextBox4;
        private Label label5;
        private SubParaFullTextBox subParaFullTextBox3;
        private Label label2;
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label8;
        private Label label1;
        private GraphicArrow graphicArrow1;
        private GraphicArrow graphicArrow28;
        private Label label6;
        private SubParaFullTextBox subParaFullTextBox5;
        private SubParaFullTextBox subParaFullTextBox2;
        private Label label14;

        public ZENROVEX_Control_VfCharacteristics()
        {
            // InitializeComponent later sets these same four values again.
            Guid = new Guid("7864946d-8933-48b7-8cb8-5d62942c6057");
            Description = "V/f charakteristics entry mask.";
            DesignedBy = "Max Sample";
            DesignedFor = "ZENROVEX3000";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public ZENROVEX_Control_VfCharacteristics(IDmObject group)
            : base(group)
        {
            init();
        }

        /// <summary>
        /// An empty args array throws IndexOutOfRangeException here, before any base constructor
        /// runs.
        /// </summary>
        public ZENROVEX_Control_VfCharacteristics(String[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }

        private void init()
        {
            InitializeComponent();

            // paraView1 is null until InitializeComponent has run, so these assignments must stay
            // after it.
            ParaView = paraView1;
            paraView1.ParentControl = this;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, while base.Dispose
            // runs on both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_Control_VfCharacteristics));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = ((Vendor.DriveServiceTool.Interfaces.IDmObject)(null));
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subParaFullTextBox7);
			this.panel1.Controls.Add(this.subParaFullTextBox6);
			this.panel1.Controls.Add(this.subParaFullTextBox4);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.subParaFullTextBox3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.graphicArrow1);
			this.panel1.Controls.Add(this.graphicArrow28);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.subParaFullTextBox5);
			this.panel1.Controls.Add(this.subParaFullTextBox2);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Name = "panel1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// subParaFullTextBox7
			// 
			this.subParaFullTextBox7.F1Enable = true;
			this.subParaFullTextBox7.IdPara = "704";
			this.subParaFullTextBox7.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
			this.subParaFullTextBox7.Name = "subParaFullTextBox7";
			this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox7.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock"));
			this.subParaFullTextBox7.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location"));
			this.subParaFullTextBox7.TextBox.Name = "textBox1";
			this.subParaFullTextBox7.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size"));
			this.subParaFullTextBox7.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex"));
			this.subParaFullTextBox7.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign"));
			this.subParaFullTextBox7.Timer_Enabled = false;
			this.subParaFullTextBox7.ToolTipEnable = true;
			// 
			// subParaFullTextBox6
			// 
			this.subParaFullTextBox6.F1Enable = true;
			this.subParaFullTextBox6.IdPara = "617";
			this.subParaFullTextBox6.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
			this.subParaFullTextBox6.Name = "subParaFullTextBox6";
			this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox6.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock"));
			this.subParaFullTextBox6.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location"));
			this.subParaFullTextBox6.TextBox.Name = "textBox1";
			this.subParaFullTextBox6.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size"));
			this.subParaFullTextBox6.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex"));
			this.subParaFullTextBox6.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign"));
			this.subParaFullTextBox6.Timer_Enabled = false;
			this.subParaFullTextBox6.ToolTipEnable = true;
			// 
			// subParaFullTextBox4
			// 
			this.subParaFullTextBox4.F1Enable = true;
			this.subParaFullTextBox4.IdPara = "615";
			this.subParaFullTextBox4.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
			this.subParaFullTextBox4.Name = "subParaFullTextBox4";
			this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox4.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock"));
			this.subParaFullTextBox4.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location"));
			this.subParaFullTextBox4.TextBox.Name = "textBox1";
			this.subParaFullTextBox4.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size"));
			this.subParaFullTextBox4.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex"));
			this.subParaFullTextBox4.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign"));
			this.subParaFullTextBox4.Timer_Enabled = false;
			this.subParaFullTextBox4.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaFullTextBox3
			// 
			this.subParaFullTextBox3.F1Enable = true;
			this.subParaFullTextBox3.IdPara = "617";
			this.subParaFullTextBox3.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
			this.subParaFullTextBox3.Name = "subParaFullTextBox3";
			this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox3.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock"));
			this.subParaFullTextBox3.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location"));
			this.subParaFullTextBox3.TextBox.Name = "textBox1";
			this.subParaFullTextBox3.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size"));
			this.subParaFullTextBox3.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex"));
			this.subParaFullTextBox3.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign"));
			this.subParaFullTextBox3.Timer_Enabled = false;
			this.subParaFullTextBox3.ToolTipEnable = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "615";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock"));
			this.subParaFullTextBox1.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location"));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size"));
			this.subParaFullTextBox1.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex"));
			this.subParaFullTextBox1.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign"));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// graphicArrow1
			// 
			this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow1.ArrowHeadLength = 10;
			this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.MiddleYPointToEnd;
			this.graphicArrow1.ArrowHeadWidth = 9;
			this.graphicArrow1.ArrowLabel = null;
			this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.BottomStartToTopEnd;
			this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.HeadStart;
			this.graphicArrow1.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
			this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
			this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.N;
			this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.N;
			this.graphicArrow1.Name = "graphicArrow1";
			this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// graphicArrow28
			// 
			this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
			this.graphicArrow28.ArrowHeadLength = 10;
			this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.MiddleYPointToEnd;
			this.graphicArrow28.ArrowHeadWidth = 9;
			this.graphicArrow28.ArrowLabel = null;
			this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftStartToRightEnd;
			this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.HeadStart;
			this.graphicArrow28.ArrowWidth = 1;
			resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
			this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
			this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
			this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.N;
			this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.N;
			this.graphicArrow28.Name = "graphicArrow28";
			this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaFullTextBox5
			// 
			this.subParaFullTextBox5.F1Enable = true;
			this.subParaFullTextBox5.IdPara = "616";
			this.subParaFullTextBox5.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
			this.subParaFullTextBox5.Name = "subParaFullTextBox5";
			this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox5.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock"));
			this.subParaFullTextBox5.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location"));
			this.subParaFullTextBox5.TextBox.Name = "textBox1";
			this.subParaFullTextBox5.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size"));
			this.subParaFullTextBox5.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex"));
			this.subParaFullTextBox5.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign"));
			this.subParaFullTextBox5.Timer_Enabled = false;
			this.subParaFullTextBox5.ToolTipEnable = true;
			// 
			// subParaFullTextBox2
			// 
			this.subParaFullTextBox2.F1Enable = true;
			this.subParaFullTextBox2.IdPara = "616";
			this.subParaFullTextBox2.IdSubPara = "1";
			resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
			this.subParaFullTextBox2.Name = "subParaFullTextBox2";
			this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox2.TextBox.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock"));
			this.subParaFullTextBox2.TextBox.Location = (System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location"));
			this.subParaFullTextBox2.TextBox.Name = "textBox1";
			this.subParaFullTextBox2.TextBox.Size = (System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size"));
			this.subParaFullTextBox2.TextBox.TabIndex = (int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex"));
			this.subParaFullTextBox2.TextBox.TextAlign = (System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign"));
			this.subParaFullTextBox2.Timer_Enabled = false;
			this.subParaFullTextBox2.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// ZENROVEX_Control_VfCharacteristics
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "V/f charakteristics entry mask.";
			this.DesignedBy = "Max Sample";
			this.DesignedFor = "ZENROVEX3000";
			this.Guid = new System.Guid("7864946d-8933-48b7-8cb8-5d62942c6057");
			this.Name = "ZENROVEX_Control_VfCharacteristics";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion


    }
}
