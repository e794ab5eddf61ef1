/*
 * Menu and toolbar handlers that move configuration and table data between the form and a
 * connected device, plus a status timer that keeps the form's controls in step with the
 * connection. Each read or send handler first calls DataDoc.StartDevice and then goes on only if
 * ConnectClass.GotoStop is true. It waits through ConnectClass.Wait, sets DataDoc.Boarding as the
 * progress caption, and hands the data to a save or load file request. DeviceLock and
 * Device_DU_Lock switch groups of controls on or off, and the CanExe_ and IsVisible_ properties
 * read that state back. Statustimer_Tick runs on each tick: it chooses the lock level from the
 * connection, idle and authentication state, then fills the status bar and progress bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlneZo;

namespace LorbeRex
{
	public partial class DialogForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs the shared PDF send action, then gives focus back to the form.
		/// </summary>
		private void sendPDFTableToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Exe_SendPDFTable();
			this.Focus();
		}
		/// <summary>
		/// Mirrors the SMF toolbar button, so it reflects whatever DeviceLock, Device_DU_Lock and
		/// the status timer last set.
		/// </summary>
		public bool CanExe_SendSMFTable
		{
			get
			{
				return SendSMFtoolStripButton.Enabled;
			}
		}
		public bool IsVisible_SendSMFTable
		{
			get
			{
				return SendSMFtoolStripButton.Visible;
			}
		}
		public void Exe_SendSMFMartix()
		{
			// When the GUI no longer matches the loaded PRF/SMF data and that tab is open, the
			// edits are applied first, so the data sent is what the user sees. The `&` here is not
			// short-circuiting, so the comparison runs even when another tab is selected.
			if (!CompaireGUItoSMFPRF(MyParentClass.PRF, MyParentClass.SMF) & object.ReferenceEquals(MaintabControl.SelectedTab, PrfSmftabPage))
			{
				ApplyApplyGUItoSMFPRFbuttonbutton_Click(this, System.EventArgs.Empty);
			}
			// SendSMF runs only if SetIdleCase(true) reports success.
			if (SetIdleCase(true))
			{
				DataDoc.SendSMF(true, true);
			}
		}
		private void sendSMFMartixToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Exe_SendSMFMartix();
			this.Focus();
		}
		public bool CanExe_LockConfig
		{
			get
			{
				return LockConfigurationtoolStripButton.Enabled;
			}
		}
		public bool IsVisible_LockConfig
		{
			get
			{
				return LockConfigurationtoolStripButton.Visible;
			}
		}
		/// <summary>
		/// Picks the lock routine by form mode. Device mode always uses LockConfigbutton. Other
		/// modes use PMTLockConfigbutton when a configuration is loaded and LockConfigbutton when
		/// none is. The CRC that PMTLockConfigbutton returns is discarded.
		/// </summary>
		public void Exe_LockConfig()
		{
			if (SetIdleCase(true))
			{
				if (Config.FormCase == Config.ShowingCase.Device)
					DataDoc.LockConfigbutton(true);
				else if (MyParentClass.IsConfigLoaded)
				{
					string ConfigCRC;
					DataDoc.PMTLockConfigbutton(out ConfigCRC, true);
				}
				else
					DataDoc.LockConfigbutton(true);
			}
		}
		private void lockConfigToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Exe_LockConfig();
			this.Focus();
		}
		/// <summary>
		/// Reloads the form through InitLoad(true) only when DataDoc.Readback reports success; a
		/// failed readback leaves the form as it is.
		/// </summary>
		private void recoverFromDeviceToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			bool ReadbackResult = DataDoc.Readback();
			if (ReadbackResult)
			{
				InitLoad(true);
			}
		}
		/// <summary>
		/// Full lock: disables run, stop, disconnect and every transfer, report, lock and send
		/// control, or enables them all again. It then raises DeviceLock_event after DeviceLocked
		/// has been updated, so listeners see the new flag.
		/// </summary>
		public void DeviceLock(bool Lock = true)
		{
			DeviceLocked = Lock;
			runToolStripMenuItem.Enabled = !Lock;
			RuntoolStripButton.Enabled = !Lock;
			stopToolStripMenuItem.Enabled = !Lock;
			StoptoolStripButton.Enabled = !Lock;
			DisconnecttoolStripButton.Enabled = !Lock;
			disconnectToolStripMenuItem.Enabled = !Lock;
			UL_configurationToolStripMenuItem.Enabled = !Lock;
			UL_pRFTableToolStripMenuItem.Enabled = !Lock;
			UL_pDFTableToolStripMenuItem.Enabled = !Lock;
			UL_sMFMatrixToolStripMenuItem.Enabled = !Lock;
			DL_configurationToolStripMenuItem.Enabled = !Lock;
			DL_pRFTableToolStripMenuItem.Enabled = !Lock;
			DL_pDFTableToolStripMenuItem.Enabled = !Lock;
			DL_sMFMatrixToolStripMenuItem.Enabled = !Lock;
			generateExportToolStripMenuItem.Enabled = !Lock;
			validateAndSaveToolStripMenuItem.Enabled = !Lock;
			ValidateAndSavetoolStripButton.Enabled = !Lock;
			generatePMTReportToolStripMenuItem.Enabled = !Lock;
			GeneratePMTReporttoolStripButton.Enabled = !Lock;
			GenerateReporttoolStripButton.Enabled = !Lock;
			generateReportToolStripMenuItem.Enabled = !Lock;
			lockConfigToolStripMenuItem.Enabled = !Lock;
			LockConfigurationtoolStripButton.Enabled = !Lock;
			sendConfigToolStripMenuItem.Enabled = !Lock;
			SendConfigtoolStripButton.Enabled = !Lock;
			recoverFromDeviceToolStripMenuItem.Enabled = !Lock;
			sendToolStripMenuItem.Enabled = !Lock;
			readToolStripMenuItem.Enabled = !Lock;
			sendPRFTableToolStripMenuItem.Enabled = !Lock;
			SendPRFtoolStripButton.Enabled = !Lock;
			sendPDFTableToolStripMenuItem.Enabled = !Lock;
			SendPDFtoolStripButton.Enabled = !Lock;
			sendSMFMartixToolStripMenuItem.Enabled = !Lock;
			SendSMFtoolStripButton.Enabled = !Lock;
			prfSmfCRCToolStripMenuItem.Enabled = !Lock;
			if (DeviceLock_event != null)
				DeviceLock_event(this, System.EventArgs.Empty);
		}
		/// <summary>
		/// Narrower lock that leaves run, stop and disconnect alone; the status timer uses it while
		/// authentication is not Allow or while the diagnosis or scope tab is in use. Unlike
		/// DeviceLock, it also toggles the serial send controls. It raises Device_DU_Lock_event
		/// after setting Device_DU_Locked.
		/// </summary>
		public void Device_DU_Lock(bool Lock = true)
		{
			Device_DU_Locked = Lock;
			UL_configurationToolStripMenuItem.Enabled = !Lock;
			UL_pRFTableToolStripMenuItem.Enabled = !Lock;
			UL_pDFTableToolStripMenuItem.Enabled = !Lock;
			UL_sMFMatrixToolStripMenuItem.Enabled = !Lock;
			DL_configurationToolStripMenuItem.Enabled = !Lock;
			DL_pRFTableToolStripMenuItem.Enabled = !Lock;
			DL_pDFTableToolStripMenuItem.Enabled = !Lock;
			DL_sMFMatrixToolStripMenuItem.Enabled = !Lock;
			generateExportToolStripMenuItem.Enabled = !Lock;
			validateAndSaveToolStripMenuItem.Enabled = !Lock;
			ValidateAndSavetoolStripButton.Enabled = !Lock;
			generatePMTReportToolStripMenuItem.Enabled = !Lock;
			GeneratePMTReporttoolStripButton.Enabled = !Lock;
			GenerateReporttoolStripButton.Enabled = !Lock;
			generateReportToolStripMenuItem.Enabled = !Lock;
			lockConfigToolStripMenuItem.Enabled = !Lock;
			LockConfigurationtoolStripButton.Enabled = !Lock;
			sendConfigToolStripMenuItem.Enabled = !Lock;
			SendConfigtoolStripButton.Enabled = !Lock;
			sendSerialToolStripMenuItem.Enabled = !Lock;
			SendSerialtoolStripButton.Enabled = !Lock;
			recoverFromDeviceToolStripMenuItem.Enabled = !Lock;
			sendToolStripMenuItem.Enabled = !Lock;
			readToolStripMenuItem.Enabled = !Lock;
			sendPRFTableToolStripMenuItem.Enabled = !Lock;
			SendPRFtoolStripButton.Enabled = !Lock;
			sendPDFTableToolStripMenuItem.Enabled = !Lock;
			SendPDFtoolStripButton.Enabled = !Lock;
			sendSMFMartixToolStripMenuItem.Enabled = !Lock;
			SendSMFtoolStripButton.Enabled = !Lock;
			prfSmfCRCToolStripMenuItem.Enabled = !Lock;
			if (Device_DU_Lock_event != null)
				Device_DU_Lock_event(this, System.EventArgs.Empty);
		}
		/// <summary>
		/// True only when both the parent menu and the configuration item are enabled, so either
		/// lock level turns it off.
		/// </summary>
		public bool CanExe_ReadConfigSubmenu
		{
			get
			{
				return readToolStripMenuItem.Enabled && DL_configurationToolStripMenuItem.Enabled;
			}
		}
		public void Exe_ReadConfigSubmenu()
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			string DownloadSuffix = "";
			// Picks the file suffix for the default name and the filter from the connected device
			// type. For any other type the suffix stays empty, and the filter is just "Binary
			// Files|*".
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
			{
				DownloadSuffix = ".CFD";
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
			{
				DownloadSuffix = ".CFD100CONF1";
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) | ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) | ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
			{
				DownloadSuffix = ".TOC";
			}
			// Gives the default file name a base, so an empty outputFilename produces "Untitled"
			// plus the suffix.
			if (MyParentClass.outputFilename == "")
				MyParentClass.outputFilename = "Untitled";
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				DataDoc.Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);
				// The default path is GetDirectoryNameX of the current file, plus its name without
				// extension, plus the suffix. For example, "plant.cfg" on a Modular200 device
				// becomes "plant.TOC". The downloaded block and the value 500 are passed to
				// SavefileRequest together with that name.
				DataDoc.SavefileRequest(ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0), "Binary Files|*" + DownloadSuffix, 500, MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + DownloadSuffix);
			}
		}
		private void DL_configurationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Exe_ReadConfigSubmenu();
		}
		/// <summary>
		/// Same flow as the configuration read, but with Download_PRF, a fixed ".PRF" name and a
		/// value of 0 for SavefileRequest; the returned CRC is not used here.
		/// </summary>
		private void DL_pRFTableToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				int prfCrc = 0;
				DataDoc.Boarding = FastTranslate.Translate("Reading PRF", MyParentClass.languageID);
				DataDoc.SavefileRequest(ConnectClass.Download_PRF(out prfCrc), "PRF Files|*.prf", 0, MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + ".PRF");
			}
		}
		/// <summary>
		/// SMF counterpart of the PRF read; the CRC it returns is also ignored.
		/// </summary>
		private void DL_sMFMatrixToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				DataDoc.Boarding = FastTranslate.Translate("Reading SMF", MyParentClass.languageID);
				int smfCrc = 0;
				DataDoc.SavefileRequest(ConnectClass.Download_SMF(out smfCrc), "SMF Files|*.smf", 0, MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + ".SMF");
			}
		}
		public bool CanExe_SendConfigSubmenu
		{
			get
			{
				return sendToolStripMenuItem.Enabled && UL_configurationToolStripMenuItem.Enabled;
			}
		}
		/// <summary>
		/// Uploads a configuration file that the user chooses, with a file filter that depends on
		/// the device type. Modular devices first need SetFlashSector to succeed; if it fails,
		/// nothing is sent.
		/// </summary>
		public void Exe_SendConfigSubmenu()
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			bool DoSend = true;
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				int ret;
				DataDoc.Boarding = FastTranslate.Translate("Sending Configuration", MyParentClass.languageID);
				if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
					if (!ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))
						DoSend = false;
				if (DoSend)
				{
					string s = "Binary Files|*";
					if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
						s += ".CFD100CONF1";
					else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
						s += ".CFD";
					else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
						s += ".TOC";
					if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
						if (!ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)))
							return;
					// Whatever LoadfileRequest returns goes straight to Upload. Any result other
					// than Upload_State.Success is shown as a translated message followed by the
					// numeric state.
					ret = ConnectClass.Upload(DataDoc.LoadfileRequest(s, 500), DynEnums.ValueOf("UploadCommand.Config", DeviceId));
					if (!(ret == DynEnums.ValueOf("Upload_State.Success", DeviceId)))
						DiMessageHelper.ShowMessage(FastTranslate.Translate("Configuration Data send state : ", MyParentClass.languageID) + ret.ToString());
				}
			}
		}
		private void UL_configurationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Exe_SendConfigSubmenu();
		}
		/// <summary>
		/// Uploads a chosen .prf file and reports any result other than success, in the same
		/// pattern as the configuration send.
		/// </summary>
		private void UL_pRFTableToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				int ret;
				DataDoc.Boarding = FastTranslate.Translate("Sending PRF", MyParentClass.languageID);
				ret = ConnectClass.Upload(DataDoc.LoadfileRequest("PRF Files|*.prf", 0), DynEnums.ValueOf("UploadCommand.PRF", DeviceId));
				if (!(ret == DynEnums.ValueOf("Upload_State.Success", DeviceId)))
					DiMessageHelper.ShowMessage(FastTranslate.Translate("PRF data send state : ", MyParentClass.languageID) + ret.ToString());
			}
		}
		/// <summary>
		/// Uploads a chosen .smf file, in the same pattern as the PRF send.
		/// </summary>
		private void UL_sMFMatrixToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (!DataDoc.StartDevice(true, false))
				return;
			if (ConnectClass.GotoStop)
			{
				ConnectionClassLibrary.ConnectClass.Wait(1000);
				int ret;
				DataDoc.Boarding = FastTranslate.Translate("Sending SMF", MyParentClass.languageID);
				ret = ConnectClass.Upload(DataDoc.LoadfileRequest("SMF Files|*.smf", 0), DynEnums.ValueOf("UploadCommand.SMF", DeviceId));
				if (!(ret == DynEnums.ValueOf("Upload_State.Success", DeviceId)))
					DiMessageHelper.ShowMessage(FastTranslate.Translate("SMF Data send state : ", MyParentClass.languageID) + ret.ToString());
			}
		}
		/// <summary>
		/// A value set through the setter overrides tab detection. Because the setter takes a bool,
		/// it can never put the field back to null. Without an override, the result is false when
		/// there is no DiagnosisControl; otherwise it is true when the diagnosis tab is selected.
		/// </summary>
		public bool IsInDiag
		{
			get
			{
				if (_isInDiag.HasValue)
					return _isInDiag.Value;
				else if ((DiagnosisControl == null))
					return false;
				else
					return object.ReferenceEquals(MaintabControl.SelectedTab, DiagtabPage);
			}
			set
			{
				_isInDiag = value;
			}
		}
		/// <summary>
		/// Same override rule as IsInDiag, applied to ScopeControl and the scope tab.
		/// </summary>
		public bool IsInScope
		{
			get
			{
				if (_isInScope.HasValue)
					return _isInScope.Value;
				else if ((ScopeControl == null))
					return false;
				else
					return object.ReferenceEquals(MaintabControl.SelectedTab, ScopetabPage);
			}
			set
			{
				_isInScope = value;
			}
		}
		/// <summary>
		/// Brings every control and status label up to date on each tick; the sections below run in
		/// order, and later ones can overwrite earlier ones.
		/// </summary>
		private void Statustimer_Tick(System.Object sender, System.EventArgs e)
		{
			// Shows the logo once an image has been assigned to it.
			if (!LogopictureBox.Visible && LogopictureBox.Image != null)
				LogopictureBox.Visible = true;
			string StatusText;
			string ProcessText;
			string CodeKey;
			Tools.StructOfAlarms i;
			// Change value is enabled only when a grid cell is current and not read-only.
			if (ParametersdataGridView.CurrentCell != null)
			{
				changeValueToolStripMenuItemContext.Enabled = !ParametersdataGridView.CurrentCell.ReadOnly;
				changeValueToolStripMenuItem.Enabled = !ParametersdataGridView.CurrentCell.ReadOnly;
			}
			else
			{
				changeValueToolStripMenuItem.Enabled = false;
				changeValueToolStripMenuItemContext.Enabled = false;
			}
			// Connect and settings controls are enabled only while the connection state is
			// Disconnected.
			connectToolStripMenuItem.Enabled = ConnecttoolStripButton.Enabled = SettingtoolStripButton.Enabled = SettingToolStripMenuItem.Enabled = ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Disconnected", DeviceId);
			if (ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId))
			{
				ChangeLockStatus(ConnectClass.Config_Verify);
				// An unauthenticated session keeps the narrower lock on before the idle check,
				// whether the device is busy or idle.
				if (!(Authenticate_state == Authenticate_States.Allow))
					Device_DU_Lock(true);
				// Idle and not in authentication Check: controls are unlocked step by step.
				// Otherwise the device is busy, and it is locked below.
				if (ConnectClass.IsIdle & Authenticate_state != Authenticate_States.Check)
				{
					// Clears the Freez flag that the progress section sets while a transfer is
					// running, so diag mode is switched back off once the device is idle.
					if (MyParentClass.Freez)
					{
						MyParentClass.Freez = false;
						SetDiagMode(MyParentClass.Freez);
					}
					if (DeviceLocked)
						DeviceLock(false);
					if (!(Authenticate_state == Authenticate_States.Allow))
						Device_DU_Lock(true);
					else if (IsInScope == false & IsInDiag == false & Device_DU_Locked)
						Device_DU_Lock(false);
					if (MyParentClass.IsConfigLoaded == false)
					{
						generatePMTReportToolStripMenuItem.Enabled = false;
					}
					// Run is enabled only in the Stop state and stop only outside it, and both
					// require Allow.
					runToolStripMenuItem.Enabled = RuntoolStripButton.Enabled = ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId) && Authenticate_state == Authenticate_States.Allow;
					stopToolStripMenuItem.Enabled = StoptoolStripButton.Enabled = ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Stop", DeviceId) && Authenticate_state == Authenticate_States.Allow;
				}
				else
				{
					// While busy, diagnosis and scope keep run, stop and disconnect available
					// through the narrower lock; in any other case everything is locked.
					if (IsInScope | IsInDiag)
						Device_DU_Lock(true);
					else
						DeviceLock(true);
				}
			}
			else
			{
				DeviceLock(true);
				ChangeLockStatus(false);
			}
			// The lock values item follows Locked in PMT mode and IsValuesLocked in Export mode;
			// unlock always follows IsValuesLocked.
			if (Config.FormCase == Config.ShowingCase.PMT)
				lockValuesToolStripMenuItem.Enabled = !Locked;
			if (Config.FormCase == Config.ShowingCase.Export)
				lockValuesToolStripMenuItem.Enabled = !MyParentClass.IsValuesLocked;
			unlockValuesToolStripMenuItem.Enabled = MyParentClass.IsValuesLocked;
			// Send controls are shown only while the matching table object is loaded in the
			// parent.
			SendPDFtoolStripButton.Visible = sendPDFTableToolStripMenuItem.Visible = !(MyParentClass.PDF == null);
			SendPRFtoolStripButton.Visible = sendPRFTableToolStripMenuItem.Visible = !(MyParentClass.PRF == null) | !(MyParentClass.SMF == null);
			SendSMFtoolStripButton.Visible = sendSMFMartixToolStripMenuItem.Visible = !(MyParentClass.SMF == null);
			if (Config.FormCase == Config.ShowingCase.Export)
				LockValuestoolStripButton.Visible = MyParentClass.IsValuesLocked;
			if (Config.FormCase == Config.ShowingCase.PMT)
				LockValuestoolStripButton.Visible = Locked;
			// While authentication is being checked, "Authenticating" takes the place of the
			// connection state text.
			if (Authenticate_state == Authenticate_States.Check)
			{
				ChangeConnectionStatus(FastTranslate.Translate("Authenticating", MyParentClass.languageID));
			}
			else
				ChangeConnectionStatus(FastTranslate.Translate(DynEnums.KeyOf("Connect_State", ConnectClass.Connection_State, DeviceId), MyParentClass.languageID));
			// In debug mode the connection status is replaced by text built with the connection
			// and send-delay chronometers.
			if (Device.DebugMode)
			{
				StatusText = ConnectiontoolStripStatusLabel + " " + ConnectClass.Chronometer + " " + ConnectClass.SendDelayChronometer;
				ChangeConnectionStatus(StatusText);
			}
			if (IsInDiag)
			{
				StatusText = FastTranslate.Translate("Diagnosis", MyParentClass.languageID);
				if (Device.DebugMode)
					StatusText = StatusText + " " + DiagnosisControl.Chronometer.ToString();
				ChangeTransmissionStatus(StatusText);
			}
			else if (IsInScope)
			{
				StatusText = FastTranslate.Translate("Scope", MyParentClass.languageID);
				if (Device.DebugMode)
					StatusText = StatusText + " " + ScopeControl.Chronometer.ToString();
				ChangeTransmissionStatus(StatusText);
			}
			else
				ChangeTransmissionStatus(FastTranslate.Translate(DynEnums.KeyOf("Transmit_State", ConnectClass.Transmit_State, DeviceId), MyParentClass.languageID));
			// The tooltip, description and code key are reset on every tick, so alarm text from an
			// earlier tick does not stay once the state changes.
			StatustoolStripStatusLabel.ToolTipText = "Working Status";
			ChangeDescStatus("");
			CodeKey = "";
			StatusText = FastTranslate.Translate(DynEnums.KeyOf("Device_State", ConnectClass.Device_State, DeviceId), MyParentClass.languageID);
			// Failure codes of five or more characters are split after their first character. For
			// example, 12345 is shown as "1-2345" and looked up as "f2345", while 42 is shown as
			// "42" and looked up as "f42".
			if (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Failure", DeviceId))
			{
				CodeKey = ConnectClass.Packet.FehlerCode.ToString();
				if (ConnectClass.Packet.FehlerCode.ToString().Length < 5)
				{
					ChangeStatus(StatusText + " " + ConnectClass.Packet.FehlerCode);
				}
				else
				{
					CodeKey = ConnectClass.Packet.FehlerCode.ToString().Substring(1, ConnectClass.Packet.FehlerCode.ToString().Length - 1);
					ChangeStatus(StatusText + " " + ConnectClass.Packet.FehlerCode.ToString().Substring(0, 1) + "-" + CodeKey);
				}
				CodeKey = "f" + CodeKey;
			}
			else if ((ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Run", DeviceId) || ConnectClass.Device_State == DynEnums.ValueOf("Device_State.RunIntern", DeviceId)) && ConnectClass.Packet.AlarmCode != 0)
			{
				CodeKey = ConnectClass.Packet.AlarmCode.ToString();
				ChangeStatus(StatusText + " (E" + ConnectClass.Packet.AlarmCode + ")");
				CodeKey = "a" + CodeKey;
			}
			else if (ConnectClass.Device_State == DynEnums.ValueOf("Device_State.Alarm", DeviceId))
			{
				CodeKey = ConnectClass.Packet.AlarmCode.ToString();
				if (ConnectClass.Packet.AlarmCode.ToString().Length < 5)
				{
					ChangeStatus(StatusText + " " + ConnectClass.Packet.AlarmCode);
				}
				else
				{
					CodeKey = ConnectClass.Packet.AlarmCode.ToString().Substring(1, ConnectClass.Packet.AlarmCode.ToString().Length - 1);
					ChangeStatus(StatusText + " " + ConnectClass.Packet.AlarmCode.ToString().Substring(0, 1) + "-" + CodeKey);
				}
				CodeKey = "a" + CodeKey;
			}
			else
			{
				ChangeStatus(StatusText);
			}
			// The prefixed key selects an alarm entry. Language ID 1 takes its DEU text and any
			// other ID takes ENG, both for the description and for the tooltip.
			if (Tools.NodeAlarm.ListOfAlarms.ContainsKey(CodeKey))
			{
				if (MyParentClass.languageID == 1)
				{
					Tools.NodeAlarm.ListOfAlarms.TryGetValue(CodeKey, out i);
					ChangeDescStatus(i.DEU);
					StatustoolStripStatusLabel.ToolTipText = i.DEU;
				}
				else
				{
					Tools.NodeAlarm.ListOfAlarms.TryGetValue(CodeKey, out i);
					ChangeDescStatus(i.ENG);
					StatustoolStripStatusLabel.ToolTipText = i.ENG;
				}
			}
			// Shows the serial port, the IP address or the RPC library's file name, depending on
			// the connection medium; otherwise it shows "None".
			if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
			{
				ChangeMediaStatus(ConnectClass.SerialComPort);
			}
			else if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
			{
				ChangeMediaStatus(ConnectClass.IP);
			}
			else if (ConnectClass.Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId))
			{
				ChangeMediaStatus(Path.GetFileName(ConnectClass.RPCDLL));
			}
			else
			{
				ChangeMediaStatus("None");
			}
			// Progress is shown only outside diagnosis and scope, and only for the listed transfer
			// states.
			if ((!IsInDiag && !IsInScope))
				if (ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Upload", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Download", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadPrf", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.UploadSmf", DeviceId) || ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.FRam", DeviceId))
				{
					ProcessText = DataDoc.Boarding + " (" + ConnectClass.CurrentProcessPercent + "%)";
					ChangeDuStatus(ProcessText);
					// Sets Freez and diag mode once at the start of a transfer; the idle branch
					// above clears them again.
					if (!MyParentClass.Freez)
					{
						MyParentClass.Freez = true;
						SetDiagMode(MyParentClass.Freez);
					}
					// Updates the bar only when the percentage has changed.
					if (DeviceProgressBar.Value != ConnectClass.CurrentProcessPercent)
						ChangeProgressValue(ConnectClass.CurrentProcessPercent);
				}
				else
				{
					// When no transfer is running, the bar shows report generation progress if a
					// report is being built; otherwise the bar is set to 0 and the caption is
					// cleared.
					if (DataDoc != null && DataDoc.ReportGeneration)
					{
						ChangeProgressValue(DataDoc.ReportGen.ProgressPercentage);
						ChangeDuStatus(FastTranslate.Translate("Generating Report", MyParentClass.languageID));
					}
					else
					{
						ChangeProgressValue(0);
						ChangeDuStatus("");
					}
				}
		}
	}
}
