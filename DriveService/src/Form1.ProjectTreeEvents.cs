/*
 * Handles events from the project tree and the message collection on the main form. The save
 * buttons are kept in step with the dirty state of the active document and of all registered
 * documents. Device and axis renames are recorded for later processing. A project rename is
 * checked, confirmed and then carried out by moving the project folder and file. A device whose
 * type changed is reopened or rebuilt under a halted timer. Double-clicks are routed to an action
 * chosen by the type of the node's object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.GuiServices;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ServiceEnvironment;
using Vendor.DriveServiceTool.Version5.Resources;

namespace Vendor.DriveServiceTool.Version5
{
	public partial class Form1 : Form, IMainForm, IServiceHostProgram, IHelpVisualization
	{
		/// <summary>
		/// ActiveDocument falls back to a shared dummy document, so activeDocument is never null
		/// here. The single-document save button follows that document's dirty flag. The SaveAll
		/// button is enabled when any registered document is dirty.
		/// </summary>
		private void ShowDirtyStatus()
		{
			IDocument activeDocument = ActiveDocument();
			speichernToolStripButton.ToolTipText = Resource1.Save;
			if (activeDocument.IsDirty)
			{
				speichernToolStripButton.Enabled = true;
				// A name with a space is quoted in the tooltip, so a document named My Pump shows
				// as "My Pump".
				if (activeDocument.ShortName.Contains(" "))
				{
					speichernToolStripButton.ToolTipText = string.Format(Resource1.SaveIcon_ToolTipText, "\"" + activeDocument.ShortName + "\"");
				}
				else
				{
					speichernToolStripButton.ToolTipText = string.Format(Resource1.SaveIcon_ToolTipText, activeDocument.ShortName);
				}
			}
			else
			{
				speichernToolStripButton.ToolTipText = string.Format(Resource1.SaveIcon_ToolTipText, "");
				speichernToolStripButton.Enabled = false;
			}
			// The loop returns at the first dirty register, so SaveAll is disabled only when none
			// of them is dirty.
			foreach (IRegister register in (BService.Instance as IRegisterService).RegisterHandler.Registers)
			{
				if (register.Document.IsDirty)
				{
					toolStripButton_SaveAll.Enabled = true;
					return;
				}
			}
			toolStripButton_SaveAll.Enabled = false;
		}

		/// <summary>
		/// The flag is ignored, because ShowDirtyStatus recomputes the state from every document.
		/// </summary>
		private void RegisterHandler_DocumentDirtyStatusChanged(bool IsDirty)
		{
			ShowDirtyStatus();
		}

		/// <summary>
		/// The rename is not processed here. The handler only stores the old device and raises a
		/// demand flag, and refreshes the device name in the wiki view.
		/// </summary>
		private void dmTreeView_Project_OnDeviceRenamed(ICom com, IParaDevice OldDevice)
		{
			Device_dmTreeView_Project_OnDeviceRenamed = OldDevice;
			Demand_dmTreeView_Project_OnDeviceRenamed = true;
			paraWiki1.UpdateDeviceName();
		}

		private void dmTreeView_Project_OnAxisRenamed(IParaAxis OldAxis)
		{
			// The list is only added to under a lock on itself, so any reader must take the same
			// lock.
			lock (Axis_dmTreeView_Project_OnAxisRenamed)
			{
				Axis_dmTreeView_Project_OnAxisRenamed.Add(OldAxis);
			}
		}

		private void treeView1_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// The name before editing is kept so that AfterLabelEdit can detect a change and
				// restore it on rejection.
				oldProjectName = BService.Instance.Project.TextId;
			}
			catch (Exception e2)
			{
				BService.Instance.ShowException(e2, this);
			}
		}

		/// <summary>
		/// If DirDocuments ends with the old id, its parent is the projects folder; for example
		/// "C:\P\Pump" with "Pump" gives "C:\P". Otherwise DirProjects is used. An empty or missing
		/// folder throws. Returns false only when the user declines to replace an existing folder.
		/// </summary>
		private bool AfterProjectTextIdRenamed(string oldProjectTextId)
		{
			string projectsFolder = "";
			if (BService.Instance.Directories.DirDocuments.EndsWith(oldProjectTextId))
			{
				int lastSeparator = BService.Instance.Directories.DirDocuments.LastIndexOf(Path.DirectorySeparatorChar);
				if (lastSeparator >= 0)
				{
					projectsFolder = BService.Instance.Directories.DirDocuments.Remove(lastSeparator);
				}
			}
			else
			{
				projectsFolder = BService.Instance.Directories.DirProjects;
			}
			if (projectsFolder == "" || !Directory.Exists(projectsFolder))
			{
				throw new Exception("invalid project name/path combination");
			}
			// The target folder name comes from the new TextId. An existing folder is deleted
			// recursively only after the user answers OK, and Cancel makes the caller restore the
			// old name.
			string newProjectPath = Path.Combine(projectsFolder, BService.Instance.Directories.ConvertToFileName(BService.Instance.Project.TextId));
			if (Directory.Exists(newProjectPath))
			{
				if (MessageBox.Show(this, string.Format(Resource1.AskForReplaceDirectory, newProjectPath), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Cancel)
				{
					return false;
				}
				Directory.Delete(newProjectPath, recursive: true);
			}
			// The old project file is deleted and removed from the recent list. A failed deletion
			// is shown but does not stop the rename.
			if (projectFilePath != "")
			{
				try
				{
					FileInfo fileInfo = new FileInfo(projectFilePath);
					if (fileInfo.Exists)
					{
						fileInfo.Delete();
					}
				}
				catch (Exception e)
				{
					BService.Instance.ShowException(e, this);
				}
				LastProjects.Remove(projectFilePath);
				projectFilePath = "";
			}
			// The directory is renamed first. The file path is then rebuilt as the new folder plus
			// the generated file name, added to the recent list and saved there before the tree
			// node is relabelled.
			directories.RenameProject(BService.Instance.Project.TextId, newProjectPath);
			projectFilePath = newProjectPath;
			projectFilePath = Path.Combine(projectFilePath, GenerateProjectFileName(BService.Instance.Project.TextId));
			LastProjects.Add(ProjectFilePath);
			SaveProject(noInterAction: false);
			SaveLayout();
			TreeNode treeNode = dmTreeView_Project.SearchNodeOf(BService.Instance.Project);
			treeNode.Text = BService.Instance.Project.TextId;
			treeNode.ToolTipText = BService.Instance.Project.Introduction;
			return true;
		}

		private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// Only a project node whose name actually changed goes on; every other edit is
				// left as the user made it.
				if (!(e.Node.Tag is IProject) || !(oldProjectName != BService.Instance.Project.TextId))
				{
					return;
				}
				// Each invalid character is collected only once, so the label "a/b/c" reports "/"
				// a single time.
				List<char> invalidChars = new List<char>(Path.GetInvalidFileNameChars());
				List<char> foundInvalidChars = new List<char>();
				char[] labelChars = e.Label.ToCharArray();
				foreach (char item in labelChars)
				{
					if (invalidChars.Contains(item) && !foundInvalidChars.Contains(item))
					{
						foundInvalidChars.Add(item);
					}
				}
				if (foundInvalidChars.Count > 0)
				{
					MessageBox.Show(this, string.Format(Resource1.Warning_InvalidPathCharsInName, new string(foundInvalidChars.ToArray())), GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					(e.Node.Tag as Vendor.DriveServiceTool.Abstracts.BProject).TextId = oldProjectName;
					e.CancelEdit = true;
					e.Node.Text = oldProjectName;
					return;
				}
				string fileName = BService.Instance.Directories.ConvertToFileName(e.Label);
				if (MessageBox.Show(this, string.Format(Resource1.AskForRenameProject, oldProjectName, fileName), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
				{
					(e.Node.Tag as Vendor.DriveServiceTool.Abstracts.BProject).TextId = oldProjectName;
					e.CancelEdit = true;
					e.Node.Text = oldProjectName;
				}
				else
				{
					// Label editing is switched off before the rename and is not switched back on
					// in this handler.
					dmTreeView_Project.treeView1.LabelEdit = false;
					if (!AfterProjectTextIdRenamed(oldProjectName))
					{
						(e.Node.Tag as Vendor.DriveServiceTool.Abstracts.BProject).TextId = oldProjectName;
						e.CancelEdit = true;
						e.Node.Text = oldProjectName;
					}
				}
			}
			catch (Exception e2)
			{
				BService.Instance.ShowException(e2, this);
			}
		}

		/// <summary>
		/// Only the three listed schemes set a renderer; any other value returns with the current
		/// renderer untouched.
		/// </summary>
		private void Rendering(RenderingScheme Type)
		{
			switch (Type)
			{
				case RenderingScheme.Studio2003:
					sandDockManager1.Renderer = new TD.SandDock.Rendering.EverettRenderer();
					break;
				case RenderingScheme.Studio2005:
					sandDockManager1.Renderer = new TD.SandDock.Rendering.WhidbeyRenderer();
					break;
				case RenderingScheme.Office2003Renderer:
					sandDockManager1.Renderer = new TD.SandDock.Rendering.Office2003Renderer();
					break;
				default:
					return;
			}
			if (sandDockManager1.Renderer is TD.SandDock.Rendering.ThemeAwareRendererBase)
			{
				(sandDockManager1.Renderer as TD.SandDock.Rendering.ThemeAwareRendererBase).ColorScheme = TD.SandDock.Rendering.WindowsColorScheme.Automatic;
			}
			// Tool strip visual styles are turned on only for the Office 2003 renderer. The whole
			// form is then repainted, children included.
			ToolStripManager.VisualStylesEnabled = sandDockManager1.Renderer is TD.SandDock.Rendering.Office2003Renderer;
			Invalidate(invalidateChildren: true);
		}

		/// <summary>
		/// The sewerage id is ignored and the full message view is rebuilt.
		/// </summary>
		private void MessageCollection_SeverageCleared(MessageSewerage SewerageId)
		{
			try
			{
				UpdateMessageView();
			}
			catch (Exception e)
			{
				BService.Instance.ShowException(e, this);
			}
		}

		private void MessageCollection_MessagesCleared()
		{
			try
			{
				UpdateMessageView();
			}
			catch (Exception e)
			{
				BService.Instance.ShowException(e, this);
			}
		}

		/// <summary>
		/// Every item of the node context menu is switched off; EnableNodeMenu switches every item
		/// back on.
		/// </summary>
		private void DisableNodeMenu()
		{
			foreach (ToolStripItem item in contextMenuStrip_Node.Items)
			{
				item.Enabled = false;
			}
		}

		private void EnableNodeMenu()
		{
			foreach (ToolStripItem item in contextMenuStrip_Node.Items)
			{
				item.Enabled = true;
			}
		}

		/// <summary>
		/// Returns false when the user cancels the type change or the rebuild throws, and true
		/// otherwise. With a type change, the timer and communication are halted under one guid.
		/// Only what this call halted is restarted, even when the dialog is cancelled.
		/// </summary>
		private bool dmTreeView_Project_DeviceChanged(ICom com, IParaDevice device, bool deviceTypeChanged, IDeviceIdentification oldId)
		{
			try
			{
				if (deviceTypeChanged)
				{
					Guid guid = Guid.NewGuid();
					bool timerHalted = BService.Instance.ProposeHaltTimer(guid);
					bool communicationHalted = BService.Instance.ProposeHaltCommunication(guid);
					try
					{
						DeviceTypeChangedDialog deviceTypeChangedDialog = new DeviceTypeChangedDialog
						{
							CommObject = com
						};
						deviceTypeChangedDialog.ShowDialog(this);
						if (deviceTypeChangedDialog.Result == DialogResult.Cancel)
						{
							com.Online = false;
							return false;
						}
						IDmObject comManager = com.SearchBackward<IComManager>();
						try
						{
							com = com.Reopen();
						}
						catch (Exception e)
						{
							// A failed reopen is logged only as a warning, and the connection (or
							// its manager) is set offline.
							BService.Instance.MessageCollection.AddWarning(e);
							if (com != null)
							{
								com.Online = false;
							}
							else
							{
								comManager.Online = false;
							}
						}
					}
					finally
					{
						try
						{
							if (timerHalted)
							{
								BService.Instance.ProposeStartTimer(guid);
							}
						}
						finally
						{
							if (communicationHalted)
							{
								BService.Instance.ProposeStartCommunication(guid);
							}
						}
					}
				}
				// Connections of this type are not rebuilt here. They are queued once with the
				// time they were first seen, and later changes keep the original timestamp.
				if (com is IAIPCom)
				{
					if (!IpUpdateList.ContainsKey(com as IAIPCom))
					{
						IpUpdateList.Add(com as IAIPCom, DateTime.Now);
					}
					return true;
				}
				// The timer is restarted at the end only if this call halted it; otherwise
				// haltGuid is set to Empty to skip the restart.
				bool partialUpdateStarted = false;
				IWaitMessage waitMessage = BService.Instance.WaitMessage;
				waitMessage.ShowMessage(string.Format(Resource1.RemovingChangedDevice, device));
				Guid haltGuid = Guid.NewGuid();
				try
				{
					try
					{
						if (!BService.Instance.ProposeHaltTimer(haltGuid))
						{
							haltGuid = Guid.Empty;
						}
						try
						{
							// A partial tree update is started only when the connection has a
							// node, and only then is it ended and the tree sorted.
							if (dmTreeView_Project.SearchNodeOf(com) != null)
							{
								partialUpdateStarted = true;
								dmTreeView_Project.BeginPartialUpdate(com, true);
							}
						}
						catch (Exception e2)
						{
							BService.Instance.ShowException(e2, this);
						}
						waitMessage.Close();
						waitMessage.ShowMessage(Resource1.ACom_ScanParameterList);
						// If the changed device was the actual device, it is cleared before
						// rebuilding. Afterwards the first IParaDevice under the connection
						// becomes the actual device.
						bool wasActualDevice = (object)device == ActualDevice;
						try
						{
							try
							{
								if (wasActualDevice)
								{
									ChangeActualDevice(null);
								}
								CreateParaDevice(com);
							}
							catch (Exception e3)
							{
								BService.Instance.ShowException(e3, this);
							}
							waitMessage.Close();
						}
						finally
						{
							// The partial update is ended even if creating the device threw, so
							// the tree is not left mid-update.
							if (partialUpdateStarted)
							{
								dmTreeView_Project.EndPartialUpdate(com, true);
								SortDeviceTree();
							}
						}
						if (wasActualDevice)
						{
							ChangeActualDevice(com.SearchFirst(typeof(IParaDevice)) as IParaDevice);
						}
						return true;
					}
					finally
					{
						if (haltGuid != Guid.Empty)
						{
							BService.Instance.ProposeStartTimer(haltGuid);
						}
					}
				}
				catch (Exception e4)
				{
					BService.Instance.ShowException(e4, this);
					return false;
				}
			}
			catch (Exception e5)
			{
				BService.Instance.ShowException(e5, this);
				return false;
			}
		}

		/// <summary>
		/// The selected node is collapsed first. The checks run from top to bottom, so a folder
		/// under a digital scope opens the scope view before the plain-folder case returns.
		/// </summary>
		private void treeView1_DoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
				{
					return;
				}
				dmTreeView_Project.treeView1.SelectedNode.Collapse();
				if (!(dmTreeView_Project.treeView1.SelectedNode.Tag is IDmObject o))
				{
					return;
				}
				if (o is IProject)
				{
					if (o.Online)
					{
						addBusSystemToolStripMenuItem_Click(sender, e);
					}
				}
				else if (o is IComManager)
				{
					if (o.Online)
					{
						toolStripMenuItem2_Click(sender, e);
					}
				}
				else if (o is ICom)
				{
					if (o.Online)
					{
						CreateParaDevicetoolStripMenuItem_Click(sender, e);
					}
				}
				else if (o is ISubProject)
				{
					LoadSubProject(o as ISubProject, asActiveDevice: false);
				}
				else if (o is IParaDevice)
				{
					if (o.Parent is ISubProject)
					{
						LoadSubProject(o.Parent as ISubProject, asActiveDevice: true);
					}
					AddDeviceApplication(o as IParaDevice);
				}
				else if (o is IParaSet || o is IParaGroup || o is IPara || o is ISubPara)
				{
					// The sender is replaced with the menu item, so the called handler acts as if
					// that item had been clicked.
					sender = EditDevicetoolStripMenuItem;
					toolStripMenuItem2_Click_1(sender, e);
				}
				else if ((o is IFolder && o.Parent is IDigitalScope) || o is IDigitalScope || o is IDsChannel || o is IDsControl || o is IDsSignals || o is IDsTime || o is IDsTrigger || o is ISignalFolder)
				{
					sender = WorkWith_toolStripMenuItem;
					toolStripMenuItem2_Click_2(sender, e);
				}
				else
				{
					if (o is IFolder)
					{
						return;
					}
					if (o is IPLC)
					{
						string text = "";
						// Each option is preceded by a space, so options -a and -b give the
						// argument string " -a -b".
						foreach (string option in (o as IPLC).OptionList)
						{
							text = text + " " + option;
						}
						try
						{
							if ((o as IPLC).ExecutablePath.Length == 0)
							{
								MessageBox.Show(this, "Sorry, CoDeSys PLC is actually not present on this system", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								System.Diagnostics.Process.Start((o as IPLC).ExecutablePath, text);
							}
						}
						catch (Exception e2)
						{
							BService.Instance.ShowException(e2, this, (o as IPLC).ExecutablePath);
						}
					}
					else if (o is IFS_System || o is IFS_Node)
					{
						ShowFileSystem(o);
					}
				}
			}
			catch (Exception e3)
			{
				BService.Instance.ShowException(e3, this);
			}
		}
	}
}
