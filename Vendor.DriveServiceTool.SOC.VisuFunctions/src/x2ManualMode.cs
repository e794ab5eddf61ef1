/*
 * Manual-mode form for one drive axis. It finds the axis by walking back from its link object,
 * shows tab pages chosen by the selected control mode, and writes start and stop requests into a
 * control-word parameter of that axis. Each reference track bar and its text box share one
 * handler. While the matching standard mode runs, every reference change re-sends start. Each
 * control-word write is bracketed by a counted disable and enable of parameter change detection. A
 * timer controller started in Init is closed when the parameter view shuts down.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using lvI = Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOC.VisuFunctions
{
  public partial class x2ManualMode : SingedSimpleAppli
  {
    /// <summary>
    /// Parameterless constructor; it only builds the controls and does not call Init, so no
    /// handlers or timer are wired.
    /// </summary>
    public x2ManualMode()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Resolved again on every access, so each use walks back from LinkObject. It throws AException
    /// when no link object is set or no axis is found above it. Code that reads it several times in
    /// a row repeats the search each time.
    /// </summary>
    private lvI.IParaAxis axis
    {
      get
      {
        if (LinkObject == null)
          throw new AException(lvI.ExceptionClassification.Programming, Errors.NoLinkObjectDefined, "Application: x2ManualMode");
        lvI.IParaAxis tAxis = LinkObject.SearchBackward<lvI.IParaAxis>();
        if (tAxis == null)
          throw new AException(lvI.ExceptionClassification.Programming, Errors.NoAxisObjectFound, LinkObject);
        return tAxis;
      }
    }

    /// <summary>
    /// A null group closes the form and returns before InitializeComponent, so none of the
    /// controls, handlers or timer exist on that path. Otherwise it builds the controls and wires
    /// them in Init. It then makes the same call as the Stop button handler.
    /// </summary>
    public x2ManualMode(IDmObject group): base(group)
    {
      if (group == null)
      {
        Close();
        return;
      }
      InitializeComponent();
      // Init needs the controls from InitializeComponent, so this order must be kept.
      Init();
      Stopx2ManualMode();
    }

    /// <summary>
    /// Registers paraView1 as this application's view and connects the change events. Each quantity
    /// (speed, torque, hydraulic speed) sends both its track bar and its text box to one handler.
    /// The handler tells the two apart by the sender.
    /// </summary>
    private void Init()
    {
      paraView1.ParentControl = this;
      ParaView = paraView1;
      paraView1.AfterShutDown += paraView1_AfterShutDown;
      Speed_TrackBar.AfterSubParaValueChanged += Speed_TrackBar_AfterSubParaValueChanged;
      RefSpeed_FullTextBox.AfterSubParaValueChanged += Speed_TrackBar_AfterSubParaValueChanged;
      torqueTrackBar1.AfterSubParaValueChanged += torqueTrackBar1_AfterSubParaValueChanged;
      RefTorque_FullTextBox.AfterSubParaValueChanged += torqueTrackBar1_AfterSubParaValueChanged;
      Hydraulic_TrackBar.AfterSubParaValueChanged += Hydraulic_TrackBar_AfterSubParaValueChanged;
      hydraulicReferenceSpeed_FullTextBox.AfterSubParaValueChanged += Hydraulic_TrackBar_AfterSubParaValueChanged;
      
      // The controller wraps the timer_ActivateAllowedChecker timer for this form. It is kept in a
      // field so the shutdown handler can close it.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
    }

    /// <summary>
    /// Closes the timer controller once and nulls the field, so a second shutdown notification does
    /// nothing.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      if (ActivateAllowedTimer != null)
      {
        ActivateAllowedTimer.Close();
        ActivateAllowedTimer = null;
      }
    }

    /// <summary>
    /// Nesting depth for ParameterChangesDetectionDisable and ParameterChangesDetectionEnable.
    /// Detection is turned back on only when this drops to zero or below.
    /// </summary>
    int callCount;

    /// <summary>
    /// Suppresses parameter change detection on the communication object above the parameter set
    /// while the control word is written. Any failure is shown to the user instead of being thrown
    /// to the caller; the counter still counts the call, so the paired enable stays balanced.
    /// </summary>
    protected void ParameterChangesDetectionDisable()
    {
      try
      {
        callCount++;
        ((ParaSet as IDmObject).SearchBackward(typeof(lvI.ICom)) as lvI.ICom).ParameterChangesDetectionEnabled = false;
      }
      catch (Exception e)
      {
        BService.Instance.ShowException(e, this);
      }
    }

    protected void ParameterChangesDetectionEnable()
    {
      // Decrements before testing. Example: two nested disables leave the count at 2. The first
      // enable brings it to 1 and detection stays off; the second brings it to 0 and turns
      // detection on. Unlike the disable, a failure here is not caught and passes to the caller.
      if (--callCount <= 0)
        ((ParaSet as IDmObject).SearchBackward(typeof(lvI.ICom)) as lvI.ICom).ParameterChangesDetectionEnabled = true;
    }

    /// <summary>
    /// Handles changes from both Speed_TrackBar and RefSpeed_FullTextBox. If speed standard mode is
    /// running, the start request is written again with the current control word. The text box is
    /// overwritten only when the change came from the track bar, so a typed value is not replaced
    /// by the track bar value.
    /// </summary>
    private void Speed_TrackBar_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      if (StandardMode_Speed_Started)
      {
        Set_StartMovementCommand();
      }

      if (ParameterControl == Speed_TrackBar)
      {
        RefSpeed_FullTextBox.TextBox.Text = Speed_TrackBar.Value.ToString();
      }
    }

    /// <summary>
    /// Same pattern as the speed handler, for Hydraulic_TrackBar and
    /// hydraulicReferenceSpeed_FullTextBox. It is gated by hydraulic standard mode.
    /// </summary>
    private void Hydraulic_TrackBar_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      if (StandardMode_Hydraulic_Started)
      {
        Set_StartMovementCommand();
      }

      if (ParameterControl == Hydraulic_TrackBar)
      {
        hydraulicReferenceSpeed_FullTextBox.TextBox.Text = Hydraulic_TrackBar.Value.ToString();
      }
    }

    private void torqueTrackBar1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      // While torque mode runs, every reference change re-sends start before the text box is
      // synced from the track bar.
      if (StandardMode_Torque_Started)
      {
        Set_StartMovementCommand();
      }

      if (ParameterControl == torqueTrackBar1)
      {
        // Copies NewValue rather than reading the track bar back, unlike the speed and hydraulic
        // handlers.
        RefTorque_FullTextBox.TextBox.Text = NewValue.ToString();
      }
    }

    /// <summary>
    /// Writes a start request into the control word. It first pulls the current word from the
    /// device with Update so that other bits are kept. It then clears both the start and stop bits,
    /// sets only the start bit, and flushes with high priority. Change detection stays off for the
    /// whole write, and the finally block re-enables it even if the axis lookup or the flush
    /// throws.
    /// </summary>
    private void do_StartMovementCommand()
    {
      ParameterChangesDetectionDisable();
      try
      {
        //MotionControlCW  Bitfield, Control-Word
        axis.RelocatedParameter(2268)[0].Update();
        uint LocalControlWord = Convert.ToUInt32(axis.RelocatedParameter(2268)[0].AsUnsigned);

        //bit 10 : MC_Start
        //bit 11 : MC_Stop
        LocalControlWord = (LocalControlWord & ~(uint)(1024 | 2048));
        // Example: a current word of 2048 (stop set) becomes 0 after the mask and 1024 after this
        // OR. Start and stop are never both set after the write.
        LocalControlWord = LocalControlWord | 1024;
        axis.RelocatedParameter(2268)[0].AsUnsigned = Convert.ToUInt64(LocalControlWord);
        // Only the start write passes OnlineAccessPriority.High; the stop write uses Flush without
        // arguments.
        axis.RelocatedParameter(2268)[0].Flush(OnlineAccessPriority.High);

      }
      finally
      {
        ParameterChangesDetectionEnable();
      }
    }

    /// <summary>
    /// Entry point used by the reference-change handlers; it forwards unchanged to
    /// do_StartMovementCommand.
    /// </summary>
    private void Set_StartMovementCommand()
    {
      do_StartMovementCommand();
    }

    /// <summary>
    /// Mirror of do_StartMovementCommand that sets the stop bit instead. Example: a word of 1024
    /// (start set) is masked to 0 and becomes 2048. All other bits read by Update are written back
    /// as they were.
    /// </summary>
    private void do_StopMovementCommand()
    {
      ParameterChangesDetectionDisable();
      try
      {
        //MotionControlCW  Bitfield, Control-Word
        axis.RelocatedParameter(2268)[0].Update();
        uint LocalControlWord = Convert.ToUInt32(axis.RelocatedParameter(2268)[0].AsUnsigned);

        //bit 10 : MC_Start
        //bit 11 : MC_Stop
        LocalControlWord = (LocalControlWord & ~(uint)(1024 | 2048));
        LocalControlWord = LocalControlWord | 2048;
        axis.RelocatedParameter(2268)[0].AsUnsigned = Convert.ToUInt64(LocalControlWord);
        axis.RelocatedParameter(2268)[0].Flush();
      }
      finally
      {
        ParameterChangesDetectionEnable();
      }
    }

    /// <summary>
    /// Forwards unchanged to do_StopMovementCommand.
    /// </summary>
    private void Set_StopMovementCommand()
    {
      do_StopMovementCommand();
    }

    /// <summary>
    /// Command-line style entry: args[0] names the child of the current project to attach to. An
    /// empty array throws before the base constructor runs. If the lookup yields null, the
    /// null-group path closes the form.
    /// </summary>
    public x2ManualMode(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }

    /// <summary>
    /// Rebuilds the tab control for a control mode. It pauses the view timer for the tab control,
    /// disables and empties it, then adds the mode's pages and restarts the timer for each added
    /// page only. Every listed mode ends by calling Set_Mode with Standard. A value matching no
    /// case leaves the tab control empty and skips Set_Mode. The finally block always re-enables
    /// the tab control, even if a page or parameter write throws.
    /// </summary>
    private void filterPages(ControlModes mode)
    {
      try
      {
        paraView1.DisableTimer(tabControl1);
        tabControl1.Enabled = false;

        tabControl1.Controls.Clear();


        switch (mode)
        {
          // VFCON and SCON show the same three pages: standard, jog and reverse speed.
          case ControlModes.VFCON:
            tabControl1.Controls.Add(StandardMode);
            paraView1.EnableTimer(StandardMode);
            tabControl1.Controls.Add(JogMode);
            paraView1.EnableTimer(JogMode);
            tabControl1.Controls.Add(ReverseMode_Speed);
            paraView1.EnableTimer(ReverseMode_Speed);
            Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
            break;

          case ControlModes.TCON:
            tabControl1.Controls.Add(StandardMode_TCON);
            paraView1.EnableTimer(StandardMode_TCON);
            Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
            break;

          case ControlModes.SCON:
            tabControl1.Controls.Add(StandardMode);
            paraView1.EnableTimer(StandardMode);
            tabControl1.Controls.Add(JogMode);
            paraView1.EnableTimer(JogMode);
            tabControl1.Controls.Add(ReverseMode_Speed);
            paraView1.EnableTimer(ReverseMode_Speed);
            Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
            break;

          // PCON is the only mode with a homing page. Its standard and reverse pages are the
          // position variants.
          case ControlModes.PCON:
            tabControl1.Controls.Add(StandardMode_PCON);
            paraView1.EnableTimer(StandardMode_PCON);
            tabControl1.Controls.Add(HomingMode);
            paraView1.EnableTimer(HomingMode);
            tabControl1.Controls.Add(JogMode);
            paraView1.EnableTimer(JogMode);
            tabControl1.Controls.Add(ReverseMode_PCON);
            paraView1.EnableTimer(ReverseMode_PCON);
            Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
            break;

          case ControlModes.HYCON:
            tabControl1.Controls.Add(StandardMode_HYCON);
            paraView1.EnableTimer(StandardMode_HYCON);

            // Looked up directly rather than through the axis property, so a missing axis skips
            // this write instead of throwing.
            var tAxis = LinkObject.SearchBackward(typeof(lvI.IParaAxis)) as lvI.IParaAxis;
            if (tAxis != null)
            {
              uint tMHydXAct_TargetMultiplierID = tAxis.AxisParaID(2963);
              // Writes 1 to the axis parameter derived from ID 2963 through the view's parameter
              // set before the mode is set.
              ParaView.ParaSet.Parameter(tMHydXAct_TargetMultiplierID)[0].DirectAsDouble = Convert.ToDouble(1);
            }
            Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
            break;
        }

      }
      finally
      {
        tabControl1.Enabled = true;
      }
    }

    /// <summary>
    /// Runs when the control-mode combo box changes. The new value is converted to uint and then to
    /// ControlModes. A negative or non-numeric value throws inside the try and is shown to the
    /// user. A number with no named member still converts, and filterPages then shows no pages.
    /// </summary>
    private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      try
      {
        // The whole view timer is paused while the pages are swapped and restarted afterwards. If
        // filterPages throws, the exception is shown and the timer is still restarted.
        paraView1.DisableTimer();

        filterPages((ControlModes)Enum.ToObject(typeof(ControlModes), Convert.ToUInt32(NewValue)));
      }
      catch (Exception E)
      {
        BService.Instance.ShowException(E, this);
      }
      finally
      {
        paraView1.EnableTimer();
      }
    }

    /// <summary>
    /// Any exception from starting is shown to the user instead of escaping the click handler.
    /// </summary>
    private void x2ManualMode_Start_Click(object sender, EventArgs e)
    {
      try
      {
        Startx2ManualMode();
      }
      catch (Exception E)
      {
        BService.Instance.ShowException(E, this);
      }
    }

    private void x2ManualMode_Stop_Click(object sender, EventArgs e)
    {
      try
      {
        Stopx2ManualMode();
        // Returns to the first tab after a stop. If stopping throws, the tab selection is left
        // unchanged.
        tabControl1.SelectedIndex = 0;
      }
      catch (Exception E)
      {
        BService.Instance.ShowException(E, this);
      }
    }

    /// <summary>
    /// Longest min or max text shown in full. Longer text is reformatted with "g4". Example: a
    /// value of -1234.5678 prints as ten characters, so it is shown as "-1235".
    /// </summary>
    private const int MaxValueTextLen = 8;

    private bool _x2ManualModeStarted = false;
    /// <summary>
    /// Setting this updates the UI before the stored flag. Start and Stop buttons are swapped,
    /// panel2 follows the running state, and the axis control menu and device parameter set are
    /// locked while running. If the axis lookup throws, the buttons and panel have already changed
    /// but the stored flag keeps its old value.
    /// </summary>
    private bool x2ManualModeStarted
    {
      get { return _x2ManualModeStarted; }
      set
      {
        x2ManualMode_Start.Enabled = !value;
        x2ManualMode_Stop.Enabled = value;
        panel2.Enabled = value;
        axis.ControlMenuLocked = value;
        axis.Device.ParaSetLocked = value;
        _x2ManualModeStarted = value;
      }
    }

    /// <summary>
    /// Created and started in Init; closed and nulled by paraView1_AfterShutDown.
    /// </summary>
    private Vendor.DriveServiceTool.IFrame.ITimerController ActivateAllowedTimer;
    private Vendor.DriveServiceTool.IFrame.ITimerController Timer;
    private Vendor.DriveServiceTool.IFrame.ITimerController MainTimer;
    private bool hasUnitFactorParameter;

    private string[] storeValues;
    private bool do_timer_ActivateAllowedChecker_Tick_Workaround_active;
    private bool timer_ActivateAllowedChecker_Tick_readyFlag;

    private bool timer_ActivateAllowedChecker_Tick_active;

    private bool x2ManualMode_Start_Enabled;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage StandardMode;
    private System.Windows.Forms.TabPage HomingMode;
    private System.Windows.Forms.TabPage JogMode;
    private System.Windows.Forms.TabPage ReverseMode_Speed;
    private System.Windows.Forms.GroupBox groupBox2;
    private SubParaParaStateValueButton QuickStop_Start;
    private SubParaParaStateValueButton QuickStop_Stop;
    private System.Windows.Forms.GroupBox groupBox3;
    private SubParaParaStateValueButton Halt_Start;
    private SubParaParaStateValueButton Halt_Stop;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Timer WatchDog_Trigger;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label3;
    private SubParaComboBox subParaComboBox2;
    private SubParaFullTextBox RefSpeed_FullTextBox;
    private System.Windows.Forms.Label label6;
    private SubParaTrackBar Speed_TrackBar;
    private System.Windows.Forms.Button StartStandardMode_Speed_button;
    private System.Windows.Forms.Button StopStandardMode_Speed_button;
    private System.Windows.Forms.Label NullSpeedLabel;
    private System.Windows.Forms.Label MaxSpeed_label;
    private System.Windows.Forms.Label MinSpeed_label;
    private System.Windows.Forms.TabPage StandardMode_TCON;
    private System.Windows.Forms.Label NullTorqueLabel;
    private System.Windows.Forms.Label MaxTorque_label;
    private System.Windows.Forms.Label MinTorque_label;
    private System.Windows.Forms.Button StopStandardMode_Torque_button;
    private System.Windows.Forms.Button StartStandardMode_Torque_button;
    private SubParaFullTextBox RefTorque_FullTextBox;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private SubParaTrackBar subParaTrackBar2;
    private System.Windows.Forms.Panel panel4;
    private SubParaFullTextBox subParaFullTextBox4;
    private SubParaFullTextBox subParaFullTextBox5;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private SubParaFullTextBox subParaFullTextBox6;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private SubParaComboBox subParaComboBox3;
    private System.Windows.Forms.TabPage StandardMode_PCON;
    private System.Windows.Forms.Button StopStandardMode_Position_button;
    private System.Windows.Forms.Button StartStandardMode_Position_button;
    private System.Windows.Forms.Panel manualMode_Speed_301_01_panel;
    private SubParaFullTextBox subParaFullTextBox8;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private SubParaComboBox subParaComboBox4;
    private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer1;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.Label label20;
    private SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer2;
    private System.Windows.Forms.RadioButton radioButton5;
    private System.Windows.Forms.RadioButton radioButton6;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.Panel panel6;
    private SubParaFullTextBox subParaFullTextBox9;
    private System.Windows.Forms.Label label21;
    private SubParaShowIfMarker subParaShowIfMarker1;
    private System.Windows.Forms.Panel panel7;
    private SubParaShowIfMarker subParaShowIfMarker2;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Panel HomingBitmap_panel;
    private SubParaComboBoxBitmap subParaComboBoxBitmap1;
    private SubParaParaStateValueButton HomingModeStarted_subParaParaStateValueButton;
    private SubParaParaStateValueButton HomingModeStoped_subParaParaStateValueButton;
    private SubParaDirectButton JogPlus_subParaDirectButton;
    private SubParaDirectButton JogMinus_subParaDirectButton;
    private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
    private System.Windows.Forms.RadioButton radioButton7;
    private System.Windows.Forms.RadioButton radioButton4;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.CheckBox JogModeViaKeys_checkBox;
    private System.Windows.Forms.Label ReverseSpeedNull_Label;
    private System.Windows.Forms.Label ReverseSpeedMax_label;
    private System.Windows.Forms.Label ReverseSpeedMin_label;
    private System.Windows.Forms.Button StopReverseMode_Speed_button;
    private System.Windows.Forms.Button StartReverseMode_Speed_button;
    private SubParaFullTextBox subParaFullTextBox10;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Panel MSpeed301_1_panel;
    private SubParaComboBox subParaComboBox5;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.TabPage ReverseMode_PCON;
    private System.Windows.Forms.Button StopReverseMode_PCON_button;
    private System.Windows.Forms.Button StartReverseMode_PCON_button;
    private System.Windows.Forms.Panel MPCON301_1_panel;
    private SubParaComboBox subParaComboBox6;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.GroupBox groupBox1;
    private SubParaParaStateValueButton MotionControl_Start;
    private SubParaParaStateValueButton MotionControl_Stop;
    private System.Windows.Forms.ImageList NewHomingMethods_imageList;
    private System.Windows.Forms.Panel control_panel;
    private System.Windows.Forms.Panel DeviceStatus_panel;
    private System.Windows.Forms.Label DeviceStatus_label;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label Device_Icon_label;
    private System.Windows.Forms.Label label4;
    private SubParaFullTextBox subParaFullTextBox3;
    private SubParaFullTextBox subParaFullTextBox2;
    private SubParaFullTextBox subParaFullTextBox1;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label15;
    private SubParaTrackBar torqueTrackBar1;
    private SubParaTrackBar ReverseSpeed_TrackBar;
    private System.Windows.Forms.Button x2ManualMode_Stop;
    private System.Windows.Forms.Button x2ManualMode_Start;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.SplitContainer splitContainer2;
    private System.Windows.Forms.SplitContainer splitContainer3;
    private System.Windows.Forms.SplitContainer splitContainer4;
    private System.Windows.Forms.SplitContainer splitContainer5;
    private System.Windows.Forms.Panel MSpeedStd301_0_panel;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label25;
    private SubParaFullTextBox subParaFullTextBox7;
    private SubParaFullTextBox subParaFullTextBox11;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private SubParaFullTextBox subParaFullTextBox12;
    private SubParaFullTextBox subParaFullTextBox13;
    private System.Windows.Forms.Panel SignalType_panel;
    private SubParaComboBoxBitmap subParaComboBoxBitmap2;
    private SubParaFullTextBox subParaFullTextBox14;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Panel MSpeed301_0_panel;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private SubParaFullTextBox subParaFullTextBox15;
    private SubParaFullTextBox subParaFullTextBox16;
    private System.Windows.Forms.ImageList imageList2;
    private System.Windows.Forms.Panel panel3;
    private SubParaComboBoxBitmap subParaComboBoxBitmap3;
    private SubParaFullTextBox subParaFullTextBox17;
    private System.Windows.Forms.Label label34;
    private SubParaFullTextBox subParaFullTextBox18;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Panel MPCON301_0_panel;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.Label label38;
    private SubParaFullTextBox subParaFullTextBox19;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label label40;
    private SubParaFullTextBox subParaFullTextBox20;
    private SubParaFullTextBox subParaFullTextBox21;
    private SubParaFullTextBox subParaFullTextBox22;
    private SubParaFullTextBox subParaFullTextBox23;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.TabPage StandardMode_HYCON;
    private System.Windows.Forms.SplitContainer splitContainer6;
    private System.Windows.Forms.Label label43;
    private SubParaComboBox subParaComboBox7;
    private System.Windows.Forms.SplitContainer splitContainer7;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.Label label45;
    private SubParaFullTextBox subParaFullTextBox24;
    private SubParaFullTextBox subParaFullTextBox25;
    private System.Windows.Forms.SplitContainer splitContainer8;
    private System.Windows.Forms.Label label46;
    private SubParaFullTextBox hydraulicReferenceSpeed_FullTextBox;
    private System.Windows.Forms.Label NullHydraulicSpeed_label;
    private System.Windows.Forms.Button StartStandardMode_Hydraulic_button;
    private System.Windows.Forms.Button StopStandardMode_Hydraulic_button;
    private System.Windows.Forms.Label MaxHydraulicSpeed_label;
    private SubParaTrackBar Hydraulic_TrackBar;
    private System.Windows.Forms.Label MinHydraulicSpeed_label;
    private SubParaFullTextBox subParaFullTextBox26;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.RadioButton position1_radioButton;
    private System.Windows.Forms.RadioButton position1_2_radioButton;
    
    /// <summary>
    /// Fills the torque range labels from torqueTrackBar1. Min and max use the short "g4" form when
    /// their default text exceeds MaxValueTextLen. The zero label takes the unit of the bar's
    /// sub-parameter.
    /// </summary>
    private void Update_StandardMode_TCON()
    {
      var _minValue = torqueTrackBar1.Min.ToString();
      if (_minValue.Length > MaxValueTextLen)
        _minValue = torqueTrackBar1.Min.ToString("g4");
      MinTorque_label.Text = Convert.ToString(_minValue);

      var _maxValue = torqueTrackBar1.Max.ToString();
      if (_maxValue.Length > MaxValueTextLen)
        _maxValue = torqueTrackBar1.Max.ToString("g4");
      MaxTorque_label.Text = Convert.ToString(_maxValue);
      NullTorqueLabel.Text = "0 " + torqueTrackBar1.SubPara.Unit;
    }

    /// <summary>
    /// Fills the speed range labels from Speed_TrackBar with the same shortening rule. It then
    /// reuses the two locals for the hydraulic labels, so one call refreshes both pages.
    /// </summary>
    private void Update_StandardMode_SCON()
    {
      var _minValue = Speed_TrackBar.Min.ToString();
      if (_minValue.Length > MaxValueTextLen)
        _minValue = Speed_TrackBar.Min.ToString("g4");
      MinSpeed_label.Text = Convert.ToString(_minValue);
      
      var _maxValue = Speed_TrackBar.Max.ToString();
      if (_maxValue.Length > MaxValueTextLen)
        _maxValue = Speed_TrackBar.Max.ToString("g4");
      MaxSpeed_label.Text = Convert.ToString(_maxValue);
      NullSpeedLabel.Text = "0 " + Speed_TrackBar.SubPara.Unit;


      // The hydraulic min and max labels and the unit are read from the hydraulic track bar.
      _minValue = Hydraulic_TrackBar.Min.ToString();
      if (_minValue.Length > MaxValueTextLen)
        _minValue = Hydraulic_TrackBar.Min.ToString("g4");
      MinHydraulicSpeed_label.Text = Convert.ToString(_minValue);
      _maxValue = Hydraulic_TrackBar.Max.ToString();
      if (_maxValue.Length > MaxValueTextLen)
        _maxValue = Hydraulic_TrackBar.Max.ToString("g4");
      MaxHydraulicSpeed_label.Text = Convert.ToString(_maxValue);
      NullHydraulicSpeed_label.Text = "0 " + Hydraulic_TrackBar.SubPara.Unit;
    }

    /// <summary>
    /// Same label rule as the standard pages, applied to ReverseSpeed_TrackBar and its three
    /// labels.
    /// </summary>
    private void Update_ReverseMode_Speed()
    {
      var _minValue = ReverseSpeed_TrackBar.Min.ToString();
      if (_minValue.Length > MaxValueTextLen)
        _minValue = ReverseSpeed_TrackBar.Min.ToString("g4");
      ReverseSpeedMin_label.Text = Convert.ToString(_minValue);
      
      var _maxValue = ReverseSpeed_TrackBar.Max.ToString();
      if (_maxValue.Length > MaxValueTextLen)
        _maxValue = ReverseSpeed_TrackBar.Max.ToString("g4");
      ReverseSpeedMax_label.Text = Convert.ToString(_maxValue);
      ReverseSpeedNull_Label.Text = "0 " + ReverseSpeed_TrackBar.SubPara.Unit;
    }

    /// <summary>
    /// Selects a position radio button from the axis control parameter. If bit 17 (mask 131072) of
    /// its current value is set, position1_radioButton is checked; otherwise
    /// position1_2_radioButton is checked. With no axis found, neither button is touched.
    /// </summary>
    private void Update_ReverseMode_Position()
    {
      lvI.IParaAxis _axis = LinkObject.SearchBackward(typeof(lvI.IParaAxis)) as lvI.IParaAxis;
      if (_axis != null)
      {
        UInt32 tID_OpMode = _axis.AxisParaID((uint)ParameterList.MPRO_PARA_CTRL);
        // The parameter ID is mapped through AxisParaID and read from the view's parameter set,
        // not through the axis property.
        long temp = ParaView.ParaSet.Parameter(tID_OpMode)[0].DirectAsInt & 131072;
        if (temp != 0)
        {
          position1_radioButton.Checked = true;
        }
        else
        {
          position1_2_radioButton.Checked = true;
        }
      }
    }
  }
}
