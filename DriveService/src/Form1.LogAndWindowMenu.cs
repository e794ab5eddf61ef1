/*
 * Handles the main form's project tree context menu, the File, Edit and Window menus, the
 * timer-driven device message listener and the message log. The project tree handler picks an
 * application view for the selected node and registers it through the register service, then docks
 * it beside the Properties window and selects it. DockControlActivated stores the focused dock
 * window in lastActivatedWindow, and the window context menu and every Window command act on that
 * stored window. The listener tick uses the sema flag and the halt switches to stop overlapping or
 * suspended runs, and it reschedules asyncTimer after each pass. Log files are written from the
 * register service's message collection, which is then cleared.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Runtime.InteropServices;
using System.Resources;

// Interface
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
// Controls
using Vendor.DriveServiceTool.Controls;
// .NET Component Studio User Interface Widget Windows Forms Class Library from SandDock
using TD.SandDock;
using C1.Win.C1Chart;

using global::Vendor.DriveServiceTool.Version5.Resources;
using global::Vendor.DriveServiceTool.GeneralRessources;
using global::Vendor.DriveServiceTool.Applications;
using global::Vendor.DriveServiceTool.BaseTools;
using global::Vendor.DriveServiceTool.DigitalScope;

namespace Vendor.DriveServiceTool.Version5
{
	using ActiveFileMenuItem = global::Vendor.DriveServiceTool.Version5.Form1.ActiveFileMenuItem;


	/// <summary>
	/// The main frame of the drive service tool
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form, IMainForm, IServiceHostProgram, IHelpVisualization
	{
		#region Context menus
		#region Project
		/// <summary>
		/// Opens the view for the selected project tree node. The first matching node type picks
		/// the application, and the context pair (root path, GUID) defaults to the node itself.
		/// Channel folders under a scope, signals and controls use the parent scope's identity
		/// instead. If no node is selected, or its tag is not an IDmObject, the
		/// NullReferenceException goes to the outer catch and is shown.
		/// </summary>
		private void toolStripMenuItem2_Click_2(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				IDmObject idm = dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject;
				IApplication appli = null;
				// Index 0 holds the root path and index 1 holds the GUID string; both are passed
				// to RegisterHandler.Add as the registration context.
				string[] context = { "", "" };

				context[0] = idm.IdRootPath;
				context[1] = idm.Guid.ToString();

                if (idm is IDigitalScope)
                {
                    appli = new DigitalScopeTabsAppli(idm as IDigitalScope);
                }
                #region Channels
                else if (idm is IFolder &&
                    idm.Parent is IDigitalScope)
                {
                    // A folder whose parent is a scope is treated as the channel list, so the view
                    // is registered under the scope and not under the folder.
                    context[0] = idm.Parent.IdRootPath;
                    context[1] = idm.Parent.Guid.ToString();
                    appli = new ChannelsAppli(idm.Parent as IDigitalScope);
                }
                else if (idm is IDsTrigger)
                {
                    appli = new TriggerAppli(idm as IDsTrigger);
                }
                else if (idm is IDsChannel)
                {
                    appli = new ChannelAppli(idm as IDsChannel);
                }
                #endregion
                else if (idm is IDsSignals)
                {
                    // Signal and control nodes expect their parent to be an IDigitalScope. Any
                    // other parent makes the as-cast null, and the exception is shown by the outer
                    // catch.
                    context[0] = (idm.Parent as IDigitalScope).IdRootPath;
                    context[1] = (idm.Parent as IDigitalScope).Guid.ToString();
                    appli = new SignalAppli(idm as IDsSignals);
                    (BService.Instance as IRegisterService).RegisterHandler.Add(appli,
                            (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Icon,
                            context);
                    // The signals view is registered here and the method returns, so it is neither
                    // docked beside Properties nor selected.
                    return;
                }
                else if (idm is IDsControl)
                {
                    context[0] = (idm.Parent as IDigitalScope).IdRootPath;
                    context[1] = (idm.Parent as IDigitalScope).Guid.ToString();
                    appli = new ControlAppli(idm.Parent as IDigitalScope);
                }
                else if (idm is IDsTime)
                {
                    appli = new TimeAppli(idm as IDsTime);
                }
                else
                {
                    // Node types with no view end here. Only signal folders react, by opening the
                    // new-signal dialog at the mouse position.
                    if (idm is Vendor.DriveServiceTool.Interfaces.ISignalFolder)
                    {
                        NewSignalDialog.Show(this, false, false, false, Cursor.Position, idm as ISignalFolder);
                    }
                    return;
                }
                IRegister reg = (BService.Instance as IRegisterService).RegisterHandler.Add(appli,
                            (dmTreeView_Project.treeView1.SelectedNode.Tag as IDmObject).Icon,
                            context);
                // A failure while docking is swallowed, for example when the registered view is
                // not a DockControl. The view then stays where it was placed and is still
                // selected.
                try
                {
                    (reg as TD.SandDock.DockControl).DockNextTo(this.Properties_dockableWindow);
                }
                catch (System.Exception)
                {
                }
                reg.Select();
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}

			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		#endregion


		// ... File Menu
		private void beendenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Opens a digital scope record. The dialog starts in the scope documents folder only while
		/// no start folder is set. After a pick, the start folder follows the chosen file's folder,
		/// so the next open begins there.
		/// </summary>
		private void digitalScopeRecordToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				openFileDialog_DigitalScopeRecord.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
				if (openFileDialog_DigitalScopeRecord.InitialDirectory == null ||
					 openFileDialog_DigitalScopeRecord.InitialDirectory == "")
				{
					openFileDialog_DigitalScopeRecord.InitialDirectory = ((BService.Instance as IRegisterService)).Directories.DirDocuments_Scope;
				}
				if (openFileDialog_DigitalScopeRecord.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				// Save the last folder selection
				openFileDialog_DigitalScopeRecord.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_DigitalScopeRecord.FileName);
				// 	Execute the last file selected by open File Dialog
				if (openFileDialog_DigitalScopeRecord.FileName.Contains(".dmdsr"))
				{
					OpenDigitaScopeRecord(openFileDialog_DigitalScopeRecord.FileName);
				}
				else // Not compatible
				{
					FileInfo fi = new FileInfo(openFileDialog_DigitalScopeRecord.FileName);
					string ask = string.Format(GeneralRessources.Text.FileOpenWarning_DosNotExistOrWrongFormat, fi.Name);


					// Builds a warning that names the rejected file. The dialog's result is not
					// used, so nothing else happens after it closes.
					OKCancelDialog dlg = new OKCancelDialog(
						GeneralRessources.Text.Caption_Warning,
						ask,
						GeneralRessources.Text.Yes,
						true,
						"",
						false,
						Images.Info32x32);


					dlg.ShowDialog(this.FindForm());


				}
			}
			catch (System.Exception e2)
			{
				(BService.Instance as IRegisterService).ShowException(e2, this);
			}
		}

		/// <summary>
		/// Passes the path to the service. Failures are shown here, so callers never see an
		/// exception from this method.
		/// </summary>
		private void OpenDigitaScopeRecord(string path)
		{
			try
			{
				service.OpenDigitalScopeRecord(path);
			}
			catch (System.Exception e)
			{
				(BService.Instance as IRegisterService).ShowException(e, this);
			}
		}

		/// <summary>
		/// Timer tick event to check the receipt of device messages
		/// </summary>
		/// <param name="data"></param>
		private void Listener_timer_Tick(System.Object data)
		{
			#region Abort if messageBox is active
			// Guard order matters. The wait-message and NoListener checks stop everything. Offline
			// detection runs next, even when the listener setting is disabled. Only after that do
			// the enabled, reentry and halt checks block the device message lookup.
			try
			{
				if (isWaitMessage)
				{
					return;
				}
			}
			catch { }
			#endregion
			#region Prohibit online device messages
			try
			{
				if (NoListener)
				{
					return;
				}
			}
			catch { }
			#endregion

			#region Offline detection
			try
			{
				// Collects every ICom in the project. For each one that has a closing exception,
				// it joins the chain of messages, for example "Timeout ---> Port closed", and
				// reports it with that connection's root path. Any error in this block is ignored,
				// so the tick goes on.
				System.Collections.ArrayList al = new System.Collections.ArrayList();
				((IBaseService)BService.Instance).Project.SearchBranch(typeof(ICom), al);
				foreach (ICom com in al)
				{
					Exception ex = com.LastCommunicationClosedException;
					if (ex != null)
					{
						string ftrace = ex.Message;
						Exception innerExc = ex.InnerException;
						while (innerExc != null)
						{
							ftrace += " ---> " + innerExc.Message;
							innerExc = innerExc.InnerException;
						}
						(BService.Instance as IRegisterService).ProceedException(Resource1.Error_CommunicationOffline, ftrace, com.RootPath);
					}
				}
			}
			catch { }
			#endregion

			// stop if timer is disabled
			if (settings.DeviceMessageListener_Enabled == false)
			{
				return;
			}

			// only one timer thread
			if (sema != 0)
			{
				return;
			}

			// is timer debugging allowed
			if (BService.Instance.HaltTimers || BService.Instance.HaltCommunication)
			{
				return;
			}



			try
			{
				sema = 1;

				foreach (IDeviceMessages deviceMessages in Listeners)
				{
					// A halt requested in the middle of the loop ends the pass early. finally
					// still clears sema, but the timer period is not recalculated.
					if (BService.Instance.HaltTimers)
					{
						return;
					}
					deviceMessages.LookUp();
				}

				{
					// The next interval in milliseconds is the basic cycle time divided by the
					// update factor, for example 1000 and 4 give 250. Both the due time and the
					// period of asyncTimer are set to it.
					int time = Convert.ToInt32(settings.ListenerBasicCycleTime / ((BService.Instance as IRegisterService).CylicUpdateFactor));
					asyncTimer.Change(time, time);
				}
			}
			catch (System.Exception exc)
			{
				((BService.Instance as IRegisterService)).ShowException(exc, this);
			}
			finally
			{
				sema = 0;
			}
		}

		/// <summary>
		/// Rebuilds the device message grid from Collection. It first zeroes every severity counter
		/// and button caption and resets deviceMessageId, then re-adds each message through
		/// ToDeviceMessage.
		/// </summary>
		private void UpdateMessageView()
		{
			// Error_toolStripButton appears twice, so indices 3 and 4 both write to that button
			// and the later caption wins. The loop indexes this array and MsgStr by
			// MsgCount.Length.
			ToolStripButton[] btn = { Log_toolStripButton, Info_toolStripButton, Warning_toolStripButton, Error_toolStripButton, Error_toolStripButton };
			deviceMessageId = 0;
			for (int i = 0; i < MsgCount.Length; i++)
			{
				MsgCount[i] = 0;
				btn[i].Text = "0 " + MsgStr[i];
			}
			c1FlexGrid_DeviceMessages.BeginInit();
			try
			{
				// Removes every row except row 0, the header. With a count of 1, RemoveRange(1, 0)
				// removes nothing.
				c1FlexGrid_DeviceMessages.Rows.RemoveRange(1, c1FlexGrid_DeviceMessages.Rows.Count - 1);
				foreach (IMessage msg in Collection)
				{
					ToDeviceMessage(msg);
				}
			}
			catch (System.Exception)
			{
			}
			// EndInit sits outside the try, so the grid leaves init mode even when a message fails
			// to convert. The last row is then selected so the newest entry is in view.
			c1FlexGrid_DeviceMessages.EndInit();
			c1FlexGrid_DeviceMessages.Refresh();
			c1FlexGrid_DeviceMessages.Select(c1FlexGrid_DeviceMessages.Rows.Count - 1, 0);
		}

		/// <summary>
		/// Any change to a severity button's checked state rebuilds the whole grid instead of
		/// changing single rows.
		/// </summary>
		private void Log_toolStripButton_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				UpdateMessageView();
			}
			catch (System.Exception exc)
			{
				((IBaseService)BService.Instance).ShowException(exc, this);
			}
		}

		private void ShowWiki()
		{
			// The menu item's Tag must hold a GUID string naming the dock control. A tag that is
			// not a GUID throws here, and this method has no handler for it.
			DockControl WIKI = sandDockManager1.FindControl(new Guid(searchToolStripMenuItem.Tag.ToString()));
			if (WIKI != null)
			{
				WIKI.Open(WindowOpenMethod.OnScreenActivate);
			}
		}

		private void projectToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same lookup as ShowWiki, but the GUID comes from the clicked item's Tag, so one
				// handler can serve several items.
				DockControl WIKI = sandDockManager1.FindControl(new Guid((sender as ToolStripMenuItem).Tag.ToString()));
				if (WIKI != null)
				{
					WIKI.Open(WindowOpenMethod.OnScreenActivate);
				}
			}
			catch (System.Exception exc)
			{
				((BService.Instance as IRegisterService)).ShowException(exc, this);
			}
		}


		#region Messages
		/// <summary>
		/// Generates the file name of the current message logging file
		/// </summary>
		public string TodaysLogFileName
		{
			get
			{
				// The path is the logs folder, then year.month.day without zero padding, then the
				// long date in the current culture, with a .dmlog extension. The name is rebuilt
				// on every read, so it changes when the day changes.
				return string.Format("{3}\\{0}.{1}.{2} {4}.dmlog",
					System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day,
					((BService.Instance as IRegisterService)).Directories.DirDocuments_Logs, System.DateTime.Today.ToLongDateString());
			}
		}
		/// <summary>
		/// Saves the logging file and clears the log collection (all displayed messages)
		/// </summary>
		public void SaveTodaysLogFile()
		{
			// Create a backup before clearing the Collection
			(BService.Instance as IRegisterService).MessageCollection.SaveAs(TodaysLogFileName, false);
			// After this, clear the whole collection
			(BService.Instance as IRegisterService).MessageCollection.Clear();
		}

		private void clearAllMessagesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				SaveTodaysLogFile();
			}
			catch (System.Exception exc)
			{
				((BService.Instance as IRegisterService)).ShowException(exc, this);
			}
		}

		/// <summary>
		/// Unlike the other open dialogs, RestoreDirectory is always true here. The dialog starts
		/// in the logs folder until the user has picked a file once. Any result other than OK
		/// aborts.
		/// </summary>
		private void OpenLogFile()
		{
			try
			{
				openFileDialog_LogFile.RestoreDirectory = true;
				if (openFileDialog_LogFile.InitialDirectory == null ||
					openFileDialog_LogFile.InitialDirectory == "")
				{
					openFileDialog_LogFile.InitialDirectory = ((BService.Instance as IRegisterService)).Directories.DirDocuments_Logs;
				}
				if (openFileDialog_LogFile.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				openFileDialog_LogFile.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_LogFile.FileName);
				(BService.Instance as IRegisterService).OpenAnyFile(openFileDialog_LogFile.FileName, null);
			}
			catch (System.Exception exc)
			{
				((BService.Instance as IRegisterService)).ShowException(exc, this);
			}
		}

		/// <summary>
		/// Loads a log file's XML into a Messages set and shows it in a new MessageAppli view, then
		/// adds the file to the recent list. The cursor is saved first and restored at the end on
		/// both success and failure.
		/// </summary>
		private void OpenLogFile(string FileName)
		{
			Cursor saveCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;

			try
			{

				Messages oAllMsg = new Messages();
				oAllMsg.ReadXml(FileName);
				MessageAppli a = new MessageAppli(toolStripButton1.Owner.Parent.Text
					, FileName, oAllMsg, imageList_MessageSeverage);


				(BService.Instance as IRegisterService).RegisterHandler.Add(a, Properties.Resources.Messages16);
				(BService.Instance as IRegisterService).AddRecentFile(FileName);
			}
			catch (System.Exception e)
			{
				// The cursor is reset before the exception dialog is shown, so the wait cursor
				// does not stay over the dialog.
				this.Cursor = Cursors.Default;
				(BService.Instance as IRegisterService).ShowException(e, this);
			}
			this.Cursor = saveCursor;
		}
		#endregion
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saves and clears today's messages, then opens the file that was just written.
				// The messages move into a separate view, and the live collection starts empty.
				this.SaveTodaysLogFile();
				(BService.Instance as IRegisterService).OpenAnyFile(TodaysLogFileName, null);
			}
			catch (System.Exception exc)
			{
				((IBaseService)BService.Instance).ShowException(exc, this);
			}
		}
		// ... End of File Menu
		#endregion
		#region Docking and Window menu

		// ... General window handling, keeping track of active windows, ...
		private void sandDockManager1_ShowActiveFilesList(object sender, TD.SandDock.ActiveFilesListEventArgs e)
		{
			try
			{
				// A new menu is built for each request, so item i lines up with window i. Fuchsia
				// pixels in each tab image are drawn as transparent.
				ContextMenuStrip ctxActiveDoc = new ContextMenuStrip();

				for (int i = 0; i < e.Windows.Length; i++)
				{
					ctxActiveDoc.Items.Add(new ActiveFileMenuItem(e.Windows[i]));
					ctxActiveDoc.Items[i].Image = e.Windows[i].TabImage;
					ctxActiveDoc.Items[i].ImageTransparentColor = Color.Fuchsia;
				}

				ctxActiveDoc.Show(e.Control, e.Position);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void sandDockManager1_ShowControlContextMenu(object sender, TD.SandDock.ShowControlContextMenuEventArgs e)
		{
			try
			{
				// The Opening handler of ctxWindow reads lastActivatedWindow, not e.DockControl,
				// so the menu applies to the window last activated.
				ctxWindow.Show(e.DockControl, e.Position);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void sandDockManager1_DockControlActivated(object sender, TD.SandDock.DockControlEventArgs e)
		{
			try
			{
				// Stored for the Window menu commands, which all act on this field.
				lastActivatedWindow = e.DockControl;
				SandDockManager sandDockManager = (sender as SandDockManager);
				if (sandDockManager.ActiveTabbedDocument != null &&
					sandDockManager.ActiveTabbedDocument.Tag is IDocument)
				{
					IDocument doc = sandDockManager.ActiveTabbedDocument.Tag as IDocument;
					doc.DocumentGotFocus();
					// The assignment inside the condition enables the print button from CanPrint
					// and tests the result in one step. The tooltip is changed only when printing
					// is off.
					if (!(druckenToolStripButton.Enabled = doc.CanPrint))
					{
						druckenToolStripButton.ToolTipText = string.Format(Resource1.FileMenu_Print, "");
					}
				}
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}
		// ...here with sandDockManager1 (window management)
		private void ctxWindow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Adjusts the Window menu to the stored window before it opens. A null
			// lastActivatedWindow throws, and the exception is shown.
			try
			{
				bool isTabbedDocument = lastActivatedWindow is TabbedDocument;
				// A split item is enabled only when the layout holds at least two controls, so one
				// of them can move into the new group.
				bool canSplitTabs = lastActivatedWindow.LayoutSystem.Controls.Count >= 2;
				mnuWindowNewHorizontalTabGroup.Visible = isTabbedDocument;
				mnuWindowNewHorizontalTabGroup.Enabled = canSplitTabs;
				mnuWindowNewVerticalTabGroup.Visible = isTabbedDocument;
				mnuWindowNewVerticalTabGroup.Enabled = canSplitTabs;

				bool isDockable = lastActivatedWindow is DockableWindow;
				mnuWindowDock.Visible = isDockable; ;
				mnuWindowDock.Enabled = lastActivatedWindow.IsFloating;
				mnuWindowFloat.Visible = isDockable;
				// Float is enabled only for a window that is docked and not collapsed. The Auto
				// Hide check mark shows whether the window is currently collapsed.
				mnuWindowFloat.Enabled = lastActivatedWindow.IsDocked && !lastActivatedWindow.Collapsed;
				mnuWindowAutoHide.Visible = isDockable;
				mnuWindowAutoHide.Enabled = lastActivatedWindow.IsDocked;
				mnuWindowAutoHide.Checked = lastActivatedWindow.Collapsed;

				// The label reads "&Close" when closing disposes the window and "&Hide" for any
				// other close action.
				mnuWindowClose.Text = (lastActivatedWindow.CloseAction == DockControlCloseAction.Dispose ? "&Close" : "&Hide");
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				lastActivatedWindow.Close();
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowNewHorizontalTabGroup_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Splitting toward the bottom makes a horizontal tab group; the vertical command
				// below splits toward the right.
				lastActivatedWindow.Split(DockSide.Bottom);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowNewVerticalTabGroup_Click(object sender, System.EventArgs e)
		{
			try
			{
				lastActivatedWindow.Split(DockSide.Right);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowFloat_Click(object sender, System.EventArgs e)
		{
			try
			{
				lastActivatedWindow.OpenFloating();
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowDock_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Re-docks the window at the position it last had while docked.
				lastActivatedWindow.OpenDocked(lastActivatedWindow.LastDockedPosition, WindowOpenMethod.OnScreenActivate);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void mnuWindowAutoHide_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Toggles auto-hide on the stored window. The Auto Hide item is enabled only while
				// that window is docked.
				lastActivatedWindow.Collapsed = !lastActivatedWindow.Collapsed;
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}
		#region Edit menu
		private void ausschneidenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Cut, copy and paste send the matching Ctrl keystroke to the focused control.
				// They work only if that control handles the shortcut.
				SendKeys.Send("^X");
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void kopierenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				SendKeys.Send("^C");
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void einfügenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				SendKeys.Send("^V");
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void bearbeitenToolStripMenuItem_VisibleChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Follows nested ContainerControls down to the innermost focused control, because
				// the form's ActiveControl can be a container such as a user control.
				Control activeControl = this.ActiveControl;
				while (activeControl is ContainerControl)
				{
					activeControl = (activeControl as ContainerControl).ActiveControl;
				}

				// The flags are updated only when the menu becomes visible. Copy also allows
				// labels and the grid, while cut and paste need an editable text control.
				if ((sender as ToolStripMenuItem).Visible)
				{
					if (activeControl is TextBox || activeControl is RichTextBox
						|| activeControl is ComboBox
						|| activeControl is MaskedTextBox
						|| activeControl is Label
						|| activeControl is C1.Win.C1FlexGrid.C1FlexGrid)
					{
						kopierenToolStripMenuItem.Enabled = true;
					}
					else
					{
						kopierenToolStripMenuItem.Enabled = false;
					}

					if (activeControl is TextBox || activeControl is RichTextBox
						|| activeControl is ComboBox
						|| activeControl is MaskedTextBox)
					{
						einfügenToolStripMenuItem.Enabled = true;
						ausschneidenToolStripMenuItem.Enabled = true;
					}
					else
					{
						einfügenToolStripMenuItem.Enabled = false;
						ausschneidenToolStripMenuItem.Enabled = false;
					}
				}
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}
		#endregion



		private void deviceSettingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same pattern as the scope record dialog, but with no extension check. Any chosen
				// file goes to OpenAnyFile.
				openFileDialog_DeviceAdjustment.RestoreDirectory = settings.Dir_ProjectWorkSpace_Use;
				if (openFileDialog_DeviceAdjustment.InitialDirectory == null ||
					 openFileDialog_DeviceAdjustment.InitialDirectory == "")
				{
					openFileDialog_DeviceAdjustment.InitialDirectory = ((BService.Instance as IRegisterService)).Directories.DirDocuments_DeviceSettings;
				}
				if (openFileDialog_DeviceAdjustment.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				// Save the last folder selection
				openFileDialog_DeviceAdjustment.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog_DeviceAdjustment.FileName);
				// 	Execute the last file selected by open File Dialog
				(BService.Instance as IRegisterService).OpenAnyFile(openFileDialog_DeviceAdjustment.FileName, null);

			}
			catch (System.Exception e2)
			{
				(BService.Instance as IRegisterService).ShowException(e2, this);
			}
		}
		#endregion

		private void messageLoggerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// OpenLogFile catches its own errors, so this handler only sees exceptions raised
				// outside that method.
				this.OpenLogFile();
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}

		private void dateiToolStripMenuItem_DropDownOpening(object sender, System.EventArgs e)
		{
			try
			{
				// Passes the sender to the Execute method and shows any exception it raises.
				dateiToolStripMenuItem_DropDownOpening_Execute(sender as System.Windows.Forms.Control);
			}
			catch (System.Exception exc)
			{
				(BService.Instance as IRegisterService).ShowException(exc, this);
			}
		}
	}		// Form1
}		// namespace
