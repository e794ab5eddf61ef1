namespace Vendor.DriveServiceTool.clineDevice
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Applications;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.IFrame;
    using Vendor.DriveServiceTool.AFrame;
    using Vendor.DriveServiceTool.ParaControlLibrary;
    using Vendor.DriveServiceTool.GeneralRessources;
    using Vendor.DriveServiceTool.KernelTools;
    public partial class ServoA_Control_Position_Feedforward
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponentendesigner generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoA_Control_Position_Feedforward));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label3 = new System.Windows.Forms.Label();
            this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label5 = new System.Windows.Forms.Label();
            this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicFrame18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.graphicArrow8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.label12 = new System.Windows.Forms.Label();
            this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.label18 = new System.Windows.Forms.Label();
            this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.subParaFullTextBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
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
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.graphicFrame2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.graphicFrame3);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.graphicArrow25);
            this.panel1.Controls.Add(this.subParaFullTextBox8);
            this.panel1.Controls.Add(this.graphicFrame21);
            this.panel1.Controls.Add(this.graphicArrow24);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.graphicArrow13);
            this.panel1.Controls.Add(this.graphicArrow23);
            this.panel1.Controls.Add(this.graphicArrow22);
            this.panel1.Controls.Add(this.graphicFrame9);
            this.panel1.Controls.Add(this.graphicArrow20);
            this.panel1.Controls.Add(this.graphicFrame10);
            this.panel1.Controls.Add(this.graphicFrame20);
            this.panel1.Controls.Add(this.graphicArrow21);
            this.panel1.Controls.Add(this.graphicArrow4);
            this.panel1.Controls.Add(this.graphicArrow19);
            this.panel1.Controls.Add(this.graphicArrow5);
            this.panel1.Controls.Add(this.graphicArrow18);
            this.panel1.Controls.Add(this.graphicArrow6);
            this.panel1.Controls.Add(this.graphicFrame18);
            this.panel1.Controls.Add(this.graphicArrow17);
            this.panel1.Controls.Add(this.graphicArrow7);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.graphicArrow8);
            this.panel1.Controls.Add(this.callParaAppli_Button2);
            this.panel1.Controls.Add(this.graphicArrow16);
            this.panel1.Controls.Add(this.graphicArrow15);
            this.panel1.Controls.Add(this.subParaFullTextBox10);
            this.panel1.Controls.Add(this.graphicFrame16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.graphicArrow14);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.graphicArrow10);
            this.panel1.Controls.Add(this.graphicArrow9);
            this.panel1.Controls.Add(this.subParaFullTextBox16);
            this.panel1.Controls.Add(this.subParaFullTextBox14);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.graphicFrame6);
            this.panel1.Controls.Add(this.graphicFrame11);
            this.panel1.Controls.Add(this.graphicFrame13);
            this.panel1.Controls.Add(this.graphicFrame15);
            this.panel1.Controls.Add(this.graphicFrame17);
            this.panel1.Controls.Add(this.graphicFrame1);
            this.panel1.Name = "panel1";
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // graphicFrame2
            // 
            this.graphicFrame2.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame2.FrameText = "";
            resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
            this.graphicFrame2.Name = "graphicFrame2";
            this.graphicFrame2.ShowCross = false;
            this.graphicFrame2.TabStop = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // graphicFrame3
            // 
            this.graphicFrame3.FrameColor = System.Drawing.Color.DarkGray;
            this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame3.FrameText = "";
            resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
            this.graphicFrame3.Name = "graphicFrame3";
            this.graphicFrame3.ShowCross = false;
            this.graphicFrame3.TabStop = false;
            // 
            // callParaAppli_Button1
            // 
            this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // graphicArrow25
            // 
            this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow25.ArrowHeadLength = 10;
            this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenHeads;
            this.graphicArrow25.ArrowHeadWidth = 9;
            this.graphicArrow25.ArrowLabel = "isqref_FF";
            this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow25.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
            this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
            this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomRight;
            this.graphicArrow25.Name = "graphicArrow25";
            this.graphicArrow25.TabStop = false;
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox8.F1Enable = true;
            this.subParaFullTextBox8.IdPara = "824";
            this.subParaFullTextBox8.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParaId = ((uint)(824u));
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.ParaSubId = ((uint)(0u));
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
            // graphicFrame21
            // 
            this.graphicFrame21.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame21.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.BevelBorder;
            this.graphicFrame21.FrameText = "";
            resources.ApplyResources(this.graphicFrame21, "graphicFrame21");
            this.graphicFrame21.Name = "graphicFrame21";
            this.graphicFrame21.ShowCross = false;
            this.graphicFrame21.TabStop = false;
            // 
            // graphicArrow24
            // 
            this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow24.ArrowHeadLength = 10;
            this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow24.ArrowHeadWidth = 9;
            this.graphicArrow24.ArrowLabel = null;
            this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow24.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
            this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
            this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow24.Name = "graphicArrow24";
            this.graphicArrow24.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // graphicArrow13
            // 
            this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow13.ArrowHeadLength = 10;
            this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow13.ArrowHeadWidth = 9;
            this.graphicArrow13.ArrowLabel = null;
            this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow13.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
            this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
            this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow13.Name = "graphicArrow13";
            this.graphicArrow13.TabStop = false;
            // 
            // graphicArrow23
            // 
            this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow23.ArrowHeadLength = 10;
            this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.NoHead;
            this.graphicArrow23.ArrowHeadWidth = 9;
            this.graphicArrow23.ArrowLabel = null;
            this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow23.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
            this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
            this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow23.Name = "graphicArrow23";
            this.graphicArrow23.TabStop = false;
            // 
            // graphicArrow22
            // 
            this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow22.ArrowHeadLength = 10;
            this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenHeads;
            this.graphicArrow22.ArrowHeadWidth = 9;
            this.graphicArrow22.ArrowLabel = null;
            this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow22.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
            this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
            this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow22.Name = "graphicArrow22";
            this.graphicArrow22.TabStop = false;
            // 
            // graphicFrame9
            // 
            this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame9.FrameText = "";
            resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
            this.graphicFrame9.Name = "graphicFrame9";
            this.graphicFrame9.ShowCross = true;
            this.graphicFrame9.TabStop = false;
            // 
            // graphicArrow20
            // 
            this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow20.ArrowHeadLength = 10;
            this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow20.ArrowHeadWidth = 9;
            this.graphicArrow20.ArrowLabel = null;
            this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow20.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
            this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
            this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow20.Name = "graphicArrow20";
            this.graphicArrow20.TabStop = false;
            // 
            // graphicFrame10
            // 
            this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame10.FrameText = "";
            resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
            this.graphicFrame10.Name = "graphicFrame10";
            this.graphicFrame10.ShowCross = true;
            this.graphicFrame10.TabStop = false;
            // 
            // graphicFrame20
            // 
            this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.BevelBorder;
            this.graphicFrame20.FrameText = "";
            resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
            this.graphicFrame20.Name = "graphicFrame20";
            this.graphicFrame20.ShowCross = false;
            this.graphicFrame20.TabStop = false;
            // 
            // graphicArrow21
            // 
            this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow21.ArrowHeadLength = 10;
            this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow21.ArrowHeadWidth = 9;
            this.graphicArrow21.ArrowLabel = null;
            this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow21.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
            this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
            this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow21.Name = "graphicArrow21";
            this.graphicArrow21.TabStop = false;
            // 
            // graphicArrow4
            // 
            this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow4.ArrowHeadLength = 10;
            this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow4.ArrowHeadWidth = 9;
            this.graphicArrow4.ArrowLabel = null;
            this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow4.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
            this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
            this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow4.Name = "graphicArrow4";
            this.graphicArrow4.TabStop = false;
            // 
            // graphicArrow19
            // 
            this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow19.ArrowHeadLength = 10;
            this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenHeads;
            this.graphicArrow19.ArrowHeadWidth = 9;
            this.graphicArrow19.ArrowLabel = null;
            this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow19.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
            this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
            this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow19.Name = "graphicArrow19";
            this.graphicArrow19.TabStop = false;
            // 
            // graphicArrow5
            // 
            this.graphicArrow5.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow5.ArrowHeadLength = 10;
            this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow5.ArrowHeadWidth = 9;
            this.graphicArrow5.ArrowLabel = null;
            this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow5.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
            this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
            this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow5.Name = "graphicArrow5";
            this.graphicArrow5.TabStop = false;
            // 
            // graphicArrow18
            // 
            this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow18.ArrowHeadLength = 10;
            this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow18.ArrowHeadWidth = 9;
            this.graphicArrow18.ArrowLabel = null;
            this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow18.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
            this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
            this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow18.Name = "graphicArrow18";
            this.graphicArrow18.TabStop = false;
            // 
            // graphicArrow6
            // 
            this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow6.ArrowHeadLength = 10;
            this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow6.ArrowHeadWidth = 9;
            this.graphicArrow6.ArrowLabel = "mref_FF";
            this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow6.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
            this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
            this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomRight;
            this.graphicArrow6.Name = "graphicArrow6";
            this.graphicArrow6.TabStop = false;
            // 
            // graphicFrame18
            // 
            this.graphicFrame18.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame18.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.BevelBorder;
            this.graphicFrame18.FrameText = "";
            resources.ApplyResources(this.graphicFrame18, "graphicFrame18");
            this.graphicFrame18.Name = "graphicFrame18";
            this.graphicFrame18.ShowCross = false;
            this.graphicFrame18.TabStop = false;
            // 
            // graphicArrow17
            // 
            this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow17.ArrowHeadLength = 10;
            this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow17.ArrowHeadWidth = 9;
            this.graphicArrow17.ArrowLabel = null;
            this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow17.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
            this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
            this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow17.Name = "graphicArrow17";
            this.graphicArrow17.TabStop = false;
            // 
            // graphicArrow7
            // 
            this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow7.ArrowHeadLength = 10;
            this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenHeads;
            this.graphicArrow7.ArrowHeadWidth = 9;
            this.graphicArrow7.ArrowLabel = null;
            this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow7.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
            this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
            this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow7.Name = "graphicArrow7";
            this.graphicArrow7.TabStop = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // graphicArrow8
            // 
            this.graphicArrow8.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow8.ArrowHeadLength = 10;
            this.graphicArrow8.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.OpenHeads;
            this.graphicArrow8.ArrowHeadWidth = 9;
            this.graphicArrow8.ArrowLabel = null;
            this.graphicArrow8.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow8.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow8.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow8, "graphicArrow8");
            this.graphicArrow8.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow8.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow8.Image")));
            this.graphicArrow8.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow8.Name = "graphicArrow8";
            this.graphicArrow8.TabStop = false;
            // 
            // callParaAppli_Button2
            // 
            this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
            this.callParaAppli_Button2.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
            this.callParaAppli_Button2.Name = "callParaAppli_Button2";
            // 
            // graphicArrow16
            // 
            this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow16.ArrowHeadLength = 10;
            this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow16.ArrowHeadWidth = 9;
            this.graphicArrow16.ArrowLabel = "epsact";
            this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
            this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow16.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
            this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
            this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomRight;
            this.graphicArrow16.Name = "graphicArrow16";
            this.graphicArrow16.TabStop = false;
            // 
            // graphicArrow15
            // 
            this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow15.ArrowHeadLength = 10;
            this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow15.ArrowHeadWidth = 9;
            this.graphicArrow15.ArrowLabel = "eps";
            this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow15.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
            this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
            this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow15.Name = "graphicArrow15";
            this.graphicArrow15.TabStop = false;
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox10.F1Enable = true;
            this.subParaFullTextBox10.IdPara = "814";
            this.subParaFullTextBox10.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParaId = ((uint)(814u));
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.ParaSubId = ((uint)(0u));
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
            // graphicFrame16
            // 
            this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.BevelBorder;
            this.graphicFrame16.FrameText = "";
            resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
            this.graphicFrame16.Name = "graphicFrame16";
            this.graphicFrame16.ShowCross = false;
            this.graphicFrame16.TabStop = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // graphicArrow14
            // 
            this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow14.ArrowHeadLength = 10;
            this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow14.ArrowHeadWidth = 9;
            this.graphicArrow14.ArrowLabel = "epsref";
            this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow14.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
            this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
            this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow14.Name = "graphicArrow14";
            this.graphicArrow14.TabStop = false;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // graphicArrow10
            // 
            this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow10.ArrowHeadLength = 10;
            this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow10.ArrowHeadWidth = 9;
            this.graphicArrow10.ArrowLabel = null;
            this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow10.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
            this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
            this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow10.Name = "graphicArrow10";
            this.graphicArrow10.TabStop = false;
            // 
            // graphicArrow9
            // 
            this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow9.ArrowHeadLength = 10;
            this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.FilledHeads;
            this.graphicArrow9.ArrowHeadWidth = 9;
            this.graphicArrow9.ArrowLabel = "nref_FF";
            this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
            this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Straight;
            this.graphicArrow9.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
            this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
            this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
            this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.BottomLeft;
            this.graphicArrow9.Name = "graphicArrow9";
            this.graphicArrow9.TabStop = false;
            // 
            // subParaFullTextBox16
            // 
            this.subParaFullTextBox16.AutoArrange = false;
            this.subParaFullTextBox16.BackColor = System.Drawing.Color.LightGray;
            this.subParaFullTextBox16.F1Enable = true;
            this.subParaFullTextBox16.IdPara = "473";
            this.subParaFullTextBox16.IdSubPara = "0";
            resources.ApplyResources(this.subParaFullTextBox16, "subParaFullTextBox16");
            this.subParaFullTextBox16.Name = "subParaFullTextBox16";
            this.subParaFullTextBox16.ParaId = ((uint)(473u));
            this.subParaFullTextBox16.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox16.ParaSubId = ((uint)(0u));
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
            // subParaFullTextBox14
            // 
            this.subParaFullTextBox14.AutoArrange = false;
            this.subParaFullTextBox14.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.subParaFullTextBox14, "subParaFullTextBox14");
            this.subParaFullTextBox14.F1Enable = true;
            this.subParaFullTextBox14.IdPara = "386";
            this.subParaFullTextBox14.IdSubPara = "0";
            this.subParaFullTextBox14.Name = "subParaFullTextBox14";
            this.subParaFullTextBox14.ParaId = ((uint)(386u));
            this.subParaFullTextBox14.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox14.ParaSubId = ((uint)(0u));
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
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // graphicFrame6
            // 
            this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame6.FrameText = "";
            resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
            this.graphicFrame6.Name = "graphicFrame6";
            this.graphicFrame6.ShowCross = false;
            this.graphicFrame6.TabStop = false;
            // 
            // graphicFrame11
            // 
            this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame11.FrameText = "";
            resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
            this.graphicFrame11.Name = "graphicFrame11";
            this.graphicFrame11.ShowCross = false;
            this.graphicFrame11.TabStop = false;
            // 
            // graphicFrame13
            // 
            this.graphicFrame13.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
            this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame13.FrameText = "";
            this.graphicFrame13.Name = "graphicFrame13";
            this.graphicFrame13.ShowCross = false;
            this.graphicFrame13.TabStop = false;
            // 
            // graphicFrame15
            // 
            this.graphicFrame15.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame15.FrameText = "";
            resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
            this.graphicFrame15.Name = "graphicFrame15";
            this.graphicFrame15.ShowCross = false;
            this.graphicFrame15.TabStop = false;
            // 
            // graphicFrame17
            // 
            this.graphicFrame17.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame17.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame17.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame17.FrameText = "";
            resources.ApplyResources(this.graphicFrame17, "graphicFrame17");
            this.graphicFrame17.Name = "graphicFrame17";
            this.graphicFrame17.ShowCross = false;
            this.graphicFrame17.TabStop = false;
            // 
            // graphicFrame1
            // 
            this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
            this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
            this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.StraightBorder;
            this.graphicFrame1.FrameText = "";
            resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
            this.graphicFrame1.Name = "graphicFrame1";
            this.graphicFrame1.ShowCross = false;
            this.graphicFrame1.TabStop = false;
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // ServoA_Control_Position_Feedforward
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Position an dFeedforward controller entry mask for ServoA.";
            this.DesignedBy = "John Sample";
            this.DesignedFor = "ServoA";
            this.Guid = new System.Guid("c64ea554-123f-404c-bee4-9c63790b8f24");
            this.Name = "ServoA_Control_Position_Feedforward";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
