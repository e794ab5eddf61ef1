/*
 * Wires the main window's toolbar, menus, drag-and-drop and two grids to the shared service
 * instance and to the current parameter application. Navigation buttons mirror the CanNavi flags
 * of ParaAppli and forward clicks to it, while Extras menu entries are shown or enabled from the
 * global user level and the open project each time the menu opens. Parameter change events feed a
 * change list grid whose rows carry the IParaChange in UserData, and the selection in that grid
 * decides which of the undo, redo and edit buttons are enabled. Almost every handler catches all
 * exceptions and reports them through BService.Instance.ShowException, so a failing action never
 * leaves the handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ServiceEnvironment;

namespace Vendor.DriveServiceTool.Version5
{
	public partial class Form1 // Manual Code for IServiceHostProgram
	{
		/// <summary>
		/// The appli argument is not read; the button states come from ParaAppli, and with no
		/// application every navigation button is disabled.
		/// </summary>
		private void appli_NavigatorStatusChanged(IParaAppli appli)
        {
			if(ParaAppli != null)
			{
				NaviBack_toolStripButton.Enabled = ParaAppli.CanNaviBack;
				NaviForward_toolStripButton.Enabled = ParaAppli.CanNaviForward;
				NaviUp_toolStripButton.Enabled = ParaAppli.CanNaviUp;
				NaviHome_toolStripButton.Enabled = ParaAppli.CanNaviHome;
			}
			else
			{
				NaviBack_toolStripButton.Enabled = false;
				NaviForward_toolStripButton.Enabled = false;
				NaviUp_toolStripButton.Enabled = false;
				NaviHome_toolStripButton.Enabled = false;
			}
		}

		private void NaviBack_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Clicking while no application is active does nothing; the same guard is used by
				// the other three navigation handlers.
				if (ParaAppli != null)
				{
					ParaAppli.NaviBack();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void NaviForward_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (ParaAppli != null)
				{
					ParaAppli.NaviForward();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void NaviUp_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (ParaAppli != null)
				{
					ParaAppli.NaviUp();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void NaviHome_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (ParaAppli != null)
				{
					ParaAppli.NaviHome();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void DeviceScope_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				// SearchFirst returns the first IDigitalScope below the current device. A device
				// without a scope gives null here, and the later use of its members raises an
				// exception that the catch reports.
				IDigitalScope digitalScope = ActualDevice.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
                // The scope is wrapped in a tabbed application and registered as a document under
                // the scope's icon, root path and Guid string.
                IApplication app = new Vendor.DriveServiceTool.DigitalScope.DigitalScopeTabsAppli(digitalScope);
				(BService.Instance as IRegisterService).RegisterHandler.Add((IDocument)app, digitalScope.Icon, digitalScope.IdRootPath, digitalScope.Guid.ToString());
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void c1FlexGrid_DeviceMessages_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				// Row heights depend on column widths, so rows are resized after a user drags a
				// column edge.
				c1FlexGrid_DeviceMessages.AutoSizeRows();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void c1FlexGrid_DeviceMessages_Resize(object sender, EventArgs e)
		{
			try
			{
				// The space left after the three fixed columns 0 to 2 is shared equally by columns
				// 3 to 5. For example, a width of 900 with 300 taken by the fixed columns leaves
				// 600, so each column gets 200; with 601 left, integer division still gives 200
				// each and one pixel stays unused.
				int w = c1FlexGrid_DeviceMessages.Width;

				w -= c1FlexGrid_DeviceMessages.Cols[1].WidthDisplay;
				w -= c1FlexGrid_DeviceMessages.Cols[0].WidthDisplay;
				w -= c1FlexGrid_DeviceMessages.Cols[2].WidthDisplay;

				c1FlexGrid_DeviceMessages.Cols[3].WidthDisplay = w / 3;
				c1FlexGrid_DeviceMessages.Cols[4].WidthDisplay = w / 3;
				c1FlexGrid_DeviceMessages.Cols[5].WidthDisplay = w / 3;
				c1FlexGrid_DeviceMessages.AutoSizeRows();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void _DeviceRepository_ResetToDefault_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				BService.Instance.DeviceCacheManager.ResetToDefaultDevices();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void clearDeviceParameterCachesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IWaitMessage wait = BService.Instance.WaitMessage;
			try
			{
				// Answering No returns at once, and the finally block still runs but only closes a
				// wait message that was never shown.
				if (MessageBox.Show(this.FindForm(), Version5.Resources.Resource1.AskForCleaningDeviceParameterCaches,
					Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					== DialogResult.No)
				{
					return;
				}
				if (wait != null) wait.ShowMessage(Vendor.DriveServiceTool.Version5.Resources.Resource1.DeleteRepositoreisWait);
				BService.Instance.DeviceCacheManager.Clear();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// The wait service can be null, so both showing and closing are guarded.
				if (wait != null) wait.Close();
			}
		}

		private void communicationChannelTestToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Without an open project the test window is not opened and nothing is reported.
				if (BService.Instance.Project != null)
				{
					Dump dump = new Dump(BService.Instance.Project);
					dump.Show();
				}
			}
			catch (Exception ex)
			{
            	BService.Instance.ShowException(ex, this);
			}
		}

		private void extrasToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			try
			{
				// Visibility is recomputed on every opening, so a change of the global user level
				// takes effect the next time the menu drops down. Level 4 or higher shows the test
				// and service entries, and level 2 or higher shows the firmware loader and
				// communication monitor.
				testBenchToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
				firmwareLoaderToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 2;
				communicationChannelTestToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
				BusStressTest_ToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
				parameterConformanceTestToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
                toolStripSeparator21.Visible = BService.Instance.GlobalUserLevel >= 4;
                setFrameSizeToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
                // Replacing the standard desktop needs a current device that has at least one
                // desktop presetting.
                replaceDeviceStandardDesktopToolStripMenuItem.Enabled = ActualDevice != null && ActualDevice.DesktopPresettings.Length != 0;
				licenceToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
				clineToolStripMenuItem.Visible = BService.Instance.GlobalUserLevel >= 4;
				communictionMonitorMenuItem.Enabled = BService.Instance.Project != null;
				communictionMonitorMenuItem.Visible = BService.Instance.GlobalUserLevel >= 2;
				// Only a ServiceEnv can report an active dialog text collector; any other service
				// type hides the translation entry.
				if (BService.Instance is ServiceEnv)
				{
					translationSupportToolStripMenuItem.Visible = (BService.Instance as ServiceEnv).IsDialogTextCollectorActive;
				}
				else
				{
					translationSupportToolStripMenuItem.Visible = false;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void Form1_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				// Only file lists are accepted. Effect is set to Copy inside the loop, so a list
				// with at least one entry allows the drop, while an empty list leaves Effect
				// unchanged.
				if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
				{
					object droppedData = e.Data.GetData(DataFormats.FileDrop);

					if (droppedData is Array)
					{
						foreach (object s in (Array)droppedData)
						{
							FileInfo fi = new System.IO.FileInfo(s.ToString());

							e.Effect = DragDropEffects.Copy;
						}
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void Form1_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				object droppedData = e.Data.GetData(DataFormats.FileDrop);

				if (droppedData is Array)
				{
					// Each dropped path is opened in turn; an exception stops the remaining files
					// and is reported once.
					foreach (object o in (Array)droppedData)
					{
						OpenAnyFile(o.ToString());
					}
				}
			}
			catch (Exception ex)
			{
                BService.Instance.ShowException(ex, this);
			}
		}

        #region Macros holen und abspielen - notwendig für HTML-Help

		/// <summary>
		/// Called for every new parameter change and again by
		/// ClearUndoneChanges_toolStripButton_Click when the grid is rebuilt, so the log list and
		/// the macro receive those changes a second time on a rebuild.
		/// </summary>
		private void Form1_AfterSubParameterChangeAdded(IParaChange change)
		{
			try
			{
				// alle Änderungen loggen
				if (AllChanges_Log) AllChanges_List.Add(change);

				// LOGIK für Macro-LOG, damit die HTML-Hilfe funktioniert
				if (parameterMacroDevice != null)
				{
					// wenn die Änderung zum parameterMacroDevice gehört, dann hinzufügen
					IDmObject device = change.SubPara.SearchBackward(typeof(IParaDevice));
					// A change joins the macro only when the nearest IParaDevice above its
					// sub-parameter is the same object as parameterMacroDevice.
					if (device == parameterMacroDevice)
					{
						parameterMacro.Add(change);
					}
				}
				C1.Win.C1FlexGrid.Row r = ParaChanges_c1FlexGrid.Rows.Add();
				// The Id is a running number that restarts at 1 after
				// ClearUndoneChanges_toolStripButton_Click sets the counter back to 0.
				r["Id"] = ++paraChangeCounter;
				r["Time"] = change.Time;
				r["NewValue"] = change.NewValue;
				r["OldValue"] = change.OldValue;
				r["SubParameter"] = string.Format("{0}",change.SubPara);
				r["Path"] = change.SubPara.RootPath;
				// The change object stays in UserData; every other method here identifies change
				// rows by UserData being an IParaChange.
				r.UserData = change;
				ParaChanges_c1FlexGrid.AutoSizeRow(r.Index);
				ParaChanges_c1FlexGrid.Refresh();
				// Selecting the newest row makes the button state follow the change just added.
				ParaChanges_c1FlexGrid.Select(ParaChanges_c1FlexGrid.Rows.Count - 1, 0);
				SetChangedButtonsBySelection(ParaChanges_c1FlexGrid.Selection.TopRow, ParaChanges_c1FlexGrid.Selection.BottomRow);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void Form1_AfterSubParameterChangeRemoved(IParaChange change)
		{
			try
			{
				// Rows are matched by reference, and only the first matching row is removed.
				for (int i = 0; i < ParaChanges_c1FlexGrid.Rows.Count; i++)
				{
					Row r = ParaChanges_c1FlexGrid.Rows[i];
					if (r.UserData != null && r.UserData is IParaChange && r.UserData == change)
					{
						ParaChanges_c1FlexGrid.Rows.Remove(r);
						break;
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void ClearUndoneChanges_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				(BService.Instance as ServiceEnv).GlobalParameterChangeHistory.ClearUp();
				// Row 0 is kept, which is why the other methods require more than one row before
				// reading a change.
				ParaChanges_c1FlexGrid.Rows.RemoveRange(1, ParaChanges_c1FlexGrid.Rows.Count - 1);
				paraChangeCounter = 0;
				// The grid is rebuilt from the changes left in the history by replaying the add
				// handler for each one. A failing change is reported and the loop continues with
				// the next.
				foreach (IParaChange change in (BService.Instance as ServiceEnv).GlobalParameterChangeHistory.Changes)
				{
					ParaChanges_c1FlexGrid.BeginInit();
					try
					{
						Form1_AfterSubParameterChangeAdded(change);
					}
					catch (Exception ex)
					{
						BService.Instance.ShowException(ex, this);
					}
					ParaChanges_c1FlexGrid.EndInit();
				}
				SetParameterChangesButtons();
			}
			catch (Exception ex)
			{
				(BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

		/// <summary>
		/// Gives every column of each row in the range the Done or Undone style from the change's
		/// Done flag. Row indexes outside the grid and rows without a change are skipped instead of
		/// throwing.
		/// </summary>
		private void UpdateChangesDoneStatus(int TopRow, int BottomRow)
		{
			// Redo-, Do-done bzw. Do-undone Knopf setzen
			for (int t = TopRow; t <= BottomRow; t++)
			{
				Row r = null;
				try
				{
					r = ParaChanges_c1FlexGrid.Rows[t];
				}
				catch
				{
					continue;
				}
				try
				{
					if (!(r.UserData is IParaChange)) continue;
				}
				catch
				{
					continue;
				}
				CellRange ClRa = ParaChanges_c1FlexGrid.GetCellRange(r.Index, 0, r.Index, ParaChanges_c1FlexGrid.Cols.Count - 1);

                if (((ParaChanges_c1FlexGrid.Rows[t].UserData) as IParaChange).Done)
				{
					ClRa.Style = ParaChanges_c1FlexGrid.Styles["Done"];
				}
				else
				{
					ClRa.Style = ParaChanges_c1FlexGrid.Styles["Undone"];
				}
			}
		}

		/// <summary>
		/// Returns true only when the selection starts on a change row and every selected row is a
		/// change whose sub-parameter lies inside the open project.
		/// </summary>
		private bool IsActualChangesSelectionEditable()
		{
			bool Returnvar = false;

			int topRow = ParaChanges_c1FlexGrid.Selection.TopRow;
			int bottomRow = ParaChanges_c1FlexGrid.Selection.BottomRow;
			if (ParaChanges_c1FlexGrid.Rows.Count > 1 && ParaChanges_c1FlexGrid.Rows[topRow].UserData != null && ParaChanges_c1FlexGrid.Rows[topRow].UserData is IParaChange)
			{
				Returnvar = ((topRow - bottomRow) <= 2);
				if (!Returnvar) return false;
				for(int row = topRow;row<=bottomRow; row++)
				{ 
					if (!(ParaChanges_c1FlexGrid.Rows[row].UserData is IParaChange)) return false;
					if (Returnvar)
					{
						bool all_children_of_project = false;
						IDmObject MacroParaCur = (ParaChanges_c1FlexGrid.Rows[row].UserData as IParaChange).SubPara;
						if (MacroParaCur != null)
							if (BService.Instance.Project != null)
								if (MacroParaCur.IsChildOf(BService.Instance.Project))
								{
									all_children_of_project = true;
								}
						if (all_children_of_project == false)
						{
							Returnvar = false;
							(ParaChanges_c1FlexGrid.Rows[row].UserData as IParaChange).SubPara = null;
							return false;
						}
					}
				}
			}
			return Returnvar;
		}

		/// <summary>
		/// Starts from the general button state set by SetParameterChangesButtons and overrides the
		/// three buttons only when the top selected row holds a change.
		/// </summary>
		private void SetChangedButtonsBySelection(int TopRow, int BottomRow)
		{
			bool Sel_Change_Edit = false;
			SetParameterChangesButtons();
			if (ParaChanges_c1FlexGrid.Rows.Count > 1 && ParaChanges_c1FlexGrid.Rows[TopRow].UserData != null && ParaChanges_c1FlexGrid.Rows[TopRow].UserData is IParaChange)
			{
				// Editing needs at most three rows: TopRow 3 with BottomRow 5 gives 2 and allows
				// it, while 3 to 6 gives 3 and does not.
				Sel_Change_Edit = ((BottomRow - TopRow) <= 2);
				bool Done = false;
				bool Undone = false;
				for(int t = TopRow;t <= BottomRow; t++)
				{
					if (!(ParaChanges_c1FlexGrid.Rows[t].UserData is IParaChange))
					{
						Sel_Change_Edit = false; continue;
					}
					// Undo is enabled when any selected change is done, and redo when any is
					// undone, so a mixed selection enables both.
					if ((ParaChanges_c1FlexGrid.Rows[t].UserData as IParaChange).Done)
						Done = true;
					else
						Undone = true;
					if (Sel_Change_Edit)
					{
						bool all_children_of_project = false;
						IDmObject MacroParaCur = (ParaChanges_c1FlexGrid.Rows[t].UserData as IParaChange).SubPara;
						if (MacroParaCur != null)
							if (BService.Instance.Project != null)
								if (MacroParaCur.IsChildOf(BService.Instance.Project))
								{
									all_children_of_project = true;
								}
						if (all_children_of_project == false)
						{
							// As in IsActualChangesSelectionEditable, a change outside the project
							// has its sub-parameter cleared.
							Sel_Change_Edit = false;
							(ParaChanges_c1FlexGrid.Rows[t].UserData as IParaChange).SubPara = null;
						}
					}
				}
				UndoGlobalParameterChange_toolStripButton3.Enabled = Done;
				RedoGlobalParameterChange_toolStripButton.Enabled = Undone;
				EditChangedParameter_toolStripButton.Enabled = Sel_Change_Edit;
			}
		}

		private void ParaChanges_c1FlexGrid_AfterSelChange(object sender, RangeEventArgs e)
		{
			try
			{
				SetChangedButtonsBySelection(e.NewRange.TopRow, e.NewRange.BottomRow);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void UndoGlobalParameterChange_toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				// alte Eintragung zurücknehmen
				List<IParaChange> list = GetSelectedGlobalChanges();

				foreach (IParaChange change in list)
				{
					if (change.Done)
					{
						// Der parameterHistoryRoot muss hier vom change.HistoryStack abgefragt werden, weil es sowohl ein Dokument mit globalhistory, als auch parameter history gibt
						ISimpleParaChangeHistory parameterHistoryRoot = change.HistoryStack as ISimpleParaChangeHistory;
						// Takes the oldest change of this sub-parameter among the selected ones
						// that is still done, so undoing several selected changes goes back to the
						// earliest recorded value.
						IParaChange parameterChange = parameterHistoryRoot.GetOldestDoneChangeOf(change.SubPara, list);
						if (parameterChange != null)
						{
							// Nutzer fragen ...
							ISubPara subPara = parameterChange.SubPara;
							if (subPara == null)
							{
								change.Done = false;
							}
							else
							{
								// The prompts below appear only when the current value is not the
								// new value of this change and no recorded change produced it,
								// which means the parameter was altered outside the recorded
								// history.
								if (parameterHistoryRoot.GetChangesOfByNewValue(subPara, subPara.DirectAsString).Length == 0 && subPara.DirectAsString != parameterChange.NewValue)
								{
									// The parameter already holds the old value, so the user is
									// only told, and the undo then goes ahead.
									if (subPara.AsString == parameterChange.OldValue)
									{
										MessageBox.Show(this, string.Format(Version5.Resources.Resource1.Note_ParameterChangeUndoFromOtherPoint,
											subPara, parameterChange.OldValue), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
									}
									else
									{
										DialogResult res = MessageBox.Show(this, string.Format(Version5.Resources.Resource1.Ask_InverseChangedParameterChange,
											subPara, subPara.AsString, parameterChange.OldValue), Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
										switch (res)
										{
											case DialogResult.Yes:
												//OK
												break;
											case DialogResult.No:
												// No skips this change, while Cancel leaves the
												// whole handler. Changes undone in earlier passes
												// stay undone, and the styles and buttons at the end
												// are not refreshed.
												continue;
											case DialogResult.Cancel:
												return;
										}
									}
								}
							}


							// Undo is called with the selected change, while the checks above used
							// the oldest done change of the same sub-parameter.
							parameterHistoryRoot.Undo(change);

							// Alle nachfolgenden auf Redo setzen - und letztlich auch die Gerätebaumänderungen wieder löschen
							IParaChange[] changes = parameterHistoryRoot.GetNewerDoneChangesOf(subPara, change.Time);
							// Changes of the same sub-parameter made after the undone one are
							// marked not done, so they appear as redo candidates.
							foreach(IParaChange ch in changes)
							{
								ch.Done = false;
							}
						}
					}
				}
				UpdateChangesDoneStatus();
				// The buttons are recomputed for the current selection because the Done flags have
				// just changed.
				SetChangedButtonsBySelection(ParaChanges_c1FlexGrid.Selection.TopRow, ParaChanges_c1FlexGrid.Selection.BottomRow);
			}
			catch (Exception ex)
			{
				(BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}
        #endregion
    }
}
