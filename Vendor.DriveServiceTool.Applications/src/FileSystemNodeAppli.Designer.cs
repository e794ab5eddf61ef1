using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Applications
{
	partial class FileSystemNodeAppli
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSystemNodeAppli));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dmStaticTreeView1 = new Vendor.DriveServiceTool.Controls.DmStaticTreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.createFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewFile_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditFile_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_parent = new System.Windows.Forms.Button();
            this.label_actualFolder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fileSystemGrid1 = new Vendor.DriveServiceTool.Controls.FileSystemGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LogIn_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LogOut_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Status_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Time_toolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.SyncTime_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Update_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Delete_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CreateFolder_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Upload_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.Download_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AppendFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExecuteFile_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Progress_statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Progress_toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.Progress_toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SynchronizetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadBranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadBranchtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.Progress_statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 34);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dmStaticTreeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(745, 453);
            this.splitContainer1.SplitterDistance = 247;
            this.splitContainer1.TabIndex = 0;
            // 
            // dmStaticTreeView1
            // 
            this.dmStaticTreeView1.AllowDrop = true;
            this.dmStaticTreeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dmStaticTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dmStaticTreeView1.HideParameter = true;
            this.dmStaticTreeView1.HideSignals = true;
            this.dmStaticTreeView1.IncludeCrudeSignals = false;
            this.dmStaticTreeView1.Location = new System.Drawing.Point(0, 0);
            this.dmStaticTreeView1.MarkedObject = null;
            this.dmStaticTreeView1.Name = "dmStaticTreeView1";
            this.dmStaticTreeView1.SelectedObject = null;
            this.dmStaticTreeView1.Size = new System.Drawing.Size(247, 453);
            this.dmStaticTreeView1.TabIndex = 0;
            this.dmStaticTreeView1.DragOver += new System.Windows.Forms.DragEventHandler(this.dmStaticTreeView1_DragOver);
            this.dmStaticTreeView1.Click += new System.EventHandler(this.dmStaticTreeView1_Click);
            this.dmStaticTreeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dmStaticTreeView1_DragDrop);
            this.dmStaticTreeView1.WantIncludeNote += new Vendor.DriveServiceTool.Controls.DmStaticTreeView.NodeQuery(this.dmStaticTreeView1_WantIncludeNote);
            this.dmStaticTreeView1.Enter += new System.EventHandler(this.SetFocusedObject_Enter);
            this.dmStaticTreeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dmStaticTreeView1_DragEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateToolStripMenuItem,
            this.toolStripSeparator3,
            this.createFolderToolStripMenuItem,
            this.toolStripSeparator4,
            this.downloadToolStripMenuItem,
            this.uploadToolStripMenuItem,
            this.SynchronizetoolStripMenuItem,
            this.toolStripSeparator7,
            this.ViewFile_toolStripMenuItem,
            this.EditFile_toolStripMenuItem,
            this.toolStripSeparator5,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.executeToolStripMenuItem,
            this.toolStripSeparator6,
            this.propertiesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 364);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Update;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // createFolderToolStripMenuItem
            // 
            this.createFolderToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_CreateFolder;
            this.createFolderToolStripMenuItem.Name = "createFolderToolStripMenuItem";
            this.createFolderToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.createFolderToolStripMenuItem.Text = "New folder ";
            this.createFolderToolStripMenuItem.Click += new System.EventHandler(this.createFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Download;
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.downloadToolStripMenuItem.Text = "Download file";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.downloadToolStripMenuItem_Click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Upload;
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.uploadToolStripMenuItem.Text = "Upload file";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(157, 6);
            // 
            // ViewFile_toolStripMenuItem
            // 
            this.ViewFile_toolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.FS_File;
            this.ViewFile_toolStripMenuItem.Name = "ViewFile_toolStripMenuItem";
            this.ViewFile_toolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.ViewFile_toolStripMenuItem.Text = "View file";
            this.ViewFile_toolStripMenuItem.Click += new System.EventHandler(this.ViewFile_toolStripMenuItem_Click);
            // 
            // EditFile_toolStripMenuItem
            // 
            this.EditFile_toolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.edit16x16;
            this.EditFile_toolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.EditFile_toolStripMenuItem.Name = "EditFile_toolStripMenuItem";
            this.EditFile_toolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.EditFile_toolStripMenuItem.Text = "Edit file";
            this.EditFile_toolStripMenuItem.Click += new System.EventHandler(this.EditFile_toolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.renameToolStripMenuItem.Text = "Rename";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Cut;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // executeToolStripMenuItem
            // 
            this.executeToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Execute;
            this.executeToolStripMenuItem.Name = "executeToolStripMenuItem";
            this.executeToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.executeToolStripMenuItem.Text = "Execute";
            this.executeToolStripMenuItem.Click += new System.EventHandler(this.executeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(157, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.DocInfo;
            this.propertiesToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.fileSystemGrid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 453);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Info;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button_parent);
            this.panel2.Controls.Add(this.label_actualFolder);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 33);
            this.panel2.TabIndex = 0;
            // 
            // button_parent
            // 
            this.button_parent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_parent.Enabled = false;
            this.button_parent.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Up_36_24x24;
            this.button_parent.Location = new System.Drawing.Point(460, -1);
            this.button_parent.Name = "button_parent";
            this.button_parent.Size = new System.Drawing.Size(31, 33);
            this.button_parent.TabIndex = 2;
            this.button_parent.Text = "..";
            this.button_parent.UseVisualStyleBackColor = true;
            this.button_parent.Click += new System.EventHandler(this.button_parent_Click);
            // 
            // label_actualFolder
            // 
            this.label_actualFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_actualFolder.AutoEllipsis = true;
            this.label_actualFolder.BackColor = System.Drawing.SystemColors.Info;
            this.label_actualFolder.Location = new System.Drawing.Point(28, 4);
            this.label_actualFolder.Name = "label_actualFolder";
            this.label_actualFolder.Size = new System.Drawing.Size(391, 23);
            this.label_actualFolder.TabIndex = 1;
            this.label_actualFolder.Text = "?";
            this.label_actualFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Info;
            this.label1.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.OpenFile_2;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 23);
            this.label1.TabIndex = 0;
            // 
            // fileSystemGrid1
            // 
            this.fileSystemGrid1.AllowDrop = true;
            this.fileSystemGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileSystemGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.fileSystemGrid1.Location = new System.Drawing.Point(0, 35);
            this.fileSystemGrid1.Name = "fileSystemGrid1";
            this.fileSystemGrid1.SelectedObjects = new Vendor.DriveServiceTool.Interfaces.IDmObject[0];
            this.fileSystemGrid1.Size = new System.Drawing.Size(491, 415);
            this.fileSystemGrid1.TabIndex = 0;
            this.fileSystemGrid1.FolderChanged += new Vendor.DriveServiceTool.Controls.FileSystemGrid.NodeActionDelegate(this.fileSystemGrid1_FolderChanged);
            this.fileSystemGrid1.DragOver += new System.Windows.Forms.DragEventHandler(this.fileSystemGrid1_DragOver);
            this.fileSystemGrid1.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileSystemGrid1_DragDrop);
            this.fileSystemGrid1.FileDoubleClicked += new Vendor.DriveServiceTool.Controls.FileSystemGrid.NodeActionDelegate(this.fileSystemGrid1_FileDoubleClicked);
            this.fileSystemGrid1.Enter += new System.EventHandler(this.SetFocusedObject_Enter);
            this.fileSystemGrid1.AfterSelectionChanged += new Vendor.DriveServiceTool.Controls.FileSystemGrid.NodeActionDelegate(this.fileSystemGrid1_AfterSelectionChanged);
            this.fileSystemGrid1.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileSystemGrid1_DragEnter);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogIn_toolStripButton,
            this.LogOut_toolStripButton,
            this.Status_toolStripLabel,
            this.toolStripSeparator1,
            this.Time_toolStripLabel,
            this.SyncTime_toolStripButton,
            this.toolStripSeparator2,
            this.Update_toolStripButton,
            this.Delete_toolStripButton,
            this.CreateFolder_toolStripButton,
            this.Upload_toolStripButton,
            this.Download_toolStripButton,
            this.AppendFile_toolStripButton,
            this.ExecuteFile_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(745, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LogIn_toolStripButton
            // 
            this.LogIn_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LogIn_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.log_in2;
            this.LogIn_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LogIn_toolStripButton.Name = "LogIn_toolStripButton";
            this.LogIn_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.LogIn_toolStripButton.Text = "Log in";
            this.LogIn_toolStripButton.Click += new System.EventHandler(this.LogIn_toolStripButton_Click);
            // 
            // LogOut_toolStripButton
            // 
            this.LogOut_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LogOut_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.log_out1;
            this.LogOut_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LogOut_toolStripButton.Name = "LogOut_toolStripButton";
            this.LogOut_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.LogOut_toolStripButton.Text = "Log out";
            this.LogOut_toolStripButton.Click += new System.EventHandler(this.LogOut_toolStripButton_Click);
            // 
            // Status_toolStripLabel
            // 
            this.Status_toolStripLabel.Name = "Status_toolStripLabel";
            this.Status_toolStripLabel.Size = new System.Drawing.Size(39, 28);
            this.Status_toolStripLabel.Text = "Status";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // Time_toolStripLabel
            // 
            this.Time_toolStripLabel.Name = "Time_toolStripLabel";
            this.Time_toolStripLabel.Size = new System.Drawing.Size(108, 28);
            this.Time_toolStripLabel.Text = "Target system time";
            // 
            // SyncTime_toolStripButton
            // 
            this.SyncTime_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SyncTime_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.SyncTime;
            this.SyncTime_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SyncTime_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SyncTime_toolStripButton.Name = "SyncTime_toolStripButton";
            this.SyncTime_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.SyncTime_toolStripButton.Text = "Synchronize target system time";
            this.SyncTime_toolStripButton.Click += new System.EventHandler(this.SyncTime_toolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // Update_toolStripButton
            // 
            this.Update_toolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Update_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Update_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Update;
            this.Update_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Update_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Update_toolStripButton.Name = "Update_toolStripButton";
            this.Update_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.Update_toolStripButton.Text = "Update";
            this.Update_toolStripButton.Click += new System.EventHandler(this.Update_toolStripButton_Click);
            // 
            // Delete_toolStripButton
            // 
            this.Delete_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Delete_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Cut;
            this.Delete_toolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Delete_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Delete_toolStripButton.Name = "Delete_toolStripButton";
            this.Delete_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.Delete_toolStripButton.Text = "Delete";
            this.Delete_toolStripButton.Click += new System.EventHandler(this.Delete_toolStripButton_Click);
            // 
            // CreateFolder_toolStripButton
            // 
            this.CreateFolder_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CreateFolder_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_CreateFolder;
            this.CreateFolder_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CreateFolder_toolStripButton.Name = "CreateFolder_toolStripButton";
            this.CreateFolder_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.CreateFolder_toolStripButton.Text = "Create new folder";
            this.CreateFolder_toolStripButton.Click += new System.EventHandler(this.CreateFolder_toolStripButton_Click);
            // 
            // Upload_toolStripButton
            // 
            this.Upload_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Upload_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Upload;
            this.Upload_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Upload_toolStripButton.Name = "Upload_toolStripButton";
            this.Upload_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.Upload_toolStripButton.Text = "Upload file to target system";
            this.Upload_toolStripButton.Click += new System.EventHandler(this.Upload_toolStripButton_Click);
            // 
            // Download_toolStripButton
            // 
            this.Download_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Download_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Download;
            this.Download_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Download_toolStripButton.Name = "Download_toolStripButton";
            this.Download_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.Download_toolStripButton.Text = "Download file from target system";
            this.Download_toolStripButton.Click += new System.EventHandler(this.Download_toolStripButton_Click);
            // 
            // AppendFile_toolStripButton
            // 
            this.AppendFile_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AppendFile_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Append;
            this.AppendFile_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AppendFile_toolStripButton.Name = "AppendFile_toolStripButton";
            this.AppendFile_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.AppendFile_toolStripButton.Text = "Append data to target system file";
            this.AppendFile_toolStripButton.Click += new System.EventHandler(this.AppendFile_toolStripButton_Click);
            // 
            // ExecuteFile_toolStripButton
            // 
            this.ExecuteFile_toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExecuteFile_toolStripButton.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs16_Execute;
            this.ExecuteFile_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExecuteFile_toolStripButton.Name = "ExecuteFile_toolStripButton";
            this.ExecuteFile_toolStripButton.Size = new System.Drawing.Size(28, 28);
            this.ExecuteFile_toolStripButton.Text = "Execute file on target system";
            this.ExecuteFile_toolStripButton.Click += new System.EventHandler(this.ExecuteFile_toolStripButton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.SupportMultiDottedExtensions = true;
            this.openFileDialog1.Title = "Select files";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            this.saveFileDialog1.Tag = "";
            this.saveFileDialog1.Title = "Select target file";
            // 
            // Progress_statusStrip1
            // 
            this.Progress_statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Progress_toolStripProgressBar1,
            this.Progress_toolStripStatusLabel1});
            this.Progress_statusStrip1.Location = new System.Drawing.Point(0, 468);
            this.Progress_statusStrip1.Name = "Progress_statusStrip1";
            this.Progress_statusStrip1.Size = new System.Drawing.Size(745, 22);
            this.Progress_statusStrip1.TabIndex = 2;
            this.Progress_statusStrip1.Text = "statusStrip1";
            this.Progress_statusStrip1.Visible = false;
            // 
            // Progress_toolStripProgressBar1
            // 
            this.Progress_toolStripProgressBar1.Name = "Progress_toolStripProgressBar1";
            this.Progress_toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // Progress_toolStripStatusLabel1
            // 
            this.Progress_toolStripStatusLabel1.Name = "Progress_toolStripStatusLabel1";
            this.Progress_toolStripStatusLabel1.Size = new System.Drawing.Size(39, 17);
            this.Progress_toolStripStatusLabel1.Text = "Ready";
            // 
            // SynchronizetoolStripMenuItem
            // 
            this.SynchronizetoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadBranchtoolStripMenuItem,
            this.UploadBranchToolStripMenuItem});
            this.SynchronizetoolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.OpenFile_2;
            this.SynchronizetoolStripMenuItem.Name = "SynchronizetoolStripMenuItem";
            this.SynchronizetoolStripMenuItem.Size = new System.Drawing.Size(160, 30);
            this.SynchronizetoolStripMenuItem.Text = "Synchronize";
            // 
            // UploadBranchToolStripMenuItem
            // 
            this.UploadBranchToolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Upload;
            this.UploadBranchToolStripMenuItem.Name = "UploadBranchToolStripMenuItem";
            this.UploadBranchToolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.UploadBranchToolStripMenuItem.Text = "Upload branch";
            this.UploadBranchToolStripMenuItem.Click += new System.EventHandler(this.UploadBranchToolStripMenuItem_Click);
            // 
            // downloadBranchtoolStripMenuItem
            // 
            this.downloadBranchtoolStripMenuItem.Image = global::Vendor.DriveServiceTool.Applications.Properties.Resources.Fs24_Download;
            this.downloadBranchtoolStripMenuItem.Name = "downloadBranchtoolStripMenuItem";
            this.downloadBranchtoolStripMenuItem.Size = new System.Drawing.Size(176, 30);
            this.downloadBranchtoolStripMenuItem.Text = "Download branch";
            this.downloadBranchtoolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // FileSystemNodeAppli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Progress_statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FileSystemNodeAppli";
            this.Size = new System.Drawing.Size(745, 490);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Progress_statusStrip1.ResumeLayout(false);
            this.Progress_statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private SplitContainer splitContainer1;
		private Controls.DmStaticTreeView dmStaticTreeView1;
		private Controls.FileSystemGrid fileSystemGrid1;
		private ToolStrip toolStrip1;
		private ToolStripButton Update_toolStripButton;
		private ToolStripButton Delete_toolStripButton;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripLabel Time_toolStripLabel;
		private ToolStripButton SyncTime_toolStripButton;
		private Timer timer1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton LogOut_toolStripButton;
		private ToolStripLabel Status_toolStripLabel;
		private ToolStripButton LogIn_toolStripButton;
		private ToolStripButton CreateFolder_toolStripButton;
		private ToolStripButton Upload_toolStripButton;
		private ToolStripButton Download_toolStripButton;
		private ToolStripButton AppendFile_toolStripButton;
		private ToolStripButton ExecuteFile_toolStripButton;
		private OpenFileDialog openFileDialog1;
		private SaveFileDialog saveFileDialog1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem createFolderToolStripMenuItem;
		private ToolStripMenuItem updateToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem downloadToolStripMenuItem;
		private ToolStripMenuItem uploadToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripMenuItem executeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem propertiesToolStripMenuItem;
		private ToolStripMenuItem renameToolStripMenuItem;
		private StatusStrip Progress_statusStrip1;
		private ToolStripProgressBar Progress_toolStripProgressBar1;
		private ToolStripStatusLabel Progress_toolStripStatusLabel1;
		private ToolStripMenuItem ViewFile_toolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem EditFile_toolStripMenuItem;
		private Panel panel1;
		private Label label_actualFolder;
		private Label label1;
		private Panel panel2;
		private Button button_parent;
		private ToolStripMenuItem SynchronizetoolStripMenuItem;
		private ToolStripMenuItem downloadBranchtoolStripMenuItem;
		private ToolStripMenuItem UploadBranchToolStripMenuItem;
	}
}
