namespace Vendor.DriveServiceTool.SE.ZalleZa
{
	partial class DictionaryImport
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DictionaryImport));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.paraView2 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Name = "panel1";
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
			this.timer_ActivateAllowedChecker.Interval = 1;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// DictionaryImport
			// 
			this.Controls.Add(this.paraView2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.paraView1);
			this.Description = "DictionaryImport";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "SmartEnergy";
			this.Guid = new System.Guid("db87bc14-3076-4aaf-ba38-aba3a5dc767b");
			this.Name = "DictionaryImport";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.paraView2, 0);
			this.ResumeLayout(false);

		}

		#endregion

		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Panel panel1;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView2;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
	}
}
