namespace Vendor.DriveServiceTool.clineDevice
{
	partial class CDx_ManualMode_CDB2000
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vendor.DriveServiceTool.clineDevice.CDx_ManualMode_CDB2000));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ManualMode_Stop_button = new System.Windows.Forms.Button();
			this.ManualMode_Start_button = new System.Windows.Forms.Button();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.reverse_button = new System.Windows.Forms.Button();
			this.arrowRightSpeed_button = new System.Windows.Forms.Button();
			this.arrowLeftSpeed_button = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.reference_label = new System.Windows.Forms.Label();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.NullSpeedLabel = new System.Windows.Forms.Label();
			this.MaxSpeed_label = new System.Windows.Forms.Label();
			this.MinSpeed_label = new System.Windows.Forms.Label();
			this.trackBar_Speed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar();
			this.StopStandardMode_Speed_button = new System.Windows.Forms.Button();
			this.StartStandardMode_Speed_button = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.Content_panel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			resources.ApplyResources(this.Content_panel, "Content_panel");
			this.Content_panel.Controls.Add(this.panel2);
			this.Content_panel.Controls.Add(this.panel1);
			this.Content_panel.Controls.Add(this.paraView1);
			// 
			// paraView1
			// 
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			this.paraView1.Name = "paraView1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.ManualMode_Stop_button);
			this.panel1.Controls.Add(this.ManualMode_Start_button);
			this.panel1.Name = "panel1";
			// 
			// ManualMode_Stop_button
			// 
			resources.ApplyResources(this.ManualMode_Stop_button, "ManualMode_Stop_button");
			this.ManualMode_Stop_button.Name = "ManualMode_Stop_button";
			this.ManualMode_Stop_button.UseVisualStyleBackColor = true;
			this.ManualMode_Stop_button.Click += new System.EventHandler(this.ManualMode_Stop_button_Click);
			// 
			// ManualMode_Start_button
			// 
			resources.ApplyResources(this.ManualMode_Start_button, "ManualMode_Start_button");
			this.ManualMode_Start_button.Name = "ManualMode_Start_button";
			this.ManualMode_Start_button.UseVisualStyleBackColor = true;
			this.ManualMode_Start_button.Click += new System.EventHandler(this.ManualMode_Start_button_Click);
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 1000;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.reverse_button);
			this.panel2.Controls.Add(this.arrowRightSpeed_button);
			this.panel2.Controls.Add(this.arrowLeftSpeed_button);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.subParaTextBox3);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.subParaTextBox2);
			this.panel2.Controls.Add(this.reference_label);
			this.panel2.Controls.Add(this.subParaTextBox1);
			this.panel2.Controls.Add(this.NullSpeedLabel);
			this.panel2.Controls.Add(this.MaxSpeed_label);
			this.panel2.Controls.Add(this.MinSpeed_label);
			this.panel2.Controls.Add(this.trackBar_Speed);
			this.panel2.Controls.Add(this.StopStandardMode_Speed_button);
			this.panel2.Controls.Add(this.StartStandardMode_Speed_button);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.subParaComboBox1);
			this.panel2.Name = "panel2";
			// 
			// reverse_button
			// 
			resources.ApplyResources(this.reverse_button, "reverse_button");
			this.reverse_button.Name = "reverse_button";
			this.reverse_button.UseVisualStyleBackColor = true;
			this.reverse_button.Click += new System.EventHandler(this.reverse_button_Click);
			// 
			// arrowRightSpeed_button
			// 
			resources.ApplyResources(this.arrowRightSpeed_button, "arrowRightSpeed_button");
			this.arrowRightSpeed_button.Name = "arrowRightSpeed_button";
			this.arrowRightSpeed_button.UseVisualStyleBackColor = true;
			this.arrowRightSpeed_button.Click += new System.EventHandler(this.arrowRightSpeed_button_Click);
			// 
			// arrowLeftSpeed_button
			// 
			resources.ApplyResources(this.arrowLeftSpeed_button, "arrowLeftSpeed_button");
			this.arrowLeftSpeed_button.Name = "arrowLeftSpeed_button";
			this.arrowLeftSpeed_button.UseVisualStyleBackColor = true;
			this.arrowLeftSpeed_button.Click += new System.EventHandler(this.arrowLeftSpeed_button_Click);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// subParaTextBox3
			// 
			resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
			this.subParaTextBox3.F1Enable = true;
			this.subParaTextBox3.IdPara = "621";
			this.subParaTextBox3.IdSubPara = "0";
			this.subParaTextBox3.IsAutoTestModeActive = false;
			this.subParaTextBox3.Name = "subParaTextBox3";
			this.subParaTextBox3.ToolTipEnable = true;
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// subParaTextBox2
			// 
			resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
			this.subParaTextBox2.F1Enable = true;
			this.subParaTextBox2.IdPara = "620";
			this.subParaTextBox2.IdSubPara = "0";
			this.subParaTextBox2.IsAutoTestModeActive = false;
			this.subParaTextBox2.Name = "subParaTextBox2";
			this.subParaTextBox2.ToolTipEnable = true;
			// 
			// reference_label
			// 
			resources.ApplyResources(this.reference_label, "reference_label");
			this.reference_label.Name = "reference_label";
			// 
			// subParaTextBox1
			// 
			resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
			this.subParaTextBox1.F1Enable = true;
			this.subParaTextBox1.IdPara = "284";
			this.subParaTextBox1.IdSubPara = "0";
			this.subParaTextBox1.IsAutoTestModeActive = false;
			this.subParaTextBox1.Name = "subParaTextBox1";
			this.subParaTextBox1.ToolTipEnable = true;
			// 
			// NullSpeedLabel
			// 
			resources.ApplyResources(this.NullSpeedLabel, "NullSpeedLabel");
			this.NullSpeedLabel.AutoEllipsis = true;
			this.NullSpeedLabel.Name = "NullSpeedLabel";
			// 
			// MaxSpeed_label
			// 
			resources.ApplyResources(this.MaxSpeed_label, "MaxSpeed_label");
			this.MaxSpeed_label.AutoEllipsis = true;
			this.MaxSpeed_label.Name = "MaxSpeed_label";
			// 
			// MinSpeed_label
			// 
			this.MinSpeed_label.AutoEllipsis = true;
			resources.ApplyResources(this.MinSpeed_label, "MinSpeed_label");
			this.MinSpeed_label.Name = "MinSpeed_label";
			// 
			// trackBar_Speed
			// 
			resources.ApplyResources(this.trackBar_Speed, "trackBar_Speed");
			this.trackBar_Speed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.trackBar_Speed.F1Enable = true;
			this.trackBar_Speed.IdPara = "284";
			this.trackBar_Speed.IdSubPara = "0";
			this.trackBar_Speed.Min = -100D;
			this.trackBar_Speed.Name = "trackBar_Speed";
			this.trackBar_Speed.ParameterChangesDetectionEnabled = false;
			this.trackBar_Speed.Timer_ms = 1000;
			this.trackBar_Speed.ToolTipEnable = true;
			this.trackBar_Speed.Value = -100D;
			// 
			// StopStandardMode_Speed_button
			// 
			resources.ApplyResources(this.StopStandardMode_Speed_button, "StopStandardMode_Speed_button");
			this.StopStandardMode_Speed_button.Name = "StopStandardMode_Speed_button";
			this.StopStandardMode_Speed_button.UseVisualStyleBackColor = true;
			this.StopStandardMode_Speed_button.Click += new System.EventHandler(this.StopStandardMode_Speed_button_Click);
			// 
			// StartStandardMode_Speed_button
			// 
			resources.ApplyResources(this.StartStandardMode_Speed_button, "StartStandardMode_Speed_button");
			this.StartStandardMode_Speed_button.Name = "StartStandardMode_Speed_button";
			this.StartStandardMode_Speed_button.UseVisualStyleBackColor = true;
			this.StartStandardMode_Speed_button.Click += new System.EventHandler(this.StartStandardMode_Speed_button_Click);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
			// 
			// subParaComboBox1.ComboBox
			// 
			this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
			this.subParaComboBox1.ComboBox.FormattingEnabled = true;
			this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
			this.subParaComboBox1.ComboBox.Name = "comboBox1";
			this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
			this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
			this.subParaComboBox1.F1Enable = true;
			this.subParaComboBox1.IdPara = "300";
			this.subParaComboBox1.IdSubPara = "0";
			this.subParaComboBox1.IsAutoTestModeActive = false;
			this.subParaComboBox1.Name = "subParaComboBox1";
			this.subParaComboBox1.ToolTipEnable = true;
			// 
			// CDx_ManualMode_CDB2000
			// 
			resources.ApplyResources(this, "$this");
			this.Description = "Manual mode for CDB2000";
			DesignedBy = "Sam Example";
			DesignedFor = "CDB2000";
			this.Docked = true;
			this.Guid = new System.Guid("459e9eff-5229-4338-8594-ba9abea4a52b");
			this.Name = "CDx_ManualMode_CDB2000";
			this.Content_panel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.Button ManualMode_Stop_button;
		private System.Windows.Forms.Button ManualMode_Start_button;
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button StopStandardMode_Speed_button;
		private System.Windows.Forms.Button StartStandardMode_Speed_button;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar trackBar_Speed;
		private System.Windows.Forms.Label NullSpeedLabel;
		private System.Windows.Forms.Label MaxSpeed_label;
		private System.Windows.Forms.Label MinSpeed_label;
		private System.Windows.Forms.Label reference_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label label6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
		private System.Windows.Forms.Label label5;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
		private System.Windows.Forms.Button arrowRightSpeed_button;
		private System.Windows.Forms.Button arrowLeftSpeed_button;
		private System.Windows.Forms.Button reverse_button;

    }
}
