/*
 * Drives the main form's parameter-change toolbar, the per-device quick-access tool strip, several
 * menu drop-down states and the delayed project-tree filter. Redo and edit actions start from the
 * changes selected in the change grid, act through each change's history and sub-parameter, and
 * then refresh the grid's status and button states. SetDeviceButtons builds one button per allowed
 * group of the actual device and hands them to ChangeButtons, which rebuilds the strip only when
 * the device changed, a rebuild is forced or the button count differs. Typing in the filter box
 * restarts a one-second timer whose tick rebuilds the project tree and keeps only nodes found by
 * SearchObjects. The fields lastToolButtonDevice, timerSearch and textBoxSearch carry state
 * between these handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ParaApplications.belsaBex;
namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1 : System.Windows.Forms.Form, Vendor.DriveServiceTool.IFrame.IMainForm, Vendor.DriveServiceTool.IFrame.IServiceHostProgram, Vendor.DriveServiceTool.IFrame.IHelpVisualization
    {
        #region Global Parameter Changes

        /// <summary>
        /// Redoes every selected change that is not marked done, working through each change's
        /// history rather than the change object itself. A Cancel answer to the confirmation dialog
        /// returns at once, so later changes stay untouched and the status and button refresh at
        /// the end is skipped.
        /// </summary>
        private void RedoGlobalParameterChange_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
				List<Vendor.DriveServiceTool.Interfaces.IParaChange> changes = GetSelectedGlobalChanges();
                foreach (Vendor.DriveServiceTool.Interfaces.IParaChange change in changes)
                {
					if (!change.Done)
					{
						// The cast relies on the history stack also implementing the simple
						// history interface.
						Vendor.DriveServiceTool.Interfaces.ISimpleParaChangeHistory hist = change.HistoryStack as Vendor.DriveServiceTool.Interfaces.ISimpleParaChangeHistory;
						// Only the selected changes are passed in, so the newest undone change is
						// searched among the selection for this sub-parameter.
						Vendor.DriveServiceTool.Interfaces.IParaChange lastUndoneChange = hist.GetNewestUndoneChangeOf(change.SubPara, changes);
						if (lastUndoneChange != null)
						{
							Vendor.DriveServiceTool.Interfaces.ISubPara sub = lastUndoneChange.SubPara;
							if (sub == null)
							{
								// device is offline and value was not write to device
								change.Done = true;
								continue;
							}
							// Detects that the device value was changed somewhere else: no history
							// entry has the current value as its old value, and the current value
							// also differs from the old value of the change being redone.
							if ( 
								(hist.GetChangesOfByOldValue(sub, sub.DirectAsString).Length == 0) &&
								(sub.DirectAsString != lastUndoneChange.OldValue))
							{
								// no changes done until now AND
								// actual value is not equal old value of undone change
								if (sub.AsString == lastUndoneChange.NewValue)
								{
									// value and new value are equal
									System.Windows.Forms.MessageBox.Show(this, String.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Note_ParameterChangeUndoFromOtherPoint, sub.ParaId, sub.ToString(), lastUndoneChange.OldValue), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									DialogResult dialog = System.Windows.Forms.MessageBox.Show(this, String.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.Ask_InverseChangedParameterChange, sub, sub.AsString, lastUndoneChange.OldValue), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
									// Yes falls through to the redo, No skips just this change,
									// and any other answer counts as Cancel.
									if (dialog != System.Windows.Forms.DialogResult.Yes)
									{
										if (dialog == System.Windows.Forms.DialogResult.No)
										{
											continue;
										}
										else
										{
											// Cancel
											return;
										}
									}
								}
							}
							// The redo acts on the newest undone change, which may be a different
							// selected change than the one driving this loop pass.
							hist.Redo(lastUndoneChange);
                            // all changes done until this change are redone too
                            foreach (Vendor.DriveServiceTool.Interfaces.IParaChange undoneChange in hist.GetOlderUndoneChangesOf(sub, lastUndoneChange.Time))
                            {
                                undoneChange.Done = true;
                            }
						}
					}
                }
                // Done flags were changed above, so the grid status and the button states are
                // refreshed once after the whole selection.
                this.UpdateChangesDoneStatus();
                this.SetChangedButtonsBySelection(ParaChanges_c1FlexGrid.Selection.TopRow, ParaChanges_c1FlexGrid.Selection.BottomRow);
            }
            catch (Exception ec)
            {
                (BService.Instance as IRegisterService).ShowException(ec, this);
            }
        }

        #region toolbar
        /// <summary>
        /// Opens the editor of the parameter group holding the changed sub-parameter and focuses
        /// that sub-parameter. Parameter sets of the owning device are tried from the last to the
        /// first; the first set that gets through without an exception ends the search, whether or
        /// not a group was found, and an editor that opens returns at once.
        /// </summary>
        private void EditChange(Vendor.DriveServiceTool.Interfaces.IParaChange change)
        {
            try
            {
                // if DmObject is already delete, not in project and the original devices exists, this will clear SubPara reference.

                Vendor.DriveServiceTool.Interfaces.IDmObject thisO = change.SubPara as Vendor.DriveServiceTool.Interfaces.IDmObject;

                // A change whose sub-parameter is not a data-model object has nothing to open.
                if (thisO == null)
                {
                    return;
                }

                // Clearing the reference here makes later calls return early at the null check
                // above.
                if ((BService.Instance.Project == null) || (!thisO.IsChildOf(BService.Instance.Project)))
                {
                    change.SubPara = null;
                    return;
                }

                Vendor.DriveServiceTool.Interfaces.IDmObject device = thisO.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaDevice));

                ArrayList sets = new ArrayList();
                // Collects every parameter set below the owning device, in the order SearchBranch
                // returns them.
                device.SearchBranch(typeof(Vendor.DriveServiceTool.Interfaces.IParaSet), sets);

                //change to last set to get last group in gui editor
                Exception lastError = null;
                for (int j = sets.Count - 1; j >= 0; j--)
                {
                    try
                    {
                        // A sub-parameter id can appear at several places in one set, so each
                        // location is mapped to its enclosing group.
                        Vendor.DriveServiceTool.Interfaces.IPara[] locations = ((Vendor.DriveServiceTool.Interfaces.IParaSet)sets[j]).ParameterLocations(((thisO as Vendor.DriveServiceTool.Interfaces.ISubPara).ParaId));
                        ArrayList groups = new ArrayList();
                        foreach (Vendor.DriveServiceTool.Interfaces.IPara oneLocation in locations)
                        {
                            groups.Add(((Vendor.DriveServiceTool.Interfaces.IDmObject)oneLocation).SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.IParaGroup)));
                        }
                        if (groups.Count > 0)
                        {
                            // With exactly one group the editor opens directly; with several the
                            // user picks one, and a Cancel answer reaches the break below without
                            // opening anything.
                            if (groups.Count == 1)
                            {
                                Vendor.DriveServiceTool.IFrame.IDmObjectFrame ef = (BService.Instance as IRegisterService).EditObject(groups[0] as Vendor.DriveServiceTool.Interfaces.IDmObject);
                                if (ef != null)
                                {
                                    // Focus goes to the sub-parameter found by its parameter id
                                    // and then its own object id within the group.
                                    ef.SetFocus(((Vendor.DriveServiceTool.Interfaces.IParaGroup)groups[0]).Parameter(change.SubPara.ParaId)[((Vendor.DriveServiceTool.Interfaces.IDmObject)change.SubPara).Id]);
                                    return;
                                }
                            }
                            else
                            {
                                //ask what group
                                SelectOneGroup selOniOGroup = new SelectOneGroup();
                                selOniOGroup.Items = (Vendor.DriveServiceTool.Interfaces.IDmObject[])groups.ToArray(typeof(Vendor.DriveServiceTool.Interfaces.IDmObject));

                                if (selOniOGroup.ShowDialog(this) != DialogResult.Cancel)
                                {
                                    Vendor.DriveServiceTool.IFrame.IDmObjectFrame ef = (BService.Instance as IRegisterService).EditObject(selOniOGroup.SelectedObject);
                                    if (ef != null)
                                    {
                                        ef.SetFocus(((Vendor.DriveServiceTool.Interfaces.IParaGroup)selOniOGroup.SelectedObject).Parameter(change.SubPara.ParaId)[((Vendor.DriveServiceTool.Interfaces.IDmObject)change.SubPara).Id]);
                                        return;
                                    }
                                }
                            }
                        }

                        // Reached when no editor was opened for this set; earlier sets are only
                        // tried after an exception.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Only the last exception is kept and shown once the loop ends without
                        // having opened an editor.
                        lastError = ex;
                    }
                }
                if (lastError != null)
                {
                    (BService.Instance as IRegisterService).ShowException(lastError, this);
                }
            }
            catch (Exception ec)
            {
                (BService.Instance as IRegisterService).ShowException(ec, this);
            }
        }
        #endregion

        /// <summary>
        /// Each selected change gets its own EditChange call, so several selected changes can open
        /// several editors.
        /// </summary>
        private void EditChangedParameter_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<Vendor.DriveServiceTool.Interfaces.IParaChange> changes = GetSelectedGlobalChanges();
                foreach (Vendor.DriveServiceTool.Interfaces.IParaChange change in changes)
                {
                    EditChange(change);
                }

            }
            catch (Exception ec)
            {
                (BService.Instance as IRegisterService).ShowException(ec, this);
            }

        }
        #endregion

        private void SetParameterChangesButtons()
        {
            // At most one row, or a selection edge of -1, means there is nothing to act on, so all
            // five history buttons are disabled.
            if (ParaChanges_c1FlexGrid.Rows.Count <= 1 ||
                ParaChanges_c1FlexGrid.Selection.TopRow == -1 ||
                ParaChanges_c1FlexGrid.Selection.BottomRow == -1)
            {
                ClearParameterChangeHistory_toolStripButton.Enabled = false;
				ClearUndoneParameterChanges_toolStripButton.Enabled = false;
				UndoGlobalParameterChange_toolStripButton3.Enabled = false;
				RedoGlobalParameterChange_toolStripButton.Enabled = false;
				EditChangedParameter_toolStripButton.Enabled = false;
            }
            else
            {
                // Only the two clear buttons are enabled here; undo, redo and edit keep whatever
                // state they already have.
                ClearParameterChangeHistory_toolStripButton.Enabled = true;
				ClearUndoneParameterChanges_toolStripButton.Enabled = true;
            }
        }

        private void ParaChanges_c1FlexGrid_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Mouse clicks, added rows and deleted rows all re-evaluate the button states the
                // same way.
                SetParameterChangesButtons();
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
        }
 
        private void ParaChanges_c1FlexGrid_AfterAddRow(object sender, RowColEventArgs e)
        {
            try
            {
                SetParameterChangesButtons();
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
        }
 
        private void ParaChanges_c1FlexGrid_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            try
            {
                SetParameterChangesButtons();
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
        }
 
		#region "New Windows"

        /// <summary>
        /// Opens a project parameter grid for the user level named by the clicked menu item, or
        /// brings an existing one to the front.
        /// </summary>
        private void userParameterGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string userLevel = (sender as ToolStripMenuItem).Text;
				string projectPath = ((IBaseService)( BService.Instance)).Project.IdRootPath;
                // The window is looked up by project root path and user level so the same grid is
                // not opened twice.
                IRegister reg = (BService.Instance as IRegisterService).RegisterHandler.SearchWindow(projectPath, userLevel);
                if (reg != null)
                {
                    reg.Select();
                    return;
                }
                ProjectParaGrid projectOverview = new ProjectParaGrid((sender as ToolStripMenuItem).Text, BService.Instance.Project);
                projectOverview.ParaBitEditApplication = typeof(ParaBitEditApplication);
                projectOverview.ParaBitStatusApplication = typeof(ParaBitStatusApplication);
                // The key stored with the new window holds the user level and the project path,
                // the same two values used in the lookup.
                string[] pstKey = { userLevel, projectPath };
                (BService.Instance as IRegisterService).RegisterHandler.Add(projectOverview, (sender as ToolStripMenuItem).Image, pstKey);
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
        }

		private void toolStripMenuItem1_DropDownOpening(object sender, EventArgs e)
		{
            try
            {
                // Item states are recalculated each time the menu opens, since the project and
                // user level can change in between.
                userParameterGridToolStripMenuItem.Enabled = (BService.Instance.Project != null);
                // Properties appear from global user level 3, the view table from level 4, and the
                // table is enabled only with a project and an actual device.
                propertiesToolStripMenuItem1.Visible = ((BService.Instance).GlobalUserLevel >= 3u);
                viewTableToolStripMenuItem.Visible = ((BService.Instance).GlobalUserLevel >= 4u);
                viewTableToolStripMenuItem.Enabled = (BService.Instance.Project != null &&
                                                      BService.Instance.Project.ActualDevice != null &&
                                                      (BService.Instance).GlobalUserLevel >= 4u);
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
		}

		/// <summary>
		/// Opens the group tied to a quick-access button, switching to the matching group of the
		/// current axis where one exists.
		/// </summary>
		private void DeviceButtons_toolStripButton_Click(object sender, EventArgs e)
		{
            // The wait cursor is reset in the finally block whether the edit succeeds or throws.
            Cursor.Current = Cursors.WaitCursor;
			try 
			{
                IGroupToolButton toolButton = (sender as ToolStripButton).Tag as IGroupToolButton;
                IDmObject item = null;
                IDmObject axisItem = null;
                try
                {
                    // A failed search is swallowed so the fallback below can still open something.
                    item = ActualDevice.Search(toolButton.Group) as IParaGroup;
                }
                catch { }
                //take first group of first set if toolContainerGroup was not found
                if (item == null) item = ActualDevice[1];

                else if ((ActualDevice is IParaMultiAxisDevice) && 
                    ((ActualDevice as IParaMultiAxisDevice).Axis.Length > 0) && 
                    ((ActualDevice as IParaMultiAxisDevice).Axis.Length > 0))
                {
                    // Axes are taken from the last parameter set; when the current axis is not the
                    // first one, the group with the same Guid is looked up under
                    // axes[ActualAxis.Id], and the original group stays if none is found.
                    IParaAxis[] axes = ActualDevice.ParaSets[ActualDevice.ParaSets.Length - 1].SearchBranch<IParaAxis>();
                    if (ActualAxis.Id != axes[0].Id)
                    {
                        axisItem = axes[ActualAxis.Id].Search(item.Guid);
                        if (axisItem != null)
                        {
                            item = axisItem;                            
                        }
                    }
                }

				(BService.Instance as IRegisterService).EditObject(item);
			}
			catch (Exception ec)
			{
				(BService.Instance as IRegisterService).ShowException(ec, this);
			}
            finally
            {
                Cursor.Current = Cursors.Default;
            }
		}

		/// <summary>
		/// Removes strip items tagged with a group that lies under an axis, keeping all
		/// device-level buttons.
		/// </summary>
		public void ClearAxisButtons()
		{
			// Items are gathered first and removed afterwards, because removing from the Items
			// collection while enumerating it would break the enumeration.
			List<ToolStripItem> buttonsToDelete = new List<ToolStripItem>();
			foreach (ToolStripItem item in DeviceButtons_toolStrip.Items)
			{
				if (item.Tag != null && item.Tag is IParaGroup && (item.Tag as IParaGroup).SearchBackward(typeof(IParaAxis)) != null)
                    buttonsToDelete.Add(item);
					
			}
			foreach (ToolStripMenuItem item in buttonsToDelete)
			{
				this.DeviceButtons_toolStrip.Items.Remove(item);
			}
		}

		/// <summary>
		/// With hideStrip false and a non-empty strip, every item except the first is removed and
		/// the strip stays visible; otherwise all items are cleared and the strip is hidden.
		/// </summary>
		public void ClearDeviceButtons(bool hideStrip)
		{
			if (!hideStrip && this.DeviceButtons_toolStrip.Items.Count > 0)
            {
				// Items are copied to an array first so that removing them does not shift the
				// positions still to be visited.
				ToolStripItem[] list = new ToolStripItem[this.DeviceButtons_toolStrip.Items.Count];
				this.DeviceButtons_toolStrip.Items.CopyTo(list, 0);
				for (int i = 1; i < list.Length; i++)
					this.DeviceButtons_toolStrip.Items.Remove(list[i]);
				return;
			}
			this.DeviceButtons_toolStrip.Items.Clear();
			this.DeviceButtons_toolStrip.Visible = false;
		}

		/// <summary>
		/// Replaces the strip's buttons with the new list, skipping any button whose group Guid is
		/// already on the strip. For example, with five buttons shown and five new ones, a
		/// non-forced call changes nothing; with four new ones the first shown item is kept and the
		/// four are added unless one matches its Guid.
		/// </summary>
		private void ChangeButtons(ToolStripButton[] newButtonList, bool forceChange)
		{
			// A null or empty list hides the strip entirely.
			if ((newButtonList == null) || (newButtonList.Length == 0))
			{
				this.ClearDeviceButtons(true);
				return;
			}
			// Without force, an equal count is treated as unchanged even if the buttons differ.
			if ((!forceChange) && (newButtonList.Length == this.DeviceButtons_toolStrip.Items.Count))
			{
				return;
			}
			// A forced change clears everything; a non-forced one keeps the first item, which the
			// Guid check below then treats as already present.
			this.ClearDeviceButtons(forceChange);
			foreach (ToolStripButton button in newButtonList)
			{
				bool isAlreadyInList = false;
				foreach (ToolStripItem item in this.DeviceButtons_toolStrip.Items)
				{
					if ( item.Tag != null && 
                        button.Tag != null && 
                        item.Tag is IGroupToolButton && 
                        button.Tag is IGroupToolButton &&
                        (item.Tag as IGroupToolButton).Guid == (button.Tag as IGroupToolButton).Guid)
					{
						isAlreadyInList = true;
						break;
					}
				}
				if (isAlreadyInList == false)
				{
					this.DeviceButtons_toolStrip.Items.Add(button);
				}
			}
			// Set visible again because a forced clear hides the strip.
			this.DeviceButtons_toolStrip.Visible = true;
		}

		/// <summary>
		/// Builds buttons for the actual device's group tool buttons that the current user level
		/// may open, then updates the strip.
		/// </summary>
		public void SetDeviceButtons(bool forceChange = false)
        {
			List<ToolStripButton> buttons = new List<ToolStripButton>();
            // The finally block also runs after the early returns, so with no project or with
            // quick access switched off the empty list makes ChangeButtons hide the strip.
            try
            {
                if (BService.Instance.Project == null)
                {
                    return;
                }

                if (!this.settings.ToolBar_QuickDeviceAccess)
                { 
                    return;
                }

                if (ActualDevice != null)
                {
                    // Button(s)
                    if (((IGuiParaDevice)ActualDevice).Buttons != null)
                    {
                        // Groups are indexed by Guid, keeping the first group found for each Guid,
                        // so each button resolves its group with one lookup.
                        Dictionary<Guid, IParaGroup> uuidList = new Dictionary<Guid, IParaGroup>();
                        IParaGroup[] groups = ActualDevice.Search<IParaGroup>();
                        foreach (IParaGroup group in groups)
                        {
                            if (!uuidList.ContainsKey(group.Guid))
                            {
                                uuidList.Add(group.Guid, group);
                            }
                        }
                        foreach (IGroupToolButton toolButton in (ActualDevice as IGuiParaDevice).Buttons)
                        {
                            IDmObject group = null;
                            try
                            {
                                if (uuidList.ContainsKey(toolButton.Group))
                                {
                                    group = uuidList[toolButton.Group];
                                }
                                // Buttons with no matching group, or whose group needs a higher
                                // access level than the global user level, are skipped, and so is
                                // any button whose lookup throws.
                                if ((group == null) ||
                                    (group.AccessLevel > BService.Instance.GlobalUserLevel))
                                {
                                    continue;
                                }
                            }
                            catch
                            {
                                continue;
                            }

                            // Texts and tooltips are translated with the dictionary for the
                            // current UI culture.
                            ICultureDictionary cDic = BService.Instance.Project.CultureManager.GetAny(BService.Instance.UiCulture);
                            ToolStripButton extButton = new ToolStripButton(cDic.Translate(toolButton.Text), toolButton.Icon, this.DeviceButtons_toolStripButton_Click);
                            extButton.ToolTipText = cDic.Translate(toolButton.ToolTipText);
                            if (toolButton.TextVisible)
                            {
                                extButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                            }
                            else
                            {
                                extButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
                            }
                            extButton.Size = new Size(36, 36);
                            // Images are drawn at their own size inside the fixed 36 by 36 button.
                            extButton.ImageScaling = ToolStripItemImageScaling.None;
                            extButton.ImageTransparentColor = Vendor.DriveServiceTool.Abstracts.Tools.GetImageTransparentColor(extButton.Image);

                            // The tag lets the click handler find the group and lets ChangeButtons
                            // detect duplicates by Guid.
                            extButton.Tag = toolButton;
                            buttons.Add(extButton);
                        }
                    }
                }
            }
			finally
			{
				// Device identity is compared by reference; a different device forces a full
				// rebuild of the strip.
				bool newDevice = (this.lastToolButtonDevice != ActualDevice);
				this.lastToolButtonDevice = ActualDevice;
				this.ChangeButtons(buttons.ToArray(), newDevice || forceChange);
			}
		}
		#endregion

		#region New Scope Windows / ProjectScope
		private void toolStripSplitButtonNewProjectScope_DropDown(object obj, EventArgs ea)
		{
		}
		#endregion

		#region Menustrip

        private void neuToolStripMenuItem_DropDown(object obj, EventArgs ea)
        {
            try
            {
                // Scope plots need an open project, so the item is enabled only while one exists.
                scopePlotToolStripMenuItem.Enabled = (BService.Instance.Project != null);
            }
            catch (Exception ec)
            {
                (BService.Instance as IRegisterService).ShowException(ec, this);
            }
        }

		#endregion

        #region Device Filter
        /// <summary>
        /// Delays the tree filter until typing pauses; each change restarts the timer, so filtering
        /// runs one second after the last keystroke.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
				if (ActualDevice == null)
				{
					return;
				}
                // The timer is created once on first use and then reused for every later change.
                if (timerSearch == null)
                {
                    timerSearch = new Timer();
                    timerSearch.Interval = 1000;
                    timerSearch.Tick += new EventHandler(timerSearch_Tick);
                }
                if (textBoxSearch == null)
                {
                    // The first sender is remembered and read later by the timer tick.
                    textBoxSearch = (ToolStripTextBox)sender;
                }
                timerSearch.Stop();
                timerSearch.Start();
            }
            catch (Exception ec)
            {
                BService.Instance.ShowException(ec, this);
            }
        }

		/// <summary>
		/// Rebuilds the project tree and, for non-empty filter text, checks each node found by
		/// SearchObjects and then prunes the tree based on those checks.
		/// </summary>
		private void timerSearch_Tick(object sender, EventArgs e)
		{
			try
			{
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                
				// deactivate timer
				timerSearch.Stop();

				// clear old tree
                this.dmTreeView_Project.Remove(BService.Instance.Project);
                // The tree is rebuilt for the current global user level, then sorted and its node
                // visibility reapplied before filtering.
                this.dmTreeView_Project.BeginProjectUpdate();
                this.dmTreeView_Project.EndProjectUpdate(BService.Instance.Project, service.GlobalUserLevel, true);
                SortDeviceTree();
                SetNodeVisibility(this.dmTreeView_Project.SearchNodeOf(BService.Instance.Project));

				// Empty filter text leaves the full rebuilt tree shown.
				if (textBoxSearch.Text == "")
				{
                    this.dmTreeView_Project.Visible = true;
				}
				else
				{
                    // All checks are cleared first so that only this search's hits are checked
                    // before pruning.
                    this.dmTreeView_Project.SetCheckedStateRecursiv(this.dmTreeView_Project.SearchNodeOf(BService.Instance.Project), false);
					// The combo box index is converted straight into the search type, so the order
					// of its items must match the enum values.
					Vendor.DriveServiceTool.Controls.ParaGrid.SearchType stype = (Vendor.DriveServiceTool.Controls.ParaGrid.SearchType)Enum.ToObject(typeof(Vendor.DriveServiceTool.Controls.ParaGrid.SearchType), toolStripComboBox1.SelectedIndex);
					foreach (Vendor.DriveServiceTool.Interfaces.IDmObject dmO in SearchObjects(( BService.Instance).Project, stype, textBoxSearch.Text))
					{
						TreeNode node = this.dmTreeView_Project.SearchNodeOf(dmO);
						node.Checked = true;
						node.EnsureVisible();
					}
                    this.dmTreeView_Project.clearNoneCheckedRecursiv(this.dmTreeView_Project.SearchNodeOf(BService.Instance.Project));
				}

                this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch (Exception ec)
			{
                this.Cursor = System.Windows.Forms.Cursors.Default;
				BService.Instance.ShowException(ec, this);
			}
            finally
            {
                // The finally block restores the default cursor on every path, including an
                // exception.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
		}

		/// <summary>
		/// Collects parameters, groups, signals and signal folders below the given object and
		/// returns those that match the search text. Matching parameters and signals contribute
		/// their parent, while matching groups and folders are added themselves.
		/// </summary>
		private Vendor.DriveServiceTool.Interfaces.IDmObject[] SearchObjects(Vendor.DriveServiceTool.Interfaces.IDmObject set, Vendor.DriveServiceTool.Controls.ParaGrid.SearchType stype, string context)
		{
            ArrayList res = new ArrayList();
            ArrayList paraList = new ArrayList();
            ArrayList signalList = new ArrayList();
            ArrayList signalFolderList = new ArrayList();
            ArrayList groupList = new ArrayList();

            set.Search(typeof(Vendor.DriveServiceTool.Interfaces.IPara), paraList);
            set.Search(typeof(Vendor.DriveServiceTool.Interfaces.IParaGroup), groupList);
            set.Search(typeof(Vendor.DriveServiceTool.Interfaces.ISignalObject), signalList);
            set.Search(typeof(Vendor.DriveServiceTool.Interfaces.ISignalFolder), signalFolderList);

			// Auto mode picks the mode from the text: "42" gives a number search, while "-5" or
			// "abc" (which fails to convert) gives a value search.
			if (stype == Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.auto)
			{
				try
				{
					if (Convert.ToInt32(context) < 0)
					{
						stype = Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.value;
					}
					else
					{
						stype = Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.number;
					}
				}
				catch
				{
					stype = Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.value;
				}
			}

            foreach (IPara item in paraList)
            {
                try
                {
					// The parameter's parent is added at most once, whichever of the parameter or
					// its sub-parameters matches.
					if ((hasContext(stype, item as IDmObject, context)) && 
                        (!res.Contains(item.Parent)))
					{
						res.Add(item.Parent);
                    }
					// In a number search only the parameters themselves are compared, not their
					// sub-parameters.
					if (stype != Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.number)
					{
						foreach (ISubPara subPara in item.Childs)
						{
							if ( (hasContext(stype, subPara, context)) && 
                                (!res.Contains(item.Parent)))
							{
								res.Add(item.Parent);
                            }
						}
					}
                }
                catch (Exception)
                {
                    // An exception stops scanning this list but keeps the hits found so far, and
                    // the later lists are still scanned.
                    break;
                }
            }

			foreach (IDmObject item in signalList)
			{
				try
				{
					if ((hasContext(stype, item, context)) && 
                        (!res.Contains(item.Parent)))
					{
						res.Add(item.Parent);
                    }
				}
				catch (Exception)
				{
					break;
				}
			}

            // Signal folders and groups are only matched when the search is not by number.
            if (stype != Vendor.DriveServiceTool.Controls.ParaGrid.SearchType.number)
			{
				foreach (IDmObject item in signalFolderList)
				{
					try
					{
						if (hasContext(stype, item, context))
						{
							res.Add(item);
						}
					}
					catch (Exception)
					{
						break;
					}
				}

				foreach (IDmObject item in groupList)
				{
					try
					{
						if (hasContext(stype, item, context))
						{
							res.Add(item);
						}
					}
					catch (Exception)
					{
						break;
					}
				}
			}

			// Results keep the order in which they were found, first from parameters, then
			// signals, folders and groups.
			return res.ToArray(typeof(Vendor.DriveServiceTool.Interfaces.IDmObject)) as Vendor.DriveServiceTool.Interfaces.IDmObject[];
        }
        #endregion

    }
}
