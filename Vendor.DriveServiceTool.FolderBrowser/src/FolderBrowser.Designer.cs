namespace Vendor.DriveServiceTool.FolderBrowser
{
    partial class FolderBrowser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderBrowser));
            this.FolderBrowserTree = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_Rename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_NewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.mnuShortcut = new System.Windows.Forms.MenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Button_Back = new System.Windows.Forms.ToolStripButton();
            this.Button_Next = new System.Windows.Forms.ToolStripButton();
            this.Button_Up = new System.Windows.Forms.ToolStripButton();
            this.TextPath = new System.Windows.Forms.ToolStripComboBox();
            this.Button_Overtake = new System.Windows.Forms.ToolStripButton();
            this.Button_ProjectFolder = new System.Windows.Forms.ToolStripButton();
            this.Button_ManageFolder = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FolderBrowserTree
            // 
            this.FolderBrowserTree.AllowDrop = true;
            resources.ApplyResources(this.FolderBrowserTree, "FolderBrowserTree");
            this.FolderBrowserTree.BackColor = System.Drawing.Color.White;
            this.FolderBrowserTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FolderBrowserTree.ContextMenuStrip = this.contextMenuStrip1;
            this.FolderBrowserTree.HideSelection = false;
            this.FolderBrowserTree.ImageList = this.imageList1;
            this.FolderBrowserTree.LabelEdit = true;
            this.FolderBrowserTree.Name = "FolderBrowserTree";
            this.FolderBrowserTree.ShowLines = false;
            this.FolderBrowserTree.ShowRootLines = false;
            this.FolderBrowserTree.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FolderBrowserTree_BeforeLabelEdit);
            this.FolderBrowserTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.FolderBrowserTree_AfterLabelEdit);
            this.FolderBrowserTree.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.FolderBrowserTree_BeforeExpand);
            this.FolderBrowserTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FolderBrowserTree_AfterSelect);
            this.FolderBrowserTree.DoubleClick += new System.EventHandler(this.FolderBrowserTree_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Rename,
            this.toolStripSeparator1,
            this.Menu_Delete,
            this.toolStripSeparator2,
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // Menu_Rename
            // 
            this.Menu_Rename.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Edit;
            this.Menu_Rename.Name = "Menu_Rename";
            resources.ApplyResources(this.Menu_Rename, "Menu_Rename");
            this.Menu_Rename.Click += new System.EventHandler(this.Menu_Rename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Menu_Delete
            // 
            this.Menu_Delete.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Delete;
            this.Menu_Delete.Name = "Menu_Delete";
            resources.ApplyResources(this.Menu_Delete, "Menu_Delete");
            this.Menu_Delete.Click += new System.EventHandler(this.Menu_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_NewFolder});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // Menu_NewFolder
            // 
            resources.ApplyResources(this.Menu_NewFolder, "Menu_NewFolder");
            this.Menu_NewFolder.Name = "Menu_NewFolder";
            this.Menu_NewFolder.Click += new System.EventHandler(this.Menu_NewFolder_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Desktop.png");
            this.imageList1.Images.SetKeyName(1, "Documents.png");
            this.imageList1.Images.SetKeyName(2, "Drive.png");
            this.imageList1.Images.SetKeyName(3, "Drive-CD.png");
            this.imageList1.Images.SetKeyName(4, "Drive-DVD.png");
            this.imageList1.Images.SetKeyName(5, "Drive-USB.png");
            this.imageList1.Images.SetKeyName(6, "Favorits.png");
            this.imageList1.Images.SetKeyName(7, "Folder-Closed.png");
            this.imageList1.Images.SetKeyName(8, "Folder-Open.png");
            this.imageList1.Images.SetKeyName(9, "Folder-Locked.png");
            this.imageList1.Images.SetKeyName(10, "Project.png");
            this.imageList1.Images.SetKeyName(11, "Computer.png");
            this.imageList1.Images.SetKeyName(12, "Downloads.png");
            this.imageList1.Images.SetKeyName(13, "Music.png");
            this.imageList1.Images.SetKeyName(14, "Pictures.png");
            this.imageList1.Images.SetKeyName(15, "Network.png");
            this.imageList1.Images.SetKeyName(16, "Video.png");
            this.imageList1.Images.SetKeyName(17, "user.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "NewFolder");
            this.imageList2.Images.SetKeyName(1, "Left");
            this.imageList2.Images.SetKeyName(2, "Right");
            this.imageList2.Images.SetKeyName(3, "Up.png");
            this.imageList2.Images.SetKeyName(4, "Project");
            this.imageList2.Images.SetKeyName(5, "Refresh.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "NewFolder");
            this.imageList3.Images.SetKeyName(1, "Left");
            this.imageList3.Images.SetKeyName(2, "Right");
            this.imageList3.Images.SetKeyName(3, "Up");
            this.imageList3.Images.SetKeyName(4, "Project");
            this.imageList3.Images.SetKeyName(5, "Refresh");
            // 
            // mnuShortcut
            // 
            this.mnuShortcut.Index = -1;
            resources.ApplyResources(this.mnuShortcut, "mnuShortcut");
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Button_Back,
            this.Button_Next,
            this.Button_Up,
            this.TextPath,
            this.Button_Overtake,
            this.Button_ProjectFolder,
            this.Button_ManageFolder});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.SizeChanged += new System.EventHandler(this.FolderBrowser_SizeChanged);
            // 
            // Button_Back
            // 
            this.Button_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_Back.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Left;
            resources.ApplyResources(this.Button_Back, "Button_Back");
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Click += new System.EventHandler(this.Button_Back_Click);
            // 
            // Button_Next
            // 
            this.Button_Next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_Next.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Right;
            resources.ApplyResources(this.Button_Next, "Button_Next");
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.Click += new System.EventHandler(this.Button_Next_Click);
            // 
            // Button_Up
            // 
            this.Button_Up.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Button_Up, "Button_Up");
            this.Button_Up.Name = "Button_Up";
            this.Button_Up.Click += new System.EventHandler(this.Button_Up_Click);
            // 
            // TextPath
            // 
            this.TextPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.TextPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            resources.ApplyResources(this.TextPath, "TextPath");
            this.TextPath.Name = "TextPath";
            this.TextPath.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.TextPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextPath_KeyDown);
            this.TextPath.TextChanged += new System.EventHandler(this.TextPath_TextChanged);
            // 
            // Button_Overtake
            // 
            this.Button_Overtake.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_Overtake.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Refresh;
            resources.ApplyResources(this.Button_Overtake, "Button_Overtake");
            this.Button_Overtake.Name = "Button_Overtake";
            this.Button_Overtake.Click += new System.EventHandler(this.Button_Refresh_Click);
            // 
            // Button_ProjectFolder
            // 
            this.Button_ProjectFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_ProjectFolder.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Project;
            resources.ApplyResources(this.Button_ProjectFolder, "Button_ProjectFolder");
            this.Button_ProjectFolder.Name = "Button_ProjectFolder";
            this.Button_ProjectFolder.Click += new System.EventHandler(this.Button_ProjectFolder_Click);
            // 
            // Button_ManageFolder
            // 
            this.Button_ManageFolder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Button_ManageFolder.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.NewFolder;
            resources.ApplyResources(this.Button_ManageFolder, "Button_ManageFolder");
            this.Button_ManageFolder.Name = "Button_ManageFolder";
            this.Button_ManageFolder.Click += new System.EventHandler(this.Button_ManageFolder_Click);
            // 
            // FolderBrowser
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.FolderBrowserTree);
            this.Name = "FolderBrowser";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.FolderBrowser_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuItem mnuShortcut;
        private System.Windows.Forms.TreeView FolderBrowserTree;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Rename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_NewFolder;
        private System.Windows.Forms.ToolStripMenuItem Menu_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Button_Back;
        private System.Windows.Forms.ToolStripButton Button_Next;
        private System.Windows.Forms.ToolStripButton Button_Up;
        private System.Windows.Forms.ToolStripComboBox TextPath;
        private System.Windows.Forms.ToolStripButton Button_ProjectFolder;
        private System.Windows.Forms.ToolStripButton Button_ManageFolder;
        private System.Windows.Forms.ToolStripButton Button_Overtake;
    }
}
