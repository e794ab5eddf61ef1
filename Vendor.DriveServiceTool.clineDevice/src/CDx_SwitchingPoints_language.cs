/*
 * Builds and drives a two-column editor for switching points. A scroll bar picks an index, and
 * each column binds its text box and combo boxes to parameters 766 to 770 of the device's last
 * parameter set: the left column at that index, the right column at the next one. Construction
 * locates the device, binds the table and starts a periodic timer, which shutdown stops.
 */
#region Usings
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
#endregion
namespace Vendor.DriveServiceTool.clineDevice
{
  partial class CDx_SwitchingPoints
  {
    #region Constructors, destructors
    /// <summary>
    /// CDx_SwitchingPoints constructor for Designer
    /// </summary>
    public CDx_SwitchingPoints()
    {
      // This constructor only sets metadata and builds the controls; it never calls init, so no
      // device, parameter set or timer gets bound.
      Guid        = new Guid("ed09e64e-8050-407e-9fb5-9c30b3646afa");
      Description = "Entry mask for switching points.";
      DesignedBy  = "Alex Sample";
      DesignedFor = "CDx";
      InitializeComponent();
    }
    /// <summary>
    /// CDx_SwitchingPoints constructor
    /// </summary>
    /// <param name="group"></param>
    public CDx_SwitchingPoints(IDmObject group)
      : base(group)
    {
      init();
    }
    /// <summary>
    /// CDx_SwitchingPoints constructor
    /// </summary>
    /// <param name="args"></param>
    public CDx_SwitchingPoints(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }
    #endregion
    #region initalizing functions
    /// <summary>
    /// The order matters: controls must exist before paraView1 is wired, the device before its
    /// parameter sets are read, and paraSet before SetTableValue binds to it.
    /// </summary>
    void init()
    {
      #region Language
      InitializeComponent();
      #endregion

      ParaView                = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += paraView1_AfterShutDown;

      GetActualDevice();
      GetParaSet();

      ActivateAllowedTimer = BService.Instance.GetTimerController(
        timer_ActivateAllowedChecker,
        this);
      ActivateAllowedTimer.Start();
      SetTableValue();
    }

