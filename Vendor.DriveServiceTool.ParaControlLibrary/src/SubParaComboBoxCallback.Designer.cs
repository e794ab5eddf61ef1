namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    partial class SubParaComboBoxCallback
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SubParaComboBoxCallback";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubParaComboBoxCallback_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
