/*
 * Shows a parameter sheet for the encoder at X8, where each Sub-Para control is bound by its
 * IdPara to one parameter of the device's parameter set. Parameter 507 decides which of two
 * optional panels appear: line_panel (parameter 572 and linear_label) and hall_panel (parameter
 * 589), and parameter 490 decides linear_label inside line_panel. The programmer constructor finds
 * the device and parameter set, then Init runs the visibility check once and starts a timer
 * controller. The timer controller wraps a 600 ms WinForms timer whose tick stops it, rechecks
 * visibility and restarts it. When the parameter view shuts down, the controller is closed and its
 * field set to null, which ends the tick cycle.
 */
namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Vendor.DriveServiceTool.Abstracts;
  using Vendor.DriveServiceTool.ParaApplications;
  using Vendor.DriveServiceTool.ParaControlBasics;
  using Vendor.DriveServiceTool.IFrame;
  using Vendor.DriveServiceTool.Interfaces;
  using Vendor.DriveServiceTool.ParaControlLibrary;

  /// <summary>
  /// Configuration of encoders at X8
  /// </summary>
  public class EncoderConfigurationX8 : SignedAppli
  {
    /// <summary> Timer to refresh information about test environment </summary>
    private ITimerController ActivateAllowedTimer = null;
    /// <summary> Reference to the Device </summary>
    private IParaDevice device = null;
    /// <summary> Reference to the <see cref="ParaSet"/> that surrounds this parameter sheet</summary>
    private IParaSet paraSet = null;


    #region Enumerations
    #region MOT_IsLinMot
    /// <summary> 490 Motor is Linear motor (INI_11ch)</summary>
    public enum MOT_IsLinMot_value : int
    {
      /// <summary> ROT -- rotary motor</summary>
      ROT = 0,

      /// <summary> LIN -- direct acting linear motor</summary>
      LIN = 1,
    }

    #endregion MOT_IsLinMot

    #region Parameter List
    /// <summary> Enumeration of Parameters</summary>
    public enum ParameterList
    {
      /// <summary> 490 Motor is Linear motor (INI_11ch)</summary>
      MOT_IsLinMot = 490,
      /// <summary> 507 Select providers of Encoder Ch.3</summary>
      ENC_CH3_Sel = 507,
    }

    #endregion Parameter List
    #endregion Enumerations

    #region Constructors and Startup
    #region Designer Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="EncoderConfigurationX8" /> class.
    /// </summary>
    public EncoderConfigurationX8()
    {
      // The designer constructor only sets metadata and builds the controls; it never resolves
      // device or paraSet and never calls Init, so no timer runs and paraSet stays null.
      this.Guid = new Guid("372bcf73-a650-4460-8ae3-fd9021db5155");
      this.Description = "Mask encoder configuration at X8.";
      this.DesignedBy = "John Doe";
      this.DesignedFor = "ServoOne";

      InitializeComponent();
    }
    #endregion Designer Constructor


    #region Programmer Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="EncoderConfigurationX8"/> class.
    /// </summary>
    /// <param name="group">Linked object of the parameter sheet</param>
    public EncoderConfigurationX8(IDmObject group) : base(group)
    {
      // Must run first, because paraView1 and every panel are created inside InitializeComponent.
      InitializeComponent();

      this.ParaView = this.paraView1;             // Inform base class on Parameter View
      this.paraView1.ParentControl = this;        // Inform ParameterView on control for application

      // Find reference to the Device and ParameterSet to be handled
      this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      // The device is dereferenced directly, so the group must have an IParaDevice above it; the
      // sheet edits the first IParaSet found under that device.
      this.paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

      // Init has to follow the paraSet assignment because the visibility check reads parameters
      // from paraSet.
      Init();                                     // Init other stuff of application
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="EncoderConfigurationX8"/> class.
    /// </summary>
    /// <param name="args">String array of arguments; The first entry have to be the <see cref="SDataRow.UnitId">UnitId</see> of the <see cref="ParaSet"/> to inspect</param>
    public EncoderConfigurationX8(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
    { }
    #endregion Programmer Constructors


    /// <summary>
    /// Initialize several objects in this application
    /// </summary>
    private void Init()
    {
      // One immediate check so the panels match the parameters before the first timer tick.
      EncoderConfigurationX8_CheckLinesAvailable();

      // The controller drives the designer timer, with this control passed as the second argument;
      // the tick handler stops and restarts the timer through this field, not through the timer
      // itself.
      this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
      this.ActivateAllowedTimer.Start();
    }

    #endregion Constructors and Startup


    #region Start and Stop of regulator
    /// <summary>
    /// Event is called after all actions are made to shut down this parameter view
    /// </summary>
    /// <param name="view">Calling instance of IParaView</param>
    private void paraView1_AfterShutDown(IParaView view)
    {
      // Nulling the field after Close is the signal the tick handler uses to return early and to
      // skip restarting.
      if (this.ActivateAllowedTimer != null)      // Stop Timer, if object was instantiated before
      {
        this.ActivateAllowedTimer.Close();        // Close Timer 
        this.ActivateAllowedTimer = null;         // Reset Timer to null
      }
    }

    #endregion Start and Stop of regulator


    #region Value Changes

    /// <summary>
    /// Maps ENC_CH3_Sel (507, subindex 0) to panel visibility: 1 or 3 shows only line_panel, 5
    /// shows both panels, and 0, 2, 4, 6 or any other value hides both; linear_label is updated
    /// only when line_panel reads as visible, otherwise it keeps its last state.
    /// </summary>
    private void EncoderConfigurationX8_CheckLinesAvailable()
    {
      try
      {
        // subParaComboBox1 is created in InitializeComponent, so null means the controls do not
        // exist yet.
        if (this.subParaComboBox1 == null)
        {
          return; // too early;
        }

        // Example: a value of 3 lands in the second group, so line_panel becomes visible and
        // hall_panel hidden, and the motor-type switch below then runs.
        switch (this.paraSet.Parameter((int)EncoderConfigurationX8.ParameterList.ENC_CH3_Sel)[0].AsInt)
        {
          case 0:
          case 2:
          case 4:
          case 6:
            line_panel.Visible = false;
            hall_panel.Visible = false;
            break;
          case 1:
          case 3:
            line_panel.Visible = true;
            hall_panel.Visible = false;
            break;
          case 5:
            line_panel.Visible = true;
            hall_panel.Visible = true;
            break;
          default:
            line_panel.Visible = false;
            hall_panel.Visible = false;
            break;
        }

        // In WinForms the Visible getter also requires every parent to be visible, so before the
        // sheet is shown this reads false and linear_label is left unchanged.
        if (line_panel.Visible)
        {
          // Example: MOT_IsLinMot = 1 (LIN) shows linear_label; 0 or any other value hides it.
          switch (this.paraSet.Parameter((int)EncoderConfigurationX8.ParameterList.MOT_IsLinMot)[0].AsInt)
          {
            case (int)MOT_IsLinMot_value.ROT:
              linear_label.Visible = false;
              break;
            case (int)MOT_IsLinMot_value.LIN:
              linear_label.Visible = true;
              break;
            default:
              linear_label.Visible = false;
              break;
          }
        }
      }
      catch (Exception exc)
      {
        // Every exception inside the try becomes a warning, so callers such as the timer tick
        // carry on and the next tick tries again.
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }


    #endregion Value Changess



    #region Timer Handler
    /// <summary>
    /// Timer image refresh tick. Is called to check, if test environment is active and/or Motor is enabled
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      // Stopping first keeps the timer from firing again while the check runs; a missing
      // controller or a false result from Stop ends the tick without a restart.
      if (this.ActivateAllowedTimer == null
      || this.ActivateAllowedTimer.Stop() == false)            // Stop Timer, if object exists
      {
        return;
      }

      try
      {
        EncoderConfigurationX8_CheckLinesAvailable();
      }
      catch (Exception exc)
      {
        // Only failures outside the inner try of the check reach this point, and they are shown
        // with this sheet as owner.
        BService.Instance.ShowException(exc, this);
      }
      finally
      {
        // If shutdown closed the controller during the check, the field is null and the cycle ends
        // here.
        if (this.ActivateAllowedTimer != null)   // Finally, set Timer next date only if object was not disposed
        {
          this.ActivateAllowedTimer.Start();   // Set Timer next Interval
        }
      }
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise,
    /// false</param>
    protected override void Dispose(bool disposing)
    {
      // components holds timer_ActivateAllowedChecker, so disposing it also disposes that timer.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }


    #region Windows Form Designer generated code
    /// <summary>
    /// Method for InitializeComponent
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderConfigurationX8));
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.hall_panel = new System.Windows.Forms.Panel();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label10 = new System.Windows.Forms.Label();
      this.line_panel = new System.Windows.Forms.Panel();
      this.linear_label = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.subParaOptionButton2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label8 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaComboBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.panel7 = new System.Windows.Forms.Panel();
      this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.hall_panel.SuspendLayout();
      this.line_panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      this.paraView1.Name = "paraView1";
      this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.hall_panel);
      this.panel1.Controls.Add(this.line_panel);
      this.panel1.Controls.Add(this.subParaOptionButton2);
      this.panel1.Controls.Add(this.callParaAppli_Button1);
      this.panel1.Controls.Add(this.label8);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.subParaTextBox1);
      this.panel1.Controls.Add(this.subParaComboBox4);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.subParaFullTextBox2);
      this.panel1.Controls.Add(this.panel7);
      this.panel1.Controls.Add(this.subParaFullTextBox1);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.subParaComboBox3);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.subParaComboBox1);
      this.panel1.Controls.Add(this.label3);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Name = "panel1";
      // 
      // hall_panel
      // 
      resources.ApplyResources(this.hall_panel, "hall_panel");
      this.hall_panel.Controls.Add(this.subParaComboBox2);
      this.hall_panel.Controls.Add(this.label10);
      this.hall_panel.Name = "hall_panel";
      // 
      // subParaComboBox2
      // 
      resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
      this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
      this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
      this.subParaComboBox2.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
      this.subParaComboBox2.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
      this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
      this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
      this.subParaComboBox2.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
      this.subParaComboBox2.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
      this.subParaComboBox2.ComboBox.FormattingEnabled = true;
      this.subParaComboBox2.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
      this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
      this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
      this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
      this.subParaComboBox2.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
      this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
      this.subParaComboBox2.ComboBox.Name = "comboBox1";
      this.subParaComboBox2.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
      this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
      this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
      this.subParaComboBox2.F1Enable = true;
      this.subParaComboBox2.IdPara = "589";
      this.subParaComboBox2.IdSubPara = "0";
      this.subParaComboBox2.IsAutoTestModeActive = false;
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.AutoEllipsis = true;
      this.label10.Name = "label10";
      // 
      // line_panel
      // 
      resources.ApplyResources(this.line_panel, "line_panel");
      this.line_panel.Controls.Add(this.linear_label);
      this.line_panel.Controls.Add(this.label9);
      this.line_panel.Controls.Add(this.subParaFullTextBox3);
      this.line_panel.Name = "line_panel";
      // 
      // linear_label
      // 
      resources.ApplyResources(this.linear_label, "linear_label");
      this.linear_label.AutoEllipsis = true;
      this.linear_label.Name = "linear_label";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.AutoEllipsis = true;
      this.label9.Name = "label9";
      // 
      // subParaFullTextBox3
      // 
      resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
      this.subParaFullTextBox3.AutoArrange = false;
      this.subParaFullTextBox3.F1Enable = true;
      this.subParaFullTextBox3.IdPara = "572";
      this.subParaFullTextBox3.IdSubPara = "0";
      this.subParaFullTextBox3.IsAutoTestModeActive = false;
      this.subParaFullTextBox3.Name = "subParaFullTextBox3";
      this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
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
      // subParaOptionButton2
      // 
      resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
      this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
      this.subParaOptionButton2.F1Enable = true;
      this.subParaOptionButton2.IdPara = "570";
      this.subParaOptionButton2.IdSubPara = "0";
      this.subParaOptionButton2.Name = "subParaOptionButton2";
      this.subParaOptionButton2.ToolTipEnable = true;
      // 
      // callParaAppli_Button1
      // 
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.BackColor = System.Drawing.Color.Transparent;
      this.callParaAppli_Button1.Guid = "11ce4fe8-3196-4081-afef-854a1b88fe32";
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParaTextBox1
      // 
      resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
      this.subParaTextBox1.F1Enable = true;
      this.subParaTextBox1.IdPara = "580";
      this.subParaTextBox1.IdSubPara = "0";
      this.subParaTextBox1.IsAutoTestModeActive = false;
      this.subParaTextBox1.Name = "subParaTextBox1";
      this.subParaTextBox1.ToolTipEnable = true;
      // 
      // subParaComboBox4
      // 
      resources.ApplyResources(this.subParaComboBox4, "subParaComboBox4");
      this.subParaComboBox4.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox4.ComboBox.AccessibleDescription");
      this.subParaComboBox4.ComboBox.AccessibleName = resources.GetString("subParaComboBox4.ComboBox.AccessibleName");
      this.subParaComboBox4.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox4.ComboBox.Anchor")));
      this.subParaComboBox4.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImage")));
      this.subParaComboBox4.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox4.ComboBox.BackgroundImageLayout")));
      this.subParaComboBox4.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox4.ComboBox.Dock")));
      this.subParaComboBox4.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox4.ComboBox.FlatStyle")));
      this.subParaComboBox4.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox4.ComboBox.Font")));
      this.subParaComboBox4.ComboBox.FormattingEnabled = true;
      this.subParaComboBox4.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox4.ComboBox.ImeMode")));
      this.subParaComboBox4.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox4.ComboBox.IntegralHeight")));
      this.subParaComboBox4.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox4.ComboBox.Location")));
      this.subParaComboBox4.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxDropDownItems")));
      this.subParaComboBox4.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.MaximumSize")));
      this.subParaComboBox4.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox4.ComboBox.MaxLength")));
      this.subParaComboBox4.ComboBox.Name = "comboBox1";
      this.subParaComboBox4.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox4.ComboBox.RightToLeft")));
      this.subParaComboBox4.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox4.ComboBox.Size")));
      this.subParaComboBox4.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox4.ComboBox.TabIndex")));
      this.subParaComboBox4.F1Enable = true;
      this.subParaComboBox4.IdPara = "586";
      this.subParaComboBox4.IdSubPara = "0";
      this.subParaComboBox4.IsAutoTestModeActive = false;
      this.subParaComboBox4.Name = "subParaComboBox4";
      this.subParaComboBox4.ToolTipEnable = true;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.AutoEllipsis = true;
      this.label7.Name = "label7";
      // 
      // subParaFullTextBox2
      // 
      resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
      this.subParaFullTextBox2.AutoArrange = false;
      this.subParaFullTextBox2.F1Enable = true;
      this.subParaFullTextBox2.IdPara = "515";
      this.subParaFullTextBox2.IdSubPara = "0";
      this.subParaFullTextBox2.IsAutoTestModeActive = false;
      this.subParaFullTextBox2.Name = "subParaFullTextBox2";
      this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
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
      // panel7
      // 
      resources.ApplyResources(this.panel7, "panel7");
      this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel7.Name = "panel7";
      // 
      // subParaFullTextBox1
      // 
      resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
      this.subParaFullTextBox1.AutoArrange = false;
      this.subParaFullTextBox1.F1Enable = true;
      this.subParaFullTextBox1.IdPara = "514";
      this.subParaFullTextBox1.IdSubPara = "0";
      this.subParaFullTextBox1.IsAutoTestModeActive = false;
      this.subParaFullTextBox1.Name = "subParaFullTextBox1";
      this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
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
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.AutoEllipsis = true;
      this.label6.Name = "label6";
      // 
      // subParaComboBox3
      // 
      resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
      this.subParaComboBox3.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox3.ComboBox.AccessibleDescription");
      this.subParaComboBox3.ComboBox.AccessibleName = resources.GetString("subParaComboBox3.ComboBox.AccessibleName");
      this.subParaComboBox3.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox3.ComboBox.Anchor")));
      this.subParaComboBox3.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImage")));
      this.subParaComboBox3.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox3.ComboBox.BackgroundImageLayout")));
      this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
      this.subParaComboBox3.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox3.ComboBox.FlatStyle")));
      this.subParaComboBox3.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox3.ComboBox.Font")));
      this.subParaComboBox3.ComboBox.FormattingEnabled = true;
      this.subParaComboBox3.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox3.ComboBox.ImeMode")));
      this.subParaComboBox3.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox3.ComboBox.IntegralHeight")));
      this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
      this.subParaComboBox3.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxDropDownItems")));
      this.subParaComboBox3.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.MaximumSize")));
      this.subParaComboBox3.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox3.ComboBox.MaxLength")));
      this.subParaComboBox3.ComboBox.Name = "comboBox1";
      this.subParaComboBox3.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox3.ComboBox.RightToLeft")));
      this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
      this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
      this.subParaComboBox3.F1Enable = true;
      this.subParaComboBox3.IdPara = "570";
      this.subParaComboBox3.IdSubPara = "0";
      this.subParaComboBox3.IsAutoTestModeActive = false;
      this.subParaComboBox3.Name = "subParaComboBox3";
      this.subParaComboBox3.ToolTipEnable = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.AutoEllipsis = true;
      this.label5.Name = "label5";
      // 
      // subParaComboBox1
      // 
      resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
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
      this.subParaComboBox1.IdPara = "507";
      this.subParaComboBox1.IdSubPara = "0";
      this.subParaComboBox1.IsAutoTestModeActive = false;
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.AutoEllipsis = true;
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.AutoEllipsis = true;
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.AutoEllipsis = true;
      this.label1.Name = "label1";
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 600;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // EncoderConfigurationX8
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "Mask encoder configuration at X8.";
      this.DesignedBy = "John Doe";
      this.DesignedFor = "ServoOne";
      this.Guid = new System.Guid("372bcf73-a650-4460-8ae3-fd9021db5155");
      this.Name = "EncoderConfigurationX8";
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.hall_panel.ResumeLayout(false);
      this.hall_panel.PerformLayout();
      this.line_panel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox4;
    private System.Windows.Forms.Label label7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
    private System.Windows.Forms.Panel panel7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label6;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Bound to parameter 507, the same one the visibility check reads; its being non-null is the
    /// check's test that the controls are built.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
    /// <summary>
    /// Ticks every 600 ms and is started and stopped only through ActivateAllowedTimer.
    /// </summary>
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaOptionButton subParaOptionButton2;
    /// <summary>
    /// line_panel is shown for ENC_CH3_Sel values 1, 3 and 5 and contains the parameter 572 box and
    /// linear_label.
    /// </summary>
    private System.Windows.Forms.Panel line_panel;
    private System.Windows.Forms.Label label9;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
    private System.Windows.Forms.Label label10;
    /// <summary>
    /// hall_panel is shown only for ENC_CH3_Sel value 5 and contains the combo box bound to
    /// parameter 589.
    /// </summary>
    private System.Windows.Forms.Panel hall_panel;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
    private System.Windows.Forms.Label linear_label;

    #endregion
  }
}
