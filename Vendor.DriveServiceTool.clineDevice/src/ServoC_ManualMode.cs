/*
 * Drives a servo in manual mode from a docked panel by reading and writing device parameters
 * through the parameter set found under the linked device. StartManualMode saves the reference and
 * control-source parameters with StorePara and points them at values this panel controls. SetType
 * then shows the panels for the control mode read from parameter 300. ManualModeOff waits for the
 * motor to stand still and writes the saved values back. Button handlers set and clear bits in the
 * control words 231 and 236 and pick the reference source in 280; the ParameterList and bit enums
 * at the end give those numbers their names.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class ServoC_ManualMode : SingedSimpleAppli
	{
		/// <summary>
		/// Longest wait for standstill in milliseconds; at the 500 ms poll interval below this
		/// allows up to 60 reads of the status word.
		/// </summary>
		private const uint MOTOR_STANDSTILL_TIMEOUT_DEFAULT = 30000;

		private const uint MOTOR_STANDSTILL_SLEEP_DEFAULT = 500;

		/// <summary>
		/// Working int copies of the two constants, used by WaitUntilMotorStandsStill for the
		/// timeout span and the sleep between polls.
		/// </summary>
		private int MOTOR_STANDSTILL_TIMEOUT = (int)MOTOR_STANDSTILL_TIMEOUT_DEFAULT;

		private int MOTOR_STANDSTILL_SLEEP = (int)MOTOR_STANDSTILL_SLEEP_DEFAULT;

		/// <summary>
		/// Device above the linked object, found once in Init; GetParaSet and every online and lock
		/// check rely on it.
		/// </summary>
		private IParaDevice device;

		/// <summary>
		/// First parameter set under device; every parameter read and write in this class goes
		/// through it, so Init must have run before any handler fires.
		/// </summary>
		private IParaSet paraSet;

		/// <summary>
		/// Controllers wrapping the two designer timers; both are nulled in
		/// paraView1_AfterShutDown, which is why each tick handler checks for null.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;

		private ITimerController WaitAcknowledgeTimer = null;

		/// <summary>
		/// Set by the torque text box just before it moves TCON_trackBar, so the ValueChanged it
		/// causes does not recompute and overwrite the typed torque; cleared on every ValueChanged.
		/// </summary>
		private bool subParaEnterPrecedence;

		/// <summary>
		/// Value of parameter 280 saved by StorePara; together with the fields below for 281, 260,
		/// 300 and 510 it is written back on leaving manual mode, the one for 300 by ManualModeOff
		/// rather than RestorePara.
		/// </summary>
		private long rssl1Value;

		/// <summary>
		/// Parameter 280 as it was when the driving-set tab was selected; written back when that
		/// tab is deselected.
		/// </summary>
		private long tabRssl1Value;

		private long rssl2Value;

		private long clselValue;

		private long cfconValue;

		private long rsioValue;

		private bool manualModeStarted;

		private bool controlActive;

		private bool speedMotorActive;

		private bool homingActive;

		private bool pconActive;

		private bool tconActive;

		private bool quickStopActive;

		/// <summary>
		/// Nesting depth of ParameterChangesDetectionDisable calls; detection comes back on only
		/// when the matching Enable calls bring it to zero.
		/// </summary>
		private int callCount;

		/// <summary>
		/// Speed slider range used until SetType computes one from the device; the MinVal and
		/// MaxVal setters keep labels and trackBar_Speed in step with these fields.
		/// </summary>
		private double minVal = -1000.0;

		private double maxVal = 1000.0;

		private string actSpeedUnit = "";

		private string actAccelerationUnit = "";

		private string positionResultingUnit = "";

		private string speedResultingUnit = "";

		private string accelerationResultingUnit = "";

		/// <summary>
		/// While true, the manual mode start button is disabled, panel2 (which holds every mode
		/// panel) is enabled, and the device above paraSet has its control menu and parameter set
		/// locked; setting false undoes all of these.
		/// </summary>
		private bool ManualModeStarted
		{
			get
			{
				return manualModeStarted;
			}
			set
			{
				ManualMode_Start_button.Enabled = !value;
				ManualMode_Stop_button.Enabled = value;
				panel2.Enabled = value;
				((IVirtualParaAxis)(paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice)).ControlMenuLocked = value;
				((paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice) as IParaDevice).ParaSetLocked = value;
				manualModeStarted = value;
			}
		}

		/// <summary>
		/// Control on disables motor start, enables stop and both jog buttons, and locks the
		/// control-mode combo box bound to parameter 300, so the mode cannot change while control
		/// runs. Homing start also needs homing idle, read from the field.
		/// </summary>
		private bool ControlActive
		{
			get
			{
				return controlActive;
			}
			set
			{
				controlActive = value;
				motorControlStart_button.Enabled = !controlActive;
				motorControlStop_button.Enabled = controlActive;
				jogNegative_button.Enabled = controlActive;
				jogPositive_button.Enabled = controlActive;
				HomingStart_button.Enabled = controlActive && !homingActive;
				HomingStop_button.Enabled = homingActive;
				subParaComboBox1.Enabled = !controlActive;
			}
		}

		/// <summary>
		/// Start and stop of the speed reference panel are enabled as opposites of this flag.
		/// </summary>
		private bool SpeedMotorActive
		{
			get
			{
				return speedMotorActive;
			}
			set
			{
				speedMotorActive = value;
				StartStandardMode_Speed_button.Enabled = !speedMotorActive;
				StopStandardMode_Speed_button.Enabled = speedMotorActive;
			}
		}

		/// <summary>
		/// Homing start is enabled only when control is on and homing is not; for example,
		/// controlActive true with homingActive true gives start off and stop on.
		/// </summary>
		private bool HomingActive
		{
			get
			{
				return homingActive;
			}
			set
			{
				homingActive = value;
				HomingStart_button.Enabled = controlActive && !homingActive;
				HomingStop_button.Enabled = homingActive;
			}
		}

		/// <summary>
		/// Only the PCON stop button follows this flag; PCON start stays enabled.
		/// </summary>
		private bool PconActive
		{
			get
			{
				return pconActive;
			}
			set
			{
				pconActive = value;
				PCON_stop_button.Enabled = pconActive;
			}
		}

		private bool TconActive
		{
			get
			{
				return tconActive;
			}
			set
			{
				tconActive = value;
				TCON_start_button.Enabled = !tconActive;
				TCON_stop_button.Enabled = tconActive;
			}
		}

		/// <summary>
		/// Writing MinVal or MaxVal updates its label and the slider bound together; SetType always
		/// sets MaxVal first and derives MinVal as its negation.
		/// </summary>
		private double MinVal
		{
			get
			{
				return minVal;
			}
			set
			{
				minVal = value;
				MinSpeed_label.Text = minVal.ToString();
				trackBar_Speed.Min = minVal;
			}
		}

		private double MaxVal
		{
			get
			{
				return maxVal;
			}
			set
			{
				maxVal = value;
				MaxSpeed_label.Text = maxVal.ToString();
				trackBar_Speed.Max = maxVal;
			}
		}

		/// <summary>
		/// The speed unit is shown both on the speed reference panel and as the torque unit label;
		/// SetType writes "Nm" here in torque mode.
		/// </summary>
		private string ActSpeedUnit
		{
			get
			{
				return actSpeedUnit;
			}
			set
			{
				actSpeedUnit = value;
				reference_label.Text = actSpeedUnit;
				TCON_unit_label.Text = actSpeedUnit;
			}
		}

		/// <summary>
		/// Only stored here; InitializeControls copies it to the six acceleration unit labels.
		/// </summary>
		private string ActAccelerationUnit
		{
			get
			{
				return actAccelerationUnit;
			}
			set
			{
				actAccelerationUnit = value;
			}
		}

		/// <summary>
		/// Quick stop start and stop buttons are enabled as opposites of this flag.
		/// </summary>
		public bool QuickStopActive
		{
			get
			{
				return quickStopActive;
			}
			set
			{
				quickStopActive = value;
				quickStopStart_button.Enabled = !quickStopActive;
				quickStopStop_button.Enabled = quickStopActive;
			}
		}

		public string PositionResultingUnit
		{
			get
			{
				return positionResultingUnit;
			}
			set
			{
				positionResultingUnit = value;
			}
		}

		public string SpeedResultingUnit
		{
			get
			{
				return speedResultingUnit;
			}
			set
			{
				speedResultingUnit = value;
			}
		}

		public string AccelerationResultingUnit
		{
			get
			{
				return accelerationResultingUnit;
			}
			set
			{
				accelerationResultingUnit = value;
			}
		}

		/// <summary>
		/// Builds the panel without a linked object and skips Init, so device and paraSet stay
		/// null; only the descriptive metadata is set.
		/// </summary>
		public ServoC_ManualMode()
		{
			InitializeComponent();
			Guid = new Guid("ca8bf20a-72d9-4ce3-9679-ee77359f0a95");
			Description = "Manual Mode for ServoC and ServoA devices.";
			DesignedBy = "Alex Example";
			DesignedFor = "ServoC";
		}

		/// <summary>
		/// Normal entry: the base class links the group, then Init looks up the device and
		/// parameter set from it.
		/// </summary>
		public ServoC_ManualMode(IDmObject group)
			: base(group)
		{
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// args[0] names a child of the current project, which becomes the group for the
		/// constructor above; empty args throws before the panel exists.
		/// </summary>
		public ServoC_ManualMode(string[] args)
			: this((IDmObject)(BService.Instance.Project as IDmObject).ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Order matters: GetParaSet searches under the device GetActualDevice found, and the
		/// property setters come after both because the ManualModeStarted setter reaches the device
		/// through paraSet. The starting layout shows the speed panels until SetType picks the real
		/// ones. Only the activation check timer starts here.
		/// </summary>
		private void Init()
		{
			base.ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += paraView1_AfterShutDown;
			GetActualDevice();
			GetParaSet();
			ManualModeStarted = false;
			SpeedMotorActive = false;
			ControlActive = false;
			QuickStopActive = false;
			HomingActive = false;
			PconActive = false;
			TconActive = false;
			VF_control_panel.Visible = false;
			SpeedReference_panel.Visible = true;
			SCON_control_panel.Visible = true;
			PCON_control_panel.Visible = false;
			TCON_control_panel.Visible = false;
			NotAvailable_control_panel.Visible = false;
			InitializeControls();
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
			WaitAcknowledgeTimer = BService.Instance.GetTimerController(timer_WaitAcknowledgeTimer, this);
		}

		/// <summary>
		/// Once the view shuts down, both timer controllers are closed and nulled; the tick
		/// handlers test for null and so stop rescheduling.
		/// </summary>
		private void paraView1_AfterShutDown(IParaView view)
		{
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
			}
			if (WaitAcknowledgeTimer != null)
			{
				WaitAcknowledgeTimer.Close();
				WaitAcknowledgeTimer = null;
			}
		}

		private void GetActualDevice()
		{
			device = base.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		private void GetParaSet()
		{
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Pushes the range and unit fields into the labels; any exception goes to the message
		/// collection as a warning instead of a dialog.
		/// </summary>
		private void InitializeControls()
		{
			try
			{
				trackBar_Speed.Max = MaxVal;
				trackBar_Speed.Min = MinVal;
				MinSpeed_label.Text = MinVal.ToString();
				MaxSpeed_label.Text = MaxVal.ToString();
				NullSpeedLabel.Text = $"0";
				label8.Text = ActAccelerationUnit;
				label7.Text = ActAccelerationUnit;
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

		/// <summary>
		/// Leaves manual mode first, so saved parameters are written back before the panel closes;
		/// ManualModeOff returns at once if manual mode never started.
		/// </summary>
		public override void Close()
		{
			ManualModeOff();
			base.Close();
		}

		/// <summary>
		/// Closing is always allowed while motor control is on; otherwise the base class decides.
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

		/// <summary>
		/// Stops control, then waits for standstill. Only after standstill are 84 cleared, the
		/// saved parameters and 663 written back, and 15 set to 1; on timeout a message is shown
		/// and those stay as manual mode set them. Quick stop release, restoring 300 and clearing
		/// the flags happen either way. ManualModeStarted must still be true during the wait, which
		/// WaitUntilMotorStandsStill checks.
		/// </summary>
		private void ManualModeOff()
		{
			if (!ManualModeStarted)
			{
				return;
			}
			StopControl();
			// If 663 holds 0 (CONTROL_OFF in SDOPC_value), it is switched to 1 (SLOW_DOWN) for the
			// wait; the saved value is written back only after standstill.
			long sdopcValue = paraSet.Parameter(663u)[0u].DirectAsInt;
			if (sdopcValue == 0)
			{
				paraSet.Parameter(663u)[0u].DirectAsInt = 1L;
			}
			if (WaitUntilMotorStandsStill())
			{
				paraSet.Parameter(84u)[0u].DirectAsDouble = 0.0;
				RestorePara();
				paraSet.Parameter(663u)[0u].DirectAsInt = sdopcValue;
				paraSet.Parameter(15u)[0u].DirectAsDouble = 1.0;
			}
			else
			{
				MessageBox.Show(FindForm(), Resource1.MotorStillRunning);
			}
			QuickStopStop();
			paraSet.Parameter(300u)[0u].DirectAsInt = cfconValue;
			ManualModeStarted = false;
			SpeedMotorActive = false;
			ControlActive = false;
			QuickStopActive = false;
			HomingActive = false;
			PconActive = false;
		}

		/// <summary>
		/// Refuses when already started, when the user level is below 1, or when the device is
		/// locked or active, and then needs the security dialog confirmed. After that, 84 is set to
		/// 10, StorePara saves and redirects the reference sources, 15 is set to 1, units are
		/// refreshed and SetType picks the panels before the started flag locks the device.
		/// Exceptions are shown to the user.
		/// </summary>
		private void StartManualMode()
		{
			try
			{
				if (ManualModeStarted)
				{
					return;
				}
				if (BService.Instance.GlobalUserLevel < 1)
				{
					MessageBox.Show((Control)(BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				if (device.ControlMenuLocked || device.DeviceActive)
				{
					MessageBox.Show((Control)(BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				using (SecurityNote securityNote = new SecurityNote((Control)(BService.Instance as IRegisterService).MainForm))
				{
					if (securityNote.ShowDialog() != DialogResult.OK)
					{
						return;
					}
				}
				paraSet.Parameter(84u)[0u].DirectAsDouble = 10.0;
				StorePara();
				paraSet.Parameter(15u)[0u].DirectAsDouble = 1.0;
				CDx_clineObject.InitiateUnits();
				SetType();
				InitializeControls();
				ManualModeStarted = true;
				paraView1.EnableTimer();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		protected void ParameterChangesDetectionDisable()
		{
			try
			{
				// Counted before the flag is written, so a failed Disable is still balanced by its
				// Enable.
				callCount++;
				(paraSet.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Each call undoes one Disable; after two Disable calls the first Enable leaves callCount
		/// at 1 and only the second turns detection back on. A count already at 0 goes negative and
		/// still re-enables.
		/// </summary>
		protected void ParameterChangesDetectionEnable()
		{
			if (--callCount <= 0)
			{
				(paraSet.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
			}
		}

		/// <summary>
		/// Writes 3 to parameter 280, listed as RSIO in RSSL1_State; parameter 284, also named RSIO
		/// in ParameterList, is the one the speed slider and text box edit.
		/// </summary>
		private void StartStandardMode_Speed_button_Click(object sender, EventArgs e)
		{
			try
			{
				paraSet.Parameter(280u)[0u].DirectAsInt = 3L;
				SpeedMotorActive = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Writes 0 (RCON) back to 280 and re-enables the start button.
		/// </summary>
		private void StopStandardMode_Speed_button_Click(object sender, EventArgs e)
		{
			try
			{
				paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
				SpeedMotorActive = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Refreshes the mode panels first; then, only if the device is online, marks control
		/// active and sets bit 0 (wmc_start_control) of 231 with a read-modify-write that keeps the
		/// other bits. Offline, nothing changes and no message appears.
		/// </summary>
		private void StartControl()
		{
			try
			{
				SetType();
				if (device.Online)
				{
					ControlActive = true;
					long pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
					pact1 |= 1L;
					paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Clears bit 0 of 231 with mask -2, which is every bit except bit 0; for example 0b101
		/// becomes 0b100. Offline, the flag keeps its old value.
		/// </summary>
		private void StopControl()
		{
			try
			{
				if (device.Online)
				{
					long pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
					pact1 &= -2;
					paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
					ControlActive = false;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Saves the five parameters into the fields, then sets 280 and 281 to 0 (RCON), 260 to 7
		/// (PARAM in CLSEL_State) and 510 to 3 (STOP in R_SIO_value). Parameter 300 is saved but
		/// left unchanged. Always returns true; a failing read throws into StartManualMode's catch.
		/// </summary>
		private bool StorePara()
		{
			rssl1Value = paraSet.Parameter(280u)[0u].DirectAsInt;
			rssl2Value = paraSet.Parameter(281u)[0u].DirectAsInt;
			clselValue = paraSet.Parameter(260u)[0u].DirectAsInt;
			cfconValue = paraSet.Parameter(300u)[0u].DirectAsInt;
			rsioValue = paraSet.Parameter(510u)[0u].DirectAsInt;
			paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
			paraSet.Parameter(281u)[0u].DirectAsInt = 0L;
			paraSet.Parameter(260u)[0u].DirectAsInt = 7L;
			paraSet.Parameter(510u)[0u].DirectAsInt = 3L;
			return true;
		}

		/// <summary>
		/// Writes back four of the saved values in the order they were saved; 300 is handled by
		/// ManualModeOff. Always returns true.
		/// </summary>
		private bool RestorePara()
		{
			bool result = true;
			paraSet.Parameter(280u)[0u].DirectAsInt = rssl1Value;
			paraSet.Parameter(281u)[0u].DirectAsInt = rssl2Value;
			paraSet.Parameter(260u)[0u].DirectAsInt = clselValue;
			paraSet.Parameter(510u)[0u].DirectAsInt = rsioValue;
			return result;
		}

		private void subParaComboBox1_ParameterBecomesDirty(IParaControl control)
		{
		}

		/// <summary>
		/// A new control mode in the combo box bound to 300 re-runs SetType to swap panels and
		/// ranges, then refreshes the labels.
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
		/// Reads the control mode from 300; the cases match CFCON_State. Returns true for modes 0
		/// to 4. Any other value shows only the not-available panel, returns false and leaves the
		/// speed range untouched.
		/// </summary>
		private bool SetType()
		{
			bool result = false;
			int controlMode = Convert.ToInt32(paraSet.Parameter(300u)[0u].DirectAsDouble);
			string speedUnit = "";
			string accelerationUnit = "";
			int unitResult = 0;
			double speedLimitPercent;
			switch (controlMode)
			{
			case 0:
				try
				{
					// The read of 620 only tests that the parameter exists; if it throws, the VF
					// panel stays hidden.
					_ = paraSet.Parameter(620u)[0u].DirectAsDouble;
					VF_control_panel.Visible = true;
				}
				catch (Exception)
				{
					VF_control_panel.Visible = false;
				}
				SpeedReference_panel.Visible = true;
				SCON_control_panel.Visible = false;
				PCON_control_panel.Visible = false;
				TCON_control_panel.Visible = false;
				NotAvailable_control_panel.Visible = false;
				// Range is the nominal speed scaled by the percentage in 813; for example, 157 =
				// 3000 and 813 = 150 give MaxVal 4500 and MinVal -4500.
				speedLimitPercent = paraSet.Parameter(813u)[0u].DirectAsDouble;
				unitResult = 0;
				double nominalSpeed = paraSet.Parameter(157u)[0u].DirectAsDouble;
				CDx_clineObject.InitiateUnits();
				unitResult = CDx_clineObject.GetSpeedAccelerationUnit(device, ref speedUnit, ref accelerationUnit);
				// Unit result 1 takes the device units, and for "Hz" the nominal speed comes from
				// 156 instead of 157. Result 0 falls back to "1/min" with 157. Any other result
				// keeps the previous unit and the 157 value.
				if (unitResult == 1)
				{
					ActSpeedUnit = speedUnit;
					ActAccelerationUnit = accelerationUnit;
					if (ActSpeedUnit == "Hz")
					{
						nominalSpeed = paraSet.Parameter(156u)[0u].DirectAsDouble;
					}
				}
				else if (unitResult == 0)
				{
					try
					{
						ActSpeedUnit = "1/min";
						nominalSpeed = paraSet.Parameter(157u)[0u].DirectAsDouble;
					}
					catch (Exception ex)
					{
						BService.Instance.MessageCollection.AddWarning(ex);
					}
				}
				MaxVal = nominalSpeed * speedLimitPercent / 100.0;
				MinVal = MaxVal * -1.0;
				result = true;
				break;
			case 1:
				VF_control_panel.Visible = false;
				SpeedReference_panel.Visible = false;
				SCON_control_panel.Visible = false;
				PCON_control_panel.Visible = false;
				TCON_control_panel.Visible = true;
				NotAvailable_control_panel.Visible = false;
				unitResult = CDx_clineObject.GetSpeedAccelerationUnit(device, ref speedUnit, ref accelerationUnit);
				if (unitResult == 1)
				{
					ActSpeedUnit = speedUnit;
					ActAccelerationUnit = accelerationUnit;
				}
				// Torque mode always shows "Nm", whatever unit was just read.
				ActSpeedUnit = "Nm";
				double nominalTorque = paraSet.Parameter(852u)[0u].DirectAsDouble;
				double torqueLimitPercent = paraSet.Parameter(803u)[0u].DirectAsDouble;
				// For example, 852 = 10 and 803 = 200 show "20.00 Nm".
				maxTorqueValue_label.Text = $"{nominalTorque * torqueLimitPercent / 100.0:F2} Nm";
				// Each entry into torque mode starts from a zero torque reference.
				initiateTCON();
				result = true;
				break;
			// Same range rule as mode 0, with the SCON panel shown and no probe of 620.
			case 2:
				VF_control_panel.Visible = false;
				SCON_control_panel.Visible = true;
				SpeedReference_panel.Visible = true;
				PCON_control_panel.Visible = false;
				TCON_control_panel.Visible = false;
				NotAvailable_control_panel.Visible = false;
				speedLimitPercent = paraSet.Parameter(813u)[0u].DirectAsDouble;
				unitResult = 0;
				double nominalSpeedScon = paraSet.Parameter(157u)[0u].DirectAsDouble;
				CDx_clineObject.InitiateUnits();
				unitResult = CDx_clineObject.GetSpeedAccelerationUnit(device, ref speedUnit, ref accelerationUnit);
				if (unitResult == 1)
				{
					ActSpeedUnit = speedUnit;
					ActAccelerationUnit = accelerationUnit;
					if (ActSpeedUnit == "Hz")
					{
						nominalSpeedScon = paraSet.Parameter(156u)[0u].DirectAsDouble;
					}
				}
				else if (unitResult == 0)
				{
					try
					{
						ActSpeedUnit = "1/min";
						nominalSpeedScon = paraSet.Parameter(157u)[0u].DirectAsDouble;
					}
					catch (Exception ex)
					{
						BService.Instance.MessageCollection.AddWarning(ex);
					}
				}
				MaxVal = nominalSpeedScon * speedLimitPercent / 100.0;
				MinVal = MaxVal * -1.0;
				result = true;
				break;
			case 3:
				VF_control_panel.Visible = false;
				SCON_control_panel.Visible = false;
				SpeedReference_panel.Visible = false;
				PCON_control_panel.Visible = true;
				TCON_control_panel.Visible = false;
				NotAvailable_control_panel.Visible = false;
				// Bit 4 (0x10, wmec_PosRelative) of 236 picks the radio button. Checking one can
				// raise relative_radioButton_CheckedChanged, which writes the same bit state back
				// to 236.
				if ((paraSet.Parameter(236u)[0u].DirectAsInt & 0x10) != 0)
				{
					relative_radioButton.Checked = true;
				}
				else
				{
					absolute_radioButton.Checked = true;
				}
				CDx_clineObject.InitiateUnits();
				unitResult = CDx_clineObject.GetSpeedAccelerationUnit(device, ref speedUnit, ref accelerationUnit);
				if (unitResult == 1)
				{
					ActSpeedUnit = speedUnit;
					ActAccelerationUnit = accelerationUnit;
				}
				PositionResultingUnit = paraSet.Parameter(792u)[0u].DirectAsString;
				// Jog and positioning speed start on slow, and the set number on 0, each time this
				// mode is chosen.
				slowJog_radioButton.Checked = true;
				slow_radioButton.Checked = true;
				drivingSetNumber_textBox.Text = "0";
				result = true;
				break;
			case 4:
				VF_control_panel.Visible = false;
				SCON_control_panel.Visible = false;
				PCON_control_panel.Visible = false;
				SpeedReference_panel.Visible = false;
				TCON_control_panel.Visible = false;
				NotAvailable_control_panel.Visible = true;
				// Mode 4 gets no controls here; the range resets to plus and minus 1000.
				MaxVal = 1000.0;
				MinVal = MaxVal * -1.0;
				result = true;
				break;
			default:
				VF_control_panel.Visible = false;
				SCON_control_panel.Visible = false;
				PCON_control_panel.Visible = false;
				SpeedReference_panel.Visible = false;
				TCON_control_panel.Visible = false;
				NotAvailable_control_panel.Visible = true;
				return false;
			}
			return result;
		}

		private void PCON_tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keeps bit 4 of 236 equal to the relative button: 0x10 sets it, and -17 (every bit but
		/// 0x10) clears it.
		/// </summary>
		private void relative_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				if (relative_radioButton.Checked)
				{
					pact2 |= 0x10;
				}
				else
				{
					pact2 &= -17;
				}
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Builds 236 in one write: bit 1 (start_posref) set, bit 4 from the relative button, bit 5
		/// (0x20, QuickJog) from the quick button. It then selects 12 (RPARA) in 280. For example,
		/// 0 with relative and quick checked becomes 0x32.
		/// </summary>
		private void PCON_start_button_Click(object sender, EventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 |= 2L;
				if (relative_radioButton.Checked)
				{
					pact2 |= 0x10;
				}
				else
				{
					pact2 &= -17;
				}
				if (quick_radioButton.Checked)
				{
					pact2 |= 0x20;
				}
				else
				{
					pact2 &= -33;
				}
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				paraSet.Parameter(280u)[0u].DirectAsInt = 12L;
				PconActive = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Pulses bit 2 (wmc_stop) of 231 on and off, re-reading between writes, then clears bit 0
		/// to end control. Bit 5 of 236 is cleared only when quick is checked; 280 goes back to 0,
		/// and both flags drop without calling StopControl.
		/// </summary>
		private void PCON_stop_button_Click(object sender, EventArgs e)
		{
			try
			{
				long pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
				pact1 |= 4L;
				paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
				pact1 &= -5;
				paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
				pact1 &= -2;
				paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				if (quick_radioButton.Checked)
				{
					pact2 &= -33;
				}
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
				ControlActive = false;
				PconActive = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Sets bit 0 (wmec_start_homing) of 236 and selects 12 in 280.
		/// </summary>
		private void HomingStart_button_Click(object sender, EventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 |= 1L;
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				paraSet.Parameter(280u)[0u].DirectAsInt = 12L;
				HomingActive = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Clears bit 0 of 236 with -2 and returns 280 to 0.
		/// </summary>
		private void HomingStop_button_Click(object sender, EventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 &= -2;
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
				HomingActive = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Sets bit 7 (0x80, wmec_tipp_neg) of 236 while the button is held. With quick jog
		/// checked, a second read-modify-write also sets bit 6 (0x40).
		/// </summary>
		private void jogNegative_button_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 |= 0x80;
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				if (quickJog_radioButton.Checked)
				{
					pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
					pact2 |= 0x40;
					paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Release clears bit 7 and, if quick jog is checked, also bit 6; -129 and -65 are every
		/// bit except 0x80 and 0x40, all in one write.
		/// </summary>
		private void jogNegative_button_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 &= -129;
				if (quickJog_radioButton.Checked)
				{
					pact2 &= -65;
				}
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Mirror of the negative jog: bit 6 (0x40, wmec_tipp_pos) on press, plus bit 7 when quick
		/// jog is checked.
		/// </summary>
		private void jogPositive_button_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 |= 0x40;
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				if (quickJog_radioButton.Checked)
				{
					pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
					pact2 |= 0x80;
					paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void jogPositive_button_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
				pact2 &= -65;
				if (quickJog_radioButton.Checked)
				{
					pact2 &= -129;
				}
				paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void motorControlStart_button_Click(object sender, EventArgs e)
		{
			StartControl();
		}

		/// <summary>
		/// Turns control off, then returns 280 to 0 (RCON) whether or not the device was online.
		/// </summary>
		private void motorControlStop_button_Click(object sender, EventArgs e)
		{
			StopControl();
			paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
		}

		/// <summary>
		/// Engaging quick stop also drops the reference source in 280 to 0.
		/// </summary>
		private void quickStopStart_button_Click(object sender, EventArgs e)
		{
			try
			{
				QuickStopStart();
				paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Sets bit 2 (mask 4, wmc_stop) of 231; the flag changes only if the write succeeded.
		/// </summary>
		private void QuickStopStart()
		{
			try
			{
				long pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
				pact1 |= 4L;
				paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				QuickStopActive = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Releasing quick stop also turns control off.
		/// </summary>
		private void quickStopStop_button_Click(object sender, EventArgs e)
		{
			try
			{
				QuickStopStop();
				StopControl();
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Clears bit 2 of 231 with -5, which is every bit but 4.
		/// </summary>
		private void QuickStopStop()
		{
			try
			{
				long pact1 = paraSet.Parameter(231u)[0u].DirectAsInt;
				pact1 &= -5;
				paraSet.Parameter(231u)[0u].DirectAsInt = pact1;
				QuickStopActive = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Slider runs from -100 to 100 percent of the nominal torque in 852; for example, 852 = 20
		/// and a value of 25 write 5 to 284. The update is skipped once after the text box moved
		/// the slider itself.
		/// </summary>
		private void TCON_trackBar_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (!subParaEnterPrecedence)
				{
					int percent = TCON_trackBar.Value;
					double torque = paraSet.Parameter(852u)[0u].DirectAsDouble * (double)percent / 100.0;
					paraSet.Parameter(284u)[0u].DirectAsDouble = torque;
					TCON_referenceValue_textBox.TextBox.Text = torque.ToString();
				}
				subParaEnterPrecedence = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Zeroes both the parameter and the visible controls; moving the slider to 0 can raise
		/// ValueChanged, which writes 0 again.
		/// </summary>
		private void initiateTCON()
		{
			paraSet.Parameter(284u)[0u].DirectAsDouble = 0.0;
			TCON_referenceValue_textBox.TextBox.Text = "0";
			TCON_trackBar.Value = 0;
		}

		/// <summary>
		/// Typed torque must lie within plus or minus 852; outside that, a note is shown and
		/// nothing moves. Inside, the flag is set and the slider goes to the rounded percent: 5 of
		/// 20 gives 25. Non-numeric text throws into the warning catch.
		/// </summary>
		private void TCON_referenceValue_textBox_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
		{
			try
			{
				double reference = Convert.ToDouble((ParameterControl as SubParaTextBox).TextBox.Text);
				double nominalTorque = paraSet.Parameter(852u)[0u].DirectAsDouble;
				if (reference > nominalTorque || reference < 0.0 - nominalTorque)
				{
					MessageBox.Show((BService.Instance as IRegisterService).MainForm, string.Format(Resource1.Control_StiffnessLimitExceed, -nominalTorque, nominalTorque), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				subParaEnterPrecedence = true;
				double percent = reference * 100.0 / nominalTorque;
				TCON_trackBar.Value = Convert.ToInt32(percent);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Torque start selects 3 (RSIO) in 280, the same source the speed start uses.
		/// </summary>
		private void TCON_start_button_Click(object sender, EventArgs e)
		{
			try
			{
				paraSet.Parameter(280u)[0u].DirectAsInt = 3L;
				TconActive = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void TCON_stop_button_Click(object sender, EventArgs e)
		{
			try
			{
				paraSet.Parameter(280u)[0u].DirectAsInt = 0L;
				TconActive = false;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Both reverse buttons are wired to this handler. It negates the value in 284 (5 becomes
		/// -5) and does not update the slider or text boxes itself.
		/// </summary>
		private void reverse1_button_Click(object sender, EventArgs e)
		{
			try
			{
				double reference = paraSet.Parameter(284u)[0u].DirectAsDouble;
				paraSet.Parameter(284u)[0u].DirectAsDouble = 0.0 - reference;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Closes the panel when the parameter set, or any object it is a child of, is about to be
		/// removed.
		/// </summary>
		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			if (obj == paraSet || paraSet.IsChildOf(obj))
			{
				CloseRegister();
			}
		}

		/// <summary>
		/// Fires before the device, one of its children or one of its ancestors changes online
		/// state while online. Manual mode is left then, so the restoring writes happen before the
		/// state change.
		/// </summary>
		public override void OnBeforeOnlineStateChanged(IDmObject obj)
		{
			try
			{
				if (ManualModeStarted && obj.Online && (obj == device || obj.IsChildOf(device) || device.IsChildOf(obj)))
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
		/// Returns false at once if manual mode is off or the device is offline. Otherwise it polls
		/// bit 14 (0x4000, Sta_MotorActiv) of 410 every 500 ms until it reads 0 or 30 s pass. The
		/// wait message appears only if the motor was active at the first read. If the device goes
		/// offline mid-wait, the loop runs to timeout.
		/// </summary>
		private bool WaitUntilMotorStandsStill()
		{
			bool result = false;
			if (!ManualModeStarted || !device.Online)
			{
				return result;
			}
			IWaitMessage waitMessage = BService.Instance.WaitMessage;
			if ((Convert.ToInt32(paraSet.Parameter(410u)[0u].DirectAsDouble) & 0x4000) != 0)
			{
				waitMessage.ShowMessage(Resource1.Control_MotorStop);
			}
			TimeOutSpan timeOutSpan = new TimeOutSpan(MOTOR_STANDSTILL_TIMEOUT);
			while (!timeOutSpan.Elapsed)
			{
				BService.Instance.Sleep(MOTOR_STANDSTILL_SLEEP);
				if (device.Online && (Convert.ToInt32(paraSet.Parameter(410u)[0u].DirectAsDouble) & 0x4000) == 0)
				{
					result = true;
					break;
				}
			}
			waitMessage?.Close();
			return result;
		}

		/// <summary>
		/// Always false: this panel never offers saving.
		/// </summary>
		public override bool CanSave
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The manual mode start button is enabled only at user level 1 or higher, with the device
		/// online and its control menu both unlocked and allowed.
		/// </summary>
		private void CheckDeviceStatus()
		{
			ManualMode_Start_button.Enabled = BService.Instance.GlobalUserLevel >= 1 && device.Online && !device.ControlMenuLocked && device.ControlMenuAllowed;
		}

		/// <summary>
		/// Proceeds only when Stop() returns true. While 80 is non-zero, the timer is restarted, so
		/// it keeps polling every 300 ms; once 80 reads 0 it writes 1 to 15 and stays stopped.
		/// </summary>
		private void timer_WaitAcknowledgeTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				if (WaitAcknowledgeTimer != null && WaitAcknowledgeTimer.Stop())
				{
					if (paraSet.Parameter(80u)[0u].DirectAsDouble == 0.0)
					{
						paraSet.Parameter(15u)[0u].DirectAsDouble = 1.0;
					}
					else if (WaitAcknowledgeTimer != null)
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
		/// Steps the speed reference toward the negative end: from a positive slider value to 0,
		/// otherwise straight to MinVal. With a range of plus or minus 4500, 250 goes to 0 and 0
		/// goes to -4500. Rounding to two places makes 0.001 count as zero.
		/// </summary>
		private void arrowLeftSpeed_button_Click(object sender, EventArgs e)
		{
			if (Math.Round(trackBar_Speed.Value, 2) > 0.0)
			{
				paraSet.Parameter(284u)[0u].DirectAsDouble = 0.0;
				subParaTextBox1.TextBox.Text = "0";
			}
			else
			{
				paraSet.Parameter(284u)[0u].DirectAsDouble = MinVal;
				subParaTextBox1.TextBox.Text = MinVal.ToString();
			}
		}

		/// <summary>
		/// Mirror of the left arrow: a negative value goes to 0, otherwise the reference jumps to
		/// MaxVal.
		/// </summary>
		private void arrowRightSpeed_button_Click(object sender, EventArgs e)
		{
			if (Math.Round(trackBar_Speed.Value, 2) < 0.0)
			{
				paraSet.Parameter(284u)[0u].DirectAsDouble = 0.0;
				subParaTextBox1.TextBox.Text = "0";
			}
			else
			{
				paraSet.Parameter(284u)[0u].DirectAsDouble = MaxVal;
				subParaTextBox1.TextBox.Text = MaxVal.ToString();
			}
		}

		/// <summary>
		/// The set number must lie between 0 and the entry count of 272 minus one; otherwise a
		/// dialog names that range. For a valid number, 280 goes to 7 (RTAB), and bit 1 of 236 is
		/// cleared along with bits 8 to 11 (mask -3841, every bit but 0xF00). The number goes into
		/// those bits, and after 100 ms bit 1 is set again, so start goes from 0 to 1. Set 3 writes
		/// 0x300, then 0x302.
		/// </summary>
		private void setpointTableStart_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Non-numeric text makes int.Parse throw, which ends in the warning catch.
				int setNumber = int.Parse(drivingSetNumber_textBox.Text);
				int childCount = paraSet.Parameter(272u).ChildCount;
				if (setNumber < 0 || setNumber >= childCount)
				{
					OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, string.Format(GeneralRessources.Text.EnterNumberBetweenRange, 0, childCount - 1), Images.Achtung_32x32);
					dialog.ShowDialog(FindForm());
					dialog.Dispose();
				}
				else
				{
					paraSet.Parameter(280u)[0u].DirectAsInt = 7L;
					long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
					long startMask = -3L;
					pact2 &= startMask;
					long setNumberMask = -3841L;
					pact2 &= setNumberMask;
					long setNumberBits = (long)setNumber << 8;
					pact2 |= setNumberBits;
					paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
					BService.Instance.Sleep(100);
					pact2 |= 2;
					paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Same range check; sets bit 12 (4096, wmec_start_fosw) and the set number in one write,
		/// without touching 280 or the start bit.
		/// </summary>
		private void setpointTableNext_button_Click(object sender, EventArgs e)
		{
			try
			{
				int setNumber = int.Parse(drivingSetNumber_textBox.Text);
				int childCount = paraSet.Parameter(272u).ChildCount;
				if (setNumber < 0 || setNumber >= childCount)
				{
					OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, string.Format(GeneralRessources.Text.EnterNumberBetweenRange, 0, childCount - 1), Images.Achtung_32x32);
					dialog.ShowDialog(FindForm());
					dialog.Dispose();
				}
				else
				{
					long pact2 = paraSet.Parameter(236u)[0u].DirectAsInt;
					long nextSetBit = 4096L;
					pact2 |= nextSetBit;
					long setNumberMask = -3841L;
					pact2 &= setNumberMask;
					long setNumberBits = (long)setNumber << 8;
					pact2 |= setNumberBits;
					paraSet.Parameter(236u)[0u].DirectAsInt = pact2;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		private void setpointTableStop_button_Click(object sender, EventArgs e)
		{
			try
			{
				StopControl();
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// After the same range check, copies the current position from 754 into entry setNumber of
		/// 272.
		/// </summary>
		private void setpointTableTeach_button_Click(object sender, EventArgs e)
		{
			try
			{
				long actualPosition = paraSet.Parameter(754u)[0u].DirectAsInt;
				int setNumber = int.Parse(drivingSetNumber_textBox.Text);
				int childCount = paraSet.Parameter(272u).ChildCount;
				if (setNumber < 0 || setNumber >= childCount)
				{
					OKCancelDialog dialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, string.Format(GeneralRessources.Text.EnterNumberBetweenRange, 0, childCount - 1), Images.Achtung_32x32);
					dialog.ShowDialog(FindForm());
					dialog.Dispose();
				}
				else
				{
					paraSet.Parameter(272u)[(uint)setNumber].DirectAsInt = actualPosition;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Leaving tab 3 (DRIVINGSETTABLE in PCON_tab_page_list) writes back the 280 value saved
		/// when it was selected.
		/// </summary>
		private void PCON_tabControl_Deselected(object sender, TabControlEventArgs e)
		{
			try
			{
				TabControlAction action = e.Action;
				if (action == TabControlAction.Deselected && e.TabPageIndex == 3)
				{
					paraSet.Parameter(280u)[0u].DirectAsInt = tabRssl1Value;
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
				if (e.Action == TabControlAction.Selected && e.TabPageIndex == 3)
				{
					// The RSSL1 in use when the tab is opened is kept apart from the value
					// StorePara saved, so RestorePara still writes back the original.
					tabRssl1Value = paraSet.Parameter(280u)[0u].DirectAsInt;
					// 7 is RTAB in RSSL1_State, the same source the driving-set start uses.
					paraSet.Parameter(280u)[0u].DirectAsInt = 7L;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Stops the timer for the check and restarts it in finally, so an exception does not end
		/// the 500 ms polling; if shutdown nulled it meanwhile, it stays stopped.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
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
					ActivateAllowedTimer.Start();
				}
			}
		}

		/// <summary>
		/// Values of parameter 300 that SetType switches on.
		/// </summary>
		public enum CFCON_State : int
		{
			VFCON = 0,
			TCON = 1,
			SCON = 2,
			PCON = 3,
			ICON = 4
		}

		/// <summary>
		/// Values of parameter 260; StorePara writes PARAM (7).
		/// </summary>
		public enum CLSEL_State : long
		{
			OFF = 0L,
			TERM = 1L,
			KPAD = 2L,
			SIO = 3L,
			CAN = 4L,
			OPTN = 5L,
			PLC = 6L,
			PARAM = 7L
		}

		public enum HOMTD_State : long
		{
			act_pos_reference_pos = 35L
		}

		public enum MPTYP_value : long
		{
			LINEAR = 0L,
			NOT_AVAILABLE_1 = 1L,
			NOT_AVAILABLE_2 = 2L,
			JERK_LIMIT = 3L
		}

		/// <summary>
		/// Bit positions in 231: bit 0 gives mask 1 for start control, and bit 2 gives mask 4 for
		/// stop and quick stop.
		/// </summary>
		public enum PACT1_bit : int
		{
			wmc_start_control = 0,
			wmc_stop = 2,
			wmc_error_ext = 3,
			wmc_error_res = 7,
			wmc_osd02 = 13,
			wmc_osd01 = 14,
			wmc_osd00 = 15
		}

		/// <summary>
		/// Bit positions in 236; wmec_tipp_neg 7 gives 0x80, and wmec_start_fosw 12 gives 4096.
		/// Bits 8 to 11, not listed here, carry the driving set number.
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
			wmec_start_fosw = 12
		}

		/// <summary>
		/// Tab order of PCON_tabControl; index 3 is the one the Selected and Deselected handlers
		/// test.
		/// </summary>
		public enum PCON_tab_page_list : int
		{
			STANDARD = 0,
			HOMING = 1,
			JERK = 2,
			DRIVINGSETTABLE = 3
		}

		/// <summary>
		/// Names for the parameter numbers the code passes to paraSet.Parameter as literals; for
		/// example, 280 is RSSL1 and 236 is PACT2.
		/// </summary>
		public enum ParameterList : uint
		{
			PLRDY = 15u,
			SLOAD = 80u,
			SWDGT = 84u,
			ASTPR = 151u,
			MOFN = 156u,
			MOSNM = 157u,
			MOCNM = 158u,
			MOJNM = 160u,
			PACT1 = 231u,
			RPARA = 234u,
			PACT2 = 236u,
			CLSEL = 260u,
			PTPOS = 272u,
			RSSL1 = 280u,
			RSSL2 = 281u,
			RSIO = 284u,
			CFCON = 300u,
			BSTAT = 410u,
			R_SIO = 510u,
			SCTL1 = 551u,
			RACC = 620u,
			SDOPC = 663u,
			HOMTD = 730u,
			POACT = 754u,
			FGPUN = 792u,
			FGVUN = 793u,
			FGAF = 794u,
			FGPOL = 795u,
			FGAUN = 796u,
			TCMMX = 803u,
			SCSMX = 813u,
			MOMNM = 852u,
			UNTAC = 935u
		}

		/// <summary>
		/// Values this class writes to 280: 0 on stop, 3 for speed and torque, 7 for the
		/// driving-set table, 12 for positioning and homing.
		/// </summary>
		public enum RSSL1_State : long
		{
			RCON = 0L,
			RA0 = 1L,
			RA1 = 2L,
			RSIO = 3L,
			RDIG = 4L,
			RCAN = 5L,
			RPLC = 6L,
			RTAB = 7L,
			RFIX = 8L,
			RMIN = 9L,
			RMAX = 10L,
			ROPT = 11L,
			RPARA = 12L,
			RCDS = 13L,
			RPRCN = 14L
		}

		public enum RSSL2_State : long
		{
			RCON = 0L,
			RA0 = 1L,
			RA1 = 2L,
			RSIO = 3L,
			RDIG = 4L,
			RCAN = 5L,
			RPLC = 6L,
			RTAB = 7L,
			RFIX = 8L,
			RMIN = 9L,
			RMAX = 10L,
			ROPT = 11L,
			RPARA = 12L,
			RCDS = 13L,
			RPRCN = 14L
		}

		/// <summary>
		/// StorePara sets 510 to STOP (3).
		/// </summary>
		public enum R_SIO_value : long
		{
			HALT = 2L,
			STOP = 3L,
			LOCKH = 4L,
			LOCKS = 5L,
			RESET = 6L
		}

		/// <summary>
		/// Values of 663; ManualModeOff turns CONTROL_OFF into SLOW_DOWN while it waits.
		/// </summary>
		public enum SDOPC_value : long
		{
			RACTION_STOP = -1L,
			CONTROL_OFF = 0L,
			SLOW_DOWN = 1L,
			DC_BRAKES = 2L
		}

		/// <summary>
		/// Bit positions in status parameter 410; Sta_MotorActiv 14 is the 0x4000 tested during the
		/// standstill wait.
		/// </summary>
		public enum StateBitPosition : int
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
			Sta_MotorActiv = 14,
			Sta_BrakeActiv = 15
		}
	}
}
