using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    partial class TriggerAppli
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
            this.triggerView1 = new global::Vendor.DriveServiceTool.DigitalScope.TriggerView();
            this.SuspendLayout();
            // 
            // triggerView1
            // 
            this.triggerView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.triggerView1.Location = new System.Drawing.Point(0, 0);
            this.triggerView1.Name = "triggerView1";
            this.triggerView1.Size = new System.Drawing.Size(190, 199);
            this.triggerView1.TabIndex = 0;
            // 
            // TriggerAppli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.triggerView1);
            this.Docked = true;
            this.Name = "TriggerAppli";
            this.Size = new System.Drawing.Size(190, 199);
            this.ResumeLayout(false);
        }

        private TriggerView triggerView1;
    }
}
