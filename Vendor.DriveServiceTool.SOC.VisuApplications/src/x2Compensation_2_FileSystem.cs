/*
 * Shows the files in the device folder Settings:\DV_MO\DeviceSetting\Files\COMPTAB\ in a list
 * view. It lets the user copy a selected file's name into subindex 1 of the axis parameter built
 * from 3006. The group constructor runs init, which builds the controls, binds the parameter set,
 * sets up the columns, reads the folder and starts a check timer. Each tick of that timer enables
 * or disables the list according to the device's online state, and shutting down the parameter
 * view stops the timer. The folder is read only in init, so a device that comes online later shows
 * an empty list until the mask is opened again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.belsabex;


namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	/// <summary>
	/// File system entry mask for compensation function 2.
	/// </summary>
	public class x2Compensation_2_FileSystem : SignedAppli
	{
		#region PRIVATE DATA

		/// <summary>
		/// Wraps timer_ActivateAllowedChecker. It is set in init and set back to null in
		/// paraView1_AfterShutDown, and a null value makes every later tick return at once.
		/// </summary>
		private ITimerController ActivateAllowedTimer;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
		private System.Windows.Forms.Label header_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem setFileToolStripMenuItem;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;

		#endregion

		/// <summary>
		/// The base number is passed to IParaAxis.AxisParaID to get the id of this parameter for
		/// the current axis.
		/// </summary>
		public enum ParameterList
		{
			CON_COMP_2_Settings	= 3006,
		};

		/// <summary>
		/// Default Constructor
		/// </summary>
		public x2Compensation_2_FileSystem()
		{
			// For further information see DM Developer Guide.
			// This application has to work with any group or recording group.
			// This is the only Guid this application may contain.
			this.Guid = new Guid("2021fb11-0302-4d14-a198-cf12808943d1");

			// Additional information.
			this.Description = "File system entry mask for compensation function 2.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
		
			// Only builds the controls: unlike the group constructor this does not call init, so
			// no parameter set is bound and no file list or timer is set up.
			InitializeComponent();
		}
		
		/// <summary>
		/// Creates the application for the given parameter group.
		/// </summary>
		/// <param name="group">The corresponding parameter group object.</param>
		public x2Compensation_2_FileSystem(IDmObject group) : base(group)
		{
			// Initialize Paralib Component.
			this.init();
		}


		/// <summary>
		/// Constructor for starting this application from the command line.
		/// </summary>
		/// <param name="args">A string array of parameter group absolute references.</param>
		public x2Compensation_2_FileSystem(string[] args) : this(BService.Instance.Project.ChildAt(args[0]))
		{
		}


		/// <summary>
		/// Handles all instance constructors. What wizard generated with constructor was moved here.
		/// </summary>
		private void init()
		{
			// Must come first, because the lines below use paraView1 and listView1, which are
			// created here.
			InitializeComponent();

			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;

			// Hooked so that the check timer is stopped once the view shuts down.
			this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(paraView1_AfterShutDown);

			// Binds the parameter set that setFileToolStripMenuItem_Click later reads and writes
			// through ParaView.ParaSet.
			GetParaSet();
			this.PrepareGrid();
			// The columns must exist before this adds rows with three subitems each.
			this.HandleFileSystem();

			// start timer
			this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
			this.ActivateAllowedTimer.Start();
		}	


		/// <summary>
		/// Stops the timer and drops it, so a tick already queued returns at its null check and the
		/// finally in the tick handler does not restart it.
		/// </summary>
		private void paraView1_AfterShutDown(Vendor.DriveServiceTool.IFrame.IParaView view)
		{
			// stop timer
			if(this.ActivateAllowedTimer != null)
			{
				this.ActivateAllowedTimer.Stop();
				this.ActivateAllowedTimer = null;
			}
		}

		private void GetParaSet()
		{
			// Takes whatever SearchBackward returns from the link object. A result that is not an
			// IParaSet becomes null through the as cast.
			this.ParaView.ParaSet = this.LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

		/// <summary>
		/// The column order here must match the subitem order in HandleFileSystem: name, size, last
		/// change, creator.
		/// </summary>
		private void PrepareGrid()
		{
			try
			{
				if(this.listView1 == null)
					return;

				this.listView1.Items.Clear();
				// define columns

				this.listView1.Columns.Add(Resource1.FS_Name);
				this.listView1.Columns.Add(Resource1.FS_Size);
				this.listView1.Columns.Add(Resource1.FS_LastChange);
				this.listView1.Columns.Add(Resource1.FS_Creator);

				// formatting
				this.listView1.Columns[0].Width = 200;
				this.listView1.Columns[1].Width = 100;
				this.listView1.Columns[1].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.listView1.Columns[2].Width = 150;
				this.listView1.Columns[3].Width = 100;
			}
			catch(Exception ex)
			{
				// A failure here is only logged as a warning and loading goes on.
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Load content of file system for good known parameter entry file
		/// </summary>
		private void HandleFileSystem()
		{
			// Declared outside the try so that the finally can close the window only if it was
			// shown. The early returns leave it null.
			IProgressView progress = null;
			try
			{
				if(this.listView1 == null)
					return;

				IParaDevice device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// An offline device leaves the list empty with no message shown.
				if(!device.Online)
					return;

				string PathToParaDescription = @"Settings:\DV_MO\DeviceSetting\Files\COMPTAB\";

				// This exception and any others below end in the outer catch, which shows them to
				// the user.
				if(!xs2FS_System.IsPresent(device as x2ViewDevice))
					throw new Exception("Cannot read parameter description. Device has no file system");

				progress = BService.Instance.ProgressView;
				progress.Show(Resource1.FS_LoadFileSystem + ": " + device.DeviceIdentification.DeviceName);

				// FileSystem access 
				FileSystemFrame x2FileSystem = new FileSystemFrame(	this.EnsureFileSystem(device as x2ViewDevice));
				
				// When IsLogged is set, the user is told to try later and nothing is read, with no
				// LogIn or LogOut.
				if(x2FileSystem.IsLogged)
				{
					// Error
					OKCancelDialog dlg = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Resource1.FS_LoggedTryLater, 
						Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, Images.Note);
					dlg.ShowDialog();
				}
				else
				{
					// LogOut sits in finally, so it runs even when reading the folder throws. The
					// exception still reaches the outer catch.
					try
					{
						// LogIn
						x2FileSystem.LogIn();
						// read files
						IFS_Folder Folder = x2FileSystem.GetAbsolutDir(PathToParaDescription);
						// FsFiles holds only the folder's files; subfolders are not listed.
						foreach(IFS_File File in Folder.FsFiles)
						{
							ListViewItem item = this.listView1.Items.Add(File.FsName, 1);
							item.SubItems.Add(File.FsFileSize.ToString());
							item.SubItems.Add(File.FsTimeStamp.ToString());
							item.SubItems.Add(File.FsCreator);
							// The file object is kept in Tag so that
							// setFileToolStripMenuItem_Click can read its name back.
							item.Tag = File;
						}
					}
					finally
					{
						x2FileSystem.LogOut();
					}	
				}
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}	
			finally
			{
				if(progress != null)
					progress.Close();
			}
		}

		/// <summary>
		/// Returns existing device's file system, or creates one if the device has a file system device
		/// </summary>
		/// <param name="Device">corresponding device where to search or to create a file system</param>
		/// <returns></returns>
		private IFS_System EnsureFileSystem(x2ViewDevice Device)
		{
			IFS_System retValue = null;
			// Reuses an IFS_System already below the device. Only when none is found is a new one
			// added, so repeated calls do not create a second one.
			if((retValue = (Device.SearchFirst(typeof(IFS_System)) as IFS_System)) == null)
			{
				if(xs2FS_System.IsPresent(Device as IxViewDevice))
				{
					retValue = new xs2FS_System();
					(retValue as ADmObject).AccessLevel = 3u;
					Device.Add(retValue);//insertion of an item which has not been not existing by now
					// Set online right after insertion so that the caller can log in at once.
					retValue.Online = true; // make file system automatically available
				}
				else
					throw new Exception(String.Format("Device '{0}' has no file system support", Device.RootPath));
			}

			return retValue;
		}

		#region Events
	
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Item 0 is the only menu entry, setFileToolStripMenuItem. It is enabled only
				// while a row is selected.
				this.contextMenuStrip1.Items[0].Enabled = ((this.listView1.SelectedItems.Count > 0) ? true : false);
			}
			catch(System.Exception Ex)
			{
				BService.Instance.MessageCollection.AddWarning(Ex);
			}
		}

		private void setFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no axis above the link object the handler writes nothing.
				IParaAxis paraAxis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
				if(paraAxis != null)
				{
					// AxisParaID turns base number 3006 into this axis's parameter id. Subindex 1
					// of that parameter is also the one shown by subParaTextBox1.
					uint idBaseX = paraAxis.AxisParaID((uint)ParameterList.CON_COMP_2_Settings);
					string x = this.ParaView.ParaSet.Parameter(idBaseX)[1].AsString;
                    // get selection state of list view
					ListView.SelectedListViewItemCollection listViewItems = this.listView1.SelectedItems;

					// MultiSelect is off, so at most one row can be selected. Rows whose Tag is
					// not an IFS_File are ignored.
					if(listViewItems.Count == 1 && listViewItems[0].Tag != null)
					{
						IFS_File FileItem = (listViewItems[0].Tag) as IFS_File;
						if(FileItem != null)
							this.ParaView.ParaSet.Parameter(idBaseX)[1].DirectAsString = FileItem.FsName;
					}
				}
			}
			catch(System.Exception Ex)
			{
				BService.Instance.MessageCollection.AddWarning(Ex);
			}
		}

		/// <summary>
		/// Checks if the correspond device of this application is online
		/// </summary>
		private void CheckDeviceOnline()
		{
			try
			{
				// Only the list's Enabled state follows the device, and the rows already loaded
				// stay as they are.
				IParaDevice device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

				// disable file list when device is offline
				if(device.Online)
					this.listView1.Enabled = true;
				else
					this.listView1.Enabled = false;
			}
			catch(System.Exception Ex)
			{
				BService.Instance.MessageCollection.AddWarning(Ex);
			}
		}

		/// <summary>
		/// Runs every 500 ms, the interval set in InitializeComponent.
		/// </summary>
		private void timer_ActivateAllowedChecker_Tick(object sender, System.EventArgs e)
		{
			// Goes on only when Stop() returns true. The timer then stays stopped while the check
			// runs, so checks do not overlap.
			if(this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())	// exact on timer base
				return;

			try
			{
				this.CheckDeviceOnline();
			}
			catch(Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			finally
			{
				// Restarts only if shutdown has not cleared the controller during the check.
				if(this.ActivateAllowedTimer != null)
					this.ActivateAllowedTimer.Start();
			}
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components owns the timer and the context menu, so disposing it releases both.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Compensation_2_FileSystem));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.listView1 = new System.Windows.Forms.ListView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.setFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
			this.subParaIntroductionLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.header_label = new System.Windows.Forms.Label();
			this.subParaIntroductionLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.subParaIntroductionLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.panel1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			this.paraView1.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.subParaTextBox1);
			this.panel1.Controls.Add(this.listView1);
			this.panel1.Controls.Add(this.subParaFullTextBox1);
			this.panel1.Controls.Add(this.subParaIntroductionLabel3);
			this.panel1.Controls.Add(this.subParaComboBox3);
			this.panel1.Controls.Add(this.header_label);
			this.panel1.Controls.Add(this.subParaIntroductionLabel2);
			this.panel1.Controls.Add(this.subParaIntroductionLabel1);
			this.panel1.Name = "panel1";
			// 
			// listView1
			// 
			this.listView1.ContextMenuStrip = this.contextMenuStrip1;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFileToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// setFileToolStripMenuItem
			// 
			this.setFileToolStripMenuItem.Name = "setFileToolStripMenuItem";
			resources.ApplyResources(this.setFileToolStripMenuItem, "setFileToolStripMenuItem");
			this.setFileToolStripMenuItem.Click += new System.EventHandler(this.setFileToolStripMenuItem_Click);
			// 
			// subParaFullTextBox1
			// 
			this.subParaFullTextBox1.AutoArrange = false;
			this.subParaFullTextBox1.F1Enable = true;
			this.subParaFullTextBox1.IdPara = "3007";
			this.subParaFullTextBox1.IdSubPara = "0";
			resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
			this.subParaFullTextBox1.Name = "subParaFullTextBox1";
			this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
			this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
			this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
			this.subParaFullTextBox1.TextBox.Name = "textBox1";
			this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
			this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
			this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
			this.subParaFullTextBox1.Timer_Enabled = false;
			this.subParaFullTextBox1.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel3
			// 
			this.subParaIntroductionLabel3.AutoEllipsis = true;
			this.subParaIntroductionLabel3.F1Enable = true;
			this.subParaIntroductionLabel3.IdPara = "3007";
			this.subParaIntroductionLabel3.IdSubPara = "1";
			this.subParaIntroductionLabel3.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel3.Label.Dock")));
			this.subParaIntroductionLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel3.Label.ImeMode")));
			this.subParaIntroductionLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel3.Label.Location")));
			this.subParaIntroductionLabel3.Label.Name = "label1";
			this.subParaIntroductionLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel3.Label.Size")));
			this.subParaIntroductionLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel3.Label.TabIndex")));
			this.subParaIntroductionLabel3.Label.Text = resources.GetString("subParaIntroductionLabel3.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel3, "subParaIntroductionLabel3");
			this.subParaIntroductionLabel3.Name = "subParaIntroductionLabel3";
			this.subParaIntroductionLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel3.ToolTipEnable = true;
			// 
			// subParaComboBox3
			// 
			resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
			this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
			this.subParaComboBox3.ComboBox.FormattingEnabled = true;
			this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
			this.subParaComboBox3.ComboBox.Name = "comboBox1";
			this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
			this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
			this.subParaComboBox3.F1Enable = true;
			this.subParaComboBox3.IdPara = "3007";
			this.subParaComboBox3.IdSubPara = "1";
			this.subParaComboBox3.Name = "subParaComboBox3";
			this.subParaComboBox3.ToolTipEnable = true;
			// 
			// header_label
			// 
			resources.ApplyResources(this.header_label, "header_label");
			this.header_label.Name = "header_label";
			// 
			// subParaIntroductionLabel2
			// 
			this.subParaIntroductionLabel2.AutoEllipsis = true;
			this.subParaIntroductionLabel2.F1Enable = true;
			this.subParaIntroductionLabel2.IdPara = "3007";
			this.subParaIntroductionLabel2.IdSubPara = "0";
			this.subParaIntroductionLabel2.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel2.Label.Dock")));
			this.subParaIntroductionLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel2.Label.ImeMode")));
			this.subParaIntroductionLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel2.Label.Location")));
			this.subParaIntroductionLabel2.Label.Name = "label1";
			this.subParaIntroductionLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel2.Label.Size")));
			this.subParaIntroductionLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel2.Label.TabIndex")));
			this.subParaIntroductionLabel2.Label.Text = resources.GetString("subParaIntroductionLabel2.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel2, "subParaIntroductionLabel2");
			this.subParaIntroductionLabel2.Name = "subParaIntroductionLabel2";
			this.subParaIntroductionLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel2.ToolTipEnable = true;
			// 
			// subParaIntroductionLabel1
			// 
			this.subParaIntroductionLabel1.AutoEllipsis = true;
			this.subParaIntroductionLabel1.F1Enable = true;
			this.subParaIntroductionLabel1.IdPara = "3006";
			this.subParaIntroductionLabel1.IdSubPara = "1";
			this.subParaIntroductionLabel1.Label.AutoEllipsis = true;
			this.subParaIntroductionLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaIntroductionLabel1.Label.Dock")));
			this.subParaIntroductionLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaIntroductionLabel1.Label.ImeMode")));
			this.subParaIntroductionLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaIntroductionLabel1.Label.Location")));
			this.subParaIntroductionLabel1.Label.Name = "label1";
			this.subParaIntroductionLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaIntroductionLabel1.Label.Size")));
			this.subParaIntroductionLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaIntroductionLabel1.Label.TabIndex")));
			this.subParaIntroductionLabel1.Label.Text = resources.GetString("subParaIntroductionLabel1.Label.Text");
			resources.ApplyResources(this.subParaIntroductionLabel1, "subParaIntroductionLabel1");
			this.subParaIntroductionLabel1.Name = "subParaIntroductionLabel1";
			this.subParaIntroductionLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaIntroductionLabel1.ToolTipEnable = true;
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 500;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// subParaTextBox1
			// 
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "3006";
			this.subParaTextBox1.IdSubPara = "1";
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// x2Compensation_2_FileSystem
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "File system entry mask for compensation function 2.";
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne CM";
			this.Guid = new System.Guid("2021fb11-0302-4d14-a198-cf12808943d1");
			this.Name = "x2Compensation_2_FileSystem";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
