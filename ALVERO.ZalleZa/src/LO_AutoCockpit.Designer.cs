namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public partial class LO_AutoCockpit
    {
        #region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Content_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Content_panel
            // 
            this.Content_panel.Controls.Add(this.flowLayoutPanel1);
            this.Content_panel.Location = new System.Drawing.Point(0, 0);
            this.Content_panel.Size = new System.Drawing.Size(304, 292);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(304, 292);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // LO_AutoCockpit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Description = "Diplay all parameter of actual group";
            this.DesignedBy = "John Roe";
            this.DesignedFor = "Device independent";
            this.Docked = true;
            this.Guid = new System.Guid("12C1D260-FC0F-4A40-83CD-DCF985D5DB6D");
            this.Name = "LO_AutoCockpit";
            this.ScopeBannerVisible = false;
            this.Size = new System.Drawing.Size(304, 292);
            this.Content_panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
