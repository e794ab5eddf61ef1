/*
 * Lets the user switch parameter export flags on and off, configures the diagnosis and scope tabs
 * from the connected device type, and moves profile (PRF) and matrix (SMF) tables between byte
 * blobs and grids. Changes to the Active flag go through ActiveParams and are followed by a rerun
 * of ElementstreeView_AfterSelect with the cached list cleared. Each tab's Enter handler refreshes
 * its control's limits and restores values saved in the application settings, and its Leave
 * handler puts the control on hold. The device and axis change callbacks load position and speed
 * factors from the matching axis element. LoadSMFPRFtoGUI fills the grids and StoreGUItoSMFPRF
 * reads them back, using the grids' visibility to decide whether a blob is produced at all.
 */
using System;
using System.Windows.Forms;
using ConnectionClassLibrary;
using AlneZo;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;
using Scope;
using Diagnosis;


namespace LorbeRex
{
	public partial class DialogForm : System.Windows.Forms.Form
	{
		// Exportaktiverung von Parameter [True... Active, False... Deactive]
		public void ExportActivation(bool State = true)
		{
			// With nothing selected there is nothing to change, and RowsNo would stay empty for
			// the indexing below.
			if (ParametersdataGridView.SelectedCells.Count == 0) return;

			// RowsNo keeps one grid row index per handled parameter, so the selection can be
			// restored after the grid is rebuilt.
			List<int> RowsNo = new List<int>();
			List<DataClass.Parameter> Selected = new  List<DataClass.Parameter>();
			// Several selected cells can lie in the same row. A row's parameter is handled only
			// once, matched by Caption plus Export, so selecting three cells across two rows flags
			// two parameters and records two row indices.
			foreach(DataGridViewCell dgc in ParametersdataGridView.SelectedCells)
				if (!Selected.Exists(par => (par.Caption==dgc.OwningRow.Cells["Caption"].Value.ToString()) && (par.Export==dgc.OwningRow.Cells["Export"].Value.ToString())))
				{	Selected.Add(ActiveParams.Find(par => par.Caption==dgc.OwningRow.Cells["Caption"].Value.ToString() && par.Export==dgc.OwningRow.Cells["Export"].Value.ToString()));
					RowsNo.Add(dgc.RowIndex);
					// Looks the same parameter up again in ActiveParams and sets its Active flag,
					// before ActiveParams is cleared.
					ActiveParams.Find(par => (par.Caption==dgc.OwningRow.Cells["Caption"].Value.ToString()) && (par.Export==dgc.OwningRow.Cells["Export"].Value.ToString())).Active = State;
				}

			// Clears the cached list and calls the tree selection handler directly, with null
			// sender and arguments, so the parameter view is rebuilt from the changed flags.
			ActiveParams=null; ElementstreeView_AfterSelect(null, null);
			// The export view puts the current cell in column 0; the other views use column 1.
			if (Config.FormCase==Config.ShowingCase.Export)
				ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[RowsNo[0]].Cells[0];
			else
				ParametersdataGridView.CurrentCell = ParametersdataGridView.Rows[RowsNo[0]].Cells[1];
			// Reuses the row indices recorded before the rebuild to select the handled rows again.
			foreach (int r in RowsNo) ParametersdataGridView.Rows[r].Selected=true;
		}

		private void changeValueToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Editing starts only on an existing current cell; BeginEdit(false) does not select
			// the whole cell content.
			if (this.ParametersdataGridView.CurrentCell != null)
				this.ParametersdataGridView.BeginEdit(false);
		}

