/*
 * A modal help summary dialog hosting a DeviceHelpSummaryControl; each ShowDialog call rescans
 * help before showing, and Select points the control at a device's identification.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    public class DeviceHelpSummaryDialog : Form
    {
        private IContainer components = null;
        private Label label1;
        private Button button1;
        private Label label2;
        private Vendor.DriveServiceTool.Controls.DeviceHelpSummaryControl deviceHelpSummaryControl1;

        public DeviceHelpSummaryDialog()
        {
            InitializeComponent();       
            
        }

        /// <summary>
        /// Hides rather than overrides Form.ShowDialog, so the help scan runs only when called
        /// through this type, not through a Form reference.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public new System.Windows.Forms.DialogResult ShowDialog(IWin32Window parent)
        {
            deviceHelpSummaryControl1.ScanHelp();
            return base.ShowDialog(parent);
        }
        
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Passes only the device identification on; a null Device throws here.
        /// </summary>
        public void Select(IParaDevice Device)
        {
            deviceHelpSummaryControl1.Select(Device.DeviceIdentification);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// button1 is both accept and cancel button, so Enter and Esc close with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceHelpSummaryDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.deviceHelpSummaryControl1 = new Vendor.DriveServiceTool.Controls.DeviceHelpSummaryControl();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Image = Properties.Resources.Help_new_32x32;
            this.label1.Name = "label1";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // deviceHelpSummaryControl1
            // 
            resources.ApplyResources(this.deviceHelpSummaryControl1, "deviceHelpSummaryControl1");
            this.deviceHelpSummaryControl1.Name = "deviceHelpSummaryControl1";
            // 
            // DeviceHelpSummaryDialog
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.button1;
            this.Controls.Add(this.deviceHelpSummaryControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "DeviceHelpSummaryDialog";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }

    }
}
