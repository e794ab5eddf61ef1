/*
 * Shows an entry mask whose controls are bound to device parameters 910, 911 and 912 through their
 * IdPara and IdSubPara settings. When built with a device context, it finds the nearest device
 * above its link object and that device's first parameter set. It then polls parameter 910 once a
 * second through a timer controller. Each change of that value switches the 911/912 text boxes and
 * two labels on or off. The poll timer is stopped and released when the para view shuts down.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.clineDevice
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using Vendor.DriveServiceTool.IFrame;
  using ParaControlLibrary;
  using ParaControlBasics;
  using ParaApplications;

  /// <summary>
  /// Entry mask for DC current control before start.
  /// </summary>
  public class CDx_Control_Current_before_start : SignedAppli
  {
    #region enum

    /// <summary>
    /// all parameters of this appli
    /// </summary>
    // ReSharper disable InconsistentNaming
    public enum ParameterList
    // ReSharper restore InconsistentNaming
    {
      /// <summary>
      /// Same number as the combo box's IdPara "910"; CheckFunctionSelector reads element 0 of this
      /// parameter.
      /// </summary>
      MGSEL = 910
    }

    /// <summary>
    /// All options for MGSEL
    /// </summary>
    // ReSharper disable InconsistentNaming
    public enum MGSEL_option
    // ReSharper restore InconsistentNaming
    {
      /// <summary>
      /// Values compared with the read selector; any value other than 1 disables the dependent
      /// controls just like 0.
      /// </summary>
      OFF = 0,
      On = 1
    }
    #endregion enum

    #region private variables
    private IParaDevice device;
    private IParaSet paraSet;
    /// <summary>
    /// Wraps timer_ActivateAllowedChecker; set to null after shutdown, which the tick handler
    /// checks before every use.
    /// </summary>
    private ITimerController ActivateAllowedTimer;
    /// <summary>
    /// Last selector value applied to the controls; -1 differs from 0 and 1, so the first read of
    /// either always applies an enable state.
    /// </summary>
    private int oldFunctionSelector;
    private System.ComponentModel.IContainer components = null;
    private ParaView paraView1;
    private Panel panel1;
    private Timer timer_ActivateAllowedChecker;
    private SubParaFullTextBox subParaFullTextBox3;
    private Label label2;
    private SubParaFullTextBox subParaFullTextBox2;
    private Label label1;
    private SubParaFullTextBox subParaFullTextBox1;
    private Label label12;
    private Label label14;
    private SubParaComboBox subParaComboBox1;
    private SubParaFullTextBox subParaFullTextBox4;
    private Label label8;
    private Label label5;
    private GraphicArrow graphicArrow1;
    private GraphicArrow graphicArrow28;
    #endregion private variables

    #region constructors and destructors

    /// <summary>
    /// Initializes a new instance for appli context free using
    /// </summary>
    public CDx_Control_Current_before_start()
    {
      // Context-free instance: sets the metadata and builds the controls but skips init, so no
      // device, parameter set or timer is attached.
      Guid = new Guid("7d8643e7-18ed-4a09-affb-1c61278d7bfa");
      Description = @"Entry mask for DC current control before start.";
      DesignedBy = "Alex Sample";
      DesignedFor = "CDx";

      InitializeComponent();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CDx_Control_Current_before_start"/> class.
    /// For appli in context using
    /// </summary>
    /// <param name="group">
    /// The actual device related to.
    /// </param>
    public CDx_Control_Current_before_start(IDmObject group)
      : base(group)
    {
      init();
    }

    /// <summary>
    /// The function is required to allow instantiation from string.
    /// </summary>
    /// <param name="args"></param>
    public CDx_Control_Current_before_start(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }
    #endregion constructors and destructors

    #region private methods
    /// <summary>
    /// Order matters: controls must exist before paraView1 is wired, GetParaSet needs the device
    /// found by GetActualDevice, and the timer starts last because each tick reads paraSet.
    /// </summary>
    private void init()
    {
      InitializeComponent();
      ParaView = paraView1;
      paraView1.ParentControl = this;
      paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
      GetActualDevice();
      GetParaSet();
      oldFunctionSelector = -1;
      ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }

    private void paraView1_AfterShutDown(IParaView view)
    {
      // Stopping and clearing the controller here means later ticks do nothing and the tick's
      // finally block cannot restart it.
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Stop();
        ActivateAllowedTimer = null;
      }
    }

    /// <summary>
    /// Get the actualy ipara device
    /// </summary>
    private void GetActualDevice()
    {
      // Walks back from LinkObject to the nearest IParaDevice; the result is null if none is found
      // or the match is not an IParaDevice.
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    /// <summary>
    /// Get Input Limit Config Para Object
    /// </summary>
    private void GetParaSet()
    {
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }

    /// <summary>
    /// Check Function Selector
    /// </summary>
    private void CheckFunctionSelector()
    {
      // Takes element 0 of parameter 910 as an integer; a read failure throws into the tick
      // handler's catch.
      int actualSelector = Convert.ToInt32(paraSet.Parameter((UInt32)ParameterList.MGSEL)[0].DirectAsInt);
      // Controls are touched only on a change, e.g. reading 1 on every tick sets them once.
      if (actualSelector != oldFunctionSelector)
      {
        switch (actualSelector)
        {
          case (int)MGSEL_option.OFF:
            {
              label1.Enabled = false;
              subParaFullTextBox1.Enabled = false;
              label2.Enabled = false;
              subParaFullTextBox2.Enabled = false;
              subParaFullTextBox3.Enabled = false;
              subParaFullTextBox4.Enabled = false;
              break;
            }
          case (int)MGSEL_option.On:
            {
              label1.Enabled = true;
              subParaFullTextBox1.Enabled = true;
              label2.Enabled = true;
              subParaFullTextBox2.Enabled = true;
              subParaFullTextBox3.Enabled = true;
              subParaFullTextBox4.Enabled = true;
              break;
            }
          // Unknown values are treated like OFF, e.g. 2 disables both labels and all four text
          // boxes.
          default:
            {
              label1.Enabled = false;
              subParaFullTextBox1.Enabled = false;
              label2.Enabled = false;
              subParaFullTextBox2.Enabled = false;
              subParaFullTextBox3.Enabled = false;
              subParaFullTextBox4.Enabled = false;
              break;
            }
        }
        oldFunctionSelector = actualSelector;
      }
    }
    #endregion private methods

    #region Control events

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // The tick proceeds only when Stop succeeds, so the timer stays halted while the check runs
      // and cannot fire again mid-check.
      if ((ActivateAllowedTimer != null) && ActivateAllowedTimer.Stop())
      {
        try
        {
          CheckFunctionSelector();
        }
        catch (Exception exc)
        {
          // Errors are shown to the user rather than propagated, and polling still resumes in the
          // finally block.
          BService.Instance.ShowException(exc, this);
        }
        finally
        {
          // Checked again because paraView1_AfterShutDown may have cleared the controller
          // meanwhile; then the timer stays stopped.
          if (ActivateAllowedTimer != null)
            ActivateAllowedTimer.Start();
        }
      }
    }
    #endregion Control events

    #region Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components owns the poll timer, so disposing it here also disposes the timer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_Control_Current_before_start));
      this.paraView1 = new ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label8 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.graphicArrow1 = new ParaControlBasics.GraphicArrow();
      this.graphicArrow28 = new ParaControlBasics.GraphicArrow();
      this.subParaFullTextBox4 = new ParaControlLibrary.SubParaFullTextBox();
      this.subParaComboBox1 = new ParaControlLibrary.SubParaComboBox();
      this.subParaFullTextBox3 = new ParaControlLibrary.SubParaFullTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaFullTextBox2 = new ParaControlLibrary.SubParaFullTextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.subParaFullTextBox1 = new ParaControlLibrary.SubParaFullTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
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
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.graphicArrow1);
      this.panel1.Controls.Add(this.graphicArrow28);
      this.panel1.Controls.Add(this.subParaFullTextBox4);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.subParaFullTextBox3);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.subParaFullTextBox2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label12);
      this.panel1.Controls.Add(this.label14);
      this.panel1.Name = "panel1";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // graphicArrow1
      // 
      resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
      this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow1.ArrowHeadLength = 10;
      this.graphicArrow1.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow1.ArrowHeadWidth = 9;
      this.graphicArrow1.ArrowLabel = null;
      this.graphicArrow1.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.LeftToRight;
      this.graphicArrow1.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
      this.graphicArrow1.ArrowWidth = 1;
      this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
      this.graphicArrow1.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
      this.graphicArrow1.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
      this.graphicArrow1.Name = "graphicArrow1";
      this.graphicArrow1.Signals = new ISignal[0];
      // 
      // graphicArrow28
      // 
      resources.ApplyResources(this.graphicArrow28, "graphicArrow28");
      this.graphicArrow28.ArrowColor = System.Drawing.Color.Black;
      this.graphicArrow28.ArrowHeadLength = 10;
      this.graphicArrow28.ArrowHeadStyle = ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Open;
      this.graphicArrow28.ArrowHeadWidth = 9;
      this.graphicArrow28.ArrowLabel = null;
      this.graphicArrow28.ArrowOrientation = ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Vertical;
      this.graphicArrow28.ArrowStyle = ParaControlBasics.GraphicArrow.ArrowStyleEnum.Line;
      this.graphicArrow28.ArrowWidth = 1;
      this.graphicArrow28.BackColor = System.Drawing.Color.Transparent;
      this.graphicArrow28.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow28.Image")));
      this.graphicArrow28.ImageAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
      this.graphicArrow28.LabelAlignment = ParaControlBasics.GraphicArrow.ImageAlignments.TopLeft;
      this.graphicArrow28.Name = "graphicArrow28";
      this.graphicArrow28.Signals = new ISignal[0];
      // 
      // subParaFullTextBox4
      // 
      resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
      this.subParaFullTextBox4.F1Enable = true;
      this.subParaFullTextBox4.IdPara = "912";
      this.subParaFullTextBox4.IdSubPara = "1";
      this.subParaFullTextBox4.Name = "subParaFullTextBox4";
      this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
      // 
      // 
      // 
      this.subParaFullTextBox4.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox4.TextBox.AccessibleDescription");
      this.subParaFullTextBox4.TextBox.AccessibleName = resources.GetString("subParaFullTextBox4.TextBox.AccessibleName");
      this.subParaFullTextBox4.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox4.TextBox.Anchor")));
      this.subParaFullTextBox4.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImage")));
      this.subParaFullTextBox4.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox4.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
      this.subParaFullTextBox4.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox4.TextBox.Font")));
      this.subParaFullTextBox4.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox4.TextBox.ImeMode")));
      this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
      this.subParaFullTextBox4.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.MaximumSize")));
      this.subParaFullTextBox4.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.MaxLength")));
      this.subParaFullTextBox4.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.Multiline")));
      this.subParaFullTextBox4.TextBox.Name = "textBox1";
      this.subParaFullTextBox4.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox4.TextBox.PasswordChar")));
      this.subParaFullTextBox4.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox4.TextBox.RightToLeft")));
      this.subParaFullTextBox4.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox4.TextBox.ScrollBars")));
      this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
      this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
      this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
      this.subParaFullTextBox4.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox4.TextBox.WordWrap")));
      this.subParaFullTextBox4.Timer_Enabled = false;
      this.subParaFullTextBox4.ToolTipEnable = true;
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
      // 
      // 
      // 
      this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
      this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
      this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
      this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
      this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
      this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
      this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
      this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
      this.subParaComboBox1.ComboBox.FormattingEnabled = true;
      this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
      this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
      this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
      this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
      this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
      this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
      this.subParaComboBox1.ComboBox.Name = "comboBox1";
      this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
      this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
      this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
      this.subParaComboBox1.F1Enable = true;
      this.subParaComboBox1.IdPara = "910";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // subParaFullTextBox3
      // 
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "911";
      this.subParaFullTextBox3.IdSubPara = "1";
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
      // 
      // 
      // 
      this.subParaFullTextBox3.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox3.TextBox.AccessibleDescription");
      this.subParaFullTextBox3.TextBox.AccessibleName = resources.GetString("subParaFullTextBox3.TextBox.AccessibleName");
      this.subParaFullTextBox3.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox3.TextBox.Anchor")));
      this.subParaFullTextBox3.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImage")));
      this.subParaFullTextBox3.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox3.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
      this.subParaFullTextBox3.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox3.TextBox.Font")));
      this.subParaFullTextBox3.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox3.TextBox.ImeMode")));
      this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
      this.subParaFullTextBox3.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.MaximumSize")));
      this.subParaFullTextBox3.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.MaxLength")));
      this.subParaFullTextBox3.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.Multiline")));
      this.subParaFullTextBox3.TextBox.Name = "textBox1";
      this.subParaFullTextBox3.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox3.TextBox.PasswordChar")));
      this.subParaFullTextBox3.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox3.TextBox.RightToLeft")));
      this.subParaFullTextBox3.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox3.TextBox.ScrollBars")));
      this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
      this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
      this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
      this.subParaFullTextBox3.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox3.TextBox.WordWrap")));
      this.subParaFullTextBox3.Timer_Enabled = false;
      this.subParaFullTextBox3.ToolTipEnable = true;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // subParaFullTextBox2
      // 
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "912";
      this.subParaFullTextBox2.IdSubPara = "0";
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
      // 
      // 
      // 
      this.subParaFullTextBox2.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox2.TextBox.AccessibleDescription");
      this.subParaFullTextBox2.TextBox.AccessibleName = resources.GetString("subParaFullTextBox2.TextBox.AccessibleName");
      this.subParaFullTextBox2.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox2.TextBox.Anchor")));
      this.subParaFullTextBox2.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImage")));
      this.subParaFullTextBox2.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox2.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
      this.subParaFullTextBox2.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox2.TextBox.Font")));
      this.subParaFullTextBox2.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox2.TextBox.ImeMode")));
      this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
      this.subParaFullTextBox2.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.MaximumSize")));
      this.subParaFullTextBox2.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.MaxLength")));
      this.subParaFullTextBox2.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.Multiline")));
      this.subParaFullTextBox2.TextBox.Name = "textBox1";
      this.subParaFullTextBox2.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox2.TextBox.PasswordChar")));
      this.subParaFullTextBox2.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox2.TextBox.RightToLeft")));
      this.subParaFullTextBox2.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox2.TextBox.ScrollBars")));
      this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
      this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
      this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
      this.subParaFullTextBox2.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox2.TextBox.WordWrap")));
      this.subParaFullTextBox2.Timer_Enabled = false;
      this.subParaFullTextBox2.ToolTipEnable = true;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // subParaFullTextBox1
      // 
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "911";
      this.subParaFullTextBox1.IdSubPara = "0";
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
      // 
      // 
      // 
      this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
      this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
      this.subParaFullTextBox1.TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
      this.subParaFullTextBox1.TextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
      this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
      this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
      this.subParaFullTextBox1.TextBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
      this.subParaFullTextBox1.TextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
      this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
      this.subParaFullTextBox1.TextBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
      this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
      this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
      this.subParaFullTextBox1.TextBox.Name = "textBox1";
      this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
      this.subParaFullTextBox1.TextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
      this.subParaFullTextBox1.TextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
      this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
      this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
      this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
      this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
      this.subParaFullTextBox1.Timer_Enabled = false;
      this.subParaFullTextBox1.ToolTipEnable = true;
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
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
      // CDx_Control_Current_before_start
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Entry mask for DC current control before start.";
      this.DesignedBy = "Alex Sample";
      this.DesignedFor = "CDx";
      this.Guid = new System.Guid("7d8643e7-18ed-4a09-affb-1c61278d7bfa");
      this.Name = "CDx_Control_Current_before_start";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion Designer generated code

  }
}