		private void activateSelectedToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ExportActivation(true);
		}
		
		private void deactivateSelectedToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			ExportActivation(false);
		}
		
		private void activateAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// With no parameter list loaded there is nothing to flip.
			if (ActiveParams==null) return;
			foreach (DataClass.Parameter p in ActiveParams)
				p.Active = true;
			ActiveParams=null; ElementstreeView_AfterSelect(null, null);
		}
		
		private void deactivateAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (ActiveParams==null) return;
			foreach (DataClass.Parameter p in ActiveParams)
				p.Active = false;
			ActiveParams=null; ElementstreeView_AfterSelect(null, null);
		}
		
		/// <summary>
		/// Unlike the "all" items, this walks the supervision, axis and timer parameter collections
		/// of the whole document rather than ActiveParams, and touches only parameters that are
		/// both visible and editable.
		/// </summary>
		private void activateGlobalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach (DataClass.Parameter p in DataDoc.Supervision.TotalParameters)
				if(p.Visible && p.Editable) p.Active = true;
			foreach (DataClass.Parameter p in DataDoc.AchsBG.TotalActiveParameters)
                if (p.Visible && p.Editable) p.Active = true;
			foreach (DataClass.Parameter p in DataDoc.Timer.TotalParameters)
				if(p.Visible && p.Editable) p.Active = true;
			ActiveParams=null; ElementstreeView_AfterSelect(null, null);
		}

		private void deactivateGlobalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			foreach (DataClass.Parameter p in DataDoc.Supervision.TotalParameters)
				if (p.Visible && p.Editable) p.Active = false;
			foreach (DataClass.Parameter p in DataDoc.AchsBG.TotalParameters)
				if (p.Visible && p.Editable) p.Active = false;
			foreach (DataClass.Parameter p in DataDoc.Timer.TotalParameters)
				if (p.Visible && p.Editable) p.Active = false;
			ActiveParams=null; ElementstreeView_AfterSelect(null, null);
		}


		private void Refresh_Diagnosis()
		{
			#region Device
			// The SCP case is checked on the parent's device type; the Compact and Modular cases
			// use the type reported by the connection.
			if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
			{
				DiagnosisControl.MaxDevice=2;
				DiagnosisControl.MaxAxis=6;
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact",DeviceId))
			{
				DiagnosisControl.MaxDevice=1;
				DiagnosisControl.MaxAxis=2;
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular",DeviceId))
			{
				DiagnosisControl.MaxDevice=9;
				DiagnosisControl.MaxAxis=2;
			}
			if (MyParentClass.StartupParameter_Ex != null)
				DiagnosisControl.ExtendedPI = MyParentClass.StartupParameter_Ex.ExtendedPI;
			// Runs after the device limits and ExtendedPI are set.
			DiagnosisControl.init_Compact_Text();
			#endregion

			#region Functionality
			
			// When PMT info is turned off in the configuration, the feature is switched off and
			// the per-device limits set above stay unchanged.
			if (!Config.PMTInfoActivate)
			{

				DiagnosisControl.ActivatePMTInfo(false);
			}
			else
			{
                // These device IDs override the limits set above with one device and three axes;
                // ActivatePMTInfo is not called in this branch.
                if (MyParentClass.DeviceId == "ID_Dev_CYVONEX" || MyParentClass.DeviceId == "ID_Dev_SDC_1A" || MyParentClass.DeviceId == "ID_Dev_SDC_2A" || MyParentClass.DeviceId == "ID_Dev_SDC_3A")
				{
					DiagnosisControl.MaxDevice=1;
					DiagnosisControl.MaxAxis=3;
				}
				else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact",DeviceId))
				{
					DiagnosisControl.MaxDevice=1;
					// PMT info is switched on only when IsSupportVersion returns exactly 1 for the
					// type's minimum version; otherwise the control keeps its current state.
					if (DataDoc.IsSupportVersion(Config.MinPMTInfoVersion_Compact)==1)
						DiagnosisControl.ActivatePMTInfo(true);
				}
				else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular",DeviceId))
				{
					DiagnosisControl.MaxDevice=9;
					if (DataDoc.IsSupportVersion(Config.MinPMTInfoVersion_Modular)==1)
						DiagnosisControl.ActivatePMTInfo(true);
				}
				else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200",DeviceId))
				{
					// Modular200 gets nine devices here, but its axis count is not set anywhere in
					// this method.
					DiagnosisControl.MaxDevice=9;
					if (DataDoc.IsSupportVersion(Config.MinPMTInfoVersion_Modular)==1)
						DiagnosisControl.ActivatePMTInfo(true);
				}
			}

			// The PRF/SMF info view is only ever switched on here, never off.
			if (DataDoc.IsSupportVersion(Config.MinPRFSMFVersion)==1)
				DiagnosisControl.ActivatePrfSmfInfo(true);
			
				
			if (Device.DebugMode)
				DiagnosisControl.ActivateFirmwareInfo(true);
			else
				DiagnosisControl.ActivateFirmwareInfo(false);

			// Only Compact shows encoder interface info. Modular, SCP and EncoderBox hide it, and
			// any other type leaves the setting as it was.
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact",DeviceId))
			{
				DiagnosisControl.ActivateEncoderInterfaceInfo(true);

			}				
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular",DeviceId) ||  ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP" ,DeviceId))
				DiagnosisControl.ActivateEncoderInterfaceInfo(false);
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox",DeviceId))
				DiagnosisControl.ActivateEncoderInterfaceInfo(false);
			#endregion
		}
		

		private void DiagtabPage_Enter(object sender, System.EventArgs e)
		{	
			// Freez blocks the refresh, as does a diagnosis control that was never created.
			if (DiagnosisControl == null || MyParentClass.Freez) return;
			// Limits are refreshed and the hold released only when the control has a connection
			// and the connection accepts an idle request.
			if (DiagnosisControl.HasConnection && ConnectClass.IdleRequest)
			{
				Refresh_Diagnosis();
				DiagnosisControl.Hold = false;
				// Restores the axis saved by DiagtabPage_Leave or DiagnosisControl_OnAxisChange.
				DiagnosisControl.CurrentAxis = Properties.Settings.Default.bDiagAxis;
			}
		}
		
		private void DiagtabPage_Leave(object sender, System.EventArgs e)
		{
			if(DiagnosisControl != null)
			{
				// Holding the control while the tab is hidden pairs with the release in
				// DiagtabPage_Enter.
				DiagnosisControl.Hold = true;
				Properties.Settings.Default.bDiagAxis = DiagnosisControl.CurrentAxis;
			}
		}
		
		
		/// <summary>
		/// Sets the status text from the sync state and then the device, access ID and axis limits
		/// of the scope control, chosen by the first matching device case.
		/// </summary>
		private void Refresh_Scope()
		{			
			//Jump-Informationen
			if (CurrentSyncState == Config.SyncState.None) GetSyncState();
			// A state not listed in the switch leaves the previous description in place.
			switch (CurrentSyncState)
			{
				case Config.SyncState.Disconnected		:	ScopeControl.Description = FastTranslate.Translate("Not connected",MyParentClass.languageID) ; break;
				case Config.SyncState.NoConfig			:	ScopeControl.Description = FastTranslate.Translate("Not initialized",MyParentClass.languageID) ; break;
				case Config.SyncState.ConfigNotSync		:	ScopeControl.Description = FastTranslate.Translate("Device out of sync",MyParentClass.languageID); break;
				case Config.SyncState.ProgramNotSync	:	ScopeControl.Description = FastTranslate.Translate("Program out of sync",MyParentClass.languageID) ; break;
				case Config.SyncState.Synced			:	ScopeControl.Description = FastTranslate.Translate("Device synced",MyParentClass.languageID) ; break;
			}

			// SCP and EncoderBox are checked first, so an SCP never reaches the device ID list
			// below. Only this branch sets MaxRobotAxis.
			if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
			{
				ScopeControl.MaxDevice=2;
				ScopeControl.MaxAccessID=64;
				ScopeControl.MaxAxis=6;
                ScopeControl.MaxRobotAxis = 11;
            }
            else if (MyParentClass.DeviceId == "ID_Dev_CYVONEX" || MyParentClass.DeviceId == "ID_Dev_SDC_1A" || MyParentClass.DeviceId == "ID_Dev_SDC_2A" || MyParentClass.DeviceId == "ID_Dev_SDC_3A" || ConnectClass.ConnectedDeviceSubType == 6)
			{
				ScopeControl.MaxDevice=1;
				ScopeControl.MaxAccessID=64;
				ScopeControl.MaxAxis=3;
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact",DeviceId))
			{
				ScopeControl.MaxDevice=1;
				ScopeControl.MaxAccessID=16;
				ScopeControl.MaxAxis=2;
				// Only the Compact case passes ExtendedPI to the scope.
				if (MyParentClass.StartupParameter_Ex != null)
					ScopeControl.ExtendedPI = MyParentClass.StartupParameter_Ex.ExtendedPI;
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular",DeviceId))
			{
				ScopeControl.MaxDevice=9;
				ScopeControl.MaxAccessID=64;
				ScopeControl.MaxAxis=2;
			}
			else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200",DeviceId))
			{
				ScopeControl.MaxDevice=9;
				ScopeControl.MaxAccessID=64;
				ScopeControl.MaxAxis=2;
			}
		}		

		
		private void ScopetabPage_Enter(object sender, System.EventArgs e)
		{
			if (ScopeControl == null || MyParentClass.Freez) return;
			if (ScopeControl.HasConnection && ConnectClass.IdleRequest)
			{
				Refresh_Scope();
				ScopeControl.Hold = false;				
				// The saved schema is stored as a byte and cast back to the scope type.
				ScopeControl.CurrentSchema = (ScopeControl.ScopeType)Properties.Settings.Default.bScopeSchema;
				// Access ID and axis are assigned only when they differ from the saved values.
				if (ScopeControl.CurrentAccessID != Properties.Settings.Default.bScopeAccessID) ScopeControl.CurrentAccessID = Properties.Settings.Default.bScopeAccessID;
				if (ScopeControl.CurrentAxis != Properties.Settings.Default.bScopeAxis) ScopeControl.CurrentAxis = Properties.Settings.Default.bScopeAxis;
				// A stored distance of 0 means none was saved, so the control keeps its own
				// splitter position.
				if (Properties.Settings.Default.iScopeSplitterDistance != 0)
					ScopeControl.SplitterDistance = Properties.Settings.Default.iScopeSplitterDistance;
			}
		}
		
		private void ScopetabPage_Leave(object sender, System.EventArgs e)
		{
			if(ScopeControl != null)
			{
				ScopeControl.Hold = true;
				// Access ID and axis are not saved here; their change handlers write them to the
				// settings directly.
				Properties.Settings.Default.bScopeSchema=(byte)ScopeControl.CurrentSchema;
				Properties.Settings.Default.iScopeSplitterDistance = ScopeControl.SplitterDistance;
			}
		}

		private void MaintabControl_Selecting(object sender, TabControlCancelEventArgs e)
		{
			// While authentication is being checked, every tab switch is refused.
			if (Authenticate_state==Authenticate_States.Check) e.Cancel = true;
			// Since && binds tighter than ||, this cancels on the scope tab without a scope
			// control, on the diagnosis tab without a diagnosis control, or whenever Freez is set.
			if (e.TabPage==ScopetabPage && ScopeControl==null || e.TabPage==DiagtabPage && DiagnosisControl==null || MyParentClass.Freez)
				e.Cancel = true;
		}

		//Implementierung IHostFunction
		#region Implement IHostFunction
		public bool CanExe_LockValues {get { return LockValuestoolStripButton.Enabled;}}
		/// <summary>
		/// Availability and visibility are read from the toolbar button, so host and toolbar always
		/// agree.
		/// </summary>
		public bool IsVisible_LockValues {get { return LockValuestoolStripButton.Visible;}}
		/// <summary>
		/// Runs UnLockValues.
		/// </summary>
		public void Exe_LockValues() { UnLockValues();}
		#endregion
		
		private void LockValuestoolStripButton_Click(object sender, System.EventArgs e)
		{
			Exe_LockValues();
			// Gives focus back to the form after the toolbar click.
			Focus();
		}

		//Implementierung IHostFunction
		#region Implement IHostFunction
		public bool CanExe_ValidateAndSave {get { return ValidateAndSavetoolStripButton.Enabled;}}
		public bool IsVisible_ValidateAndSave {get { return ValidateAndSavetoolStripButton.Visible;}}
		/// <summary>
		/// The error message from validation is discarded; true is passed as the second argument.
		/// </summary>
		public void Exe_ValidateAndSave() { string ErrorMsg; DataDoc.PMTValidateExport(out ErrorMsg, true); }
		#endregion
		
		private void validateAndSaveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Exe_ValidateAndSave();
			Focus();
		}

		private void deutschToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Language ID 1 is used for German and 2 for English; the labels are then redrawn in
			// the chosen language.
			MyParentClass.languageID = 1;
			RefreshLables();
		}

		private void englishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MyParentClass.languageID = 2;
			RefreshLables();
		}

		public void RefreshWindowsOwner(bool isLibrary = false)
		{
            // Keeps the menu check mark in step with OnTop before any early return.
            alwaysOnTopToolStripMenuItem.Checked = OnTop;
		    // In library mode only the check mark is updated.
		    if (isLibrary) return;
			// A standalone form uses TopMost. Otherwise it is hidden and shown again, with the
			// main window as owner when OnTop is set, so it stays above that window.
			if (MyParentClass.Standalone)
				TopMost = OnTop;
			else
			{
				Hide();
				if (OnTop)
					//http://stackoverflow.com/questions/630033/winforms-specify-owner-without-showing-form
					Show(MyParentClass.MainWindow());
				else
					Show();
			}
		}

		private void alwaysOnTopToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
            OnTop = !OnTop;
			RefreshWindowsOwner();
		}

		public void Exe_DeviceMonitor()
		{
			// The connection dialog gets the current language before it opens.
			ConnectClass.LanguageID = MyParentClass.languageID;
			ConnectClass.StartDialog();
		}//Exe_DeviceMonitor()

		private void deviceMonitorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Exe_DeviceMonitor();
		}
		
		private void ScopeControl_OnDeviceChange(byte DeviceNo)
		{
			// Factors and unit are reset first, so a device with no matching axis element shows
			// raw values with factor 1 and no unit.
			ScopeControl.VFactor=1;
			ScopeControl.PFactor=1;
			ScopeControl.Einheit=Einheit.none;

			// On Modular and Modular200 the control numbers devices one higher than the axis
			// elements do. For example, control device 3 matches elements with DeviceNo 2.
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) DeviceNo--;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) DeviceNo--;
			// Matches on device only, so the first axis element of that device provides the
			// factors.
			if (null != DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo))
			{
				DataClass.Element element = DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo);
				// The element's factors are cast to long for the control.
				ScopeControl.PFactor = (long)element.FaktorPos;
				ScopeControl.VFactor = (long)element.FaktorSpeed;
				ScopeControl.Einheit = element.Einheit;
			}
		} //ScopeControl_OnDeviceChange()
		
		public void ScopeControl_OnAxisChange(byte AxisNo)
		{
			// Saves the axis at once, so ScopetabPage_Enter can restore it.
			Properties.Settings.Default.bScopeAxis= ScopeControl.CurrentAxis;

			ScopeControl.VFactor=1;
			ScopeControl.PFactor=1;
			ScopeControl.Einheit=Einheit.none;

			// The axis is matched together with the control's current device, after the same
			// one-lower shift for modular types.
			byte DeviceNo = ScopeControl.CurrentDevice;

			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) DeviceNo--;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) DeviceNo--;
			if (null != DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo && item.AxisNo==AxisNo))
			{
				DataClass.Element element = DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo && item.AxisNo==AxisNo);
				ScopeControl.PFactor = (long)element.FaktorPos;
				ScopeControl.VFactor = (long)element.FaktorSpeed;
				ScopeControl.Einheit = element.Einheit;
			}
		} //ScopeControl_OnAxisChange();

		/// <summary>
		/// Unlike the scope handler, this one does not reset Einheit, so the unit from the previous
		/// device is kept when no element matches.
		/// </summary>
		public void DiagnosisControl_OnDeviceChange(byte DeviceNo)
		{
			DiagnosisControl.VFactor=1;
			DiagnosisControl.PFactor=1;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) DeviceNo--;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) DeviceNo--;
			if (null != DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo))
			{
				DataClass.Element element = DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo);
				DiagnosisControl.PFactor = (long)element.FaktorPos;
				DiagnosisControl.VFactor = (long)element.FaktorSpeed;
				DiagnosisControl.Einheit = element.Einheit;
			}
		} //DiagnosisControl_OnDeviceChange()
		
		private void DiagnosisControl_OnAxisChange(byte AxisNo)
		{
			// Saves the axis at once, so DiagtabPage_Enter can restore it.
			Properties.Settings.Default.bDiagAxis= DiagnosisControl.CurrentAxis;

			DiagnosisControl.VFactor=1;
			DiagnosisControl.PFactor=1;

			byte DeviceNo = DiagnosisControl.CurrentDevice;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) DeviceNo--;
			if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) DeviceNo--;
			if (null != DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo && item.AxisNo==AxisNo))
			{
				DataClass.Element element = DataDoc.AchsBG.TotalAxis.Find(item=>item.DeviceNo==DeviceNo && item.AxisNo==AxisNo);
				DiagnosisControl.PFactor = (long)element.FaktorPos;
				DiagnosisControl.VFactor = (long)element.FaktorSpeed;
				DiagnosisControl.Einheit = element.Einheit;
			}
		} //DiagnosisControl_OnAxisChange();

		private void ScopeControl_OnAccessIDChange(ScopeControl.ScopeType Function, byte AccessID)
		{
			// Saves the access ID at once, so ScopetabPage_Enter can restore it.
			Properties.Settings.Default.bScopeAccessID = ScopeControl.CurrentAccessID;

			List<DataClass.Element> elements=new List<DataClass.Element>();
			// Only the SLS and SCA scope functions map access IDs to supervision elements. Any
			// other function leaves the list empty, so the axis does not change.
			switch (Function)
			{
				case ScopeControl.ScopeType.eSLS_SCP : elements = DataDoc.Supervision.Elements.FindAll(item=>item.Name == "SLS"); break;
				case ScopeControl.ScopeType.eSCA_SCP : elements = DataDoc.Supervision.Elements.FindAll(item=>item.Name == "SCA"); break;
			}
			// Sets the axis to the element's axis ID plus 1; an element with axis ID 0 selects
			// scope axis 1.
			if (elements.Exists(item => item.AccessID == AccessID))
				ScopeControl.CurrentAxis = (byte)(elements.Find(item=>item.AccessID == AccessID).GetAxisID + 1);
		}

		private void uploadCurrentConfigurationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DataDoc.UploadCurrentConfiguration();
		}

		private bool SetIdleCase(bool WaitAfter=false)
		{// Prüft, ob die aktuelle Seite ein Idle-Request zuläßt (Diag und Scope
			// In diagnosis, moving to the control tab, or else to the project tab, fires the Leave
			// handler that puts the control on hold.
			if (IsInDiag) //Ein moved request ist möglich
			{
				if (MaintabControl.TabPages.Contains(ControltabPage)) MaintabControl.SelectTab(ControltabPage);
				else if (MaintabControl.TabPages.Contains(ProjecttabPage)) MaintabControl.SelectTab(ProjecttabPage);
				// The optional 400 wait covers the time an idle request stays valid; the method
				// returns true in every case.
				if (WaitAfter) ConnectClass.Wait(400);//warten auf den Idle (Gültigkeitsdauer des Requests)
			}
			return true;
		}

		#region SMFPRF
		private void LoadSMFPRFtoGUI(byte[] PRF, byte[] SMF)
		{
			if (PRF != null)
			{
				// The byte array is pinned so its address stays fixed while it is marshalled into
				// the transfer structure. It has to be at least as large as that structure.
				GCHandle handle = GCHandle.Alloc(PRF, GCHandleType.Pinned);
				smx_cfg.PRF_Transfer_Typ profile = (smx_cfg.PRF_Transfer_Typ)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(smx_cfg.PRF_Transfer_Typ));
                handle.Free();


                // The X table is laid out across the grid: one column per used X position, with
                // row 0 showing the read-only position index in header style and row 1 holding the
                // value.
                if (profile.PositionTables.Used_Pos_X > 0)
				{
					PRFXdataGridView.Visible = true;
					PRFXdataGridView.ColumnCount = profile.PositionTables.Used_Pos_X;
					PRFXdataGridView.RowCount = 2;

					PRFXdataGridView.Rows[0].Height=20;
					PRFXdataGridView.Rows[1].Height=30;
					
					foreach (DataGridViewColumn c in PRFXdataGridView.Columns)
					{
						PRFXdataGridView.Rows[0].Cells[c.Index].Value = c.Index.ToString();
						PRFXdataGridView.Rows[0].Cells[c.Index].ReadOnly = true;
						PRFXdataGridView.Rows[0].Cells[c.Index].Style = this.PRFXdataGridView.ColumnHeadersDefaultCellStyle;
						c.Width = 40;
						PRFXdataGridView.Rows[1].Cells[c.Index].Value = profile.PositionTables.PTableX[c.Index];
					}
					XCountlabel.Text = profile.PositionTables.Used_Pos_X.ToString();
				}
				else
				{
					PRFXdataGridView.Visible=false;
					// Setting the column count to 0 makes StoreGUItoSMFPRF write Used_Pos_X as 0
					// if the Y grid is still saved.
					PRFXdataGridView.ColumnCount = 0;
				}



				// The Y table is laid out down the grid: one row per used Y position, with column
				// 0 holding the read-only index and column 1 the value.
				if (profile.PositionTables.Used_Pos_Y > 0)
				{
					PRFYdataGridView.Visible = true;
					PRFYdataGridView.ColumnCount = 2;
					PRFYdataGridView.RowCount = profile.PositionTables.Used_Pos_Y;

					PRFYdataGridView.Columns[0].Width=25;
					PRFYdataGridView.Columns[1].Width=40;
					
					foreach (DataGridViewRow r in PRFYdataGridView.Rows)
					{							
						r.Cells[0].Value = r.Index;
						r.Cells[0].ReadOnly = true;
						r.Cells[0].Style = this.PRFYdataGridView.ColumnHeadersDefaultCellStyle;
						r.Height = 30;
						PRFYdataGridView.Rows[r.Index].Cells[1].Value = profile.PositionTables.PTableY[r.Index];
					}
					YCountlabel.Text = profile.PositionTables.Used_Pos_Y.ToString();
				}
				else PRFYdataGridView.Visible=false;
			}
			else
			{
				// Without a PRF blob both grids are hidden, so StoreGUItoSMFPRF returns PRF as
				// null.
				PRFXdataGridView.Visible=false;
				PRFYdataGridView.Visible=false;
			}

			if (SMF != null)
			{
				SMFdataGridView.Visible = true;
				GCHandle handle = GCHandle.Alloc(SMF, GCHandleType.Pinned);
				smx_cfg.SMF_Transfer_Typ table = new smx_cfg.SMF_Transfer_Typ();
				table = (smx_cfg.SMF_Transfer_Typ)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(smx_cfg.SMF_Transfer_Typ));
				handle.Free();

				// ConvertMatrix turns the flat cell array into a matrix read below as [row,
				// column], with Anzahl_Y rows and Anzahl_X columns.
				byte[,] cellValue = DataClass.ConvertMatrix(table.Cellvalue, table.Anzahl_X, table.Anzahl_Y);
				
				// The grid gets the matrix's size, one column per X and one row per Y.
				SMFdataGridView.ColumnCount = table.Anzahl_X;
				foreach (DataGridViewColumn c in SMFdataGridView.Columns)
				{
					c.Width = 40;
				}

				SMFdataGridView.RowCount = table.Anzahl_Y;
				foreach (DataGridViewRow r in SMFdataGridView.Rows)
				{
					r.Height=30;
				}

				foreach (DataGridViewRow r in SMFdataGridView.Rows)
				{
					foreach (DataGridViewCell c in r.Cells)
					{
						c.Value = cellValue[c.RowIndex, c.ColumnIndex];
					}
				}
			}
			else SMFdataGridView.Visible=false;
		}


		private void StoreGUItoSMFPRF(ref byte[] PRF, ref byte[] SMF)
		{
			// A PRF blob is written only if at least one profile grid is visible; otherwise PRF
			// comes back as null.
			if (PRFXdataGridView.Visible || PRFYdataGridView.Visible)
			{
				smx_cfg.PRF_Transfer_Typ profile;
				// An existing blob is decoded and used as the base, so fields not shown in the
				// grids keep their values.
				if (PRF != null)
				{
					GCHandle handle = GCHandle.Alloc(PRF, GCHandleType.Pinned);
					profile = (smx_cfg.PRF_Transfer_Typ)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(smx_cfg.PRF_Transfer_Typ));
					handle.Free();
				}
				else
				{
						profile = new smx_cfg.PRF_Transfer_Typ();
					// A new profile gets full-size tables of ANZAHL_POS_X and ANZAHL_POS_Y
					// entries, and the grid values are written into them.
					profile.PositionTables.PTableX = new int[smx_cfg.ANZAHL_POS_X];
					profile.PositionTables.PTableY = new int[smx_cfg.ANZAHL_POS_Y];
				}

				// The used counts come from the grid shape: X from the column count, Y from the
				// row count.
				profile.PositionTables.Used_Pos_X = (ushort)PRFXdataGridView.Columns.Count;
				profile.PositionTables.Used_Pos_Y = (ushort)PRFYdataGridView.Rows.Count;

				for (int col = 0; col < PRFXdataGridView.Columns.Count; col++)
				{
					// Values that do not parse as int are stored as 0.
					if (!int.TryParse(PRFXdataGridView.Rows[1].Cells[col].Value.ToString(), out profile.PositionTables.PTableX[col]))
						profile.PositionTables.PTableX[col] = 0;
				}
				
				for (int row = 0; row < PRFYdataGridView.Rows.Count; row++)
				{
					if (!int.TryParse(PRFYdataGridView.Rows[row].Cells[1].Value.ToString(), out profile.PositionTables.PTableY[row]))
						profile.PositionTables.PTableY[row] = 0;
				}
				// The structure is serialized again and then given a CRC, so the CRC covers the
				// edited content.
				PRF = Device.StructureToByteArray(profile, 0);
				MyParentClass.SetCRC_PRF(ref PRF);
			}
			else PRF = null;

			// An SMF blob is written only while the matrix grid is visible; otherwise SMF comes
			// back as null.
			if (SMFdataGridView.Visible)
			{
				smx_cfg.SMF_Transfer_Typ table;
				if (SMF != null)
				{
					GCHandle handle = GCHandle.Alloc(SMF, GCHandleType.Pinned);
					table = new smx_cfg.SMF_Transfer_Typ();
					table = (smx_cfg.SMF_Transfer_Typ)System.Runtime.InteropServices.Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(smx_cfg.SMF_Transfer_Typ));
					handle.Free();
				}
				else
				{
					table = new smx_cfg.SMF_Transfer_Typ();
				}
				
				table.Anzahl_X = (short)SMFdataGridView.ColumnCount;
				table.Anzahl_Y = (short)SMFdataGridView.RowCount;
				// Allocates a new flat cell array sized X times Y, replacing any cells from the
				// old blob.
				table.Cellvalue = new byte[table.Anzahl_X * table.Anzahl_Y];

				foreach (DataGridViewRow r in SMFdataGridView.Rows)
				{
					foreach (DataGridViewCell c in r.Cells)
					{
						// Cells are stored row by row at column + Anzahl_X * row; with Anzahl_X 4,
						// row 2 column 1 goes to index 9. Values that are not a valid byte are
						// stored as 0.
						if (!byte.TryParse(c.Value.ToString(), out table.Cellvalue[c.ColumnIndex + table.Anzahl_X * c.RowIndex]))
							table.Cellvalue[c.ColumnIndex + table.Anzahl_X * c.RowIndex] = 0;
					}
				}
				SMF = DataClass.SMFStructureToByteArray(table);
			}
			else SMF = null;
		}
		#endregion
	}
}
