/*
 * Event handlers and helpers of the main form that save the dock layout and the list of open
 * registers, back up device parameter sets through file dialogs, save, load and reset devices and
 * axes, and keep the undo and redo buttons in step with the active parameter application. Most
 * handlers reach shared services through BService.Instance and report any exception with
 * ShowException. The field ParaAppli holds the active parameter application.
 * ActiveTabbedDocumentChanged, NavigatorContentChanged and AfterRegisterClosed change it, and
 * DetachParaAppli removes the form's handlers from it before another one takes its place. Each
 * change-history event ends in SetParameterChangeHistoryButtons, which rebuilds both drop-down
 * menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.belsabexControls;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.Version5.Resources;

namespace Vendor.DriveServiceTool.Version5
{
	public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
    {
# region Layout Save / Restore

		/// <summary>
		/// Writes two files built from LayoutFileName: the docking layout with
		/// FileExtension_Layout, and a Desktop data set of the open registers with a register
		/// extension that depends on type. For example, with "Desk" and a User layout the files are
		/// "Desk"+FileExtension_Layout and "Desk"+FileExtension_Register_user. The LoadLayout
		/// overloads read the same pair back.
		/// </summary>
		public void SaveLayout(string LayoutFileName, DesktopLayoutTypes type)
		{
            string LayoutFile = LayoutFileName + FileExtension_Layout;
            string RegisterFileName = LayoutFileName + ((type == DesktopLayoutTypes.User) ? FileExtension_Register_user : FileExtension_Register_standard);
			Desktop ds = new Desktop();
			try
			{
				// Registers whose Args is null are left out of the saved desktop. Each kept
				// register becomes one TB_Register row with its Guid, the assembly-qualified type
				// of its content, its docked state, its texts and its image as a hex string.
				foreach(IRegister reg in (BService.Instance as IRegisterService).RegisterHandler)
				{
					if(reg.Args != null)
					{
						Desktop.TB_RegisterRow tabrow = ds.TB_Register.AddTB_RegisterRow(
							reg.Guid.ToString() , 
							reg.Document.Content.GetType().AssemblyQualifiedName , 
							reg.Docked , 
							reg.Text , 
							reg.ToolTipText , 
							Abstracts.Tools.ConvertImageToHexString(reg.Image)
							);

						// Each argument becomes a child TB_Argument row linked to its register
						// row, so the arguments stay grouped per register.
						foreach(string s in reg.Args)
						{
							ds.TB_Argument.AddTB_ArgumentRow(s , tabrow);
						}
					}
				}

				// If FileSaveCheck returns false, the method returns before writing either file,
				// so no existing layout is overwritten.
				if (!GeneralRessources.Tools.FileSaveCheck(RegisterFileName, false))
					return;
				// The register XML is written before the dock layout. The dock layout text is
				// stored as UTF-8.
				ds.WriteXml(RegisterFileName);
				File.WriteAllText(LayoutFile, sandDockManager1.GetLayout(), Encoding.UTF8);
			}
			catch(Exception ex)
			{
				// Any failure while collecting or writing is only added as a warning. Then both
				// target files are deleted so that an incomplete pair does not remain.
				BService.Instance.MessageCollection.AddWarning(ex.ToString(), ex.Message, "Can´t save desktop");
                try { File.Delete(LayoutFile); File.Delete(RegisterFileName); } catch (Exception) { try { File.Delete(RegisterFileName); } catch (Exception) { File.Delete(RegisterFileName); } }
			}
		}

		public void LoadLayout()
		{
            // Loads the layout saved under the name "LastDesktopLayout" in the general documents
            // directory as a user layout, with no device or axis.
            LoadLayout((BService.Instance as IRegisterService).Directories.DirDocuments_General + "\\LastDesktopLayout", null, null, DesktopLayoutTypes.User);
		}

		public void LoadLayout(string LayoutFileName, DesktopLayoutTypes type)
		{
			// User layouts are loaded without a device or axis. Any other layout type is tied to
			// the current ActualDevice and ActualAxis.
			LoadLayout(LayoutFileName  ,  ( type == DesktopLayoutTypes.User ? null : ActualDevice)  , (type == DesktopLayoutTypes.User ? null : ActualAxis) ,  type);
		}
# endregion

		public void ParkFocus()
		{}

		private void CloseTabbed_toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				(BService.Instance as IRegisterService).RegisterHandler.CloseTabbed();
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

		private void toolStripMenuItem24_Click(object sender, System.EventArgs e)
		{
			try
			{
				(BService.Instance as IRegisterService).RegisterHandler.CloseDocked();
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

        // back up von Parametersätzen
        private void loadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The device comes from the tag of the selected project tree node. If no node is
                // selected or the tag is not an IParaDevice, the next lines throw, and the catch
                // below shows the exception.
                IParaDevice pDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
                String defaultFileName = pDevice.ToString();
                defaultFileName = BService.Instance.Directories.ConvertToFileName(defaultFileName);
                String dir = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
                Char c = Path.DirectorySeparatorChar;
                // The device's name, converted to a file name, is preselected only if such a file
                // already exists in the device settings directory. Otherwise the dialog opens with
                // no name.
                if (File.Exists(dir + c + defaultFileName))
                {
                    openFileDialog_DeviceAdjustment.FileName = defaultFileName;
                }
                else
                {
                    openFileDialog_DeviceAdjustment.FileName = "";
                }

                openFileDialog_DeviceAdjustment.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                // The settings directory is only the starting folder while the dialog has no
                // InitialDirectory yet. After a file is chosen, the folder of that file is
                // remembered for the next call.
                if (openFileDialog_DeviceAdjustment.InitialDirectory == null || openFileDialog_DeviceAdjustment.InitialDirectory == "")
                {
					openFileDialog_DeviceAdjustment.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
                }
                if (openFileDialog_DeviceAdjustment.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }

                openFileDialog_DeviceAdjustment.InitialDirectory = Path.GetDirectoryName(openFileDialog_DeviceAdjustment.FileName);

                // The chosen file and the device go to a separate dialog that performs the load.
                LoadPowerStageParameterFromFile dialog = new LoadPowerStageParameterFromFile(openFileDialog_DeviceAdjustment.FileName, pDevice);

                dialog.ShowDialog(this);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        // back up von Parametersätzen
        private void  saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaDevice pDevice = null;
                pDevice = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
                // The suggested file name is the device's ToString converted into a legal file
                // name, and it is always preselected, unlike the load case.
                String defaultFileName = pDevice.ToString();
                defaultFileName = BService.Instance.Directories.ConvertToFileName(defaultFileName);
                saveFileDialog_DeviceAdjustment.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
                if (saveFileDialog_DeviceAdjustment.InitialDirectory == null || saveFileDialog_DeviceAdjustment.InitialDirectory == "")
                {
                    saveFileDialog_DeviceAdjustment.InitialDirectory = (BService.Instance as IRegisterService).Directories.DirDocuments_DeviceSettings;
                }
                saveFileDialog_DeviceAdjustment.FileName = defaultFileName;
                // Any result other than OK leaves the InitialDirectory unchanged and saves
                // nothing.
                if (saveFileDialog_DeviceAdjustment.ShowDialog(this) != DialogResult.OK) return;

                saveFileDialog_DeviceAdjustment.InitialDirectory = Path.GetDirectoryName(saveFileDialog_DeviceAdjustment.FileName);
                SavePowerStageParameterToFile dialog = new SavePowerStageParameterToFile(pDevice, saveFileDialog_DeviceAdjustment.FileName);

                dialog.ShowDialog(this);
            }
            catch (Exception ex)
            {
                (BService.Instance as IRegisterService).ShowException(ex, this);
            }

        }

		private void toolStripMenuItem23_Click(object sender, System.EventArgs e)
		{
			try
			{		
				// Closes the project and asks whether to save first. The question text includes
				// the project's name.
				CloseProjectAndQuerySave(
					GeneralRessources.Text.Caption_Question , 
					string.Format ( Resource1.AskForSaveBeforeClose  ,  BService.Instance.Project.ToString() )
					);


				// The form is reset to its no-project state only if the project was really closed.
				// If the project is still open afterwards, nothing more happens.
				if(BService.Instance.Project == null)
				{
					// Form im "No Project Zustand initalisieren
					Form1_DeviceListChanged(null);
				}
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}
            

        private void toolStripMenuItem_SaveAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                (BService.Instance as IRegisterService).RegisterHandler.SaveAll();

                // Refreshes the dirty markers after every register was asked to save.
                ShowDirtyStatus();

            }
            catch (Exception ex)
            {
                (BService.Instance as IRegisterService).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Calls FlushValue on the view of every open register whose document is an IParaAppli. The
        /// device save handlers call this before they save.
        /// </summary>
        private void SaveParaApplications()
        {
            // ParaAppli falls enthalten
            foreach (IRegister registry in (BService.Instance as IRegisterService).RegisterHandler.Registers)
            {
                if (registry.Document is IParaAppli)
                {
                    (registry.Document as IParaAppli).ParaView.FlushValue();
                }
            }
        }

		#region DeviceToFile | FileToDevice

        private void DeviceSave_toolStripButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Flushes the open parameter views first, then stores the settings inside the
                // current device.
                SaveParaApplications();

                ParaDeviceActions ac = new ParaDeviceActions(ActualDevice);
                ac.SaveSettingInsideDevice();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

		private void DeviceToFile_toolStripButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				IProject Project = BService.Instance.Project;

				List<IParaDevice> devices = new List<IParaDevice>();
				// With more than one device in the project, the user picks what to save. With
				// exactly one device, the else branch saves ActualDevice directly.
				if (Project.Devices.Length > 1)
				{
					SelectDeviceAxisToBeSaved dlg;

					dlg = new SelectDeviceAxisToBeSaved(1 /* == DeviceDialog*/, Project);

                    bool runsingle = false;
					if (dlg != null)
					{
						DialogResult result = dlg.ShowDialog(this.FindForm());
						// OK saves the settings of every device selected in the dialog. Ignore
						// falls through to saving only ActualDevice. Any other result saves
						// nothing.
						if (result == DialogResult.OK)
						{
							SaveParaApplications();

							ParaDeviceActions actions = new ParaDeviceActions(dlg.devicesList);
							actions.SaveAllDeviceSettingsToFile();
                            runsingle = false;
						}
						else if (result == DialogResult.Ignore)
						{
							runsingle = true;
						}
						else
						{
                            runsingle = false;
						}
					}
                    if( runsingle )
                    {
                        SaveParaApplications();

                        ParaDeviceActions ac = new ParaDeviceActions(ActualDevice);
                        ac.SaveSettingToFile();
                    }


				}
				else
				{
                    SaveParaApplications();

					ParaDeviceActions ac = new ParaDeviceActions(ActualDevice);
					ac.SaveSettingToFile();
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}
		}
		
		private void FileToDevice_toolStripButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Loads settings from a file into the current device. The parameter views are not
				// flushed first.
				ParaDeviceActions ac = new ParaDeviceActions(ActualDevice);
				ac.LoadSettingFromFile();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}

		}
		#endregion

		#region DeviceReset | AxisReset

        /// <summary>
        /// Walks the tree below _root recursively and collects axes. Nodes with an AccessLevel
        /// above the user's GlobalUserLevel are skipped together with their whole subtree.
        /// </summary>
        private void GetAxisForReset(IDmObject _root, ref List<IParaAxis> _list)
        {
            // find all axis below
            foreach (IDmObject subnode in _root.Childs)
            {
                if (subnode.AccessLevel <= BService.Instance.GlobalUserLevel)
                {
                    if (subnode is IParaAxis)
                    {
                        (subnode as IParaAxis).Alias = "";                      
                        _list.Add(subnode as IParaAxis);
                        continue;
                    }
                    GetAxisForReset(subnode, ref _list);
                }
            }
        }

		private void DeviceReset_toolStripButton_Click(object sender, System.EventArgs e)
		{
            try
            {
                List<IParaAxis> axisList = new List<IParaAxis>();
                // The axes are collected before the device reset so that the list reflects the
                // tree as it was before the reset.
                GetAxisForReset(ActualDevice, ref axisList);


                DeviceActionSequences seq = new DeviceActionSequences(ActualDevice);
                seq.ResetDeviceSetting();


                #region changes required by dependeny on Axis wizards

                // Marks the device as renamed with an empty alias, so that code reading these
                // fields can react to the reset.
                Demand_dmTreeView_Project_OnDeviceRenamed = true;
                ActualDevice.AliasName = "";
                Device_dmTreeView_Project_OnDeviceRenamed = ActualDevice;

                if (ActualDevice is IParaMultiAxisDevice)
                {
                    // For multi-axis devices, every collected axis is queued as renamed. The lock
                    // is taken on the list itself, so any other code that locks the same list sees
                    // all the additions together.
                    lock (Axis_dmTreeView_Project_OnAxisRenamed)
                    {
                        foreach (IParaAxis axis in axisList)
                        {                            
                            Axis_dmTreeView_Project_OnAxisRenamed.Add(axis);
                        }                        
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
		}

		private void AxisReset_toolStripButton_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Resets only the settings of ActualAxis on ActualDevice.
                DeviceActionSequences seq = new DeviceActionSequences(ActualDevice);
                seq.ResetAxisSetting(ActualAxis);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
		}
        #endregion

		private void ActualDevice_toolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The DontFire flag suppresses this handler while the flag is set, so changing the
				// selection from code does not switch the device again.
				if(ActualDevice_toolStripComboBox_SelectedIndexChanged_DontFire)
					return;

				try
				{
					// Choosing the device that is already current does nothing. An exception
					// during this check is swallowed and the switch still happens.
					if(ActualDevice == ActualDevice_toolStripComboBox.SelectedItem)
						return;
				}
				catch {}

				try
				{
					ChangeActualDevice(ActualDevice_toolStripComboBox.SelectedItem as IParaDevice);
				}
				catch
				{
					// If switching to the selected item throws, the current device is cleared.
					ChangeActualDevice(null);
				}
			}
			catch(Exception ex)
			{
                BService.Instance.ShowException(ex, this);
			}
		}

		private void ActualAxis_toolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(ActualAxis_toolStripComboBox_SelectedIndexChanged_DontFire)
					return;

				// presently defaults to true. It keeps that value when the same-item check or
				// IsSiblingAxisWindowPresent throws.
				bool presently = true;
				try
				{
					if(ActualAxis == ActualAxis_toolStripComboBox.SelectedItem)
						return;

					presently = IsSiblingAxisWindowPresent(ActualAxis_toolStripComboBox.SelectedItem as IParaAxis);
				}
				catch {}

				try
				{
					ChangeActualAxis( ActualAxis_toolStripComboBox.SelectedItem as IParaAxis , presently  );
				}
				catch
				{
					// If the switch throws, the axis is cleared with the one-argument overload.
					ChangeActualAxis(null);
				}
			}
			catch(Exception ex)
			{
                BService.Instance.ShowException(ex, this);
			}
		}

