/*
 * Runs a manual-control page for a drive device. Starting it passes a chain of checks, then backs
 * up a list of parameters, writes the values that put the drive under manual control, locks the
 * device's control menu and parameter set, and starts three timer controllers. Stopping closes
 * those timers, stops the drive, restores the backup and unlocks the device. Tab and button
 * handlers write the operation mode into the low bits of parameter 229 and send movement commands,
 * and each mode's running state lives only in its Start/Stop buttons' Enabled flags. A stop
 * requested from a non-GUI thread is passed through Request_StopManualMode to the timer1 tick, and
 * inside_StopManualMode blocks reentry.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.SO8.VisuFunctions.Properties;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
	public partial class ManualMode : SingedSimpleAppli
	{

		private void ManualMode_Start_Click(object sender, System.EventArgs e)
		{
			StartManualMode();
		}
			
		private void ManualMode_Stop_Click(object sender, System.EventArgs e)
		{
			StopManualMode();
			// Returns the tab control to its first page once the stop sequence has finished.
			tabControl1.SelectedIndex = 0;
		}

		
		/// <summary>
		/// Keeps the UI and the device locks in step with the flag: Start is enabled only while
		/// stopped, Stop and panel2 only while running, and the device's control menu and parameter
		/// set are locked while running. The getter only reads the backing field. The setter casts
		/// the SearchBackward result with "as", so if no IParaDevice is found it throws before the
		/// field changes.
		/// </summary>
		private bool manualModeStarted
		{
			set
			{
				ManualMode_Start.Enabled  = (! value);
				ManualMode_Stop.Enabled =  value;
				panel2.Enabled = value;

				((this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice) as IVirtualParaAxis).ControlMenuLocked =  value;

				(this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice).ParaSetLocked = value;

				// Assigned last, so the flag changes only after every lock assignment above has
				// succeeded.
				_manualModeStarted =  value;
			}
			get {return _manualModeStarted;}
		}
	
		/// <summary>
		/// Refreshes the torque trackbar from the device at high priority, then assigns Min and Max
		/// and uses the assigned values as label text. The zero label is the midpoint, so Min -100
		/// and Max 100 give "0%". Convert.ToInt32 rounds halves to even, so a midpoint of 12.5
		/// shows "12%".
		/// </summary>
		private void Update_StandardMode_TCON()
		{
			torqueTrackBar1.UpdateValue(OnlineAccessPriority.High);
			MinTorque_label.Text = Convert.ToInt32(torqueTrackBar1.Min = TorqueMinPerCent).ToString() + "%";
			MaxTorque_label.Text = Convert.ToInt32(torqueTrackBar1.Max = TorqueMaxPerCent).ToString() + "%";
			MaxTorqueValue_label.Text = TorqueMax.ToString() + " " + torqueTrackBar1.SubPara.Unit;
			NullTorqueLabel.Text = Convert.ToInt32((torqueTrackBar1.Min + torqueTrackBar1.Max) / 2).ToString() + "%";
		}
		

		/// <summary>
		/// Sets the speed trackbar range and the min, max and midpoint labels. Any value whose
		/// default text is longer than 8 characters is reformatted with "g4" (four significant
		/// digits), so 1234.56789 shows "1235" and 0.000123456 shows "0.0001235".
		/// </summary>
		private void Update_StandardMode_SCON()
		{
			string speedMin;
			string speedMax;
			string speedNull;
			double tmpVal;

			Speed_TrackBar.Min = tmpVal = SpeedMin;
			if ((speedMin = tmpVal.ToString()).Length > 8)
            {
				Speed_TrackBar.Min = tmpVal = SpeedMin;
				speedMin = tmpVal.ToString("g4");
			}

			Speed_TrackBar.Max = tmpVal = SpeedMax;
			if ((speedMax = tmpVal.ToString()).Length > 8)
			{
				Speed_TrackBar.Max = tmpVal = SpeedMax;
				speedMax = tmpVal.ToString("g4");
			}
			

			// The midpoint is read back from the trackbar's own Min and Max, so -3000 and 3000
			// give 0.
			tmpVal = (Speed_TrackBar.Min + Speed_TrackBar.Max) / 2;
			if ((speedNull = tmpVal.ToString()).Length > 8)
			{
				tmpVal = (Speed_TrackBar.Min + Speed_TrackBar.Max) / 2;
				speedNull = tmpVal.ToString("g4");
			}

			MinSpeed_label.Text = speedMin;
			MaxSpeed_label.Text = speedMax;
			NullSpeedLabel.Text = speedNull;
		}

		/// <summary>
		/// Same range-and-label logic as Update_StandardMode_SCON, applied to the reverse trackbar.
		/// Its value is set to 0 first, each time the reverse tab is shown.
		/// </summary>
		private void Update_ReverseMode_Speed()
		{
			ReverseSpeed_TrackBar.Value = 0;

			string speedMin;
			string speedMax;
			string speedNull;
			double tmpVal;

			ReverseSpeed_TrackBar.Min = tmpVal = SpeedMin;
			if ((speedMin = tmpVal.ToString()).Length > 8)
			{
				ReverseSpeed_TrackBar.Min = tmpVal = SpeedMin;
				speedMin = tmpVal.ToString("g4");
			}

			ReverseSpeed_TrackBar.Max = tmpVal = SpeedMax;
			if ((speedMax = tmpVal.ToString()).Length > 8)
			{
				ReverseSpeed_TrackBar.Max = tmpVal = SpeedMax;
				speedMax = tmpVal.ToString("g4");
			}

			tmpVal = (ReverseSpeed_TrackBar.Min + ReverseSpeed_TrackBar.Max) / 2;
			if ((speedNull = tmpVal.ToString()).Length > 8)
			{
				tmpVal = (ReverseSpeed_TrackBar.Min + ReverseSpeed_TrackBar.Max) / 2;
				speedNull = tmpVal.ToString("g4");
			}

			ReverseSpeedMin_label.Text = speedMin;
			ReverseSpeedMax_label.Text = speedMax;
			ReverseSpeedNull_Label.Text = speedNull;
		}

			
		/// <summary>
		/// Runs the gates in order: parameter 297 present, not already started, user level at least
		/// 1, control menu not locked and device not active, password if protected, and security
		/// note confirmed. Each failed gate returns before any parameter is written. Only after all
		/// of them does the method back up the settings, activate manual mode and start the timers.
		/// </summary>
		private void StartManualMode()
		{
			try
			{
				try
				{
					// check, if parameter is available
					uint test =(this.ParaSet.Parameter(297)).Id;
					// An Id of 0 counts as missing. An exception instead leads to a Yes/No prompt
					// whose default is No; No aborts, and Yes continues with
					// hasUnitFactorParameter left unchanged.
					hasUnitFactorParameter = (test != 0);
				}
				catch(Exception)
				{
					DialogResult res = MessageBox.Show((BService.Instance as IRegisterService).MainForm,Properties.Resources.ManualMode_NoFactorPara,Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning,MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2);
					if (res == DialogResult.No)
						return;
				}
	
				// search for device part 
				IParaDevice para = this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			
				// A second Start while running does nothing. The parameter 297 check above still
				// runs first, so its prompt can appear.
				if (manualModeStarted)
					return;

				if (BService.Instance.GlobalUserLevel<1)
				{
					System.Windows.Forms.MessageBox.Show((BService.Instance as IRegisterService).MainForm, Properties.Resources.ManualMode_LevelToLow, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk) ;
					return;
				}

				// Forces a fresh read so the cached active state used next is current.
				para.DeviceActive_UpdateAnyTime();
				bool deviceIsActive = para.DeviceActive_Cached;
			
				// Refuses to start if another control menu already holds the lock or the device
				// reports itself active.
				if ((para as IVirtualParaAxis).ControlMenuLocked ||deviceIsActive)
				{
					System.Windows.Forms.MessageBox.Show((BService.Instance as IRegisterService).MainForm, Properties.Resources.ManualMode_ControlLocked, Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk) ;
					return;
				}
		
				if (para.IsControlMenuProtected())
				{
					ManualModePasswordPrompt password = new ManualModePasswordPrompt(para);
					if (password.ShowDialog((BService.Instance as IRegisterService).MainForm)==DialogResult.Cancel)
						return;			
				}

				SecurityNote note = new SecurityNote((BService.Instance as IRegisterService).MainForm);
				if (note.ShowDialog() != DialogResult.OK)
					return;
			
				// The backup must come before activation so that RestorePreviousSetting has
				// values. StoreActualSetting leaves storeValues null and closes the register on
				// failure.
				StoreActualSetting();
				if (storeValues == null)
					return;
				ActivateManualMode();
				// ActivateManualMode has already released the device locks in its catch. Here the
				// backed-up values are written back, and the flag stays false.
				if (activateManualModeFailed)
				{
					RestorePreviousSetting();
					return;
				}

				Speed_TrackBar.Value = 0;
				
				Update_StandardMode_SCON();
				Update_StandardMode_TCON();
				Update_ReverseMode_Speed();
			
				// Setting the flag locks the device before the timers start. The timer1 tick
				// restarts itself only while this flag is true.
				manualModeStarted = true;
			
				// Timer controllers are obtained for timer1, WatchDog_Trigger and TrackBar_Timer,
				// and each is enabled and started. StopManualMode closes all three.
				MainTimer = BService.Instance.GetTimerController(timer1,this);
				MainTimer.Enabled = true;
				MainTimer.Start();
			
				Timer = BService.Instance.GetTimerController(WatchDog_Trigger,this);
				Timer.Enabled = true;
				Timer.Start();

				TrackBarControlTimer = BService.Instance.GetTimerController(TrackBar_Timer,this);
				TrackBarControlTimer.Enabled = true;
				TrackBarControlTimer.Start();

				// The value of parameter 300 is converted to uint and cast to ControlModes to
				// choose which tab pages are shown. A negative value makes Convert.ToUInt32 throw,
				// and the catch below reports it.
				filterPages((ControlModes)Enum.ToObject(typeof(ControlModes),
					Convert.ToUInt32((ParaSet.Parameter(300))[0].DirectAsDouble)));
				paraView1.EnableTimer();
			}
			catch(Exception ex)
			{
				// An exception from any step ends the start sequence at that step and is reported
				// to the user.
				BService.Instance.ShowException(ex,this);
			}
		}

		// bool inside_StopManualMode;   (declared in ManualMode.cs)

		private void StopManualMode()
		{
			// Stop sequence: close the timers, stop the drive, reset mode states and the speed
			// trackbar, write -1 to parameter 237, restore the backup, then clear the started
			// flag.
			if (inside_StopManualMode)
			{
				// already inside this function
				// could be the case if a device changed offline state in
				// this several parameters will be written and the drive stopped
				// while this several offline events can be received 
				// this could finaly result in incorrect parameters writings!
				return;
			}

			// The flag is set before the try and cleared in its finally, so it is released even on
			// the early return when manual mode was never started.
			inside_StopManualMode = true;
			try 
			{

				if (! manualModeStarted)
					return;	

				BService.Instance.MessageCollection.AddLog("Stopping manual mode",device);

				try
				{
					// Closing and nulling the timers before stopping the drive means no tick runs
					// during the stop, and a repeated stop skips them.
					if (Timer!=null)
					{
						Timer.Close();
						Timer = null;
					}					
					if (MainTimer!=null)
					{
						MainTimer.Close();
						MainTimer = null;
					}
					if (TrackBarControlTimer!=null)
					{
						TrackBarControlTimer.Close();
						TrackBarControlTimer = null;
					}
				
					// Exceptions while closing the timers or stopping the drive are reported, but
					// the parameter restore below still runs.
					stopDrive();
					paraView1.DisableTimer();
				}
				catch(Exception ex)
				{
					BService.Instance.ShowException(ex,this);
				}


				// Paired with the Enable in finally, so change detection is switched back on even
				// if a write throws.
				ParameterChangesDetectionDisable();
				try
				{
					StandardMode_Started = false;
					HomingMode_Started = false;
					ReverseMode_Speed_Started = false;
					ReverseMode_PCON_Started = false;

					Speed_TrackBar.Value = 0;

					(this.ParaSet.Parameter(237))[0].DirectAsDouble = -1;

					// Still true here because the flag is cleared only at the end, so the backup
					// is restored whenever this point is reached.
					if (manualModeStarted)
						RestorePreviousSetting();
				}
				catch(Exception ex)
				{
					BService.Instance.ShowException(ex,this);
				}
				finally
				{
					ParameterChangesDetectionEnable();
				}

				// Clearing the flag unlocks the control menu and parameter set and re-enables
				// Start.
				manualModeStarted = false;
			}
			finally
			{
				inside_StopManualMode = false;
			}
		}
			
		/// <summary>
		/// Shift binds tighter than &amp;, so this tests value &amp; (1 &lt;&lt; bitPos);
		/// IsBit(0x80, 7) is true. For uint, C# uses only the low 5 bits of the shift count.
		/// </summary>
		private bool IsBit(uint value,int bitPos)
		{
			return ((value & Convert.ToUInt32(1) << bitPos) != 0);
		}

		/// <summary>
		/// Sets the bit in the caller's variable through ref, so SetBit(ref v, 11) turns 0x80 into
		/// 0x880.
		/// </summary>
		private void SetBit(ref uint value,int bitPos)
		{
			value |= (uint)1 << bitPos;
		}

		/// <summary>
		/// Writes 0 to parameter 229 only while it is online; offline, nothing is written.
		/// ActivateManualMode writes 1 to the same parameter, and Set_Mode writes its low bits.
		/// </summary>
		private void stopDrive()
		{
			ParameterChangesDetectionDisable();
			try
			{
				ISubPara par17 = (this.ParaSet.Parameter(229))[0];
				if (par17.Online)  
				{
					uint value = Convert.ToUInt32(par17.DirectAsUnsigned);
					if	(IsBit(value,7))
					{
						SetBit(ref value,11);
					}			
					par17.DirectAsDouble = 0.0;
				}
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}
		
		/// <summary>
		/// storeValues parallels BackupParameter by index and holds each parameter's first
		/// subparameter as a string. On any failure it becomes null and the register closes, which
		/// makes StartManualMode abort.
		/// </summary>
		private void StoreActualSetting()
		{
			try
			{
				storeValues = new string[BackupParameter.Length];
				for (uint i=0;i<BackupParameter.Length;i++)
					storeValues[i] = (this.ParaSet.Parameter((uint)BackupParameter[i]))[0].DirectAsString;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
				storeValues = null;
				CloseRegister();
			}
		}

		/// <summary>
		/// Writes the strings back in the same index order, so storeValues must be non-null and as
		/// long as BackupParameter. If a write throws, the parameters after it are not written.
		/// </summary>
		private void RestorePreviousSetting()
		{
			ParameterChangesDetectionDisable();
			try
			{
				for(uint i=0;i<BackupParameter.Length;i++)
					this.ParaSet.Parameter((uint)BackupParameter[i])[0].DirectAsString = storeValues[i];
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}

		/// <summary>
		/// Set by ActivateManualMode and read by StartManualMode right after the call.
		/// </summary>
		bool activateManualModeFailed;

		/// <summary>
		/// Writes 6 to parameter 165, 2 to 159 and 1 to 229, in that order. If one throws, the
		/// earlier writes stay in place, the failure flag is set and the device locks are released.
		/// </summary>
		private void ActivateManualMode()
		{
			ParameterChangesDetectionDisable();
			try
			{
				activateManualModeFailed = false;
				BService.Instance.MessageCollection.AddLog("Activating manual mode",device);

				(this.ParaSet.Parameter(165))[0].DirectAsDouble = 6;
				(this.ParaSet.Parameter(159))[0].DirectAsDouble = 2;
				(this.ParaSet.Parameter(229))[0].DirectAsDouble = 1;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
				activateManualModeFailed = true;
				// Enable parameter changes detection in case of Exception
				((this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice) as IVirtualParaAxis).ControlMenuLocked = false;
				(this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice).ParaSetLocked = false;	// Enable parameter changes detection in case of Exception
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}

			
		/// <summary>
		/// Puts every Start/Stop button pair back into the stopped state. The timer tick calls this
		/// when the device reports an error state.
		/// </summary>
		private void ShowDeviceStopped()
		{
			StartReverseMode_PCON_button.Enabled = true;
			StartReverseMode_Speed_button.Enabled = true;
			StartStandardMode_Position_button.Enabled = true;
			StartStandardMode_Speed_button.Enabled = true;
			StartStandardMode_Torque_button.Enabled = true;
			StopReverseMode_PCON_button.Enabled = false;
			StopReverseMode_Speed_button.Enabled = false;
			StopStandardMode_Position_button.Enabled = false;
			StopStandardMode_Speed_button.Enabled = false;
			StopStandardMode_Torque_button.Enabled = false;
			StandardMode_Started = false;
			HomingMode_Started = false;
			ReverseMode_Speed_Started = false;
			ReverseMode_PCON_Started = false;
		}


		/// <summary>
		/// Handles a pending stop request first. The return is needed because StopManualMode has
		/// just closed MainTimer and set it to null. Clearing the request afterwards releases the
		/// thread waiting in OnBeforeOnlineStateChanged.
		/// </summary>
		private void timer1_Tick_1(object sender, EventArgs e)
		{	
			try
			{
				if (Request_StopManualMode)
				{
					StopManualMode();
					Request_StopManualMode = false;
					return;
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
			}

			// If MainTimer.Stop() returns false, the tick ends without doing its work and without
			// restarting the timer.
			if (! MainTimer.Stop())
				return;

			try
			{
				label2.Enabled = true;
				// Alternates label2 between images 0 and 1 on each tick.
				if (label2.ImageIndex==0)
					label2.ImageIndex=1;
				else
					label2.ImageIndex=0;

				// The device error state is checked only while the device is online.
				if (device.Online)
				{
					device.ErrorState_UpdateAnyTime();
					if (device.ErrorState_Cached)
						ShowDeviceStopped();
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
			}
			finally
			{
				try
				{
					// Restarts only while manual mode is running; exceptions from the restart are
					// ignored.
					if (manualModeStarted)
						MainTimer.Start();
				}
				catch{}
			}
		}

		/// <summary>
		/// Closes the register when its own parameter set, or an object it belongs to, is about to
		/// be removed.
		/// </summary>
		public override void OnBeforeDmObjectRemoved(IDmObject obj) 
		{
			if ((obj == this.ParaSet) || (this.ParaSet.IsChildOf(obj)))
			{
				CloseRegister();
			}
		}


		public override void OnBeforeOnlineStateChanged(IDmObject obj)
		{
			if (!manualModeStarted)
				return;
			// Only objects that still report Online here are handled, and only while running and
			// no stop is already requested or in progress.
			if (! obj.Online)
				return;
			if (Request_StopManualMode)
					return;
			if (inside_StopManualMode)
				return;

			// check if the device itself, a parent or a child
			if (obj == device || obj.IsChildOf(device) ||
				device.IsChildOf(obj))
			{
				// Off the GUI thread, this hands the stop to the timer1 tick and polls every 100
				// ms. It blocks until the tick has run StopManualMode and both flags are clear.
				if (this.InvokeRequired)
				{
					// device is offline -> should save the settings
					// this function is running in a different event task
					// continue as this task has no IFrame Semaphore
					// and we would have a deadlock
					Request_StopManualMode = true;

					while ((Request_StopManualMode)||(inside_StopManualMode))
						Thread.Sleep(100);	// wait till StopManualMode is called by the event in a GUI task

					return;
				}

				// On the GUI thread the stop runs directly.
				StopManualMode();
			}
		}

		/// <summary>
		/// Stops manual mode first, so the device is restored and unlocked before the views are
		/// shut down and the base class closes.
		/// </summary>
		public override void Close()
		{
			StopManualMode();
			ShutDown();
			base.Close ();
		}

		/// <summary>
		/// Exceptions here are logged as warnings, not shown to the user.
		/// </summary>
		private void ShutDown()
		{
			try
			{
				// paraView1 can be null if the register is 
				// loaded the first time. in this case the
				// virtual function OnBeforeDmObjectRemoved
				// securely will call this function by removing
				// the device or axies!
				if (ParaView!=null)
				{
					paraView1.ShutDown(control_panel);
					paraView1.ShutDown(StandardMode_PCON);
					paraView1.ShutDown(HomingMode);
					paraView1.ShutDown(JogMode);
					paraView1.ShutDown(ReverseMode_Speed);
					paraView1.ShutDown(ReverseMode_PCON);
					paraView1.ShutDown(StandardMode);
					paraView1.ShutDown(StandardMode_TCON);
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// This page has no content to save.
		/// </summary>
		public override bool CanSave => false;

		/// <summary>
		/// First sets the mode to None, marks every mode stopped and disables the jog remote keys.
		/// Then the selected page sets its own mode and refreshes its display. A page not listed
		/// stays at None.
		/// </summary>
		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{
			Set_Mode(MPRO_PARA_CTRL_OpertationModes.None);

			StandardMode_Started = false;
			HomingMode_Started = false;
			ReverseMode_Speed_Started = false;
			ReverseMode_PCON_Started = false;

			JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = false;

			if (e.TabPage==StandardMode)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				Update_StandardMode_SCON();
				return;
			}
			if (e.TabPage==StandardMode_TCON)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				Update_StandardMode_TCON();
				return;
			}
			if (e.TabPage==StandardMode_PCON)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				return;
			}
			if (e.TabPage==HomingMode)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Homing);
				return;
			}
			if (e.TabPage==JogMode)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Jog);
				// Remote jog keys are enabled only on the jog page, and only when the checkbox is
				// checked.
				JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = JogModeViaKeys_checkBox.Checked;
				return;
			}
			if (e.TabPage==ReverseMode_Speed)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
				ShowReverseMode_Speed();
				Update_ReverseMode_Speed();
				return;
			}

			if (e.TabPage==ReverseMode_PCON)
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
				ShowReverseMode_PCON();
				return;
			}
		}

		/// <summary>
		/// There is no backing field: the Stop button's Enabled flag is the only record of this
		/// mode's running state.
		/// </summary>
		private bool StandardMode_Position_Started
		{
			set
			{
				StartStandardMode_Position_button.Enabled = (! value);
				StopStandardMode_Position_button.Enabled =  value;
			}
			get
			{
				return StopStandardMode_Position_button.Enabled;
			}
		}

		private bool StandardMode_Speed_Started
		{
			set
			{
				StartStandardMode_Speed_button.Enabled = (! value);
				StopStandardMode_Speed_button.Enabled =  value;
			}
			get
			{
				return StopStandardMode_Speed_button.Enabled;
			}
		}

		private bool StandardMode_Torque_Started
		{
			set
			{
				StartStandardMode_Torque_button.Enabled = (! value);
				StopStandardMode_Torque_button.Enabled =  value;
			}
			get
			{
				return StopStandardMode_Torque_button.Enabled;
			}
		}


		/// <summary>
		/// The setter activates one of two state-value buttons. The getter reports the Enabled flag
		/// of the stopped-state button.
		/// </summary>
		private bool HomingMode_Started
		{
			set
			{
				if (value==true)
					this.HomingModeStarted_subParaParaStateValueButton.Activate();
				else
					this.HomingModeStoped_subParaParaStateValueButton.Activate();
			}
			get
			{
				return (HomingModeStoped_subParaParaStateValueButton.Enabled);
			}
		}

		private bool ReverseMode_Speed_Started
		{
			set
			{
				StartReverseMode_Speed_button.Enabled = (! value);
				StopReverseMode_Speed_button.Enabled =  value;
			}
			get
			{
				return StopReverseMode_Speed_button.Enabled;
			}
		}

		private bool ReverseMode_PCON_Started
		{
			set
			{
				StartReverseMode_PCON_button.Enabled = (! value);
				StopReverseMode_PCON_button.Enabled =  value;
			}
			get
			{
				return StopReverseMode_PCON_button.Enabled;
			}
		}

		/// <summary>
		/// Reads parameter 229, clears its low 6 bits with 0xFFFFFFC0 and ORs in the mode, so 0x47
		/// becomes 0x40 | mode. A mode value above 0x3F would also set higher bits. For Standard
		/// mode, parameter 301 on device[0] is set to 0 when parameter 300 there equals 1.
		/// </summary>
		private void Set_Mode(MPRO_PARA_CTRL_OpertationModes mode)
		{
			ParameterChangesDetectionDisable();
			try
			{
				uint value = Convert.ToUInt32((this.ParaSet.Parameter(229))[0].AsDouble) & 0xFFFFFFC0u;
				value = value | (uint)mode;
				(this.ParaSet.Parameter(229))[0].DirectAsDouble = value;

				if (mode == MPRO_PARA_CTRL_OpertationModes.Standard)
				{
					if (device[0].Parameter(300)[0].DirectAsDouble == Convert.ToDouble(1))
						device[0].Parameter(301)[0].DirectAsDouble = Convert.ToDouble(0);
				}
			}
			finally
			{
				ParameterChangesDetectionEnable();
			}
		}


		/// <summary>
		/// Each start handler sets the mode, sends the start command and only then marks its
		/// buttons as running. If either call throws, the buttons keep their state and the error is
		/// shown.
		/// </summary>
		private void StartStandardMode_Speed_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				Set_StartMovementCommand();
				StandardMode_Speed_Started = true;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
			}
		}

		/// <summary>
		/// Each stop handler sends the stop command first and marks its buttons stopped only if
		/// that call succeeds.
		/// </summary>
		private void StopStandardMode_Speed_button_Click(object sender, EventArgs e)
		{
			try
			{
				Set_StopMovementCommand();
				StandardMode_Speed_Started = false;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex,this);
			}
		}

		private void StartStandardMode_Torque_button_Click(object sender, System.EventArgs e)
		{
			try
			{				
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				Set_StartMovementCommand();
				StandardMode_Torque_Started = true;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StopStandardMode_Torque_button_Click(object sender, EventArgs e)
		{
			try
			{
				Set_StopMovementCommand();
				StandardMode_Torque_Started = false;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StartStandardMode_Position_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Standard);
				Set_StartMovementCommand();
				StandardMode_Position_Started = true;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StopStandardMode_Position_button_Click(object sender, EventArgs e)
		{
			try
			{
				Set_StopMovementCommand();
				StandardMode_Position_Started = false;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StartReverseMode_Speed_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
				Set_StartMovementCommand();
				ReverseMode_Speed_Started = true;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StopReverseMode_Speed_button_Click(object sender, EventArgs e)
		{
			try
			{
				Set_StopMovementCommand();
				ReverseMode_Speed_Started = false;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void StartReverseMode_PCON_button_Click(object sender, System.EventArgs e)
		{
			try
			{
				Set_Mode(MPRO_PARA_CTRL_OpertationModes.Reverse);
				Set_StartMovementCommand();
				ReverseMode_PCON_Started = true;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}
		
		private void StopReverseMode_PCON_button_Click(object sender, EventArgs e)
		{
			try
			{
				Set_StopMovementCommand();
				ReverseMode_PCON_Started = false;
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Resets the button state of the standard, homing and reverse-speed modes only.
		/// </summary>
		private void QuickStop_Stop_Button_Click(object sender, EventArgs e)
		{
			StandardMode_Started = false;
			HomingMode_Started = false;
			ReverseMode_Speed_Started = false;
		}

		private void MotionControl_Stop_Button_Click(object sender, EventArgs e)
		{
			StandardMode_Started = false;
			HomingMode_Started = false;
			ReverseMode_Speed_Started = false;
		}


		/// <summary>
		/// Write-only; it sets the speed, torque and position sub-states of standard mode together.
		/// </summary>
		private bool StandardMode_Started
		{
			set
			{
				StandardMode_Speed_Started = value;
				StandardMode_Torque_Started = value;
				StandardMode_Position_Started = value;
			}
		}


		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			JogMinus_subParaDirectButton.RemoteKeysEnable = JogPlus_subParaDirectButton.RemoteKeysEnable = JogModeViaKeys_checkBox.Checked;
		}

		/// <summary>
		/// Reads subParaComboBox2's value: 0 shows the panel, 1 hides it, and any other value
		/// leaves it unchanged. If the read fails, the panel is hidden and a warning is logged.
		/// </summary>
		private void ShowStandardMode_Speed()
		{
			try
			{
				int val = Convert.ToInt32((subParaComboBox2.SubPara.DirectAsDouble));
				switch (val)
				{
					case 0:
						MSpeedStd301_0_panel.Visible = true;
					break;
					case 1:
						MSpeedStd301_0_panel.Visible = false;
					break;
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
				MSpeedStd301_0_panel.Visible = false;
			}
		}

		/// <summary>
		/// Same rule as ShowStandardMode_Speed, applied to the position-control speed panel.
		/// </summary>
		private void ShowStandardMode_PCON()
		{
			try
			{
				switch (Convert.ToInt32((subParaComboBox2.SubPara.DirectAsDouble)))
				{
					case 0:
						manualMode_Speed_301_01_panel.Visible = true;
						break;
					case 1:
						manualMode_Speed_301_01_panel.Visible = false;
						break;
				}
			}
			catch(Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
				manualMode_Speed_301_01_panel.Visible = false;
			}
		}
	}
}
