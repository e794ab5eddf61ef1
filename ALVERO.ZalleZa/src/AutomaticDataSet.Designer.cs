namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	partial class AutomaticDataSet
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticDataSet));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxProtectionMode = new System.Windows.Forms.ComboBox();
			this.paraView2 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.comboBoxProtectionMode);
			this.panel1.Name = "panel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// comboBoxProtectionMode
			// 
			this.comboBoxProtectionMode.FormattingEnabled = true;
			this.comboBoxProtectionMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxProtectionMode.Items"),
            resources.GetString("comboBoxProtectionMode.Items1"),
            resources.GetString("comboBoxProtectionMode.Items2")});
			resources.ApplyResources(this.comboBoxProtectionMode, "comboBoxProtectionMode");
			this.comboBoxProtectionMode.Name = "comboBoxProtectionMode";
			this.comboBoxProtectionMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxProtectionMode_SelectedIndexChanged);
			// 
			// paraView2
			// 
			this.paraView2.BackColor = System.Drawing.Color.Red;
			this.paraView2.LinkObject = null;
			resources.ApplyResources(this.paraView2, "paraView2");
			this.paraView2.Name = "paraView2";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// AutomaticDataSet
			// 
			this.Controls.Add(this.paraView2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "NA Protection";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "SmartEnergy";
			this.Guid = new System.Guid("b3c49236-3356-4ac7-b2bd-3a09f6f2e1de");
			this.Name = "AutomaticDataSet";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.paraView2, 0);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView2;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxProtectionMode;
	}
}