# region ParameterHistory

		/// <summary>
		/// Rebuilds both drop-down menus from the change history of ParaAppli. With no active
		/// application, both buttons and their menu entries are disabled and emptied.
		/// </summary>
		private void SetParameterChangeHistoryButtons()
		{
			if(ParaAppli != null)
			{
				Undo_toolStripButton.Enabled = rückgängigToolStripMenuItem.Enabled = ParaAppli.ParaChangeHistory.CanUndo;
				Undo_toolStripButton.DropDownItems.Clear();
				foreach(IParaChange change in ParaAppli.ParaChangeHistory.UndoStack)
				{
					EventHandler eventHandler = new EventHandler(Undo_stack_Click);
					// Undo entries format NewValue before OldValue, showing the step from the
					// current value back to the previous one. Redo entries below swap the two
					// values.
					ToolStripMenuItem menuItem = new ToolStripMenuItem(
						string.Format ( Resource1.UndoRedo_Text , change.SubPara.ParaId , change.SubPara.Id , change.SubPara.TextId , change.NewValue , change.OldValue , change.SubPara.Unit) , null , eventHandler );
					// The change object is kept in the item's Tag so that Undo_stack_Click can
					// undo exactly this entry.
					menuItem.Tag = change;
					Undo_toolStripButton.DropDownItems.Add(menuItem);
				}

				Repeat_toolStripButton.Enabled  = wiederholenToolStripMenuItem.Enabled = ParaAppli.ParaChangeHistory.CanRedo;
				Repeat_toolStripButton.DropDownItems.Clear();
				foreach(IParaChange change in ParaAppli.ParaChangeHistory.RedoStack)
				{
					EventHandler eventHandler = new EventHandler(Redo_stack_Click);
					ToolStripMenuItem menuItem = new ToolStripMenuItem(
                        string.Format(Resource1.UndoRedo_Text, change.SubPara.ParaId, change.SubPara.Id, change.SubPara.TextId, change.OldValue, change.NewValue, change.SubPara.Unit), null, eventHandler);
					menuItem.Tag = change;
					Repeat_toolStripButton.DropDownItems.Add(menuItem);
				}
			}
			else
			{
				Undo_toolStripButton.Enabled  = rückgängigToolStripMenuItem.Enabled = false;
				Undo_toolStripButton.DropDownItems.Clear();

				Repeat_toolStripButton.Enabled = wiederholenToolStripMenuItem.Enabled = false;
				Repeat_toolStripButton.DropDownItems.Clear();
			}
		}

		private void Undo_stack_Click(object sender, EventArgs e)
		{
			try
			{
				((sender as ToolStripMenuItem).Tag as IParaChange).Undo();
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

		private void Redo_stack_Click(object sender, EventArgs e)
		{
			try
			{
				((sender as ToolStripMenuItem).Tag as IParaChange).Redo();
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

		/// <summary>
		/// The history event handlers below all do the same thing: they rebuild the undo and redo
		/// menus, and any error goes to ShowException.
		/// </summary>
		private void ParaChangeHistory_AfterChangeUndone(IParaChangeHistory history, IParaChange change, int stackIndex)
		{
			try
			{
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}
		}

		private void ParaChangeHistory_AfterChangesClearedUp(IParaChangeHistory history)
		{
			try
			{
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}
		}

		private void ParaChangeHistory_AfterChangeRedone(IParaChangeHistory history, IParaChange change, int stackIndex)
		{
			try
			{
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}
		}

		private void ParaChangeHistory_AfterChangeAdded(IParaChangeHistory history, IParaChange change, int stackIndex)
		{
			try
			{
				SetParameterChangeHistoryButtons();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex , this);
			}
		}

		private void Undo_toolStripButton6_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Undoes the latest change through the view's history. Nothing happens when no
				// parameter application is active.
				if(ParaAppli != null)
					(ParaAppli as IParaFrame).ParaView.ParaChangeHistory.Undo();
			}
			catch(Exception ex)
			{
                BService.Instance.ShowException(ex, this);
			}
		}

		private void Repeat_toolStripButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Redoes the latest undone change through the view's history. Nothing happens when
				// no parameter application is active.
				if(ParaAppli != null)
					(ParaAppli as IParaFrame).ParaView.ParaChangeHistory.Redo();
			}
			catch(Exception ex)
			{
                BService.Instance.ShowException(ex, this);
			}
		}
