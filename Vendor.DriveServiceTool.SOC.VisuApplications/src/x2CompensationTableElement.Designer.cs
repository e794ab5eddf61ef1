namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	partial class x2CompensationTableElement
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(x2CompensationTableElement));
			this.fileNameDescription_label = new System.Windows.Forms.Label();
			this.fileSizeDescription_label = new System.Windows.Forms.Label();
			this.statusDescription_label = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.fileName_label = new System.Windows.Forms.Label();
			this.fileSize_label = new System.Windows.Forms.Label();
			this.status_label = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.compensation_label = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// fileNameDescription_label
			// 
			resources.ApplyResources(this.fileNameDescription_label, "fileNameDescription_label");
			this.fileNameDescription_label.Name = "fileNameDescription_label";
			this.fileNameDescription_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// fileSizeDescription_label
			// 
			resources.ApplyResources(this.fileSizeDescription_label, "fileSizeDescription_label");
			this.fileSizeDescription_label.Name = "fileSizeDescription_label";
			this.fileSizeDescription_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// statusDescription_label
			// 
			resources.ApplyResources(this.statusDescription_label, "statusDescription_label");
			this.statusDescription_label.Name = "statusDescription_label";
			this.statusDescription_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// fileName_label
			// 
			resources.ApplyResources(this.fileName_label, "fileName_label");
			this.fileName_label.Name = "fileName_label";
			this.fileName_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// fileSize_label
			// 
			resources.ApplyResources(this.fileSize_label, "fileSize_label");
			this.fileSize_label.Name = "fileSize_label";
			this.fileSize_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// status_label
			// 
			resources.ApplyResources(this.status_label, "status_label");
			this.status_label.Name = "status_label";
			this.status_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.compensation_label);
			this.panel1.Controls.Add(this.fileNameDescription_label);
			this.panel1.Controls.Add(this.status_label);
			this.panel1.Controls.Add(this.fileSizeDescription_label);
			this.panel1.Controls.Add(this.fileSize_label);
			this.panel1.Controls.Add(this.statusDescription_label);
			this.panel1.Controls.Add(this.fileName_label);
			this.panel1.Name = "panel1";
			this.panel1.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// compensation_label
			// 
			resources.ApplyResources(this.compensation_label, "compensation_label");
			this.compensation_label.BackColor = System.Drawing.Color.Transparent;
			this.compensation_label.ForeColor = System.Drawing.Color.Red;
			this.compensation_label.Name = "compensation_label";
			this.compensation_label.Click += new System.EventHandler(this.MyClickEvent);
			// 
			// x2CompensationTableElement
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Name = "x2CompensationTableElement";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label fileNameDescription_label;
		private System.Windows.Forms.Label fileSizeDescription_label;
		private System.Windows.Forms.Label statusDescription_label;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label fileName_label;
		private System.Windows.Forms.Label fileSize_label;
		private System.Windows.Forms.Label status_label;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label compensation_label;
	}
}
