/*
 * A Windows Forms entry mask built as a SignedAppli. It lays out frames, arrows and labels, and
 * binds one text box to drive parameter 816, subparameter 0. Positions, sizes and texts come from
 * the class's resource file, keyed by each control's name. The group constructors run init, which
 * builds the controls and then gives paraView1 to the base class as its ParaView. The
 * parameterless constructor builds the controls and sets the metadata, but never assigns ParaView.
 * The string-array constructor looks up args[0] in the project and chains to the group
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Abstracts;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.clineDevice
{
  /// <summary>
  /// Parameterapplikation MELVAVIO_Control_Feedforward
  /// Diese Parameterapplikation ist nur für MELVAVIO Regelungen verwendbar
  /// </summary>
  public class MELVAVIO_Control_Feedforward : SignedAppli
  {

    #region Steuerelemente

    /// <summary>
    /// Only Dispose reads this container; InitializeComponent never assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Becomes the base class's ParaView in init; its resource-driven layout places it beside
    /// panel1.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label31;
    /// <summary>
    /// Bound to parameter 816, subparameter 0, with F1 help, tooltips and change detection on and
    /// its timer off.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox6;
    private System.Windows.Forms.Label label30;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow20;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow18;
    private System.Windows.Forms.Label label29;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow17;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame10;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow30;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow25;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow24;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow23;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow22;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame11;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow graphicArrow19;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    /// <summary>
    /// Each CallParaAppli_Button stores a GUID string; button6 and button1 carry the same one.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button12;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame13;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button6;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame5;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label10;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
    private Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame graphicFrame1;

    #endregion


    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <remarks>Standard</remarks>
    public MELVAVIO_Control_Feedforward()
        : base()
    {
      // InitializeComponent assigns the same Guid and metadata again, so both assignments must
      // change together.
      this.Guid = new Guid("e9ddac20-4add-44bd-b76f-cdbbf879a279");
      this.Description = "Feed forward control entry mask.";
      this.DesignedBy = "Max Mustermann";
      this.DesignedFor = "MELVAVIO";
      InitializeComponent();
    }


    /// <summary>
    /// Konstruktor für Gruppenvisu
    /// </summary>
    /// <remarks>Standard</remarks>
    /// <param name="group">Antriebsgruppe für die Visu</param>
    public MELVAVIO_Control_Feedforward(IDmObject group)
      : base(group)
    {
      // Here, unlike in the parameterless constructor, ParaView is wired up after the controls are
      // created.
      init();
    }


    /// <summary>
    /// Konstruktor für Gruppenvisu
    /// </summary>
    /// <remarks>Standard</remarks>
    /// <param name="args">Stringarray für die GUID der Antriebsgruppe für die Visu</param>
    public MELVAVIO_Control_Feedforward(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }



    #region Methoden


    private void init()
    {
      // Must run first, because paraView1 is null until InitializeComponent creates it.
      this.InitializeComponent();

      // ParaView zuweisen
      this.ParaView = this.paraView1;
      // Links the view back to this mask as its parent control.
      this.paraView1.ParentControl = this;
    }


    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Runs whether or not disposing is true, so the base class and its child controls are always
      // released.
      base.Dispose(disposing);
    }


    /// <summary>
    /// Layout is suspended on panel1, panel5 and the mask while the resources are applied, then
    /// resumed with one PerformLayout. The two SetChildIndex calls leave panel1 at index 0, in
    /// front of paraView1.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MELVAVIO_Control_Feedforward));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.label31 = new System.Windows.Forms.Label();
      this.subParaFullTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label30 = new System.Windows.Forms.Label();
      this.graphicArrow20 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow18 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label29 = new System.Windows.Forms.Label();
      this.graphicArrow17 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame10 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow30 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow25 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow24 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow23 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicArrow22 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.graphicFrame11 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.graphicArrow19 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.callParaAppli_Button12 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicFrame13 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label13 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.callParaAppli_Button6 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicFrame5 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.label7 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.graphicFrame1 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame();
      this.panel1.SuspendLayout();
      this.panel5.SuspendLayout();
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
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.graphicArrow30);
      this.panel1.Controls.Add(this.graphicArrow25);
      this.panel1.Controls.Add(this.graphicArrow24);
      this.panel1.Controls.Add(this.graphicArrow23);
      this.panel1.Controls.Add(this.graphicArrow22);
      this.panel1.Controls.Add(this.graphicFrame11);
      this.panel1.Controls.Add(this.graphicArrow19);
      this.panel1.Controls.Add(this.label27);
      this.panel1.Controls.Add(this.label28);
      this.panel1.Controls.Add(this.callParaAppli_Button12);
      this.panel1.Controls.Add(this.graphicFrame13);
      this.panel1.Controls.Add(this.label13);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.callParaAppli_Button6);
      this.panel1.Controls.Add(this.graphicFrame5);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.label10);
      this.panel1.Controls.Add(this.callParaAppli_Button1);
      this.panel1.Controls.Add(this.graphicFrame1);
      this.panel1.Name = "panel1";
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.label31);
      this.panel5.Controls.Add(this.subParaFullTextBox6);
      this.panel5.Controls.Add(this.label30);
      this.panel5.Controls.Add(this.graphicArrow20);
      this.panel5.Controls.Add(this.graphicArrow18);
      this.panel5.Controls.Add(this.label29);
      this.panel5.Controls.Add(this.graphicArrow17);
      this.panel5.Controls.Add(this.graphicFrame10);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // label31
      // 
      this.label31.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      // 
      // subParaFullTextBox6
      // 
      this.subParaFullTextBox6.AutoArrange = false;
      this.subParaFullTextBox6.BackColor = System.Drawing.Color.LightGray;
      this.subParaFullTextBox6.F1Enable = true;
      this.subParaFullTextBox6.IdPara = "816";
      this.subParaFullTextBox6.IdSubPara = "0";
      this.subParaFullTextBox6.IsAutoTestModeActive = false;
      resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
      this.subParaFullTextBox6.Name = "subParaFullTextBox6";
      this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
      this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
      this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
      this.subParaFullTextBox6.TextBox.Name = "textBox1";
      this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
      this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
      this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
      this.subParaFullTextBox6.Timer_Enabled = false;
      this.subParaFullTextBox6.ToolTipEnable = true;
      // 
      // label30
      // 
      this.label30.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      // 
      // graphicArrow20
      // 
      this.graphicArrow20.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow20.ArrowHeadLength = 10;
      this.graphicArrow20.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow20.ArrowHeadWidth = 9;
      this.graphicArrow20.ArrowLabel = null;
      this.graphicArrow20.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow20.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow20.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow20, "graphicArrow20");
      this.graphicArrow20.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow20.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow20.Image")));
      this.graphicArrow20.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow20.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow20.Name = "graphicArrow20";
      this.graphicArrow20.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow20.TabStop = false;
      // 
      // graphicArrow18
      // 
      this.graphicArrow18.ArrowColor = System.Drawing.Color.Gray;
      this.graphicArrow18.ArrowHeadLength = 10;
      this.graphicArrow18.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.None;
      this.graphicArrow18.ArrowHeadWidth = 9;
      this.graphicArrow18.ArrowLabel = null;
      this.graphicArrow18.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow18.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow18.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow18, "graphicArrow18");
      this.graphicArrow18.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow18.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow18.Image")));
      this.graphicArrow18.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow18.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow18.Name = "graphicArrow18";
      this.graphicArrow18.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      this.graphicArrow18.TabStop = false;
      // 
      // label29
      // 
      resources.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      // 
      // graphicArrow17
      // 
      this.graphicArrow17.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow17.ArrowHeadLength = 10;
      this.graphicArrow17.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow17.ArrowHeadWidth = 9;
      this.graphicArrow17.ArrowLabel = null;
      this.graphicArrow17.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow17.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow17.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow17, "graphicArrow17");
      this.graphicArrow17.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow17.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow17.Image")));
      this.graphicArrow17.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow17.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow17.Name = "graphicArrow17";
      this.graphicArrow17.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame10
      // 
      this.graphicFrame10.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame10.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame10.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
      this.graphicFrame10.FrameText = "";
      resources.ApplyResources(this.graphicFrame10, "graphicFrame10");
      this.graphicFrame10.Name = "graphicFrame10";
      this.graphicFrame10.ShowCross = false;
      this.graphicFrame10.TabStop = false;
      // 
      // graphicArrow30
      // 
      this.graphicArrow30.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow30.ArrowHeadLength = 10;
      this.graphicArrow30.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow30.ArrowHeadWidth = 9;
      this.graphicArrow30.ArrowLabel = null;
      this.graphicArrow30.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow30.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow30.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow30, "graphicArrow30");
      this.graphicArrow30.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow30.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow30.Image")));
      this.graphicArrow30.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow30.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Right;
      this.graphicArrow30.Name = "graphicArrow30";
      this.graphicArrow30.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow25
      // 
      this.graphicArrow25.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow25.ArrowHeadLength = 10;
      this.graphicArrow25.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow25.ArrowHeadWidth = 9;
      this.graphicArrow25.ArrowLabel = null;
      this.graphicArrow25.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow25.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow25.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow25, "graphicArrow25");
      this.graphicArrow25.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow25.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow25.Image")));
      this.graphicArrow25.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow25.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow25.Name = "graphicArrow25";
      this.graphicArrow25.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow24
      // 
      this.graphicArrow24.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow24.ArrowHeadLength = 10;
      this.graphicArrow24.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow24.ArrowHeadWidth = 9;
      this.graphicArrow24.ArrowLabel = null;
      this.graphicArrow24.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow24.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow24.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow24, "graphicArrow24");
      this.graphicArrow24.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow24.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow24.Image")));
      this.graphicArrow24.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow24.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow24.Name = "graphicArrow24";
      this.graphicArrow24.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow23
      // 
      this.graphicArrow23.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow23.ArrowHeadLength = 10;
      this.graphicArrow23.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow23.ArrowHeadWidth = 9;
      this.graphicArrow23.ArrowLabel = null;
      this.graphicArrow23.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow23.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow23.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow23, "graphicArrow23");
      this.graphicArrow23.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow23.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow23.Image")));
      this.graphicArrow23.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow23.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow23.Name = "graphicArrow23";
      this.graphicArrow23.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicArrow22
      // 
      this.graphicArrow22.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow22.ArrowHeadLength = 10;
      this.graphicArrow22.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow22.ArrowHeadWidth = 9;
      this.graphicArrow22.ArrowLabel = null;
      this.graphicArrow22.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow22.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow22.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow22, "graphicArrow22");
      this.graphicArrow22.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow22.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow22.Image")));
      this.graphicArrow22.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow22.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow22.Name = "graphicArrow22";
      this.graphicArrow22.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // graphicFrame11
      // 
      this.graphicFrame11.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame11.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Dashed;
      this.graphicFrame11.FrameText = "";
      resources.ApplyResources(this.graphicFrame11, "graphicFrame11");
      this.graphicFrame11.Name = "graphicFrame11";
      this.graphicFrame11.ShowCross = false;
      this.graphicFrame11.TabStop = false;
      // 
      // graphicArrow19
      // 
      this.graphicArrow19.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow19.ArrowHeadLength = 10;
      this.graphicArrow19.ArrowHeadStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Filled;
      this.graphicArrow19.ArrowHeadWidth = 9;
      this.graphicArrow19.ArrowLabel = null;
      this.graphicArrow19.ArrowOrientation = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Horizontal;
      this.graphicArrow19.ArrowStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.Solid;
      this.graphicArrow19.ArrowWidth = 1;
      resources.ApplyResources(this.graphicArrow19, "graphicArrow19");
      this.graphicArrow19.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow19.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow19.Image")));
      this.graphicArrow19.ImageAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow19.LabelAlignment = Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
      this.graphicArrow19.Name = "graphicArrow19";
      this.graphicArrow19.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
      // 
      // label27
      // 
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      // 
      // label28
      // 
      this.label28.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      // 
      // callParaAppli_Button12
      // 
      this.callParaAppli_Button12.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button12, "callParaAppli_Button12");
      this.callParaAppli_Button12.Guid = "d57d3111-659a-4a15-81c6-3d68495d875f";
      this.callParaAppli_Button12.Name = "callParaAppli_Button12";
      // 
      // graphicFrame13
      // 
      this.graphicFrame13.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame13.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame13.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
      this.graphicFrame13.FrameText = "";
      resources.ApplyResources(this.graphicFrame13, "graphicFrame13");
      this.graphicFrame13.Name = "graphicFrame13";
      this.graphicFrame13.ShowCross = false;
      this.graphicFrame13.TabStop = false;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label14
      // 
      this.label14.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // callParaAppli_Button6
      // 
      this.callParaAppli_Button6.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button6, "callParaAppli_Button6");
      this.callParaAppli_Button6.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
      this.callParaAppli_Button6.Name = "callParaAppli_Button6";
      // 
      // graphicFrame5
      // 
      this.graphicFrame5.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame5.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame5.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
      this.graphicFrame5.FrameText = "";
      resources.ApplyResources(this.graphicFrame5, "graphicFrame5");
      this.graphicFrame5.Name = "graphicFrame5";
      this.graphicFrame5.ShowCross = false;
      this.graphicFrame5.TabStop = false;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.Color.LightGray;
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Guid = "e0308e81-dd49-487d-8a01-94cf86d3e462";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // graphicFrame1
      // 
      this.graphicFrame1.BackColor = System.Drawing.Color.LightGray;
      this.graphicFrame1.FrameColor = System.Drawing.Color.Black;
      this.graphicFrame1.FrameStyle = Vendor.DriveServiceTool.ParaControlBasics.GraphicFrame.FrameStyleEnum.Solid;
      this.graphicFrame1.FrameText = "";
      resources.ApplyResources(this.graphicFrame1, "graphicFrame1");
      this.graphicFrame1.Name = "graphicFrame1";
      this.graphicFrame1.ShowCross = false;
      this.graphicFrame1.TabStop = false;
      // 
      // MELVAVIO_Control_Feedforward
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Feed forward control entry mask.";
      this.DesignedBy = "Max Mustermann";
      this.DesignedFor = "MELVAVIO";
      this.Guid = new System.Guid("e9ddac20-4add-44bd-b76f-cdbbf879a279");
      this.Name = "MELVAVIO_Control_Feedforward";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }



    #endregion
  }
}
