/*
 * Shows one target file system in a tree of folders beside a grid of the chosen folder's contents,
 * and carries out the toolbar and context-menu commands: log in and out, time sync, refresh,
 * create folder, upload, download, append, execute, delete, view, edit and whole-branch copies.
 * The branch copies and view/edit go through a local mirror folder under
 * DirDocuments_DeviceSettings. All commands work on the state held here: focused decides which
 * control SelectedObject reads, ActualFolder is the folder that folder-based commands act on, and
 * DisableAndLock and FileAccessActiv keep the panel disabled while long operations run. A 500 ms
 * timer polls status and time through a background callback, and each tick shows the values from
 * the previous poll. Setting Node rebuilds the tree and selects a start node, and only after that
 * is the status timer started.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using System.Diagnostics;
using Vendor.DriveServiceTool.GeneralRessources;
using System.Globalization;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.clineHelper;

namespace Vendor.DriveServiceTool.Applications
{
	public partial class FileSystemNodeAppli : AApplication
	{
		/// <summary>
		/// Parameterless delegate type; UpdateStatusAnyTime wraps itself in one so it can be run
		/// with BeginInvoke.
		/// </summary>
		private delegate void UpdateHandler();

		/// <summary>
		/// true, after close is called 
		/// </summary>
		private bool closed;

		/// <summary>
		/// Its Start, Progress, End and AfterUserAborted events are routed to the status-strip
		/// handlers below, and it is passed to AFS_Folder.FsFileLoadFrom so that uploads report
		/// progress.
		/// </summary>
		private BProgressMessage Progress;
		/// <summary>
		/// Backing field of Node; FileSystem is found from it.
		/// </summary>
		private IDmObject fileSysNode;
		/// <summary>
		/// Read by timer1_Tick: while true the panel stays disabled until a poll reports the target
		/// as logged out, and then the flag and the local login state are cleared.
		/// </summary>
		private bool logOutFailed;
		/// <summary>
		/// Controller obtained from BService for timer1; a false result from its Stop makes a tick
		/// do nothing.
		/// </summary>
		private ITimerController statusTimer;

		/// <summary>
		/// object, whitch is focused. Used from update system
		/// </summary>
		private object focused;

		/// <summary>
		/// Aktive actual folder. Mostly used on functions, whitch are based on
		/// selected objects.
		/// </summary>
		private IFS_Folder actualFolder;

		/// <summary>
		/// we need a handler on the Upadate new state.
		///  -> This helps, to update the file sdystem state faster
		///     in case of bad connection state
		/// </summary>
		private UpdateHandler updateHd;

		#region iv for disabling
		/// <summary>
		/// remembers the state of the file system status logged on-state. 
		/// Why?:
		/// this may be different from local login state and different causes 
		/// new state in consequence
		/// </summary>
		private bool FS_status_isLogged;

		/// <summary>
		/// remembers the state of the file system local login state. 
		/// </summary>
		private bool __localLogged;

		/// <summary>
		/// Disabled, syncrone and no async update
		/// </summary>
		private bool DisableAndLock;

		#endregion

		/// <summary>
		/// File system objects, whitch are selected on a context menu.
		/// In case of one object name  of this objectt, mostly is only used
		/// </summary>
		private IDmObject[] CMS1selObjs;

		/// <summary>
		/// A new instance is made at each Progress_Start; it turns percentages into a
		/// remaining-time text.
		/// </summary>
		private ProgressRemainTimeComputer Remainder;

		/// <summary>
		/// Closes the application, if the file system or a parent of the linked object is removed
		/// </summary>
		/// <param name="obj"></param>
		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			// Once Close has run, removal notices are ignored so that CloseRegister is not called
			// again.
			if (!closed)
			{
				// The removal of any file-system object closes this panel, not only the removal of
				// the one shown here.
				if (obj is IFS_System)
				{
					CloseRegister();
				}
				else if (LinkObject != null && LinkObject.IsChildOf(obj))
				{
					CloseRegister();
				}
			}
		}

		/// <summary>
		/// Closes the application, if the online state of the file system or a parent of the linked object changes
		/// </summary>
		/// <param name="parent"></param>
		public override void OnBeforeOnlineStateChanged(IDmObject parent)
		{
			// Same rule as OnBeforeDmObjectRemoved, applied to online-state changes.
			if (!closed)
			{
				if (parent is IFS_System)
				{
					CloseRegister();
				}
				else if (LinkObject != null && LinkObject.IsChildOf(parent))
				{
					CloseRegister();
				}
			}
		}

		/// <summary>
		/// Written by UpdateStatusDone on a pool thread and copied to the toolbar label by the next
		/// tick; "???" after a failed read.
		/// </summary>
		private string up_status = "";
		/// <summary>
		/// Local-time text of the target's clock, handled the same way as up_status.
		/// </summary>
		private string up_time = "";
		/// <summary>
		/// Text given to Progress_Start; it is kept so that remaining-time updates can put it after
		/// the time.
		/// </summary>
		private string RemainderFragmentText = "";

		/// <summary>
		/// Hooks the inner treeView1 in addition to the designer's handlers on dmStaticTreeView1,
		/// so the Click handler can run for both the wrapper and the inner tree.
		/// </summary>
		public FileSystemNodeAppli()
		{
			InitializeComponent();

			// Tree selection drives the grid, the toolbar state and SelectedObject.
			this.dmStaticTreeView1.treeView1.AfterSelect += this.treeView1_AfterSelect;

			dmStaticTreeView1.treeView1.Click += new EventHandler(dmStaticTreeView1_Click);
			this.dmStaticTreeView1.treeView1.NodeMouseClick += treeView1_NodeMouseClick;
			
			// dirty hack, because I don´t want to derive from and IProgressView interface
			Progress = new BProgressMessage();
			// Routes the progress sequence of uploads to the status strip at the bottom of the
			// panel.
			Progress.AfterUserAborted += new ProgressViewHandler(Progress_AfterUserAborted);
			Progress.End += new EndSequence(Progress_End);
			Progress.Progress += new ProgressSequence(Progress_Progress);
			Progress.Start += new StartSequence(Progress_Start);

		}

		/// <summary>
		/// rerot to treeView1 treeView1_AfterSelect event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// A right click selects the clicked node first, so that contextMenuStrip1_Opening
			// reads that node as dmStaticTreeView1.SelectedObject.
			if (e.Button == MouseButtons.Right)
			{
				// call event
				treeView1_AfterSelect(sender, new TreeViewEventArgs(e.Node));
			}
		}

		/// <summary>
		/// Its try block is empty, so the handler has no effect.
		/// </summary>
		private void dmStaticTreeView1_Click(object sender, EventArgs e)
		{
			try
			{}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}


		}

		/// <summary>
		/// Dispatches on the runtime type, testing IFS_System first; for any other type the buttons
		/// keep their state.
		/// </summary>
		private void SetButtonStatus(IDmObject node)
		{
			if (node is IFS_System)
			{
				SetButtonStatus(node as IFS_System);
			}
			else if (node is IFS_Node)
			{
				SetButtonStatus(node as IFS_Node);
			}
		}

		/// <summary>
		/// Buttons follow the node's own rights, and only while the target is logged in and no
		/// locked operation runs; otherwise all seven are cleared. A node that is neither file nor
		/// folder sets only Update and Delete and leaves the other five as they were.
		/// </summary>
		private void SetButtonStatus(IFS_Node node)
		{
			if (FileSystem.IsLogged && !DisableAndLock)
			{
				Update_toolStripButton.Enabled    = true;
				Delete_toolStripButton.Enabled    = node.FsIsDeleteable;

				if (node is IFS_File)
				{
					IFS_File file = node as IFS_File;
					ExecuteFile_toolStripButton.Enabled = file.FsIsExecuteableFile;
					AppendFile_toolStripButton.Enabled  = file.FsIsWriteable;
					Upload_toolStripButton.Enabled      = file.FsIsWriteable;
					Download_toolStripButton.Enabled    = file.FsIsReadable;
					CreateFolder_toolStripButton.Enabled= false;
				}
				else if (node is IFS_Folder)
				{
					IFS_Folder folder = node as IFS_Folder;
					ExecuteFile_toolStripButton.Enabled = false;
					AppendFile_toolStripButton.Enabled = false;
					Upload_toolStripButton.Enabled =     folder.FsIsWriteable;
					Download_toolStripButton.Enabled = false;
					CreateFolder_toolStripButton.Enabled=folder.FsIsWriteable;
				}
			}
			else
			{
				// Chained assignment clears all seven buttons at once.
				Update_toolStripButton.Enabled   =
				Delete_toolStripButton.Enabled   =
				ExecuteFile_toolStripButton.Enabled=
				AppendFile_toolStripButton.Enabled=
				Upload_toolStripButton.Enabled   =
				Download_toolStripButton.Enabled =
				CreateFolder_toolStripButton.Enabled  = false;
			}
		}

		/// <summary>
		/// At the system root only Update can be used, and only while the target reports a login.
		/// </summary>
		private void SetButtonStatus(IFS_System system)
		{
			Update_toolStripButton.Enabled   = system.IsLogged;
			Delete_toolStripButton.Enabled   = false;
			ExecuteFile_toolStripButton.Enabled = false;
			AppendFile_toolStripButton.Enabled  = false;
			Upload_toolStripButton.Enabled      = false;
			Download_toolStripButton.Enabled    = false;
			CreateFolder_toolStripButton.Enabled= false;
		}

		/// <summary>
		/// Passing the parent folder makes the setter select it in the tree and make it
		/// ActualFolder. focused is then set by hand because the setter assigns it only when it is
		/// still null, and the getter must now read the grid.
		/// </summary>
		private void fileSystemGrid1_AfterSelectionChanged(IFS_Node node)
		{
			SetButtonStatus(node);
			SelectedObject = node.Parent;

			focused = fileSystemGrid1;
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Writes the node back because treeView1_NodeMouseClick raises this handler itself
				// with a node that may not be selected yet.
				this.dmStaticTreeView1.treeView1.SelectedNode = e.Node;

				// A node from the tree is shown in the grid, and focus moves to the tree so that
				// SelectedObject reads the tree.
				if (dmStaticTreeView1.SelectedObject is IFS_Node)
				{
					fileSystemGrid1.FileSystemNode = dmStaticTreeView1.SelectedObject
						as IFS_Node;
					SetButtonStatus(dmStaticTreeView1.SelectedObject as IFS_Node);

					SelectedObject = dmStaticTreeView1.SelectedObject;

					focused = dmStaticTreeView1;
				}
				else if (dmStaticTreeView1.SelectedObject is IFS_System)
				{
					SetButtonStatus(dmStaticTreeView1.SelectedObject as IFS_System);

					   SelectedObject = dmStaticTreeView1.SelectedObject;

					focused = dmStaticTreeView1;
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}


		/// <summary>
		/// args[0] is resolved as a child path of the current project; an empty array throws
		/// IndexOutOfRangeException before the panel is built.
		/// </summary>
		public FileSystemNodeAppli(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]))
		{
		}

		/// <summary>
		/// Setting Node builds the tree. The status timer is started only after that, so the first
		/// tick already finds a FileSystem.
		/// </summary>
		public FileSystemNodeAppli(IDmObject node)
			: this()
		{
			Node = node;

			if (statusTimer == null) 
			{
				statusTimer = BService.Instance.GetTimerController(timer1, this);
			}

			statusTimer.Start();
		}

		/// <summary>
		/// Rebuilds the tree from the file-system root of node and shows a start node in the grid.
		/// DisableAndLock is forced on for the duration and the caller's value is restored in
		/// finally, so nested calls keep the outer lock. For a system the start node is its first
		/// volume; for any other node it is the node itself.
		/// </summary>
		private void UpdateTree(IDmObject node)
		{
			bool lockable = DisableAndLock;
			DisableAndLock = true;
			try
			{
				if (node == null)
				{
					return;
				}

				IFS_System system = null;
				IFS_Node   selectNode = null;

				if (node is IFS_System)
				{
					system = node as IFS_System;

					// A system with no volumes still gets its tree rebuilt, but the grid and the
					// selection stay unchanged.
					if (system.Volumes.Length > 0)
					{
						selectNode = system.Volumes[0];
					}
				}
				else if (node is IFS_Node)
				{
					system     = node.SearchBackward(typeof(IFS_System)) as IFS_System;
					selectNode = node as IFS_Node;
				}

				if (system != null)
				{
					this.LinkObject = system;
					// Only the first root node is removed before NewObjectTree adds the new tree,
					// which is then fully expanded.
					if (dmStaticTreeView1.treeView1.Nodes.Count > 0)
					{
						dmStaticTreeView1.treeView1.Nodes[0].Remove();
					}
					dmStaticTreeView1.NewObjectTree(system);
					dmStaticTreeView1.treeView1.Nodes[0].ExpandAll();

					focused = dmStaticTreeView1;
				}

				if (selectNode != null)
				{
					fileSystemGrid1.FileSystemNode = selectNode;
					SelectedObject = selectNode;
				}

			}
			finally
			{
				DisableAndLock = lockable;
			}
		}

		/// <summary>
		/// Null and the current value are ignored. A new system also becomes LinkObject, and its
		/// first volume is selected before UpdateTree rebuilds the tree.
		/// </summary>
		public IDmObject Node
		{
			get
			{
				return fileSysNode;
			}
			set
			{
				if (value == null)
				{
					return;
				}

				if (value == fileSysNode)
				{
					return;
				}
				else
				{
					fileSysNode = value;

					if (Node is IFS_System)
					{
						LinkObject = Node;

						if ((value as IFS_System).Volumes.Length > 0)
						{
							SelectedObject = (value as IFS_System).Volumes[0];
						}
					}

					UpdateTree(Node);
				}
			}
		}

		/// <summary>
		/// Returns Node itself when it is a system, otherwise its nearest IFS_System ancestor; any
		/// exception gives null. timer1_Tick checks for null, while most command handlers use the
		/// result directly.
		/// </summary>
		private IFS_System FileSystem
		{
			get
			{
				try
				{
					if (Node == null)
					{
						return null;
					}

					if (Node is IFS_System)
					{
						return Node as IFS_System;
					}
					else
					{
						return Node.SearchBackward(typeof (IFS_System)) as IFS_System;
					}
				}
				catch
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Dereferences Node directly and throws while Node is unset.
		/// </summary>
		public override string Path
		{
			get
			{
				return Node.RootPath;
			}
		}

		public override string ShortName
		{
			get
			{
				return MakeApplicationName(Node, Node.TextId);
			}
		}

		/// <summary>
		/// Keeps files out of the tree, so the tree shows only containers and files are listed in
		/// the grid alone.
		/// </summary>
		private bool dmStaticTreeView1_WantIncludeNote(IDmObject obj)
		{
			return !(obj is IFS_File);
		}

		/// <summary>
		/// The getter reads whichever control focused names. With the grid it returns the first
		/// selected object, and an empty selection throws inside the try, so the tree's selection
		/// is returned instead. The setter handles only folders and files; a file selects its
		/// parent in the tree and itself in the grid, and each sets ActualFolder. Any other value
		/// is ignored.
		/// </summary>
		public IDmObject SelectedObject
		{
			get 
			{
				if (focused == null)
				{
					return null;
				}
				else if (focused == dmStaticTreeView1)
				{
					return dmStaticTreeView1.SelectedObject;
				}
				else if (focused == fileSystemGrid1)
				{
					IDmObject obj;
					try
					{
						obj = fileSystemGrid1.SelectedObjects[0];
					}
					catch
					{
						obj = dmStaticTreeView1.SelectedObject;
					}
					return obj;
				}
				else
				{
					return null;
				}
			}
			set
			{
				if (value is IFS_Folder)
				{
					dmStaticTreeView1.SelectedObject = value;

					if (focused == null)
					{
						focused = dmStaticTreeView1;
					}
					ActualFolder = value as IFS_Folder;
				}
				else if (value is IFS_File)
				{
					dmStaticTreeView1.SelectedObject = value.Parent;

					fileSystemGrid1.SelectedObjects = new IDmObject[]
						{
							value
						};

					if (focused == null)
					{
						focused = fileSystemGrid1;
					}
					ActualFolder = value.Parent as IFS_Folder;
				}
			}
		}

		/// <summary>
		/// gives a the reference to the actual folder, whitch is aktive
		/// for all fuctions, whitch are based on temporary selected node(s)
		/// </summary>
		private IFS_Folder ActualFolder
		{
			// The setter renders the path relative to LinkObject, turning each "-->" into a
			// backslash ("A-->B" shows as "A\B"), and disables the up button on a volume. A null
			// value throws before the field changes.
			get
			{
				return actualFolder;
			}
			set  // on changed 
			{
				label_actualFolder.Text = value.PartialRootPath(LinkObject).Replace("-->","\\");
				button_parent.Enabled = !(value is IFS_Volume);
				actualFolder = value;
			}
		}

		/// <summary>
		/// Reloads node from the target, with clearCaches for nodes and null for systems, then
		/// rebuilds the tree and reselects node. DisableAndLock is restored to its saved value in
		/// finally.
		/// </summary>
		private void UpdateTreeNode(IDmObject node, bool clearCaches)
		{
			bool lockable = DisableAndLock;

			try
			{
				// This method restores the saved value in lockable in finally.
				DisableAndLock = true;

				if (node is IFS_Node)
				{
					(node as IFS_Node).FsUpdate(clearCaches);
				}
				else if (node is IFS_System) 
				{
					(node as IFS_System).FsUpdate(null);
				}

				UpdateTree(node);
				try
				{
					dmStaticTreeView1.SelectedObject = node;
				}
				catch
				{
					// additional catch is needed, because the edit polic for volume and system is false,
					// and slectnode does not recognise this (a bug in the older system ;-) )
				}
			}
			finally
			{
				DisableAndLock = lockable;
			}
		}

		/// <summary>
		/// The selection is read before the refresh because UpdateTreeNode and UpdateTree both move
		/// it; afterwards it is restored and focus returns to the tree.
		/// </summary>
		private void Update_toolStripButton_Click(object sender, EventArgs e)
		{
			IWaitMessage wait = null;
			try
			{
				if (SelectedObject != null)
				{
					IDmObject actual = SelectedObject;

					wait = BService.Instance.WaitMessage;
					wait.ShowMessage(string.Format(Vendor.DriveServiceTool.Applications.Properties.Resources.Wait_UpdateFileName,SelectedObject.ToString()));

					UpdateTreeNode(SelectedObject, true);
					UpdateTree(SelectedObject);

					SelectedObject = actual;

					focused = dmStaticTreeView1;

					wait.Close();
				}

			}
			catch (Exception exception)
			{
				if (wait != null)
				{
					wait.Close();
				}
				BService.Instance.ShowException(exception, this);
			}
		}

		/// <summary>
		/// Has no effect; focused is set by the selection and command handlers.
		/// </summary>
		private void SetFocusedObject_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Starts one background status poll at a time: a non-null updateHd means a poll is still
		/// running. The queued call re-enters this method, sees updateHd set and returns at once,
		/// so the real work happens in the completion callback UpdateStatusDone, off the UI thread.
		/// </summary>
		public virtual void UpdateStatusAnyTime()
		{
			if (updateHd != null)
			{
				return;
			}
			updateHd = new UpdateHandler(this.UpdateStatusAnyTime);

			updateHd.BeginInvoke(this.UpdateStatusDone, this);
		}

		/// <summary>
		/// Reads status, clock and login state from the target on a pool thread, without touching
		/// any control. Each failed read is logged as a warning and shown as "???". Clearing
		/// updateHd at the end lets the next tick start a new poll.
		/// </summary>
		private void UpdateStatusDone(IAsyncResult result)
		{
			try
			{
				// thread uses normal queue functions

				try
				{
					up_status = FileSystem.Status;
				}
				catch (Exception fs_exc)
				{
					BService.Instance.MessageCollection.AddWarning(fs_exc);
					up_status = "???";
				}

				try
				{
					up_time = FileSystem.SystemTime.ToLocalTime().ToString();
				}
				catch (Exception fs_exc)
				{
					BService.Instance.MessageCollection.AddWarning(fs_exc);
					up_time = "???";
				}

				// remember the login state, because FileSystem.status may have change it.
				FS_status_isLogged = FileSystem.IsLogged;
			}
			catch (Exception exc)
			{
				BService.Instance.MessageCollection.AddWarning(exc);
			}

			updateHd = null;
		}

		/// <summary>
		/// Runs every 500 ms while the timer runs. It starts a new poll and then shows the values
		/// from the previous one, so the labels lag one tick behind. It also enables or disables
		/// the whole panel and the login buttons, and restarts the timer unless the panel has been
		/// closed.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (FileSystem == null)
			{
				return;
			}

			// If the controller refuses to stop, this tick is skipped and the timer is not
			// restarted here.
			if (!statusTimer.Stop())
			{
				return;
			}

			try
			{
				// An offline target closes the registers, but the rest of the tick still runs.
				if (!FileSystem.Online)
				{
					CloseRegister();
				}

				UpdateStatusAnyTime();

				Status_toolStripLabel.Text = up_status;
				Time_toolStripLabel.Text =  up_time;

				// While a locked or file-transfer operation runs, the whole control stays
				// disabled.
				if (DisableAndLock || FileAccessActiv)
				{
					Enabled = false;
				}
				else if (logOutFailed)
				{
					Enabled = false;
					if (!FS_status_isLogged)
					{
						FS_LoggedIn = false;
						logOutFailed = false;
						Enabled = true;
					}
				}
				else
				{
					Enabled = true;
					// Log Out is offered only when this panel did the login itself (FS_LoggedIn),
					// even if the target reports a login.
					if (FS_status_isLogged)
					{
						#region new solution 
						LogIn_toolStripButton.Enabled = false;
						LogOut_toolStripButton.Enabled = FS_LoggedIn;
						SyncTime_toolStripButton.Enabled = true;
						#endregion

					}
					else
					{
						// When the target reports no login, only Log In stays usable; Update and
						// Delete are cleared here as well.
						LogIn_toolStripButton.Enabled    = true;
						LogOut_toolStripButton.Enabled   =
						SyncTime_toolStripButton.Enabled = 
						Update_toolStripButton.Enabled   = 
						Delete_toolStripButton.Enabled   = false;
					}
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				if (!closed)
				{
					statusTimer.Start();
				}
			}
		}

		/// <summary>
		/// Local login flag, set only after a login from this panel succeeds; it controls the Log
		/// Out button and whether Close logs out.
		/// </summary>
		private bool FS_LoggedIn
		{
			get
			{
				return __localLogged;
			}
			set
			{
				__localLogged = value;
			}
		}

		/// <summary>
		/// The dialog is prefilled with the OS user name. After LogIn the flag is set, the target's
		/// clock is synchronised and the whole system is reloaded under a wait cursor with the
		/// panel locked, and then the tree is rebuilt. The finally block sets DisableAndLock to
		/// false rather than restoring an earlier value.
		/// </summary>
		private void LogIn_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				FS_LogInDialog dlg = new FS_LogInDialog();
				dlg.UserName = Environment.UserName;
				dlg.Password = "";
				if (dlg.ShowDialog((BService.Instance as IRegisterService).MainForm)
					== DialogResult.Cancel)
				{
					return;
				}
				FileSystem.LogIn(dlg.UserName, dlg.Password);
				FS_LoggedIn = true;
				FileSystem.SynchronizeDateTime();
				try
				{
					Cursor = Cursors.WaitCursor;
					DisableAndLock = true;
					FileSystem.FsUpdate(null);
				}
				finally
				{
					Cursor = Cursors.Default;
					DisableAndLock = false;
				}

				UpdateTree(FileSystem);
				SetButtonStatus(SelectedObject);
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// The panel is disabled for the logout and DisableAndLock is cleared at the end even after
		/// an error, so the next tick re-enables the panel. If LogOut throws, FS_LoggedIn stays
		/// true.
		/// </summary>
		private void LogOut_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				DisableAndLock = true;
				Enabled = false;
				FileSystem.LogOut();
				FS_LoggedIn = false;
				SetButtonStatus(SelectedObject);
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			DisableAndLock = false;
		}

		private void SyncTime_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				FileSystem.SynchronizeDateTime();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Uses the grid's selection only while the grid has keyboard focus, and otherwise deletes
		/// SelectedObject alone. Folders are checked for deletability first, and the tree is
		/// rebuilt from the first object's parent after each item. At the end that parent is
		/// selected and the earlier focus is restored.
		/// </summary>
		private void Delete_toolStripButton_Click(object sender, EventArgs e)
		{
			IWaitMessage wait = null;
			try
			{
				if (SelectedObject == null)
				{
					return;
				}

				IDmObject actual = SelectedObject;
				IDmObject parent = actual.Parent;

				IDmObject[] seletedobjects = null;

				object foc = focused;

				if (fileSystemGrid1.Focused)
				{
					seletedobjects = fileSystemGrid1.SelectedObjects;
				}

				// if nothing is selected, delete focused
				if (seletedobjects == null || seletedobjects.Length == 0)
				{
					seletedobjects = new IDmObject[] { actual };
				}

				wait = BService.Instance.WaitMessage;
				if (seletedobjects != null)
				{
					foreach (IDmObject node in seletedobjects)
					{
						if (node is IFS_File)
						{
							wait.ShowMessage("Deleting file " + node.TextId + " ...");
							(node as IFS_File).FsDelete();
						}
						else if (node is IFS_Folder)
						{
							wait.ShowMessage("Deleting folder " + node.TextId + " ...");
							if (!IsFolderDeleteable(node as IFS_Folder)) 
							{
								wait.Close();
								wait = null;
								MessageBox.Show((BService.Instance as IRegisterService).MainForm, 
									string.Format("Folder \"{0}\" contains none deleteable objects,{1}so it can´t be deleted", (node as IFS_Folder).FsName,
									Environment.NewLine), 
									Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
									MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

								// The remaining items are skipped; items deleted earlier in the
								// loop stay deleted.
								return;
							}
							else 
							{
								DeleteFolder(node as IFS_Folder);
							}

						}

						UpdateTree(parent);
					} // foreach
				}

				SelectedObject = parent;
				focused = foc;
				wait.Close();
				wait = null;
			}
			catch (Exception Xerc)
			{
				if (wait != null)
				{
					wait.Close();
				}
				BService.Instance.ShowException(Xerc, this);
			}

		}

		/// <summary>
		/// Deletes depth-first: every file and subfolder in a snapshot of Childs goes before the
		/// folder itself, and each step is logged. Children that are neither file nor folder are
		/// not deleted here.
		/// </summary>
		private void DeleteFolder(IFS_Folder folder)
		{
			IDmObject[] objs = folder.Childs;
			BService.Instance.MessageCollection.AddLog(string.Format("Deleting folder {0} recursive",folder.FsPath),folder);
			foreach (IDmObject obj in objs)
			{
				if (obj is IFS_File)
				{
					IFS_File file = obj as IFS_File;
					BService.Instance.MessageCollection.AddLog(string.Format("Deleting file {0}", file.FsPath), file);
					file.FsDelete();
				}
				else if (obj is IFS_Folder)
				{
					DeleteFolder(obj as IFS_Folder);
				}
			}
			folder.FsDelete();
		}

		/// <summary>
		/// A folder counts as deleteable only if it and every file and subfolder below it are
		/// deleteable; the first failure ends the search. Children of other types are not checked.
		/// </summary>
		private bool IsFolderDeleteable(IFS_Folder folder)
		{
			if (!folder.FsIsDeleteable) 
			{
				return false;
			}

			IDmObject[] objs = folder.Childs;
			foreach (IDmObject obj in objs)
			{
				if (obj is IFS_File)
				{
					if (!(obj as IFS_File).FsIsDeleteable)
					{
						return false;
					}
				}
				else if (obj is IFS_Folder)
				{
					if (!IsFolderDeleteable(obj as IFS_Folder))
					{
						return false;
					}
				}
			}
			return true;
		}


		/// <summary>
		/// Expects SelectedObject to be a folder, which SetButtonStatus ensures by enabling the
		/// button only for writeable folders; any other selection makes the cast null and the call
		/// throws, and the error is shown.
		/// </summary>
		private void CreateFolder_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				FS_NameDialog dlg = new FS_NameDialog();
				if (dlg.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}

				IDmObject actual = SelectedObject;

				IFS_Folder folder = (actual as IFS_Folder).FsMakeSubFolder(dlg.ObjectName);

				UpdateTree(actual);
				SelectedObject = folder;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}

		}

		/// <summary>
		/// The target is the selected folder, or the parent of a selected file. FileAccessActiv is
		/// set first, so a second transfer cannot start, and finally clears it even after Cancel.
		/// The folder from the last dialog is remembered as InitialDirectory. Each file is followed
		/// by a refresh and a tree rebuild.
		/// </summary>
		private void Upload_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				FileAccessActiv = true;
				IFS_Folder folder = null;

				if (SelectedObject is IFS_File)
				{
					folder = SelectedObject.Parent as IFS_Folder;
				}
				else
				{
					folder = SelectedObject as IFS_Folder;
				}

				openFileDialog1.Multiselect = true;
				openFileDialog1.Title = "Select files for upload";
				if (openFileDialog1.InitialDirectory == null || openFileDialog1.InitialDirectory == "")
				{
					openFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
				}

				if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
				}

				IFS_File_Handler handler = null;
				// The handler is kept in a variable so that finally can remove the same delegate;
				// the prompt stays attached only for this upload.
				folder.AskForOverwrite += handler = new IFS_File_Handler(folder_AskForOverwrite);
				Guid guid = Guid.NewGuid();
				bool halted = false;
				try
				{
					// The timer is restarted with the same guid only if this call actually halted
					// it.
					halted = BService.Instance.ProposeHaltTimer(guid);

					foreach (string name in openFileDialog1.FileNames)
					{
						if (folder is AFS_Folder) 
						{
							(folder as AFS_Folder).FsFileLoadFrom(name, Progress);
						}
						else 
						{
							folder.FsFileLoadFrom(name);
						}

						UpdateTreeNode(folder, true);
						UpdateTree(folder);
					}
				}
				finally 
				{
					folder.AskForOverwrite -= handler;
					if (halted) 
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}
				

				SelectedObject = folder;
				focused = dmStaticTreeView1;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				FileAccessActiv = false;
			}
		}

		/// <summary>
		/// Overwrites only when the user answers Yes; the prompt shows the existing file's name and
		/// time stamp.
		/// </summary>
		private bool folder_AskForOverwrite(IFS_File file)
		{
			return MessageBox.Show(FindForm(),
					string.Format("File \"{0}\" from {1} already exists.{2}Do you want to overwrite?", file.FsName, file.FsTimeStamp,Environment.NewLine),
					Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// Appends the contents of one chosen local file to the selected target file, then rebuilds
		/// the tree from its folder and selects the file again. FileAccessActiv is not used here.
		/// </summary>
		private void AppendFile_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				IFS_File file = SelectedObject as IFS_File;

				openFileDialog1.Multiselect = false;
				openFileDialog1.Title = "Select file to append";
				if (openFileDialog1.InitialDirectory == null || openFileDialog1.InitialDirectory == "")
				{
					openFileDialog1.InitialDirectory =
						BService.Instance.Directories.DirDocuments_DeviceSettings;
				}

				if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
				}

				file.FsFileAppendFrom(openFileDialog1.FileName);
				UpdateTree(file.Parent);
				SelectedObject = file;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		private void ExecuteFile_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				(SelectedObject as IFS_File).FsExecute();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// The save dialog is prefilled with the target file's name, and the copy runs while the
		/// timer is halted.
		/// </summary>
		private void Download_toolStripButton_Click(object sender, EventArgs e)
		{
			try
			{
				IFS_File file = SelectedObject as IFS_File;

				saveFileDialog1.FileName = file.FsName;

				if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);
				try
				{
					file.FsFileCopyTo(saveFileDialog1.FileName);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}
				SelectedObject = file;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Stops both timers and logs out only if the node is online, the target reports a login
		/// and this panel made it. closed is set after base.Close, so if base.Close throws, a later
		/// Close runs again.
		/// </summary>
		public override void Close()
		{
			if (!closed)
			{
				if (statusTimer != null) 
				{
					statusTimer.Stop();
				}

				timer1.Stop();

				if (Node.Online && FileSystem.IsLogged && FS_LoggedIn)
				{
					FileSystem.LogOut();
				}
				base.Close();
				closed = true;
			}
		}

		/// <summary>
		/// Copies with update set, so each copied file triggers a rebuild and a new selection.
		/// </summary>
		private void CopyHostItem(Object sourceObject, IDmObject targetNode)
		{
			CopyHostItem(sourceObject, targetNode, true); // default call.
		}

		/// <summary>
		/// General copy algorithmus!
		/// Copys a host Object recursively to the file system (with update flag)
		/// </summary>
		/// <param name="sourceObject"></param>
		/// <param name="targetNode"></param>
		/// <param name="update"></param>
		private void CopyHostItem(Object sourceObject, IDmObject targetNode, bool update)
		{
			if (!(targetNode is IFS_Folder || targetNode is IFS_Volume))
			{
				return;
			}

			DirectoryInfo directory = new DirectoryInfo(sourceObject.ToString());
			if (directory.Exists)
			{
				IFS_Folder folder = null;

				foreach (IDmObject obj in targetNode.Childs)
				{
					if (obj is IFS_Folder && obj.TextId.ToLower(System.Globalization.CultureInfo.InvariantCulture) ==
						directory.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture))
					{
						folder = obj as IFS_Folder;
						break;
					}
				}

				if (folder == null)
				{
					folder = (targetNode as IFS_Folder).FsMakeSubFolder(directory.Name,
						DateTime.Now, Environment.UserName);
					UpdateTree(targetNode);
					SelectedObject = folder;
				}

				foreach (FileSystemInfo objx in directory.GetFileSystemInfos())
				{
					CopyHostItem(objx.FullName, folder, update);
				}
			}
			else
			{
				FileInfo file = new FileInfo(sourceObject.ToString());
				if (!file.Exists)
				{
					return;
				}

				if (targetNode is IFS_Folder && (targetNode as IFS_Folder).FsIsWriteable)
				{
					try
					{
						FileAccessActiv = true;

						IFS_File_Handler handler = null;
						(targetNode as IFS_Folder).AskForOverwrite += handler = new IFS_File_Handler(folder_AskForOverwrite);
						try
						{
							if (targetNode is AFS_Folder)
							{
								(targetNode as AFS_Folder).FsFileLoadFrom(file.FullName, Progress);
							}
							else
							{
								(targetNode as IFS_Folder).FsFileLoadFrom(file.FullName);
							}
						}
						finally
						{
							(targetNode as IFS_Folder).AskForOverwrite -= handler;
						}

						// The drop handlers pass false to skip a rebuild for each file and refresh
						// the target once at the end.
						if (update)
						{
							UpdateTree(targetNode);
							// Selects the new child by the host file name, or the folder when no
							// child of that name is found.
							IDmObject newTarget = targetNode.Child(file.Name);
							if (newTarget != null)
							{
								SelectedObject = newTarget;
							}
							else
							{
								SelectedObject = targetNode;
							}
						}
					}
					finally
					{
						FileAccessActiv = false;
					}

				}
			}
		}

		/// <summary>
		/// The drop target is the current selection, or the parent of a selected file; only a
		/// FileDrop array is handled. The finally block refreshes the target once even after a
		/// failed copy, and refresh errors are only logged as warnings. DisableAndLock ends as
		/// false.
		/// </summary>
		private void fileSystemGrid1_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				DisableAndLock = true;
				object data = e.Data.GetData(DataFormats.FileDrop);

				if (data is Array)
				{
					Guid guid = Guid.NewGuid();
					bool halted = BService.Instance.ProposeHaltTimer(guid);
					Cursor = Cursors.WaitCursor;
					try
					{
						IDmObject local;

						local = SelectedObject;
						if (local is IFS_File)
						{
							local = local.Parent;
						}

						try
						{
							foreach (Object droppedObject in (data as Array))
							{
								CopyHostItem(droppedObject, local, false);
							}
						}
						finally
						{
							try
							{
								(local as IFS_Node).FsUpdate(true);
								UpdateTree(local);
								fileSystemGrid1.FileSystemNode = local as IFS_Node;
							}
							catch (Exception exc)
							{
								BService.Instance.MessageCollection.AddWarning(exc);
							}
						}
					}
					finally
					{
						Cursor = Cursors.Default;
						if (halted)
						{
							BService.Instance.ProposeStartTimer(guid);
						}
					}

				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				DisableAndLock = false;
			}

		}

		/// <summary>
		/// Offers Copy only when the selection is a folder or file and the data carries host file
		/// paths; otherwise the effect is left as it was.
		/// </summary>
		private void fileSystemGrid1_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				IDmObject dest = SelectedObject;
				if (dest == null || (!(dest is IFS_Folder) && !(dest is IFS_File)))
				{
					return;
				}

				if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
				{
					Object data = e.Data.GetData(DataFormats.FileDrop);
					e.Effect = DragDropEffects.Copy;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Only blocks the drop while no login exists; otherwise the effect chosen on DragEnter is
		/// kept.
		/// </summary>
		private void fileSystemGrid1_DragOver(object sender, DragEventArgs e)
		{
			if (!FileSystem.IsLogged)
			{
				e.Effect = DragDropEffects.None;
				return;
			}
		}

		#region treeview events for file system

		/// <summary>
		/// Drag check for file system tree !!!
		/// </summary>
		/// <param name="e"></param>
		private void dmStaticTreeView1_DragCheck(DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;

			if (!FileSystem.IsLogged)
			{
				return;
			}
			System.Drawing.Point point = dmStaticTreeView1.treeView1.PointToClient(
				new System.Drawing.Point(e.X, e.Y));
			TreeNode node = dmStaticTreeView1.treeView1.GetNodeAt(point);

			if (node == null || !(node.Tag is IFS_Folder) ||
				!(node.Tag as IFS_Folder).FsIsWriteable)
			{
				return;
			}

			e.Effect = DragDropEffects.None;
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			else if (e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
			{
				C1.Win.C1FlexGrid.RowCollection rowc = (e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection))) as C1.Win.C1FlexGrid.RowCollection;
				foreach (C1.Win.C1FlexGrid.Row row in rowc)
				{
					if (row.UserData != null && (row.UserData is IFS_File))
					{
						e.Effect = DragDropEffects.Copy;
						return;
					}
				}
			}
			else if (e.Data.GetDataPresent(typeof(IDmObject[])))
			{
				foreach (IDmObject obj in (e.Data.GetData(typeof(IDmObject[])) as IDmObject[]))
				{
					if (obj is IFS_File)
					{
						e.Effect = DragDropEffects.Copy;
						return;
					}
				}
			}
			e.Effect = DragDropEffects.None;
			return;
		}

		private void dmStaticTreeView1_DragOver(object sender, DragEventArgs e)
		{
			try
			{
				dmStaticTreeView1_DragCheck(e);
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Drag drop for file system tree, to place the dropped file in the subtree folders
		/// onto cursor place
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dmStaticTreeView1_DragDrop(object sender, DragEventArgs e)
		{
			try
			{

				DisableAndLock = true;
				if (!FileSystem.IsLogged)
				{
					e.Effect = DragDropEffects.None;
					return;
				}
				System.Drawing.Point point = dmStaticTreeView1.treeView1.PointToClient(
					new System.Drawing.Point(e.X, e.Y));
				TreeNode node = dmStaticTreeView1.treeView1.GetNodeAt(point);

				if (node == null || !(node.Tag is IFS_Folder) ||
					!(node.Tag as IFS_Folder).FsIsWriteable)
				{
					return;
				}

				if (e.Data.GetDataPresent(DataFormats.FileDrop,false))
				{
					Guid guid = Guid.NewGuid();
					bool halted = BService.Instance.ProposeHaltTimer(guid);
					Cursor = Cursors.WaitCursor;
					try
					{
						Object data = e.Data.GetData(DataFormats.FileDrop);
						try
						{
							if (data is Array)
							{
								foreach (Object droppedObject in (data as Array))
								{
									CopyHostItem(droppedObject, node.Tag as IDmObject, false);
								}
							}
						}
						finally
						{
							try
							{
								(node.Tag as IFS_Node).FsUpdate(true);
								UpdateTree(node.Tag as IDmObject);
								fileSystemGrid1.FileSystemNode = node.Tag as IFS_Node;
								dmStaticTreeView1.SelectedObject = node.Tag as IDmObject;

								focused = dmStaticTreeView1;
							}
							catch (Exception exc)
							{
								BService.Instance.MessageCollection.AddWarning(exc);
							}
						}
					}
					finally
					{
						Cursor = Cursors.Default;
						if (halted)
						{
							BService.Instance.ProposeStartTimer(guid);
						}
					}
				}
				else if (e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
				{
					C1.Win.C1FlexGrid.RowCollection rowc = (e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection))) as C1.Win.C1FlexGrid.RowCollection;
					foreach (C1.Win.C1FlexGrid.Row row in rowc)
					{
						if (row.UserData != null && (row.UserData is IFS_File))
						{
							copyFile(row.UserData as IFS_File, node.Tag as IFS_Folder);
							(node.Tag as IFS_Node).FsUpdate(true);
							dmStaticTreeView1.SelectedObject = (row.UserData as IFS_File).Parent;
							fileSystemGrid1.FileSystemNode = row.UserData as IFS_File;

							focused = fileSystemGrid1;
						}
					}
				}
				else if (e.Data.GetDataPresent(typeof(IDmObject[])))
				{
					foreach (IDmObject obj in (e.Data.GetData(typeof(IDmObject[])) as IDmObject[]))
					{
						if (obj is IFS_File)
						{
							copyFile(obj as IFS_File, node.Tag as IFS_Folder);
							(node.Tag as IFS_Node).FsUpdate(true);
							fileSystemGrid1.FileSystemNode = obj.Parent as IFS_Node;
							dmStaticTreeView1.SelectedObject = obj.Parent;

							focused = fileSystemGrid1;
						}
					}
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			finally
			{
				DisableAndLock = false;
			}
		}

		/// <summary>
		/// Mirrors the file locally as DirDocuments_DeviceSettings\&lt;system
		/// TextId&gt;\&lt;FsPath&gt;; for example "D:\Docs", "FS1" and "cfg\a.txt" give
		/// "D:\Docs\FS1\cfg\a.txt". The file is then uploaded into folder with progress, and folder
		/// must be an AFS_Folder. If a transfer is already running, FileAccessActiv throws before
		/// the timer is halted.
		/// </summary>
		private void copyFile(IFS_File file, IFS_Folder folder)
		{
			string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
				file.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);
			path = CombinePathBelow(path, file.FsPath);
			path = path.TrimEnd('\\');

			DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
			if (!di.Exists)
			{
				di.Create();
			}
			Guid guid = Guid.NewGuid();

			FileAccessActiv = true;
			bool halted = BService.Instance.ProposeHaltTimer(guid);
			try
			{
				file.FsFileCopyTo(path);
				(folder as AFS_Folder).FsFileLoadFrom(path, Progress);
				UpdateTreeNode(folder, true);
				UpdateTree(folder);
			}
			finally
			{
				if (halted)
				{
					BService.Instance.ProposeStartTimer(guid);
				}
				FileAccessActiv = false;
			}

		}

		private void dmStaticTreeView1_DragEnter(object sender, DragEventArgs e)
		{
			try
			{
				dmStaticTreeView1_DragCheck(e);
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		#endregion
		/// <summary>
		/// Every item is first disabled; a disabled Log Out button, meaning no login from this
		/// panel, ends the method there. The objects the menu acts on are stored in CMS1selObjs for
		/// the click handlers. From the grid, Delete and Execute need any matching item, View and
		/// Download need one readable file, and Upload needs one writeable folder or a writeable
		/// tree folder. From the tree, each right is read inside its own try, so a failed cast
		/// leaves that item disabled.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				updateToolStripMenuItem.Enabled = false;
				createFolderToolStripMenuItem.Enabled =
				ViewFile_toolStripMenuItem.Enabled = downloadToolStripMenuItem.Enabled =
				EditFile_toolStripMenuItem.Enabled = uploadToolStripMenuItem.Enabled =
				deleteToolStripMenuItem.Enabled = false;
				executeToolStripMenuItem.Enabled = false;
				propertiesToolStripMenuItem.Enabled = false;
				renameToolStripMenuItem.Enabled = false;
                SynchronizetoolStripMenuItem.Enabled = false;

                if (!LogOut_toolStripButton.Enabled) // not logged in
				{
					return;
				}

                SynchronizetoolStripMenuItem.Enabled = true;
				// ActualFolder must already be set; a null value throws and the error is shown.
				createFolderToolStripMenuItem.Enabled = ActualFolder.FsIsReadable && ActualFolder.FsIsWriteable;

				if (contextMenuStrip1.SourceControl == fileSystemGrid1)
				{
					CMS1selObjs = fileSystemGrid1.SelectedObjects;

					bool deleteable = false;
					bool executeable = false;
					bool renameable = CMS1selObjs.Length == 1 && CMS1selObjs[0] is IFS_File ? (CMS1selObjs[0] as IFS_File).FsIsRenameable : false;

					foreach (object obj in CMS1selObjs)
					{
						if (obj is IFS_Node && (obj as IFS_Node).FsIsDeleteable)
						{
							deleteable = true;
						}

						if (obj is IFS_File && (obj as IFS_File).FsIsExecuteableFile)
						{
							executeable = true;
						}
					}

					if (
						CMS1selObjs.Length == 1 && CMS1selObjs[0] is IFS_File &&
						(CMS1selObjs[0] as IFS_File).FsIsReadable
						)
					{
						ViewFile_toolStripMenuItem.Enabled = downloadToolStripMenuItem.Enabled = true;
					}



					if (
						CMS1selObjs.Length == 1 && CMS1selObjs[0] is IFS_Folder &&
						(CMS1selObjs[0] as IFS_Folder).FsIsWriteable
						)
					{
						uploadToolStripMenuItem.Enabled = true;
					}
					else
					{
						// use acual folder for determine write status
						try
						{
							uploadToolStripMenuItem.Enabled = (dmStaticTreeView1.SelectedObject as IFS_Folder).FsIsWriteable;

							// Editing needs View/Download and Upload enabled, and one selected
							// file that is both readable and writeable.
							EditFile_toolStripMenuItem.Enabled = downloadToolStripMenuItem.Enabled && uploadToolStripMenuItem.Enabled &&
								CMS1selObjs.Length == 1 && CMS1selObjs[0] is IFS_File &&
									(CMS1selObjs[0] as IFS_File).FsIsWriteable &&
									(CMS1selObjs[0] as IFS_File).FsIsReadable;
						}
						catch { }
					}


					updateToolStripMenuItem.Enabled = true;
					createFolderToolStripMenuItem.Enabled = false;
					deleteToolStripMenuItem.Enabled = deleteable;
					executeToolStripMenuItem.Enabled = executeable;
					propertiesToolStripMenuItem.Enabled = CMS1selObjs.Length == 1;
					renameToolStripMenuItem.Enabled = false;
				}
				else if (contextMenuStrip1.SourceControl == dmStaticTreeView1)
				{
					IDmObject obj = dmStaticTreeView1.SelectedObject;

					CMS1selObjs = new IDmObject[] { obj };

					try
					{
						createFolderToolStripMenuItem.Enabled = (obj as IFS_Folder).FsIsWriteable;
					}
					catch { }

					try
					{
						uploadToolStripMenuItem.Enabled = (obj as IFS_Folder).FsIsWriteable;
					}
					catch { }

					try
					{
						deleteToolStripMenuItem.Enabled = (obj as IFS_Node).FsIsDeleteable;
					}
					catch { }

					try
					{
						renameToolStripMenuItem.Enabled = (obj as IFS_Node).FsIsRenameable;
					}
					catch { }

					updateToolStripMenuItem.Enabled = true;
					ViewFile_toolStripMenuItem.Enabled = downloadToolStripMenuItem.Enabled = false;
					executeToolStripMenuItem.Enabled = false;
					propertiesToolStripMenuItem.Enabled = true;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Reloads every object the menu acted on, files and folders with cleared caches and
		/// systems with null. It then rebuilds from the selection captured beforehand and selects
		/// it again in the tree if it is a folder.
		/// </summary>
		private void updateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				IDmObject actual = SelectedObject;
				if (CMS1selObjs != null)
				{
					foreach (IDmObject obj in CMS1selObjs)
					{
						if (obj is IFS_Node)
						{
							(obj as IFS_Node).FsUpdate(true);
						}
						else if (obj is IFS_System)
						{
							(obj as IFS_System).FsUpdate(null);
						}
					}
				}

				UpdateTree(actual);
				try
				{
					if (actual is IFS_Folder)
					{
						dmStaticTreeView1.SelectedObject = actual;
					}
				}
				catch { }
			}
			catch (Exception exc)
			{
				Cursor = Cursors.Default;
				BService.Instance.ShowException(exc, this);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The name is asked for before ActualFolder is checked; the new folder goes into
		/// ActualFolder, which then stays selected.
		/// </summary>
		private void createFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				FS_NameDialog dlg = new FS_NameDialog();
				if (dlg.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				if (ActualFolder == null)
				{
					return;
				}

				ActualFolder.FsMakeSubFolder(dlg.ObjectName);

				UpdateTree(ActualFolder);
				SelectedObject = ActualFolder;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Acts on the first object the menu was opened on. On first use the dialog starts in the
		/// local mirror directory of the file, and the directory chosen is remembered for later
		/// dialogs.
		/// </summary>
		private void downloadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				IFS_File file = CMS1selObjs[0] as IFS_File;

				string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings, 
					file.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);
				path = CombinePathBelow(path, file.FsPath);
				path = path.TrimEnd('\\');

				DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
				if (!di.Exists)
				{
					di.Create();
				}

				if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == "")
				{
					saveFileDialog1.InitialDirectory = di.FullName;
				}
				saveFileDialog1.FileName = System.IO.Path.GetFileName(path);
				if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				else 
				{
					saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
				}

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);
				try
				{
					file.FsFileCopyTo(saveFileDialog1.FileName);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}

				SelectedObject = file;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Uploads into ActualFolder rather than the clicked item. FileAccessActiv is set only
		/// after the dialog, so Cancel leaves it unchanged, and it is cleared after the catch.
		/// </summary>
		private void uploadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				IFS_Folder folder = ActualFolder;

				openFileDialog1.Multiselect = true;
				openFileDialog1.Title = "Select files for upload";
				if (openFileDialog1.InitialDirectory == "")
				{
					openFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
				}
				if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}
				else
				{
					openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
				}

				FileAccessActiv = true;

				IFS_File_Handler handler = new IFS_File_Handler(folder_AskForOverwrite);
				folder.AskForOverwrite += handler;
				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);

				try
				{
					foreach (string name in openFileDialog1.FileNames)
					{
						if (folder is AFS_Folder)
						{
							(folder as AFS_Folder).FsFileLoadFrom(name, Progress);
						}
						else
						{
							folder.FsFileLoadFrom(name);
						}
						UpdateTreeNode(folder, true);
						UpdateTree(folder);
					}
				}
				finally
				{
					folder.AskForOverwrite -= handler;
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}
				

				SelectedObject = folder;
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
			FileAccessActiv = false;
		}

		/// <summary>
		/// Deletes the objects the menu was opened on. The finally block runs even on the early
		/// return for an undeletable folder, so the parent is always rebuilt, and reloaded from the
		/// target first if a folder was deleted; only the reselection at the end is skipped.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			IWaitMessage wait = null;
			try
			{
				if (SelectedObject == null)
				{
					return;
				}

				IDmObject actual = SelectedObject;
				IDmObject parent = actual.Parent;

				IDmObject[] seletedobjects = CMS1selObjs;

				bool updateparent = false;

				wait = BService.Instance.WaitMessage;
				if (seletedobjects != null)
				{
					wait.ShowMessage("Deleting files");
					Cursor = Cursors.WaitCursor;
					try
					{
						foreach (IDmObject node in seletedobjects)
						{
							if (node is IFS_File)
							{
								wait.UpdateMessage("Deleting file " + node.TextId + " ...");
								(node as IFS_File).FsDelete();
							}
							else if (node is IFS_Folder)
							{
								wait.UpdateMessage("Deleting folder " + node.TextId + " ...");
								if (!IsFolderDeleteable(node as IFS_Folder))
								{
									wait.Close();
									wait = null;
									MessageBox.Show((BService.Instance as IRegisterService).MainForm,
										string.Format("Folder \"{0}\" contains none deleteable objects,{1}so it can´t be deleted", (node as IFS_Folder).FsName,
										Environment.NewLine),
										Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
										MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									return;
								}
								else
								{
									DeleteFolder(node as IFS_Folder);
									updateparent = true;
								}
							}
						}
					}
					finally
					{
						Cursor = Cursors.Default;
						try
						{
							if (updateparent)
							{
								UpdateTreeNode(parent, true);
							}
							UpdateTree(parent);
						}
						catch (Exception exc)
						{
							BService.Instance.MessageCollection.AddWarning(exc);
						}
					}
				}
				Cursor = Cursors.Default;
				SelectedObject = parent;

				wait.Close();
				wait = null;
			}
			catch (Exception Xerc)
			{
				if (wait != null)
				{
					wait.Close();
				}
				BService.Instance.ShowException(Xerc, this);
			}

		}


		/// <summary>
		/// Executes each file in the menu's selection, in order; other objects are skipped.
		/// </summary>
		private void executeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (IDmObject obj in CMS1selObjs)
				{
					IFS_File file = null;
					try
					{
						file = obj as IFS_File;
					}
					catch
					{
						continue;
					}
					if (file == null)
					{
						continue;
					}
					file.FsExecute();
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Reloads the parent listing when the parent is a node, otherwise the node itself, so the
		/// dialog shows current data. A volume is passed to the folder dialog through an IFS_Folder
		/// cast.
		/// </summary>
		private void ShowNodeProperties(IFS_Node node)
		{
			bool done = false;
			if (node.Parent != null && node.Parent is IFS_Node)
			{
				(node.Parent as IFS_Node).FsUpdate();
				done = true;
			}

			if (!done)
			{
				node.FsUpdate();
			}

			if (node is IFS_File)
			{
				new Form_FileSystemFileProperties(node as IFS_File).ShowDialog(
						(BService.Instance as IRegisterService).MainForm);
			}
			else if (node is IFS_Folder)
			{
				new Form_FileSystemFolderProperties(node as IFS_Folder).ShowDialog(
						(BService.Instance as IRegisterService).MainForm);
			}
			else if (node is IFS_Volume)
			{
				new Form_FileSystemFolderProperties(node as IFS_Folder).ShowDialog(
						(BService.Instance as IRegisterService).MainForm);
			}
		}

		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (SelectedObject == null)
				{
					return;
				}
				if (SelectedObject is IFS_Node)
				{
					ShowNodeProperties(SelectedObject as IFS_Node);
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// The state is the visibility of the progress strip, and the panel is disabled while it is
		/// set. Setting it while already visible throws, which rejects a second transfer.
		/// Progress_Start and Progress_End also change that visibility directly, so after a
		/// progress sequence ends the getter reads false while the panel stays disabled until the
		/// setter runs again.
		/// </summary>
		private bool FileAccessActiv
		{
			get 
			{
				return Progress_statusStrip1.Visible;
			}
			set 
			{
				if (value && Progress_statusStrip1.Visible)
				{
					throw new Exception("File system access already active");
				}
				Progress_statusStrip1.Visible = value;
				Enabled = !value;
			}
		}

		/// <summary>
		/// Marquee style is used when the progress has no known length; the text is kept so later
		/// remaining-time updates can show it.
		/// </summary>
		private void Progress_Start(string text, bool isMarquee)
		{
			try
			{
				Remainder = new ProgressRemainTimeComputer();
				Remainder.RemainTimeTextChanged += new ProgressRemainTime_delegate(Remainder_RemainTimeTextChanged);
				Remainder.Start();
				RemainderFragmentText = text;

				Progress_statusStrip1.Visible = true;

				if (isMarquee)
				{
					Progress_toolStripProgressBar1.Style = ProgressBarStyle.Marquee;
				}
				else
				{
					Progress_toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
				}
				Progress_toolStripStatusLabel1.Text = text;
				BService.Instance.DoDefault();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// An empty remaining time shows the text alone; otherwise "2 min" and "Uploading" become
		/// "2 min. Uploading".
		/// </summary>
		private void Remainder_RemainTimeTextChanged(ProgressRemainTimeComputer instance, string remainText)
		{
			if (remainText == "")
			{
				Progress_toolStripStatusLabel1.Text = RemainderFragmentText;
			}
			else
			{
				Progress_toolStripStatusLabel1.Text = string.Format("{0}. {1}", remainText, RemainderFragmentText);
			}
		}

		/// <summary>
		/// The bar keeps its default 0..100 range, so a percentage outside it throws
		/// ArgumentOutOfRangeException, which is shown.
		/// </summary>
		private void Progress_Progress(int ProgressInPercent)
		{
			try
			{
				Remainder.Compute(ProgressInPercent);
				Progress_toolStripProgressBar1.Value = ProgressInPercent;
				BService.Instance.DoDefault();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		private void Progress_End()
		{
			try
			{
				Progress_toolStripProgressBar1.Value = 0;
				Progress_toolStripStatusLabel1.Text = "";
				Progress_statusStrip1.Visible = false;
				BService.Instance.DoDefault();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		private void Progress_AfterUserAborted(IProgressView msg)
		{
			try
			{
				Progress_toolStripStatusLabel1.Text = "User break!";
				BService.Instance.DoDefault();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Raised when the grid opens a subfolder; ignored while not logged in. The folder is
		/// selected in the tree, reloaded and shown in the grid, and becomes ActualFolder.
		/// </summary>
		private void fileSystemGrid1_FolderChanged(IFS_Node node)
		{
			try
			{
				if (!FileSystem.IsLogged)
				{
					return;
				}
				if (node is IFS_Folder)
				{
					IFS_Folder folder = node as IFS_Folder;
					dmStaticTreeView1.SelectedObject = folder;
					folder.FsUpdate();
					fileSystemGrid1.FileSystemNode = folder;
					ActualFolder = folder;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}

		}

		/// <summary>
		/// Downloads the file into the local mirror and opens it with the shell's association for
		/// its type, with DirTmp as working directory; the started process is not waited for.
		/// </summary>
		private void ViewFile_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				IFS_File file = CMS1selObjs[0] as IFS_File;

				string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
					file.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);
				path = CombinePathBelow(path, file.FsPath);
				path = path.TrimEnd('\\');

				DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
				if (!di.Exists)
				{
					di.Create();
				}

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);

				try 
				{
					file.FsFileCopyTo(path);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}

				SelectedObject = file;
				focused = fileSystemGrid1;

				ProcessStartInfo info = new ProcessStartInfo(path);

				info.Arguments = "";
				info.ErrorDialog = true;
				info.UseShellExecute = true;
				info.LoadUserProfile = true;
				info.WorkingDirectory = BService.Instance.Directories.DirTmp;

				Process process = new Process();
				process.StartInfo = info;
				process.Start();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

        /// <summary>
        /// Downloads the file into the local mirror and opens it in the shell, then uploads the
        /// edited local copy back into the file's folder, which must be an AFS_Folder. The same
        /// guid is used for both timer halts. An exception skips the rest of the try, and
        /// FileAccessActiv is cleared after the catch.
        /// </summary>
        private void EditFile_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            IFS_File file = null;
            string path = null;
            try
            {
                if (!(CMS1selObjs[0] is IFS_File))
                {
                    return;
                }
                file = CMS1selObjs[0] as IFS_File;

                path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
                    file.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);
                path = CombinePathBelow(path, file.FsPath);
                path = path.TrimEnd('\\');

                DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
                if (!di.Exists)
                {
                    di.Create();
                }

                Guid guid = Guid.NewGuid();
                bool halted = BService.Instance.ProposeHaltTimer(guid);

                try
                {
                    file.FsFileCopyTo(path);
                }
                finally
                {
                    if (halted)
                    {
                        BService.Instance.ProposeStartTimer(guid);
                    }
                }

                SelectedObject = file;
                focused = fileSystemGrid1;

                ProcessStartInfo info = new ProcessStartInfo(path);

                info.Arguments = "";
                info.ErrorDialog = true;
                info.UseShellExecute = true;
                info.LoadUserProfile = true;
                info.WorkingDirectory = BService.Instance.Directories.DirTmp;

                Process process = new Process();
                process.StartInfo = info;
                bool started = process.Start();

                // Blocks the UI thread until the editor process exits, or, when an already running
                // instance took the file, until the user confirms the end of editing. Only then is
                // the edited local copy uploaded back into the file's folder.
                if (started)
                {
                    process.WaitForExit();
                }
                else
                {
                    MessageBox.Show(FindForm(),
                        string.Format("Press OK when editing of \"{0}\" is finished.", file.FsName),
                        Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Note,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                IFS_Folder folder = file.Parent as IFS_Folder;

                FileAccessActiv = true;
                halted = BService.Instance.ProposeHaltTimer(guid);

                try
                {
                    (folder as AFS_Folder).FsFileLoadFrom(path, Progress);
                    UpdateTreeNode(folder, true);
                    UpdateTree(folder);
                }
                finally
                {
                    if (halted)
                    {
                        BService.Instance.ProposeStartTimer(guid);
                    }
                }

                SelectedObject = folder;
                focused = fileSystemGrid1;
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }

            FileAccessActiv = false;
        }

		/// <summary>
		/// A file that cannot be read opens its properties instead. Otherwise the system is the
		/// nearest IFS_System ancestor, or is found under the owning device; the file is mirrored
		/// locally and opened in the shell.
		/// </summary>
		private void fileSystemGrid1_FileDoubleClicked(IFS_Node node)
		{
			try
			{
				IFS_File file = node as IFS_File;
				if (!file.FsIsReadable)
				{
					ShowNodeProperties(node);
					return;
				}

				IFS_System sys = file.SearchBackward<IFS_System>();
				if (sys == null)
				{
					sys = file.SearchBackward(typeof(IParaDevice)).
					SearchFirst(typeof(IFS_System)) as IFS_System;
				}

				string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
					sys.TextId);
				path = CombinePathBelow(path, file.FsPath);
				path = path.TrimEnd('\\');

				DirectoryInfo di = new DirectoryInfo(System.IO.Path.GetDirectoryName(path));
				if (!di.Exists)
				{
					di.Create();
				}

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);

				try
				{
					file.FsFileCopyTo(path);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}

				SelectedObject = file;

				ProcessStartInfo info = new ProcessStartInfo(path);

				info.Arguments = "";
				info.ErrorDialog = true;
				info.UseShellExecute = true;
				info.LoadUserProfile = true;
				info.WorkingDirectory = BService.Instance.Directories.DirTmp;

				Process process = new Process();
				process.StartInfo = info;
				process.Start();
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Moves to the parent of ActualFolder; the SelectedObject setter ignores a parent that is
		/// not a folder, and the button is already disabled on volumes.
		/// </summary>
		private void button_parent_Click(object sender, EventArgs e)
		{
			try
			{
				if (ActualFolder != null)
				{
					focused = dmStaticTreeView1;
					SelectedObject = (ActualFolder as IDmObject).Parent;
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Combines a base directory with a relative path and makes sure that
		/// the result stays inside the base directory.
		/// </summary>
		private static string CombinePathBelow(string baseDirectory, string relativePath)
		{
			// A trailing separator is added to both sides so that "C:\Docs2" does not count as
			// being inside "C:\Docs".
			string root = System.IO.Path.GetFullPath(baseDirectory).TrimEnd('\\') + "\\";
			string combined = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectory, relativePath ?? ""));
			// For example, base "C:\Docs" with relative "..\x" gives "C:\x\", which does not start
			// with "C:\Docs\", so the method throws; a null relative path returns the base itself.
			if (!(combined.TrimEnd('\\') + "\\").StartsWith(root, StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidOperationException(string.Format("Path \"{0}\" lies outside of \"{1}\"", relativePath, root));
			}
			return combined;
		}

		/// <summary>
		/// Copies the target folder into the local directory at the same relative path, asking
		/// first when that directory exists. Any answer but Yes skips this folder and everything
		/// below it; Yes deletes the directory recursively before copying. Without an
		/// IRegisterService the directory is replaced without asking. Subfolders are passed the
		/// same root because FsPath is relative to the system root; their directories are gone
		/// after a deletion, so they are not asked about again.
		/// </summary>
		private void CopyFilesToDisk(IFS_Folder folder, string targetRootDirectory)
		{
			string target_path = CombinePathBelow(targetRootDirectory,folder.FsPath);
			target_path = target_path.TrimEnd('\\');

			DirectoryInfo directory_info = new DirectoryInfo(target_path);
			if (directory_info.Exists)
			{
				if ((BService.Instance is IRegisterService) && MessageBox.Show((BService.Instance as IRegisterService).SynchronMainForm,
					string.Format("Directory \"{0}\" already exists.\n\nDo you want to override it at all?", directory_info.FullName),
					"Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}

				directory_info.Delete(true);
				BService.Instance.Sleep(1000);
				directory_info.Refresh();
			}

			if (!directory_info.Exists)
			{
				directory_info.Create();
			}

			foreach (IFS_File sub_file in folder.FsFiles)
			{
				sub_file.FsFileCopyTo(CombinePathBelow(
					target_path, sub_file.FsName));
			}

			foreach (IFS_Folder sub_folder in folder.FsFolders)
			{
				CopyFilesToDisk(sub_folder, targetRootDirectory);
			}
		}

		/// <summary>
		/// Handler of the "Download branch" menu item: copies ActualFolder and everything below it
		/// into the local mirror of its file system.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
					ActualFolder.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);

				try
				{
					CopyFilesToDisk(ActualFolder, path);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}

		/// <summary>
		/// Fails if the local directory is missing. Files are uploaded only into writeable folders,
		/// with no overwrite prompt and no progress. A local subdirectory is descended into only
		/// when a target subfolder has exactly the same, case-sensitive name; no target folders are
		/// created.
		/// </summary>
		private void LoadFilesFromDisk(IFS_Folder folder, string targetRootDirectory)
		{
			string target_path = CombinePathBelow(targetRootDirectory, folder.FsPath).TrimEnd('\\');

			DirectoryInfo directory_info = new DirectoryInfo(target_path);
			if (!directory_info.Exists)
			{
				throw new Exception(string.Format("Directory \"{0}\" not found!", directory_info.FullName));
			}

			if (folder.FsIsWriteable)
			{
				foreach (FileInfo sub_file in directory_info.GetFiles())
				{
					folder.FsFileLoadFrom(sub_file.FullName);
				}
			}

			foreach (DirectoryInfo sub_folder_info in directory_info.GetDirectories())
			{
				foreach (IFS_Folder sub_folder in folder.FsFolders)
				{
					if (sub_folder.FsName.Equals(sub_folder_info.Name))
					{
						LoadFilesFromDisk(sub_folder, targetRootDirectory);
						break;
					}
				}
			}



		}

		/// <summary>
		/// Handler of the "Upload branch" menu item: loads the local mirror of ActualFolder back
		/// onto the target while the timer is halted.
		/// </summary>
		private void UploadBranchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try 
			{
				string path = System.IO.Path.Combine(BService.Instance.Directories.DirDocuments_DeviceSettings,
					ActualFolder.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IFS_System)).TextId);

				Guid guid = Guid.NewGuid();
				bool halted = BService.Instance.ProposeHaltTimer(guid);

				try 
				{
					LoadFilesFromDisk(ActualFolder, path);
				}
				finally
				{
					if (halted)
					{
						BService.Instance.ProposeStartTimer(guid);
					}
				}
			}
			catch (Exception exc)
			{
				BService.Instance.ShowException(exc, this);
			}
		}
	}
}
