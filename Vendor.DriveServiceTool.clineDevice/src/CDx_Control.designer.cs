using System;
using System.ComponentModel;
using System.Drawing;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
  partial class CDx_Control
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.vfcon_panel = new System.Windows.Forms.Panel();
      this.callParaAppli_Button19 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label21 = new System.Windows.Forms.Label();
      this.graphicFrame26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow36 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow35 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow34 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow33 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow32 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button16 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label44 = new System.Windows.Forms.Label();
      this.callParaAppli_Button17 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label45 = new System.Windows.Forms.Label();
      this.callParaAppli_Button18 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label46 = new System.Windows.Forms.Label();
      this.graphicFrame23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button14 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label42 = new System.Windows.Forms.Label();
      this.callParaAppli_Button15 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label43 = new System.Windows.Forms.Label();
      this.graphicFrame17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button9 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label37 = new System.Windows.Forms.Label();
      this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button10 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label38 = new System.Windows.Forms.Label();
      this.callParaAppli_Button11 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label39 = new System.Windows.Forms.Label();
      this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label40 = new System.Windows.Forms.Label();
      this.callParaAppli_Button13 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label41 = new System.Windows.Forms.Label();
      this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button8 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label32 = new System.Windows.Forms.Label();
      this.graphicFrame9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label36 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.label34 = new System.Windows.Forms.Label();
      this.graphicArrow52 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow53 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow54 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button20 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label22 = new System.Windows.Forms.Label();
      this.callParaAppli_Button21 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label29 = new System.Windows.Forms.Label();
      this.callParaAppli_Button22 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label31 = new System.Windows.Forms.Label();
      this.callParaAppli_Button23 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label33 = new System.Windows.Forms.Label();
      this.graphicFrame19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame21 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.normal_control_panel = new System.Windows.Forms.Panel();
      this.label4 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.stiffness_textBox = new System.Windows.Forms.TextBox();
      this.callParaAppli_Button2 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicArrow31 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label2 = new System.Windows.Forms.Label();
      this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.subParaFullTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow29 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label6 = new System.Windows.Forms.Label();
      this.graphicArrow28 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow27 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label24 = new System.Windows.Forms.Label();
      this.graphicFrame14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button3 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label25 = new System.Windows.Forms.Label();
      this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label9 = new System.Windows.Forms.Label();
      this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow16 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label5 = new System.Windows.Forms.Label();
      this.graphicArrow14 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.graphicArrow15 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.graphicArrow13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label27 = new System.Windows.Forms.Label();
      this.graphicArrow12 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label28 = new System.Windows.Forms.Label();
      this.graphicArrow11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label17 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.callParaAppli_Button7 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label13 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.graphicArrow5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label1 = new System.Windows.Forms.Label();
      this.graphicArrow9 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label15 = new System.Windows.Forms.Label();
      this.callParaAppli_Button5 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.subParaFullTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.graphicFrame8 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame4 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame2 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame7 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame3 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicFrame6 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label14 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.vfcon_panel.SuspendLayout();
      this.normal_control_panel.SuspendLayout();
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
      this.panel1.Controls.Add(this.vfcon_panel);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.normal_control_panel);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Name = "panel1";
      // 
      // vfcon_panel
      // 
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button19);
      this.vfcon_panel.Controls.Add(this.label21);
      this.vfcon_panel.Controls.Add(this.graphicFrame26);
      this.vfcon_panel.Controls.Add(this.graphicArrow36);
      this.vfcon_panel.Controls.Add(this.graphicArrow35);
      this.vfcon_panel.Controls.Add(this.graphicArrow34);
      this.vfcon_panel.Controls.Add(this.graphicArrow33);
      this.vfcon_panel.Controls.Add(this.graphicArrow32);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button16);
      this.vfcon_panel.Controls.Add(this.label44);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button17);
      this.vfcon_panel.Controls.Add(this.label45);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button18);
      this.vfcon_panel.Controls.Add(this.label46);
      this.vfcon_panel.Controls.Add(this.graphicFrame23);
      this.vfcon_panel.Controls.Add(this.graphicFrame24);
      this.vfcon_panel.Controls.Add(this.graphicFrame25);
      this.vfcon_panel.Controls.Add(this.graphicArrow21);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button14);
      this.vfcon_panel.Controls.Add(this.label42);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button15);
      this.vfcon_panel.Controls.Add(this.label43);
      this.vfcon_panel.Controls.Add(this.graphicFrame17);
      this.vfcon_panel.Controls.Add(this.graphicFrame18);
      this.vfcon_panel.Controls.Add(this.graphicArrow7);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button9);
      this.vfcon_panel.Controls.Add(this.label37);
      this.vfcon_panel.Controls.Add(this.graphicFrame10);
      this.vfcon_panel.Controls.Add(this.graphicArrow17);
      this.vfcon_panel.Controls.Add(this.graphicArrow18);
      this.vfcon_panel.Controls.Add(this.graphicArrow20);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button10);
      this.vfcon_panel.Controls.Add(this.label38);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button11);
      this.vfcon_panel.Controls.Add(this.label39);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button12);
      this.vfcon_panel.Controls.Add(this.label40);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button13);
      this.vfcon_panel.Controls.Add(this.label41);
      this.vfcon_panel.Controls.Add(this.graphicFrame11);
      this.vfcon_panel.Controls.Add(this.graphicFrame12);
      this.vfcon_panel.Controls.Add(this.graphicFrame15);
      this.vfcon_panel.Controls.Add(this.graphicFrame16);
      this.vfcon_panel.Controls.Add(this.graphicArrow6);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button8);
      this.vfcon_panel.Controls.Add(this.label32);
      this.vfcon_panel.Controls.Add(this.graphicFrame9);
      this.vfcon_panel.Controls.Add(this.label36);
      this.vfcon_panel.Controls.Add(this.label35);
      this.vfcon_panel.Controls.Add(this.label34);
      this.vfcon_panel.Controls.Add(this.graphicArrow52);
      this.vfcon_panel.Controls.Add(this.graphicArrow53);
      this.vfcon_panel.Controls.Add(this.graphicArrow54);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button20);
      this.vfcon_panel.Controls.Add(this.label22);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button21);
      this.vfcon_panel.Controls.Add(this.label29);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button22);
      this.vfcon_panel.Controls.Add(this.label31);
      this.vfcon_panel.Controls.Add(this.callParaAppli_Button23);
      this.vfcon_panel.Controls.Add(this.label33);
      this.vfcon_panel.Controls.Add(this.graphicFrame19);
      this.vfcon_panel.Controls.Add(this.graphicFrame20);
      this.vfcon_panel.Controls.Add(this.graphicFrame21);
      this.vfcon_panel.Controls.Add(this.graphicFrame22);
      resources.ApplyResources(this.vfcon_panel, "vfcon_panel");
      this.vfcon_panel.Name = "vfcon_panel";
      // 
      // callParaAppli_Button19
      // 
      resources.ApplyResources(this.callParaAppli_Button19, "callParaAppli_Button19");
      this.callParaAppli_Button19.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button19.Guid = "5e147b8c-1dc5-4571-ba67-d5278ecff111";
      this.callParaAppli_Button19.Name = "callParaAppli_Button19";
      // 
      // label21
      // 
      this.label21.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // graphicFrame26
      // 
      this.graphicFrame26.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame26.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame26.FrameText = "";
      resources.ApplyResources(this.graphicFrame26, "graphicFrame26");
      this.graphicFrame26.Name = "graphicFrame26";
      this.graphicFrame26.ShowCross = false;
      this.graphicFrame26.TabStop = false;
      this.graphicFrame26.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicArrow36
      // 
      this.graphicArrow36.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow36.ArrowHeadLength = 10;
      this.graphicArrow36.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow36.ArrowHeadWidth = 9;
      this.graphicArrow36.ArrowLabel = null;
      this.graphicArrow36.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow36.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow36.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow36, "graphicArrow36");
      this.graphicArrow36.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow36.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow36.Image")));
      this.graphicArrow36.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow36.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow36.Name = "graphicArrow36";
      this.graphicArrow36.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow35
      // 
      this.graphicArrow35.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow35.ArrowHeadLength = 10;
      this.graphicArrow35.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow35.ArrowHeadWidth = 9;
      this.graphicArrow35.ArrowLabel = null;
      this.graphicArrow35.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow35.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow35.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow35, "graphicArrow35");
      this.graphicArrow35.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow35.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow35.Image")));
      this.graphicArrow35.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow35.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow35.Name = "graphicArrow35";
      this.graphicArrow35.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow35.TabStop = false;
      // 
      // graphicArrow34
      // 
      this.graphicArrow34.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow34.ArrowHeadLength = 10;
      this.graphicArrow34.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow34.ArrowHeadWidth = 9;
      this.graphicArrow34.ArrowLabel = null;
      this.graphicArrow34.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow34.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow34.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow34, "graphicArrow34");
      this.graphicArrow34.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow34.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow34.Image")));
      this.graphicArrow34.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow34.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow34.Name = "graphicArrow34";
      this.graphicArrow34.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow33
      // 
      this.graphicArrow33.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow33.ArrowHeadLength = 10;
      this.graphicArrow33.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow33.ArrowHeadWidth = 9;
      this.graphicArrow33.ArrowLabel = null;
      this.graphicArrow33.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow33.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow33.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow33, "graphicArrow33");
      this.graphicArrow33.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow33.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow33.Image")));
      this.graphicArrow33.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow33.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow33.Name = "graphicArrow33";
      this.graphicArrow33.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow33.TabStop = false;
      // 
      // graphicArrow32
      // 
      this.graphicArrow32.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow32.ArrowHeadLength = 10;
      this.graphicArrow32.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow32.ArrowHeadWidth = 9;
      this.graphicArrow32.ArrowLabel = null;
      this.graphicArrow32.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow32.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow32.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow32, "graphicArrow32");
      this.graphicArrow32.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow32.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow32.Image")));
      this.graphicArrow32.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow32.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow32.Name = "graphicArrow32";
      this.graphicArrow32.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow32.TabStop = false;
      // 
      // callParaAppli_Button16
      // 
      resources.ApplyResources(this.callParaAppli_Button16, "callParaAppli_Button16");
      this.callParaAppli_Button16.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button16.Guid = "ca9bef75-694a-4ced-824c-383b20167779";
      this.callParaAppli_Button16.Name = "callParaAppli_Button16";
      // 
      // label44
      // 
      this.label44.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label44, "label44");
      this.label44.Name = "label44";
      // 
      // callParaAppli_Button17
      // 
      resources.ApplyResources(this.callParaAppli_Button17, "callParaAppli_Button17");
      this.callParaAppli_Button17.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button17.Guid = "d68a7045-66af-41e5-90c2-b894a899be5c";
      this.callParaAppli_Button17.Name = "callParaAppli_Button17";
      // 
      // label45
      // 
      this.label45.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label45, "label45");
      this.label45.Name = "label45";
      // 
      // callParaAppli_Button18
      // 
      resources.ApplyResources(this.callParaAppli_Button18, "callParaAppli_Button18");
      this.callParaAppli_Button18.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button18.Guid = "b20c282f-ba5c-4e28-92d2-a482ed14b63c";
      this.callParaAppli_Button18.Name = "callParaAppli_Button18";
      // 
      // label46
      // 
      this.label46.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label46, "label46");
      this.label46.Name = "label46";
      // 
      // graphicFrame23
      // 
      this.graphicFrame23.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame23.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame23.FrameText = "";
      resources.ApplyResources(this.graphicFrame23, "graphicFrame23");
      this.graphicFrame23.Name = "graphicFrame23";
      this.graphicFrame23.ShowCross = false;
      this.graphicFrame23.TabStop = false;
      this.graphicFrame23.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame24
      // 
      this.graphicFrame24.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame24.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame24.FrameText = "";
      resources.ApplyResources(this.graphicFrame24, "graphicFrame24");
      this.graphicFrame24.Name = "graphicFrame24";
      this.graphicFrame24.ShowCross = false;
      this.graphicFrame24.TabStop = false;
      this.graphicFrame24.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame25
      // 
      this.graphicFrame25.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame25.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame25.FrameText = "";
      resources.ApplyResources(this.graphicFrame25, "graphicFrame25");
      this.graphicFrame25.Name = "graphicFrame25";
      this.graphicFrame25.ShowCross = false;
      this.graphicFrame25.TabStop = false;
      this.graphicFrame25.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicArrow21
      // 
      this.graphicArrow21.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow21.ArrowHeadLength = 10;
      this.graphicArrow21.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow21.ArrowHeadWidth = 9;
      this.graphicArrow21.ArrowLabel = null;
      this.graphicArrow21.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow21.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow21.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow21, "graphicArrow21");
      this.graphicArrow21.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow21.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow21.Image")));
      this.graphicArrow21.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow21.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow21.Name = "graphicArrow21";
      this.graphicArrow21.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button14
      // 
      resources.ApplyResources(this.callParaAppli_Button14, "callParaAppli_Button14");
      this.callParaAppli_Button14.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button14.Guid = "224d6e52-fe44-4cf5-a08a-7b7409e843af";
      this.callParaAppli_Button14.Name = "callParaAppli_Button14";
      // 
      // label42
      // 
      this.label42.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label42, "label42");
      this.label42.Name = "label42";
      // 
      // callParaAppli_Button15
      // 
      resources.ApplyResources(this.callParaAppli_Button15, "callParaAppli_Button15");
      this.callParaAppli_Button15.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button15.Guid = "9b471627-c6d9-41d6-af50-214b54e781f5";
      this.callParaAppli_Button15.Name = "callParaAppli_Button15";
      // 
      // label43
      // 
      this.label43.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label43, "label43");
      this.label43.Name = "label43";
      // 
      // graphicFrame17
      // 
      this.graphicFrame17.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame17.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame17.FrameText = "";
      resources.ApplyResources(this.graphicFrame17, "graphicFrame17");
      this.graphicFrame17.Name = "graphicFrame17";
      this.graphicFrame17.ShowCross = false;
      this.graphicFrame17.TabStop = false;
      this.graphicFrame17.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame18
      // 
      this.graphicFrame18.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame18.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame18.FrameText = "";
      resources.ApplyResources(this.graphicFrame18, "graphicFrame18");
      this.graphicFrame18.Name = "graphicFrame18";
      this.graphicFrame18.ShowCross = false;
      this.graphicFrame18.TabStop = false;
      this.graphicFrame18.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicArrow7
      // 
      this.graphicArrow7.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow7.ArrowHeadLength = 10;
      this.graphicArrow7.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow7.ArrowHeadWidth = 9;
      this.graphicArrow7.ArrowLabel = null;
      this.graphicArrow7.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow7.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow7.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow7, "graphicArrow7");
      this.graphicArrow7.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow7.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow7.Image")));
      this.graphicArrow7.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow7.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow7.Name = "graphicArrow7";
      this.graphicArrow7.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button9
      // 
      resources.ApplyResources(this.callParaAppli_Button9, "callParaAppli_Button9");
      this.callParaAppli_Button9.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button9.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
      this.callParaAppli_Button9.Name = "callParaAppli_Button9";
      // 
      // label37
      // 
      this.label37.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label37, "label37");
      this.label37.Name = "label37";
      // 
      // graphicFrame10
      // 
      this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame10.FrameText = "";
      resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
      this.graphicFrame10.Name = "graphicFrame10";
      this.graphicFrame10.ShowCross = false;
      this.graphicFrame10.TabStop = false;
      this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicArrow17
      // 
      this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow17.ArrowHeadLength = 10;
      this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow17.ArrowHeadWidth = 9;
      this.graphicArrow17.ArrowLabel = null;
      this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow17.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
      this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
      this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow17.Name = "graphicArrow17";
      this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow18
      // 
      this.graphicArrow18.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow18.ArrowHeadLength = 10;
      this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow18.ArrowHeadWidth = 9;
      this.graphicArrow18.ArrowLabel = null;
      this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow18.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
      this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
      this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow18.Name = "graphicArrow18";
      this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow20
      // 
      this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow20.ArrowHeadLength = 10;
      this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow20.ArrowHeadWidth = 9;
      this.graphicArrow20.ArrowLabel = null;
      this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow20.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
      this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
      this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow20.Name = "graphicArrow20";
      this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button10
      // 
      resources.ApplyResources(this.callParaAppli_Button10, "callParaAppli_Button10");
      this.callParaAppli_Button10.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button10.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
      this.callParaAppli_Button10.Name = "callParaAppli_Button10";
      // 
      // label38
      // 
      this.label38.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label38, "label38");
      this.label38.Name = "label38";
      // 
      // callParaAppli_Button11
      // 
      resources.ApplyResources(this.callParaAppli_Button11, "callParaAppli_Button11");
      this.callParaAppli_Button11.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button11.Guid = "a83d76c9-c9e5-4ed1-a4f8-db7fa800e13c";
      this.callParaAppli_Button11.Name = "callParaAppli_Button11";
      // 
      // label39
      // 
      this.label39.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label39, "label39");
      this.label39.Name = "label39";
      // 
      // callParaAppli_Button12
      // 
      resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
      this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button12.Guid = "7bd6420e-54b6-4cf3-8ef1-997b51385258";
      this.callParaAppli_Button12.Name = "callParaAppli_Button12";
      // 
      // label40
      // 
      this.label40.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label40, "label40");
      this.label40.Name = "label40";
      // 
      // callParaAppli_Button13
      // 
      resources.ApplyResources(this.callParaAppli_Button13, "callParaAppli_Button13");
      this.callParaAppli_Button13.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button13.Guid = "0dce0776-6eac-4f4d-a1b5-b95242e61924";
      this.callParaAppli_Button13.Name = "callParaAppli_Button13";
      // 
      // label41
      // 
      this.label41.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label41, "label41");
      this.label41.Name = "label41";
      // 
      // graphicFrame11
      // 
      this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame11.FrameText = "";
      resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
      this.graphicFrame11.Name = "graphicFrame11";
      this.graphicFrame11.ShowCross = false;
      this.graphicFrame11.TabStop = false;
      this.graphicFrame11.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame12
      // 
      this.graphicFrame12.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame12.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame12.FrameText = "";
      resources.ApplyResources(this.graphicFrame12, "graphicFrame12");
      this.graphicFrame12.Name = "graphicFrame12";
      this.graphicFrame12.ShowCross = false;
      this.graphicFrame12.TabStop = false;
      this.graphicFrame12.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame15
      // 
      this.graphicFrame15.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame15.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame15.FrameText = "";
      resources.ApplyResources(this.graphicFrame15, "graphicFrame15");
      this.graphicFrame15.Name = "graphicFrame15";
      this.graphicFrame15.ShowCross = false;
      this.graphicFrame15.TabStop = false;
      this.graphicFrame15.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame16
      // 
      this.graphicFrame16.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame16.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame16.FrameText = "";
      resources.ApplyResources(this.graphicFrame16, "graphicFrame16");
      this.graphicFrame16.Name = "graphicFrame16";
      this.graphicFrame16.ShowCross = false;
      this.graphicFrame16.TabStop = false;
      this.graphicFrame16.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicArrow6
      // 
      this.graphicArrow6.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow6.ArrowHeadLength = 10;
      this.graphicArrow6.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow6.ArrowHeadWidth = 9;
      this.graphicArrow6.ArrowLabel = null;
      this.graphicArrow6.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow6.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow6.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow6, "graphicArrow6");
      this.graphicArrow6.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow6.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow6.Image")));
      this.graphicArrow6.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow6.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow6.Name = "graphicArrow6";
      this.graphicArrow6.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button8
      // 
      resources.ApplyResources(this.callParaAppli_Button8, "callParaAppli_Button8");
      this.callParaAppli_Button8.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button8.Guid = "0b8ea849-367b-4d61-96fe-0b64f19bdf1c";
      this.callParaAppli_Button8.Name = "callParaAppli_Button8";
      // 
      // label32
      // 
      this.label32.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label32, "label32");
      this.label32.Name = "label32";
      // 
      // graphicFrame9
      // 
      this.graphicFrame9.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame9.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame9.FrameText = "";
      resources.ApplyResources(this.graphicFrame9, "graphicFrame9");
      this.graphicFrame9.Name = "graphicFrame9";
      this.graphicFrame9.ShowCross = false;
      this.graphicFrame9.TabStop = false;
      this.graphicFrame9.BackColor = System.Drawing.Color.LightGray;
      // 
      // label36
      // 
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // label35
      // 
      resources.ApplyResources(this.label35, "label35");
      this.label35.Name = "label35";
      // 
      // label34
      // 
      resources.ApplyResources(this.label34, "label34");
      this.label34.Name = "label34";
      // 
      // graphicArrow52
      // 
      this.graphicArrow52.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow52.ArrowHeadLength = 10;
      this.graphicArrow52.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow52.ArrowHeadWidth = 9;
      this.graphicArrow52.ArrowLabel = null;
      this.graphicArrow52.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow52.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow52.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow52, "graphicArrow52");
      this.graphicArrow52.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow52.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow52.Image")));
      this.graphicArrow52.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow52.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow52.Name = "graphicArrow52";
      this.graphicArrow52.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow53
      // 
      this.graphicArrow53.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow53.ArrowHeadLength = 10;
      this.graphicArrow53.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow53.ArrowHeadWidth = 9;
      this.graphicArrow53.ArrowLabel = null;
      this.graphicArrow53.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow53.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow53.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow53, "graphicArrow53");
      this.graphicArrow53.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow53.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow53.Image")));
      this.graphicArrow53.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow53.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow53.Name = "graphicArrow53";
      this.graphicArrow53.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow54
      // 
      this.graphicArrow54.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow54.ArrowHeadLength = 10;
      this.graphicArrow54.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow54.ArrowHeadWidth = 9;
      this.graphicArrow54.ArrowLabel = null;
      this.graphicArrow54.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow54.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow54.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow54, "graphicArrow54");
      this.graphicArrow54.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow54.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow54.Image")));
      this.graphicArrow54.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow54.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow54.Name = "graphicArrow54";
      this.graphicArrow54.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button20
      // 
      resources.ApplyResources(this.callParaAppli_Button20, "callParaAppli_Button20");
      this.callParaAppli_Button20.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button20.Guid = "739c0498-97d2-4480-aafc-7af34084498e";
      this.callParaAppli_Button20.Name = "callParaAppli_Button20";
      // 
      // label22
      // 
      this.label22.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // callParaAppli_Button21
      // 
      resources.ApplyResources(this.callParaAppli_Button21, "callParaAppli_Button21");
      this.callParaAppli_Button21.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button21.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
      this.callParaAppli_Button21.Name = "callParaAppli_Button21";
      // 
      // label29
      // 
      this.label29.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      // 
      // callParaAppli_Button22
      // 
      resources.ApplyResources(this.callParaAppli_Button22, "callParaAppli_Button22");
      this.callParaAppli_Button22.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button22.Guid = "dcb59d0e-ab5f-412f-bb79-6caadb6e40cf";
      this.callParaAppli_Button22.Name = "callParaAppli_Button22";
      // 
      // label31
      // 
      this.label31.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      // 
      // callParaAppli_Button23
      // 
      resources.ApplyResources(this.callParaAppli_Button23, "callParaAppli_Button23");
      this.callParaAppli_Button23.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button23.Guid = "53140fff-45b5-40d4-aaa0-1f6516071f34";
      this.callParaAppli_Button23.Name = "callParaAppli_Button23";
      // 
      // label33
      // 
      this.label33.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label33, "label33");
      this.label33.Name = "label33";
      // 
      // graphicFrame19
      // 
      this.graphicFrame19.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame19.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame19.FrameText = "";
      resources.ApplyResources(this.graphicFrame19, "graphicFrame19");
      this.graphicFrame19.Name = "graphicFrame19";
      this.graphicFrame19.ShowCross = false;
      this.graphicFrame19.TabStop = false;
      this.graphicFrame19.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame20
      // 
      this.graphicFrame20.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame20.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame20.FrameText = "";
      resources.ApplyResources(this.graphicFrame20, "graphicFrame20");
      this.graphicFrame20.Name = "graphicFrame20";
      this.graphicFrame20.ShowCross = false;
      this.graphicFrame20.TabStop = false;
      this.graphicFrame20.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame21
      // 
      this.graphicFrame21.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame21.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame21.FrameText = "";
      resources.ApplyResources(this.graphicFrame21, "graphicFrame21");
      this.graphicFrame21.Name = "graphicFrame21";
      this.graphicFrame21.ShowCross = false;
      this.graphicFrame21.TabStop = false;
      this.graphicFrame21.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame22
      // 
      this.graphicFrame22.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame22.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame22.FrameText = "";
      resources.ApplyResources(this.graphicFrame22, "graphicFrame22");
      this.graphicFrame22.Name = "graphicFrame22";
      this.graphicFrame22.ShowCross = false;
      this.graphicFrame22.TabStop = false;
      this.graphicFrame22.BackColor = System.Drawing.Color.LightGray;
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.IdPara = "300";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // normal_control_panel
      // 
      this.normal_control_panel.Controls.Add(this.label4);
      this.normal_control_panel.Controls.Add(this.label20);
      this.normal_control_panel.Controls.Add(this.stiffness_textBox);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button2);
      this.normal_control_panel.Controls.Add(this.graphicArrow31);
      this.normal_control_panel.Controls.Add(this.label2);
      this.normal_control_panel.Controls.Add(this.graphicArrow30);
      this.normal_control_panel.Controls.Add(this.subParaFullTextBox7);
      this.normal_control_panel.Controls.Add(this.graphicArrow29);
      this.normal_control_panel.Controls.Add(this.label6);
      this.normal_control_panel.Controls.Add(this.graphicArrow28);
      this.normal_control_panel.Controls.Add(this.graphicArrow1);
      this.normal_control_panel.Controls.Add(this.graphicArrow27);
      this.normal_control_panel.Controls.Add(this.graphicArrow2);
      this.normal_control_panel.Controls.Add(this.graphicArrow25);
      this.normal_control_panel.Controls.Add(this.label24);
      this.normal_control_panel.Controls.Add(this.graphicFrame14);
      this.normal_control_panel.Controls.Add(this.graphicArrow26);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button3);
      this.normal_control_panel.Controls.Add(this.graphicArrow23);
      this.normal_control_panel.Controls.Add(this.label25);
      this.normal_control_panel.Controls.Add(this.graphicFrame13);
      this.normal_control_panel.Controls.Add(this.subParaFullTextBox1);
      this.normal_control_panel.Controls.Add(this.graphicArrow24);
      this.normal_control_panel.Controls.Add(this.label9);
      this.normal_control_panel.Controls.Add(this.graphicArrow22);
      this.normal_control_panel.Controls.Add(this.graphicArrow4);
      this.normal_control_panel.Controls.Add(this.graphicArrow19);
      this.normal_control_panel.Controls.Add(this.graphicArrow3);
      this.normal_control_panel.Controls.Add(this.graphicArrow16);
      this.normal_control_panel.Controls.Add(this.label5);
      this.normal_control_panel.Controls.Add(this.graphicArrow14);
      this.normal_control_panel.Controls.Add(this.subParaFullTextBox2);
      this.normal_control_panel.Controls.Add(this.label19);
      this.normal_control_panel.Controls.Add(this.label26);
      this.normal_control_panel.Controls.Add(this.graphicArrow15);
      this.normal_control_panel.Controls.Add(this.subParaFullTextBox3);
      this.normal_control_panel.Controls.Add(this.graphicArrow13);
      this.normal_control_panel.Controls.Add(this.label27);
      this.normal_control_panel.Controls.Add(this.graphicArrow12);
      this.normal_control_panel.Controls.Add(this.label28);
      this.normal_control_panel.Controls.Add(this.graphicArrow11);
      this.normal_control_panel.Controls.Add(this.graphicArrow10);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button1);
      this.normal_control_panel.Controls.Add(this.label17);
      this.normal_control_panel.Controls.Add(this.label10);
      this.normal_control_panel.Controls.Add(this.label18);
      this.normal_control_panel.Controls.Add(this.label7);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button7);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button4);
      this.normal_control_panel.Controls.Add(this.label13);
      this.normal_control_panel.Controls.Add(this.label3);
      this.normal_control_panel.Controls.Add(this.graphicArrow5);
      this.normal_control_panel.Controls.Add(this.label1);
      this.normal_control_panel.Controls.Add(this.graphicArrow9);
      this.normal_control_panel.Controls.Add(this.label15);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button5);
      this.normal_control_panel.Controls.Add(this.subParaFullTextBox5);
      this.normal_control_panel.Controls.Add(this.label8);
      this.normal_control_panel.Controls.Add(this.label16);
      this.normal_control_panel.Controls.Add(this.callParaAppli_Button6);
      this.normal_control_panel.Controls.Add(this.label11);
      this.normal_control_panel.Controls.Add(this.label12);
      this.normal_control_panel.Controls.Add(this.graphicFrame8);
      this.normal_control_panel.Controls.Add(this.graphicFrame4);
      this.normal_control_panel.Controls.Add(this.graphicFrame1);
      this.normal_control_panel.Controls.Add(this.graphicFrame2);
      this.normal_control_panel.Controls.Add(this.graphicFrame7);
      this.normal_control_panel.Controls.Add(this.graphicFrame3);
      this.normal_control_panel.Controls.Add(this.graphicFrame5);
      this.normal_control_panel.Controls.Add(this.graphicFrame6);
      resources.ApplyResources(this.normal_control_panel, "normal_control_panel");
      this.normal_control_panel.Name = "normal_control_panel";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.BackColor = System.Drawing.SystemColors.Control;
      this.label20.Name = "label20";
      // 
      // stiffness_textBox
      // 
      resources.ApplyResources(this.stiffness_textBox, "stiffness_textBox");
      this.stiffness_textBox.Name = "stiffness_textBox";
      this.stiffness_textBox.TextChanged += new System.EventHandler(this.stiffness_textBox_TextChanged);
      // 
      // callParaAppli_Button2
      // 
      resources.ApplyResources(this.callParaAppli_Button2, "callParaAppli_Button2");
      this.callParaAppli_Button2.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button2.Guid = "6d5c61a8-ce1d-4277-ad5b-a3be5f96c66c";
      this.callParaAppli_Button2.Name = "callParaAppli_Button2";
      // 
      // graphicArrow31
      // 
      this.graphicArrow31.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow31.ArrowHeadLength = 10;
      this.graphicArrow31.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow31.ArrowHeadWidth = 9;
      this.graphicArrow31.ArrowLabel = null;
      this.graphicArrow31.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow31.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow31.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow31, "graphicArrow31");
      this.graphicArrow31.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow31.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow31.Image")));
      this.graphicArrow31.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow31.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow31.Name = "graphicArrow31";
      this.graphicArrow31.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow31.TabStop = false;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // graphicArrow30
      // 
      this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow30.ArrowHeadLength = 10;
      this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow30.ArrowHeadWidth = 9;
      this.graphicArrow30.ArrowLabel = null;
      this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow30.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
      this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
      this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow30.Name = "graphicArrow30";
      this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // subParaFullTextBox7
      // 
      this.subParaFullTextBox7.AutoArrange = false;
      resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
      this.subParaFullTextBox7.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox7.F1Enable = true;
      this.subParaFullTextBox7.IdPara = "473";
      this.subParaFullTextBox7.IdSubPara = "0";
      this.subParaFullTextBox7.Name = "subParaFullTextBox7";
      this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
      this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
      this.subParaFullTextBox7.TextBox.Name = "textBox1";
      this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
      this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
      this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
      this.subParaFullTextBox7.Timer_Enabled = false;
      this.subParaFullTextBox7.ToolTipEnable = true;
      // 
      // graphicArrow29
      // 
      this.graphicArrow29.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow29.ArrowHeadLength = 10;
      this.graphicArrow29.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow29.ArrowHeadWidth = 9;
      this.graphicArrow29.ArrowLabel = "__";
      this.graphicArrow29.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow29.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow29.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow29, "graphicArrow29");
      this.graphicArrow29.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow29.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow29.Image")));
      this.graphicArrow29.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow29.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right_Bottom;
      this.graphicArrow29.Name = "graphicArrow29";
      this.graphicArrow29.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // graphicArrow28
      // 
      this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow28.ArrowHeadLength = 10;
      this.graphicArrow28.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow28.ArrowHeadWidth = 9;
      this.graphicArrow28.ArrowLabel = null;
      this.graphicArrow28.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow28.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow28.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
      this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
      this.graphicArrow28.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow28.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow28.Name = "graphicArrow28";
      this.graphicArrow28.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow1
      // 
      this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow1.ArrowHeadLength = 10;
      this.graphicArrow1.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow1.ArrowHeadWidth = 9;
      this.graphicArrow1.ArrowLabel = null;
      this.graphicArrow1.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow1.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow1.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
      this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
      this.graphicArrow1.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow1.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow1.Name = "graphicArrow1";
      this.graphicArrow1.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow1.TabStop = false;
      // 
      // graphicArrow27
      // 
      this.graphicArrow27.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow27.ArrowHeadLength = 10;
      this.graphicArrow27.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Round;
      this.graphicArrow27.ArrowHeadWidth = 9;
      this.graphicArrow27.ArrowLabel = null;
      this.graphicArrow27.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow27.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow27.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow27, "graphicArrow27");
      this.graphicArrow27.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow27.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow27.Image")));
      this.graphicArrow27.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow27.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow27.Name = "graphicArrow27";
      this.graphicArrow27.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow2
      // 
      this.graphicArrow2.ArrowColor = System.Drawing.Color.Gray;
      this.graphicArrow2.ArrowHeadLength = 10;
      this.graphicArrow2.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow2.ArrowHeadWidth = 9;
      this.graphicArrow2.ArrowLabel = null;
      this.graphicArrow2.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow2.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow2.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow2, "graphicArrow2");
      this.graphicArrow2.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow2.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow2.Image")));
      this.graphicArrow2.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow2.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow2.Name = "graphicArrow2";
      this.graphicArrow2.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow2.TabStop = false;
      // 
      // graphicArrow25
      // 
      this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow25.ArrowHeadLength = 10;
      this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow25.ArrowHeadWidth = 9;
      this.graphicArrow25.ArrowLabel = null;
      this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow25.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
      this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
      this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow25.Name = "graphicArrow25";
      this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // graphicFrame14
      // 
      this.graphicFrame14.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame14.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Plain;
      this.graphicFrame14.FrameText = "";
      resources.ApplyResources(this.graphicFrame14, "graphicFrame14");
      this.graphicFrame14.Name = "graphicFrame14";
      this.graphicFrame14.ShowCross = false;
      this.graphicFrame14.TabStop = false;
      // 
      // graphicArrow26
      // 
      this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow26.ArrowHeadLength = 10;
      this.graphicArrow26.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow26.ArrowHeadWidth = 9;
      this.graphicArrow26.ArrowLabel = null;
      this.graphicArrow26.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow26.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow26.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
      this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
      this.graphicArrow26.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow26.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow26.Name = "graphicArrow26";
      this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button3
      // 
      resources.ApplyResources(this.callParaAppli_Button3, "callParaAppli_Button3");
      this.callParaAppli_Button3.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button3.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
      this.callParaAppli_Button3.Name = "callParaAppli_Button3";
      // 
      // graphicArrow23
      // 
      this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow23.ArrowHeadLength = 10;
      this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow23.ArrowHeadWidth = 9;
      this.graphicArrow23.ArrowLabel = null;
      this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow23.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
      this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
      this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow23.Name = "graphicArrow23";
      this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label25
      // 
      this.label25.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // graphicFrame13
      // 
      this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Plain;
      this.graphicFrame13.FrameText = "";
      resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
      this.graphicFrame13.Name = "graphicFrame13";
      this.graphicFrame13.ShowCross = false;
      this.graphicFrame13.TabStop = false;
      // 
      // subParaFullTextBox1
      // 
      this.subParaFullTextBox1.AutoArrange = false;
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "812";
      this.subParaFullTextBox1.IdSubPara = "0";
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
      // graphicArrow24
      // 
      this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow24.ArrowHeadLength = 10;
      this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow24.ArrowHeadWidth = 9;
      this.graphicArrow24.ArrowLabel = null;
      this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow24.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
      this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
      this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow24.Name = "graphicArrow24";
      this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // graphicArrow22
      // 
      this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow22.ArrowHeadLength = 10;
      this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow22.ArrowHeadWidth = 9;
      this.graphicArrow22.ArrowLabel = null;
      this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow22.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
      this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
      this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow22.Name = "graphicArrow22";
      this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow4
      // 
      this.graphicArrow4.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow4.ArrowHeadLength = 10;
      this.graphicArrow4.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow4.ArrowHeadWidth = 9;
      this.graphicArrow4.ArrowLabel = null;
      this.graphicArrow4.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow4.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow4.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow4, "graphicArrow4");
      this.graphicArrow4.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow4.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow4.Image")));
      this.graphicArrow4.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow4.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow4.Name = "graphicArrow4";
      this.graphicArrow4.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow4.TabStop = false;
      // 
      // graphicArrow19
      // 
      this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow19.ArrowHeadLength = 10;
      this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow19.ArrowHeadWidth = 9;
      this.graphicArrow19.ArrowLabel = null;
      this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow19.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
      this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
      this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow19.Name = "graphicArrow19";
      this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow3
      // 
      this.graphicArrow3.ArrowColor = System.Drawing.Color.Gray;
      this.graphicArrow3.ArrowHeadLength = 10;
      this.graphicArrow3.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow3.ArrowHeadWidth = 9;
      this.graphicArrow3.ArrowLabel = null;
      this.graphicArrow3.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow3.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow3.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow3, "graphicArrow3");
      this.graphicArrow3.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow3.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow3.Image")));
      this.graphicArrow3.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow3.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow3.Name = "graphicArrow3";
      this.graphicArrow3.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow3.TabStop = false;
      // 
      // graphicArrow16
      // 
      this.graphicArrow16.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow16.ArrowHeadLength = 10;
      this.graphicArrow16.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow16.ArrowHeadWidth = 9;
      this.graphicArrow16.ArrowLabel = null;
      this.graphicArrow16.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow16.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow16.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow16, "graphicArrow16");
      this.graphicArrow16.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow16.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow16.Image")));
      this.graphicArrow16.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow16.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow16.Name = "graphicArrow16";
      this.graphicArrow16.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // graphicArrow14
      // 
      this.graphicArrow14.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow14.ArrowHeadLength = 10;
      this.graphicArrow14.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow14.ArrowHeadWidth = 9;
      this.graphicArrow14.ArrowLabel = null;
      this.graphicArrow14.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow14.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow14.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow14, "graphicArrow14");
      this.graphicArrow14.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow14.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow14.Image")));
      this.graphicArrow14.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow14.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow14.Name = "graphicArrow14";
      this.graphicArrow14.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // subParaFullTextBox2
      // 
      this.subParaFullTextBox2.AutoArrange = false;
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "810";
      this.subParaFullTextBox2.IdSubPara = "0";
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
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label26
      // 
      this.label26.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // graphicArrow15
      // 
      this.graphicArrow15.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow15.ArrowHeadLength = 10;
      this.graphicArrow15.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow15.ArrowHeadWidth = 9;
      this.graphicArrow15.ArrowLabel = "__";
      this.graphicArrow15.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow15.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow15.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow15, "graphicArrow15");
      this.graphicArrow15.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow15.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow15.Image")));
      this.graphicArrow15.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow15.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right_Bottom;
      this.graphicArrow15.Name = "graphicArrow15";
      this.graphicArrow15.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // subParaFullTextBox3
      // 
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "811";
      this.subParaFullTextBox3.IdSubPara = "0";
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
      // graphicArrow13
      // 
      this.graphicArrow13.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow13.ArrowHeadLength = 10;
      this.graphicArrow13.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow13.ArrowHeadWidth = 9;
      this.graphicArrow13.ArrowLabel = null;
      this.graphicArrow13.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow13.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow13.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow13, "graphicArrow13");
      this.graphicArrow13.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow13.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow13.Image")));
      this.graphicArrow13.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow13.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow13.Name = "graphicArrow13";
      this.graphicArrow13.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label27
      // 
      this.label27.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      // 
      // graphicArrow12
      // 
      this.graphicArrow12.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow12.ArrowHeadLength = 10;
      this.graphicArrow12.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow12.ArrowHeadWidth = 9;
      this.graphicArrow12.ArrowLabel = null;
      this.graphicArrow12.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow12.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow12.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow12, "graphicArrow12");
      this.graphicArrow12.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow12.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow12.Image")));
      this.graphicArrow12.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow12.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow12.Name = "graphicArrow12";
      this.graphicArrow12.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label28
      // 
      this.label28.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      // 
      // graphicArrow11
      // 
      this.graphicArrow11.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow11.ArrowHeadLength = 10;
      this.graphicArrow11.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow11.ArrowHeadWidth = 9;
      this.graphicArrow11.ArrowLabel = null;
      this.graphicArrow11.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow11.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow11.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow11, "graphicArrow11");
      this.graphicArrow11.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow11.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow11.Image")));
      this.graphicArrow11.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow11.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow11.Name = "graphicArrow11";
      this.graphicArrow11.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow10
      // 
      this.graphicArrow10.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow10.ArrowHeadLength = 10;
      this.graphicArrow10.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow10.ArrowHeadWidth = 9;
      this.graphicArrow10.ArrowLabel = null;
      this.graphicArrow10.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow10.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow10.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow10, "graphicArrow10");
      this.graphicArrow10.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow10.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow10.Image")));
      this.graphicArrow10.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow10.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow10.Name = "graphicArrow10";
      this.graphicArrow10.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // callParaAppli_Button1
      // 
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button1.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label18
      // 
      this.label18.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // callParaAppli_Button7
      // 
      resources.ApplyResources(this.callParaAppli_Button7, "callParaAppli_Button7");
      this.callParaAppli_Button7.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button7.Guid = "2b5a2a75-71b1-4c9f-8e0a-cad785c6d747";
      this.callParaAppli_Button7.Name = "callParaAppli_Button7";
      // 
      // callParaAppli_Button4
      // 
      resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
      this.callParaAppli_Button4.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button4.Guid = "6143220f-3b07-4d39-8c13-f0f30e2eabfb";
      this.callParaAppli_Button4.Name = "callParaAppli_Button4";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label3
      // 
      this.label3.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // graphicArrow5
      // 
      this.graphicArrow5.ArrowColor = System.Drawing.Color.Gray;
      this.graphicArrow5.ArrowHeadLength = 10;
      this.graphicArrow5.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow5.ArrowHeadWidth = 9;
      this.graphicArrow5.ArrowLabel = null;
      this.graphicArrow5.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
      this.graphicArrow5.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow5.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow5, "graphicArrow5");
      this.graphicArrow5.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow5.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow5.Image")));
      this.graphicArrow5.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow5.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow5.Name = "graphicArrow5";
      this.graphicArrow5.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow5.TabStop = false;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // graphicArrow9
      // 
      this.graphicArrow9.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow9.ArrowHeadLength = 10;
      this.graphicArrow9.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Triangle;
      this.graphicArrow9.ArrowHeadWidth = 9;
      this.graphicArrow9.ArrowLabel = null;
      this.graphicArrow9.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right_Bottom;
      this.graphicArrow9.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.SolidLine;
      this.graphicArrow9.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow9, "graphicArrow9");
      this.graphicArrow9.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow9.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow9.Image")));
      this.graphicArrow9.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow9.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left_Top;
      this.graphicArrow9.Name = "graphicArrow9";
      this.graphicArrow9.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow9.TabStop = false;
      // 
      // label15
      // 
      this.label15.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // callParaAppli_Button5
      // 
      resources.ApplyResources(this.callParaAppli_Button5, "callParaAppli_Button5");
      this.callParaAppli_Button5.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button5.Guid = "8ee5d7fa-e90c-4816-b9e7-8843d3035f6b";
      this.callParaAppli_Button5.Name = "callParaAppli_Button5";
      // 
      // subParaFullTextBox5
      // 
      this.subParaFullTextBox5.AutoArrange = false;
      resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
      this.subParaFullTextBox5.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox5.F1Enable = true;
      this.subParaFullTextBox5.IdPara = "818";
      this.subParaFullTextBox5.IdSubPara = "0";
      this.subParaFullTextBox5.Name = "subParaFullTextBox5";
      this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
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
      this.label8.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label16
      // 
      this.label16.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // callParaAppli_Button6
      // 
      resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
      this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button6.Guid = "6ffb9579-ee06-4272-b4d1-3bb8d390c94f";
      this.callParaAppli_Button6.Name = "callParaAppli_Button6";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // graphicFrame8
      // 
      this.graphicFrame8.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame8.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame8.FrameText = "";
      resources.ApplyResources(this.graphicFrame8, "graphicFrame8");
      this.graphicFrame8.Name = "graphicFrame8";
      this.graphicFrame8.ShowCross = false;
      this.graphicFrame8.TabStop = false;
      this.graphicFrame8.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame4
      // 
      this.graphicFrame4.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame4.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame4.FrameText = "";
      resources.ApplyResources(this.graphicFrame4, "graphicFrame4");
      this.graphicFrame4.Name = "graphicFrame4";
      this.graphicFrame4.ShowCross = false;
      this.graphicFrame4.TabStop = false;
      this.graphicFrame4.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame1
      // 
      this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame1.FrameText = "";
      resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
      this.graphicFrame1.Name = "graphicFrame1";
      this.graphicFrame1.ShowCross = false;
      this.graphicFrame1.TabStop = false;
      this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame2
      // 
      this.graphicFrame2.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame2.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame2.FrameText = "";
      resources.ApplyResources(this.graphicFrame2, "graphicFrame2");
      this.graphicFrame2.Name = "graphicFrame2";
      this.graphicFrame2.ShowCross = false;
      this.graphicFrame2.TabStop = false;
      this.graphicFrame2.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame7
      // 
      this.graphicFrame7.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame7.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame7.FrameText = "";
      resources.ApplyResources(this.graphicFrame7, "graphicFrame7");
      this.graphicFrame7.Name = "graphicFrame7";
      this.graphicFrame7.ShowCross = false;
      this.graphicFrame7.TabStop = false;
      this.graphicFrame7.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame3
      // 
      this.graphicFrame3.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame3.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame3.FrameText = "";
      resources.ApplyResources(this.graphicFrame3, "graphicFrame3");
      this.graphicFrame3.Name = "graphicFrame3";
      this.graphicFrame3.ShowCross = false;
      this.graphicFrame3.TabStop = false;
      this.graphicFrame3.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame5
      // 
      this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame5.FrameText = "";
      resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
      this.graphicFrame5.Name = "graphicFrame5";
      this.graphicFrame5.ShowCross = false;
      this.graphicFrame5.TabStop = false;
      this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
      // 
      // graphicFrame6
      // 
      this.graphicFrame6.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame6.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Corners;
      this.graphicFrame6.FrameText = "";
      resources.ApplyResources(this.graphicFrame6, "graphicFrame6");
      this.graphicFrame6.Name = "graphicFrame6";
      this.graphicFrame6.ShowCross = false;
      this.graphicFrame6.TabStop = false;
      this.graphicFrame6.BackColor = System.Drawing.Color.LightGray;
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // CDx_Control
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Control entry mask.";
      this.DesignedBy = "Max Beispiel";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid("a0f7bd8d-fd2d-47bb-973b-3b56b8d02b46");
      this.Name = "CDx_Control";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.vfcon_panel.ResumeLayout(false);
      this.normal_control_panel.ResumeLayout(false);
      this.normal_control_panel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.Label label6;
    private SubParaFullTextBox subParaFullTextBox7;
    private System.Windows.Forms.Label label2;
    private CallParaAppli_Button callParaAppli_Button2;
    private GraphicFrame graphicFrame8;
    private GraphicArrow graphicArrow2;
    private GraphicArrow graphicArrow1;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label27;
    private SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label26;
    private SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Label label5;
    private GraphicArrow graphicArrow3;
    private GraphicArrow graphicArrow4;
    private System.Windows.Forms.Label label9;
    private SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label25;
    private CallParaAppli_Button callParaAppli_Button3;
    private GraphicFrame graphicFrame4;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label10;
    private CallParaAppli_Button callParaAppli_Button1;
    private GraphicFrame graphicFrame1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label3;
    private CallParaAppli_Button callParaAppli_Button4;
    private GraphicFrame graphicFrame2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label8;
    private CallParaAppli_Button callParaAppli_Button5;
    private GraphicFrame graphicFrame3;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private CallParaAppli_Button callParaAppli_Button7;
    private GraphicFrame graphicFrame7;
    private System.Windows.Forms.Label label13;
    private GraphicArrow graphicArrow5;
    private GraphicArrow graphicArrow9;
    private System.Windows.Forms.Label label15;
    private SubParaFullTextBox subParaFullTextBox5;
    private System.Windows.Forms.Label label16;
    private GraphicFrame graphicFrame6;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private CallParaAppli_Button callParaAppli_Button6;
    private GraphicFrame graphicFrame5;
    private GraphicArrow graphicArrow15;
    private GraphicArrow graphicArrow13;
    private GraphicArrow graphicArrow12;
    private GraphicArrow graphicArrow11;
    private GraphicArrow graphicArrow10;
    private GraphicArrow graphicArrow14;
    private System.Windows.Forms.Label label19;
    private GraphicArrow graphicArrow19;
    private GraphicArrow graphicArrow16;
    private GraphicArrow graphicArrow25;
    private GraphicFrame graphicFrame14;
    private GraphicArrow graphicArrow26;
    private GraphicArrow graphicArrow23;
    private GraphicFrame graphicFrame13;
    private GraphicArrow graphicArrow24;
    private GraphicArrow graphicArrow22;
    private GraphicArrow graphicArrow28;
    private GraphicArrow graphicArrow27;
    private GraphicArrow graphicArrow31;
    private GraphicArrow graphicArrow30;
    private GraphicArrow graphicArrow29;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.TextBox stiffness_textBox;
    private System.Windows.Forms.Panel normal_control_panel;
    private System.Windows.Forms.Panel vfcon_panel;
    private SubParaComboBox subParaComboBox1;
    private GraphicArrow graphicArrow52;
    private GraphicArrow graphicArrow53;
    private GraphicArrow graphicArrow54;
    private CallParaAppli_Button callParaAppli_Button20;
    private System.Windows.Forms.Label label22;
    private CallParaAppli_Button callParaAppli_Button21;
    private System.Windows.Forms.Label label29;
    private CallParaAppli_Button callParaAppli_Button22;
    private System.Windows.Forms.Label label31;
    private CallParaAppli_Button callParaAppli_Button23;
    private System.Windows.Forms.Label label33;
    private GraphicFrame graphicFrame19;
    private GraphicFrame graphicFrame20;
    private GraphicFrame graphicFrame21;
    private GraphicFrame graphicFrame22;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label35;
    private GraphicArrow graphicArrow6;
    private CallParaAppli_Button callParaAppli_Button8;
    private System.Windows.Forms.Label label32;
    private GraphicFrame graphicFrame9;
    private GraphicArrow graphicArrow7;
    private CallParaAppli_Button callParaAppli_Button9;
    private System.Windows.Forms.Label label37;
    private GraphicFrame graphicFrame10;
    private GraphicArrow graphicArrow17;
    private GraphicArrow graphicArrow18;
    private GraphicArrow graphicArrow20;
    private CallParaAppli_Button callParaAppli_Button10;
    private System.Windows.Forms.Label label38;
    private CallParaAppli_Button callParaAppli_Button11;
    private System.Windows.Forms.Label label39;
    private CallParaAppli_Button callParaAppli_Button12;
    private System.Windows.Forms.Label label40;
    private CallParaAppli_Button callParaAppli_Button13;
    private System.Windows.Forms.Label label41;
    private GraphicFrame graphicFrame11;
    private GraphicFrame graphicFrame12;
    private GraphicFrame graphicFrame15;
    private GraphicFrame graphicFrame16;
    private GraphicArrow graphicArrow21;
    private CallParaAppli_Button callParaAppli_Button14;
    private System.Windows.Forms.Label label42;
    private CallParaAppli_Button callParaAppli_Button15;
    private System.Windows.Forms.Label label43;
    private GraphicFrame graphicFrame17;
    private GraphicFrame graphicFrame18;
    private GraphicArrow graphicArrow33;
    private GraphicArrow graphicArrow32;
    private CallParaAppli_Button callParaAppli_Button16;
    private System.Windows.Forms.Label label44;
    private CallParaAppli_Button callParaAppli_Button17;
    private System.Windows.Forms.Label label45;
    private CallParaAppli_Button callParaAppli_Button18;
    private System.Windows.Forms.Label label46;
    private GraphicFrame graphicFrame23;
    private GraphicFrame graphicFrame24;
    private GraphicFrame graphicFrame25;
    private GraphicArrow graphicArrow36;
    private GraphicArrow graphicArrow35;
    private GraphicArrow graphicArrow34;
    private CallParaAppli_Button callParaAppli_Button19;
    private System.Windows.Forms.Label label21;
    private GraphicFrame graphicFrame26;
  }
}
