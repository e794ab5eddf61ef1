namespace Vendor.DriveServiceTool.SafetyCom.Service
{
    partial class Options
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
            this.button_Ok = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.checkBox_errorLogFileEnable = new System.Windows.Forms.CheckBox();
            this.textBox_ErrorLogFile = new System.Windows.Forms.TextBox();
            this.button_SelectErrorLogFile = new System.Windows.Forms.Button();
            this.label_errorLogfile = new System.Windows.Forms.Label();
            this.checkBox_monitoringLogEnable = new System.Windows.Forms.CheckBox();
            this.textBox_MonitoringLogFile = new System.Windows.Forms.TextBox();
            this.button_SelectMonitoringLogFile = new System.Windows.Forms.Button();
            this.label_monitoring = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_errorOnEmptyRead = new System.Windows.Forms.CheckBox();
            this.checkBox_errorMessageBox = new System.Windows.Forms.CheckBox();
            this.button_OpenErrorLogFile = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_OpenCommunicationLogFile = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.radioButton_ConnectionTCPIP = new System.Windows.Forms.RadioButton();
            this.radioButton_ConnectionUSB = new System.Windows.Forms.RadioButton();
            this.saveFileDialog_MonitorLogFile = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_ErrorLogFile = new System.Windows.Forms.SaveFileDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_EnableDelayTime = new System.Windows.Forms.CheckBox();
            this.label_DelayTime = new System.Windows.Forms.Label();
            this.textBox_DelayTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_ResetLogOnOpen = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(14, 491);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 0;
            this.button_Ok.Text = "&Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(103, 491);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "&Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // checkBox_errorLogFileEnable
            // 
            this.checkBox_errorLogFileEnable.AutoSize = true;
            this.checkBox_errorLogFileEnable.Location = new System.Drawing.Point(19, 95);
            this.checkBox_errorLogFileEnable.Name = "checkBox_errorLogFileEnable";
            this.checkBox_errorLogFileEnable.Size = new System.Drawing.Size(73, 17);
            this.checkBox_errorLogFileEnable.TabIndex = 0;
            this.checkBox_errorLogFileEnable.Text = "Log errors";
            this.checkBox_errorLogFileEnable.UseVisualStyleBackColor = true;
            this.checkBox_errorLogFileEnable.CheckedChanged += new System.EventHandler(this.checkBox_errorLogFileEnable_CheckedChanged);
            // 
            // textBox_ErrorLogFile
            // 
            this.textBox_ErrorLogFile.Location = new System.Drawing.Point(19, 118);
            this.textBox_ErrorLogFile.Name = "textBox_ErrorLogFile";
            this.textBox_ErrorLogFile.Size = new System.Drawing.Size(276, 20);
            this.textBox_ErrorLogFile.TabIndex = 1;
            this.textBox_ErrorLogFile.Visible = false;
            // 
            // button_SelectErrorLogFile
            // 
            this.button_SelectErrorLogFile.Location = new System.Drawing.Point(379, 115);
            this.button_SelectErrorLogFile.Name = "button_SelectErrorLogFile";
            this.button_SelectErrorLogFile.Size = new System.Drawing.Size(60, 23);
            this.button_SelectErrorLogFile.TabIndex = 2;
            this.button_SelectErrorLogFile.Text = "Other...";
            this.button_SelectErrorLogFile.UseVisualStyleBackColor = true;
            this.button_SelectErrorLogFile.Visible = false;
            this.button_SelectErrorLogFile.Click += new System.EventHandler(this.button_SelectErrorLogFile_Click);
            // 
            // label_errorLogfile
            // 
            this.label_errorLogfile.AutoSize = true;
            this.label_errorLogfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_errorLogfile.Location = new System.Drawing.Point(129, 96);
            this.label_errorLogfile.Name = "label_errorLogfile";
            this.label_errorLogfile.Size = new System.Drawing.Size(219, 13);
            this.label_errorLogfile.TabIndex = 3;
            this.label_errorLogfile.Text = "Store errors of communication interface to file";
            this.label_errorLogfile.Visible = false;
            // 
            // checkBox_monitoringLogEnable
            // 
            this.checkBox_monitoringLogEnable.AutoSize = true;
            this.checkBox_monitoringLogEnable.Location = new System.Drawing.Point(18, 27);
            this.checkBox_monitoringLogEnable.Name = "checkBox_monitoringLogEnable";
            this.checkBox_monitoringLogEnable.Size = new System.Drawing.Size(118, 17);
            this.checkBox_monitoringLogEnable.TabIndex = 0;
            this.checkBox_monitoringLogEnable.Text = "Log communication";
            this.checkBox_monitoringLogEnable.UseVisualStyleBackColor = true;
            this.checkBox_monitoringLogEnable.CheckedChanged += new System.EventHandler(this.checkBox_monitoringLogEnable_CheckedChanged);
            // 
            // textBox_MonitoringLogFile
            // 
            this.textBox_MonitoringLogFile.Location = new System.Drawing.Point(18, 50);
            this.textBox_MonitoringLogFile.Name = "textBox_MonitoringLogFile";
            this.textBox_MonitoringLogFile.Size = new System.Drawing.Size(276, 20);
            this.textBox_MonitoringLogFile.TabIndex = 1;
            this.textBox_MonitoringLogFile.Visible = false;
            // 
            // button_SelectMonitoringLogFile
            // 
            this.button_SelectMonitoringLogFile.Location = new System.Drawing.Point(378, 48);
            this.button_SelectMonitoringLogFile.Name = "button_SelectMonitoringLogFile";
            this.button_SelectMonitoringLogFile.Size = new System.Drawing.Size(60, 23);
            this.button_SelectMonitoringLogFile.TabIndex = 2;
            this.button_SelectMonitoringLogFile.Text = "Other...";
            this.button_SelectMonitoringLogFile.UseVisualStyleBackColor = true;
            this.button_SelectMonitoringLogFile.Visible = false;
            this.button_SelectMonitoringLogFile.Click += new System.EventHandler(this.button_SelectMonitoringLogFile_Click);
            // 
            // label_monitoring
            // 
            this.label_monitoring.AutoSize = true;
            this.label_monitoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_monitoring.Location = new System.Drawing.Point(151, 28);
            this.label_monitoring.Name = "label_monitoring";
            this.label_monitoring.Size = new System.Drawing.Size(235, 13);
            this.label_monitoring.TabIndex = 3;
            this.label_monitoring.Text = "Store complete communication sequences to file";
            this.label_monitoring.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_errorOnEmptyRead);
            this.groupBox1.Controls.Add(this.checkBox_errorMessageBox);
            this.groupBox1.Controls.Add(this.label_errorLogfile);
            this.groupBox1.Controls.Add(this.checkBox_errorLogFileEnable);
            this.groupBox1.Controls.Add(this.textBox_ErrorLogFile);
            this.groupBox1.Controls.Add(this.button_OpenErrorLogFile);
            this.groupBox1.Controls.Add(this.button_SelectErrorLogFile);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 157);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error behaviour";
            // 
            // checkBox_errorOnEmptyRead
            // 
            this.checkBox_errorOnEmptyRead.AutoSize = true;
            this.checkBox_errorOnEmptyRead.Location = new System.Drawing.Point(19, 55);
            this.checkBox_errorOnEmptyRead.Name = "checkBox_errorOnEmptyRead";
            this.checkBox_errorOnEmptyRead.Size = new System.Drawing.Size(214, 17);
            this.checkBox_errorOnEmptyRead.TabIndex = 0;
            this.checkBox_errorOnEmptyRead.Text = "Fire error in case of empty read telegram";
            this.checkBox_errorOnEmptyRead.UseVisualStyleBackColor = true;
            // 
            // checkBox_errorMessageBox
            // 
            this.checkBox_errorMessageBox.AutoSize = true;
            this.checkBox_errorMessageBox.Location = new System.Drawing.Point(19, 32);
            this.checkBox_errorMessageBox.Name = "checkBox_errorMessageBox";
            this.checkBox_errorMessageBox.Size = new System.Drawing.Size(235, 17);
            this.checkBox_errorMessageBox.TabIndex = 0;
            this.checkBox_errorMessageBox.Text = "Show seperate message box in case of error";
            this.checkBox_errorMessageBox.UseVisualStyleBackColor = true;
            // 
            // button_OpenErrorLogFile
            // 
            this.button_OpenErrorLogFile.Location = new System.Drawing.Point(307, 116);
            this.button_OpenErrorLogFile.Name = "button_OpenErrorLogFile";
            this.button_OpenErrorLogFile.Size = new System.Drawing.Size(60, 23);
            this.button_OpenErrorLogFile.TabIndex = 2;
            this.button_OpenErrorLogFile.Text = "Open...";
            this.button_OpenErrorLogFile.UseVisualStyleBackColor = true;
            this.button_OpenErrorLogFile.Visible = false;
            this.button_OpenErrorLogFile.Click += new System.EventHandler(this.button_OpenErrorLogFile_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_SelectMonitoringLogFile);
            this.groupBox2.Controls.Add(this.checkBox_ResetLogOnOpen);
            this.groupBox2.Controls.Add(this.checkBox_monitoringLogEnable);
            this.groupBox2.Controls.Add(this.label_monitoring);
            this.groupBox2.Controls.Add(this.textBox_MonitoringLogFile);
            this.groupBox2.Controls.Add(this.button_OpenCommunicationLogFile);
            this.groupBox2.Location = new System.Drawing.Point(13, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 114);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Monitoring";
            // 
            // button_OpenCommunicationLogFile
            // 
            this.button_OpenCommunicationLogFile.Location = new System.Drawing.Point(306, 48);
            this.button_OpenCommunicationLogFile.Name = "button_OpenCommunicationLogFile";
            this.button_OpenCommunicationLogFile.Size = new System.Drawing.Size(60, 23);
            this.button_OpenCommunicationLogFile.TabIndex = 2;
            this.button_OpenCommunicationLogFile.Text = "Open...";
            this.button_OpenCommunicationLogFile.UseVisualStyleBackColor = true;
            this.button_OpenCommunicationLogFile.Visible = false;
            this.button_OpenCommunicationLogFile.Click += new System.EventHandler(this.button_OpenCommunicationLogFile_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Controls.Add(this.radioButton_ConnectionTCPIP);
            this.groupBox3.Controls.Add(this.radioButton_ConnectionUSB);
            this.groupBox3.Location = new System.Drawing.Point(13, 308);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(461, 74);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Connection";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(90, 41);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(159, 27);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(35, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "192";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(44, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(35, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "168";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(85, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(34, 20);
            this.textBox3.TabIndex = 2;
            this.textBox3.Text = "39";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(125, 3);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(31, 20);
            this.textBox4.TabIndex = 3;
            this.textBox4.Text = "5";
            // 
            // radioButton_ConnectionTCPIP
            // 
            this.radioButton_ConnectionTCPIP.AutoSize = true;
            this.radioButton_ConnectionTCPIP.Location = new System.Drawing.Point(14, 45);
            this.radioButton_ConnectionTCPIP.Name = "radioButton_ConnectionTCPIP";
            this.radioButton_ConnectionTCPIP.Size = new System.Drawing.Size(61, 17);
            this.radioButton_ConnectionTCPIP.TabIndex = 0;
            this.radioButton_ConnectionTCPIP.TabStop = true;
            this.radioButton_ConnectionTCPIP.Text = "TCP/IP";
            this.radioButton_ConnectionTCPIP.UseVisualStyleBackColor = true;
            this.radioButton_ConnectionTCPIP.CheckedChanged += new System.EventHandler(this.radioButton_ConnectionTCPIP_CheckedChanged);
            // 
            // radioButton_ConnectionUSB
            // 
            this.radioButton_ConnectionUSB.AutoSize = true;
            this.radioButton_ConnectionUSB.Checked = true;
            this.radioButton_ConnectionUSB.Location = new System.Drawing.Point(14, 22);
            this.radioButton_ConnectionUSB.Name = "radioButton_ConnectionUSB";
            this.radioButton_ConnectionUSB.Size = new System.Drawing.Size(47, 17);
            this.radioButton_ConnectionUSB.TabIndex = 0;
            this.radioButton_ConnectionUSB.TabStop = true;
            this.radioButton_ConnectionUSB.Text = "USB";
            this.radioButton_ConnectionUSB.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog_MonitorLogFile
            // 
            this.saveFileDialog_MonitorLogFile.DefaultExt = "txt";
            this.saveFileDialog_MonitorLogFile.FileName = "SafetyComMonitor.txt";
            this.saveFileDialog_MonitorLogFile.Filter = "Text files|*.txt|All files|*.*";
            this.saveFileDialog_MonitorLogFile.Title = "Select communication log file";
            // 
            // saveFileDialog_ErrorLogFile
            // 
            this.saveFileDialog_ErrorLogFile.DefaultExt = "txt";
            this.saveFileDialog_ErrorLogFile.FileName = "SafetyComErrors.txt";
            this.saveFileDialog_ErrorLogFile.Filter = "Text files|*.txt|All files|*.*";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBox_DelayTime);
            this.groupBox4.Controls.Add(this.label_DelayTime);
            this.groupBox4.Controls.Add(this.checkBox_EnableDelayTime);
            this.groupBox4.Location = new System.Drawing.Point(12, 399);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(462, 70);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Communication";
            // 
            // checkBox_EnableDelayTime
            // 
            this.checkBox_EnableDelayTime.AutoSize = true;
            this.checkBox_EnableDelayTime.Location = new System.Drawing.Point(14, 25);
            this.checkBox_EnableDelayTime.Name = "checkBox_EnableDelayTime";
            this.checkBox_EnableDelayTime.Size = new System.Drawing.Size(109, 17);
            this.checkBox_EnableDelayTime.TabIndex = 0;
            this.checkBox_EnableDelayTime.Text = "Enable delay time";
            this.checkBox_EnableDelayTime.UseVisualStyleBackColor = true;
            this.checkBox_EnableDelayTime.CheckedChanged += new System.EventHandler(this.checkBox_EnableDelayTime_CheckedChanged);
            // 
            // label_DelayTime
            // 
            this.label_DelayTime.AutoSize = true;
            this.label_DelayTime.Location = new System.Drawing.Point(168, 17);
            this.label_DelayTime.Name = "label_DelayTime";
            this.label_DelayTime.Size = new System.Drawing.Size(223, 13);
            this.label_DelayTime.TabIndex = 1;
            this.label_DelayTime.Text = "Minimum time between consecutive telegrams";
            // 
            // textBox_DelayTime
            // 
            this.textBox_DelayTime.Location = new System.Drawing.Point(171, 33);
            this.textBox_DelayTime.Name = "textBox_DelayTime";
            this.textBox_DelayTime.Size = new System.Drawing.Size(140, 20);
            this.textBox_DelayTime.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(318, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "ms";
            // 
            // checkBox_ResetLogOnOpen
            // 
            this.checkBox_ResetLogOnOpen.AutoSize = true;
            this.checkBox_ResetLogOnOpen.Location = new System.Drawing.Point(18, 83);
            this.checkBox_ResetLogOnOpen.Name = "checkBox_ResetLogOnOpen";
            this.checkBox_ResetLogOnOpen.Size = new System.Drawing.Size(273, 17);
            this.checkBox_ResetLogOnOpen.TabIndex = 0;
            this.checkBox_ResetLogOnOpen.Text = "Reset communication log file on \"Open\" -  command";
            this.checkBox_ResetLogOnOpen.UseVisualStyleBackColor = true;
            this.checkBox_ResetLogOnOpen.CheckedChanged += new System.EventHandler(this.checkBox_monitoringLogEnable_CheckedChanged);
            // 
            // Options
            // 
            this.AcceptButton = this.button_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 526);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.Text = "Options of Safety Communication Interface";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.CheckBox checkBox_errorLogFileEnable;
        private System.Windows.Forms.Label label_errorLogfile;
        private System.Windows.Forms.Button button_SelectErrorLogFile;
        private System.Windows.Forms.TextBox textBox_ErrorLogFile;
        private System.Windows.Forms.CheckBox checkBox_monitoringLogEnable;
        private System.Windows.Forms.TextBox textBox_MonitoringLogFile;
        private System.Windows.Forms.Button button_SelectMonitoringLogFile;
        private System.Windows.Forms.Label label_monitoring;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_errorMessageBox;
        private System.Windows.Forms.CheckBox checkBox_errorOnEmptyRead;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_ConnectionTCPIP;
        private System.Windows.Forms.RadioButton radioButton_ConnectionUSB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_MonitorLogFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_ErrorLogFile;
        private System.Windows.Forms.Button button_OpenErrorLogFile;
        private System.Windows.Forms.Button button_OpenCommunicationLogFile;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox_EnableDelayTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_DelayTime;
        private System.Windows.Forms.Label label_DelayTime;
        private System.Windows.Forms.CheckBox checkBox_ResetLogOnOpen;
    }
}
