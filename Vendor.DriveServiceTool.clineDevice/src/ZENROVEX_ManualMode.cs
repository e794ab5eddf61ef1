/*
 * Runs a manual-mode panel for a drive by reading and writing its parameters through one parameter
 * set. Starting manual mode checks the user level, the lock flags and a confirmation dialog. It
 * then snapshots the reference-source parameters, forces them to parameter-driven values, raises
 * the watchdog time and picks a sub-panel from the control mode in CFCON. While manual mode runs,
 * buttons set or clear single bits in the PACT1 and PACT2 control words with read-modify-write
 * steps, and switch RSSL1 between reference sources. Stopping clears the control bit, waits up to
 * 30 s for the motor-active status bit to drop, then restores the snapshot. The private boolean
 * properties pair each state flag with the Enabled state of its buttons, so the UI stays in step
 * only when code assigns through the properties.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Tools;
#endregion 
namespace Vendor.DriveServiceTool.clineDevice
{
  public partial class ZENROVEX_ManualMode : SingedSimpleAppli
  {
    #region private constants

    /// <summary>
    /// Upper bound for WaitUntilMotorStandsStill: 30 * 1000 = 30000 ms. With the 500 ms poll below,
    /// that allows about 60 status checks before the wait gives up.
    /// </summary>
    private int MOTOR_STANDSTILL_TIMEOUT = 30 * 1000;     //ms
    /// <summary>
    /// Sleep between two reads of BSTAT while waiting for standstill; each loop pass sleeps first
    /// and checks afterwards.
    /// </summary>
    private int MOTOR_STANDSTILL_SLEEP = 500;          //ms
    #endregion
    #region private fields

    /// <summary>
    /// Drive found by searching backward from LinkObject in GetActualDevice; used for the online,
    /// lock and active checks and for the unit lookups.
    /// </summary>
    private IParaDevice device;
    /// <summary>
    /// First parameter set found under the device. Every parameter read and write in this class
    /// goes through it, so it must be resolved before any state property is assigned.
    /// </summary>
    private IParaSet paraSet;

    // timer for avoiding to press multiple times the activate-button in short time
    private ITimerController ActivateAllowedTimer;
    /// <summary>
    /// Its tick polls SLOAD every 300 ms and restarts itself until SLOAD reads 0, then writes PLRDY
    /// = 1.
    /// </summary>
    private ITimerController WaitAcknowledgeTimer;

    /// <summary>
    /// Set by the torque text box just before it moves the torque slider, so that the slider's
    /// ValueChanged handler skips recomputing RSIO once; the handler clears it again.
    /// </summary>
    bool subParaEnterPrecedence = false;

    /// <summary>
    /// Snapshot taken by StorePara when manual mode starts; RestorePara writes these back once the
    /// motor stands still.
    /// </summary>
    private long rssl1Value = 0;
    /// <summary>
    /// RSSL1 as it was when the drive-set tab was selected; written back when that tab is left.
    /// </summary>
    private long rssl1TabValue = 0;
    private long rssl2Value = 0;
    private long clselValue = 0;
    /// <summary>
    /// CFCON snapshot; ManualModeOff writes it back itself rather than through RestorePara, so it
    /// is restored even when the standstill wait times out.
    /// </summary>
    private long cfconValue = 0;
    private long rsioValue = 0;



    /// <summary>
    /// Backing field; assign through ManualModeStarted so the buttons, panel and device locks
    /// follow.
    /// </summary>
    private bool manualModeStarted = false;

    /// <summary>
    /// Backing fields for the properties below. Writing a field directly changes the state without
    /// updating any button.
    /// </summary>
    private bool controlActive = false;
    private bool speedMotorActive = false;
    private bool homingActive = false;
    private bool pconActive = false;
    private bool tconActive = false;
    private bool quickStopActive = false;

    /// <summary>
    /// Nesting counter for the change-detection pair: Disable adds one, Enable subtracts one and
    /// switches detection back on only at 0 or below. Two Disable calls and one Enable leave 1, so
    /// detection stays off.
    /// </summary>
    private int callCount = 0;
    #endregion

    #region public properties

    /// <summary>
    /// The start and stop buttons are kept opposite, so only the action that changes the quick-stop
    /// state can be clicked.
    /// </summary>
    public bool QuickStopActive
    {
        set
        {
          quickStopActive = value;
          this.quickStopStart_button.Enabled = !quickStopActive;
          this.quickStopStop_button.Enabled = quickStopActive;
        }
        get
        {
          return quickStopActive;
        }
    }
    /// <summary>
    /// Besides the buttons, this enables panel2, which holds all mode controls, and locks the
    /// device's control menu and parameter set while manual mode runs. The device is looked up from
    /// paraSet on every assignment, so paraSet must be set first.
    /// </summary>
    private bool ManualModeStarted
    {
      set
      {
        ManualMode_Start_button.Enabled = !value;
        ManualMode_Stop_button.Enabled = value;
        panel2.Enabled = value;                 //panel2 contains this splitContainer.
        (paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice).ControlMenuLocked = value;
        (paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice).ParaSetLocked = value;
        manualModeStarted = value;
      }
      get
      {
        return manualModeStarted;
      }
    }

    /// <summary>
    /// Jog and homing start are usable only while control is on. The control-mode combo box is
    /// bound to parameter 300 (0x12C, CFCON) and is disabled then, so the mode cannot change under
    /// running control.
    /// </summary>
    private bool ControlActive
    {
      set
      {
        controlActive = value;
        this.motorControlStart_button.Enabled = !controlActive;
        this.motorControlStop_button.Enabled = controlActive;
        this.jogNegative_button.Enabled = controlActive;
        this.jogPositive_button.Enabled = controlActive;
        this.HomingStart_button.Enabled = controlActive;
        this.HomingStop_button.Enabled = !controlActive;
        this.subParaComboBox1.Enabled = !controlActive;
      }
      get
      {
        return controlActive;
      }
    }

    private bool SpeedMotorActive
    {
      set
      {
        speedMotorActive = value;
        this.StartStandardMode_Speed_button.Enabled = !speedMotorActive;
        this.StopStandardMode_Speed_button.Enabled = speedMotorActive;
      }
      get
      {
        return speedMotorActive;
      }
    }

    /// <summary>
    /// Homing start needs control to be active and no homing running; it reads the controlActive
    /// field, not the property.
    /// </summary>
    private bool HomingActive
    {
      set
      {
        homingActive = value;
        this.HomingStart_button.Enabled = controlActive && !homingActive;
        this.HomingStop_button.Enabled = homingActive;
      }
      get
      {
        return homingActive;
      }
    }

    /// <summary>
    /// Only the stop button follows this flag; the start button stays as the designer left it.
    /// </summary>
    private bool PconActive
    {
      set
      {
        pconActive = value;
        this.PCON_stop_button.Enabled = pconActive;
      }
      get
      {
        return pconActive;
      }
    }

    /// <summary>
    /// Keeps the torque start and stop buttons opposite to each other.
    /// </summary>
    private bool TconActive
    {
      set
      {
        tconActive = value;
        this.TCON_start_button.Enabled = !tconActive;
        this.TCON_stop_button.Enabled = tconActive;
      }
      get
      {
        return tconActive;
      }
    }

    /// <summary>
    /// Default lower speed limit until SetType computes one from the motor data.
    /// </summary>
    private double minVal = -1000;

    /// <summary>
    /// Pushes the limit to its label and to the speed slider's minimum in one assignment.
    /// </summary>
    private double MinVal
    {
      set
      {
        minVal = value;
        MinSpeed_label.Text = minVal.ToString();
        this.trackBar_Speed.Min = minVal;
      }
      get
      {
        return minVal;
      }
    }

    /// <summary>
    /// Default upper speed limit; SetType replaces it in speed modes and resets it to 1000 for
    /// ICON.
    /// </summary>
    private double maxVal = 1000;

    /// <summary>
    /// Pushes the limit to its label and to the speed slider's maximum.
    /// </summary>
    private double MaxVal
    {
      set
      {
        maxVal = value;
        MaxSpeed_label.Text = maxVal.ToString();
        this.trackBar_Speed.Max = maxVal;
      }
      get
      {
        return maxVal;
      }
    }

    private string actSpeedUnit = "";

    /// <summary>
    /// One unit string feeds both the speed reference label and the torque unit label, so the TCON
    /// branch of SetType can relabel both with a single assignment.
    /// </summary>
    private string ActSpeedUnit
    {
      set
      {
        actSpeedUnit = value;
        this.reference_label.Text = actSpeedUnit;
        this.TCON_unit_label.Text = actSpeedUnit;
      }
      get
      {
        return actSpeedUnit;
      }
    }

    private string actAccelerationUnit = "";

    /// <summary>
    /// Only stores the string; InitializeControls copies it into the four acceleration labels.
    /// </summary>
    private string ActAccelerationUnit
    {
      set
      {
        actAccelerationUnit = value;
      }
      get
      {
        return actAccelerationUnit;
      }
    }

    /// <summary>
    /// Plain pass-through string holders; SetType fills PositionResultingUnit from FGPUN in
    /// position mode.
    /// </summary>
    public string PositionResultingUnit
    {
      set { this.positionResultingUnit = value; }
      get { return this.positionResultingUnit; }
    }
    public string SpeedResultingUnit
    {
      set { this.speedResultingUnit = value; }
      get { return this.speedResultingUnit; }
    }
    public string AccelerationResultingUnit
    {
      set { this.accelerationResultingUnit = value; }
      get { return this.accelerationResultingUnit; }
    }

    private string positionResultingUnit = "";
    private string speedResultingUnit = "";
    private string accelerationResultingUnit = "";

    #endregion

    #region desingers & constructors

    /// <summary>
    /// Builds the controls and sets the view metadata but does not call Init, so device, paraSet
    /// and both timer controllers stay null on this instance.
    /// </summary>
    public ZENROVEX_ManualMode()
    {
      this.InitializeComponent();

      // Parameter for the ParaView
      this.Guid = new Guid("{95DFBF28-87E3-4ce4-AD27-DD283E55D823}");
      this.Description = "Manual mode for ZENROVEX3000 (Firmeare version 4.5 and higher).";
      this.DesignedBy = @"Jan Beispiel";
      this.DesignedFor = @"ZENROVEX3000";
    }

    /// <summary>
    /// The base class receives the linked object, and Init then resolves the device and parameter
    /// set from it.
    /// </summary>
    public ZENROVEX_ManualMode(IDmObject group)
      : base(group)
    {
      this.InitializeComponent();
      this.Init();
    }

    /// <summary>
    /// args[0] names a child of the current project; an empty array throws IndexOutOfRangeException
    /// before any setup.
    /// </summary>
    public ZENROVEX_ManualMode(string[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    { }
    #endregion
    #region private methods
    /// <summary>
    /// The order matters: the device must be found before paraSet, since GetParaSet searches under
    /// it, and paraSet must exist before ManualModeStarted is assigned, since that setter locks the
    /// device through paraSet. Resetting every flag then leaves all mode buttons in their idle
    /// state.
    /// </summary>
    private void Init()
    {
      this.ParaView = this.paraView1;
      this.paraView1.ParentControl = this;
      // Shutdown of the view closes both timer controllers, so their ticks stop touching the
      // device afterwards.
      this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

      this.GetActualDevice();
      GetParaSet();

      ManualModeStarted = false;

      SpeedMotorActive = false;
      ControlActive = false;
      QuickStopActive = false;
      HomingActive = false;
      PconActive = false;
      TconActive = false;

      // Fills the labels and slider range from the default limits and the still empty unit
      // strings.
      this.InitializeControls();

      // Wraps the 500 ms form timer; each tick re-evaluates whether the manual-mode start button
      // may be enabled.
      ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
      ActivateAllowedTimer.Start();
      // Created but not started here; only its own tick handler calls Start.
      WaitAcknowledgeTimer = BService.Instance.GetTimerController(timer_WaitAcknowledgeTimer, this);
    }
    /// <summary>
    /// Each controller is closed and set to null; both tick handlers return early on null, so a
    /// tick already queued does nothing.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      if (this.ActivateAllowedTimer != null)
      {
        this.ActivateAllowedTimer.Close();
        this.ActivateAllowedTimer = null;
      }

      if (this.WaitAcknowledgeTimer != null)
      {
        this.WaitAcknowledgeTimer.Close();
        this.WaitAcknowledgeTimer = null;
      }
    }
    private void GetActualDevice()
    {
      // The as-cast gives null when no IParaDevice is found, and GetParaSet would then throw on
      // the null device.
      device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }
    private void GetParaSet()
    {
      paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
    }
    /// <summary>
    /// Copies the cached limits and unit strings into the labels and the slider. Any exception is
    /// logged as a warning instead of stopping StartManualMode or the combo box handler that call
    /// it.
    /// </summary>
    private void InitializeControls()
    {
      try
      {
        trackBar_Speed.Max = MaxVal;
        trackBar_Speed.Min = MinVal;

        MinSpeed_label.Text = MinVal.ToString();
        MaxSpeed_label.Text = MaxVal.ToString();
        NullSpeedLabel.Text = string.Format("0");

        // label29 and label30 sit on the VF panel, label11 and label12 on the SCON panel; all four
        // show the acceleration unit.
        label30.Text = ActAccelerationUnit;
        label29.Text = ActAccelerationUnit;
        label12.Text = ActAccelerationUnit;
        label11.Text = ActAccelerationUnit;
        reference_label.Text = ActSpeedUnit;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    #endregion
    #region public methods

    /// <summary>
    /// Manual mode is switched off first so the drive parameters are restored before the base class
    /// tears the view down.
    /// </summary>
    public override void Close()
    {
      ManualModeOff();
      base.Close();
    }
    /// <summary>
    /// Returns true without asking the base class while motor control is on; otherwise the base
    /// decides.
    /// </summary>
    public override bool CanClose
    {
      get
      {
        if (ControlActive)
        {
          return true;
        }
        return base.CanClose;
      }
    }

    private void ManualMode_Start_button_Click(object sender, EventArgs e)
    {
      StartManualMode();
    }

    private void ManualMode_Stop_button_Click(object sender, EventArgs e)
    {
      ManualModeOff();
    }
    #endregion

    #region private methods

    #region ManualMode

    /// <summary>
    /// Shutdown sequence: stop control, make sure the disable mode ramps down, wait for standstill,
    /// restore the saved parameters, then release quick stop and reset every state flag. Calling it
    /// when manual mode is not started does nothing, so Close and the online handler can call it
    /// freely.
    /// </summary>
    void ManualModeOff()
    {
      if (!ManualModeStarted)
        // mode was not started
        return;
      // Clears the start-control bit before anything else.
      StopControl();
      // Keeps the current disable mode. If it is CONTROL_OFF (0), it is switched to SLOW_DOWN (1),
      // a ramp down with the default deceleration time, and the kept value is written back only
      // after standstill.
      long smdis = paraSet.Parameter((uint)ParameterList.SDOPC)[0].DirectAsInt;
      if (smdis == (long)SDOPC_value.CONTROL_OFF)
        paraSet.Parameter((uint)ParameterList.SDOPC)[0].DirectAsInt = (long)SDOPC_value.SLOW_DOWN;
      // Only when the motor stops within the timeout are the watchdog, reference sources, disable
      // mode and ready signal restored; on timeout those writes are skipped and only the message
      // is shown.
      if (WaitUntilMotorStandsStill())
      {
        // Undoes the 10.0 watchdog time written by StartManualMode.
        paraSet.Parameter((uint)ParameterList.SWDGT)[0].DirectAsDouble = 0.0;
        RestorePara();
        paraSet.Parameter((uint)ParameterList.SDOPC)[0].DirectAsInt = smdis;
        paraSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsDouble = 1.0;       //FreeRun signal is set to inactive via PLC (after start-up)
      }
      else
      {
        MessageBox.Show(this.FindForm(), Resource1.MotorStillRunning);
      }
      // Quick stop is released and CFCON restored on both outcomes of the standstill wait.
      QuickStopStop();
      paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsInt = cfconValue;
      // Every flag goes back to idle, which also disables panel2 and unlocks the device.
      ManualModeStarted = false;
      SpeedMotorActive = false;
      ControlActive = false;
      QuickStopActive = false;
      HomingActive = false;
      PconActive = false;
    }
    /// <summary>
    /// Guards run in order: already started, user level, device locks, confirmation dialog. Any one
    /// of them returns before a parameter is written.
    /// </summary>
    void StartManualMode()
    {
      try
      {
        if (ManualModeStarted)
        {
          return;
        }
        // Level 0 is refused here; CheckDeviceStatus uses the same threshold of 1 to grey out the
        // start button.
        if (BService.Instance.GlobalUserLevel < 1)
        {
          MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        // A locked control menu or an already active device both refuse manual mode with an
        // information box.
        if (device.ControlMenuLocked || device.DeviceActive)
        {
          MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        // The dialog is disposed by the using block; any result other than OK aborts before the
        // drive is touched.
        using (SecurityNote securityNote = new SecurityNote((BService.Instance as IRegisterService).MainForm))
        {
          if (securityNote.ShowDialog() != DialogResult.OK)
            return;
        }

        // The watchdog time is raised before the snapshot; ManualModeOff sets it back to 0.0.
        paraSet.Parameter((uint)ParameterList.SWDGT)[0].DirectAsDouble = 10.0;
        // Snapshots the reference sources and CFCON, then forces RSSL1, RSSL2, CLSEL and R_SIO to
        // their manual-mode values.
        StorePara();
        paraSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsDouble = 1.0;

        // Units are refreshed before SetType, which reads them to label the selected panel.
        CDx_clineObject.InitiateUnits();
        SetType();

        InitializeControls();
        // The started flag is set last, so panel2 is enabled and the device locked only after
        // every setup step succeeded. An exception earlier leaves the flag false while some
        // parameters may already have been written.
        ManualModeStarted = true;
        // Turns on the view's own timer once manual mode is running.
        paraView1.EnableTimer();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Bumps the nesting counter, then switches change detection off on the communication object
    /// found backward from paraSet.
    /// </summary>
    protected void ParameterChangesDetectionDisable()
    {
      try
      {
        callCount++;      //for subsequent calls
        ICom com = paraSet.SearchBackward(typeof(ICom)) as ICom;
        com.ParameterChangesDetectionEnabled = false;
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }
    /// <summary>
    /// Detection is switched back on only when the counter falls to 0 or below, so nested Disable
    /// calls each need a matching Enable.
    /// </summary>
    protected void ParameterChangesDetectionEnable()
    {
      if (--callCount <= 0)
      {
        ICom com = paraSet.SearchBackward(typeof(ICom)) as ICom;
        com.ParameterChangesDetectionEnabled = true;
      }


    }
    #endregion
    #region Standard mode
    /// <summary>
    /// RSSL1 = RSIO (3) makes the drive take its speed reference from parameter 0x11C (284
    /// decimal), the value the speed slider and text box are bound to.
    /// </summary>
    private void StartStandardMode_Speed_button_Click(object sender, EventArgs e)
    {
      try
      {
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RSIO; //Reference via SIO interface
        SpeedMotorActive = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    private void StopStandardMode_Speed_button_Click(object sender, EventArgs e)
    {
      try
      {
        // RCON (0) cancels the reference, so the drive no longer follows RSIO.
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;
        SpeedMotorActive = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Shared by both reverse buttons, so it flips whichever value RSIO holds, speed or torque: 250
    /// becomes -250.
    /// </summary>
    private void reverse_button_Click(object sender, EventArgs e)
    {
      try
      {
        double reference = paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble;
        paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = -reference;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    #endregion
    #region Motor Control
    /// <summary>
    /// SetType runs first so the visible panel matches the current CFCON. The start bit is set only
    /// when the device is online; offline, the method changes nothing.
    /// </summary>
    void StartControl()
    {
      try
      {
        SetType();  // necessary to fit mask when VFCON status changes       

        if (device.Online)
        {
          ControlActive = true;

          long pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
          // OR with 1 << 0: PACT1 0x0004 becomes 0x0005, and the other bits are kept.
          pact1 = pact1 | (1L << (int)PACT1_bit.wmc_start_control);
          paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Clears bit 0 of PACT1 when online: 0x0005 becomes 0x0004. ControlActive is cleared only
    /// after the write, so offline or on a failed write the buttons stay as they were.
    /// </summary>
    void StopControl()
    {
      try
      {
        if (device.Online)
        {
          long pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
          pact1 = pact1 & ~(1L << (int)PACT1_bit.wmc_start_control);
          paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
          ControlActive = false;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    #endregion
    #region Special methods
    /// <summary>
    /// Saves five values, then forces four of them: RSSL1 and RSSL2 to RCON (0), CLSEL to PARAM (7)
    /// and R_SIO to STOP (3). CFCON is saved but left unchanged.
    /// </summary>
    private bool StorePara()
    {
      rssl1Value = paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt;
      rssl2Value = paraSet.Parameter((uint)ParameterList.RSSL2)[0].DirectAsInt;
      clselValue = paraSet.Parameter((uint)ParameterList.CLSEL)[0].DirectAsInt;
      cfconValue = paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsInt;
      rsioValue = paraSet.Parameter((uint)ParameterList.R_SIO)[0].DirectAsInt;

      paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;
      paraSet.Parameter((uint)ParameterList.RSSL2)[0].DirectAsInt = (long)RSSL2_State.RCON;
      paraSet.Parameter((uint)ParameterList.CLSEL)[0].DirectAsInt = (long)CLSEL_State.PARAM;
      paraSet.Parameter((uint)ParameterList.R_SIO)[0].DirectAsInt = (long)R_SIO_value.STOP;

      // Always reports success; a failed read or write surfaces as an exception to the caller
      // instead.
      return true;
    }
    /// <summary>
    /// Writes back the four values that StorePara forced; CFCON is restored by ManualModeOff
    /// itself.
    /// </summary>
    private bool RestorePara()
    {
      bool retVal = true;

      paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = rssl1Value;
      paraSet.Parameter((uint)ParameterList.RSSL2)[0].DirectAsInt = rssl2Value;
      paraSet.Parameter((uint)ParameterList.CLSEL)[0].DirectAsInt = clselValue;
      paraSet.Parameter((uint)ParameterList.R_SIO)[0].DirectAsInt = rsioValue;

      return retVal;
    }

    #endregion
    #region All modes

    private void subParaComboBox1_ParameterBecomesDirty(IParaControl control)
    {
    }

    /// <summary>
    /// Runs after the CFCON combo box changes, so the shown panel, the speed limits and the units
    /// are rebuilt for the new control mode.
    /// </summary>
    private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      try
      {
        SetType();
        InitializeControls();

      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }


    /// <summary>
    /// Shows exactly one mode panel chosen from CFCON and derives the units and limits for it.
    /// CFCON is read as a double and converted with Convert.ToInt32, which rounds to the nearest
    /// integer. Known modes return true; any other value shows the not-available panel and returns
    /// false without touching the limits.
    /// </summary>
    private bool SetType()
    {
      bool retVal = false;
      int cfcon = Convert.ToInt32(paraSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsDouble);
      string unit = "";
      string acu = "";
      int iRetVal = 0;

      switch (cfcon)
      {
        case (int)CFCON_State.PCON:
          {
            VF_control_panel.Visible = false;
            SpeedReference_panel.Visible = false;
            SCON_control_panel.Visible = false;
            PCON_control_panel.Visible = true;
            TCON_control_panel.Visible = false;
            NotAvailable_control_panel.Visible = false;

            // Mirrors PACT2 bit 4 into the radio buttons. If this changes the check state,
            // relative_radioButton_CheckedChanged fires and writes the bit straight back.
            if ((paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt & (1L << (int)PACT2_bit.wmec_PosRelative)) != 0)
            {
              this.relative_radioButton.Checked = true;
            }
            else
            {
              this.absolute_radioButton.Checked = true;
            }


            CDx_clineObject.InitiateUnits();

            // Units are taken only when the lookup returns 1; otherwise the previous unit strings
            // stay.
            iRetVal = CDx_clineObject.GetSpeedAccelerationUnit(device, ref unit, ref acu); //returns 1 if ok

            if (iRetVal is 1)
            {
              ActSpeedUnit = unit;
              ActAccelerationUnit = acu;
            }
            // FGPUN is read as a string and stored as the position unit.
            PositionResultingUnit = paraSet.Parameter((uint)ParameterList.FGPUN)[0].DirectAsString;
            // Position mode always opens with slow jog, slow travel and drive set 0 selected.
            slowJog_radioButton.Checked = true;
            slow_radioButton.Checked = true;
            this.drivingSetNumber_textBox.Text = "0";

            retVal = true;
          }
          break;
        case (int)CFCON_State.TCON:
          {
            VF_control_panel.Visible = false;
            SpeedReference_panel.Visible = false;
            SCON_control_panel.Visible = false;
            PCON_control_panel.Visible = false;
            TCON_control_panel.Visible = true;
            NotAvailable_control_panel.Visible = false;

            iRetVal = CDx_clineObject.GetSpeedAccelerationUnit(device, ref unit, ref acu); //returns 1 if ok
            if (iRetVal is 1)
            {
              ActSpeedUnit = unit;
              ActAccelerationUnit = acu;
            }
            // Torque mode always labels the reference in Nm, replacing the speed unit just looked
            // up; the acceleration unit from the lookup is kept.
            ActSpeedUnit = "Nm";
            double msmm = paraSet.Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble;
            double tcmax = paraSet.Parameter((uint)ParameterList.TCMMX)[0].DirectAsDouble;
            // Maximum torque = nominal torque * torque limit percent / 100: MOMNM 20 and TCMMX 150
            // show "30.00 Nm".
            maxTorqueValue_label.Text = string.Format("{0:F2} Nm", msmm * tcmax / 100.0);
            // Starts torque mode from a zero reference in the drive and in both controls.
            this.initiateTCON();

            retVal = true;
          }
          break;
        case (int)CFCON_State.SCON:
          {
            VF_control_panel.Visible = false;
            SCON_control_panel.Visible = true;
            SpeedReference_panel.Visible = true;
            PCON_control_panel.Visible = false;
            TCON_control_panel.Visible = false;
            NotAvailable_control_panel.Visible = false;

            // Speed limit = nominal value * SCSMX percent / 100. With MOSNM 3000 and SCSMX 110 the
            // slider range is -3300 to 3300; when the unit is Hz, MOFN is used instead, so 50
            // gives -55 to 55.
            double mfnlim = paraSet.Parameter((uint)ParameterList.SCSMX)[0].DirectAsDouble;
            double numfen = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
            CDx_clineObject.InitiateUnits();
            iRetVal = CDx_clineObject.GetSpeedAccelerationUnit(device, ref unit, ref acu); //returns 1 if ok
            if (iRetVal is 1)
            {
              ActSpeedUnit = unit;
              ActAccelerationUnit = acu;
              if (ActSpeedUnit == "Hz")
              {
                numfen = paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;
              }
            }
            else if (iRetVal is 0)
            {
              try
              {
                ActSpeedUnit = "1/min";
                numfen = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
              }
              catch (Exception ex)
              {
                BService.Instance.MessageCollection.AddWarning(ex);
              }
            }

            // The MaxVal setter updates the label and slider maximum; the minimum is always its
            // mirror image.
            MaxVal = numfen * mfnlim / 100;
            MinVal = MaxVal * -1;

            retVal = true;
          }
          break;
        // Same limit calculation as the SCON branch; only the visible panel differs.
        case (int)CFCON_State.VFCON:
          {
            VF_control_panel.Visible = true;
            SpeedReference_panel.Visible = true;
            SCON_control_panel.Visible = false;
            PCON_control_panel.Visible = false;
            TCON_control_panel.Visible = false;
            NotAvailable_control_panel.Visible = false;

            double mfnlim = paraSet.Parameter((uint)ParameterList.SCSMX)[0].DirectAsDouble;
            double numfen = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
            CDx_clineObject.InitiateUnits();
            iRetVal = CDx_clineObject.GetSpeedAccelerationUnit(device, ref unit, ref acu); //returns 1 if ok
            if (iRetVal is 1)
            {
              ActSpeedUnit = unit;
              ActAccelerationUnit = acu;
              if (ActSpeedUnit == "Hz")
              {
                numfen = paraSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;
              }
            }
            else if (iRetVal is 0)
            {
              try
              {
                ActSpeedUnit = "1/min";
                numfen = paraSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;
              }
              catch (Exception ex)
              {
                BService.Instance.MessageCollection.AddWarning(ex);
              }
            }

            MaxVal = numfen * mfnlim / 100;
            MinVal = MaxVal * -1;

            retVal = true;
          }
          break;
        // ICON has no manual controls here: the not-available panel is shown and the limits reset
        // to -1000 and 1000.
        case (int)CFCON_State.ICON:
          {
            VF_control_panel.Visible = false;
            SCON_control_panel.Visible = false;
            PCON_control_panel.Visible = false;
            SpeedReference_panel.Visible = false;
            TCON_control_panel.Visible = false;
            NotAvailable_control_panel.Visible = true;
            MaxVal = 1000;
            MinVal = MaxVal * -1;

            retVal = true;
          }
          break;
        // Unknown CFCON values leave the limits and units as they were.
        default:
          {
            VF_control_panel.Visible = false;
            SCON_control_panel.Visible = false;
            PCON_control_panel.Visible = false;
            SpeedReference_panel.Visible = false;
            TCON_control_panel.Visible = false;
            NotAvailable_control_panel.Visible = true;
            return false;
          }
      }
      return retVal;
    }

    private void PCON_tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Keeps PACT2 bit 4 in step with the relative button: 0x00 becomes 0x10 when checked, and 0x10
    /// becomes 0x00 when unchecked.
    /// </summary>
    private void relative_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        if (relative_radioButton.Checked)
        {
          pact2 |= (1L << (int)PACT2_bit.wmec_PosRelative);
        }
        else
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_PosRelative);
        }
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Builds the whole PACT2 word in one write: bit 1 starts positioning, bit 4 selects relative
    /// and bit 5 quick travel. From 0, relative and quick give 0x02 | 0x10 | 0x20 = 0x32. RSSL1
    /// then switches to RPARA (12).
    /// </summary>
    private void PCON_start_button_Click(object sender, EventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 |= (1L << (int)PACT2_bit.wmec_start_posref);
        if (relative_radioButton.Checked)
        {
          pact2 |= (1L << (int)PACT2_bit.wmec_PosRelative);
        }
        else
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_PosRelative);
        }

        if (quick_radioButton.Checked)
        {
          pact2 |= (1L << (int)PACT2_bit.wmec_QuickJog);
        }
        else
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_QuickJog);
        }

        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RPARA;

        PconActive = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Pulses quick stop (PACT1 bit 2 set, then cleared) and then clears the start-control bit.
    /// Each write re-reads PACT1 first, so it starts from the word the drive currently holds. The
    /// quick-travel bit is cleared and the reference cancelled afterwards.
    /// </summary>
    private void PCON_stop_button_Click(object sender, EventArgs e)
    {
      try
      {
        long pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
        pact1 |= (1L << (int)PACT1_bit.wmc_stop);
        paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
        pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
        pact1 &= ~(1L << (int)PACT1_bit.wmc_stop);
        paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
        pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
        pact1 &= ~(1L << (int)PACT1_bit.wmc_start_control);
        paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;

        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        // Only the quick-travel bit is cleared here, and only when quick was selected; the other
        // PACT2 bits keep their values.
        if (quick_radioButton.Checked)
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_QuickJog);
        }
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;

        ControlActive = false;
        PconActive = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Sets PACT2 bit 0 and switches RSSL1 to RPARA (12); HomingActive then disables the start
    /// button until homing is stopped.
    /// </summary>
    private void HomingStart_button_Click(object sender, EventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 |= (1L << (int)PACT2_bit.wmec_start_homing);
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RPARA;

        HomingActive = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Clears PACT2 bit 0, cancels the reference and then calls StopControl, so stopping homing
    /// also drops the start-control bit and ControlActive.
    /// </summary>
    private void HomingStop_button_Click(object sender, EventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 &= ~(1L << (int)PACT2_bit.wmec_start_homing);
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;

        HomingActive = false;
        StopControl();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Holding the button keeps bit 7 set. With quick jog, bit 6 is set too in a second
    /// read-modify-write, so quick jog holds both jog bits (0xC0) and slow jog holds only 0x80.
    /// </summary>
    private void jogNegative_button_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 |= (1L << (int)PACT2_bit.wmec_tipp_neg);
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        if (quickJog_radioButton.Checked)
        {
          pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
          pact2 |= (1L << (int)PACT2_bit.wmec_tipp_pos);
          paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Clears bit 7 on release, and bit 6 as well for quick jog, in a single write, so both bits
    /// set on press are gone.
    /// </summary>
    private void jogNegative_button_MouseUp(object sender, MouseEventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 &= ~(1L << (int)PACT2_bit.wmec_tipp_neg);
        if (quickJog_radioButton.Checked)
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_tipp_pos);
        }
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Mirror of the negative jog: bit 6 alone for slow jog, bits 6 and 7 together for quick jog.
    /// </summary>
    private void jogPositive_button_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 |= (1L << (int)PACT2_bit.wmec_tipp_pos);
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        if (quickJog_radioButton.Checked)
        {
          pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
          pact2 |= (1L << (int)PACT2_bit.wmec_tipp_neg);
          paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Clears what the press set: bit 6, plus bit 7 when quick jog is selected.
    /// </summary>
    private void jogPositive_button_MouseUp(object sender, MouseEventArgs e)
    {
      try
      {
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        pact2 &= ~(1L << (int)PACT2_bit.wmec_tipp_pos);
        if (quickJog_radioButton.Checked)
        {
          pact2 &= ~(1L << (int)PACT2_bit.wmec_tipp_neg);
        }
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    private void motorControlStart_button_Click(object sender, EventArgs e)
    {

      this.StartControl();

    }
    /// <summary>
    /// Besides clearing the start-control bit, the reference is cancelled even when the device is
    /// offline.
    /// </summary>
    private void motorControlStop_button_Click(object sender, EventArgs e)
    {

      this.StopControl();
      paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;

    }
    /// <summary>
    /// QuickStopStart logs its own exceptions, so the reference is cancelled even if setting the
    /// stop bit failed.
    /// </summary>
    private void quickStopStart_button_Click(object sender, EventArgs e)
    {
      try
      {
        this.QuickStopStart();
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;

      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Sets PACT1 bit 2 (1 &lt;&lt; 2 = 0x4) and leaves every other bit as read.
    /// </summary>
    void QuickStopStart()
    {
      try
      {

        long pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
        pact1 |= (1L << (int)PACT1_bit.wmc_stop);
        paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
        QuickStopActive = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Releasing quick stop also calls StopControl, so control is off afterwards and has to be
    /// started again.
    /// </summary>
    private void quickStopStop_button_Click(object sender, EventArgs e)
    {

      try
      {
        this.QuickStopStop();
        this.StopControl();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    /// <summary>
    /// Clears PACT1 bit 2; ManualModeOff calls this on every shutdown, whether or not quick stop
    /// was active.
    /// </summary>
    void QuickStopStop()
    {
      try
      {
        long pact1 = paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt;
        pact1 &= ~(1L << (int)PACT1_bit.wmc_stop);
        paraSet.Parameter((uint)ParameterList.PACT1)[0].DirectAsInt = pact1;
        QuickStopActive = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// The slider runs from -100 to 100 percent of nominal torque. Position 50 with MOMNM 20 writes
    /// RSIO = 10 and shows "10". The recompute is skipped once when the text box set the position,
    /// and the flag is cleared in both cases.
    /// </summary>
    private void TCON_trackBar_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!subParaEnterPrecedence)
        {
          int value = this.TCON_trackBar.Value;
          double reference = paraSet.Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble * value / 100.0;
          paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = reference;
          this.TCON_referenceValue_textBox.TextBox.Text = reference.ToString();
        }
        subParaEnterPrecedence = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Writes a zero reference first, then zeroes the text and the slider position.
    /// </summary>
    private void initiateTCON()
    {
      paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = 0;
      this.TCON_referenceValue_textBox.TextBox.Text = "0";
      this.TCON_trackBar.Value = 0;
    }

    /// <summary>
    /// Entries outside plus or minus MOMNM only show a message. Valid entries move the slider to
    /// the rounded percentage: 7.5 with MOMNM 20 gives 37.5, which Convert.ToInt32 rounds to 38.
    /// The flag makes the slider handler skip its own RSIO write.
    /// </summary>
    private void TCON_referenceValue_textBox_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
    {
      try
      {
        double valueEntered = Convert.ToDouble((ParameterControl as SubParaTextBox).TextBox.Text);
        double torqueMax = paraSet.Parameter((uint)ParameterList.MOMNM)[0].DirectAsDouble;
        if (valueEntered > torqueMax || valueEntered < (-torqueMax))
          MessageBox.Show((BService.Instance as IRegisterService).MainForm, string.Format(Resource1.Control_StiffnessLimitExceed, -torqueMax, torqueMax), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
        else
        {
          subParaEnterPrecedence = true;
          double value = valueEntered * 100.0 / torqueMax;
          this.TCON_trackBar.Value = Convert.ToInt32(value);
          //The event TCON_trackBar_ValueChanged sets the reference value
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// RSSL1 = RSIO (3) makes the drive follow the torque value held in RSIO.
    /// </summary>
    private void TCON_start_button_Click(object sender, EventArgs e)
    {

      try
      {
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RSIO; //Release TorqueReference_Signal
        TconActive = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// RCON (0) cancels the reference, so the torque value in RSIO is no longer followed.
    /// </summary>
    private void TCON_stop_button_Click(object sender, EventArgs e)
    {
      try
      {
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RCON;
        TconActive = false;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    #endregion
    #region Overrides
    /// <summary>
    /// The view closes when its parameter set, or any ancestor of it, is about to be removed.
    /// </summary>
    public override void OnBeforeDmObjectRemoved(IDmObject obj)
    {
      if (obj == paraSet || paraSet.IsChildOf(obj))
      {
        this.CloseRegister();
      }
    }

    /// <summary>
    /// Acts only when manual mode is running and obj is still online, that is, before it goes
    /// offline. Manual mode is switched off if obj is the device, lies under it, or contains it.
    /// </summary>
    public override void OnBeforeOnlineStateChanged(IDmObject obj)
    {
      try
      {
        if (!ManualModeStarted || !obj.Online)
        {
          return;
        }

        if (obj == device || obj.IsChildOf(device) || device.IsChildOf(obj))
        {
          ManualModeOff();
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }

    }

    /// <summary>
    /// Returns false at once when manual mode is not started or the device is offline. Otherwise it
    /// polls BSTAT bit 14 (1 &lt;&lt; 14 = 0x4000): BSTAT 0x4001 means running, 0x0001 means
    /// stopped. The loop sleeps before each check, so it takes at least 500 ms even for a motor
    /// already at rest.
    /// </summary>
    private bool WaitUntilMotorStandsStill()
    {
      bool retVal = false;
      if (!ManualModeStarted || !device.Online)
      {
        return retVal;
      }

      IWaitMessage start = BService.Instance.WaitMessage;
      // The wait message is shown only if the motor is running when the wait begins.
      if ((Convert.ToInt32(paraSet.Parameter((uint)ParameterList.BSTAT)[0].DirectAsDouble) & (1 << (int)StateBitPosition.Sta_MotorActiv)) != 0)   //check if motor is still running
      {
        start.ShowMessage(Resource1.Control_MotorStop);
      }
      // Each pass sleeps 500 ms, then checks online state and the motor bit; going offline keeps
      // the loop running until the timeout.
      TimeOutSpan ts = new TimeOutSpan(MOTOR_STANDSTILL_TIMEOUT);
      while (!ts.Elapsed)
      {
        BService.Instance.Sleep(MOTOR_STANDSTILL_SLEEP);    //Wait
        if ((device.Online) && ((Convert.ToInt32(paraSet.Parameter((uint)ParameterList.BSTAT)[0].DirectAsDouble) & (1 << (int)StateBitPosition.Sta_MotorActiv)) == 0)) //check if motor is still running
        {
          retVal = true;
          break;
        }
      }
      // The wait message is closed on both outcomes, whether or not it was shown.
      if (start != null)
        start.Close();

      return retVal;
    }
    /// <summary>
    /// This view never offers saving.
    /// </summary>
    public override bool CanSave
    {
      get
      {
        return false;
      }
    }
    #endregion
    #endregion
    /// <summary>
    /// Start is allowed only with user level 1 or higher, an online device, an unlocked control
    /// menu and control-menu permission. It is re-evaluated on every activate-timer tick.
    /// </summary>
    private void CheckDeviceStatus()
    {
      this.ManualMode_Start_button.Enabled =
          BService.Instance.GlobalUserLevel >= 1 &&
          device.Online &&
          !device.ControlMenuLocked &&
          device.ControlMenuAllowed;
    }

    /// <summary>
    /// If Stop reports false, the tick ends without polling. Otherwise SLOAD 0.0 leads to PLRDY = 1
    /// and the timer stays stopped, while any other value restarts it for another 300 ms poll.
    /// </summary>
    private void timer_WaitAcknowledgeTimer_Tick(object sender, EventArgs e)
    {
      try
      {
        if (WaitAcknowledgeTimer == null)
        {
          return;
        }

        if (!this.WaitAcknowledgeTimer.Stop())
        {
          return;
        }

        if (paraSet.Parameter((uint)ParameterList.SLOAD)[0].DirectAsDouble == 0.0)
        {
          paraSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsDouble = 1;
        }
        else
        {
          if (WaitAcknowledgeTimer != null)
          {
            WaitAcknowledgeTimer.Start();
          }
        }

      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Steps toward the negative end: a positive slider value goes to 0 first, then a second click
    /// goes to MinVal. From +500 with limits of 3300, clicks give 0, then -3300. Rounding to two
    /// decimals treats values below 0.005 as zero.
    /// </summary>
    private void arrowLeftSpeed_button_Click(object sender, EventArgs e)
    {
      if (Math.Round(this.trackBar_Speed.Value, 2) > 0)
      {
        paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = 0.0;
        this.subParaTextBox1.TextBox.Text = "0";
      }
      else
      {
        paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = MinVal;
        this.subParaTextBox1.TextBox.Text = MinVal.ToString();
      }
    }

    /// <summary>
    /// Mirror of the left arrow: a negative value goes to 0 first, then a second click goes to
    /// MaxVal.
    /// </summary>
    private void arrowRightSpeed_button_Click(object sender, EventArgs e)
    {
      if (Math.Round(this.trackBar_Speed.Value, 2) < 0)
      {
        paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = 0.0;
        this.subParaTextBox1.TextBox.Text = "0";
      }
      else
      {
        paraSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = MaxVal;
        this.subParaTextBox1.TextBox.Text = MaxVal.ToString();
      }
    }

    /// <summary>
    /// Selects a drive set and starts it on a fresh rising edge of PACT2 bit 1. Number 5 with PACT2
    /// 0x0002 writes 0x0500, waits 100 ms, then writes 0x0502. Text that is not a number raises
    /// FormatException, which is logged as a warning.
    /// </summary>
    private void setpointTableStart_button_Click(object sender, EventArgs e)
    {
      try
      {
        int number = int.Parse(drivingSetNumber_textBox.Text);
        int maxNumber = paraSet.Parameter((uint)ParameterList.PTPOS).ChildCount;
        // Valid numbers are 0 to ChildCount - 1 of the position table; others show the range and
        // return before anything is written.
        if (number < 0 || number >= maxNumber)
        {

          OKCancelDialog dialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, string.Format(Vendor.DriveServiceTool.GeneralRessources.Text.EnterNumberBetweenRange, 0, maxNumber - 1), Images.Achtung_32x32);
          dialog.ShowDialog(FindForm());
          dialog.Dispose();
          return;
        }
        // RSSL1 = RTAB (7) selects the drive-set table as reference source before the start edge.
        paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RTAB;
        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        long mask1 = ~(1L << (int)PACT2_bit.wmec_start_posref);

        pact2 = pact2 & mask1;          //first reset bit

        // ~0xF00 clears bits 8 to 11, and number << 8 puts the drive-set number there: 5 becomes
        // 0x500.
        long mask2 = ~0xF00L;            //drive set bits 8..11
        pact2 = pact2 & mask2;          //clear drive set bits
        long index = number << 8;
        pact2 |= index;                 //write drive set
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
        BService.Instance.Sleep(100);
        pact2 |= (1L << (int)PACT2_bit.wmec_start_posref);
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Sets PACT2 bit 12 (0x1000) and the drive-set number in one write, with no clearing step
    /// first. Number 3 adds 0x1300 to the bits already set.
    /// </summary>
    private void setpointTableNext_button_Click(object sender, EventArgs e)
    {
      try
      {
        int number = int.Parse(drivingSetNumber_textBox.Text);
        int maxNumber = paraSet.Parameter((uint)ParameterList.PTPOS).ChildCount;
        if (number < 0 || number >= maxNumber)
        {

          OKCancelDialog dialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, string.Format(Vendor.DriveServiceTool.GeneralRessources.Text.EnterNumberBetweenRange, 0, maxNumber - 1), Images.Achtung_32x32);
          dialog.ShowDialog(FindForm());
          dialog.Dispose();
          return;
        }

        long pact2 = paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt;
        long mask1 = (1L << (int)PACT2_bit.wmec_start_fosw);

        pact2 = pact2 | mask1;          //first set bit

        long mask2 = ~0xF00L;            //drive set bits 8..11
        pact2 = pact2 & mask2;          //clear drive set bits
        long index = number << 8;
        pact2 |= index;                 //write drive set
        paraSet.Parameter((uint)ParameterList.PACT2)[0].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Stopping a drive set only clears the start-control bit through StopControl; RSSL1 stays on
    /// RTAB.
    /// </summary>
    private void setpointTableStop_button_Click(object sender, EventArgs e)
    {
      try
      {
        this.StopControl();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Teaches the current actual position from POACT into entry [number] of the position table;
    /// the local named pact2 holds that position, not the control word.
    /// </summary>
    private void setpointTableTeach_button_Click(object sender, EventArgs e)
    {
      try
      {
        // The position is read before the number is checked, so it is the value captured at the
        // moment of the click.
        long pact2 = paraSet.Parameter((uint)ParameterList.POACT)[0].DirectAsInt;
        int number = int.Parse(drivingSetNumber_textBox.Text);
        int maxNumber = paraSet.Parameter((uint)ParameterList.PTPOS).ChildCount;
        if (number < 0 || number >= maxNumber)
        {

          OKCancelDialog dialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, string.Format(Vendor.DriveServiceTool.GeneralRessources.Text.EnterNumberBetweenRange, 0, maxNumber - 1), Images.Achtung_32x32);
          dialog.ShowDialog(FindForm());
          dialog.Dispose();
          return;
        }
        paraSet.Parameter((uint)ParameterList.PTPOS)[(uint)number].DirectAsInt = pact2;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Leaving the drive-set tab (index 3) writes back the RSSL1 value saved when the tab was
    /// selected.
    /// </summary>
    private void PCON_tabControl_Deselected(object sender, TabControlEventArgs e)
    {
      try
      {
        TabControlAction selAction = e.Action;
        if ((selAction == TabControlAction.Deselected) && (e.TabPageIndex == (int)PCON_tab_page_list.DRIVINGSETTABLE))
        {
          paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = rssl1TabValue;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    private void PCON_tabControl_Selected(object sender, TabControlEventArgs e)
    {
      try
      {
        // Index 3 is the fourth page added to PCON_tabControl, the drive-set page.
        if ((e.Action == TabControlAction.Selected) && (e.TabPageIndex == (int)PCON_tab_page_list.DRIVINGSETTABLE))
        {
          // The current value is kept apart from the one saved by StorePara. Leaving the tab
          // restores RSSL1 from it, and RestorePara still writes back the pre-manual-mode value.
          rssl1TabValue = paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt;  //store value
          // RTAB (7) makes the drive take its reference from the drive-set table while this tab is
          // shown.
          paraSet.Parameter((uint)ParameterList.RSSL1)[0].DirectAsInt = (long)RSSL1_State.RTAB; //setting  value!!
        }


      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// The timer is stopped while the check runs and restarted in finally, unless shutdown has set
    /// the controller to null in the meantime. Exceptions are shown to the user but do not end the
    /// polling.
    /// </summary>
    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if (ActivateAllowedTimer == null)
      {
        return;
      }

      if (!this.ActivateAllowedTimer.Stop())
      {
        return;
      }

      try
      {
        CheckDeviceStatus();
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
      finally
      {
        if (ActivateAllowedTimer != null)
        {
          this.ActivateAllowedTimer.Start();
        }
      }
    }

    #region Windows Forms Designer defined

    /// <summary>
    /// Disposes the component container, which holds both form timers and the homing image list,
    /// then lets the base class finish.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZENROVEX_ManualMode));
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.label22 = new System.Windows.Forms.Label();
      this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.splitContainer2 = new System.Windows.Forms.SplitContainer();
      this.TCON_control_panel = new System.Windows.Forms.Panel();
      this.reverse2_button = new System.Windows.Forms.Button();
      this.maxTorqueValue_label = new System.Windows.Forms.Label();
      this.TCON_start_button = new System.Windows.Forms.Button();
      this.TCON_stop_button = new System.Windows.Forms.Button();
      this.label37 = new System.Windows.Forms.Label();
      this.TCON_referenceValue_textBox = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.TCON_unit_label = new System.Windows.Forms.Label();
      this.label34 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.label36 = new System.Windows.Forms.Label();
      this.TCON_trackBar_panel = new System.Windows.Forms.Panel();
      this.TCON_trackBar = new System.Windows.Forms.TrackBar();
      this.label33 = new System.Windows.Forms.Label();
      this.SpeedReference_panel = new System.Windows.Forms.Panel();
      this.reverse1_button = new System.Windows.Forms.Button();
      this.arrowRightSpeed_button = new System.Windows.Forms.Button();
      this.arrowLeftSpeed_button = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.StartStandardMode_Speed_button = new System.Windows.Forms.Button();
      this.StopStandardMode_Speed_button = new System.Windows.Forms.Button();
      this.trackBar_Speed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar();
      this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.NullSpeedLabel = new System.Windows.Forms.Label();
      this.MinSpeed_label = new System.Windows.Forms.Label();
      this.reference_label = new System.Windows.Forms.Label();
      this.MaxSpeed_label = new System.Windows.Forms.Label();
      this.SCON_control_panel = new System.Windows.Forms.Panel();
      this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.PCON_control_panel = new System.Windows.Forms.Panel();
      this.PCON_tabControl = new System.Windows.Forms.TabControl();
      this.jog_mode = new System.Windows.Forms.TabPage();
      this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.jogSpeedSelection_panel = new System.Windows.Forms.Panel();
      this.quickJog_radioButton = new System.Windows.Forms.RadioButton();
      this.slowJog_radioButton = new System.Windows.Forms.RadioButton();
      this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label20 = new System.Windows.Forms.Label();
      this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.jogPositive_button = new System.Windows.Forms.Button();
      this.jogNegative_button = new System.Windows.Forms.Button();
      this.standard_mode = new System.Windows.Forms.TabPage();
      this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.panel4 = new System.Windows.Forms.Panel();
      this.slow_radioButton = new System.Windows.Forms.RadioButton();
      this.quick_radioButton = new System.Windows.Forms.RadioButton();
      this.subParaTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label39 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.panel3 = new System.Windows.Forms.Panel();
      this.absolute_radioButton = new System.Windows.Forms.RadioButton();
      this.relative_radioButton = new System.Windows.Forms.RadioButton();
      this.PCON_stop_button = new System.Windows.Forms.Button();
      this.PCON_start_button = new System.Windows.Forms.Button();
      this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.homing_mode = new System.Windows.Forms.TabPage();
      this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.HomingStop_button = new System.Windows.Forms.Button();
      this.HomingStart_button = new System.Windows.Forms.Button();
      this.subParaComboBoxBitmap1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap();
      this.HomingMethods_imageList = new System.Windows.Forms.ImageList(this.components);
      this.HomingBitmap_panel = new System.Windows.Forms.Panel();
      this.label5 = new System.Windows.Forms.Label();
      this.setpoint_table = new System.Windows.Forms.TabPage();
      this.drivingSetTable_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.drivingSetNumber_textBox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
      this.label2 = new System.Windows.Forms.Label();
      this.setpointTableTeach_button = new System.Windows.Forms.Button();
      this.setpointTableStop_button = new System.Windows.Forms.Button();
      this.setpointTableNext_button = new System.Windows.Forms.Button();
      this.setpointTableStart_button = new System.Windows.Forms.Button();
      this.VF_control_panel = new System.Windows.Forms.Panel();
      this.label29 = new System.Windows.Forms.Label();
      this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label30 = new System.Windows.Forms.Label();
      this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
      this.label31 = new System.Windows.Forms.Label();
      this.label32 = new System.Windows.Forms.Label();
      this.NotAvailable_control_panel = new System.Windows.Forms.Panel();
      this.label23 = new System.Windows.Forms.Label();
      this.control_panel = new System.Windows.Forms.Panel();
      this.quickStop_groupBox = new System.Windows.Forms.GroupBox();
      this.quickStopStop_button = new System.Windows.Forms.Button();
      this.quickStopStart_button = new System.Windows.Forms.Button();
      this.motorControl_groupBox = new System.Windows.Forms.GroupBox();
      this.motorControlStop_button = new System.Windows.Forms.Button();
      this.motorControlStart_button = new System.Windows.Forms.Button();
      this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
      this.timer_WaitAcknowledgeTimer = new System.Windows.Forms.Timer(this.components);
      this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ManualMode_Stop_button = new System.Windows.Forms.Button();
      this.ManualMode_Start_button = new System.Windows.Forms.Button();
      this.panel2 = new System.Windows.Forms.Panel();
      this.Content_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
      this.splitContainer2.Panel1.SuspendLayout();
      this.splitContainer2.Panel2.SuspendLayout();
      this.splitContainer2.SuspendLayout();
      this.TCON_control_panel.SuspendLayout();
      this.TCON_trackBar_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TCON_trackBar)).BeginInit();
      this.SpeedReference_panel.SuspendLayout();
      this.SCON_control_panel.SuspendLayout();
      this.PCON_control_panel.SuspendLayout();
      this.PCON_tabControl.SuspendLayout();
      this.jog_mode.SuspendLayout();
      this.jogSpeedSelection_panel.SuspendLayout();
      this.standard_mode.SuspendLayout();
      this.panel4.SuspendLayout();
      this.panel3.SuspendLayout();
      this.homing_mode.SuspendLayout();
      this.setpoint_table.SuspendLayout();
      this.VF_control_panel.SuspendLayout();
      this.NotAvailable_control_panel.SuspendLayout();
      this.control_panel.SuspendLayout();
      this.quickStop_groupBox.SuspendLayout();
      this.motorControl_groupBox.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // Content_panel
      // 
      resources.ApplyResources(this.Content_panel, "Content_panel");
      this.Content_panel.Controls.Add(this.panel2);
      this.Content_panel.Controls.Add(this.panel1);
      this.Content_panel.Controls.Add(this.paraView1);
      // 
      // redo_button
      // 
      resources.ApplyResources(this.redo_button, "redo_button");
      // 
      // undo_button
      // 
      resources.ApplyResources(this.undo_button, "undo_button");
      // 
      // clear_button
      // 
      resources.ApplyResources(this.clear_button, "clear_button");
      // 
      // timer_ShowStatus
      // 
      this.timer_ShowStatus.Interval = 200;
      // 
      // ShowSettings_button
      // 
      resources.ApplyResources(this.ShowSettings_button, "ShowSettings_button");
      // 
      // checkState_button
      // 
      resources.ApplyResources(this.checkState_button, "checkState_button");
      // 
      // write_button
      // 
      resources.ApplyResources(this.write_button, "write_button");
      // 
      // mapping_button
      // 
      resources.ApplyResources(this.mapping_button, "mapping_button");
      // 
      // getCurrentValues_button
      // 
      resources.ApplyResources(this.getCurrentValues_button, "getCurrentValues_button");
      // 
      // grid_layout1
      // 
      resources.ApplyResources(this.grid_layout1, "grid_layout1");
      // 
      // buttonRow1
      // 
      resources.ApplyResources(this.buttonRow1, "buttonRow1");
      // 
      // readFile_button
      // 
      resources.ApplyResources(this.readFile_button, "readFile_button");
      // 
      // splitContainer1
      // 
      resources.ApplyResources(this.splitContainer1, "splitContainer1");
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.label22);
      this.splitContainer1.Panel1.Controls.Add(this.subParaComboBox1);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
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
      this.subParaComboBox1.IsAutoTestModeActive = false;
      this.subParaComboBox1.Name = "subParaComboBox1";
      this.subParaComboBox1.ToolTipEnable = true;
      this.subParaComboBox1.BecomeDirty += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaComboBox1_ParameterBecomesDirty);
      this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
      // 
      // splitContainer2
      // 
      resources.ApplyResources(this.splitContainer2, "splitContainer2");
      this.splitContainer2.Name = "splitContainer2";
      // 
      // splitContainer2.Panel1
      // 
      this.splitContainer2.Panel1.Controls.Add(this.TCON_control_panel);
      this.splitContainer2.Panel1.Controls.Add(this.SpeedReference_panel);
      this.splitContainer2.Panel1.Controls.Add(this.SCON_control_panel);
      this.splitContainer2.Panel1.Controls.Add(this.PCON_control_panel);
      this.splitContainer2.Panel1.Controls.Add(this.VF_control_panel);
      this.splitContainer2.Panel1.Controls.Add(this.NotAvailable_control_panel);
      // 
      // splitContainer2.Panel2
      // 
      this.splitContainer2.Panel2.Controls.Add(this.control_panel);
      // 
      // TCON_control_panel
      // 
      resources.ApplyResources(this.TCON_control_panel, "TCON_control_panel");
      this.TCON_control_panel.Controls.Add(this.reverse2_button);
      this.TCON_control_panel.Controls.Add(this.maxTorqueValue_label);
      this.TCON_control_panel.Controls.Add(this.TCON_start_button);
      this.TCON_control_panel.Controls.Add(this.TCON_stop_button);
      this.TCON_control_panel.Controls.Add(this.label37);
      this.TCON_control_panel.Controls.Add(this.TCON_referenceValue_textBox);
      this.TCON_control_panel.Controls.Add(this.TCON_unit_label);
      this.TCON_control_panel.Controls.Add(this.label34);
      this.TCON_control_panel.Controls.Add(this.label35);
      this.TCON_control_panel.Controls.Add(this.label36);
      this.TCON_control_panel.Controls.Add(this.TCON_trackBar_panel);
      this.TCON_control_panel.Controls.Add(this.label33);
      this.TCON_control_panel.Name = "TCON_control_panel";
      // 
      // reverse_button
      // 
      resources.ApplyResources(this.reverse2_button, "reverse2_button");
      this.reverse2_button.Name = "reverse2_button";
      this.reverse2_button.UseVisualStyleBackColor = true;
      this.reverse2_button.Click += new System.EventHandler(this.reverse_button_Click);
      // 
      // maxTorqueValue_label
      // 
      resources.ApplyResources(this.maxTorqueValue_label, "maxTorqueValue_label");
      this.maxTorqueValue_label.Name = "maxTorqueValue_label";
      // 
      // TCON_start_button
      // 
      resources.ApplyResources(this.TCON_start_button, "TCON_start_button");
      this.TCON_start_button.Name = "TCON_start_button";
      this.TCON_start_button.UseVisualStyleBackColor = true;
      this.TCON_start_button.Click += new System.EventHandler(this.TCON_start_button_Click);
      // 
      // TCON_stop_button
      // 
      resources.ApplyResources(this.TCON_stop_button, "TCON_stop_button");
      this.TCON_stop_button.Name = "TCON_stop_button";
      this.TCON_stop_button.UseVisualStyleBackColor = true;
      this.TCON_stop_button.Click += new System.EventHandler(this.TCON_stop_button_Click);
      // 
      // label37
      // 
      resources.ApplyResources(this.label37, "label37");
      this.label37.Name = "label37";
      // 
      // TCON_referenceValue_textBox
      // 
      resources.ApplyResources(this.TCON_referenceValue_textBox, "TCON_referenceValue_textBox");
      this.TCON_referenceValue_textBox.F1Enable = true;
      this.TCON_referenceValue_textBox.IdPara = "284";
      this.TCON_referenceValue_textBox.IdSubPara = "0";
      this.TCON_referenceValue_textBox.IsAutoTestModeActive = false;
      this.TCON_referenceValue_textBox.Name = "TCON_referenceValue_textBox";
      this.TCON_referenceValue_textBox.ToolTipEnable = true;
      this.TCON_referenceValue_textBox.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.TCON_referenceValue_textBox_AfterSubParaValueChanged);
      // 
      // TCON_unit_label
      // 
      resources.ApplyResources(this.TCON_unit_label, "TCON_unit_label");
      this.TCON_unit_label.Name = "TCON_unit_label";
      // 
      // label34
      // 
      this.label34.AutoEllipsis = true;
      resources.ApplyResources(this.label34, "label34");
      this.label34.Name = "label34";
      // 
      // label35
      // 
      this.label35.AutoEllipsis = true;
      resources.ApplyResources(this.label35, "label35");
      this.label35.Name = "label35";
      // 
      // label36
      // 
      this.label36.AutoEllipsis = true;
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // TCON_trackBar_panel
      // 
      resources.ApplyResources(this.TCON_trackBar_panel, "TCON_trackBar_panel");
      this.TCON_trackBar_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TCON_trackBar_panel.Controls.Add(this.TCON_trackBar);
      this.TCON_trackBar_panel.Name = "TCON_trackBar_panel";
      // 
      // TCON_trackBar
      // 
      resources.ApplyResources(this.TCON_trackBar, "TCON_trackBar");
      this.TCON_trackBar.LargeChange = 10;
      this.TCON_trackBar.Maximum = 100;
      this.TCON_trackBar.Minimum = -100;
      this.TCON_trackBar.Name = "TCON_trackBar";
      this.TCON_trackBar.TickFrequency = 20;
      this.TCON_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
      this.TCON_trackBar.ValueChanged += new System.EventHandler(this.TCON_trackBar_ValueChanged);
      // 
      // label33
      // 
      resources.ApplyResources(this.label33, "label33");
      this.label33.Name = "label33";
      // 
      // SpeedReference_panel
      // 
      resources.ApplyResources(this.SpeedReference_panel, "SpeedReference_panel");
      this.SpeedReference_panel.Controls.Add(this.reverse1_button);
      this.SpeedReference_panel.Controls.Add(this.arrowRightSpeed_button);
      this.SpeedReference_panel.Controls.Add(this.arrowLeftSpeed_button);
      this.SpeedReference_panel.Controls.Add(this.label4);
      this.SpeedReference_panel.Controls.Add(this.StartStandardMode_Speed_button);
      this.SpeedReference_panel.Controls.Add(this.StopStandardMode_Speed_button);
      this.SpeedReference_panel.Controls.Add(this.trackBar_Speed);
      this.SpeedReference_panel.Controls.Add(this.subParaTextBox1);
      this.SpeedReference_panel.Controls.Add(this.NullSpeedLabel);
      this.SpeedReference_panel.Controls.Add(this.MinSpeed_label);
      this.SpeedReference_panel.Controls.Add(this.reference_label);
      this.SpeedReference_panel.Controls.Add(this.MaxSpeed_label);
      this.SpeedReference_panel.Name = "SpeedReference_panel";
      // 
      // reverse_button
      // 
      resources.ApplyResources(this.reverse1_button, "reverse1_button");
      this.reverse1_button.Name = "reverse1_button";
      this.reverse1_button.UseVisualStyleBackColor = true;
      this.reverse1_button.Click += new System.EventHandler(this.reverse_button_Click);
      // 
      // arrowRightSpeed_button
      // 
      resources.ApplyResources(this.arrowRightSpeed_button, "arrowRightSpeed_button");
      this.arrowRightSpeed_button.Name = "arrowRightSpeed_button";
      this.arrowRightSpeed_button.UseVisualStyleBackColor = true;
      this.arrowRightSpeed_button.Click += new System.EventHandler(this.arrowRightSpeed_button_Click);
      // 
      // arrowLeftSpeed_button
      // 
      resources.ApplyResources(this.arrowLeftSpeed_button, "arrowLeftSpeed_button");
      this.arrowLeftSpeed_button.Name = "arrowLeftSpeed_button";
      this.arrowLeftSpeed_button.UseVisualStyleBackColor = true;
      this.arrowLeftSpeed_button.Click += new System.EventHandler(this.arrowLeftSpeed_button_Click);
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // StartStandardMode_Speed_button
      // 
      resources.ApplyResources(this.StartStandardMode_Speed_button, "StartStandardMode_Speed_button");
      this.StartStandardMode_Speed_button.Name = "StartStandardMode_Speed_button";
      this.StartStandardMode_Speed_button.UseVisualStyleBackColor = true;
      this.StartStandardMode_Speed_button.Click += new System.EventHandler(this.StartStandardMode_Speed_button_Click);
      // 
      // StopStandardMode_Speed_button
      // 
      resources.ApplyResources(this.StopStandardMode_Speed_button, "StopStandardMode_Speed_button");
      this.StopStandardMode_Speed_button.Name = "StopStandardMode_Speed_button";
      this.StopStandardMode_Speed_button.UseVisualStyleBackColor = true;
      this.StopStandardMode_Speed_button.Click += new System.EventHandler(this.StopStandardMode_Speed_button_Click);
      // 
      // trackBar_Speed
      // 
      resources.ApplyResources(this.trackBar_Speed, "trackBar_Speed");
      this.trackBar_Speed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.trackBar_Speed.F1Enable = true;
      this.trackBar_Speed.IdPara = "284";
      this.trackBar_Speed.IdSubPara = "0";
      this.trackBar_Speed.Min = -100D;
      this.trackBar_Speed.Name = "trackBar_Speed";
      this.trackBar_Speed.ParameterChangesDetectionEnabled = false;
      this.trackBar_Speed.Timer_ms = 1000;
      this.trackBar_Speed.ToolTipEnable = true;
      this.trackBar_Speed.Value = -100D;
      // 
      // subParaTextBox1
      // 
      resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
      this.subParaTextBox1.F1Enable = true;
      this.subParaTextBox1.IdPara = "284";
      this.subParaTextBox1.IdSubPara = "0";
      this.subParaTextBox1.IsAutoTestModeActive = false;
      this.subParaTextBox1.Name = "subParaTextBox1";
      this.subParaTextBox1.ToolTipEnable = true;
      // 
      // NullSpeedLabel
      // 
      resources.ApplyResources(this.NullSpeedLabel, "NullSpeedLabel");
      this.NullSpeedLabel.AutoEllipsis = true;
      this.NullSpeedLabel.Name = "NullSpeedLabel";
      // 
      // MinSpeed_label
      // 
      this.MinSpeed_label.AutoEllipsis = true;
      resources.ApplyResources(this.MinSpeed_label, "MinSpeed_label");
      this.MinSpeed_label.Name = "MinSpeed_label";
      // 
      // reference_label
      // 
      resources.ApplyResources(this.reference_label, "reference_label");
      this.reference_label.Name = "reference_label";
      // 
      // MaxSpeed_label
      // 
      this.MaxSpeed_label.AutoEllipsis = true;
      resources.ApplyResources(this.MaxSpeed_label, "MaxSpeed_label");
      this.MaxSpeed_label.Name = "MaxSpeed_label";
      // 
      // SCON_control_panel
      // 
      resources.ApplyResources(this.SCON_control_panel, "SCON_control_panel");
      this.SCON_control_panel.Controls.Add(this.subParaComboBox2);
      this.SCON_control_panel.Controls.Add(this.label1);
      this.SCON_control_panel.Controls.Add(this.label11);
      this.SCON_control_panel.Controls.Add(this.subParaTextBox7);
      this.SCON_control_panel.Controls.Add(this.subParaTextBox6);
      this.SCON_control_panel.Controls.Add(this.label14);
      this.SCON_control_panel.Controls.Add(this.label12);
      this.SCON_control_panel.Controls.Add(this.label13);
      this.SCON_control_panel.Name = "SCON_control_panel";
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
      this.subParaComboBox2.IdPara = "597";
      this.subParaComboBox2.IdSubPara = "0";
      this.subParaComboBox2.IsAutoTestModeActive = false;
      this.subParaComboBox2.Name = "subParaComboBox2";
      this.subParaComboBox2.ToolTipEnable = true;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParaTextBox7
      // 
      resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
      this.subParaTextBox7.F1Enable = true;
      this.subParaTextBox7.IdPara = "590";
      this.subParaTextBox7.IdSubPara = "0";
      this.subParaTextBox7.IsAutoTestModeActive = false;
      this.subParaTextBox7.Name = "subParaTextBox7";
      this.subParaTextBox7.ToolTipEnable = true;
      // 
      // subParaTextBox6
      // 
      resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
      this.subParaTextBox6.F1Enable = true;
      this.subParaTextBox6.IdPara = "591";
      this.subParaTextBox6.IdSubPara = "0";
      this.subParaTextBox6.IsAutoTestModeActive = false;
      this.subParaTextBox6.Name = "subParaTextBox6";
      this.subParaTextBox6.ToolTipEnable = true;
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // PCON_control_panel
      // 
      resources.ApplyResources(this.PCON_control_panel, "PCON_control_panel");
      this.PCON_control_panel.Controls.Add(this.PCON_tabControl);
      this.PCON_control_panel.Name = "PCON_control_panel";
      // 
      // PCON_tabControl
      // 
      resources.ApplyResources(this.PCON_tabControl, "PCON_tabControl");
      this.PCON_tabControl.Controls.Add(this.jog_mode);
      this.PCON_tabControl.Controls.Add(this.standard_mode);
      this.PCON_tabControl.Controls.Add(this.homing_mode);
      this.PCON_tabControl.Controls.Add(this.setpoint_table);
      this.PCON_tabControl.Name = "PCON_tabControl";
      this.PCON_tabControl.SelectedIndex = 0;
      this.PCON_tabControl.SelectedIndexChanged += new System.EventHandler(this.PCON_tabControl_SelectedIndexChanged);
      this.PCON_tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.PCON_tabControl_Selected);
      this.PCON_tabControl.Deselected += new System.Windows.Forms.TabControlEventHandler(this.PCON_tabControl_Deselected);
      // 
      // jog_mode
      // 
      this.jog_mode.Controls.Add(this.subParaValueLabel5);
      this.jog_mode.Controls.Add(this.jogSpeedSelection_panel);
      this.jog_mode.Controls.Add(this.subParaValueLabel6);
      this.jog_mode.Controls.Add(this.label20);
      this.jog_mode.Controls.Add(this.subParaValueLabel7);
      this.jog_mode.Controls.Add(this.subParaTextBox12);
      this.jog_mode.Controls.Add(this.subParaTextBox2);
      this.jog_mode.Controls.Add(this.label19);
      this.jog_mode.Controls.Add(this.label21);
      this.jog_mode.Controls.Add(this.subParaTextBox11);
      this.jog_mode.Controls.Add(this.jogPositive_button);
      this.jog_mode.Controls.Add(this.jogNegative_button);
      resources.ApplyResources(this.jog_mode, "jog_mode");
      this.jog_mode.Name = "jog_mode";
      this.jog_mode.UseVisualStyleBackColor = true;
      // 
      // subParaValueLabel5
      // 
      this.subParaValueLabel5.AutoEllipsis = true;
      this.subParaValueLabel5.F1Enable = true;
      this.subParaValueLabel5.IdPara = "793";
      this.subParaValueLabel5.IdSubPara = "0";
      this.subParaValueLabel5.Label.AutoEllipsis = true;
      this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
      this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
      this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
      this.subParaValueLabel5.Label.Name = "label1";
      this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
      this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
      this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
      resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
      this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel5.Name = "subParaValueLabel5";
      this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel5.ToolTipEnable = true;
      // 
      // jogSpeedSelection_panel
      // 
      resources.ApplyResources(this.jogSpeedSelection_panel, "jogSpeedSelection_panel");
      this.jogSpeedSelection_panel.Controls.Add(this.quickJog_radioButton);
      this.jogSpeedSelection_panel.Controls.Add(this.slowJog_radioButton);
      this.jogSpeedSelection_panel.Name = "jogSpeedSelection_panel";
      // 
      // quickJog_radioButton
      // 
      resources.ApplyResources(this.quickJog_radioButton, "quickJog_radioButton");
      this.quickJog_radioButton.Name = "quickJog_radioButton";
      this.quickJog_radioButton.TabStop = true;
      this.quickJog_radioButton.UseVisualStyleBackColor = true;
      // 
      // slowJog_radioButton
      // 
      resources.ApplyResources(this.slowJog_radioButton, "slowJog_radioButton");
      this.slowJog_radioButton.Name = "slowJog_radioButton";
      this.slowJog_radioButton.TabStop = true;
      this.slowJog_radioButton.UseVisualStyleBackColor = true;
      // 
      // subParaValueLabel6
      // 
      this.subParaValueLabel6.AutoEllipsis = true;
      this.subParaValueLabel6.F1Enable = true;
      this.subParaValueLabel6.IdPara = "793";
      this.subParaValueLabel6.IdSubPara = "0";
      this.subParaValueLabel6.Label.AutoEllipsis = true;
      this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
      this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
      this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
      this.subParaValueLabel6.Label.Name = "label1";
      this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
      this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
      this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
      resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
      this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel6.Name = "subParaValueLabel6";
      this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel6.ToolTipEnable = true;
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // subParaValueLabel7
      // 
      this.subParaValueLabel7.AutoEllipsis = true;
      this.subParaValueLabel7.F1Enable = true;
      this.subParaValueLabel7.IdPara = "796";
      this.subParaValueLabel7.IdSubPara = "0";
      this.subParaValueLabel7.Label.AutoEllipsis = true;
      this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
      this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
      this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
      this.subParaValueLabel7.Label.Name = "label1";
      this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
      this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
      this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
      resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
      this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel7.Name = "subParaValueLabel7";
      this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel7.ToolTipEnable = true;
      // 
      // subParaTextBox12
      // 
      resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
      this.subParaTextBox12.F1Enable = true;
      this.subParaTextBox12.IdPara = "720";
      this.subParaTextBox12.IdSubPara = "0";
      this.subParaTextBox12.IsAutoTestModeActive = false;
      this.subParaTextBox12.Name = "subParaTextBox12";
      this.subParaTextBox12.ToolTipEnable = true;
      // 
      // subParaTextBox2
      // 
      resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
      this.subParaTextBox2.F1Enable = true;
      this.subParaTextBox2.IdPara = "728";
      this.subParaTextBox2.IdSubPara = "0";
      this.subParaTextBox2.IsAutoTestModeActive = false;
      this.subParaTextBox2.Name = "subParaTextBox2";
      this.subParaTextBox2.ToolTipEnable = true;
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // subParaTextBox11
      // 
      resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
      this.subParaTextBox11.F1Enable = true;
      this.subParaTextBox11.IdPara = "721";
      this.subParaTextBox11.IdSubPara = "0";
      this.subParaTextBox11.IsAutoTestModeActive = false;
      this.subParaTextBox11.Name = "subParaTextBox11";
      this.subParaTextBox11.ToolTipEnable = true;
      // 
      // jogPositive_button
      // 
      resources.ApplyResources(this.jogPositive_button, "jogPositive_button");
      this.jogPositive_button.Name = "jogPositive_button";
      this.jogPositive_button.UseVisualStyleBackColor = true;
      this.jogPositive_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogPositive_button_MouseDown);
      this.jogPositive_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogPositive_button_MouseUp);
      // 
      // jogNegative_button
      // 
      resources.ApplyResources(this.jogNegative_button, "jogNegative_button");
      this.jogNegative_button.Name = "jogNegative_button";
      this.jogNegative_button.UseVisualStyleBackColor = true;
      this.jogNegative_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogNegative_button_MouseDown);
      this.jogNegative_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogNegative_button_MouseUp);
      // 
      // standard_mode
      // 
      this.standard_mode.Controls.Add(this.subParaValueLabel8);
      this.standard_mode.Controls.Add(this.subParaValueLabel4);
      this.standard_mode.Controls.Add(this.subParaValueLabel3);
      this.standard_mode.Controls.Add(this.subParaValueLabel2);
      this.standard_mode.Controls.Add(this.panel4);
      this.standard_mode.Controls.Add(this.subParaTextBox15);
      this.standard_mode.Controls.Add(this.label39);
      this.standard_mode.Controls.Add(this.label27);
      this.standard_mode.Controls.Add(this.panel3);
      this.standard_mode.Controls.Add(this.PCON_stop_button);
      this.standard_mode.Controls.Add(this.PCON_start_button);
      this.standard_mode.Controls.Add(this.subParaTextBox10);
      this.standard_mode.Controls.Add(this.label26);
      this.standard_mode.Controls.Add(this.subParaTextBox3);
      this.standard_mode.Controls.Add(this.label24);
      this.standard_mode.Controls.Add(this.label18);
      this.standard_mode.Controls.Add(this.subParaTextBox9);
      resources.ApplyResources(this.standard_mode, "standard_mode");
      this.standard_mode.Name = "standard_mode";
      this.standard_mode.UseVisualStyleBackColor = true;
      // 
      // subParaValueLabel8
      // 
      this.subParaValueLabel8.AutoEllipsis = true;
      this.subParaValueLabel8.F1Enable = true;
      this.subParaValueLabel8.IdPara = "792";
      this.subParaValueLabel8.IdSubPara = "0";
      this.subParaValueLabel8.Label.AutoEllipsis = true;
      this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
      this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
      this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
      this.subParaValueLabel8.Label.Name = "label1";
      this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
      this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
      this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
      resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
      this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel8.Name = "subParaValueLabel8";
      this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel8.ToolTipEnable = true;
      // 
      // subParaValueLabel4
      // 
      this.subParaValueLabel4.AutoEllipsis = true;
      this.subParaValueLabel4.F1Enable = true;
      this.subParaValueLabel4.IdPara = "793";
      this.subParaValueLabel4.IdSubPara = "0";
      this.subParaValueLabel4.Label.AutoEllipsis = true;
      this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
      this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
      this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
      this.subParaValueLabel4.Label.Name = "label1";
      this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
      this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
      this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
      resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
      this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel4.Name = "subParaValueLabel4";
      this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel4.ToolTipEnable = true;
      // 
      // subParaValueLabel3
      // 
      this.subParaValueLabel3.AutoEllipsis = true;
      this.subParaValueLabel3.F1Enable = true;
      this.subParaValueLabel3.IdPara = "793";
      this.subParaValueLabel3.IdSubPara = "0";
      this.subParaValueLabel3.Label.AutoEllipsis = true;
      this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
      this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
      this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
      this.subParaValueLabel3.Label.Name = "label1";
      this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
      this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
      this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
      resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
      this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel3.Name = "subParaValueLabel3";
      this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel3.ToolTipEnable = true;
      // 
      // subParaValueLabel2
      // 
      this.subParaValueLabel2.AutoEllipsis = true;
      this.subParaValueLabel2.F1Enable = true;
      this.subParaValueLabel2.IdPara = "796";
      this.subParaValueLabel2.IdSubPara = "0";
      this.subParaValueLabel2.Label.AutoEllipsis = true;
      this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
      this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
      this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
      this.subParaValueLabel2.Label.Name = "label1";
      this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
      this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
      this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
      resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
      this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel2.Name = "subParaValueLabel2";
      this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
      this.subParaValueLabel2.ToolTipEnable = true;
      // 
      // panel4
      // 
      resources.ApplyResources(this.panel4, "panel4");
      this.panel4.Controls.Add(this.slow_radioButton);
      this.panel4.Controls.Add(this.quick_radioButton);
      this.panel4.Name = "panel4";
      // 
      // slow_radioButton
      // 
      resources.ApplyResources(this.slow_radioButton, "slow_radioButton");
      this.slow_radioButton.Name = "slow_radioButton";
      this.slow_radioButton.TabStop = true;
      this.slow_radioButton.UseVisualStyleBackColor = true;
      // 
      // quick_radioButton
      // 
      resources.ApplyResources(this.quick_radioButton, "quick_radioButton");
      this.quick_radioButton.Name = "quick_radioButton";
      this.quick_radioButton.TabStop = true;
      this.quick_radioButton.UseVisualStyleBackColor = true;
      // 
      // subParaTextBox15
      // 
      resources.ApplyResources(this.subParaTextBox15, "subParaTextBox15");
      this.subParaTextBox15.F1Enable = true;
      this.subParaTextBox15.IdPara = "721";
      this.subParaTextBox15.IdSubPara = "0";
      this.subParaTextBox15.IsAutoTestModeActive = false;
      this.subParaTextBox15.Name = "subParaTextBox15";
      this.subParaTextBox15.ToolTipEnable = true;
      // 
      // label39
      // 
      resources.ApplyResources(this.label39, "label39");
      this.label39.Name = "label39";
      // 
      // label27
      // 
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.absolute_radioButton);
      this.panel3.Controls.Add(this.relative_radioButton);
      resources.ApplyResources(this.panel3, "panel3");
      this.panel3.Name = "panel3";
      // 
      // absolute_radioButton
      // 
      resources.ApplyResources(this.absolute_radioButton, "absolute_radioButton");
      this.absolute_radioButton.Name = "absolute_radioButton";
      this.absolute_radioButton.TabStop = true;
      this.absolute_radioButton.UseVisualStyleBackColor = true;
      // 
      // relative_radioButton
      // 
      resources.ApplyResources(this.relative_radioButton, "relative_radioButton");
      this.relative_radioButton.Name = "relative_radioButton";
      this.relative_radioButton.TabStop = true;
      this.relative_radioButton.UseVisualStyleBackColor = true;
      this.relative_radioButton.CheckedChanged += new System.EventHandler(this.relative_radioButton_CheckedChanged);
      // 
      // PCON_stop_button
      // 
      resources.ApplyResources(this.PCON_stop_button, "PCON_stop_button");
      this.PCON_stop_button.Name = "PCON_stop_button";
      this.PCON_stop_button.UseVisualStyleBackColor = true;
      this.PCON_stop_button.Click += new System.EventHandler(this.PCON_stop_button_Click);
      // 
      // PCON_start_button
      // 
      resources.ApplyResources(this.PCON_start_button, "PCON_start_button");
      this.PCON_start_button.Name = "PCON_start_button";
      this.PCON_start_button.UseVisualStyleBackColor = true;
      this.PCON_start_button.Click += new System.EventHandler(this.PCON_start_button_Click);
      // 
      // subParaTextBox10
      // 
      resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
      this.subParaTextBox10.F1Enable = true;
      this.subParaTextBox10.IdPara = "234";
      this.subParaTextBox10.IdSubPara = "0";
      this.subParaTextBox10.IsAutoTestModeActive = false;
      this.subParaTextBox10.Name = "subParaTextBox10";
      this.subParaTextBox10.ToolTipEnable = true;
      // 
      // label26
      // 
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // subParaTextBox3
      // 
      resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
      this.subParaTextBox3.F1Enable = true;
      this.subParaTextBox3.IdPara = "720";
      this.subParaTextBox3.IdSubPara = "0";
      this.subParaTextBox3.IsAutoTestModeActive = false;
      this.subParaTextBox3.Name = "subParaTextBox3";
      this.subParaTextBox3.ToolTipEnable = true;
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // subParaTextBox9
      // 
      resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
      this.subParaTextBox9.F1Enable = true;
      this.subParaTextBox9.IdPara = "728";
      this.subParaTextBox9.IdSubPara = "0";
      this.subParaTextBox9.IsAutoTestModeActive = false;
      this.subParaTextBox9.Name = "subParaTextBox9";
      this.subParaTextBox9.ToolTipEnable = true;
      // 
      // homing_mode
      // 
      this.homing_mode.Controls.Add(this.callParaAppli_Button1);
      this.homing_mode.Controls.Add(this.HomingStop_button);
      this.homing_mode.Controls.Add(this.HomingStart_button);
      this.homing_mode.Controls.Add(this.subParaComboBoxBitmap1);
      this.homing_mode.Controls.Add(this.HomingBitmap_panel);
      this.homing_mode.Controls.Add(this.label5);
      resources.ApplyResources(this.homing_mode, "homing_mode");
      this.homing_mode.Name = "homing_mode";
      this.homing_mode.UseVisualStyleBackColor = true;
      // 
      // callParaAppli_Button1
      // 
      this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
      this.callParaAppli_Button1.Guid = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
      resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
      this.callParaAppli_Button1.Name = "callParaAppli_Button1";
      // 
      // HomingStop_button
      // 
      resources.ApplyResources(this.HomingStop_button, "HomingStop_button");
      this.HomingStop_button.Name = "HomingStop_button";
      this.HomingStop_button.UseVisualStyleBackColor = true;
      this.HomingStop_button.Click += new System.EventHandler(this.HomingStop_button_Click);
      // 
      // HomingStart_button
      // 
      resources.ApplyResources(this.HomingStart_button, "HomingStart_button");
      this.HomingStart_button.Name = "HomingStart_button";
      this.HomingStart_button.UseVisualStyleBackColor = true;
      this.HomingStart_button.Click += new System.EventHandler(this.HomingStart_button_Click);
      // 
      // subParaComboBoxBitmap1
      // 
      resources.ApplyResources(this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1");
      this.subParaComboBoxBitmap1.BitmapControlName = "HomingBitmap_panel";
      this.subParaComboBoxBitmap1.BitmapList = this.HomingMethods_imageList;
      this.subParaComboBoxBitmap1.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.BitmapName;
      this.subParaComboBoxBitmap1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Dock")));
      this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
      this.subParaComboBoxBitmap1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Location")));
      this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
      this.subParaComboBoxBitmap1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Size")));
      this.subParaComboBoxBitmap1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.TabIndex")));
      this.subParaComboBoxBitmap1.F1Enable = true;
      this.subParaComboBoxBitmap1.IdPara = "730";
      this.subParaComboBoxBitmap1.IdSubPara = "0";
      this.subParaComboBoxBitmap1.IsAutoTestModeActive = false;
      this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
      this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
      this.subParaComboBoxBitmap1.PreBitmapName = "NHOMTD_";
      this.subParaComboBoxBitmap1.ToolTipEnable = true;
      // 
      // HomingMethods_imageList
      // 
      this.HomingMethods_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("HomingMethods_imageList.ImageStream")));
      this.HomingMethods_imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.HomingMethods_imageList.Images.SetKeyName(0, "NHOMTD_-12.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(1, "NHOMTD_-11.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(2, "NHOMTD_-10.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(3, "NHOMTD_-9.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(4, "NHOMTD_-8.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(5, "NHOMTD_-7.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(6, "NHOMTD_-6.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(7, "NHOMTD_-5.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(8, "NHOMTD_-4.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(9, "NHOMTD_-3.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(10, "NHOMTD_-2.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(11, "NHOMTD_-1.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(12, "NHOMTD_0.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(13, "NHOMTD_1.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(14, "NHOMTD_2.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(15, "NHOMTD_3.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(16, "NHOMTD_4.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(17, "NHOMTD_5.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(18, "NHOMTD_6.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(19, "NHOMTD_7.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(20, "NHOMTD_8.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(21, "NHOMTD_9.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(22, "NHOMTD_10.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(23, "NHOMTD_11.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(24, "NHOMTD_12.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(25, "NHOMTD_13.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(26, "NHOMTD_14.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(27, "NHOMTD_15.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(28, "NHOMTD_16.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(29, "NHOMTD_17.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(30, "NHOMTD_18.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(31, "NHOMTD_19.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(32, "NHOMTD_20.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(33, "NHOMTD_21.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(34, "NHOMTD_22.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(35, "NHOMTD_23.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(36, "NHOMTD_24.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(37, "NHOMTD_25.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(38, "NHOMTD_26.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(39, "NHOMTD_27.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(40, "NHOMTD_28.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(41, "NHOMTD_29.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(42, "NHOMTD_30.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(43, "NHOMTD_31.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(44, "NHOMTD_32.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(45, "NHOMTD_33.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(46, "NHOMTD_34.bmp");
      this.HomingMethods_imageList.Images.SetKeyName(47, "NHOMTD_35.bmp");
      // 
      // HomingBitmap_panel
      // 
      resources.ApplyResources(this.HomingBitmap_panel, "HomingBitmap_panel");
      this.HomingBitmap_panel.BackColor = System.Drawing.Color.White;
      this.HomingBitmap_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.HomingBitmap_panel.Name = "HomingBitmap_panel";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // setpoint_table
      // 
      this.setpoint_table.Controls.Add(this.drivingSetTable_callParaAppli_Button);
      this.setpoint_table.Controls.Add(this.label8);
      this.setpoint_table.Controls.Add(this.label7);
      this.setpoint_table.Controls.Add(this.label6);
      this.setpoint_table.Controls.Add(this.drivingSetNumber_textBox);
      this.setpoint_table.Controls.Add(this.label3);
      this.setpoint_table.Controls.Add(this.subParaValueLabel1);
      this.setpoint_table.Controls.Add(this.label2);
      this.setpoint_table.Controls.Add(this.setpointTableTeach_button);
      this.setpoint_table.Controls.Add(this.setpointTableStop_button);
      this.setpoint_table.Controls.Add(this.setpointTableNext_button);
      this.setpoint_table.Controls.Add(this.setpointTableStart_button);
      resources.ApplyResources(this.setpoint_table, "setpoint_table");
      this.setpoint_table.Name = "setpoint_table";
      this.setpoint_table.UseVisualStyleBackColor = true;
      // 
      // drivingSetTable_callParaAppli_Button
      // 
      this.drivingSetTable_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
      this.drivingSetTable_callParaAppli_Button.Guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
      resources.ApplyResources(this.drivingSetTable_callParaAppli_Button, "drivingSetTable_callParaAppli_Button");
      this.drivingSetTable_callParaAppli_Button.Name = "drivingSetTable_callParaAppli_Button";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label6
      // 
      this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // drivingSetNumber_textBox
      // 
      resources.ApplyResources(this.drivingSetNumber_textBox, "drivingSetNumber_textBox");
      this.drivingSetNumber_textBox.Name = "drivingSetNumber_textBox";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // subParaValueLabel1
      // 
      this.subParaValueLabel1.AutoEllipsis = true;
      this.subParaValueLabel1.F1Enable = true;
      this.subParaValueLabel1.IdPara = "776";
      this.subParaValueLabel1.IdSubPara = "0";
      this.subParaValueLabel1.Label.AutoEllipsis = true;
      this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
      this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
      this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
      this.subParaValueLabel1.Label.Name = "label1";
      this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
      this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
      this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
      this.subParaValueLabel1.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel1.Label.TextAlign")));
      resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
      this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
      this.subParaValueLabel1.Name = "subParaValueLabel1";
      this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.subParaValueLabel1.ToolTipEnable = true;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // setpointTableTeach_button
      // 
      resources.ApplyResources(this.setpointTableTeach_button, "setpointTableTeach_button");
      this.setpointTableTeach_button.Name = "setpointTableTeach_button";
      this.setpointTableTeach_button.UseVisualStyleBackColor = true;
      this.setpointTableTeach_button.Click += new System.EventHandler(this.setpointTableTeach_button_Click);
      // 
      // setpointTableStop_button
      // 
      resources.ApplyResources(this.setpointTableStop_button, "setpointTableStop_button");
      this.setpointTableStop_button.Name = "setpointTableStop_button";
      this.setpointTableStop_button.UseVisualStyleBackColor = true;
      this.setpointTableStop_button.Click += new System.EventHandler(this.setpointTableStop_button_Click);
      // 
      // setpointTableNext_button
      // 
      resources.ApplyResources(this.setpointTableNext_button, "setpointTableNext_button");
      this.setpointTableNext_button.Name = "setpointTableNext_button";
      this.setpointTableNext_button.UseVisualStyleBackColor = true;
      this.setpointTableNext_button.Click += new System.EventHandler(this.setpointTableNext_button_Click);
      // 
      // setpointTableStart_button
      // 
      resources.ApplyResources(this.setpointTableStart_button, "setpointTableStart_button");
      this.setpointTableStart_button.Name = "setpointTableStart_button";
      this.setpointTableStart_button.UseVisualStyleBackColor = true;
      this.setpointTableStart_button.Click += new System.EventHandler(this.setpointTableStart_button_Click);
      // 
      // VF_control_panel
      // 
      resources.ApplyResources(this.VF_control_panel, "VF_control_panel");
      this.VF_control_panel.Controls.Add(this.label29);
      this.VF_control_panel.Controls.Add(this.subParaTextBox13);
      this.VF_control_panel.Controls.Add(this.label30);
      this.VF_control_panel.Controls.Add(this.subParaTextBox14);
      this.VF_control_panel.Controls.Add(this.label31);
      this.VF_control_panel.Controls.Add(this.label32);
      this.VF_control_panel.Name = "VF_control_panel";
      // 
      // label29
      // 
      resources.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      // 
      // subParaTextBox13
      // 
      resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
      this.subParaTextBox13.F1Enable = true;
      this.subParaTextBox13.IdPara = "591";
      this.subParaTextBox13.IdSubPara = "0";
      this.subParaTextBox13.IsAutoTestModeActive = false;
      this.subParaTextBox13.Name = "subParaTextBox13";
      this.subParaTextBox13.ToolTipEnable = true;
      // 
      // label30
      // 
      resources.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      // 
      // subParaTextBox14
      // 
      resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
      this.subParaTextBox14.F1Enable = true;
      this.subParaTextBox14.IdPara = "590";
      this.subParaTextBox14.IdSubPara = "0";
      this.subParaTextBox14.IsAutoTestModeActive = false;
      this.subParaTextBox14.Name = "subParaTextBox14";
      this.subParaTextBox14.ToolTipEnable = true;
      // 
      // label31
      // 
      resources.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      // 
      // label32
      // 
      resources.ApplyResources(this.label32, "label32");
      this.label32.Name = "label32";
      // 
      // NotAvailable_control_panel
      // 
      resources.ApplyResources(this.NotAvailable_control_panel, "NotAvailable_control_panel");
      this.NotAvailable_control_panel.Controls.Add(this.label23);
      this.NotAvailable_control_panel.Name = "NotAvailable_control_panel";
      // 
      // label23
      // 
      resources.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      // 
      // control_panel
      // 
      this.control_panel.Controls.Add(this.quickStop_groupBox);
      this.control_panel.Controls.Add(this.motorControl_groupBox);
      resources.ApplyResources(this.control_panel, "control_panel");
      this.control_panel.Name = "control_panel";
      // 
      // quickStop_groupBox
      // 
      this.quickStop_groupBox.Controls.Add(this.quickStopStop_button);
      this.quickStop_groupBox.Controls.Add(this.quickStopStart_button);
      resources.ApplyResources(this.quickStop_groupBox, "quickStop_groupBox");
      this.quickStop_groupBox.Name = "quickStop_groupBox";
      this.quickStop_groupBox.TabStop = false;
      // 
      // quickStopStop_button
      // 
      resources.ApplyResources(this.quickStopStop_button, "quickStopStop_button");
      this.quickStopStop_button.Name = "quickStopStop_button";
      this.quickStopStop_button.UseVisualStyleBackColor = true;
      this.quickStopStop_button.Click += new System.EventHandler(this.quickStopStop_button_Click);
      // 
      // quickStopStart_button
      // 
      resources.ApplyResources(this.quickStopStart_button, "quickStopStart_button");
      this.quickStopStart_button.Name = "quickStopStart_button";
      this.quickStopStart_button.UseVisualStyleBackColor = true;
      this.quickStopStart_button.Click += new System.EventHandler(this.quickStopStart_button_Click);
      // 
      // motorControl_groupBox
      // 
      this.motorControl_groupBox.Controls.Add(this.motorControlStop_button);
      this.motorControl_groupBox.Controls.Add(this.motorControlStart_button);
      resources.ApplyResources(this.motorControl_groupBox, "motorControl_groupBox");
      this.motorControl_groupBox.Name = "motorControl_groupBox";
      this.motorControl_groupBox.TabStop = false;
      // 
      // motorControlStop_button
      // 
      resources.ApplyResources(this.motorControlStop_button, "motorControlStop_button");
      this.motorControlStop_button.Name = "motorControlStop_button";
      this.motorControlStop_button.UseVisualStyleBackColor = true;
      this.motorControlStop_button.Click += new System.EventHandler(this.motorControlStop_button_Click);
      // 
      // motorControlStart_button
      // 
      resources.ApplyResources(this.motorControlStart_button, "motorControlStart_button");
      this.motorControlStart_button.Name = "motorControlStart_button";
      this.motorControlStart_button.UseVisualStyleBackColor = true;
      this.motorControlStart_button.Click += new System.EventHandler(this.motorControlStart_button_Click);
      // 
      // timer_ActivateAllowedChecker
      // 
      this.timer_ActivateAllowedChecker.Interval = 500;
      this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
      // 
      // timer_WaitAcknowledgeTimer
      // 
      this.timer_WaitAcknowledgeTimer.Interval = 300;
      this.timer_WaitAcknowledgeTimer.Tick += new System.EventHandler(this.timer_WaitAcknowledgeTimer_Tick);
      // 
      // paraView1
      // 
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.ManualMode_Stop_button);
      this.panel1.Controls.Add(this.ManualMode_Start_button);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // ManualMode_Stop_button
      // 
      resources.ApplyResources(this.ManualMode_Stop_button, "ManualMode_Stop_button");
      this.ManualMode_Stop_button.Name = "ManualMode_Stop_button";
      this.ManualMode_Stop_button.UseVisualStyleBackColor = true;
      this.ManualMode_Stop_button.Click += new System.EventHandler(this.ManualMode_Stop_button_Click);
      // 
      // ManualMode_Start_button
      // 
      resources.ApplyResources(this.ManualMode_Start_button, "ManualMode_Start_button");
      this.ManualMode_Start_button.Name = "ManualMode_Start_button";
      this.ManualMode_Start_button.UseVisualStyleBackColor = true;
      this.ManualMode_Start_button.Click += new System.EventHandler(this.ManualMode_Start_button_Click);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.splitContainer1);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.Description = "Manual mode for ZENROVEX3000 (Firmeare version 4.5 and higher).";
      this.DesignedBy = "Jan Beispiel";
      this.DesignedFor = "ZENROVEX3000";
      this.Docked = true;
      this.Guid = new System.Guid("95dfbf28-87e3-4ce4-ad27-dd283e55d823");
      this.Name = "ZENROVEX_ManualMode";
      this.Content_panel.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.splitContainer2.Panel1.ResumeLayout(false);
      this.splitContainer2.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
      this.splitContainer2.ResumeLayout(false);
      this.TCON_control_panel.ResumeLayout(false);
      this.TCON_trackBar_panel.ResumeLayout(false);
      this.TCON_trackBar_panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TCON_trackBar)).EndInit();
      this.SpeedReference_panel.ResumeLayout(false);
      this.SCON_control_panel.ResumeLayout(false);
      this.SCON_control_panel.PerformLayout();
      this.PCON_control_panel.ResumeLayout(false);
      this.PCON_tabControl.ResumeLayout(false);
      this.jog_mode.ResumeLayout(false);
      this.jogSpeedSelection_panel.ResumeLayout(false);
      this.jogSpeedSelection_panel.PerformLayout();
      this.standard_mode.ResumeLayout(false);
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.homing_mode.ResumeLayout(false);
      this.homing_mode.PerformLayout();
      this.setpoint_table.ResumeLayout(false);
      this.setpoint_table.PerformLayout();
      this.VF_control_panel.ResumeLayout(false);
      this.NotAvailable_control_panel.ResumeLayout(false);
      this.control_panel.ResumeLayout(false);
      this.quickStop_groupBox.ResumeLayout(false);
      this.motorControl_groupBox.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    #endregion

    #endregion
    /// <summary>
    /// Parameter numbers in hex, cast to uint for paraSet.Parameter; index [0] selects the first
    /// subparameter. RSIO 0x11C is 284 decimal, the number the speed and torque controls are bound
    /// to.
    /// </summary>
    public enum ParameterList : uint
    {
      PLRDY = 0x00F,       //Ready signal
      SLOAD = 0x050,       //Stiffness limit for Load impulse
      SWDGT = 0x054,       //Watch dog time
      ASTPR = 0x097,       //Acc. preset for stepper control
      MOFN = 0x09C,       //Motor Frequency nominal
      MOSNM = 0x09D,       //Motor speed nominal [min-1]
      MOCNM = 0x09E,       //Motor cycle speed nominal [Hz]
      MOJNM = 0x0A0,       //Motor inertia
      PACT1 = 0x0E7,       //Word for controlling motor control
      RPARA = 0x0EA,       //Selecting the edit operation mode
      PACT2 = 0x0EC,       //Word for controlling motion control
      PAST2 = 0x0ED,       //Word for status of motion control
      CLSEL = 0x104,       //Setpoint source selection
      PTPOS = 0x110,       //Position setpoint table
      RSSL1 = 0x118,       //Speed reference
      RSSL2 = 0x119,       //Load reference, speed reference additionally
      RSIO = 0x11C,       //SIO reference
      CFCON = 0x12C,       //Control modes for motor control
      BSTAT = 0x19A,       //Binary status
      R_SIO = 0x1FE,       //Serial interface OP_Code
      SCTL1 = 0x227,       //Device specific control word
      SDOPC = 0x297,       //Controller disable mode
      HOMTD = 0x2DA,       //Homing method
      POACT = 0x2F2,       //POSICON actual position
      ATIDX = 0x308,       //Actual parameter-(in)dependent data block
      FGPUN = 0x318,       //Position engineering unit of change
      FGVUN = 0x319,       //Velocity engineering unit of change
      FGAF = 0x31A,       //Acceleration engineering unit of change
      FGPOL = 0x31B,       //Polarity engineering unit of change
      FGAUN = 0x31C,       //Acceleration engineering unit of change
      TCMMX = 0x323,       //Positive torque limit value
      SCSMX = 0x32D,       //Stepper current limit for SIO
      MOMNM = 0x354,       //Nominal motor torque
      UNTAC = 0x3A7,       //Setting of auto unit conversion
    }

    #region ParameterValues
    /// <summary>
    /// Actual Control Mode
    /// </summary>
    public enum CFCON_State
    {
      /// <summary>
      /// Values read from CFCON and matched in SetType; each one selects one panel.
      /// </summary>
      VFCON = 0,    //Speed control(VFCON)
      TCON = 1,    //Load control(TCON)
      SCON = 2,    //SPEEDICON
      PCON = 3,    //POSICON
      ICON = 4,    //Electric shaft
    }
    /// <summary>
    /// Only PARAM (7) is used, forced into CLSEL by StorePara.
    /// </summary>
    public enum CLSEL_State : long
    {
      OFF = (0x0000),
      TERM = (0x0001), //Terminals via X9/x10
      KPAD = (0x0002), //Operator panel
      SIO = (0x0003), //Keypad XT or SIO interface
      CAN = (0x0004), //CAN bus at X6
      OPTN = (0x0005), //Profibus/SERCOS at X6
      PLC = (0x0006), //Internal PLC
      PARAM = (0x0007), //Parametrization mode
    }

    public enum HOMTD_State : long //Reference search method
    {
      act_pos_reference_pos = 35,
    }
    public enum MPTYP_value : long
    {
      LINEAR = 000000,
      /// <summary>
      /// Not available 1
      /// </summary>
      NOT_AVAILABLE_1 = 000001,
      /// <summary>
      /// Not available 2
      /// </summary>
      NOT_AVAILABLE_2 = 000002,
      JERK_LIMIT = 000003,

    }
    /// <summary>
    /// Bit positions in PACT1, used as 1L &lt;&lt; value: wmc_stop 2 gives mask 0x4.
    /// </summary>
    public enum PACT1_bit : int
    {
      wmc_start_control = 0,
      wmc_stop = 2,// Quick stop (deceleration with QSTPR)
      wmc_error_ext = 3,// Fault external (all connected axes error)
      wmc_error_res = 7,// Error reset command
      wmc_osd02 = 13,// start null-offset compensation
      wmc_osd01 = 14,// start null-offset compensation
      wmc_osd00 = 15,// start null-offset compensation
    }

    /// <summary>
    /// Bit positions in PACT2; the drive-set number lives in bits 8 to 11, between wmec_tipp_neg
    /// and wmec_start_fosw.
    /// </summary>
    public enum PACT2_bit : int
    {
      wmec_start_homing = 0,
      wmec_start_posref = 1,
      wmec_posatonce = 2,
      wmec_feedlock = 3,
      wmec_PosRelative = 4,
      wmec_QuickJog = 5,
      wmec_tipp_pos = 6,
      wmec_tipp_neg = 7,
      wmec_start_fosw = 12,
    }
    /// <summary>
    /// Only DRIVINGSETTABLE is used, compared with the tab index in the tab selected and deselected
    /// handlers.
    /// </summary>
    public enum PCON_tab_page_list
    {
      STANDARD = 0,
      HOMING = 1,
      JERK = 2,
      DRIVINGSETTABLE = 3,
    }

    /// <summary>
    /// Only STOP (3) is used, forced into R_SIO by StorePara.
    /// </summary>
    public enum R_SIO_value : long
    {
      HALT = 00002,
      STOP = 00003,
      LOCKH = 00004,
      LOCKS = 00005,
      RESET = 00006,
    }
    /// <summary>
    /// Controller disable mode
    /// </summary>
    public enum SDOPC_value : long
    {
      /// <summary>
      /// Ramping to null value (STOP_OP-Code)
      /// </summary>
      RACTION_STOP = -1,
      /// <summary>
      /// Controller disable (firmware default value)
      /// </summary>
      CONTROL_OFF = 0,
      /// <summary>
      /// Ramp down with default deceleration time
      /// </summary>
      SLOW_DOWN = 1,
      /// <summary>
      /// Controller disable with internal DC brakes
      /// </summary>
      DC_BRAKES = 2,
    }

    /// <summary>
    /// Key parameter selection (reference speed)
    /// </summary>
    public enum RSSL1_State : long
    {
      /// <summary>
      /// RCON, RSIO, RTAB and RPARA are the sources this view switches RSSL1 between; RCON is also
      /// the value StorePara forces.
      /// </summary>
      RCON = 0L, //Cancel Reference 
      RA0 = 1L, // Reference Signal A0 (=>Steuerlogik)
      RA1 = 2L, //Reference Signal A1 (=>Steuerlogik)
      RSIO = 3L, //Reference via SIO interface => RSIONM (Steuerlogik)
      RDIG = 4L, //Reference Addition (=>Steuerlogik)
      RCAN = 5L, //Reference via CAN bus (=>Steuerlogik)
      RPLC = 6L, //Internal reference via PLC (ANSW) (=>Steuerlogik)
      RTAB = 7L, //Select Reference (Data Block Select)(=>Steuerlogik)
      RFIX = 8L, //CCWON
      RMIN = 9L, //CCWON
      RMAX = 10L, //CWON
      ROPT = 11L, //Reference of the option card=>Steuerlogik)
      RPARA = 12L, //Key parameter selection (reference speed)
      RCDS = 13L, //Reference via CDA (=>Steuerlogik)
      RPRCN = 14L, //Ref. via Proc. Controller PROCON (=>Steuerlogik)
    }
    public enum RSSL2_State : long
    {
      RCON = 0L, //Cancel Reference 
      RA0 = 1L, // Reference Signal A0 (=>Steuerlogik)
      RA1 = 2L, //Reference Signal A1 (=>Steuerlogik)
      RSIO = 3L, //Reference via SIO interface => RSIONM (Steuerlogik)
      RDIG = 4L, //Reference Addition (=>Steuerlogik)
      RCAN = 5L, //Reference via CAN bus (=>Steuerlogik)
      RPLC = 6L, //Internal reference via PLC (ANSW) (=>Steuerlogik)
      RTAB = 7L, //Select Reference (Data Block Select)(=>Steuerlogik)
      RFIX = 8L, //CCWON
      RMIN = 9L, //CCWON
      RMAX = 10L, //CWON
      ROPT = 11L, //Reference of the option card=>Steuerlogik)
      RPARA = 12L, //Key parameter selection (reference speed)
      RCDS = 13L, //Reference via CDA (=>Steuerlogik)
      RPRCN = 14L, //Ref. via Proc. Controller PROCON (=>Steuerlogik)
    }


    /// <summary>
    /// State Bit Position  
    /// </summary>
    public enum StateBitPosition
    {
      Sta_ReadyToSwitchOn = 0,
      Sta_SwitchedOn = 1,
      Sta_OperationEnabled = 2,
      Sta_Fault = 3,
      Sta_VoltageEnabled = 4,
      Sta_QuickStop = 5,
      Sta_SwitchOnDisabled = 6,
      Sta_Warning = 7,
      Sta_Off = 8,
      Sta_Remote = 9,
      Sta_TargetReached = 10,
      Sta_InternalLimitActiv = 11,
      Sta_OperationModeSpecific12 = 12,
      Sta_OperationModeSpecific13 = 13,
      /// <summary>
      /// Bit 14 of BSTAT; WaitUntilMotorStandsStill treats its mask 0x4000 being clear as
      /// standstill.
      /// </summary>
      Sta_MotorActiv = 14,
      Sta_BrakeActiv = 15,
    }
    #endregion
    #region FIELDS
    /// <summary>
    /// Container that owns the two form timers and the image list; Dispose releases it.
    /// </summary>
    private IContainer components;
    private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
    private System.Windows.Forms.ImageList HomingMethods_imageList;
    private System.Windows.Forms.Timer timer_WaitAcknowledgeTimer;
    /// <summary>
    /// View set as ParaView in Init; its shutdown event closes both timer controllers.
    /// </summary>
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
    private System.Windows.Forms.Button ManualMode_Stop_button;
    private System.Windows.Forms.Button ManualMode_Start_button;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Panel control_panel;
    private System.Windows.Forms.GroupBox quickStop_groupBox;
    private System.Windows.Forms.Button quickStopStop_button;
    private System.Windows.Forms.Button quickStopStart_button;
    private System.Windows.Forms.GroupBox motorControl_groupBox;
    private System.Windows.Forms.Button motorControlStop_button;
    private System.Windows.Forms.Button motorControlStart_button;
    private System.Windows.Forms.Panel PCON_control_panel;
    private System.Windows.Forms.TabControl PCON_tabControl;
    private System.Windows.Forms.TabPage standard_mode;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.RadioButton slow_radioButton;
    private System.Windows.Forms.RadioButton quick_radioButton;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox15;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.RadioButton absolute_radioButton;
    private System.Windows.Forms.RadioButton relative_radioButton;
    private System.Windows.Forms.Button PCON_stop_button;
    private System.Windows.Forms.Button PCON_start_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
    private System.Windows.Forms.Label label26;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label18;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox9;
    private System.Windows.Forms.TabPage homing_mode;
    private System.Windows.Forms.Panel TCON_control_panel;
    private System.Windows.Forms.Label maxTorqueValue_label;
    private System.Windows.Forms.Button TCON_start_button;
    private System.Windows.Forms.Button TCON_stop_button;
    private System.Windows.Forms.Label label37;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox TCON_referenceValue_textBox;
    private System.Windows.Forms.Label TCON_unit_label;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Panel TCON_trackBar_panel;
    private System.Windows.Forms.TrackBar TCON_trackBar;
    private System.Windows.Forms.Label label33;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
    private System.Windows.Forms.Button HomingStop_button;
    private System.Windows.Forms.Button HomingStart_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap subParaComboBoxBitmap1;
    private System.Windows.Forms.Panel HomingBitmap_panel;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TabPage jog_mode;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
    private System.Windows.Forms.Panel jogSpeedSelection_panel;
    private System.Windows.Forms.RadioButton quickJog_radioButton;
    private System.Windows.Forms.RadioButton slowJog_radioButton;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
    private System.Windows.Forms.Label label20;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label21;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
    private System.Windows.Forms.Button jogPositive_button;
    private System.Windows.Forms.Button jogNegative_button;
    private System.Windows.Forms.Panel SCON_control_panel;
    private System.Windows.Forms.Label label11;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Panel SpeedReference_panel;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button StartStandardMode_Speed_button;
    private System.Windows.Forms.Button StopStandardMode_Speed_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar trackBar_Speed;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
    private System.Windows.Forms.Label NullSpeedLabel;
    private System.Windows.Forms.Label MinSpeed_label;
    private System.Windows.Forms.Label reference_label;
    private System.Windows.Forms.Label MaxSpeed_label;
    private System.Windows.Forms.Panel VF_control_panel;
    private System.Windows.Forms.Label label29;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox13;
    private System.Windows.Forms.Label label30;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label32;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Panel NotAvailable_control_panel;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Button arrowLeftSpeed_button;
    private System.Windows.Forms.Button arrowRightSpeed_button;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.SplitContainer splitContainer2;
    private System.Windows.Forms.TabPage setpoint_table;
    private System.Windows.Forms.Button setpointTableNext_button;
    private System.Windows.Forms.Button setpointTableStart_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button setpointTableTeach_button;
    private System.Windows.Forms.Button setpointTableStop_button;
    private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button drivingSetTable_callParaAppli_Button;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox drivingSetNumber_textBox;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button reverse1_button;
    private System.Windows.Forms.Button reverse2_button;
    #endregion
  }

}
