/*
 * Keeps the main form's menus and wait indicator in step with the project tree, and closes
 * projects. Selecting a tree node sets the edit, work-with, export and import menu items from the
 * object stored in the node's Tag, then runs treeView1_AfterSelect_Kernel. Wait-message events can
 * be raised off the UI thread, so they are marshalled back before they open, update or close the
 * single shared waitForm. Closing goes through CloseProjectAndQuerySave, which asks whether to
 * save, then CloseProject, which calls RemoveProject to tear down the tree, the change history and
 * the service's project. Shared state is lastSelectedNode, waitForm and BService.Instance.Project.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Controls;
using System.ComponentModel.Design;
using System.Security;
using System.Security.Permissions;
using Vendor.DriveServiceTool.ExportFilter;
using SandDock;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Tools;
using C1.Win.C1FlexGrid;

namespace Vendor.DriveServiceTool.Version5
{
	public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization {

		/// <summary>
		/// With no project loaded, the selection and lastSelectedNode are both cleared, so a later
		/// selection of the same node is not taken for a repeat.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				if (((IRegisterService)BService.Instance).Project == null)
				{
					dmTreeView_Project.treeView1.SelectedNode = null;
					lastSelectedNode = null;
					return;
				}
				if (e.Node == lastSelectedNode)
				{
					// Segment für Verhinderung doppelter Klicks
					return;
				}
				// The node is stored in lastSelectedNode and the tree's selection at once, so a
				// right-click routed here also moves the selection to the clicked node.
				lastSelectedNode = dmTreeView_Project.treeView1.SelectedNode = e.Node;
				// The node's Tag is expected to be an IDmObject; if it is not, the Icon access
				// throws and the outer catch shows the error.
				EditDevicetoolStripMenuItem.Image = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Icon;
				EditDevicetoolStripMenuItem.ImageTransparentColor = Color.Fuchsia;

				WorkWith_toolStripMenuItem.Image = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Icon;
				WorkWith_toolStripMenuItem.Text = dmTreeView_Project.treeView1.SelectedNode.Text;
				WorkWith_toolStripMenuItem.ImageTransparentColor = Color.Fuchsia;
				// Any failure while building export file names disables both export items with
				// empty text, without reporting the error.
				try
				{
					toMSExcelFile_ToolStripMenuItem.Text = string.Format("\"{0}\" ...", Para2Excel.GenFileName(dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject));
					toMSExcelFile_ToolStripMenuItem.Enabled = true;
					IParaGroup pg = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaGroup;
					// CSV export is offered only for parameter groups that are neither a parameter
					// set nor a whole device, for example a group below a device.
					if (pg != null && !(pg is IParaSet) && !(pg is IParaDevice))
					{
						toCSVFileToolStripMenuItem.Text = string.Format("\"{0}\" ...", Para2CSV.GenFileName(pg));
						toCSVFileToolStripMenuItem.Enabled = true;
					}
					else
					{
						toCSVFileToolStripMenuItem.Text = "";
						toCSVFileToolStripMenuItem.Enabled = false;
					}
				}
				catch
				{
					toMSExcelFile_ToolStripMenuItem.Text = "";
					toMSExcelFile_ToolStripMenuItem.Enabled = false;
					toCSVFileToolStripMenuItem.Text = "";
					toCSVFileToolStripMenuItem.Enabled = false;
				}

				// The target device is the selected object itself when it is an IParaDevice,
				// otherwise the result of SearchBackward<IParaDevice>() on it.
				IParaDevice deviceToDownload = null;
				if (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject is IParaDevice)
				{
					deviceToDownload = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaDevice;
				}
				else
				{
					deviceToDownload = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).SearchBackward<IParaDevice>();
				}

				// The CSV import items are only set for multi-axis devices; for any other
				// selection they keep whatever state an earlier selection left.
				if (deviceToDownload is IParaMultiAxisDevice)
				{
					IParaAxis axis = null;
					if (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject is IParaAxis)
					{
						axis = dmTreeView_Project.treeView1.SelectedNode.Tag as IParaAxis;
					}
					else
					{
						axis = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).SearchBackward<IParaAxis>();
					}

					// When an axis is found, the import text names both the axis and the device;
					// otherwise it falls back to the generic resource text.
					if (axis != null)
					{
						fromcSVParameterDataFileToolStripMenuItem.Text = 
							GeneralRessources.Text.ImportToAxisOfDevice(axis.ToString() , deviceToDownload.ToString());
						fromcSVParameterDataFileToolStripMenuItem.Enabled = true;
						Import_toolStripMenuItem.Enabled = true;
					}
					else
					{
						fromcSVParameterDataFileToolStripMenuItem.Text = Vendor.DriveServiceTool.Version5.Resources.Resource1.CSVParameterDataFile;
						fromcSVParameterDataFileToolStripMenuItem.Enabled = true;
						Import_toolStripMenuItem.Enabled = true;
					}
				}


				// Runs after the menu items above are updated.
				treeView1_AfterSelect_Kernel();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Only right-clicks are handled, so the context menu acts on the clicked node; a repeat
		/// click on lastSelectedNode returns early in treeView1_AfterSelect.
		/// </summary>
		private void treeView1_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				treeView1_AfterSelect(sender, new System.Windows.Forms.TreeViewEventArgs(e.Node));
			}
		}

		/// <summary>
		/// True only while a wait form exists and is visible.
		/// </summary>
		bool isWaitMessage
		{
			get
			{
				return waitForm != null && waitForm.Visible;
			}
		}
		/// <summary>
		/// Clears waitForm after closing it, so the next OpenWaitMessage creates a fresh WaitForm
		/// instead of showing a closed one. It also resets the status text and cursor.
		/// </summary>
		private void CloseWaitMessage(IWaitMessage msg)
		{
			try
			{
				if (waitForm != null)
				{
					waitForm.Close();
					RemoveOwnedForm(waitForm);
					waitForm = null;
				}
				toolStripStatusLabel_Action.Text = Vendor.DriveServiceTool.Version5.Resources.Resource1.Ready;
				Cursor = Cursors.Default;
				this.Refresh();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}
		/// <summary>
		/// These three handlers use Invoke, which blocks until the UI thread has run the target, so
		/// a background caller waits until the wait form has changed.
		/// </summary>
		private void WaitMessage_WaitMessageClosed(IWaitMessage msg)
		{
			if (InvokeRequired)
				Invoke(new delegate_CloseWaitMessage(CloseWaitMessage), new object[] { msg });
			else
				CloseWaitMessage(msg);
		}
		private void WaitMessage_WaitMessageOpened(IWaitMessage msg)
		{
			if (InvokeRequired)
				Invoke(new delegate_OpenWaitMessage(OpenWaitMessage), new object[] { msg });
			else
				OpenWaitMessage(msg);
		}
		private void WaitMessage_WaitMessageUpdated(IWaitMessage msg)
		{
			// delegate_OpenWaitMessage wraps UpdateWaitMessage here; its signature takes the same
			// single IWaitMessage argument.
			if (InvokeRequired)
				Invoke(new delegate_OpenWaitMessage(UpdateWaitMessage), new object[] { msg });
			else
				UpdateWaitMessage(msg);
		}
		private void UpdateWaitMessage(IWaitMessage msg)
		{
			try
			{
				// Updates that arrive while no wait form is open are dropped.
				if (waitForm == null)
					return;
				waitForm.MessageText = msg.Message;
                if (waitForm != null)
                    waitForm.Refresh();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
                
		}
		private void OpenWaitMessage(IWaitMessage msg)
		{
			try
			{
				// One WaitForm is reused: a second open message only replaces its text.
				if (waitForm == null)
				{
					waitForm = new WaitForm(this, msg);
				}
				else
					waitForm.MessageText = msg.Message;
				waitForm.Show(this);
				toolStripStatusLabel_Action.Text = msg.Message;
				// The wait cursor is set only for messages that cannot be aborted;
				// CloseWaitMessage resets it to the default.
				if (!msg.Abortable)
					Cursor = Cursors.WaitCursor;
                if( waitForm != null)
					waitForm.Refresh();
                if (msg.DoTriggerEventLoop)
                    ((IBaseService)BService.Instance).DoDefault();
                    
            }
			catch ( Exception e )
			{
				BService.Instance.ShowException(e, this);
			}
		}
		/// <summary>
		/// Collapse(true) collapses only the selected node and keeps the expanded state of its
		/// children; collapse-all below passes false to collapse the child nodes as well.
		/// </summary>
		private void collapseToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
					return;
				dmTreeView_Project.treeView1.SelectedNode.Collapse(true);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Expand opens only the selected node; ExpandAll below opens every descendant.
		/// </summary>
		private void expandToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
					return;
				dmTreeView_Project.treeView1.SelectedNode.Expand();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void collapseAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
					return;
				dmTreeView_Project.treeView1.SelectedNode.Collapse(false);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		private void expandAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
					return;
				dmTreeView_Project.treeView1.SelectedNode.ExpandAll();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Walks the rows from last to first, so removing a row does not shift the indexes still to
		/// be visited. Only rows whose UserData is an IParaChange are removed; other rows stay.
		/// </summary>
		private void ClearChangeHistory()
		{
			for (int i = ParaChanges_c1FlexGrid.Rows.Count - 1; i >= 0; i--)
			{
				Row row = ParaChanges_c1FlexGrid.Rows[i];
				if (row.UserData != null)
				{
					if( row.UserData is IParaChange)
						ParaChanges_c1FlexGrid.Rows.Remove(row);
				}
			}
		}

		/// <summary>
		/// When the application is closing, only the handlers are closed and the project released.
		/// Otherwise the full teardown runs: the first failure is kept while the remaining steps go
		/// on, then rethrown after garbage collection so the outer catch shows it.
		/// </summary>
		private void RemoveProject(bool OnCloseApplication = false)
		{
			dmTreeView_Project.HideProgress();
			Exception exception = null;

			if (BService.Instance.Project != null)
			{
				IWaitMessage msg = null;
				try
				{
					msg = BService.Instance.WaitMessage;
					msg.ShowMessage(string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.RemovingProject, BService.Instance.Project.ToString()));
					((IRegisterService)BService.Instance).RegisterHandler.CloseAll();

					if (!OnCloseApplication)
					{
						ClearChangeHistory();

						BService.Instance.DoBeforeProjectClose();
						try
						{
							// Clears the current device before the nodes and the project are
							// released.
							ChangeActualDevice(null);
							dmTreeView_Project.RemoveNodes();
							BService.Instance.ReleaseProject();
							AfterProjectStatusChanged();
							ClearNodeToolButtons();
							dmTreeView_Project.ContextMenuStrip = NoProject_contextMenuStrip;
						}
						catch (Exception e)
						{
							if (exception == null)
								exception = e;
						}

						try
						{
							// Root nodes still left are removed from last to first. A node that
							// fails to remove is logged as a warning and does not stop the loop.
							if (dmTreeView_Project.treeView1.Nodes.Count != 0)
							{
								for (int i = dmTreeView_Project.treeView1.Nodes.Count - 1; i >= 0; i--)
								{
									TreeNode node = dmTreeView_Project.treeView1.Nodes[i];
									try
									{
										node.Remove();
									}
									catch (Exception e)
									{
										BService.Instance.MessageCollection.AddWarning(e);
									}
								}
							}
						}
						catch (Exception e)
						{
							if (exception == null)
								exception = e;
						}
						((ServiceEnv)BService.Instance).GlobalParameterChangeHistory.Clear();
						BService.Instance.TriggerGarbageCollection();
						if (exception != null)
							throw exception;
					}
					else
					{
						BService.Instance.ReleaseProject();
					}
				}
				catch (Exception e) {

					((IRegisterService)BService.Instance).ShowException(e, this);
				}
				// The wait message is closed whether or not teardown failed, because the catch
				// above does not rethrow.
				if (msg != null)
					msg.Close();
			}
		}

		/// <summary>
		/// Shows a wait message while the object removes itself; a null object throws at ToString,
		/// and that error is shown through the catch.
		/// </summary>
		private void RemoveNodeObject(IADmObject obj)
		{
			IWaitMessage msg = null;
			try
			{
				msg = BService.Instance.WaitMessage;
				msg.ShowMessage(string.Format(Vendor.DriveServiceTool.Version5.Resources.Resource1.RemovingObject, obj.ToString()));
				obj.Remove();
			}
			catch (Exception e) {

				((IRegisterService)BService.Instance).ShowException(e, this);
			}
			if (msg != null)
				msg.Close();
		}

		/// <summary>
		/// A Tag that is not an IADmObject becomes null and follows that error path.
		/// </summary>
		private void RemoveNodeObject(TreeNode node)
		{
			RemoveNodeObject(node.Tag as IADmObject);
		}

		public void CloseProject()
		{
			CloseProject(false);
		}
		
		/// <summary>
		/// Does nothing without a project. It takes the project offline before closing
		/// SubProjectLoaded and DeviceUnload, then removes it. AfterProjectStatusChanged is called
		/// here even on application close, where RemoveProject skips it.
		/// </summary>
		public void CloseProject(bool onCloseApplication)
		{
			if (BService.Instance.Project == null)
				return;

			ChangeOnlineState(BService.Instance.Project, false);

			SubProjectLoaded.Close();
			DeviceUnload.Close();

			RemoveProject(onCloseApplication);
			AfterProjectStatusChanged();
			BService.Instance.TriggerGarbageCollection();
		}

		bool CloseProjectAndQuerySave()
		{
			return CloseProjectAndQuerySave(Vendor.DriveServiceTool.Version5.Resources.Resource1.Caption_SaveProject, Vendor.DriveServiceTool.Version5.Resources.Resource1.AskForSaveBeforeAutoClose);
		}
		/// <summary>
		/// Returns true once the project is closed and false on cancel or error. The halt request
		/// uses a new Guid, and the finally block restarts the timer only if this call halted it.
		/// </summary>
		bool CloseProjectAndQuerySave(string CaptionText, string QuestionText)
		{
            Guid timerGuid = Guid.NewGuid();
            bool timerHalted = BService.Instance.ProposeHaltTimer(timerGuid);
            try
			{
				// A project with no devices is closed without asking.
				if (BService.Instance.Project != null && BService.Instance.Project.Devices.Length != 0)
				{
					((IBaseService)((BService.Instance as IRegisterService))).MessageCollection.AddLog("project will be closed, ask if the project should be saved or not.",
						string.Format("project: {0}", BService.Instance.Project.ToString()),
						string.Format("{0}, {1}", Application.ProductName, Application.ProductVersion));
					YesNoCancelDialog dlgWantToSave = new YesNoCancelDialog(CaptionText, QuestionText);
					switch (dlgWantToSave.ShowDialog(this.FindForm()))
					{
						case DialogResult.Cancel:
							((IBaseService)((BService.Instance as IRegisterService))).MessageCollection.AddLog("question was cancelled", "-", "-");
							return false;
						// "No" closes the handlers and calls DeleteProject on ProjectFilePath
						// before closing; "Yes" saves the layout and the project first.
						case DialogResult.No:
							(BService.Instance as IRegisterService).RegisterHandler.CloseAll();
							((IBaseService)((BService.Instance as IRegisterService))).MessageCollection.AddLog("project will not be saved", string.Format("project: {0}", BService.Instance.Project.ToString()), "-");
							DeleteProject(ProjectFilePath);
							break;
						case DialogResult.Yes:
							SaveLayout();
							(BService.Instance as IRegisterService).RegisterHandler.CloseAll();
							((IBaseService)((BService.Instance as IRegisterService))).MessageCollection.AddLog("project will be saved", string.Format("project: {0}", BService.Instance.Project.ToString()), "-");
							SaveProject(true);
							break;
					}
				}
				CloseProject();
				return true;
			}
			catch (Exception e) {

				((IRegisterService)BService.Instance).ShowException(e, this);
			}
			finally
			{
                if (timerHalted)
                    BService.Instance.ProposeStartTimer(timerGuid);
			}
				// Reached only after an exception was shown.
				return false;
		}
		private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (dmTreeView_Project.treeView1.SelectedNode == null)
					return;
                // A project node is closed with the save question, and the device list is
                // refreshed only when the close went ahead; any other node removes its own object.
                if (dmTreeView_Project.treeView1.SelectedNode.Tag is IProject)
                {
                    if ( CloseProjectAndQuerySave( Vendor.DriveServiceTool.Version5.Resources.Resource1.Caption_SaveProject, Vendor.DriveServiceTool.Version5.Resources.Resource1.AskForSaveBeforeAutoClose ) )
                    {
                        Form1_DeviceListChanged(null);
                    }
                }
                else
                    RemoveNodeObject(dmTreeView_Project.treeView1.SelectedNode);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

        private void propertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dmTreeView_Project.treeView1.SelectedNode != null && dmTreeView_Project.treeView1.SelectedNode.Tag != null )
                {
                    try
                    {
                        IDmObject dmObject = (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject);
                        // For a USB communication manager, the property view shows its
                        // CommunicationMonitor instead of the object itself.
                        if (dmObject is IUSBComMan)
                        {
                            propertiesView1.SelectedObject = (dmObject as IUSBComMan).CommunicationMonitor;
                        }
                        else
                        {
                            propertiesView1.SelectedObject = dmObject;
                        }
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.ShowException(ex, this);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

	}
}
