using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    partial class TimeView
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeView));
            this.RecordingTime_textBox = new System.Windows.Forms.TextBox();
            this.SamplingTime_textBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.BaseSamplingTime_label = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RecordingTime_textBox
            // 
            resources.ApplyResources(this.RecordingTime_textBox, "RecordingTime_textBox");
            this.RecordingTime_textBox.Name = "RecordingTime_textBox";
            this.RecordingTime_textBox.TextChanged += new System.EventHandler(this.RecordingTime_textBox_TextChanged);
            this.RecordingTime_textBox.Leave += new System.EventHandler(this.RecordingTime_textBox_Leave);
            this.RecordingTime_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RecordingTime_textBox_KeyPress);
            // 
            // SamplingTime_textBox
            // 
            resources.ApplyResources(this.SamplingTime_textBox, "SamplingTime_textBox");
            this.SamplingTime_textBox.Name = "SamplingTime_textBox";
            this.SamplingTime_textBox.TextChanged += new System.EventHandler(this.SamplingTime_textBox_TextChanged);
            this.SamplingTime_textBox.Leave += new System.EventHandler(this.SamplingTime_textBox_Leave);
            this.SamplingTime_textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SamplingTime_textBox_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoEllipsis = true;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            this.label19.AutoEllipsis = true;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // BaseSamplingTime_label
            // 
            resources.ApplyResources(this.BaseSamplingTime_label, "BaseSamplingTime_label");
            this.BaseSamplingTime_label.Name = "BaseSamplingTime_label";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.BaseSamplingTime_label);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TimeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SamplingTime_textBox);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.RecordingTime_textBox);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label19);
            this.Name = "TimeView";
            this.VisibleChanged += new System.EventHandler(this.TimeView_VisibleChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox RecordingTime_textBox;
        private System.Windows.Forms.TextBox SamplingTime_textBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label BaseSamplingTime_label;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
    }
}
