namespace Vendor.DriveServiceTool.DigitalScope {
    partial class SingleSelectSignalView : System.Windows.Forms.UserControl {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private NewSignalView newSignalView1;
		private System.Windows.Forms.ImageList TreeNodesImages;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label SignalPath;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleSelectSignalView));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.TreeNodesImages = new System.Windows.Forms.ImageList(components);
			this.label1 = new System.Windows.Forms.Label();
			this.newSignalView1 = new Vendor.DriveServiceTool.DigitalScope.NewSignalView();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SignalPath = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.newSignalView1);
			// 
			// treeView1
			// 
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.treeView1, "treeView1");
			this.treeView1.HideSelection = false;
			this.treeView1.ImageList = this.TreeNodesImages;
			this.treeView1.Name = "treeView1";
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// TreeNodesImages
			// 
			this.TreeNodesImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.TreeNodesImages, "TreeNodesImages");
			this.TreeNodesImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// newSignalView1
			// 
			this.newSignalView1.AllowChannelEdit = false;
			resources.ApplyResources(this.newSignalView1, "newSignalView1");
			this.newSignalView1.Name = "newSignalView1";
			this.newSignalView1.ShowType = Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalShowType.All;
			this.newSignalView1.AfterSignalSelected += new Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalDelegate(this.newSignalView1_AfterSignalSelected);
			this.newSignalView1.AfterChannelMappingChanged += new Vendor.DriveServiceTool.DigitalScope.NewSignalView.ChannelDelegate(this.newSignalView1_AfterChannelMappingChanged);
			// 
			// label2
			// 
			this.label2.AutoEllipsis = true;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label3
			// 
			this.label3.AutoEllipsis = true;
			resources.ApplyResources(this.label3, "label3");
			this.label3.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.OpenFile_2;
			this.label3.Name = "label3";
			// 
			// SignalPath
			// 
			resources.ApplyResources(this.SignalPath, "SignalPath");
			this.SignalPath.AutoEllipsis = true;
			this.SignalPath.Name = "SignalPath";
			// 
			// SingleSelectSignalView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.SignalPath);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Name = "SingleSelectSignalView";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

	}
}
