namespace LorbeRex
{
    partial class ExportForm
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
            this.Okbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.SFradioButton = new System.Windows.Forms.RadioButton();
            this.PCradioButton = new System.Windows.Forms.RadioButton();
            this.PPCgroupBox = new System.Windows.Forms.GroupBox();
            this.Passwordlabel = new System.Windows.Forms.Label();
            this.CPasstextBox = new System.Windows.Forms.TextBox();
            this.PasstextBox = new System.Windows.Forms.TextBox();
            this.CPasswordlabel = new System.Windows.Forms.Label();
            this.EPcheckBox = new System.Windows.Forms.CheckBox();
            this.PPCgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Okbutton
            // 
            this.Okbutton.Location = new System.Drawing.Point(39, 207);
            this.Okbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Okbutton.Name = "Okbutton";
            this.Okbutton.Size = new System.Drawing.Size(80, 25);
            this.Okbutton.TabIndex = 0;
            this.Okbutton.Text = "Export";
            this.Okbutton.UseVisualStyleBackColor = true;
            this.Okbutton.Click += new System.EventHandler(this.Okbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(212, 207);
            this.Cancelbutton.Margin = new System.Windows.Forms.Padding(2);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(83, 25);
            this.Cancelbutton.TabIndex = 1;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // SFradioButton
            // 
            this.SFradioButton.AutoSize = true;
            this.SFradioButton.Checked = true;
            this.SFradioButton.Location = new System.Drawing.Point(13, 11);
            this.SFradioButton.Margin = new System.Windows.Forms.Padding(2);
            this.SFradioButton.Name = "SFradioButton";
            this.SFradioButton.Size = new System.Drawing.Size(134, 17);
            this.SFradioButton.TabIndex = 2;
            this.SFradioButton.TabStop = true;
            this.SFradioButton.Text = "Export as separate files";
            this.SFradioButton.UseVisualStyleBackColor = true;
            // 
            // PCradioButton
            // 
            this.PCradioButton.AutoSize = true;
            this.PCradioButton.Location = new System.Drawing.Point(13, 32);
            this.PCradioButton.Margin = new System.Windows.Forms.Padding(2);
            this.PCradioButton.Name = "PCradioButton";
            this.PCradioButton.Size = new System.Drawing.Size(151, 17);
            this.PCradioButton.TabIndex = 3;
            this.PCradioButton.Text = "Export as project container";
            this.PCradioButton.UseVisualStyleBackColor = true;
            this.PCradioButton.CheckedChanged += new System.EventHandler(this.PCradioButton_CheckedChanged);
            // 
            // PPCgroupBox
            // 
            this.PPCgroupBox.Controls.Add(this.Passwordlabel);
            this.PPCgroupBox.Controls.Add(this.CPasstextBox);
            this.PPCgroupBox.Controls.Add(this.PasstextBox);
            this.PPCgroupBox.Controls.Add(this.CPasswordlabel);
            this.PPCgroupBox.Controls.Add(this.EPcheckBox);
            this.PPCgroupBox.Enabled = false;
            this.PPCgroupBox.Location = new System.Drawing.Point(11, 69);
            this.PPCgroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.PPCgroupBox.Name = "PPCgroupBox";
            this.PPCgroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.PPCgroupBox.Size = new System.Drawing.Size(308, 124);
            this.PPCgroupBox.TabIndex = 4;
            this.PPCgroupBox.TabStop = false;
            this.PPCgroupBox.Text = "Protect project container";
            // 
            // Passwordlabel
            // 
            this.Passwordlabel.AutoSize = true;
            this.Passwordlabel.Enabled = false;
            this.Passwordlabel.Location = new System.Drawing.Point(28, 56);
            this.Passwordlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Passwordlabel.Name = "Passwordlabel";
            this.Passwordlabel.Size = new System.Drawing.Size(56, 13);
            this.Passwordlabel.TabIndex = 5;
            this.Passwordlabel.Text = "Password:";
            // 
            // CPasstextBox
            // 
            this.CPasstextBox.Enabled = false;
            this.CPasstextBox.Location = new System.Drawing.Point(145, 89);
            this.CPasstextBox.Margin = new System.Windows.Forms.Padding(2);
            this.CPasstextBox.Name = "CPasstextBox";
            this.CPasstextBox.Size = new System.Drawing.Size(142, 20);
            this.CPasstextBox.TabIndex = 4;
            this.CPasstextBox.UseSystemPasswordChar = true;
            // 
            // PasstextBox
            // 
            this.PasstextBox.Enabled = false;
            this.PasstextBox.Location = new System.Drawing.Point(145, 54);
            this.PasstextBox.Margin = new System.Windows.Forms.Padding(2);
            this.PasstextBox.Name = "PasstextBox";
            this.PasstextBox.Size = new System.Drawing.Size(142, 20);
            this.PasstextBox.TabIndex = 3;
            this.PasstextBox.UseSystemPasswordChar = true;
            // 
            // CPasswordlabel
            // 
            this.CPasswordlabel.AutoSize = true;
            this.CPasswordlabel.Enabled = false;
            this.CPasswordlabel.Location = new System.Drawing.Point(28, 93);
            this.CPasswordlabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CPasswordlabel.Name = "CPasswordlabel";
            this.CPasswordlabel.Size = new System.Drawing.Size(94, 13);
            this.CPasswordlabel.TabIndex = 2;
            this.CPasswordlabel.Text = "Password Confirm:";
            // 
            // EPcheckBox
            // 
            this.EPcheckBox.Location = new System.Drawing.Point(28, 26);
            this.EPcheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.EPcheckBox.Name = "EPcheckBox";
            this.EPcheckBox.Size = new System.Drawing.Size(258, 20);
            this.EPcheckBox.TabIndex = 0;
            this.EPcheckBox.Text = "Enable Protection";
            this.EPcheckBox.UseVisualStyleBackColor = true;
            this.EPcheckBox.CheckStateChanged += new System.EventHandler(this.EPcheckBox_CheckStateChanged);
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 242);
            this.Controls.Add(this.PPCgroupBox);
            this.Controls.Add(this.PCradioButton);
            this.Controls.Add(this.SFradioButton);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.Okbutton);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Option";
            this.Load += new System.EventHandler(this.ExportForm_Load);
            this.PPCgroupBox.ResumeLayout(false);
            this.PPCgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.RadioButton SFradioButton;
        private System.Windows.Forms.GroupBox PPCgroupBox;
        private System.Windows.Forms.Label CPasswordlabel;
        private System.Windows.Forms.Label Passwordlabel;
        public System.Windows.Forms.RadioButton PCradioButton;
        public System.Windows.Forms.CheckBox EPcheckBox;
        public System.Windows.Forms.TextBox PasstextBox;
        public System.Windows.Forms.TextBox CPasstextBox;
        public System.Windows.Forms.Button Okbutton;
    }
}
