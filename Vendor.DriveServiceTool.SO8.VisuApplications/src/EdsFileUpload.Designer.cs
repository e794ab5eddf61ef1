namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    using System;
    using Vendor.DriveServiceTool.ParaApplications;

    partial class EdsFileUpload : SignedAppli
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Button button_StartUpload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_SelectFile;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label_LineText;
        private System.Windows.Forms.Label label_Line;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button_StopUpload;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EdsFileUpload));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.button_StartUpload = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SelectFile = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label_LineText = new System.Windows.Forms.Label();
            this.label_Line = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button_StopUpload = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.Name = "paraView1";
            // 
            // button_StartUpload
            // 
            resources.ApplyResources(this.button_StartUpload, "button_StartUpload");
            this.button_StartUpload.Name = "button_StartUpload";
            this.button_StartUpload.UseVisualStyleBackColor = true;
            this.button_StartUpload.Click += new System.EventHandler(this.button_StartUpload_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_SelectFile
            // 
            resources.ApplyResources(this.button_SelectFile, "button_SelectFile");
            this.button_SelectFile.Name = "button_SelectFile";
            this.button_SelectFile.UseVisualStyleBackColor = true;
            this.button_SelectFile.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "EDS";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // label_LineText
            // 
            resources.ApplyResources(this.label_LineText, "label_LineText");
            this.label_LineText.AutoEllipsis = true;
            this.label_LineText.Name = "label_LineText";
            // 
            // label_Line
            // 
            resources.ApplyResources(this.label_Line, "label_Line");
            this.label_Line.Name = "label_Line";
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // button_StopUpload
            // 
            resources.ApplyResources(this.button_StopUpload, "button_StopUpload");
            this.button_StopUpload.Name = "button_StopUpload";
            this.button_StopUpload.UseVisualStyleBackColor = true;
            this.button_StopUpload.Click += new System.EventHandler(this.button_StopUpload_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // EdsFileUpload
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_Line);
            this.Controls.Add(this.label_LineText);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_SelectFile);
            this.Controls.Add(this.button_StopUpload);
            this.Controls.Add(this.button_StartUpload);
            this.Controls.Add(this.paraView1);
            this.Description = "EDS-file uploader";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("1b581126-83ec-4edd-b892-689875b533cd");
            this.Name = "EdsFileUpload";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.button_StartUpload, 0);
            this.Controls.SetChildIndex(this.button_StopUpload, 0);
            this.Controls.SetChildIndex(this.button_SelectFile, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.label_LineText, 0);
            this.Controls.SetChildIndex(this.label_Line, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
