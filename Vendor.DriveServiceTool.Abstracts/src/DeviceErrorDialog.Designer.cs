namespace Vendor.DriveServiceTool.Abstracts
{
    partial class DeviceErrorDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceErrorDialog));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Standard = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.DeviceName_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Remedy_label = new System.Windows.Forms.Label();
            this.Error_label = new System.Windows.Forms.Label();
            this.Cause_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Extended = new System.Windows.Forms.Panel();
            this.Source_label = new System.Windows.Forms.Label();
            this.SouceCaption_label = new System.Windows.Forms.Label();
            this.Info_label = new System.Windows.Forms.Label();
            this.panel_Buttons = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel_Standard.SuspendLayout();
            this.panel_Extended.SuspendLayout();
            this.panel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "DeviceError1.png");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Khaki;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.panel_Standard);
            this.panel2.Controls.Add(this.panel_Extended);
            this.panel2.Controls.Add(this.panel_Buttons);
            this.panel2.Name = "panel2";
            // 
            // panel_Standard
            // 
            resources.ApplyResources(this.panel_Standard, "panel_Standard");
            this.panel_Standard.Controls.Add(this.label2);
            this.panel_Standard.Controls.Add(this.DeviceName_label);
            this.panel_Standard.Controls.Add(this.label4);
            this.panel_Standard.Controls.Add(this.Remedy_label);
            this.panel_Standard.Controls.Add(this.Error_label);
            this.panel_Standard.Controls.Add(this.Cause_label);
            this.panel_Standard.Controls.Add(this.label3);
            this.panel_Standard.Name = "panel_Standard";
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // DeviceName_label
            // 
            resources.ApplyResources(this.DeviceName_label, "DeviceName_label");
            this.DeviceName_label.AutoEllipsis = true;
            this.DeviceName_label.Name = "DeviceName_label";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageList = this.imageList1;
            this.label4.Name = "label4";
            // 
            // Remedy_label
            // 
            resources.ApplyResources(this.Remedy_label, "Remedy_label");
            this.Remedy_label.AutoEllipsis = true;
            this.Remedy_label.Name = "Remedy_label";
            // 
            // Error_label
            // 
            resources.ApplyResources(this.Error_label, "Error_label");
            this.Error_label.AutoEllipsis = true;
            this.Error_label.ForeColor = System.Drawing.Color.Firebrick;
            this.Error_label.Name = "Error_label";
            // 
            // Cause_label
            // 
            resources.ApplyResources(this.Cause_label, "Cause_label");
            this.Cause_label.AutoEllipsis = true;
            this.Cause_label.Name = "Cause_label";
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel_Extended
            // 
            resources.ApplyResources(this.panel_Extended, "panel_Extended");
            this.panel_Extended.Controls.Add(this.Source_label);
            this.panel_Extended.Controls.Add(this.SouceCaption_label);
            this.panel_Extended.Controls.Add(this.Info_label);
            this.panel_Extended.Name = "panel_Extended";
            // 
            // Source_label
            // 
            resources.ApplyResources(this.Source_label, "Source_label");
            this.Source_label.AutoEllipsis = true;
            this.Source_label.Name = "Source_label";
            // 
            // SouceCaption_label
            // 
            this.SouceCaption_label.AutoEllipsis = true;
            this.SouceCaption_label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.SouceCaption_label, "SouceCaption_label");
            this.SouceCaption_label.Name = "SouceCaption_label";
            // 
            // Info_label
            // 
            resources.ApplyResources(this.Info_label, "Info_label");
            this.Info_label.AutoEllipsis = true;
            this.Info_label.Name = "Info_label";
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.AllowDrop = true;
            resources.ApplyResources(this.panel_Buttons, "panel_Buttons");
            this.panel_Buttons.BackColor = System.Drawing.Color.Khaki;
            this.panel_Buttons.Controls.Add(this.button3);
            this.panel_Buttons.Controls.Add(this.button2);
            this.panel_Buttons.Controls.Add(this.button1);
            this.panel_Buttons.Name = "panel_Buttons";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // DeviceErrorDialog
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.Controls.Add(this.panel2);
            this.Name = "DeviceErrorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel_Standard.ResumeLayout(false);
            this.panel_Extended.ResumeLayout(false);
            this.panel_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_Buttons;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel_Extended;
        private System.Windows.Forms.Label Source_label;
        private System.Windows.Forms.Label SouceCaption_label;
        private System.Windows.Forms.Label Info_label;
        private System.Windows.Forms.Panel panel_Standard;
        private System.Windows.Forms.Label DeviceName_label;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Remedy_label;
        private System.Windows.Forms.Label Error_label;
        private System.Windows.Forms.Label Cause_label;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
