/*
 * Runs the main form's project creation, application shutdown, user-level switching and per-device
 * menu commands. CreateProject resolves a project folder, asks before replacing an existing
 * project there, then records the folder and file path. Closing happens in two stages: FormClosing
 * stores the window geometry, optionally asks about saving, saves the layout before the registered
 * handlers are closed and the project after, and FormClosed writes the day's log and closes the
 * service. The user-level methods share service.GlobalUserLevel, the toolbar combo box and the
 * DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged flag, which is raised around
 * programmatic SelectedIndex changes so the change handler does not re-enter ActivateUserLevel.
 * PendingPasswordPrompts keeps a device from getting a second password dialog while one is already
 * open for it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Version5.Properties;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using System.Drawing.Imaging;
using System.IO;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.OEM_Dialogs;
using Vendor.DriveServiceTool.DigitalScope;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.GeneralRessources;
using System.Security.Principal;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Vendor.DriveServiceTool.KernelTools;
using System.Linq;
using ParaDeviceActions = Vendor.DriveServiceTool.Tools.ParaDeviceActions;

using Service = Vendor.DriveServiceTool.Abstracts.ABaseService;

namespace Vendor.DriveServiceTool.Version5
{
	public partial class Form1 : Form , IMainForm , IServiceHostProgram, IHelpVisualization
	{
        /// <summary>
        /// Returns the new BProject, or null when the user declines to replace an existing project;
        /// on null, the directories and projectFilePath are left unchanged, so callers must check
        /// for it.
        /// </summary>
        private IProject CreateProject( bool online , string Name , string Intro, string RootDirectory= null, bool Establish=true )
		{
			string ProjectName;
			// The folder name is the file-name form of Name, while the BProject itself keeps the
			// raw Name.
			ProjectName = ((IBaseService)BService.Instance).Directories.ConvertToFileName(Name);
			((IBaseService)BService.Instance).TriggerGarbageCollection();
			BProject Produced = new BProject(Name);
			Produced.Online = online;
			Produced.Introduction = Intro;

			// A null RootDirectory falls back to the configured projects directory.
			if (RootDirectory==null)
			{
				RootDirectory = ((IBaseService)BService.Instance).Directories.DirProjects;
			}
			System.IO.DirectoryInfo ProjectDir = new System.IO.DirectoryInfo(Path.Combine(RootDirectory, ProjectName));

			FileInfo info = new FileInfo(Path.Combine(ProjectDir.FullName,GenerateProjectFileName(Name)));

			// An existing folder counts as a project only if it holds at least one *.dmprj file; a
			// folder without one is simply reused, because creating a directory that already
			// exists does not fail.
			if (ProjectDir.Exists && ProjectDir.GetFiles("*.dmprj").Length > 0 )
			{
				// ask if user want to override the project
				Form_AskForProjectOverride OverrideForm = 
					new Form_AskForProjectOverride(Name,ProjectDir.FullName);
				if (OverrideForm.ShowDialog(this) != DialogResult.Yes )
				{
					return null;
				}
			}
			else
			{
				ProjectDir.Create();
			}


			if( Establish )
			{
				// EstablishNewProject runs before the project directory and file path are switched
				// to the new folder.
				EstablishNewProject(Produced, false, true);
			}

			directories.SetProjectDirPath(ProjectDir.FullName);
			// Path.Combine with a single argument returns that argument unchanged, so this is the
			// full path of the generated project file.
			projectFilePath = Path.Combine(info.FullName);
            // The path is recorded in the recent-projects list even when Establish is false.
            LastProjects.Add(ProjectFilePath);
			return Produced;
		}

        /// <summary>
        /// Any exception is shown to the user and not rethrown, so e.Cancel stays false and the
        /// form still closes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// The geometry is written into settings before any prompt, but it is only
				// persisted by settings.Save further down, so a cancelled close does not save it
				// here.
				settings.WindowXPosition = this.Location.X;
				settings.WindowYPosition = this.Location.Y;
				settings.WindowWidth = this.Size.Width;
				settings.WindowHeight = this.Size.Height;

				

				// check if project needs to be saved !
				bool DoSave = false;
				// The save question only arises when a project exists, has at least one child and
				// LastProject_Save is enabled; otherwise DoSave stays false and nothing is saved.
				if (((IRegisterService)Service.Instance).Project != null && ((IRegisterService)Service.Instance).Project.ChildCount > 0 && settings.LastProject_Save)
				{

					if (settings.LastProject_QuerySave)
					{
						((IRegisterService)Service.Instance).MessageCollection.AddLog("Form is going to be closed, ask if the project should be saved or not.",
							"project: " + Service.Instance.Project.ToString(), Application.ProductName + ", " + Application.ProductVersion);
						DialogResult Result =
							System.Windows.Forms.MessageBox.Show(this, string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.AskForSaveBeforeClose,Service.Instance.Project.ToString()) ,
							GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (Result == DialogResult.Yes)
						{
							((IRegisterService)Service.Instance).MessageCollection.AddLog("project will be saved","project: " + Service.Instance.Project.ToString());
							DoSave = true;
						}
						else if (Result == DialogResult.No)
						{
							((IRegisterService)Service.Instance).MessageCollection.AddLog("project will not be saved", "project: " + Service.Instance.Project.ToString());
							// Answering No passes the current project file path to DeleteProject
							// before closing continues.
							DeleteProject(ProjectFilePath);
						}
						else if (Result == DialogResult.Cancel)
						{
							((IRegisterService)Service.Instance).MessageCollection.AddLog("question was cancelled");
							// Setting e.Cancel keeps the form open, and the return skips the
							// handler shutdown, the settings save and CloseProject.
							e.Cancel = true;
							return;
						}
					}
					else
					{
						// With LastProject_QuerySave off, the project is saved without asking.
						DoSave = true;
					}
				}

				((IRegisterService)Service.Instance).MessageCollection.AddLog("Application session start closing", Application.ProductName, Application.ProductVersion);

				// The layout is saved while the registered handlers are still open; the project is
				// saved only after CloseAll, and the settings and CloseProject follow in every
				// non-cancelled path.
				if (DoSave)
				{
					SaveLayout();
				}

				((IRegisterService)Service.Instance).RegisterHandler.CloseAll();

				if (DoSave)
				{
					SaveProject(true);
				}
				settings.Save();

				CloseProject(true);
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}

		/// <summary>
		/// Runs after FormClosing has completed; any failure in the block is reported as a log-save
		/// error, even if it came from service.Close.
		/// </summary>
		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// The caller id stays empty when reading the domain or user name throws, so the
				// closing log entry is still written.
				string callerId = "";
				try
				{
					callerId = Environment.UserDomainName + "\\" + Environment.UserName;
				}
				catch{}
				Abstracts.BService.Instance.ProposeHaltTimer(Guid.NewGuid(), nameof(Form1_FormClosed));
				((IRegisterService)Service.Instance).MessageCollection.AddInformation("Application session closed (" + callerId + ")", Application.ProductName, Application.ProductVersion);
				((IRegisterService)Service.Instance).MessageCollection.SaveAs( TodaysLogFileName, false );
				service.Close();
			}
			catch
			{
				MessageBox.Show(this.FindForm(),"Error while saving log file " + TodaysLogFileName , GeneralRessources.Text.Caption_Warning ,
					MessageBoxButtons.OK ,MessageBoxIcon.Warning );
			}

		}

		/// <summary>
		/// Each step has its own empty catch, so a failure in logging or in CloseProject does not
		/// stop the later steps; this.Close then raises the normal FormClosing and FormClosed
		/// handlers.
		/// </summary>
		public void Form1_EmergencyExit()
		{
			try
			{
				((IRegisterService)Service.Instance).MessageCollection.AddFatalError("Application session emergency halt", Application.ProductName, Application.ProductVersion);
			}
			catch{}
			try
			{
				((IRegisterService)Service.Instance).MessageCollection.SaveAs( TodaysLogFileName , false );
			}
			catch{}
			try
			{
				CloseProject(true);
			}
			catch{}
			try
			{
				this.Close();
			}
			catch{}
		}

		private void infoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				
				// The license text is set after construction and before the modal dialog is shown.
				Info infoDialog = new Info(OEM.ProgramName, OEM.ProgramDescription);
                infoDialog.LicenseText = Resource1.Text_LicenseFree;
				infoDialog.ShowDialog(this);
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}



		/// <summary>
		/// Convenience overload that lets the combo box change run its handler.
		/// </summary>
		private UserLevels InitUserLevels()
		{
			return this.InitUserLevels(true);
		}

		/// <summary>
		/// Computes the lowest of the project's highest free level and the starting level from
		/// settings, writes it to the service and the combo box, and returns it.
		/// </summary>
		private UserLevels InitUserLevels(bool fireUserLevelChangedEvent)
		{
			// Custom is the starting value used when no project is loaded.
			UserLevels minUserLevel = UserLevels.Custom;
			// find minimum user level
			if (Service.Instance.Project != null)
			{
				minUserLevel = Service.Instance.Project.GetHighestFreeUserLevel();
			}
			// Example: if the project allows up to level 2 and StartingUserLevel is 1, the result
			// is 1; if StartingUserLevel is 3, the result stays 2.
			if ((UserLevels)Enum.ToObject(typeof(UserLevels), settings.StartingUserLevel) < minUserLevel)
			{
				minUserLevel = (UserLevels)Enum.ToObject(typeof(UserLevels), settings.StartingUserLevel);
			}
			service.GlobalUserLevel = (uint)minUserLevel;
			try
			{
				// With fireUserLevelChangedEvent true, the SelectedIndex assignment runs the
				// change handler and thereby ActivateUserLevel; the finally block always lowers
				// the flag again.
				DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = !fireUserLevelChangedEvent;
				// The combo box index is assumed to equal the numeric value of the user level.
				UserLevel_toolStripComboBox.SelectedIndex = Convert.ToInt32(minUserLevel);
			}
			finally
			{
				DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = false;
			}

			return minUserLevel;

		}

		/// <summary>
		/// Only raises a request flag; no sorting takes place in this call.
		/// </summary>
		public void SortDeviceTree()
		{
			sortProjectTreeRequest = true;
		}

		/// <summary>
		/// Rebuilds the project tree for the level shown in the combo box; without a project, it
		/// only clears the device buttons.
		/// </summary>
		public void UpdateProjectTreeView()
		{
			if (((IRegisterService)Service.Instance).Project != null)
			{
				Cursor = Cursors.WaitCursor;


				// Every IDigitalScope in the project branch gets its access level from settings
				// before the tree is rebuilt.
				ArrayList SubNodes = new ArrayList();
				Service.Instance.Project.SearchBranch(typeof(IDigitalScope), SubNodes);
				foreach (IDigitalScope obj in SubNodes)
				{
					obj.AccessLevel = settings.Level_DigitalScope;
				}

				// The global level is taken from the combo box. If project validation then fails,
				// InitUserLevels may lower the level, and that call lets the combo box handler
				// fire.
				service.GlobalUserLevel = Convert.ToUInt32(UserLevel_toolStripComboBox.SelectedIndex);

				//Validate project free user level
				if (!ValidateProjectUserLevel())
				{
					// maximum allowed userlevel could be adjusted
					InitUserLevels();
				}

				// BeginProjectUpdate and EndProjectUpdate are used as a pair, and the tree is
				// filled for the level that is current after validation.
				dmTreeView_Project.BeginProjectUpdate();

				dmTreeView_Project.EndProjectUpdate(Service.Instance.Project, service.GlobalUserLevel);
				

				SortDeviceTree();

				// Without an actual device, the project root node is made visible instead.
				if (Service.Instance.Project.ActualDevice == null)
				{
					this.SetNodeVisibility(this.dmTreeView_Project.SearchNodeOf(Service.Instance.Project));
				}

				//Call all classes with UserLevel change requirenment
				((IRegisterService)Service.Instance).RegisterHandler.OnUserlevelChanged(((IRegisterService)Service.Instance).GlobalUserLevel);

				Cursor = Cursors.Default;
				UpdateActualDeviceActions();
				SetDeviceButtons(false);
			}
			else
			{
				ClearDeviceButtons(true);
			}
		}

		/// <summary>
		/// Converts the numeric level into the enum and forwards it.
		/// </summary>
		private void ActivateUserLevel(uint level)
        {
			this.ActivateUserLevel((UserLevels)Enum.ToObject(typeof(UserLevels), level));
        }

		/// <summary>
		/// Applies a new user level to the service, the tree, the registered handlers, the wiki and
		/// the toolbar; without a project, only the logs item and the device buttons are touched.
		/// </summary>
		private void ActivateUserLevel(UserLevels level)
        {

            // The clear-logs item is shown for Creator and above, whether or not a project is
            // loaded.
            _ClearLogsOfTheDay.Visible = (level >= UserLevels.Creator);
            
            if (((IRegisterService)Service.Instance).Project != null)
			{
				Cursor = Cursors.WaitCursor;

				// The level is set through GlobalUserLevelObject, and the following code reads it
				// back through GlobalUserLevel.
				service.GlobalUserLevelObject = level;

				//Validate project free user level
				if (!ValidateProjectUserLevel())
				{
					// maximum allowed userlevel could be adjusted
					InitUserLevels();
				}

				dmTreeView_Project.BeginProjectUpdate();

				dmTreeView_Project.EndProjectUpdate(Service.Instance.Project, service.GlobalUserLevel);

				SortDeviceTree();

				if (ActualDevice != null)
				{
					this.SetNodeVisibility(this.dmTreeView_Project.SearchNodeOf(ActualDevice));
				}

				//Call all classes with UserLevel change requirenment
				((IRegisterService)Service.Instance).RegisterHandler.OnUserlevelChanged(((IRegisterService)Service.Instance).GlobalUserLevel);

				Cursor = Cursors.Default;
				// The wiki rescans its objects and repeats the last text search so the results
				// match the new level.
				paraWiki1.ScanObjects();
				paraWiki1.RepeatTextSearch();

				UpdateActualDeviceActions();
				SetDeviceButtons(false);
				ParkFocus();

				// The combo box is resynced because validation may have lowered the level; the
				// raised flag prevents the handler from calling ActivateUserLevel again.
				DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = true;
				try
				{
					UserLevel_toolStripComboBox.SelectedIndex = (int) service.GlobalUserLevelObject;
				}
				finally
				{
					DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = false;
				}
				// Macro playback and recording are enabled only at or above the level configured
				// for saving inside the device.
				this.ParaMacro_PlayRecord_toolStripButton.Enabled = ((uint)level >= settings.Level_SaveInsideDevice);
				this.ParaMacro_StartRecording_toolStripButton.Enabled = ((uint)level >= settings.Level_SaveInsideDevice);
			}
			else
			{
				ClearDeviceButtons(true);
			}

		}

		/// <summary>
		/// Ignores changes made by code while the flag is raised; all other changes activate the
		/// selected index as the new level.
		/// </summary>
		private void UserLevel_toolStripComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged == true)
					return;

                ActivateUserLevel(Convert.ToUInt32(this.UserLevel_toolStripComboBox.SelectedIndex));
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
			finally
			{
				// The cursor is reset here because an exception inside ActivateUserLevel would
				// skip its own reset from WaitCursor.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Asks for a device password when the current level is protected on that device and not
		/// yet confirmed.
		/// </summary>
		private void ValidateDeviceUserLevel(IParaDevice device)
		{
			// The combo box at the end is resynced only when the global level is above this value.
			uint allowedMaxlevel = 2;
			try
			{
				if (device.DeviceIdentificationReady)
				{
					uint originalUserLevel = service.GlobalUserLevel;
					// The prompt appears only after device identification is ready, and only when
					// the level is protected and not yet marked as checked for the device.
					if (device.IsLevelProtected((UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel)) &&
						!device.IsDeviceLevelChecked((UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel)))
					{

						// A dialog is already open for this device, for example when this method
						// is re-entered during the modal prompt, so the levels are reset and no
						// second dialog is shown.
						if (this.PendingPasswordPrompts.Contains(device))
						{
							ParaTrace.SafeDebug(string.Format("device {0} passwor dialog already open", device.ToString()));
							InitUserLevels();
							return;
						}
						else
						{
							// The device is registered before the dialog opens, and the finally
							// block removes it even if the dialog throws.
							PendingPasswordPrompts.Add(device);
                            try
                            {
                                // Password abfrage

                                if (new DevicePasswordPrompt(device, (UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel), ((IBaseService)BService.Instance).GlobalUserLevelName).ShowDialog(this) != DialogResult.OK)
                                {
                                    // A declined or cancelled password resets the levels through
                                    // InitUserLevels.
                                    InitUserLevels();
                                }
                                else
                                {
                                    // The level that was active before the dialog is marked as
                                    // checked; if the global level changed while the dialog was
                                    // open, the levels are reinitialised.
                                    device.SetDeviceLevelChecked((UserLevels)Enum.ToObject(typeof(UserLevels), originalUserLevel));
                                    if (originalUserLevel != service.GlobalUserLevel)
                                    {
                                        InitUserLevels();
                                    }
                                }
                            }
                            finally
                            {
                                PendingPasswordPrompts.Remove(device);
                            }
						}
					}
				}

			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).ShowException(ex, this);
			}


			if (service.GlobalUserLevel > allowedMaxlevel)
			{
				try
				{
					DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = true;
					UserLevel_toolStripComboBox.SelectedIndex = Convert.ToInt32(service.GlobalUserLevel);
				}
				finally
				{
					DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = false;
				}
			}
		}

		/// <summary>
		/// Returns true when there is no project or every identified device passes; returns false
		/// when a prompt for a device is already open or a password is declined, or when
		/// enumerating the devices throws.
		/// </summary>
		private bool ValidateProjectUserLevel()
		{
			bool returnValue = true;
			if (Service.Instance.Project == null)
				return returnValue;

			try
			{
				foreach (IParaDevice device in Service.Instance.Project.Devices)
				{
					// An exception for one device is shown, and the loop continues with the next
					// device.
					try
					{
						if (device.DeviceIdentificationReady == true)
						{
							if ((device.IsLevelProtected((UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel)) == true)
								&&
								device.IsDeviceLevelChecked((UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel)) == false
								)
							{
								// An open dialog for the device counts as a failure but does not
								// stop the loop.
								if (this.PendingPasswordPrompts.Contains(device))
								{
									ParaTrace.SafeDebug(string.Format("device {0} passwor dialog already open", device.ToString()));
									returnValue = false;
								}
								else
								{
									PendingPasswordPrompts.Add(device);

                                    try
                                    {
                                        uint originalUserLevel = service.GlobalUserLevel;
                                        // Password abfrage
                                        if (new DevicePasswordPrompt(device, (UserLevels)Enum.ToObject(typeof(UserLevels), service.GlobalUserLevel), ((IBaseService)BService.Instance).GlobalUserLevelName).ShowDialog(this) != DialogResult.OK)
                                        {
                                            // On a declined password, the level drops to this
                                            // device's highest free level and the combo box is
                                            // synced without firing; later devices are then
                                            // checked against this lowered level.
                                            service.GlobalUserLevel = (uint)device.GetHighestFreeLevel();
                                            try
                                            {
                                                DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = true;
                                                UserLevel_toolStripComboBox.SelectedIndex = Convert.ToInt32(service.GlobalUserLevel);
                                            }
                                            finally
                                            {
                                                DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = false;
                                            }
                                            returnValue = false;
                                            continue;
                                        }
                                        else
                                        {
                                            // On success, the level from before the dialog is
                                            // marked as checked; if the level changed meanwhile,
                                            // it is set to the device's highest free level instead
                                            // of reinitialising as ValidateDeviceUserLevel does.
                                            device.SetDeviceLevelChecked((UserLevels)Enum.ToObject(typeof(UserLevels), originalUserLevel));
                                            if (originalUserLevel != service.GlobalUserLevel)
                                            {
                                                service.GlobalUserLevel = (uint)device.GetHighestFreeLevel();
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        PendingPasswordPrompts.Remove(device);
                                    }
								}
							}

						}

					}
					catch (Exception ex)
					{
						((IBaseService)BService.Instance).ShowException(ex, this);
					}

				}
				// Normal exit; the lines below run only when the outer try has thrown.
				return returnValue;
			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).MessageCollection.AddWarning( ex);
			}
			// After a failed enumeration, the level is forced to 0 and the combo box follows
			// without firing the handler.
			service.GlobalUserLevel = 0;
			try
			{
				DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = true;
				UserLevel_toolStripComboBox.SelectedIndex = Convert.ToInt32(service.GlobalUserLevel);
			}
			finally
			{
				DontFire_UserLevel_toolStripComboBox_SelectedIndexChanged = false;
			}
			return false;


		}

      

		/// <summary>
		/// Wraps the selected tree node's device in ParaDeviceActions; with no selection, reading
		/// SelectedNode.Tag throws and the exception is shown to the user.
		/// </summary>
		private void SaveDevice_toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				ParaDeviceActions deviceActions = new ParaDeviceActions(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
				deviceActions.SaveSettingInsideDevice();
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}

		private void ResetDevice_toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Reset uses DeviceActionSequences instead of ParaDeviceActions, and otherwise
				// handles errors the same way.
				DeviceActionSequences deviceActions = new DeviceActionSequences(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
				deviceActions.ResetDeviceSetting();
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}

		private void toFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saves the selected device's settings to a file, with the same selection handling
				// as the other device menu items.
				ParaDeviceActions deviceActions = new ParaDeviceActions(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
				deviceActions.SaveSettingToFile();
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}

		private void valueFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Loads settings for the selected device from a file, with the same selection
				// handling.
				ParaDeviceActions deviceActions = new ParaDeviceActions(dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice);
				deviceActions.LoadSettingFromFile();
			}
			catch (Exception ex)
			{
				((IRegisterService)Service.Instance).ShowException(ex,this);
			}
		}
	}
}
