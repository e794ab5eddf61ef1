/*
 * Shows the files of one fixed folder on a drive's file system in a list and lets the user copy a
 * chosen file name into a parameter. The group constructor runs init, which binds paraView1, looks
 * up the parameter set, builds the list columns and then, if the device is online, logs into the
 * file system, fills the list and logs out again. A timer then re-checks every 500 ms whether the
 * device is online and enables or disables the list, until the ParaView shuts down. The context
 * menu's single item writes the selected file's name into subindex 1 of the axis's parameter 3000.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SOCKernel;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.belsabex;
using Resource1_=Vendor.DriveServiceTool.SOC.VisuApplications.Resource1;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public class x2Compensation_1_FileSystem : SignedAppli
	{
        #region Members
        /// <summary>
        /// Wraps timer_ActivateAllowedChecker. It is set to null on shutdown, and the tick handler
        /// treats null as "stop polling".
        /// </summary>
        private ITimerController ActivateAllowedTimer;
        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label header_label;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaIntroductionLabel subParaIntroductionLabel1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setFileToolStripMenuItem;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        #endregion

		/// <summary>
		/// Only sets metadata and builds the controls. It does not run init, so no parameter set,
		/// list content or timer is set up.
		/// </summary>
		public x2Compensation_1_FileSystem()
		{
			Guid = new Guid("5d9ca915-984f-4ab8-9268-a34c16fbc4dd");
			this.Description = "File system entry mask for compensation function 1.";
			this.DesignedBy = "John Doe";
			this.DesignedFor = "ServoOne CM";

			InitializeComponent();
		}

		public x2Compensation_1_FileSystem(IDmObject group)
			: base(group)
		{
            init();
        }

        /// <summary>
        /// args[0] is used as a child path in the project. An empty array throws
        /// IndexOutOfRangeException before the base constructor runs.
        /// </summary>
        public x2Compensation_1_FileSystem(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        /// <summary>
        /// Order matters here. ParaView must be assigned before GetParaSet writes ParaView.ParaSet.
        /// The columns must exist before HandleFileSystem adds sub-items. The timer starts last, so
        /// the first online check follows the file load.
        /// </summary>
        private void init()
        {
			InitializeComponent();

			this.paraView1.ParentControl = this;
			this.ParaView = this.paraView1;
			this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
			this.GetParaSet();

            this.PrepareGrid();
            this.HandleFileSystem();

            this.ActivateAllowedTimer = BService.Instance.GetTimerController(this.timer_ActivateAllowedChecker, this);
            this.ActivateAllowedTimer.Start();
        }

        /// <summary>
        /// Stopping and clearing the controller makes any later tick return early. It also keeps
        /// the tick's finally block from restarting the timer.
        /// </summary>
        private void paraView1_AfterShutDown(IParaView view)
        {
            if (this.ActivateAllowedTimer != null)
            {
                this.ActivateAllowedTimer.Stop();
                this.ActivateAllowedTimer = null;
            }
        }

		/// <summary>
		/// The search runs backward from LinkObject. If no IParaSet is found, ParaSet becomes null,
		/// and the menu handler's parameter access will later throw and be logged as a warning.
		/// </summary>
		private void GetParaSet()
		{
			//Fetch ParaSet
			ParaView.ParaSet = LinkObject.SearchBackward(typeof(IParaSet)) as IParaSet;
		}

        /// <summary>
        /// Adds four columns in the same order as the sub-items in HandleFileSystem: name, size,
        /// last change, creator. The index-based widths below assume these are the list's only
        /// columns.
        /// </summary>
        private void PrepareGrid()
        {
            try
            {
                if(this.listView1 == null)
                {return;}

                this.listView1.Items.Clear();
                this.listView1.Columns.Add(Resource1_.FS_Name);
                this.listView1.Columns.Add(Resource1_.FS_Size);
                this.listView1.Columns.Add(Resource1_.FS_LastChange);
                this.listView1.Columns.Add(Resource1_.FS_Creator);

                this.listView1.Columns[0].Width = 200;
                this.listView1.Columns[1].Width = 100;
                this.listView1.Columns[1].TextAlign = HorizontalAlignment.Right;
                this.listView1.Columns[2].Width = 150;
                this.listView1.Columns[3].Width = 100;
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

        }

        /// <summary>
        /// Fills the list only once, at init. If the device is offline it returns silently with an
        /// empty list, and the timer later only toggles Enabled; it never reloads. A missing device
        /// gives a NullReferenceException, which is caught and shown.
        /// </summary>
        private void HandleFileSystem()
        {
            IProgressView pView = null;
            try
            {
                if(this.listView1 == null)
                {return;}

                IParaDevice pDevice = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                if(!pDevice.Online)
                {return;}

                // The absolute folder path on the device, with a trailing separator, passed to
                // GetAbsolutDir.
                string comptable_file = "Settings:\\DV_MO\\DeviceSetting\\Files\\COMPTAB\\";

                if (!xs2FS_System.IsPresent(pDevice as x2ViewDevice))
                {
                    throw new Exception("Cannot read parameter description. Device has no file system");
                }

                pView = BService.Instance.ProgressView;
                pView.Show(Resource1_.FS_LoadFileSystem + ": " + pDevice.DeviceIdentification.DeviceName);

                // Reuses the device's file system object, or creates and attaches one.
                FileSystemFrame xFileSystemFrame = new FileSystemFrame(EnsureFileSystem(pDevice as x2ViewDevice));
                // If the file system reports a login, the user gets a note and the list stays
                // empty.
                if(xFileSystemFrame.IsLogged)
                {
                    OKCancelDialog mydialog = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Caution, Resource1_.FS_LoggedTryLater, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, String.Empty, false, Images.Note);
                    mydialog.ShowDialog();
                }
                else
                {
                    try
                    {
                        // LogIn is inside the try, so LogOut runs even if the login or the folder
                        // read throws.
                        xFileSystemFrame.LogIn();

                            IFS_Folder fileSystemFolder = xFileSystemFrame.GetAbsolutDir(comptable_file);

                            foreach(IFS_File file in fileSystemFolder.FsFiles)
                            {
                                // Tag keeps the IFS_File so the menu handler can read the name of
                                // the selected row.
                                var item = this.listView1.Items.Add(file.FsName,1);
                                item.SubItems.Add(file.FsFileSize.ToString());
                                item.SubItems.Add(file.FsTimeStamp.ToString());
                                item.SubItems.Add(file.FsCreator);
                                item.Tag = file;
                            }
                    }
                    finally
                    {
                        xFileSystemFrame.LogOut();
                    }
                }
            }
            catch(Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                // pView is still null when the method returns before Show, so the progress view is
                // closed only if it was opened.
                if(pView != null)
                {
                    pView.Close();
                }
            }
        }

		/// <summary>
		/// Returns the first IFS_System under the device. Otherwise it creates an xs2FS_System with
		/// access level 3, adds it as a child and sets it online, so later calls find and reuse it.
		/// </summary>
		private IFS_System EnsureFileSystem(x2ViewDevice Device)
        {
            IFS_System xFS_System = null;

            if((xFS_System = Device.SearchFirst(typeof(IFS_System)) as IFS_System) == null)
            {
                if (xs2FS_System.IsPresent(Device))
                {
                    xFS_System = new xs2FS_System();
                    (xFS_System as ADmObject).AccessLevel = 3u;
                    Device.Add(xFS_System);
                    xFS_System.Online = true;
                }
                else
                {
                    throw new Exception(String.Format("Device '{0}' has no file system support", Device.RootPath));
                }
            }
            return xFS_System;
        }

        /// <summary>
        /// Items[0] is setFileToolStripMenuItem, the strip's only item. It is usable only while a
        /// row is selected.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                this.contextMenuStrip1.Items[0].Enabled = this.listView1.SelectedItems.Count > 0;
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// AxisParaID maps parameter 3000 to this axis's own ID. The file name goes into subindex 1
        /// through DirectAsString. Without an axis, or without a single tagged selection, nothing
        /// is written. Count == 1 matches MultiSelect being false.
        /// </summary>
        private void setFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IParaAxis pAxis = this.LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;

                if(pAxis != null)
                {
                    uint pID = pAxis.AxisParaID((uint)ParameterList.CON_COMP_1_Settings);

                    string name = this.ParaView.ParaSet.Parameter(pID)[1].AsString;

                    var lv = this.listView1.SelectedItems;

                    if(lv.Count == 1 && lv[0].Tag != null)
                    {
                        IFS_File pFile = lv[0].Tag as IFS_File;

                        if(pFile != null)
                        {
                            this.ParaView.ParaSet.Parameter(pID)[1].DirectAsString = pFile.FsName;
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// The device's Online flag is copied to listView1.Enabled on each check.
        /// </summary>
        private void CheckDeviceOnline()
        {
            try
            {
                IParaDevice pDevice = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;

                if(pDevice.Online)
                {
                    this.listView1.Enabled = true;
                }
                else
                {
                    this.listView1.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Stop is called before the work so ticks can't overlap during a slow check. If it returns
        /// false, the handler exits without restarting. The finally block restarts polling unless
        /// shutdown has cleared the controller in the meantime.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if(this.ActivateAllowedTimer == null || !this.ActivateAllowedTimer.Stop())
            {
                return;
            }

            try
            {
                this.CheckDeviceOnline();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (this.ActivateAllowedTimer != null)
                {
                    this.ActivateAllowedTimer.Start();
                }
            }
        }

        /// <summary>
        /// components owns the timer and the context menu, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the resources. The IdPara and IdSubPara strings bind each
        /// parameter control to parameter 3000 or 3001 and a subindex.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2Compensation_1_FileSystem));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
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
            // subParaTextBox1
            // 
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "3000";
            this.subParaTextBox1.IdSubPara = "1";
            this.subParaTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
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
            this.subParaFullTextBox1.IdPara = "3001";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            //
            // subParaFullTextBox1.TextBox
            //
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
            this.subParaIntroductionLabel3.IdPara = "3001";
            this.subParaIntroductionLabel3.IdSubPara = "1";
            //
            // subParaIntroductionLabel3.Label
            //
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
            //
            // subParaComboBox3.ComboBox
            //
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "3001";
            this.subParaComboBox3.IdSubPara = "1";
            this.subParaComboBox3.IsAutoTestModeActive = false;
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
            this.subParaIntroductionLabel2.IdPara = "3001";
            this.subParaIntroductionLabel2.IdSubPara = "0";
            //
            // subParaIntroductionLabel2.Label
            //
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
            this.subParaIntroductionLabel1.IdPara = "3000";
            this.subParaIntroductionLabel1.IdSubPara = "1";
            //
            // subParaIntroductionLabel1.Label
            //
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
            // x2Compensation_1_FileSystem
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "File system entry mask for compensation function 1.";
            this.DesignedBy = "John Doe";
            this.DesignedFor = "ServoOne CM";
            this.Guid = new System.Guid("5d9ca915-984f-4ab8-9268-a34c16fbc4dd");
            this.Name = "x2Compensation_1_FileSystem";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#region enums

        #region ParameterList
        /// <summary>
        /// 3000 is the same number subParaTextBox1 and subParaIntroductionLabel1 are bound to, with
        /// subindex 1, which is the subindex the menu handler writes.
        /// </summary>
        public enum ParameterList : int
        {
            CON_COMP_1_Settings = 3000,
        }
		#endregion        
        #endregion
    }
}
