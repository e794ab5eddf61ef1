/*
 * A WinForms user control for one encoder channel. Its text boxes show sub-entries of parameter
 * 2848, and its buttons start offset detection, reset the single-turn or multi-turn counter, and
 * acknowledge a battery alarm. After the linking constructor runs, a one-second poll re-decides
 * which buttons are enabled from drive parameters and the user level. A counter reset writes an
 * action string and an init request, then blocks both reset buttons through a shared flag. A
 * second one-second timer then polls the init parameter until it reads 0 (success, device restart)
 * or 1 (failure). Close releases both timer controllers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.KernelTools;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
	/// <summary>
	/// Detector control to configure PANA Channel 1
	/// </summary>
	public class PANAChannel1 : BasicControl
	{
		//---------------------------------------------------------
		//Basics and module vars
		/// <summary>
		/// Poll timer to check certain things that are not updated by the application's parameter timer.
		/// </summary>
		private ITimerController ActivateAllowedTimer = null;

		/// <summary>
		/// Timer to wait after a reset command to be executed
		/// </summary>
		private ITimerController panasonicResetTimer = null;

		/// <summary>
		/// Set by GetActualDevice, and by the reset poll if still null; it may be null when no
		/// IParaDevice ancestor exists.
		/// </summary>
		private IParaDevice device = null;
		/// <summary>
		/// Cleared when a reset is sent and set again when the reset poll sees 0 or 1, so no second
		/// reset can be sent while one is pending.
		/// </summary>
		private bool panasonicResetButtonEnable = true;

		// Needed to load the cursor properly
		private IntPtr hCursor;

		/// <summary>
		/// Owns both WinForms timers and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel panel22;
		private SubParaFullTextBox subParaFullTextBox86;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.Label label125;
		private SubParaFullTextBox subParaFullTextBox87;
		private SubParaFullTextBox subParaFullTextBox88;
		private System.Windows.Forms.Label label126;
		private System.Windows.Forms.Label label127;
		private System.Windows.Forms.Panel panasonicGear_panel;
		private System.Windows.Forms.Button batteryAlarm_panasonic_button;
		private System.Windows.Forms.Button resetMultiTurn_panasonic_button;
		private System.Windows.Forms.Button resetSingleTurn_panasonic_button;
		private SubParaFullTextBox subParaFullTextBox82;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label120;
		private SubParaFullTextBox subParaFullTextBox83;
		private SubParaFullTextBox subParaFullTextBox84;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Label label121;
		private SubParaFullTextBox subParaFullTextBox85;
		private System.Windows.Forms.Label label122;
		private System.Windows.Forms.Label label123;
		private System.Windows.Forms.Button encoderOffsetDetection_panasonic_button;
		private SubParaFullTextBox subParaFullTextBox81;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.Timer timer_panasonicResetChecker;

		/// <summary>
		/// Global parameter numbers; all except MPRO_DRVCOM_SystemState are mapped through
		/// IParaAxis.AxisParaID before use.
		/// </summary>
		public enum ParameterList
		{
			MPRO_DRVCOM_SystemState = 200,
			ERR_WRN_State = 2151,
			MPRO_DRVCOM_ControlWord = 2251,
			MPRO_DRVCOM_Init = 2257,
			ENC_CH1_Settings = 2848,
			ENC_CH_Action = 2882,
			ENC_ENP_Action = 2897
		}

		/// <summary>
		/// Turns the embedded hourglass bytes into a native handle; passing fIcon false requests a
		/// cursor rather than an icon.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
		private static extern IntPtr CreateIconFromResource(byte[] presbits, uint dwResSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Bool)]bool fIcon, uint dwVer);
       
		/// <summary>
		/// Constructor
		/// </summary>
		public PANAChannel1()
		{
			// Designer setup only: without a link object, ParaView is never assigned and Init
			// never runs, so neither timer starts.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor with link
		/// </summary>
		public PANAChannel1(IDmObject _linkObject) : this()
		{
			// The designer ParaView becomes the base control's ParaView before LinkObject is set
			// and the parameter set is resolved.
			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			this.LinkObject = _linkObject;
			this.ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
			// Init must come after ParaSet is assigned, because the poll it starts reads
			// parameters through ParaView.ParaSet.
			Init();
		}

		/// <summary>
		/// initializes the object with the necessary parameters.
		/// </summary>
		private void Init()
		{
			// If designer fields are absent, both timer controllers stay null and the poll never
			// runs.
			if (subParaFullTextBox81 == null)
			{
				return;
			}
			// Created but not started here; only the reset click handlers start it.
			this.panasonicResetTimer = BService.Instance.GetTimerController(timer_panasonicResetChecker, this);
			this.panasonicResetButtonEnable = true;
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker, this);
			// From here on, timer_ActivateAllowedChecker_Tick runs about once per second (Interval
			// 1000).
			ActivateAllowedTimer.Start();
		}

		private void GetActualDevice()
		{
			// Re-resolved on each call so the current link hierarchy is used; the result is null
			// if no device ancestor exists.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;		
		}

		private void GetParaSet()
		{
			// Called before most parameter accesses so they use the current parameter set.
			ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		#region Panasonic Encoder

		/// <summary>
		/// Starts the initialization of the channel.
		/// </summary>
		private void encoderDetection_button_Click(object sender, EventArgs e)
		{
			try
			{
				//Initialize
				GetParaSet();
				// ParaSet and device are refreshed first because x2testSignalFunctions.Init
				// receives both, and Init must precede EncoderOffsetDetection.
				GetActualDevice();
				AutomaticFunctionMessageBuffer.Clear();
				x2testSignalFunctions.Init(null, this.device, this.ParaView.ParaSet, this.LinkObject);

				//Start test-signal-prozedure
				if (x2testSignalFunctions.EncoderOffsetDetection())
				{
					byte[] manifestResourceStream = Files.hourglass;
					try
					{
						// Need a native call to load cursor properly with \Ressources\Resources
						if (hCursor == IntPtr.Zero)
							hCursor = CreateIconFromResource(manifestResourceStream, (uint)manifestResourceStream.Length, false, 0x00030000);
						// The handle is created once and reused on later runs; the hourglass is
						// applied to this control and passed on through NewCursor.
						Cursor hourglassCursor = new Cursor(hCursor);
						this.Cursor = hourglassCursor;
						NewCursor(hourglassCursor);
					}
					catch (Exception ex)
					{
						// A cursor failure is only logged; detection has already been started by
						// then.
						BService.Instance.MessageCollection.AddWarning(ex);
					}
				}
				else
				{
					// When EncoderOffsetDetection returns false, the default cursor is restored.
					Cursor defCursor = Cursors.Default;
					this.Cursor = defCursor;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Resets Single Turn Counter of Panasonic Absolute Encoder
		/// </summary>
		private void panasonicResetSingleTurn_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Only an OK result from the caution dialog continues; any other result returns
				// before any parameter is written.
				if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				GetParaSet();
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// Without an axis nothing is written and the timer is not started, so the reset
				// buttons stay enabled.
				if (axis != null)
				{
					//Reset
					uint sel = axis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
					// Sub-index 2 of the axis's ENC_ENP_Action receives the command string; the
					// single-turn and multi-turn handlers differ only in this string.
					ParaView.ParaSet.Parameter(sel)[2].DirectAsString = "#seT+0";
					//Start Init
					uint ini = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					// Writing 2 requests initialization; panasonicResetTimer_Tick later reads the
					// same sub-index until it becomes 0 or 1.
					ParaView.ParaSet.Parameter(ini)[0].DirectAsDouble = 2;
					//Wait for Device
					panasonicResetButtonEnable = false;
					this.panasonicResetButtonEnable = false;
					// With the flag cleared, the next poll disables both reset buttons, and the
					// reset timer checks progress once per second.
					panasonicResetTimer.Start();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Resets Multiple Turn Counter of Panasonic Absolute Encoder
		/// </summary>
		private void panasonicResetMultiTurn_button_Click(object sender, EventArgs e)
		{
			try
			{
				if (new SecurityNoteEmpty((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.Caption_Caution, Resource1.TamagawaResetWarning_Title, null, null, Resource1.TamagawaResetWarning_MainText, Resource1.TamagawaResetWarning_AgreeText).ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}
				GetParaSet();
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					//Reset
					uint sel = axis.AxisParaID((uint)ParameterList.ENC_ENP_Action);
					// Same sequence as the single-turn reset, with this command string instead.
					ParaView.ParaSet.Parameter(sel)[2].DirectAsString = "#seT+2";
					//Start Init
					uint ini = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					ParaView.ParaSet.Parameter(ini)[0].DirectAsDouble = 2;
					//Wait for Device
					panasonicResetButtonEnable = false;
					this.panasonicResetButtonEnable = false;
					panasonicResetTimer.Start();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Acknowledges Battery Alarms of Panasonic Absolute Encoder
		/// </summary>
		private void batteryAlarm_panasonic_button_Click(object sender, EventArgs e)
		{
			try
			{
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					uint sel = axis.AxisParaID((uint)ParameterList.ENC_CH_Action);
					// Writes 1 to sub-index 2 of the axis's ENC_CH_Action with no confirmation and
					// no wait; it uses the last resolved ParaSet without refreshing it.
					ParaView.ParaSet.Parameter(sel)[2].DirectAsInt = (1);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Called when OffsetDetection sucessfully ended
		/// </summary>
		private void PanasonicEncoderInitializationSuccessEvent(object obj, EventArgs ea)
		{
			OKCancelDialog msgSuccess = new OKCancelDialog(
				GeneralRessources.Text.Caption_Note,
				Resource1.TamagawaEncoderInitialization_Success,
				GeneralRessources.Text.OK,
				true,
				GeneralRessources.Text.Cancel,
				false,
				Images.CheckGreen_32x32 );
			// Shown modally over the owning form; the dialog result is not evaluated.
			msgSuccess.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// Called when OffsetDetection failed
		/// </summary>
		private void PanasonicEncoderInitializationFailEvent(object obj, EventArgs ea)
		{
			OKCancelDialog msgError = new OKCancelDialog(
				GeneralRessources.Text.Caption_Caution,
				Resource1.TamagawaEncoderInitialization_Failed,
				GeneralRessources.Text.OK,
				true,
				GeneralRessources.Text.Cancel,
				false,
				Images.xRed_32x32);
			// Shown modally over the owning form like the success dialog; the result is ignored.
			msgError.ShowDialog(this.FindForm());
		}

		/// <summary>
		/// sets the button enabled if the conditions are met
		/// </summary>
		private void CheckEncoderInitializationButtonEnabled()
		{
			try
			{
				//Check prerequisites
				GetParaSet();
				GetActualDevice();
				// Reads the system state by its raw number, without axis mapping. Example: state 5
				// gives 5 & 4 = 4, so true; state 3 gives 0, so false.
				bool hasInitEnable = (ParaView.ParaSet.Parameter((uint)ParameterList.MPRO_DRVCOM_SystemState)[0].DirectAsInt & 4) == 4;

				bool deviceInitAllowed = false;
				bool noErr = false;

				// Without an axis, both flags stay false and the axis check below fails, so the
				// button is disabled.
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if (axis != null)
				{
					uint pid_ControlWord = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
					long ControlWord = ParaView.ParaSet.Parameter(pid_ControlWord)[0].DirectAsInt;
					// The value 16 bit must be set and the value 1 bit clear. Example: 16 enables
					// the button, but 17 sets noErr, which disables it.
					deviceInitAllowed = (ControlWord & 16) != 0;
					noErr = (ControlWord & 1) != 0;
				}
				// All eight conditions must hold; evaluation stops at the first false one.
				bool encoderInitializationButtonEnable = BService.Instance.Project.Online &&
					device.Online &&
					!device.ControlMenuLocked &&
					axis != null &&
					!axis.ControlMenuLocked &&
					!noErr &&
					hasInitEnable &&
					deviceInitAllowed;
				//Enable/disable button
				encoderOffsetDetection_panasonic_button.Enabled = encoderInitializationButtonEnable;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Reset buttons need global user level 2 or more and no pending reset. The battery button
		/// needs a nonzero sub-index 4 of ENC_CH1_Settings and bit 0x00400000 set in the axis error
		/// state.
		/// </summary>
		private void CheckPanasonicEncoderbuttons()
		{
			try
			{
				//reset buttons
				if (BService.Instance.GlobalUserLevel >= 2u && panasonicResetButtonEnable)
				{
					resetSingleTurn_panasonic_button.Enabled = true;
					resetMultiTurn_panasonic_button.Enabled = true;
				}
				else
				{
					resetSingleTurn_panasonic_button.Enabled = false;
					resetMultiTurn_panasonic_button.Enabled = false;
				}
				//battery alarm button
				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// Without an axis, the battery button keeps whatever state it had.
				if (axis != null)
				{
					uint transmission = axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
					long batteryChargePresent = ParaView.ParaSet.Parameter(transmission)[4].DirectAsInt;
					uint ENC_Error_State = axis.AxisParaID((uint)ParameterList.ERR_WRN_State);
					long ENC_CH_Error = ParaView.ParaSet.Parameter(ENC_Error_State)[0].DirectAsInt;
					// Example: error word 0x00400001 AND 0x00400000 is nonzero, so the button is
					// enabled when the battery setting is nonzero.
					if (batteryChargePresent != 0 && (ENC_CH_Error & 0x00400000) != 0)
					{
						batteryAlarm_panasonic_button.Enabled = true;
					}
					else
					{
						batteryAlarm_panasonic_button.Enabled = false;
					}
				}				
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}		

		private void panasonicResetTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				//Stop timer
				if (panasonicResetTimer != null)
				{
					// Stopped first so that ticks do not pile up while a modal result dialog pumps
					// messages; only the still-running branch restarts it.
					panasonicResetTimer.Stop();
				}

				IParaAxis axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				// Without an axis, the timer stays stopped and the flag stays false, so the reset
				// buttons remain disabled.
				if (axis != null)
				{
					uint pid_InitGain = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
					// Meaning of the value: 0 is success, 1 is failure, and any other value (such
					// as the 2 written by the click) means keep waiting.
					long EncoderInitValue = ParaView.ParaSet.Parameter(pid_InitGain)[0].DirectAsInt;
					//Initialization successfull, restart Device
					if (EncoderInitValue == 0)
					{
						//Info-MessageBox
						PanasonicEncoderInitializationSuccessEvent(sender, new EventArgs());
						//Enable buttons
						panasonicResetButtonEnable = true;
						this.panasonicResetButtonEnable = true;
						//Reset device
						if (device == null)
						{
							// The reset clicks never call GetActualDevice, so the device may still
							// be null here.
							device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
						}
						DeviceActionSequences deviceActions = new DeviceActionSequences(device);
						// The device is restarted only on the success path.
						deviceActions.RestartDevice(false);
					}
					//Initlization failed, show message
					else if (EncoderInitValue == 1)
					{
						//Error-MessageBox
						PanasonicEncoderInitializationFailEvent(sender, new EventArgs());
						//Enable buttons
						panasonicResetButtonEnable = true;
						this.panasonicResetButtonEnable = true;
					}
					//Reset is ongoing, wait
					else
					{
						if (panasonicResetTimer != null)
						{
							//Restart timer
							panasonicResetTimer.Start();
						}
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		#endregion

		/// <summary>
		/// watches parameters that need to be watched regardless of user activity. e.g. whether the application can be activated.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
		{
			//Check for Activation-Status of Application
			if (ActivateAllowedTimer == null || !ActivateAllowedTimer.Stop())
				return;
			// Reached only when Stop succeeded. The timer stays stopped while both checks run, and
			// the finally block restarts it even after an exception.
			try
			{
				CheckEncoderInitializationButtonEnabled();
				CheckPanasonicEncoderbuttons();
			}
			catch (Exception ex)
			{
				// Both checks catch their own exceptions as warnings, so this handler sees only
				// what escapes them.
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// Start Timer
				if (ActivateAllowedTimer != null)
					ActivateAllowedTimer.Start();
			} 
		}

		/// <summary>
		/// Closes the object
		/// </summary>
		public override void Close()
		{
			// After the base closes, each controller is closed and nulled so the tick handlers'
			// null checks stop any restart; then ParaView is shut down.
			base.Close();
			if (ActivateAllowedTimer != null)
			{
				ActivateAllowedTimer.Close();
				ActivateAllowedTimer = null;
			}
			if (panasonicResetTimer != null)
			{
				panasonicResetTimer.Close();
				panasonicResetTimer = null;
			}
			if (ParaView != null)
			{
				ParaView.ShutDown();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The timers owned by components are disposed only when disposing is true.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Binds the text boxes to parameter 2848 sub-indexes 4, 5, 11 (twice), 12, 14 and 15, and
		/// one box to 2966/0. It sets both timers to 1000 ms and wires the four button handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PANAChannel1));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel22 = new System.Windows.Forms.Panel();
			this.subParaFullTextBox86 = new SubParaFullTextBox();
			this.label124 = new System.Windows.Forms.Label();
			this.label125 = new System.Windows.Forms.Label();
			this.subParaFullTextBox87 = new SubParaFullTextBox();
			this.subParaFullTextBox88 = new SubParaFullTextBox();
			this.label126 = new System.Windows.Forms.Label();
			this.label127 = new System.Windows.Forms.Label();
			this.panasonicGear_panel = new System.Windows.Forms.Panel();
			this.batteryAlarm_panasonic_button = new System.Windows.Forms.Button();
			this.resetMultiTurn_panasonic_button = new System.Windows.Forms.Button();
			this.resetSingleTurn_panasonic_button = new System.Windows.Forms.Button();
			this.subParaFullTextBox82 = new SubParaFullTextBox();
			this.label119 = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this.subParaFullTextBox83 = new SubParaFullTextBox();
			this.subParaFullTextBox84 = new SubParaFullTextBox();
			this.panel24 = new System.Windows.Forms.Panel();
			this.label121 = new System.Windows.Forms.Label();
			this.subParaFullTextBox85 = new SubParaFullTextBox();
			this.label122 = new System.Windows.Forms.Label();
			this.label123 = new System.Windows.Forms.Label();
			this.encoderOffsetDetection_panasonic_button = new System.Windows.Forms.Button();
			this.subParaFullTextBox81 = new SubParaFullTextBox();
			this.label118 = new System.Windows.Forms.Label();
			this.timer_panasonicResetChecker = new System.Windows.Forms.Timer(this.components);
			this.panel22.SuspendLayout();
			this.panasonicGear_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.subParaFullTextBox86);
			this.panel22.Controls.Add(this.label124);
			this.panel22.Controls.Add(this.label125);
			this.panel22.Controls.Add(this.subParaFullTextBox87);
			this.panel22.Controls.Add(this.subParaFullTextBox88);
			this.panel22.Controls.Add(this.label126);
			this.panel22.Controls.Add(this.label127);
			resources.ApplyResources(this.panel22, "panel22");
			this.panel22.Name = "panel22";
			// 
			// subParaFullTextBox86
			// 
			this.subParaFullTextBox86.AutoArrange = false;
			this.subParaFullTextBox86.F1Enable = true;
			this.subParaFullTextBox86.IdPara = "2848";
			this.subParaFullTextBox86.IdSubPara = "11";
			this.subParaFullTextBox86.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox86, "subParaFullTextBox86");
			this.subParaFullTextBox86.Name = "subParaFullTextBox86";
			this.subParaFullTextBox86.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox86.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox86.TextBox.Dock")));
			this.subParaFullTextBox86.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox86.TextBox.Location")));
			this.subParaFullTextBox86.TextBox.Name = "textBox1";
			this.subParaFullTextBox86.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox86.TextBox.Size")));
			this.subParaFullTextBox86.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox86.TextBox.TabIndex")));
			this.subParaFullTextBox86.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox86.TextBox.TextAlign")));
			this.subParaFullTextBox86.Timer_Enabled = false;
			this.subParaFullTextBox86.ToolTipEnable = true;
			// 
			// label124
			// 
			resources.ApplyResources(this.label124, "label124");
			this.label124.Name = "label124";
			// 
			// label125
			// 
			resources.ApplyResources(this.label125, "label125");
			this.label125.Name = "label125";
			// 
			// subParaFullTextBox87
			// 
			this.subParaFullTextBox87.AutoArrange = false;
			this.subParaFullTextBox87.F1Enable = true;
			this.subParaFullTextBox87.IdPara = "2848";
			this.subParaFullTextBox87.IdSubPara = "14";
			this.subParaFullTextBox87.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox87, "subParaFullTextBox87");
			this.subParaFullTextBox87.Name = "subParaFullTextBox87";
			this.subParaFullTextBox87.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox87.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox87.TextBox.Dock")));
			this.subParaFullTextBox87.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox87.TextBox.Location")));
			this.subParaFullTextBox87.TextBox.Name = "textBox1";
			this.subParaFullTextBox87.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox87.TextBox.Size")));
			this.subParaFullTextBox87.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox87.TextBox.TabIndex")));
			this.subParaFullTextBox87.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox87.TextBox.TextAlign")));
			this.subParaFullTextBox87.Timer_Enabled = false;
			this.subParaFullTextBox87.ToolTipEnable = true;
			// 
			// subParaFullTextBox88
			// 
			this.subParaFullTextBox88.AutoArrange = false;
			this.subParaFullTextBox88.F1Enable = true;
			this.subParaFullTextBox88.IdPara = "2848";
			this.subParaFullTextBox88.IdSubPara = "15";
			this.subParaFullTextBox88.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox88, "subParaFullTextBox88");
			this.subParaFullTextBox88.Name = "subParaFullTextBox88";
			this.subParaFullTextBox88.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox88.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox88.TextBox.Dock")));
			this.subParaFullTextBox88.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox88.TextBox.Location")));
			this.subParaFullTextBox88.TextBox.Name = "textBox1";
			this.subParaFullTextBox88.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox88.TextBox.Size")));
			this.subParaFullTextBox88.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox88.TextBox.TabIndex")));
			this.subParaFullTextBox88.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox88.TextBox.TextAlign")));
			this.subParaFullTextBox88.Timer_Enabled = false;
			this.subParaFullTextBox88.ToolTipEnable = true;
			// 
			// label126
			// 
			resources.ApplyResources(this.label126, "label126");
			this.label126.Name = "label126";
			// 
			// label127
			// 
			resources.ApplyResources(this.label127, "label127");
			this.label127.Name = "label127";
			// 
			// panasonicGear_panel
			// 
			this.panasonicGear_panel.Controls.Add(this.batteryAlarm_panasonic_button);
			this.panasonicGear_panel.Controls.Add(this.resetMultiTurn_panasonic_button);
			this.panasonicGear_panel.Controls.Add(this.resetSingleTurn_panasonic_button);
			this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox82);
			this.panasonicGear_panel.Controls.Add(this.label119);
			this.panasonicGear_panel.Controls.Add(this.label120);
			this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox83);
			this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox84);
			this.panasonicGear_panel.Controls.Add(this.panel24);
			this.panasonicGear_panel.Controls.Add(this.label121);
			this.panasonicGear_panel.Controls.Add(this.subParaFullTextBox85);
			this.panasonicGear_panel.Controls.Add(this.label122);
			this.panasonicGear_panel.Controls.Add(this.label123);
			resources.ApplyResources(this.panasonicGear_panel, "panasonicGear_panel");
			this.panasonicGear_panel.Name = "panasonicGear_panel";
			// 
			// batteryAlarm_panasonic_button
			// 
			this.batteryAlarm_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.batteryAlarm_panasonic_button, "batteryAlarm_panasonic_button");
			this.batteryAlarm_panasonic_button.Name = "batteryAlarm_panasonic_button";
			this.batteryAlarm_panasonic_button.UseVisualStyleBackColor = false;
			this.batteryAlarm_panasonic_button.Click += new System.EventHandler(this.batteryAlarm_panasonic_button_Click);
			// 
			// resetMultiTurn_panasonic_button
			// 
			this.resetMultiTurn_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.resetMultiTurn_panasonic_button, "resetMultiTurn_panasonic_button");
			this.resetMultiTurn_panasonic_button.Name = "resetMultiTurn_panasonic_button";
			this.resetMultiTurn_panasonic_button.UseVisualStyleBackColor = false;
			this.resetMultiTurn_panasonic_button.Click += new System.EventHandler(this.panasonicResetMultiTurn_button_Click);
			// 
			// resetSingleTurn_panasonic_button
			// 
			this.resetSingleTurn_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.resetSingleTurn_panasonic_button, "resetSingleTurn_panasonic_button");
			this.resetSingleTurn_panasonic_button.Name = "resetSingleTurn_panasonic_button";
			this.resetSingleTurn_panasonic_button.UseVisualStyleBackColor = false;
			this.resetSingleTurn_panasonic_button.Click += new System.EventHandler(this.panasonicResetSingleTurn_button_Click);
			// 
			// subParaFullTextBox82
			// 
			this.subParaFullTextBox82.AutoArrange = false;
			this.subParaFullTextBox82.F1Enable = true;
			this.subParaFullTextBox82.IdPara = "2848";
			this.subParaFullTextBox82.IdSubPara = "4";
			this.subParaFullTextBox82.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox82, "subParaFullTextBox82");
			this.subParaFullTextBox82.Name = "subParaFullTextBox82";
			this.subParaFullTextBox82.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox82.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox82.TextBox.Dock")));
			this.subParaFullTextBox82.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox82.TextBox.Location")));
			this.subParaFullTextBox82.TextBox.Name = "textBox1";
			this.subParaFullTextBox82.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox82.TextBox.Size")));
			this.subParaFullTextBox82.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox82.TextBox.TabIndex")));
			this.subParaFullTextBox82.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox82.TextBox.TextAlign")));
			this.subParaFullTextBox82.Timer_Enabled = false;
			this.subParaFullTextBox82.ToolTipEnable = true;
			// 
			// label119
			// 
			resources.ApplyResources(this.label119, "label119");
			this.label119.Name = "label119";
			// 
			// label120
			// 
			resources.ApplyResources(this.label120, "label120");
			this.label120.Name = "label120";
			// 
			// subParaFullTextBox83
			// 
			this.subParaFullTextBox83.AutoArrange = false;
			this.subParaFullTextBox83.F1Enable = true;
			this.subParaFullTextBox83.IdPara = "2848";
			this.subParaFullTextBox83.IdSubPara = "11";
			this.subParaFullTextBox83.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox83, "subParaFullTextBox83");
			this.subParaFullTextBox83.Name = "subParaFullTextBox83";
			this.subParaFullTextBox83.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox83.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox83.TextBox.Dock")));
			this.subParaFullTextBox83.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox83.TextBox.Location")));
			this.subParaFullTextBox83.TextBox.Name = "textBox1";
			this.subParaFullTextBox83.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox83.TextBox.Size")));
			this.subParaFullTextBox83.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox83.TextBox.TabIndex")));
			this.subParaFullTextBox83.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox83.TextBox.TextAlign")));
			this.subParaFullTextBox83.Timer_Enabled = false;
			this.subParaFullTextBox83.ToolTipEnable = true;
			// 
			// subParaFullTextBox84
			// 
			this.subParaFullTextBox84.AutoArrange = false;
			this.subParaFullTextBox84.F1Enable = true;
			this.subParaFullTextBox84.IdPara = "2848";
			this.subParaFullTextBox84.IdSubPara = "5";
			this.subParaFullTextBox84.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox84, "subParaFullTextBox84");
			this.subParaFullTextBox84.Name = "subParaFullTextBox84";
			this.subParaFullTextBox84.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox84.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox84.TextBox.Dock")));
			this.subParaFullTextBox84.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox84.TextBox.Location")));
			this.subParaFullTextBox84.TextBox.Name = "textBox1";
			this.subParaFullTextBox84.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox84.TextBox.Size")));
			this.subParaFullTextBox84.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox84.TextBox.TabIndex")));
			this.subParaFullTextBox84.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox84.TextBox.TextAlign")));
			this.subParaFullTextBox84.Timer_Enabled = false;
			this.subParaFullTextBox84.ToolTipEnable = true;
			// 
			// panel24
			// 
			this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.panel24, "panel24");
			this.panel24.Name = "panel24";
			// 
			// label121
			// 
			resources.ApplyResources(this.label121, "label121");
			this.label121.Name = "label121";
			// 
			// subParaFullTextBox85
			// 
			this.subParaFullTextBox85.AutoArrange = false;
			this.subParaFullTextBox85.F1Enable = true;
			this.subParaFullTextBox85.IdPara = "2848";
			this.subParaFullTextBox85.IdSubPara = "12";
			this.subParaFullTextBox85.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox85, "subParaFullTextBox85");
			this.subParaFullTextBox85.Name = "subParaFullTextBox85";
			this.subParaFullTextBox85.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox85.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox85.TextBox.Dock")));
			this.subParaFullTextBox85.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox85.TextBox.Location")));
			this.subParaFullTextBox85.TextBox.Name = "textBox1";
			this.subParaFullTextBox85.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox85.TextBox.Size")));
			this.subParaFullTextBox85.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox85.TextBox.TabIndex")));
			this.subParaFullTextBox85.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox85.TextBox.TextAlign")));
			this.subParaFullTextBox85.Timer_Enabled = false;
			this.subParaFullTextBox85.ToolTipEnable = true;
			// 
			// label122
			// 
			resources.ApplyResources(this.label122, "label122");
			this.label122.Name = "label122";
			// 
			// label123
			// 
			resources.ApplyResources(this.label123, "label123");
			this.label123.Name = "label123";
			// 
			// encoderOffsetDetection_panasonic_button
			// 
			this.encoderOffsetDetection_panasonic_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.encoderOffsetDetection_panasonic_button, "encoderOffsetDetection_panasonic_button");
			this.encoderOffsetDetection_panasonic_button.Name = "encoderOffsetDetection_panasonic_button";
			this.encoderOffsetDetection_panasonic_button.UseVisualStyleBackColor = false;
			this.encoderOffsetDetection_panasonic_button.Click += new System.EventHandler(this.encoderDetection_button_Click);
			// 
			// subParaFullTextBox81
			// 
			this.subParaFullTextBox81.F1Enable = true;
			this.subParaFullTextBox81.IdPara = "2966";
			this.subParaFullTextBox81.IdSubPara = "0";
			this.subParaFullTextBox81.IsAutoTestModeActive = false;
			resources.ApplyResources(this.subParaFullTextBox81, "subParaFullTextBox81");
			this.subParaFullTextBox81.Name = "subParaFullTextBox81";
			this.subParaFullTextBox81.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox81.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox81.TextBox.Dock")));
			this.subParaFullTextBox81.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox81.TextBox.Location")));
			this.subParaFullTextBox81.TextBox.Name = "textBox1";
			this.subParaFullTextBox81.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox81.TextBox.Size")));
			this.subParaFullTextBox81.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox81.TextBox.TabIndex")));
			this.subParaFullTextBox81.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox81.TextBox.TextAlign")));
			this.subParaFullTextBox81.Timer_Enabled = false;
			this.subParaFullTextBox81.ToolTipEnable = true;
			// 
			// label118
			// 
			this.label118.AutoEllipsis = true;
			resources.ApplyResources(this.label118, "label118");
			this.label118.Name = "label118";
			// 
			// timer_panasonicResetChecker
			// 
			this.timer_panasonicResetChecker.Interval = 1000;
			this.timer_panasonicResetChecker.Tick += new System.EventHandler(this.panasonicResetTimer_Tick);
			// 
			// PANAChannel1
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel22);
			this.Controls.Add(this.panasonicGear_panel);
			this.Controls.Add(this.encoderOffsetDetection_panasonic_button);
			this.Controls.Add(this.subParaFullTextBox81);
			this.Controls.Add(this.label118);
			this.Controls.Add(this.paraView1);
			this.Name = "PANAChannel1";
			this.panel22.ResumeLayout(false);
			this.panasonicGear_panel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
		
	}
}
