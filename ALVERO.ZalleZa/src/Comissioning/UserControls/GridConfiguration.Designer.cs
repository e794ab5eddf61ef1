namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
	partial class GridConfiguration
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridConfiguration));
			this.comboBoxCountryCodes = new System.Windows.Forms.ComboBox();
			this.checkBoxUserDefined = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// comboBoxCountryCodes
			// 
			resources.ApplyResources(this.comboBoxCountryCodes, "comboBoxCountryCodes");
			this.comboBoxCountryCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCountryCodes.FormattingEnabled = true;
			this.comboBoxCountryCodes.Name = "comboBoxCountryCodes";
			// 
			// checkBoxUserDefined
			// 
			resources.ApplyResources(this.checkBoxUserDefined, "checkBoxUserDefined");
			this.checkBoxUserDefined.Name = "checkBoxUserDefined";
			this.checkBoxUserDefined.UseVisualStyleBackColor = true;
			this.checkBoxUserDefined.CheckedChanged += new System.EventHandler(this.checkBoxUserDefined_CheckedChanged);
			// 
			// GridConfiguration
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboBoxCountryCodes);
			this.Controls.Add(this.checkBoxUserDefined);
			this.Name = "GridConfiguration";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ComboBox comboBoxCountryCodes;
		private System.Windows.Forms.CheckBox checkBoxUserDefined;
	}
}
