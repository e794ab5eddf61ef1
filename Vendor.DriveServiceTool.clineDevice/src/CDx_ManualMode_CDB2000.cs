/*
 * Runs manual mode for a drive device. Starting manual mode writes device parameters after checks
 * on user level, locks and a confirmation dialog, then locks the device's control menu and
 * parameter set and enables the speed panel, whose limits come from SetType. Inside manual mode,
 * StartControl and StopControl write SCTL1, but stopping only sends the request and sets flags. A
 * timer tick calls CheckDeviceStatus, which reads BSTAT, clears ControlActive once the
 * motor-active bit is zero, and then finishes any pending manual-mode stop. StopManualMode does
 * nothing while ControlActive is true, so a stop request is completed by the timer only after the
 * motor has stopped.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BasicTypes;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;

namespace Vendor.DriveServiceTool.clineDevice
{
	public partial class CDx_ManualMode_CDB2000 : SingedSimpleAppli
	{
		/// <summary>
		/// Parameter numbers, cast to uint and used as indices into ParaSet.Parameter.
		/// </summary>
		public enum ParameterList : uint     // Version 08.182
		{
			PLRDY = 15,
			SLOAD = 80,
			SWDGT = 84,
			MOFN = 156,
			MOSNM = 157,
			MOCNM = 158,
			MOJNM = 160,
			RSIO = 284,
			CFCON = 300,
			BSTAT = 410,
			SCTL1 = 551,
			SCMX = 813,
			UNTAC = 935
		}

		/// <summary>
		/// Bit positions in the state word read from BSTAT. The shown code tests only
		/// Sta_MotorActiv.
		/// </summary>
		public enum StateBitPosition      // Version 08.182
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

		/// <summary>
		/// Resolved once in the group constructor and used for status checks, logging and the unit
		/// lookup. The ManualModeStarted setter searches ParaSet again instead of using this field.
		/// </summary>
		private IParaDevice device;
		private ITimerController ActivateAllowedTimer = null;
		private IWaitMessage wait;


		private bool manualModeStarted;
		/// <summary>
		/// Setting this updates the start and stop buttons and the speed panel, and sets
		/// ControlMenuLocked and ParaSetLocked on the device to the same value. CheckDeviceStatus
		/// overwrites the start button's Enabled state on every tick.
		/// </summary>
		private bool ManualModeStarted
		{
			get { return manualModeStarted; }
			set
			{
				ManualMode_Start_button.Enabled = !value;
				ManualMode_Stop_button.Enabled = value;
				panel2.Enabled = value;
				((IVirtualParaAxis)(ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice)).ControlMenuLocked = value;
				(ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice).ParaSetLocked = value;
				manualModeStarted = value;
			}
		}

		private bool controlActive;
		/// <summary>
		/// Set to true as soon as control starts, but set back to false only by CheckDeviceStatus
		/// once BSTAT shows the motor has stopped.
		/// </summary>
		private bool ControlActive
		{
			get { return controlActive; }
			set
			{
				controlActive = value;
				StartStandardMode_Speed_button.Enabled = !value;
				StopStandardMode_Speed_button.Enabled = value;
			}
		}

		/// <summary>
		/// A pending control stop. The timer polls BSTAT while this is true.
		/// </summary>
		private bool noteStopControl;
		private bool NoteStopControl
		{
			get { return noteStopControl; }
			set { noteStopControl = value; }
		}

		/// <summary>
		/// A pending manual-mode stop, carried out by the timer through StopManualMode.
		/// </summary>
		private bool noteStopManualMode;
		private bool NoteStopManualMode
		{
			get { return noteStopManualMode; }
			set { noteStopManualMode = value; }
		}

		/// <summary>
		/// MinVal and MaxVal are symmetric speed limits filled in by SetType. Both stay 0 until
		/// SetType succeeds.
		/// </summary>
		private double minVal = 0;
		private double MinVal
		{
			get { return minVal; }
			set { minVal = value; }
		}

		private double maxVal = 0;
		private double MaxVal
		{
			get { return maxVal; }
			set { maxVal = value; }
		}

		private string actUnit = "";
		private string ActUnit
		{
			get { return actUnit; }
			set { actUnit = value; }
		}

		/// <summary>
		/// Sets only the metadata. No controls, device or timer are created on this instance.
		/// </summary>
		public CDx_ManualMode_CDB2000() : base()
		{
			// for generation
			Guid = new Guid("459e9eff-5229-4338-8594-ba9abea4a52b");
			Description = "Manual mode for CDB2000";
			DesignedBy = "Sam Example";
			DesignedFor = "CDB2000";
		}

		public CDx_ManualMode_CDB2000(IDmObject group) : base(group)
		{
			device = (group.SearchBackward(typeof(IParaDevice)) as IParaDevice);
			Init();
			// Puts the device parameters into the non-manual state and clears the locks when the
			// panel opens.
			StopManualMode();
		}

		/// <summary>
		/// args[0] names a child of the current project and is used as the group.
		/// </summary>
		public CDx_ManualMode_CDB2000(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

		private void Init()
		{
			// Must come first, because the property setters below use the buttons and the panel it
			// creates.
			InitializeComponent();
			ParaView = paraView1;
			paraView1.ParentControl = this;
			paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			ManualModeStarted = false;
			ControlActive = false;
			NoteStopControl = false;
			NoteStopManualMode = false;

			// Runs after the flags are set, so the speed button states it sets are the ones that
			// remain.
			InitializeControls();
			ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			ActivateAllowedTimer.Start();
        }

		private void paraView1_AfterShutDown(IParaView view)
		{
			// Closing and nulling the controller makes the tick handler's null checks skip any
			// further status checks.
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Close(); ActivateAllowedTimer = null;
			}
		}

		private void InitializeControls()
		{
			// For a device type other than 0 or 2, the track bar keeps its designer limits and the
			// labels keep their resource text.
			if (!SetType()) return;

			trackBar_Speed.Max =  MaxVal;
			trackBar_Speed.Min =  MinVal;
			MinSpeed_label.Text = MinVal.ToString();
			MaxSpeed_label.Text = MaxVal.ToString();
			NullSpeedLabel.Text = string.Format("0");

			reference_label.Text = ActUnit;
			StartStandardMode_Speed_button.Enabled = true;
			StopStandardMode_Speed_button.Enabled = false;
		}

		public override void Close()
		{
			// Does nothing while ControlActive is true. CanClose blocks closing in that state.
			StopManualMode();
			base.Close();
		}

		public override bool CanClose
		{
			get
			{
				// Refuses to close while control is active and shows a note asking to stop the
				// motor first.
				if (ControlActive)
				{
					OKCancelDialog sn = new OKCancelDialog(GeneralRessources.Text.Caption_Warning, Resource1.Control_MotorStopFirst, GeneralRessources.Text.OK, true, "", false, GeneralRessources.Images.Note);
					sn.ShowDialog();
					return false;
				}
				else return base.CanClose;
			}
		}

		private void ManualMode_Start_button_Click(object sender, EventArgs e)
		{
			StartManualMode();
		}

		private void ManualMode_Stop_button_Click(object sender, EventArgs e)
		{
			if (ManualModeStarted)
			{
				// This only requests the stop. StopManualMode runs from the timer once the motor
				// is reported stopped.
				StopControl(); NoteStopManualMode = true;
			}
		}

		private void StartManualMode()
		{
			try
			{
				IParaDevice _device = ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// Checks run in this order: already started, user level of at least 1, control
				// menu locked or device active, then the security dialog. Any failed check returns
				// without writing anything.
				if (ManualModeStarted) return;
				if (BService.Instance.GlobalUserLevel < 1)
				{
					MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// Refreshes the cached active flag before DeviceActive_Cached is read below.
				_device.DeviceActive_UpdateAnyTime();
				if (((IVirtualParaAxis)_device).ControlMenuLocked || _device.DeviceActive_Cached)
				{
					MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				SecurityNote _dialog = new SecurityNote((BService.Instance as IRegisterService).MainForm);
				if (_dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }

				ParaSet.Parameter((uint)ParameterList.SWDGT)[0].DirectAsDouble = 10; StorePara();
				ParaSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsDouble = 1;      // write
				// If the device type is not supported, the parameters just written are reverted
				// and the locks stay off.
				if (!SetType()) { StopManualMode(); return; }

				ManualModeStarted = true;
				paraView1.EnableTimer();
			}
			catch (Exception _exception) { BService.Instance.ShowException(_exception, this); }
		}

		private void StopManualMode()
		{
			// Returns without doing anything while control is active. CheckDeviceStatus retries
			// every tick while NoteStopManualMode is set.
			if (ControlActive) return;
			BService.Instance.MessageCollection.AddLog("Stopping manual mode", device);

			try { paraView1.DisableTimer(); }
			catch (Exception _exception) { BService.Instance.ShowException(_exception, this); }

			// Detection is off during these writes, and the finally block turns it back on even if
			// a write throws. The flags below are cleared whether or not the writes succeeded.
			ParameterChangesDetectionDisable();
			try
			{
				ParaSet.Parameter((uint)ParameterList.SWDGT)[0].DirectAsDouble = 0; RestorePara();
				ParaSet.Parameter((uint)ParameterList.PLRDY)[0].DirectAsDouble = 1;     // write
			}
			catch (Exception _exception) { BService.Instance.ShowException(_exception, this); }
			finally { ParameterChangesDetectionEnable(); }

			NoteStopManualMode = false;
			ManualModeStarted = false;
		}

		/// <summary>
		/// Nesting depth of disable calls, so detection is turned back on only when every disable
		/// has been matched by an enable.
		/// </summary>
		private int callCount = 0;
		protected void ParameterChangesDetectionDisable()
		{
			try
			{
				// The count goes up before the ICom lookup, so a matching enable call still
				// balances it even if that lookup throws.
				callCount++;
				ICom _com = ParaSet.SearchBackward(typeof(ICom)) as ICom;
				_com.ParameterChangesDetectionEnabled = false;
			}
			catch (Exception _exception) { BService.Instance.ShowException(_exception, this); }
		}

		protected void ParameterChangesDetectionEnable()
		{
			// Counter pairs with ParameterChangesDetectionDisable; detection is switched back on
			// only when every disable has been matched.
			if (--callCount <= 0)
			{
				ICom _com = ParaSet.SearchBackward(typeof(ICom)) as ICom;
				_com.ParameterChangesDetectionEnabled = true;
			}
		}

		private void StartStandardMode_Speed_button_Click(object sender, EventArgs e)
		{
			StartControl();
		}

		private void StopStandardMode_Speed_button_Click(object sender, EventArgs e)
		{
			StopControl();
		}

		private void reverse_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Negates the current setpoint, so 1500 becomes -1500. Any failure is logged as a
				// warning instead of shown.
				double _solwert284V = ParaSet.Parameter(284)[0].DirectAsDouble;
				ParaSet.Parameter(284)[0].DirectAsDouble = -_solwert284V;
			}
			catch(Exception _exception) { BService.Instance.MessageCollection.AddWarning(_exception); }
		}

		private void StartControl()
		{
			ControlActive = true;
			// ControlActive is set first, so the stop button is already enabled when the write is
			// made.
			ParaSet.Parameter((uint)ParameterList.SCTL1)[0].DirectAsDouble = 1;
        }

		private void StopControl()
		{
			// ControlActive stays true after this write. The wait message stays open until
			// CheckDeviceStatus closes it.
			ParaSet.Parameter((uint)ParameterList.SCTL1)[0].DirectAsDouble = 0;
			NoteStopControl = true;
			wait = BService.Instance.WaitMessage;
			if (wait != null) wait.ShowMessage(Resource1.Control_MotorStop);
		}

		private bool StorePara()
		{
			return true;
		}

		private bool RestorePara()
		{
			return true;
		}
		
		private bool SetType() // read from device
		{
			bool deviceok = false;
			// Convert.ToInt32 rounds the double value. Only types 0 and 2 produce limits.
			int device_type = Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.CFCON)[0].DirectAsDouble);
			switch (device_type)
			{
				case 0:
				case 2:
					double _scmx = ParaSet.Parameter((uint)ParameterList.SCMX)[0].DirectAsDouble;
					string _unit = "", _description = "";
					int _unitcode = 0;
					ActUnit = "1/min";
					double _mofn = ParaSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;   // servo
					// Unit code 1 uses the returned unit, and "Hz" switches to the MOFN value.
					// Code 0 keeps 1/min and MOSNM. Any other code keeps the defaults set above.
					_unitcode = CDx_clineObject.GetSpeedAccelerationUnit(device, ref _unit, ref _description);
					if (_unitcode == 1)
                    {
						ActUnit = _unit;
						if (ActUnit == "Hz")
						{
							_mofn = ParaSet.Parameter((uint)ParameterList.MOFN)[0].DirectAsDouble;    // frequency
						}
                    }
					else if (_unitcode == 0)
                    {
						try
						{
							ActUnit = "1/min";
							_mofn = ParaSet.Parameter((uint)ParameterList.MOSNM)[0].DirectAsDouble;   // servo
						}
						catch (Exception _exception) { (BService.Instance).MessageCollection.AddWarning(_exception); }
					}

					// The maximum is the scaled percentage of the base value. For example, 3000
					// with SCMX 50 gives MaxVal 1500 and MinVal -1500.
					MaxVal = _mofn * _scmx / 100.0;
					MinVal = MaxVal * -1.0;
					deviceok = true;
                    break;

                default:
					return false;
			}
			return deviceok;
		}

		private void CheckDeviceStatus()
		{
			// Re-evaluated on every tick. It needs a user level of at least 1, the device online,
			// and the control menu allowed and not locked.
			ManualMode_Start_button.Enabled = (BService.Instance.GlobalUserLevel >= 1 && device.Online &&
				 ((IVirtualParaAxis)device).ControlMenuLocked == false && ((IVirtualParaAxis)device).ControlMenuAllowed == true);

			if (NoteStopControl)   // control mode is stopping
			{
				int _state = Convert.ToInt32(ParaSet.Parameter((uint)ParameterList.BSTAT)[0].DirectAsDouble);
				// << binds tighter than &, so this tests bit 14, which is mask 16384.
				if ((_state & 1 << (int)StateBitPosition.Sta_MotorActiv) == 0)
                {
					if (wait != null) wait.Close();
					ControlActive = false;
					NoteStopControl = false;
				}
			}

			// Runs after the motor check, so in the same tick where ControlActive clears,
			// StopManualMode can go ahead.
			if (NoteStopManualMode)   // manual mode is stopping
			{
				StopManualMode();
			}
		}

		private void arrowLeftSpeed_button_Click(object sender, EventArgs e)
		{
			// Pressing toward the opposite direction first sets the setpoint to 0. For example, at
			// 750 one press writes 0, and a later press writes MinVal, such as -1500.
			if (Math.Round(trackBar_Speed.Value, 2) > 0)
			{
				ParaSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = 0;
				this.subParaTextBox1.TextBox.Text = "0";
			}
			else
			{
				ParaSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = MinVal;
				this.subParaTextBox1.TextBox.Text = MinVal.ToString();
			}
		}

		private void arrowRightSpeed_button_Click(object sender, EventArgs e)
		{
			// Mirrors the left arrow: a negative value is set to 0 first, and otherwise MaxVal is
			// written.
			if (Math.Round(trackBar_Speed.Value, 2) < 0)
			{
				ParaSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = 0;
				this.subParaTextBox1.TextBox.Text = "0";
			}
			else
			{
				ParaSet.Parameter((uint)ParameterList.RSIO)[0].DirectAsDouble = MaxVal;
				this.subParaTextBox1.TextBox.Text = MaxVal.ToString();
			}
		}

		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			// The controller is stopped while the check runs and restarted in finally, unless
			// shutdown has nulled it. The check runs only when Stop() returns true.
			if (ActivateAllowedTimer != null && ActivateAllowedTimer.Stop())
			{
				try { CheckDeviceStatus(); }
				catch(Exception _exception) { BService.Instance.ShowException(_exception, this); }
				finally { if (ActivateAllowedTimer != null) ActivateAllowedTimer.Start(); }
			}
		}
    }
}
