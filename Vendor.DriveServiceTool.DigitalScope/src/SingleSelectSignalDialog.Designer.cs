namespace Vendor.DriveServiceTool.DigitalScope
{
	partial class SingleSelectSignalDialog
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

		#region Vom Windows Form-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleSelectSignalDialog));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.ShowNative_toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.singleSelectSignalView1 = new Vendor.DriveServiceTool.DigitalScope.SingleSelectSignalView();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripComboBox1,
			this.toolStripSeparator3,
			this.ShowNative_toolStripButton});
			this.toolStrip1.Name = "toolStrip1";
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
			// singleSelectSignalView1
			// 
			this.singleSelectSignalView1.AllowChannelEdit = false;
			resources.ApplyResources(this.singleSelectSignalView1, "singleSelectSignalView1");
			this.singleSelectSignalView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.singleSelectSignalView1.Name = "singleSelectSignalView1";
			this.singleSelectSignalView1.ShowCrudeData = false;
			this.singleSelectSignalView1.ShowType = Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalShowType.All;
			this.singleSelectSignalView1.AfterSignalSelected += new Vendor.DriveServiceTool.DigitalScope.NewSignalView.SignalDelegate(this.singleSelectSignalView1_AfterSignalSelected);
			// 
			// SingleSelectSignalDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.singleSelectSignalView1);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "SingleSelectSignalDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SingleSelectSignalDialog_FormClosing);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton ShowNative_toolStripButton;
		private Vendor.DriveServiceTool.DigitalScope.SingleSelectSignalView singleSelectSignalView1;
	}
}
