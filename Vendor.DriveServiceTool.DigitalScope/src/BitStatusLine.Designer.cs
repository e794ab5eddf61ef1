namespace Vendor.DriveServiceTool.DigitalScope
{
	partial class BitStatusLine
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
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
			this.t1_LED = new Vendor.DriveServiceTool.Controls.LabeledLED();
			this.t2_LED = new Vendor.DriveServiceTool.Controls.LabeledLED();
			this.bit_label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// t1_LED
			// 
			this.t1_LED.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.t1_LED.Location = new System.Drawing.Point(1, 1);
			this.t1_LED.Margin = new System.Windows.Forms.Padding(0);
			this.t1_LED.Name = "t1_LED";
			this.t1_LED.Size = new System.Drawing.Size(25, 16);
			this.t1_LED.TabIndex = 0;
			// 
			// t2_LED
			// 
			this.t2_LED.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.t2_LED.Location = new System.Drawing.Point(26, 1);
			this.t2_LED.Margin = new System.Windows.Forms.Padding(0);
			this.t2_LED.Name = "t2_LED";
			this.t2_LED.Size = new System.Drawing.Size(25, 16);
			this.t2_LED.TabIndex = 1;
			// 
			// bit_label
			// 
			this.bit_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.bit_label.Location = new System.Drawing.Point(54, 1);
			this.bit_label.Name = "bit_label";
			this.bit_label.Size = new System.Drawing.Size(203, 16);
			this.bit_label.TabIndex = 2;
			this.bit_label.Text = "-";
			// 
			// BitStatusLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.bit_label);
			this.Controls.Add(this.t2_LED);
			this.Controls.Add(this.t1_LED);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "BitStatusLine";
			this.Size = new System.Drawing.Size(260, 17);
			this.ResumeLayout(false);
		}
		private Vendor.DriveServiceTool.Controls.LabeledLED t1_LED;
		private Vendor.DriveServiceTool.Controls.LabeledLED t2_LED;
		private System.Windows.Forms.Label bit_label;
	}
}
