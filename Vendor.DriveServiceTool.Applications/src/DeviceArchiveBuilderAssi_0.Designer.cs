namespace Vendor.DriveServiceTool.Applications
{
    partial class DeviceArchiveBuilderAssi_0
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceArchiveBuilderAssi_0));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.Ok_button = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.label_DevicePath = new System.Windows.Forms.Label();
            this.panel_deviceIcon = new System.Windows.Forms.Panel();
            this.panel_Title = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cancel_button);
            this.panel1.Controls.Add(this.Ok_button);
            this.panel1.Name = "panel1";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancel_button, "cancel_button");
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // Ok_button
            // 
            resources.ApplyResources(this.Ok_button, "Ok_button");
            this.Ok_button.Name = "Ok_button";
            this.Ok_button.UseVisualStyleBackColor = true;
            this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label_DeviceName
            // 
            resources.ApplyResources(this.label_DeviceName, "label_DeviceName");
            this.label_DeviceName.AutoEllipsis = true;
            this.label_DeviceName.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceName.Name = "label_DeviceName";
            // 
            // label_DevicePath
            // 
            resources.ApplyResources(this.label_DevicePath, "label_DevicePath");
            this.label_DevicePath.AutoEllipsis = true;
            this.label_DevicePath.BackColor = System.Drawing.Color.Transparent;
            this.label_DevicePath.Name = "label_DevicePath";
            // 
            // panel_deviceIcon
            // 
            this.panel_deviceIcon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_deviceIcon, "panel_deviceIcon");
            this.panel_deviceIcon.Name = "panel_deviceIcon";
            // 
            // panel_Title
            // 
            resources.ApplyResources(this.panel_Title, "panel_Title");
            this.panel_Title.BackgroundImage = global::Vendor.DriveServiceTool.Applications.Properties.Resources.BlueDawn21;
            this.panel_Title.Controls.Add(this.label_DevicePath);
            this.panel_Title.Controls.Add(this.panel_deviceIcon);
            this.panel_Title.Controls.Add(this.label_DeviceName);
            this.panel_Title.Controls.Add(this.label1);
            this.panel_Title.Name = "panel_Title";
            // 
            // DeviceArchiveBuilderAssi_0
            // 
            this.AcceptButton = this.Ok_button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.Controls.Add(this.panel_Title);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "DeviceArchiveBuilderAssi_0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceArchiveBuilderAssi_0_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel_Title.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Button Ok_button;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label_DevicePath;
        private System.Windows.Forms.Label label_DeviceName;
        private System.Windows.Forms.Panel panel_deviceIcon;
        private System.Windows.Forms.Panel panel_Title;
    }
}
