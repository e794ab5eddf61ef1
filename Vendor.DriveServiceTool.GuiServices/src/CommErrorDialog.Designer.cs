#pragma warning disable 1591

namespace Vendor.DriveServiceTool.GuiServices
{
    partial class CommErrorDialog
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommErrorDialog));
            this._device = new System.Windows.Forms.Label();
            this._no = new System.Windows.Forms.Button();
            this._goOffline = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._details = new System.Windows.Forms.Button();
            this._yes = new System.Windows.Forms.Button();
            this._goOffline_project = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _device
            // 
            resources.ApplyResources(this._device, "_device");
            this._device.Name = "_device";
            // 
            // _no
            // 
            this._no.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._no, "_no");
            this._no.Name = "_no";
            this._no.UseVisualStyleBackColor = true;
            this._no.Click += new System.EventHandler(this._no_Click);
            // 
            // _goOffline
            // 
            resources.ApplyResources(this._goOffline, "_goOffline");
            this._goOffline.Name = "_goOffline";
            this._goOffline.UseVisualStyleBackColor = true;
            this._goOffline.Click += new System.EventHandler(this._goOffline_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.Image = global::Vendor.DriveServiceTool.GuiServices.Properties.Resources.Disconnected_961;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // _details
            // 
            resources.ApplyResources(this._details, "_details");
            this._details.Name = "_details";
            this._details.UseVisualStyleBackColor = true;
            this._details.Click += new System.EventHandler(this._details_Click);
            // 
            // _yes
            // 
            resources.ApplyResources(this._yes, "_yes");
            this._yes.Name = "_yes";
            this._yes.UseVisualStyleBackColor = true;
            this._yes.Click += new System.EventHandler(this._ReconnectProject_Click);
            // 
            // _goOffline_project
            // 
            resources.ApplyResources(this._goOffline_project, "_goOffline_project");
            this._goOffline_project.Name = "_goOffline_project";
            this._goOffline_project.UseVisualStyleBackColor = true;
            this._goOffline_project.Click += new System.EventHandler(this._goOffline_project_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this._ReconnectDevice_Click);
            // 
            // CommErrorDialog
            // 
            this.AcceptButton = this._yes;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._no;
            this.ControlBox = false;
            this.Controls.Add(this._details);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._goOffline_project);
            this.Controls.Add(this._goOffline);
            this.Controls.Add(this.button1);
            this.Controls.Add(this._yes);
            this.Controls.Add(this._no);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._device);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommErrorDialog";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label _device;
        private System.Windows.Forms.Button _no;
        private System.Windows.Forms.Button _goOffline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button _details;
        private System.Windows.Forms.Button _yes;
        private System.Windows.Forms.Button _goOffline_project;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
    }
}

#pragma warning restore 1591
