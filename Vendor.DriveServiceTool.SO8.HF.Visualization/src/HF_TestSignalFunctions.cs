using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SO8.VisuTools.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.HF.Visualization
{
	public class HF_TestSignalFunctions
	{
		#region Members
		private IParaDevice paraDevice;
		private IParaSet paraSet;
		private IDigitalScope digitalScope;

		private int OPERATION_ENABLE_TIMEOUT = 5000;
		private int OPERATION_ENABLE_SLEEP = 300;
		private int SLEEP_TIME = 1000;

		private IWaitMessage wait = BService.Instance.WaitMessage;

		#region Functions with timer
		private Timer automaticFunctionTimer;
		#endregion

		#region Saving parameters for MotorInertia test
		private double mproCtrlSelValue, mproRefSelValue, mproParaCtrlValue, conCfconValue, conRefModeValue, mon_UsrPosDiffMax;
		#endregion

		#region Saving parameters for test signal
		/// <summary>
		/// The recording time starts at 5. All the other test-signal fields start at 0.
		/// </summary>
		private double dblLowStep, dblHighStep, dblRectAmplitude, dblSinAmplitude, dblTimeLowStep, dblTimeHighStep, dblNoiseFrequency, dblNomCurrent, dblNomSpeed, dblNomTorque, dblRecordingTime = 5;
		#endregion
		#endregion

		#region Properties
		public double LowStep
		{
			set { this.dblLowStep = value; }
			get { return this.dblLowStep; }
		}

		public double HighStep
		{
			set { this.dblHighStep = value; }
			get { return this.dblHighStep; }
		}

		public double RectAmplitude
		{
			set { this.dblRectAmplitude = value; }
			get { return this.dblRectAmplitude; }
		}

		public double SinAmplitude
		{
			set { this.dblSinAmplitude = value; }
			get { return this.dblSinAmplitude; }
		}

		public double TimeLowStep
		{
			set { this.dblTimeLowStep = value; }
			get { return this.dblTimeLowStep; }
		}

		public double TimeHighStep
		{
			set { this.dblTimeHighStep = value; }
			get { return this.dblTimeHighStep; }
		}

		public double NoiseFrequency
		{
			set { this.dblNoiseFrequency = value; }
			get { return this.dblNoiseFrequency; }
		}

		/// <summary>
		/// The getter reads MOT_CNom from the drive every time and overwrites the cached field. The
		/// setter writes straight to the drive, so Init must have been called first.
		/// </summary>
		public double NomCurrent
		{
			set
			{
				this.dblNomCurrent = value;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_CNom))[0].DirectAsDouble = dblNomCurrent;
			}
			get
			{
				dblNomCurrent = paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_CNom))[0].DirectAsDouble;
				return dblNomCurrent;
			}
		}

		/// <summary>
		/// Linear motors (MOT_IsLinMot == 1) use MOT_SpeedMax, and all other motors use MOT_SNom.
		/// </summary>
		public double NomSpeed
		{
			set
			{
				this.dblNomSpeed = value;

				if (Convert.ToInt32(paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_IsLinMot))[0].DirectAsInt) == 1)
				{
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_SpeedMax))[0].DirectAsDouble = dblNomSpeed;
				}
				else
				{
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_SNom))[0].DirectAsDouble = dblNomSpeed;
				}
			}
			get
			{
				if (Convert.ToInt32(paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_IsLinMot))[0].DirectAsInt) == 1)
				{
					dblNomSpeed = paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_SpeedMax))[0].DirectAsDouble;
				}
				else
				{
					dblNomSpeed = paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_SNom))[0].DirectAsDouble;
				}

				return dblNomSpeed;
			}
		}

		public double NomTorque
		{
			set
			{
				this.dblNomTorque = value;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_TNom))[0].DirectAsDouble = dblNomTorque;
			}
			get
			{
				dblNomTorque = paraSet.Parameter(Convert.ToUInt32(ParameterList.MOT_TNom))[0].DirectAsDouble;
				return dblNomTorque;
			}
		}

		public double RecordingTime
		{
			set { this.dblRecordingTime = value; }
			get { return this.dblRecordingTime; }
		}

		public double SamplingTime
		{
			set { this.samplingTime = value; }
			get { return this.samplingTime; }
		}
		#endregion

		#region MethodsEvents
		public event EventHandler SuccessEvent;
		public event EventHandler FailEvent;
		#endregion

		#region Enums
		public enum MPRO_PARA_CTRL_OpertationModes : int
		{ None = 0, Standard = 1, Homing = 2, Jog = 3, Reverse = 4 }

		/// <summary>
		/// enum for selecting the reference value for MPRO_REF_SEL
		/// </summary>
		public enum MPRO_REF_SEL_Modes : int
		{
			/// <summary>
			/// No reference
			/// </summary>
			Off = 0,
			/// <summary>
			/// Command value analogin 0
			/// </summary>
			ANA0 = 1,
			/// <summary>
			/// Command value analogin 1
			/// </summary>
			ANA1 = 2,
			/// <summary>
			/// Fix-values table
			/// </summary>
			TAB = 3,
			/// <summary>
			/// Feldbus
			/// </summary>
			PLC = 5,
			/// <summary>
			/// Parameter position setpoint
			/// </summary>
			PARA = 6,
			/// <summary>
			/// DSP402
			/// </summary>
			DS402 = 7,
			/// <summary>
			/// SERCOS
			/// </summary>
			Sercos = 8,
			/// <summary>
			/// Profibus
			/// </summary>
			ProfiBus = 9,
		}

		public enum MPRO_PARA_CTRL_Bits : int
		{
			EnableDrive = 7,
			QuickStop = 8,
			Halt = 9,
			StartMovement = 10,
			StopMovement = 11,
			PositiveJog = 13,
			NegativeJog = 14,
			QuickJog = 15,
			StartHomingProcedure = 16,
			ROI_relative = 17,
			ROI_relativeAtActualPosition = 18,
			ROI_speedMode = 19
		}

		/// <summary>
		/// enum for selecting the command control for MPRO_CTRL_SEL
		/// </summary>
		public enum MPRO_CTRL_SEL_Modes : int
		{
			/// <summary>
			/// no command control
			/// </summary>
			Off = 0,
			/// <summary>
			/// Inputs via terminals
			/// </summary>
			Terminal = 1,
			/// <summary>
			/// Inputs via parameter
			/// </summary>
			PARA = 2,
			/// <summary>
			/// Inputs via Fieldbus/PLC
			/// </summary>
			PLC = 4,
			/// <summary>
			/// DSP402
			/// </summary>
			DS402 = 5,
			/// <summary>
			/// SERCOS
			/// </summary>
			Sercos = 6,
			/// <summary>
			/// ProfiBus
			/// </summary>
			ProfiBus = 7
		}

		public enum SCD_Action_Sel_Modes : int
		{
			FAULT = -1, READY = 0, ENC_OFFSET, MOT_ID, IMP, LH_TUNE, ASM_OP, BANDWIDTH, InertiaDetection = 9, CANCEL = 10
		}

		public enum CON_CfgCon_Sel_Modes : int
		{
			VFCON = 0, TCON = 1, SCON = 2, PCON = 3, ICON = 4
		}

		public enum OUTPUT_SIGNAL_SELECTOR : int //SCD_Signal_Sel_Modes
		{
			OFF = 0, ISDREF, MREF, SREF, EPSREF, SRAMP, ISQREF
		}

		public enum CalculationFunction : int
		{
			ERROR = -1, NONE, BODE, OTHER
		}

		/// <summary>
		/// enum for parameter numbers
		/// </summary>
		/// <remarks>
		/// name of the members: "ClassName_PropertyName", e.g "MPRO_CTRL_SEL"
		/// </remarks>
		public enum ParameterList : int
		{
			MPRO_DRVCOM_ActState = 150,
			MPRO_CTRL_SEL = 159,
			MPRO_REF_SEL = 165,
			MPRO_BRK_Lock = 220,
			MPRO_PARA_CTRL = 229,
			MPRO_PARA_WatchDog = 237,
			CON_Cfcon = 300,
			CON_REF_Mode = 301,
			MOT_CNom = 457,
			MOT_SNom = 458,
			MOT_TNom = 460,
			MOT_IsLinMot = 490,
			MOT_SpeedMax = 493,
			MON_UsrPosDiffMax = 743,
			SCD_TSIG_Con = 1500,
			SCD_TSIG_OutSel = 1501,
			SCD_TSIG_Offset = 1503,
			SCD_TSIG_Time = 1504,
			SCD_TSIG_Amp = 1505,
			SCD_TSIG_PRBSTime = 1508,
			SCD_TSIG_PRBSAmp = 1509,
			SCD_ConDesign = 1515,
			SCD_Jsum = 1516,
			SCD_AT_JsumCon = 1517,
			SCD_Action_Sel = 1531
		}
		#endregion

		#region Constructor
		public HF_TestSignalFunctions()
		{

		}
		#endregion

		#region Init
		/// <summary>
		/// Sets a certain device and digital scope in this library
		/// </summary>
		/// <param name="scope">digital scope which controls the scope recording</param>
		/// <param name="device">device to measure</param>
		public void Init(IDigitalScope scope, IParaDevice device)
		{
			digitalScope = scope;
			paraDevice = device;
			paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Sets a certain device in this library
		/// </summary>
		/// <param name="device">device to measure</param>
		public void Init(IParaDevice device)
		{
			paraDevice = device;
			paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// Sets a the software-actual device in this library
		/// </summary>
		public void Init()
		{
			paraDevice = (BService.Instance as IBaseService).Project.ActualDevice;
			paraSet = paraDevice.SearchFirst(typeof(IParaSet)) as IParaSet;
		}
		#endregion
		#region setAll methods
		/// <summary>
		/// Applies the given values from the global variables to the parameters.
		/// </summary>
		public void SetValues()
		{
			this.ParameterChangesDetectionDisable();
			try
			{
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Offset))[0].DirectAsDouble = LowStep;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Offset))[1].DirectAsDouble = HighStep;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_PRBSAmp))[0].DirectAsDouble = RectAmplitude;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Amp))[0].DirectAsDouble = SinAmplitude;

				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Time))[0].DirectAsDouble = TimeLowStep;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Time))[1].DirectAsDouble = TimeHighStep;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_PRBSTime))[0].DirectAsDouble = NoiseFrequency;
			}
			finally
			{
				this.ParameterChangesDetectionEnable();
			}
		}
		#endregion

		#region StartTestSignal and StopTestSignal
		/// <summary>
		/// Starts the sine/+ current signal simwepp generation routine
		/// </summary>
		/// <param name="scope">scope object to control the scope recording</param>
		public void StartTestSignal(IDigitalScope scope)
		{
			if(new SecurityNote((BService.Instance as IRegisterService).MainForm).ShowDialog() != DialogResult.OK)
			{ return; }

			double dblParameterValue3 = 0, dblParameterValue4 = 0, dblParameterValue5 = 0;
			IWaitMessage dlg = BService.Instance.WaitMessage;

			try
			{
				ParameterChangesDetectionDisable();

				// The current reference, control and command settings are captured before anything
				// is written, so that the finally block can put them back. If the read throws, the
				// locals stay 0 and those zeros are what get written back.
				dblParameterValue4 = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble;
				dblParameterValue3 = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble;
				dblParameterValue5 = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble;

				conCfconValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble;

				// When the output signal is ISDREF, the controller is switched to ICON for the
				// test run.
				if (paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_OutSel))[0].DirectAsInt == Convert.ToInt32(OUTPUT_SIGNAL_SELECTOR.ISDREF))
				{
					paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble = Convert.ToDouble(CON_CfgCon_Sel_Modes.ICON);
				}

				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble = Convert.ToDouble(MPRO_REF_SEL_Modes.PARA);
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble = Convert.ToDouble(MPRO_CTRL_SEL_Modes.PARA);

				// This writes 128 to MPRO_PARA_CTRL, the same value that sets bit EnableDrive (7)
				// in MPRO_PARA_CTRL_Bits.
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = Convert.ToDouble(128);

				bool bStatus = false;

				dlg.ShowMessage(Resource1.OperationEnabledWaitMessage);
				// After a 1000 ms pause, the loop polls MPRO_DRVCOM_ActState every 300 ms for up
				// to 5000 ms, waiting for the state to reach 5.
				BService.Instance.Sleep(SLEEP_TIME);
				TimeOutSpan tsOperationMode = new TimeOutSpan(OPERATION_ENABLE_TIMEOUT);
				while (!tsOperationMode.Elapsed)
				{
					BService.Instance.Sleep(OPERATION_ENABLE_SLEEP);
					if (Convert.ToInt32(paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_DRVCOM_ActState))[0].DirectAsDouble) == 5)
					{
						bStatus = true;
						break;
					}
				}

				if (bStatus)
				{
					IDsControl scopeController = paraDevice.SearchFirst(typeof(IDsControl)) as IDsControl;

					dlg.ShowMessage(Resource1.ScopeRecordProgress);
					try
					{
						if (scopeController.StartScope())
						{
							// The pauses of 200 ms on either side of writing SCD_TSIG_Con = 2 give
							// the drive time between starting the scope, starting the signal and
							// starting the recording.
							BService.Instance.Sleep(200);
							paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Con))[0].DirectAsDouble = Convert.ToDouble(2);
							BService.Instance.Sleep(200);
							// The recording timeout is 1.5 times the recording time, with a
							// minimum of 5 seconds. For example, 5 s of recording gives 7.5, which
							// Convert.ToInt32 rounds to 8 (banker's rounding), and 2 s gives 5.
							int scopSteuertelegramTimeOut = Convert.ToInt32(Math.Max(5, dblRecordingTime * 1.5));
							scopeController.StartRecordingSequence(new TimeSpan(0, 0, scopSteuertelegramTimeOut));
						}
					}
					finally
					{
						// StopScope runs even when StartScope returns false or the recording
						// throws.
						scopeController.StopScope(); // Stoppe evtl. Aufzeichnung
					}
				}
				else
				{
					MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.OperationEnabledError);
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, scope);
			}
			finally
			{
				if (dlg != null) dlg.Close();
				// The signal is stopped before the saved settings are restored. StopTestSignal
				// writes MPRO_PARA_CTRL = 1, and the restore below then overwrites it with the
				// saved value.
				StopTestSignal();

				//Reset
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble = dblParameterValue4;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble = dblParameterValue3;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = dblParameterValue5;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble = conCfconValue;
				ParameterChangesDetectionEnable();
			}
		}

		/// <summary>
		/// Stops the sine/+ current signal simwepp generation routine
		/// </summary>
		public void StopTestSignal()
		{
			try
			{
				ParameterChangesDetectionDisable();
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_Con))[0].DirectAsDouble = Convert.ToDouble(1);
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = Convert.ToDouble(1);
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}
		#endregion

		#region Other Methods
		/// <summary>
		/// Applies the chosen output signal on the parameter which is provided by DS-Project
		/// </summary>
		/// <param name="outputSignal"></param>
		public void SelectOutputSignal(int outputSignal)
		{
			try
			{
				paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_TSIG_OutSel))[0].DirectAsDouble = Convert.ToDouble(outputSignal);
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, outputSignal);
			}
		}

		/// <summary>
		/// Searches for an available signal in the digital scope and sets in on a specified channel
		/// </summary>
		/// <param name="scope">digital scope which signal is needed</param>
		/// <param name="iChannel">digital scope channel on which the signal is set</param>
		/// <param name="strSignal">digital scope signal name</param>
		/// <param name="bRightAxis">Activate the right axis in the channel settings</param>
		/// <returns></returns>
		public bool SelectScopeSignal(IDigitalScope scope, int iChannel, string strSignal, bool bRightAxis)
		{
			// This returns false when no signal has exactly the given name, and in that case the
			// channel is left unchanged. iChannel must be a valid channel index.
			bool bSuccess = false;

			foreach (ISignal signal in scope.Signals.Array)
			{
				if (signal.Name == strSignal)
				{
					scope.Channels[iChannel].Signal = signal;
					scope.Channels[iChannel].On = true;
					scope.Channels[iChannel].RightAxis = bRightAxis;
					bSuccess = true;
					break;
				}
			}

			return bSuccess;
		}

		/// <summary>
		/// Searches for an available signal in the digital scope and sets in as the recording trigger
		/// </summary>
		/// <param name="scope">digital scope which signal is needed</param>
		/// <param name="strSignal">digital scope signal name</param>
		/// <param name="dblLevel">Signal trigger level</param>
		/// <param name="mode">Signal trigger level mode</param>
		/// <param name="preTrigger">Recording pretrigger in [0..1]</param>
		/// <returns></returns>
		public bool SelectTriggerSignal(IDigitalScope scope, string strSignal, double dblLevel, DsTriggerModes mode, double preTrigger)
		{
			bool bSuccess = false;

			foreach (ISignal signal in scope.Signals.Array)
			{
				if (signal.Name == strSignal)
				{
					scope.Trigger.Signal = signal;
					scope.Trigger.Level = dblLevel;
					scope.Trigger.Mode = mode;
					scope.Trigger.PreTrigger = preTrigger;
					bSuccess = true;
					break;
				}
			}

			return bSuccess;
		}

		/// <summary>
		/// Initializes a Sampling Time Textbox
		/// </summary>
		/// <param name="textBox">TextBox, which needs to be set</param>
		/// <param name="samplingTime">Initializing value</param>
		public void InitSamplingTime(TextBox textBox, double samplingTime) { textBox.Text = Convert.ToString(samplingTime); }

		private double samplingTime;
		private int callCount = 0;

		/// <summary>
		/// Set a recording time in the digital scope
		/// </summary>
		/// <param name="scope">digital scope in which the time setting is placed</param>
		/// <param name="dblTime">recording time in seconds</param>
		/// <returns></returns>
		public bool SelectRecordTime(IDigitalScope scope, double dblTime)
		{
			bool bSuccess = false;

			this.RecordingTime = dblTime;
			scope.Time.RecordingTime = dblTime;

			// This method always returns false, even after the time has been set.
			return bSuccess;
		}

		/// <summary>
		/// Set a sampling time in the digital scope
		/// </summary>
		/// <param name="scope">digital scope in which the time setting is placed</param>
		/// <param name="dblTime">sampling time in milli-seconds</param>
		/// <returns></returns>
		public bool SelectSamplingTime(IDigitalScope scope, double dblTime)
		{
			bool bSuccess = false;

			this.SamplingTime = dblTime;
			scope.Time.SamplingTime = Convert.ToDouble(dblTime);

			// This method always returns false, even after the time has been set.
			return bSuccess;
		}
		#endregion

		#region Disable / Enable ParameterChangesDetection
		/// <summary>
		/// Deactivates parameter change detection on the IN500 platform.
		/// </summary>
		protected void ParameterChangesDetectionDisable()
		{
			try
			{
				callCount++;
				var mini500comm = paraSet.SearchBackward(typeof(ICom)) as ICom;
				mini500comm.ParameterChangesDetectionEnabled = false;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, null);
			}
		}

		/// <summary>
		/// Enables parameter change detection on the IN500 platform.
		/// </summary>
		protected void ParameterChangesDetectionEnable()
		{
			// Detection is re-enabled only when the last nested disable is matched. Disable and
			// Enable calls therefore have to be paired. An unmatched Enable drives the count to
			// zero or below, and from then on a single later Enable turns detection back on.
			if (--callCount <= 0)
			{
				var mini500comm = paraSet.SearchBackward(typeof(ICom)) as ICom;
				mini500comm.ParameterChangesDetectionEnabled = true;
			}
		}
		#endregion

		#region Motor Inertia detection
		public bool MotorInertiaTest()
		{
			bool bSuccess = false;
			bool bAutomaticModePossible = false;

			// Inertia detection needs user level 1 or higher and a device that is neither
			// control-locked nor active. Both checks, and the security note, return false without
			// touching any parameters.
			if (BService.Instance.GlobalUserLevel < 1)
			{
				MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_LevelToLow,
					Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return bSuccess;
			}

			if (paraDevice.ControlMenuLocked || paraDevice.DeviceActive)
			{
				MessageBox.Show((BService.Instance as IRegisterService).MainForm, Resource1.ManualMode_ControlLocked,
					Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return bSuccess;
			}

			if (new SecurityNote((BService.Instance as IRegisterService).MainForm).ShowDialog() != DialogResult.OK)
			{ return bSuccess; }

			try
			{
				ParameterChangesDetectionDisable();

				// The original value is saved and MON_UsrPosDiffMax is then written as 0 for the
				// duration of the test. The saved value is written back on cleanup.
				mon_UsrPosDiffMax = paraSet.Parameter(Convert.ToUInt32(ParameterList.MON_UsrPosDiffMax))[0].DirectAsDouble;
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MON_UsrPosDiffMax))[0].DirectAsDouble = 0;

				mproCtrlSelValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble;
				mproRefSelValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble;
				mproParaCtrlValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble;
				conCfconValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble;
				conRefModeValue = paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_REF_Mode))[0].DirectAsDouble;

				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble = Convert.ToDouble(MPRO_REF_SEL_Modes.PARA);
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble = Convert.ToDouble(MPRO_CTRL_SEL_Modes.PARA);
				paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = Convert.ToDouble(MPRO_PARA_CTRL_OpertationModes.Standard);

				// Automatic detection is used only when the drive accepts InertiaDetection as a
				// value for SCD_Action_Sel. Otherwise a manual sequence using SCD_AT_JsumCon runs
				// instead.
				bAutomaticModePossible = paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].CheckValue(Convert.ToDouble(SCD_Action_Sel_Modes.InertiaDetection));

				// In automatic mode the method returns false right away and leaves the saved
				// settings and the disabled detection in place. The timer later restores them and
				// raises SuccessEvent or FailEvent.
				if (bAutomaticModePossible)
				{
					//Use an automatic mode which is typically available after 2.1.0.x version of DS Firmware
					if (paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].CheckValue(SCD_Action_Sel_Modes.CANCEL))
					{
						//Enable a cancel button only when "CANCEL" option is available in SCD_ActionSel parameter
						wait.Abortable = true;
						// Any earlier subscription is removed first, so the handler is attached
						// only once to the shared wait message.
						wait.AfterUserAborted -= new WaitMessageHandler(waitMotorInertia_AfterUserAborted);
						wait.AfterUserAborted += new WaitMessageHandler(waitMotorInertia_AfterUserAborted);
					}

					wait.ShowMessage(Resource1.InertiaDetectionInProgress);

					// The timer is started before the action is written, so the first poll happens
					// 300 ms after detection begins.
					automaticFunctionTimer = new Timer();

					automaticFunctionTimer.Interval = 300;

					automaticFunctionTimer.Tick += new EventHandler(automaticFunctionTimer_Tick);
					automaticFunctionTimer.Start();
					//Go
					paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].DirectAsDouble = Convert.ToDouble(SCD_Action_Sel_Modes.InertiaDetection);
				}
				else
				{
					wait.ShowMessage(Resource1.InertiaDetectionInProgress);
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = Convert.ToDouble(128);
					BService.Instance.Sleep(1000); //Waiting for MPRO_DRVCOM_ActState = Starting
					//Go
					paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_AT_JsumCon))[0].DirectAsDouble = Convert.ToDouble(2);
					BService.Instance.Sleep(5000);
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				// The restore runs here only for the manual path, or when an exception was thrown
				// before automatic mode was chosen. In the automatic case the timer handler does
				// the restore.
				if (!bAutomaticModePossible)
				{
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = Convert.ToDouble(0);

					// In manual mode true is returned even if the sequence threw. The exception
					// has already been shown to the user.
					bSuccess = true;

					paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble = mproCtrlSelValue;
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble = mproRefSelValue;
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = mproParaCtrlValue;
					paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble = conCfconValue;
					paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_REF_Mode))[0].DirectAsDouble = conRefModeValue;
					paraSet.Parameter(Convert.ToUInt32(ParameterList.MON_UsrPosDiffMax))[0].DirectAsDouble = mon_UsrPosDiffMax;

					// Reading SCD_ConDesign and writing the same value back 500 ms later refreshes
					// the drive's parameter cache after the restore.
					double dblTemp = paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_ConDesign))[0].DirectAsDouble; //Refresh drive's parameter cache

					BService.Instance.Sleep(500);

					paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_ConDesign))[0].DirectAsDouble = dblTemp;

					ParameterChangesDetectionEnable();
				}
			}

			return bSuccess;
		}

		/// <summary>
		/// The timer polls SCD_Action_Sel every 300 ms until the drive reports READY, FAULT or
		/// CANCEL. It is stopped first so that a slow parameter read cannot overlap with the next
		/// tick. Any other value restarts the timer.
		/// </summary>
		private void automaticFunctionTimer_Tick(object sender, EventArgs e)
		{
			bool bRead = false;
			try
			{
				if (automaticFunctionTimer != null) automaticFunctionTimer.Stop();

				double value = paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].DirectAsDouble;
				bRead = true;

				if (value == Convert.ToDouble(SCD_Action_Sel_Modes.READY))
				{
					//Final mode
					if (wait != null) wait.Close();

					// This restores the settings saved by MotorInertiaTest, because the finally
					// block there skips the restore in automatic mode.
					CleanupSomeThings();

					//~EVENT* Motor inertia success event
					if (SuccessEvent != null) SuccessEvent(this, new EventArgs());
				}
				else if ((value == Convert.ToDouble(SCD_Action_Sel_Modes.FAULT)) || (value == Convert.ToDouble(SCD_Action_Sel_Modes.CANCEL)))
				{
					//Final mode
					if (wait != null) wait.Close();

					CleanupSomeThings();

					//~EVENT* Motor inertia failed event
					if (FailEvent != null) FailEvent(this, new EventArgs());
				}
				else
				{
					//Restart timer
					if (automaticFunctionTimer != null) automaticFunctionTimer.Start();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
				if (!bRead && automaticFunctionTimer != null) automaticFunctionTimer.Start();
			}
		}

		/// <summary>
		/// The cancel value is written only if the drive accepts it. The timer then sees CANCEL and
		/// goes down the failure path.
		/// </summary>
		private void waitMotorInertia_AfterUserAborted(IWaitMessage msg)
		{
			try
			{
				if (paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].CheckValue(SCD_Action_Sel_Modes.CANCEL))
				{
					paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_Action_Sel))[0].DirectAsDouble = Convert.ToDouble(SCD_Action_Sel_Modes.CANCEL); //Cancel the running SCD procedure
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void CleanupSomeThings()
		{
			paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_CTRL_SEL))[0].DirectAsDouble = mproCtrlSelValue;
			paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_REF_SEL))[0].DirectAsDouble = mproRefSelValue;
			paraSet.Parameter(Convert.ToUInt32(ParameterList.MPRO_PARA_CTRL))[0].DirectAsDouble = mproParaCtrlValue;
			paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_Cfcon))[0].DirectAsDouble = conCfconValue;
			paraSet.Parameter(Convert.ToUInt32(ParameterList.CON_REF_Mode))[0].DirectAsDouble = conRefModeValue;
			paraSet.Parameter(Convert.ToUInt32(ParameterList.MON_UsrPosDiffMax))[0].DirectAsDouble = mon_UsrPosDiffMax;

			double dblTemp = paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_ConDesign))[0].DirectAsDouble; //Refresh drive's parameter cache

			BService.Instance.Sleep(500);

			paraSet.Parameter(Convert.ToUInt32(ParameterList.SCD_ConDesign))[0].DirectAsDouble = dblTemp;

			ParameterChangesDetectionEnable();
		}
		#endregion
	}
}
