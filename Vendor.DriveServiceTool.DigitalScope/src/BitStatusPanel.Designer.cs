namespace Vendor.DriveServiceTool.DigitalScope
{
	partial class BitStatusPanel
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
			this.signal_label = new System.Windows.Forms.Label();
			this.color_label = new System.Windows.Forms.Label();
			this.t1_label = new System.Windows.Forms.Label();
			this.t2_label = new System.Windows.Forms.Label();
			this.bit_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.id_label = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// signal_label
			// 
			this.signal_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.signal_label.Location = new System.Drawing.Point(3, 3);
			this.signal_label.Name = "signal_label";
			this.signal_label.Size = new System.Drawing.Size(180, 30);
			this.signal_label.TabIndex = 0;
			this.signal_label.Text = "-";
			// 
			// color_label
			// 
			this.color_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.color_label.Location = new System.Drawing.Point(3, 56);
			this.color_label.Name = "color_label";
			this.color_label.Size = new System.Drawing.Size(178, 5);
			this.color_label.TabIndex = 1;
			this.color_label.Text = "-";
			// 
			// t1_label
			// 
			this.t1_label.Location = new System.Drawing.Point(7, 61);
			this.t1_label.Name = "t1_label";
			this.t1_label.Size = new System.Drawing.Size(20, 20);
			this.t1_label.TabIndex = 2;
			this.t1_label.Text = "T1";
			// 
			// t2_label
			// 
			this.t2_label.Location = new System.Drawing.Point(35, 61);
			this.t2_label.Name = "t2_label";
			this.t2_label.Size = new System.Drawing.Size(20, 20);
			this.t2_label.TabIndex = 3;
			this.t2_label.Text = "T2";
			// 
			// bit_flowLayoutPanel
			// 
			this.bit_flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.bit_flowLayoutPanel.AutoScroll = true;
			this.bit_flowLayoutPanel.BackColor = System.Drawing.SystemColors.Control;
			this.bit_flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.bit_flowLayoutPanel.Location = new System.Drawing.Point(3, 84);
			this.bit_flowLayoutPanel.Name = "bit_flowLayoutPanel";
			this.bit_flowLayoutPanel.Size = new System.Drawing.Size(180, 378);
			this.bit_flowLayoutPanel.TabIndex = 4;
			this.bit_flowLayoutPanel.WrapContents = false;
			// 
			// id_label
			// 
			this.id_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.id_label.Location = new System.Drawing.Point(3, 33);
			this.id_label.Name = "id_label";
			this.id_label.Size = new System.Drawing.Size(178, 23);
			this.id_label.TabIndex = 5;
			this.id_label.Text = "-";
			// 
			// BitStatusPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.id_label);
			this.Controls.Add(this.bit_flowLayoutPanel);
			this.Controls.Add(this.t2_label);
			this.Controls.Add(this.t1_label);
			this.Controls.Add(this.color_label);
			this.Controls.Add(this.signal_label);
			this.Name = "BitStatusPanel";
			this.Size = new System.Drawing.Size(186, 465);
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Label signal_label;
		private System.Windows.Forms.Label color_label;
		private System.Windows.Forms.Label t1_label;
		private System.Windows.Forms.Label t2_label;
		private System.Windows.Forms.FlowLayoutPanel bit_flowLayoutPanel;
		private System.Windows.Forms.Label id_label;
	}
}
