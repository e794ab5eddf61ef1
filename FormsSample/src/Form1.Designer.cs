namespace FormsSample
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.button_Start = new System.Windows.Forms.Button();
            this.label_Message = new System.Windows.Forms.Label();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this._Message_InfoAndWarning = new System.Windows.Forms.CheckBox();
            this._Message_Error = new System.Windows.Forms.CheckBox();
            this._Message_Journal = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(654, 357);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "Press button \"Start\" to perform test sequence";
            // 
            // button_Start
            // 
            this.button_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Start.Location = new System.Drawing.Point(22, 401);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(75, 23);
            this.button_Start.TabIndex = 2;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // label_Message
            // 
            this.label_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Message.AutoEllipsis = true;
            this.label_Message.Location = new System.Drawing.Point(0, 442);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(654, 23);
            this.label_Message.TabIndex = 4;
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // button_Stop
            // 
            this.button_Stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Stop.Location = new System.Drawing.Point(129, 401);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(75, 23);
            this.button_Stop.TabIndex = 2;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_Close
            // 
            this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Close.Location = new System.Drawing.Point(551, 401);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label1,
            this.progressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 465);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(654, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // label1
            // 
            this.label1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar1.AutoSize = false;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 16);
            this.progressBar1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _Message_InfoAndWarning
            // 
            this._Message_InfoAndWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._Message_InfoAndWarning.AutoSize = true;
            this._Message_InfoAndWarning.Location = new System.Drawing.Point(252, 370);
            this._Message_InfoAndWarning.Name = "_Message_InfoAndWarning";
            this._Message_InfoAndWarning.Size = new System.Drawing.Size(108, 17);
            this._Message_InfoAndWarning.TabIndex = 6;
            this._Message_InfoAndWarning.Text = "Debug messages";
            this._Message_InfoAndWarning.UseVisualStyleBackColor = true;
            this._Message_InfoAndWarning.CheckedChanged += new System.EventHandler(this._Message_InfoAndWarning_CheckedChanged);
            // 
            // _Message_Error
            // 
            this._Message_Error.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._Message_Error.AutoSize = true;
            this._Message_Error.Checked = true;
            this._Message_Error.CheckState = System.Windows.Forms.CheckState.Checked;
            this._Message_Error.Location = new System.Drawing.Point(252, 393);
            this._Message_Error.Name = "_Message_Error";
            this._Message_Error.Size = new System.Drawing.Size(98, 17);
            this._Message_Error.TabIndex = 6;
            this._Message_Error.Text = "Error messages";
            this._Message_Error.UseVisualStyleBackColor = true;
            this._Message_Error.CheckedChanged += new System.EventHandler(this._Message_Error_CheckedChanged);
            // 
            // _Message_Journal
            // 
            this._Message_Journal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._Message_Journal.AutoSize = true;
            this._Message_Journal.Checked = true;
            this._Message_Journal.CheckState = System.Windows.Forms.CheckState.Checked;
            this._Message_Journal.Location = new System.Drawing.Point(252, 416);
            this._Message_Journal.Name = "_Message_Journal";
            this._Message_Journal.Size = new System.Drawing.Size(60, 17);
            this._Message_Journal.TabIndex = 6;
            this._Message_Journal.Text = "Journal";
            this._Message_Journal.UseVisualStyleBackColor = true;
            this._Message_Journal.CheckedChanged += new System.EventHandler(this._Message_Journal_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 487);
            this.Controls.Add(this._Message_Journal);
            this.Controls.Add(this._Message_Error);
            this.Controls.Add(this._Message_InfoAndWarning);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.textBox1);
            this.Name = "Form1";
            this.Text = "Comlib test program";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox textBox1;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label1;
        private System.Windows.Forms.ToolStripProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox _Message_InfoAndWarning;
        private System.Windows.Forms.CheckBox _Message_Error;
        private System.Windows.Forms.CheckBox _Message_Journal;
    }
}
