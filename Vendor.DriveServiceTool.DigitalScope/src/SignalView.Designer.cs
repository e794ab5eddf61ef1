namespace Vendor.DriveServiceTool.DigitalScope
{
	partial class SignalView
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalView));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.label2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ShowNative_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ResetScope_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
			this.singleSelectSignalView1 = new Vendor.DriveServiceTool.DigitalScope.SingleSelectSignalView();
			this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label2,
            this.toolStripSeparator1,
            this.toolStripComboBox1,
            this.toolStripSeparator3,
            this.ShowNative_toolStripButton,
            this.toolStripSeparator4,
            this.ResetScope_toolStripButton});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.ScopeSignalFolderIcon;
			this.label2.Name = "label2";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolStripComboBox1
			// 
            this.toolStripComboBox1.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("toolStripComboBox1.AutoCompleteCustomSource"),
            resources.GetString("toolStripComboBox1.AutoCompleteCustomSource1"),
            resources.GetString("toolStripComboBox1.AutoCompleteCustomSource2")});
            this.toolStripComboBox1.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBox1.Items"),
            resources.GetString("toolStripComboBox1.Items1"),
            resources.GetString("toolStripComboBox1.Items2")});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
			resources.ApplyResources(this.toolStripComboBox1, "toolStripComboBox1");
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// ShowNative_toolStripButton
			// 
			this.ShowNative_toolStripButton.CheckOnClick = true;
			this.ShowNative_toolStripButton.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.signalGroup;
			resources.ApplyResources(this.ShowNative_toolStripButton, "ShowNative_toolStripButton");
			this.ShowNative_toolStripButton.Name = "ShowNative_toolStripButton";
			this.ShowNative_toolStripButton.CheckedChanged += new System.EventHandler(this.toolStripButton1_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
			// ResetScope_toolStripButton
			// 
			this.ResetScope_toolStripButton.Image = global::Vendor.DriveServiceTool.DigitalScope.Properties.Resources.HistoryClear_16x16;
			resources.ApplyResources(this.ResetScope_toolStripButton, "ResetScope_toolStripButton");
			this.ResetScope_toolStripButton.Name = "ResetScope_toolStripButton";
			this.ResetScope_toolStripButton.Click += new System.EventHandler(this.button_ResetScope_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// singleSelectSignalView1
			// 
			this.singleSelectSignalView1.AllowChannelEdit = false;
			this.singleSelectSignalView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.singleSelectSignalView1, "singleSelectSignalView1");
			this.singleSelectSignalView1.Name = "singleSelectSignalView1";
			this.singleSelectSignalView1.ShowCrudeData = false;
			this.singleSelectSignalView1.ShowType = Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalShowType.All;
			this.singleSelectSignalView1.AfterSignalSelected += new Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalDelegate(this.singleSelectSignalView1_AfterSignalSelected);
            this.singleSelectSignalView1.AfterChannelMappingChanged += new Vendor.DriveServiceTool.DigitalScope.NewSignalView.ChannelDelegate(this.singleSelectSignalView1_AfterChannelMappingChanged);
			// 
			// SignalView
			// 
            resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.singleSelectSignalView1);
            this.Controls.Add(this.panel2);
			this.Name = "SignalView";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Vendor.DriveServiceTool.DigitalScope.SingleSelectSignalView singleSelectSignalView1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel label2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton ResetScope_toolStripButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton ShowNative_toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
	}
}