# endregion

		private void sandDockManager1_ActiveTabbedDocumentChanged(object sender, System.EventArgs e)
		{
			try
			{
				TD.SandDock.SandDockManager m =  sender as TD.SandDock.SandDockManager;
				// Only tabs whose Tag is an IDocument update the form. Other tabs, or no active
				// tab, only clear the navigator status in the else branch.
				if(m.ActiveTabbedDocument != null && m.ActiveTabbedDocument.Tag is IDocument)
				{
					IDocument document = ActiveDocument();
					document.DocumentGotFocus();

					// The assignment inside the condition sets Print to the document's CanPrint.
					// The print tooltip is replaced only when printing is not possible.
					if(!(druckenToolStripButton.Enabled = document.CanPrint))
						druckenToolStripButton.ToolTipText = string.Format (Resource1.FileMenu_Print , "");
					
					dateiToolStripMenuItem_DropDownOpening_Execute(this);


					ShowDirtyStatus();
					
					if(m.ActiveTabbedDocument.Tag != null && m.ActiveTabbedDocument.Tag is IParaAppli)
					{
						// Handlers are removed from the previous application and then also from
						// the new one before they are added. This way each handler is attached
						// only once, even when the same application becomes active again.
						DetachParaAppli(ParaAppli);
						ParaAppli = m.ActiveTabbedDocument.Tag as IParaAppli;
						DetachParaAppli(ParaAppli);

						ParaAppli.NavigatorStatusChanged += new NaviChanged(appli_NavigatorStatusChanged);
						ParaAppli.NavigatorContentChanged += new NaviContentChanged(ParaAppli_NavigatorContentChanged);

						appli_NavigatorStatusChanged(ParaAppli);

						ParaAppli.ParaView.ParaChangeHistory.AfterChangeAdded += new HistorySubParaChange(ParaChangeHistory_AfterChangeAdded);
						ParaAppli.ParaView.ParaChangeHistory.AfterChangeRedone += new HistorySubParaChange(ParaChangeHistory_AfterChangeRedone);
						ParaAppli.ParaView.ParaChangeHistory.AfterChangesClearedUp += new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
						// AfterIndexChanged is routed to the same handler as
						// AfterChangesClearedUp, because both only need the menus rebuilt.
						ParaAppli.ParaView.ParaChangeHistory.AfterIndexChanged += new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
						ParaAppli.ParaView.ParaChangeHistory.AfterChangeUndone += new HistorySubParaChange(ParaChangeHistory_AfterChangeUndone);

						SetParameterChangeHistoryButtons();
					}
					else
					{
						// A non-parameter document becomes active, so the old application loses
						// the form's handlers and the undo and redo controls are disabled.
						DetachParaAppli(ParaAppli);
						ParaAppli = null;
						appli_NavigatorStatusChanged(ParaAppli);
						SetParameterChangeHistoryButtons();
					}
				}
				else
				{
					appli_NavigatorStatusChanged(null);		
				}
			}
			catch(Exception ex)
			{
                (BService.Instance as IRegisterService).ShowException(ex, this);
			}
		}

 		private void RegisterHandler_AfterRegisterClosed(IRegister reg)
		{
			// The active application is dropped only when no tabbed register is left. Closing
			// other registers only refreshes the dirty markers.
			if((BService.Instance as IRegisterService).RegisterHandler.CountTabbed == 0)
			{
				ParaAppli = null;
				appli_NavigatorStatusChanged(ParaAppli);
				SetParameterChangeHistoryButtons();
			}

			ShowDirtyStatus();
		}
		
		/// <summary>
		/// The navigator replaced its content. Handlers move from OldContent to NewContent, and
		/// NewContent becomes ParaAppli, even if it is null.
		/// </summary>
		private void ParaAppli_NavigatorContentChanged(IParaAppli OldContent, IParaAppli NewContent)
		{
			DetachParaAppli(OldContent);
			DetachParaAppli(NewContent);
			ParaAppli = NewContent;

			if(ParaAppli != null)
			{
				ParaAppli.NavigatorStatusChanged += new NaviChanged(appli_NavigatorStatusChanged);
				ParaAppli.NavigatorContentChanged += new NaviContentChanged(ParaAppli_NavigatorContentChanged);

				ParaAppli.ParaView.ParaChangeHistory.AfterChangeAdded += new HistorySubParaChange(ParaChangeHistory_AfterChangeAdded);
				ParaAppli.ParaView.ParaChangeHistory.AfterChangeRedone += new HistorySubParaChange(ParaChangeHistory_AfterChangeRedone);
				ParaAppli.ParaView.ParaChangeHistory.AfterChangesClearedUp += new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
				ParaAppli.ParaView.ParaChangeHistory.AfterIndexChanged += new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
				ParaAppli.ParaView.ParaChangeHistory.AfterChangeUndone += new HistorySubParaChange(ParaChangeHistory_AfterChangeUndone);

				SetParameterChangeHistoryButtons();
			}

			appli_NavigatorStatusChanged(ParaAppli);
		}

		/// <summary>
		/// Removing a handler through a new delegate instance works because C# delegates compare
		/// equal when target and method match. A null application is ignored.
		/// </summary>
		private void DetachParaAppli(IParaAppli appli)
		{
			if(appli == null)
				return;

			appli.NavigatorStatusChanged -= new NaviChanged(appli_NavigatorStatusChanged);
			appli.NavigatorContentChanged -= new NaviContentChanged(ParaAppli_NavigatorContentChanged);

			appli.ParaView.ParaChangeHistory.AfterChangeAdded -= new HistorySubParaChange(ParaChangeHistory_AfterChangeAdded);
			appli.ParaView.ParaChangeHistory.AfterChangeRedone -= new HistorySubParaChange(ParaChangeHistory_AfterChangeRedone);
			appli.ParaView.ParaChangeHistory.AfterChangesClearedUp -= new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
			appli.ParaView.ParaChangeHistory.AfterIndexChanged -= new HistoryChange(ParaChangeHistory_AfterChangesClearedUp);
			appli.ParaView.ParaChangeHistory.AfterChangeUndone -= new HistorySubParaChange(ParaChangeHistory_AfterChangeUndone);
		}
	}
}
