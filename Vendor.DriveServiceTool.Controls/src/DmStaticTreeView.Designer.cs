namespace Vendor.DriveServiceTool.Controls
{
    partial class DmStaticTreeView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DmStaticTreeView));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList_ObjectTree = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Tree_panel = new System.Windows.Forms.Panel();
            this.dummy_panel = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.panel1.SuspendLayout();
            this.Tree_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList_ObjectTree;
            this.treeView1.ItemHeight = 18;
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeView1_NodeMouseHover);
            this.treeView1.VisibleChanged += new System.EventHandler(this.treeView1_VisibleChanged);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            // 
            // imageList_ObjectTree
            // 
            this.imageList_ObjectTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList_ObjectTree, "imageList_ObjectTree");
            this.imageList_ObjectTree.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.progressBar1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // Tree_panel
            // 
            this.Tree_panel.BackColor = System.Drawing.SystemColors.Window;
            this.Tree_panel.Controls.Add(this.dummy_panel);
            this.Tree_panel.Controls.Add(this.progressBar);
            this.Tree_panel.Controls.Add(this.treeView1);
            resources.ApplyResources(this.Tree_panel, "Tree_panel");
            this.Tree_panel.Name = "Tree_panel";
            // 
            // dummy_panel
            // 
            resources.ApplyResources(this.dummy_panel, "dummy_panel");
            this.dummy_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dummy_panel.Name = "dummy_panel";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // DmStaticTreeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tree_panel);
            this.Controls.Add(this.panel1);
            this.Name = "DmStaticTreeView";
            this.panel1.ResumeLayout(false);
            this.Tree_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList_ObjectTree;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel Tree_panel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Panel dummy_panel;
    }
}