    /// <summary>
    /// Stopping and nulling the controller makes the tick handler's null checks skip both its work
    /// and its restart.
    /// </summary>
    void paraView1_AfterShutDown(IParaView view)
    {
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }

    }
    #endregion
    #region search para set
    private void GetActualDevice()
    {
      // The as cast yields null when the found object is not an IParaDevice, and GetParaSet then
      // throws on device.ParaSets.
      device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    private void GetParaSet()
    {
      // Takes the last set: with three sets this is index 2, while an empty collection gives index
      // -1.
      int length = device.ParaSets.Length;
      paraSet = device.ParaSets[length - 1];
    }

    #endregion

    #region Functions
    private void SetTableValue()
          {
              // Scrolling with Maximum 3 and LargeChange 2 stops at Value 2, so the left column
              // shows indices 0 to 2 and the right column shows 1 to 3.
              label30.Text = hScrollBar1.Value.ToString();
              label24.Text = (hScrollBar1.Value + 1).ToString();


              // Each control is flushed while still bound to its old sub-parameter, before SubPara
              // is replaced below.
              subParaTextBox13.FlushValue();
              subParaComboBox2.FlushValue();
              subParaComboBox7.FlushValue();
              subParaComboBox8.FlushValue();
              subParaComboBox9.FlushValue();

              subParaTextBox12.FlushValue();
              subParaComboBox1.FlushValue();
              subParaComboBox16.FlushValue();
              subParaComboBox15.FlushValue();
              subParaComboBox14.FlushValue();




              subParaTextBox13.SubPara = paraSet.Parameter(766)[Convert.ToUInt32(hScrollBar1.Value)];
              subParaComboBox2.SubPara = paraSet.Parameter(767)[Convert.ToUInt32(hScrollBar1.Value)];
              subParaComboBox7.SubPara = paraSet.Parameter(768)[Convert.ToUInt32(hScrollBar1.Value)];
              subParaComboBox8.SubPara = paraSet.Parameter(769)[Convert.ToUInt32(hScrollBar1.Value)];
              subParaComboBox9.SubPara = paraSet.Parameter(770)[Convert.ToUInt32(hScrollBar1.Value)];


              subParaTextBox12.SubPara = paraSet.Parameter(766)[Convert.ToUInt32(hScrollBar1.Value + 1)];
              subParaComboBox1.SubPara = paraSet.Parameter(767)[Convert.ToUInt32(hScrollBar1.Value + 1)];
              subParaComboBox16.SubPara = paraSet.Parameter(768)[Convert.ToUInt32(hScrollBar1.Value + 1)];
              subParaComboBox15.SubPara = paraSet.Parameter(769)[Convert.ToUInt32(hScrollBar1.Value + 1)];
              subParaComboBox14.SubPara = paraSet.Parameter(770)[Convert.ToUInt32(hScrollBar1.Value + 1)];


              

          }
    #endregion

    #region Callbacks

    /// <summary>
    /// Wired to hScrollBar1, so every value change rebinds both columns.
    /// </summary>
    private void hScrollBar3_ValueChanged(object sender, EventArgs e)
          {
              SetTableValue();
          }




    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // The result of Stop gates the tick, and the finally block restarts the timer even if the
      // work throws, unless the field was cleared meanwhile.
      if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
      {
        try
        {
        }
        finally
        {
          if (ActivateAllowedTimer != null)
            ActivateAllowedTimer.Start();
        }
      }
    }
    #endregion
    #region Language 
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// The design-time IdSubPara of 0 is replaced by SetTableValue, while subParaValueLabel1 and
    /// subParaValueLabel4 keep IdPara 792 and are never rebound; the timer ticks every 1000 ms.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_SwitchingPoints));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label38 = new System.Windows.Forms.Label();
      this.label37 = new System.Windows.Forms.Label();
      this.label36 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel14 = new System.Windows.Forms.Panel();
      this.subParaComboBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox16 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.panel8 = new System.Windows.Forms.Panel();
      this.subParaComboBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaComboBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.panel6 = new System.Windows.Forms.Panel();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.panel7 = new System.Windows.Forms.Panel();
      this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label30 = new System.Windows.Forms.Label();
      this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
      this.label32 = new System.Windows.Forms.Label();
      this.label33 = new System.Windows.Forms.Label();
      this.label34 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.panel5.SuspendLayout();
      this.panel14.SuspendLayout();
      this.panel8.SuspendLayout();
      this.panel6.SuspendLayout();
      this.panel7.SuspendLayout();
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
      this.panel1.Controls.Add(this.label38);
      this.panel1.Controls.Add(this.label37);
      this.panel1.Controls.Add(this.label36);
      this.panel1.Controls.Add(this.label35);
      this.panel1.Controls.Add(this.panel5);
      this.panel1.Controls.Add(this.label32);
      this.panel1.Controls.Add(this.label33);
      this.panel1.Controls.Add(this.label34);
      this.panel1.Name = "panel1";
      // 
      // label38
      // 
      this.label38.AutoEllipsis = true;
      resources.ApplyResources(this.label38, "label38");
      this.label38.Name = "label38";
      // 
      // label37
      // 
      this.label37.AutoEllipsis = true;
      resources.ApplyResources(this.label37, "label37");
      this.label37.Name = "label37";
      // 
      // label36
      // 
      this.label36.AutoEllipsis = true;
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // label35
      // 
      this.label35.AutoEllipsis = true;
      resources.ApplyResources(this.label35, "label35");
      this.label35.Name = "label35";
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.SystemColors.Control;
      this.panel5.Controls.Add(this.panel14);
      this.panel5.Controls.Add(this.panel8);
      this.panel5.Controls.Add(this.panel6);
      this.panel5.Controls.Add(this.panel7);
      this.panel5.Controls.Add(this.hScrollBar1);
      resources.ApplyResources(this.panel5, "panel5");
      this.panel5.Name = "panel5";
      // 
      // panel14
      // 
      this.panel14.BackColor = System.Drawing.SystemColors.ControlDark;
      this.panel14.Controls.Add(this.subParaComboBox14);
      this.panel14.Controls.Add(this.subParaComboBox15);
      this.panel14.Controls.Add(this.subParaComboBox16);
      resources.ApplyResources(this.panel14, "panel14");
      this.panel14.Name = "panel14";
      // 
      // subParaComboBox14
      // 
      resources.ApplyResources(this.subParaComboBox14, "subParaComboBox14");
      this.subParaComboBox14.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox14.ComboBox.Dock")));
      this.subParaComboBox14.ComboBox.FormattingEnabled = true;
      this.subParaComboBox14.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox14.ComboBox.Location")));
      this.subParaComboBox14.ComboBox.Name = "comboBox1";
      this.subParaComboBox14.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox14.ComboBox.Size")));
      this.subParaComboBox14.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox14.ComboBox.TabIndex")));
      this.subParaComboBox14.F1Enable = true;
      this.subParaComboBox14.IdPara = "770";
      this.subParaComboBox14.IdSubPara = "0";
      this.subParaComboBox14.IsAutoTestModeActive = false;
      this.subParaComboBox14.Name = "subParaComboBox14";
      this.subParaComboBox14.ToolTipEnable = true;
      // 
      // subParaComboBox15
      // 
      resources.ApplyResources(this.subParaComboBox15, "subParaComboBox15");
      this.subParaComboBox15.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox15.ComboBox.Dock")));
      this.subParaComboBox15.ComboBox.FormattingEnabled = true;
      this.subParaComboBox15.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox15.ComboBox.Location")));
      this.subParaComboBox15.ComboBox.Name = "comboBox1";
      this.subParaComboBox15.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox15.ComboBox.Size")));
      this.subParaComboBox15.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox15.ComboBox.TabIndex")));
      this.subParaComboBox15.F1Enable = true;
      this.subParaComboBox15.IdPara = "769";
      this.subParaComboBox15.IdSubPara = "0";
      this.subParaComboBox15.IsAutoTestModeActive = false;
      this.subParaComboBox15.Name = "subParaComboBox15";
      this.subParaComboBox15.ToolTipEnable = true;
      // 
      // subParaComboBox16
      // 
      resources.ApplyResources(this.subParaComboBox16, "subParaComboBox16");
      this.subParaComboBox16.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox16.ComboBox.Dock")));
      this.subParaComboBox16.ComboBox.FormattingEnabled = true;
      this.subParaComboBox16.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox16.ComboBox.Location")));
      this.subParaComboBox16.ComboBox.Name = "comboBox1";
      this.subParaComboBox16.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox16.ComboBox.Size")));
      this.subParaComboBox16.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox16.ComboBox.TabIndex")));
      this.subParaComboBox16.F1Enable = true;
      this.subParaComboBox16.IdPara = "768";
      this.subParaComboBox16.IdSubPara = "0";
      this.subParaComboBox16.IsAutoTestModeActive = false;
      this.subParaComboBox16.Name = "subParaComboBox16";
      this.subParaComboBox16.ToolTipEnable = true;
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.SystemColors.ControlDark;
      this.panel8.Controls.Add(this.subParaComboBox9);
      this.panel8.Controls.Add(this.subParaComboBox8);
      this.panel8.Controls.Add(this.subParaComboBox7);
      resources.ApplyResources(this.panel8, "panel8");
      this.panel8.Name = "panel8";
      // 
      // subParaComboBox9
      // 
      resources.ApplyResources(this.subParaComboBox9, "subParaComboBox9");
      this.subParaComboBox9.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox9.ComboBox.Dock")));
      this.subParaComboBox9.ComboBox.FormattingEnabled = true;
      this.subParaComboBox9.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox9.ComboBox.Location")));
      this.subParaComboBox9.ComboBox.Name = "comboBox1";
      this.subParaComboBox9.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox9.ComboBox.Size")));
      this.subParaComboBox9.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox9.ComboBox.TabIndex")));
      this.subParaComboBox9.F1Enable = true;
      this.subParaComboBox9.IdPara = "770";
      this.subParaComboBox9.IdSubPara = "0";
      this.subParaComboBox9.IsAutoTestModeActive = false;
      this.subParaComboBox9.Name = "subParaComboBox9";
      this.subParaComboBox9.ToolTipEnable = true;
      // 
      // subParaComboBox8
      // 
      resources.ApplyResources(this.subParaComboBox8, "subParaComboBox8");
      this.subParaComboBox8.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox8.ComboBox.Dock")));
      this.subParaComboBox8.ComboBox.FormattingEnabled = true;
      this.subParaComboBox8.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox8.ComboBox.Location")));
      this.subParaComboBox8.ComboBox.Name = "comboBox1";
      this.subParaComboBox8.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox8.ComboBox.Size")));
      this.subParaComboBox8.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox8.ComboBox.TabIndex")));
      this.subParaComboBox8.F1Enable = true;
      this.subParaComboBox8.IdPara = "769";
      this.subParaComboBox8.IdSubPara = "0";
      this.subParaComboBox8.IsAutoTestModeActive = false;
      this.subParaComboBox8.Name = "subParaComboBox8";
      this.subParaComboBox8.ToolTipEnable = true;
      // 
      // subParaComboBox7
      // 
      resources.ApplyResources(this.subParaComboBox7, "subParaComboBox7");
      this.subParaComboBox7.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox7.ComboBox.Dock")));
      this.subParaComboBox7.ComboBox.FormattingEnabled = true;
      this.subParaComboBox7.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox7.ComboBox.Location")));
      this.subParaComboBox7.ComboBox.Name = "comboBox1";
      this.subParaComboBox7.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox7.ComboBox.Size")));
      this.subParaComboBox7.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox7.ComboBox.TabIndex")));
      this.subParaComboBox7.F1Enable = true;
      this.subParaComboBox7.IdPara = "768";
      this.subParaComboBox7.IdSubPara = "0";
      this.subParaComboBox7.IsAutoTestModeActive = false;
      this.subParaComboBox7.Name = "subParaComboBox7";
      this.subParaComboBox7.ToolTipEnable = true;
      // 
      // panel6
      // 
      this.panel6.BackColor = System.Drawing.SystemColors.ControlDark;
      this.panel6.Controls.Add(this.subParaValueLabel1);
      this.panel6.Controls.Add(this.subParaComboBox1);
      this.panel6.Controls.Add(this.subParaTextBox12);
      this.panel6.Controls.Add(this.label24);
      resources.ApplyResources(this.panel6, "panel6");
      this.panel6.Name = "panel6";
      // 
      // subParaValueLabel1
      // 
      resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
      this.subParaValueLabel1.AutoEllipsis = true;
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "792";
      this.subParaValueLabel1.IdSubPara = "0";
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
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel1.ToolTipEnable = true;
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
      this.subParaComboBox1.IdPara = "767";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.IsAutoTestModeActive = false;
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // subParaTextBox12
      // 
      this.subParaTextBox12.F1Enable = true;
      this.subParaTextBox12.IdPara = "766";
      this.subParaTextBox12.IdSubPara = "0";
      this.subParaTextBox12.IsAutoTestModeActive = false;
      resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
      this.subParaTextBox12.Name = "subParaTextBox12";
      this.subParaTextBox12.ToolTipEnable = true;
      // 
      // label24
      // 
      this.label24.AutoEllipsis = true;
      this.label24.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      resources.ApplyResources(this.label24, "label24");
      this.label24.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label24.Name = "label24";
      // 
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.SystemColors.ControlDark;
      this.panel7.Controls.Add(this.subParaValueLabel4);
      this.panel7.Controls.Add(this.subParaComboBox2);
      this.panel7.Controls.Add(this.label30);
      this.panel7.Controls.Add(this.subParaTextBox13);
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.Name = "panel7";
      // 
      // subParaValueLabel4
      // 
      resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
      this.subParaValueLabel4.AutoEllipsis = true;
      this.subParaValueLabel4.F1Enable = true;
      this.subParaValueLabel4.IdPara = "792";
      this.subParaValueLabel4.IdSubPara = "0";
      this.subParaValueLabel4.Label.AutoEllipsis = true;
      this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
      this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
      this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
      this.subParaValueLabel4.Label.Name = "label1";
      this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
      this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
      this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
      this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel4.Name = "subParaValueLabel4";
      this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel4.ToolTipEnable = true;
      // 
      // subParaComboBox2
      // 
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
      this.subParaComboBox2.ComboBox.Name = "comboBox1";
      this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
      this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "767";
      this.subParaComboBox2.IdSubPara = "0";
      this.subParaComboBox2.IsAutoTestModeActive = false;
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // label30
      // 
      this.label30.AutoEllipsis = true;
      this.label30.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      resources.ApplyResources(this.label30, "label30");
      this.label30.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label30.Name = "label30";
      // 
      // subParaTextBox13
      // 
      this.subParaTextBox13.F1Enable = true;
      this.subParaTextBox13.IdPara = "766";
      this.subParaTextBox13.IdSubPara = "0";
      this.subParaTextBox13.IsAutoTestModeActive = false;
      resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
      this.subParaTextBox13.Name = "subParaTextBox13";
      this.subParaTextBox13.ToolTipEnable = true;
      // 
      // hScrollBar1
      // 
      resources.ApplyResources(this.hScrollBar1, "hScrollBar1");
      this.hScrollBar1.LargeChange = 2;
      this.hScrollBar1.Maximum = 3;
      this.hScrollBar1.Name = "hScrollBar1";
      this.hScrollBar1.TabStop = true;
      this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar3_ValueChanged);
      // 
      // label32
      // 
      this.label32.AutoEllipsis = true;
      resources.ApplyResources(this.label32, "label32");
      this.label32.Name = "label32";
      // 
      // label33
      // 
      this.label33.AutoEllipsis = true;
      resources.ApplyResources(this.label33, "label33");
      this.label33.Name = "label33";
      // 
      // label34
      // 
      this.label34.AutoEllipsis = true;
      resources.ApplyResources(this.label34, "label34");
      this.label34.Name = "label34";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 1000;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // CDx_SwitchingPoints
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Entry mask for switching points.";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid("ed09e64e-8050-407e-9fb5-9c30b3646afa");
      this.Name = "CDx_SwitchingPoints";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel5.ResumeLayout(false);
      this.panel14.ResumeLayout(false);
      this.panel14.PerformLayout();
      this.panel8.ResumeLayout(false);
      this.panel8.PerformLayout();
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.panel7.ResumeLayout(false);
      this.panel7.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
