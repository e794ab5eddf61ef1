namespace Vendor.DriveServiceTool.SE.ZalleZa.Comissioning.UserControls
{
    partial class WiringVariant
    {
        #region Members

        /// <summary>
        /// Class collection object
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelDescription;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ComboBox comboBoxWiringMethod;

        #endregion

        #region Methods

        /// <summary>
        /// Clean any resources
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

        /// <summary>
        /// Initialize component
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxWiringMethod = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDescription.Location = new System.Drawing.Point(114, 66);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(329, 177);
            this.labelDescription.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(-76, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "wiring method";
            // 
            // comboBoxWiringMethod
            // 
            this.comboBoxWiringMethod.FormattingEnabled = true;
            this.comboBoxWiringMethod.Items.AddRange(new object[] {
            "NA Protection (cert. VDE ARN 4105)",
            "HREL"});
            this.comboBoxWiringMethod.Location = new System.Drawing.Point(113, 29);
            this.comboBoxWiringMethod.Name = "comboBoxWiringMethod";
            this.comboBoxWiringMethod.Size = new System.Drawing.Size(325, 21);
            this.comboBoxWiringMethod.TabIndex = 12;
            this.comboBoxWiringMethod.SelectedValueChanged += new System.EventHandler(this.comboBoxWiringMethod_SelectedValueChanged_1);
            // 
            // WiringVariant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxWiringMethod);
            this.Name = "WiringVariant";
            this.Size = new System.Drawing.Size(523, 274);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
