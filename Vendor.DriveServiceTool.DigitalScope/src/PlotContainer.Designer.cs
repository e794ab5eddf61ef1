namespace Vendor.DriveServiceTool.DigitalScope
{
	partial class PlotContainer
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotContainer));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.PlotAppliSelectBox = new System.Windows.Forms.ToolStripComboBox();
			this.previousPlot = new System.Windows.Forms.ToolStripButton();
			this.autoShow = new System.Windows.Forms.ToolStripButton();
			this.nextPlot = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.addFiles = new System.Windows.Forms.ToolStripButton();
			this.deleteFiles = new System.Windows.Forms.ToolStripButton();
			this.splitViewButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.SendEmail = new System.Windows.Forms.ToolStripButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.AutoShowTimer = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog_DigitalScopeRecords = new System.Windows.Forms.OpenFileDialog();
			this._AppliPanel = new System.Windows.Forms.Panel();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.PlotAppliSelectBox,
									this.previousPlot,
									this.autoShow,
									this.nextPlot,
									this.toolStripSeparator1,
									this.addFiles,
									this.deleteFiles,
									this.splitViewButton,
									this.toolStripSeparator2,
									this.SendEmail});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// PlotAppliSelectBox
			// 
			this.PlotAppliSelectBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PlotAppliSelectBox.Name = "PlotAppliSelectBox";
			resources.ApplyResources(this.PlotAppliSelectBox, "PlotAppliSelectBox");
			this.PlotAppliSelectBox.DropDown += new System.EventHandler(this.PlotAppliSelectBox_DropDown);
			this.PlotAppliSelectBox.SelectedIndexChanged += new System.EventHandler(this.PlotAppliSelectBox_SelectedIndexChanged);
			// 
			// previousPlot
			// 
			this.previousPlot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.previousPlot, "previousPlot");
			this.previousPlot.Name = "previousPlot";
			this.previousPlot.Click += new System.EventHandler(this.previousPlot_Click);
			// 
			// autoShow
			// 
			this.autoShow.CheckOnClick = true;
			this.autoShow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.autoShow, "autoShow");
			this.autoShow.Name = "autoShow";
			this.autoShow.Click += new System.EventHandler(this.autoShow_Click);
			// 
			// nextPlot
			// 
			this.nextPlot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.nextPlot, "nextPlot");
			this.nextPlot.Name = "nextPlot";
			this.nextPlot.Click += new System.EventHandler(this.nextPlot_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// addFiles
			// 
			this.addFiles.BackColor = System.Drawing.SystemColors.Control;
			this.addFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.addFiles, "addFiles");
			this.addFiles.Name = "addFiles";
			this.addFiles.Click += new System.EventHandler(this.addFiles_Click);
			// 
			// deleteFiles
			// 
			this.deleteFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.deleteFiles, "deleteFiles");
			this.deleteFiles.Name = "deleteFiles";
			this.deleteFiles.Click += new System.EventHandler(this.deleteFiles_Click);
			// 
			// splitViewButton
			// 
			this.splitViewButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.splitViewButton, "splitViewButton");
			this.splitViewButton.Name = "splitViewButton";
			this.splitViewButton.Click += new System.EventHandler(this.splitViewButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// SendEmail
			// 
			this.SendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.SendEmail, "SendEmail");
			this.SendEmail.Name = "SendEmail";
			this.SendEmail.Click += new System.EventHandler(this.SendEmail_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "container_trans_16x16.png");
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "1234";
			resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
			this.saveFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// AutoShowTimer
			// 
			this.AutoShowTimer.Interval = 1000;
			this.AutoShowTimer.Tick += new System.EventHandler(this.AutoShowTimer_Tick);
			// 
			// openFileDialog_DigitalScopeRecords
			// 
			this.openFileDialog_DigitalScopeRecords.DefaultExt = "dmdsr";
			resources.ApplyResources(this.openFileDialog_DigitalScopeRecords, "openFileDialog_DigitalScopeRecords");
			this.openFileDialog_DigitalScopeRecords.SupportMultiDottedExtensions = true;
			// 
			// _AppliPanel
			// 
			resources.ApplyResources(this._AppliPanel, "_AppliPanel");
			this._AppliPanel.Name = "_AppliPanel";
			// 
			// PlotContainer
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._AppliPanel);
			this.Controls.Add(this.toolStrip1);
			this.Name = "PlotContainer";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PlotContainer_HelpRequested);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public static readonly string PlotAppliFileExtension = ".dmdsr";
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripComboBox PlotAppliSelectBox;
		private System.Windows.Forms.ToolStripButton previousPlot;
		private System.Windows.Forms.ToolStripButton autoShow;
		private System.Windows.Forms.ToolStripButton nextPlot;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Timer AutoShowTimer;
		private System.Windows.Forms.ToolStripButton addFiles;
		private System.Windows.Forms.OpenFileDialog openFileDialog_DigitalScopeRecords;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton deleteFiles;
		private System.Windows.Forms.ToolStripButton splitViewButton;
		private System.Windows.Forms.Panel _AppliPanel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton SendEmail;
	}
}
