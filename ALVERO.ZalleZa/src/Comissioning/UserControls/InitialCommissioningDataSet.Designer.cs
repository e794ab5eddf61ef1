namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
	partial class InitialCommissioningDataSet
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.labelDeviceId = new System.Windows.Forms.Label();
			this.comboBoxDataSet = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// labelDeviceId
			// 
			this.labelDeviceId.AutoSize = true;
			this.labelDeviceId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelDeviceId.Location = new System.Drawing.Point(110, 53);
			this.labelDeviceId.Name = "labelDeviceId";
			this.labelDeviceId.Size = new System.Drawing.Size(35, 13);
			this.labelDeviceId.TabIndex = 12;
			this.labelDeviceId.Text = "label1";
			// 
			// comboBoxDataSet
			// 
			this.comboBoxDataSet.FormattingEnabled = true;
			this.comboBoxDataSet.Location = new System.Drawing.Point(113, 29);
			this.comboBoxDataSet.Name = "comboBoxDataSet";
			this.comboBoxDataSet.Size = new System.Drawing.Size(283, 21);
			this.comboBoxDataSet.TabIndex = 11;
			this.comboBoxDataSet.SelectedValueChanged += new System.EventHandler(this.comboBoxDataSet_SelectedValueChanged);
			// 
			// InitialCommissioningDataSet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelDeviceId);
			this.Controls.Add(this.comboBoxDataSet);
			this.Name = "InitialCommissioningDataSet";
			this.Size = new System.Drawing.Size(523, 274);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelDeviceId;
		private System.Windows.Forms.ComboBox comboBoxDataSet;
	}
}
