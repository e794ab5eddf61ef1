namespace Vendor.DriveServiceTool.clineDevice
{
	partial class ServoC_ManualMode
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// components holds both timers and the homing image list; disposing it stops their
			// Tick events and frees the images.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always called so the base class can release its own resources even when components
			// is null.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServoC_ManualMode));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label1 = new System.Windows.Forms.Label();
			this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.SpeedReference_panel = new System.Windows.Forms.Panel();
			this.reverse2_button = new System.Windows.Forms.Button();
			this.arrowRightSpeed_button = new System.Windows.Forms.Button();
			this.arrowLeftSpeed_button = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.StartStandardMode_Speed_button = new System.Windows.Forms.Button();
			this.StopStandardMode_Speed_button = new System.Windows.Forms.Button();
			this.trackBar_Speed = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar();
			this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.NullSpeedLabel = new System.Windows.Forms.Label();
			this.MinSpeed_label = new System.Windows.Forms.Label();
			this.reference_label = new System.Windows.Forms.Label();
			this.MaxSpeed_label = new System.Windows.Forms.Label();
			this.TCON_control_panel = new System.Windows.Forms.Panel();
			this.reverse1_button = new System.Windows.Forms.Button();
			this.maxTorqueValue_label = new System.Windows.Forms.Label();
			this.TCON_start_button = new System.Windows.Forms.Button();
			this.TCON_stop_button = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.TCON_referenceValue_textBox = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.TCON_unit_label = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.TCON_trackBar_panel = new System.Windows.Forms.Panel();
			this.TCON_trackBar = new System.Windows.Forms.TrackBar();
			this.label33 = new System.Windows.Forms.Label();
			this.PCON_control_panel = new System.Windows.Forms.Panel();
			this.PCON_tabControl = new System.Windows.Forms.TabControl();
			this.standard_mode = new System.Windows.Forms.TabPage();
			this.subParaValueLabel8 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaValueLabel2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.slow_radioButton = new System.Windows.Forms.RadioButton();
			this.quick_radioButton = new System.Windows.Forms.RadioButton();
			this.subParaTextBox15 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.absolute_radioButton = new System.Windows.Forms.RadioButton();
			this.relative_radioButton = new System.Windows.Forms.RadioButton();
			this.PCON_stop_button = new System.Windows.Forms.Button();
			this.PCON_start_button = new System.Windows.Forms.Button();
			this.subParaTextBox10 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.subParaTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.subParaTextBox9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.homing_mode = new System.Windows.Forms.TabPage();
			this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.HomingStop_button = new System.Windows.Forms.Button();
			this.HomingStart_button = new System.Windows.Forms.Button();
			this.subParaComboBoxBitmap1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap();
			this.HomingMethods_imageList = new System.Windows.Forms.ImageList(this.components);
			this.HomingBitmap_panel = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.jog_mode = new System.Windows.Forms.TabPage();
			this.subParaValueLabel5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.jogSpeedSelection_panel = new System.Windows.Forms.Panel();
			this.quickJog_radioButton = new System.Windows.Forms.RadioButton();
			this.slowJog_radioButton = new System.Windows.Forms.RadioButton();
			this.subParaValueLabel6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label20 = new System.Windows.Forms.Label();
			this.subParaValueLabel7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.subParaTextBox12 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.subParaTextBox11 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.jogPositive_button = new System.Windows.Forms.Button();
			this.jogNegative_button = new System.Windows.Forms.Button();
			this.setpoint_table = new System.Windows.Forms.TabPage();
			this.drivingSetTable_callParaAppli_Button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.drivingSetNumber_textBox = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.subParaValueLabel9 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label22 = new System.Windows.Forms.Label();
			this.setpointTableTeach_button = new System.Windows.Forms.Button();
			this.setpointTableStop_button = new System.Windows.Forms.Button();
			this.setpointTableNext_button = new System.Windows.Forms.Button();
			this.setpointTableStart_button = new System.Windows.Forms.Button();
			this.SCON_control_panel = new System.Windows.Forms.Panel();
			this.subParaComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.subParaTextBox7 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.subParaTextBox6 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.VF_control_panel = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.subParaTextBox13 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.subParaTextBox14 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.subParaValueLabel1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel();
			this.label28 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.subParaTextBox4 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.subParaTextBox5 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.NotAvailable_control_panel = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.control_panel = new System.Windows.Forms.Panel();
			this.quickStop_groupBox = new System.Windows.Forms.GroupBox();
			this.quickStopStop_button = new System.Windows.Forms.Button();
			this.quickStopStart_button = new System.Windows.Forms.Button();
			this.motorControl_groupBox = new System.Windows.Forms.GroupBox();
			this.motorControlStop_button = new System.Windows.Forms.Button();
			this.motorControlStart_button = new System.Windows.Forms.Button();
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ManualMode_Stop_button = new System.Windows.Forms.Button();
			this.ManualMode_Start_button = new System.Windows.Forms.Button();
			this.timer_WaitAcknowledgeTimer = new System.Windows.Forms.Timer(this.components);
			this.Content_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SpeedReference_panel.SuspendLayout();
			this.TCON_control_panel.SuspendLayout();
			this.TCON_trackBar_panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TCON_trackBar)).BeginInit();
			this.PCON_control_panel.SuspendLayout();
			this.PCON_tabControl.SuspendLayout();
			this.standard_mode.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.homing_mode.SuspendLayout();
			this.jog_mode.SuspendLayout();
			this.jogSpeedSelection_panel.SuspendLayout();
			this.setpoint_table.SuspendLayout();
			this.SCON_control_panel.SuspendLayout();
			this.VF_control_panel.SuspendLayout();
			this.NotAvailable_control_panel.SuspendLayout();
			this.control_panel.SuspendLayout();
			this.quickStop_groupBox.SuspendLayout();
			this.motorControl_groupBox.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			resources.ApplyResources(this.Content_panel, "Content_panel");
			this.Content_panel.Controls.Add(this.panel2);
			this.Content_panel.Controls.Add(this.panel1);
			this.Content_panel.Controls.Add(this.paraView1);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.subParaComboBox1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// subParaComboBox1
			// 
			resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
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
			this.subParaComboBox1.BecomeDirty += new Vendor.DriveServiceTool.IFrame.ParaControlHandler(this.subParaComboBox1_ParameterBecomesDirty);
			this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.SpeedReference_panel);
			this.splitContainer2.Panel1.Controls.Add(this.TCON_control_panel);
			this.splitContainer2.Panel1.Controls.Add(this.PCON_control_panel);
			this.splitContainer2.Panel1.Controls.Add(this.SCON_control_panel);
			this.splitContainer2.Panel1.Controls.Add(this.VF_control_panel);
			this.splitContainer2.Panel1.Controls.Add(this.NotAvailable_control_panel);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.control_panel);
			// 
			// SpeedReference_panel
			// 
			resources.ApplyResources(this.SpeedReference_panel, "SpeedReference_panel");
			this.SpeedReference_panel.Controls.Add(this.reverse2_button);
			this.SpeedReference_panel.Controls.Add(this.arrowRightSpeed_button);
			this.SpeedReference_panel.Controls.Add(this.arrowLeftSpeed_button);
			this.SpeedReference_panel.Controls.Add(this.label4);
			this.SpeedReference_panel.Controls.Add(this.StartStandardMode_Speed_button);
			this.SpeedReference_panel.Controls.Add(this.StopStandardMode_Speed_button);
			this.SpeedReference_panel.Controls.Add(this.trackBar_Speed);
			this.SpeedReference_panel.Controls.Add(this.subParaTextBox1);
			this.SpeedReference_panel.Controls.Add(this.NullSpeedLabel);
			this.SpeedReference_panel.Controls.Add(this.MinSpeed_label);
			this.SpeedReference_panel.Controls.Add(this.reference_label);
			this.SpeedReference_panel.Controls.Add(this.MaxSpeed_label);
			this.SpeedReference_panel.Name = "SpeedReference_panel";
			// 
			// reverse2_button
			// 
			resources.ApplyResources(this.reverse2_button, "reverse2_button");
			this.reverse2_button.Name = "reverse2_button";
			this.reverse2_button.UseVisualStyleBackColor = true;
			this.reverse2_button.Click += new System.EventHandler(this.reverse1_button_Click);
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
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// StartStandardMode_Speed_button
			// 
			resources.ApplyResources(this.StartStandardMode_Speed_button, "StartStandardMode_Speed_button");
			this.StartStandardMode_Speed_button.Name = "StartStandardMode_Speed_button";
			this.StartStandardMode_Speed_button.UseVisualStyleBackColor = true;
			this.StartStandardMode_Speed_button.Click += new System.EventHandler(this.StartStandardMode_Speed_button_Click);
			// 
			// StopStandardMode_Speed_button
			// 
			resources.ApplyResources(this.StopStandardMode_Speed_button, "StopStandardMode_Speed_button");
			this.StopStandardMode_Speed_button.Name = "StopStandardMode_Speed_button";
			this.StopStandardMode_Speed_button.UseVisualStyleBackColor = true;
			this.StopStandardMode_Speed_button.Click += new System.EventHandler(this.StopStandardMode_Speed_button_Click);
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
			// MinSpeed_label
			// 
			this.MinSpeed_label.AutoEllipsis = true;
			resources.ApplyResources(this.MinSpeed_label, "MinSpeed_label");
			this.MinSpeed_label.Name = "MinSpeed_label";
			// 
			// reference_label
			// 
			resources.ApplyResources(this.reference_label, "reference_label");
			this.reference_label.Name = "reference_label";
			// 
			// MaxSpeed_label
			// 
			resources.ApplyResources(this.MaxSpeed_label, "MaxSpeed_label");
			this.MaxSpeed_label.AutoEllipsis = true;
			this.MaxSpeed_label.Name = "MaxSpeed_label";
			// 
			// TCON_control_panel
			// 
			resources.ApplyResources(this.TCON_control_panel, "TCON_control_panel");
			this.TCON_control_panel.BackColor = System.Drawing.SystemColors.Control;
			this.TCON_control_panel.Controls.Add(this.reverse1_button);
			this.TCON_control_panel.Controls.Add(this.maxTorqueValue_label);
			this.TCON_control_panel.Controls.Add(this.TCON_start_button);
			this.TCON_control_panel.Controls.Add(this.TCON_stop_button);
			this.TCON_control_panel.Controls.Add(this.label37);
			this.TCON_control_panel.Controls.Add(this.TCON_referenceValue_textBox);
			this.TCON_control_panel.Controls.Add(this.TCON_unit_label);
			this.TCON_control_panel.Controls.Add(this.label34);
			this.TCON_control_panel.Controls.Add(this.label35);
			this.TCON_control_panel.Controls.Add(this.label36);
			this.TCON_control_panel.Controls.Add(this.TCON_trackBar_panel);
			this.TCON_control_panel.Controls.Add(this.label33);
			this.TCON_control_panel.Name = "TCON_control_panel";
			// 
			// reverse1_button
			// 
			resources.ApplyResources(this.reverse1_button, "reverse1_button");
			this.reverse1_button.Name = "reverse1_button";
			this.reverse1_button.UseVisualStyleBackColor = true;
			this.reverse1_button.Click += new System.EventHandler(this.reverse1_button_Click);
			// 
			// maxTorqueValue_label
			// 
			resources.ApplyResources(this.maxTorqueValue_label, "maxTorqueValue_label");
			this.maxTorqueValue_label.Name = "maxTorqueValue_label";
			// 
			// TCON_start_button
			// 
			this.TCON_start_button.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.TCON_start_button, "TCON_start_button");
			this.TCON_start_button.Name = "TCON_start_button";
			this.TCON_start_button.UseVisualStyleBackColor = false;
			this.TCON_start_button.Click += new System.EventHandler(this.TCON_start_button_Click);
			// 
			// TCON_stop_button
			// 
			resources.ApplyResources(this.TCON_stop_button, "TCON_stop_button");
			this.TCON_stop_button.Name = "TCON_stop_button";
			this.TCON_stop_button.UseVisualStyleBackColor = true;
			this.TCON_stop_button.Click += new System.EventHandler(this.TCON_stop_button_Click);
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// TCON_referenceValue_textBox
			// 
			resources.ApplyResources(this.TCON_referenceValue_textBox, "TCON_referenceValue_textBox");
			this.TCON_referenceValue_textBox.F1Enable = true;
			this.TCON_referenceValue_textBox.IdPara = "284";
			this.TCON_referenceValue_textBox.IdSubPara = "0";
			this.TCON_referenceValue_textBox.IsAutoTestModeActive = false;
			this.TCON_referenceValue_textBox.Name = "TCON_referenceValue_textBox";
			this.TCON_referenceValue_textBox.ToolTipEnable = true;
			this.TCON_referenceValue_textBox.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.TCON_referenceValue_textBox_AfterSubParaValueChanged);
			// 
			// TCON_unit_label
			// 
			resources.ApplyResources(this.TCON_unit_label, "TCON_unit_label");
			this.TCON_unit_label.Name = "TCON_unit_label";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.AutoEllipsis = true;
			this.label34.Name = "label34";
			// 
			// label35
			// 
			this.label35.AutoEllipsis = true;
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.AutoEllipsis = true;
			this.label36.Name = "label36";
			// 
			// TCON_trackBar_panel
			// 
			resources.ApplyResources(this.TCON_trackBar_panel, "TCON_trackBar_panel");
			this.TCON_trackBar_panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TCON_trackBar_panel.Controls.Add(this.TCON_trackBar);
			this.TCON_trackBar_panel.Name = "TCON_trackBar_panel";
			// 
			// TCON_trackBar
			// 
			resources.ApplyResources(this.TCON_trackBar, "TCON_trackBar");
			this.TCON_trackBar.LargeChange = 10;
			this.TCON_trackBar.Maximum = 100;
			this.TCON_trackBar.Minimum = -100;
			this.TCON_trackBar.Name = "TCON_trackBar";
			this.TCON_trackBar.TickFrequency = 20;
			this.TCON_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.TCON_trackBar.ValueChanged += new System.EventHandler(this.TCON_trackBar_ValueChanged);
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			// 
			// PCON_control_panel
			// 
			resources.ApplyResources(this.PCON_control_panel, "PCON_control_panel");
			this.PCON_control_panel.Controls.Add(this.PCON_tabControl);
			this.PCON_control_panel.Name = "PCON_control_panel";
			// 
			// PCON_tabControl
			// 
			resources.ApplyResources(this.PCON_tabControl, "PCON_tabControl");
			this.PCON_tabControl.Controls.Add(this.standard_mode);
			this.PCON_tabControl.Controls.Add(this.homing_mode);
			this.PCON_tabControl.Controls.Add(this.jog_mode);
			this.PCON_tabControl.Controls.Add(this.setpoint_table);
			this.PCON_tabControl.Name = "PCON_tabControl";
			this.PCON_tabControl.SelectedIndex = 0;
			this.PCON_tabControl.SelectedIndexChanged += new System.EventHandler(this.PCON_tabControl_SelectedIndexChanged);
			this.PCON_tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.PCON_tabControl_Selected);
			this.PCON_tabControl.Deselected += new System.Windows.Forms.TabControlEventHandler(this.PCON_tabControl_Deselected);
			// 
			// standard_mode
			// 
			this.standard_mode.Controls.Add(this.subParaValueLabel8);
			this.standard_mode.Controls.Add(this.subParaValueLabel4);
			this.standard_mode.Controls.Add(this.subParaValueLabel3);
			this.standard_mode.Controls.Add(this.subParaValueLabel2);
			this.standard_mode.Controls.Add(this.panel4);
			this.standard_mode.Controls.Add(this.subParaTextBox15);
			this.standard_mode.Controls.Add(this.label39);
			this.standard_mode.Controls.Add(this.label27);
			this.standard_mode.Controls.Add(this.panel3);
			this.standard_mode.Controls.Add(this.PCON_stop_button);
			this.standard_mode.Controls.Add(this.PCON_start_button);
			this.standard_mode.Controls.Add(this.subParaTextBox10);
			this.standard_mode.Controls.Add(this.label26);
			this.standard_mode.Controls.Add(this.subParaTextBox3);
			this.standard_mode.Controls.Add(this.label24);
			this.standard_mode.Controls.Add(this.label18);
			this.standard_mode.Controls.Add(this.subParaTextBox9);
			resources.ApplyResources(this.standard_mode, "standard_mode");
			this.standard_mode.Name = "standard_mode";
			this.standard_mode.UseVisualStyleBackColor = true;
			// 
			// subParaValueLabel8
			// 
			resources.ApplyResources(this.subParaValueLabel8, "subParaValueLabel8");
			this.subParaValueLabel8.AutoEllipsis = true;
			this.subParaValueLabel8.F1Enable = true;
			this.subParaValueLabel8.IdPara = "792";
			this.subParaValueLabel8.IdSubPara = "0";
			this.subParaValueLabel8.Label.AutoEllipsis = true;
			this.subParaValueLabel8.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel8.Label.Dock")));
			this.subParaValueLabel8.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel8.Label.ImeMode")));
			this.subParaValueLabel8.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel8.Label.Location")));
			this.subParaValueLabel8.Label.Name = "label1";
			this.subParaValueLabel8.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel8.Label.Size")));
			this.subParaValueLabel8.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel8.Label.TabIndex")));
			this.subParaValueLabel8.Label.Text = resources.GetString("subParaValueLabel8.Label.Text");
			this.subParaValueLabel8.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel8.Name = "subParaValueLabel8";
			this.subParaValueLabel8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel8.ToolTipEnable = true;
			// 
			// subParaValueLabel4
			// 
			resources.ApplyResources(this.subParaValueLabel4, "subParaValueLabel4");
			this.subParaValueLabel4.AutoEllipsis = true;
			this.subParaValueLabel4.F1Enable = true;
			this.subParaValueLabel4.IdPara = "793";
			this.subParaValueLabel4.IdSubPara = "0";
			this.subParaValueLabel4.Label.AutoEllipsis = true;
			this.subParaValueLabel4.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel4.Label.Dock")));
			this.subParaValueLabel4.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel4.Label.ImeMode")));
			this.subParaValueLabel4.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel4.Label.Location")));
			this.subParaValueLabel4.Label.Name = "label1";
			this.subParaValueLabel4.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel4.Label.Size")));
			this.subParaValueLabel4.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel4.Label.TabIndex")));
			this.subParaValueLabel4.Label.Text = resources.GetString("subParaValueLabel4.Label.Text");
			this.subParaValueLabel4.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel4.Name = "subParaValueLabel4";
			this.subParaValueLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel4.ToolTipEnable = true;
			// 
			// subParaValueLabel3
			// 
			resources.ApplyResources(this.subParaValueLabel3, "subParaValueLabel3");
			this.subParaValueLabel3.AutoEllipsis = true;
			this.subParaValueLabel3.F1Enable = true;
			this.subParaValueLabel3.IdPara = "793";
			this.subParaValueLabel3.IdSubPara = "0";
			this.subParaValueLabel3.Label.AutoEllipsis = true;
			this.subParaValueLabel3.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel3.Label.Dock")));
			this.subParaValueLabel3.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel3.Label.ImeMode")));
			this.subParaValueLabel3.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel3.Label.Location")));
			this.subParaValueLabel3.Label.Name = "label1";
			this.subParaValueLabel3.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel3.Label.Size")));
			this.subParaValueLabel3.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel3.Label.TabIndex")));
			this.subParaValueLabel3.Label.Text = resources.GetString("subParaValueLabel3.Label.Text");
			this.subParaValueLabel3.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel3.Name = "subParaValueLabel3";
			this.subParaValueLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel3.ToolTipEnable = true;
			// 
			// subParaValueLabel2
			// 
			resources.ApplyResources(this.subParaValueLabel2, "subParaValueLabel2");
			this.subParaValueLabel2.AutoEllipsis = true;
			this.subParaValueLabel2.F1Enable = true;
			this.subParaValueLabel2.IdPara = "796";
			this.subParaValueLabel2.IdSubPara = "0";
			this.subParaValueLabel2.Label.AutoEllipsis = true;
			this.subParaValueLabel2.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel2.Label.Dock")));
			this.subParaValueLabel2.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel2.Label.ImeMode")));
			this.subParaValueLabel2.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel2.Label.Location")));
			this.subParaValueLabel2.Label.Name = "label1";
			this.subParaValueLabel2.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel2.Label.Size")));
			this.subParaValueLabel2.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel2.Label.TabIndex")));
			this.subParaValueLabel2.Label.Text = resources.GetString("subParaValueLabel2.Label.Text");
			this.subParaValueLabel2.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel2.Name = "subParaValueLabel2";
			this.subParaValueLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel2.ToolTipEnable = true;
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.slow_radioButton);
			this.panel4.Controls.Add(this.quick_radioButton);
			this.panel4.Name = "panel4";
			// 
			// slow_radioButton
			// 
			resources.ApplyResources(this.slow_radioButton, "slow_radioButton");
			this.slow_radioButton.Name = "slow_radioButton";
			this.slow_radioButton.TabStop = true;
			this.slow_radioButton.UseVisualStyleBackColor = true;
			// 
			// quick_radioButton
			// 
			resources.ApplyResources(this.quick_radioButton, "quick_radioButton");
			this.quick_radioButton.Name = "quick_radioButton";
			this.quick_radioButton.TabStop = true;
			this.quick_radioButton.UseVisualStyleBackColor = true;
			// 
			// subParaTextBox15
			// 
			resources.ApplyResources(this.subParaTextBox15, "subParaTextBox15");
			this.subParaTextBox15.F1Enable = true;
			this.subParaTextBox15.IdPara = "721";
			this.subParaTextBox15.IdSubPara = "0";
			this.subParaTextBox15.IsAutoTestModeActive = false;
			this.subParaTextBox15.Name = "subParaTextBox15";
			this.subParaTextBox15.ToolTipEnable = true;
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.absolute_radioButton);
			this.panel3.Controls.Add(this.relative_radioButton);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// absolute_radioButton
			// 
			resources.ApplyResources(this.absolute_radioButton, "absolute_radioButton");
			this.absolute_radioButton.Name = "absolute_radioButton";
			this.absolute_radioButton.TabStop = true;
			this.absolute_radioButton.UseVisualStyleBackColor = true;
			// 
			// relative_radioButton
			// 
			resources.ApplyResources(this.relative_radioButton, "relative_radioButton");
			this.relative_radioButton.Name = "relative_radioButton";
			this.relative_radioButton.TabStop = true;
			this.relative_radioButton.UseVisualStyleBackColor = true;
			this.relative_radioButton.CheckedChanged += new System.EventHandler(this.relative_radioButton_CheckedChanged);
			// 
			// PCON_stop_button
			// 
			resources.ApplyResources(this.PCON_stop_button, "PCON_stop_button");
			this.PCON_stop_button.Name = "PCON_stop_button";
			this.PCON_stop_button.UseVisualStyleBackColor = true;
			this.PCON_stop_button.Click += new System.EventHandler(this.PCON_stop_button_Click);
			// 
			// PCON_start_button
			// 
			resources.ApplyResources(this.PCON_start_button, "PCON_start_button");
			this.PCON_start_button.Name = "PCON_start_button";
			this.PCON_start_button.UseVisualStyleBackColor = true;
			this.PCON_start_button.Click += new System.EventHandler(this.PCON_start_button_Click);
			// 
			// subParaTextBox10
			// 
			resources.ApplyResources(this.subParaTextBox10, "subParaTextBox10");
			this.subParaTextBox10.F1Enable = true;
			this.subParaTextBox10.IdPara = "234";
			this.subParaTextBox10.IdSubPara = "0";
			this.subParaTextBox10.IsAutoTestModeActive = false;
			this.subParaTextBox10.Name = "subParaTextBox10";
			this.subParaTextBox10.ToolTipEnable = true;
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// subParaTextBox3
			// 
			resources.ApplyResources(this.subParaTextBox3, "subParaTextBox3");
			this.subParaTextBox3.F1Enable = true;
			this.subParaTextBox3.IdPara = "720";
			this.subParaTextBox3.IdSubPara = "0";
			this.subParaTextBox3.IsAutoTestModeActive = false;
			this.subParaTextBox3.Name = "subParaTextBox3";
			this.subParaTextBox3.ToolTipEnable = true;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// subParaTextBox9
			// 
			resources.ApplyResources(this.subParaTextBox9, "subParaTextBox9");
			this.subParaTextBox9.F1Enable = true;
			this.subParaTextBox9.IdPara = "728";
			this.subParaTextBox9.IdSubPara = "0";
			this.subParaTextBox9.IsAutoTestModeActive = false;
			this.subParaTextBox9.Name = "subParaTextBox9";
			this.subParaTextBox9.ToolTipEnable = true;
			// 
			// homing_mode
			// 
			this.homing_mode.Controls.Add(this.callParaAppli_Button1);
			this.homing_mode.Controls.Add(this.HomingStop_button);
			this.homing_mode.Controls.Add(this.HomingStart_button);
			this.homing_mode.Controls.Add(this.subParaComboBoxBitmap1);
			this.homing_mode.Controls.Add(this.HomingBitmap_panel);
			this.homing_mode.Controls.Add(this.label5);
			resources.ApplyResources(this.homing_mode, "homing_mode");
			this.homing_mode.Name = "homing_mode";
			this.homing_mode.UseVisualStyleBackColor = true;
			// 
			// callParaAppli_Button1
			// 
			this.callParaAppli_Button1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
			this.callParaAppli_Button1.Guid = "d5cb9f2e-b5d3-406e-ab76-ddb8e3dd2768";
			this.callParaAppli_Button1.Name = "callParaAppli_Button1";
			// 
			// HomingStop_button
			// 
			resources.ApplyResources(this.HomingStop_button, "HomingStop_button");
			this.HomingStop_button.Name = "HomingStop_button";
			this.HomingStop_button.UseVisualStyleBackColor = true;
			this.HomingStop_button.Click += new System.EventHandler(this.HomingStop_button_Click);
			// 
			// HomingStart_button
			// 
			resources.ApplyResources(this.HomingStart_button, "HomingStart_button");
			this.HomingStart_button.Name = "HomingStart_button";
			this.HomingStart_button.UseVisualStyleBackColor = true;
			this.HomingStart_button.Click += new System.EventHandler(this.HomingStart_button_Click);
			// 
			// subParaComboBoxBitmap1
			// 
			resources.ApplyResources(this.subParaComboBoxBitmap1, "subParaComboBoxBitmap1");
			this.subParaComboBoxBitmap1.BitmapControlName = "HomingBitmap_panel";
			this.subParaComboBoxBitmap1.BitmapList = this.HomingMethods_imageList;
			this.subParaComboBoxBitmap1.BitmapSelectMode = Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap.BitmapSelectModes.NamedString;
			this.subParaComboBoxBitmap1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Dock")));
			this.subParaComboBoxBitmap1.ComboBox.FormattingEnabled = true;
			this.subParaComboBoxBitmap1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Location")));
			this.subParaComboBoxBitmap1.ComboBox.Name = "comboBox1";
			this.subParaComboBoxBitmap1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.Size")));
			this.subParaComboBoxBitmap1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBoxBitmap1.ComboBox.TabIndex")));
			this.subParaComboBoxBitmap1.F1Enable = true;
			this.subParaComboBoxBitmap1.IdPara = "730";
			this.subParaComboBoxBitmap1.IdSubPara = "0";
			this.subParaComboBoxBitmap1.IsAutoTestModeActive = false;
			this.subParaComboBoxBitmap1.Name = "subParaComboBoxBitmap1";
			this.subParaComboBoxBitmap1.PostBitmapName = ".bmp";
			this.subParaComboBoxBitmap1.PreBitmapName = "ServoC_NHOMTD_";
			this.subParaComboBoxBitmap1.ToolTipEnable = true;
			// 
			// HomingMethods_imageList
			// 
			this.HomingMethods_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("HomingMethods_imageList.ImageStream")));
			this.HomingMethods_imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.HomingMethods_imageList.Images.SetKeyName(0, "ServoC_NHOMTD_-13.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(1, "ServoC_NHOMTD_-12.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(2, "ServoC_NHOMTD_-11.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(3, "ServoC_NHOMTD_-10.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(4, "ServoC_NHOMTD_-9.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(5, "ServoC_NHOMTD_-8.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(6, "ServoC_NHOMTD_-7.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(7, "ServoC_NHOMTD_-6.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(8, "ServoC_NHOMTD_-5.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(9, "ServoC_NHOMTD_-4.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(10, "ServoC_NHOMTD_-3.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(11, "ServoC_NHOMTD_-2.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(12, "ServoC_NHOMTD_-1.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(13, "ServoC_NHOMTD_0.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(14, "ServoC_NHOMTD_1.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(15, "ServoC_NHOMTD_2.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(16, "ServoC_NHOMTD_3.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(17, "ServoC_NHOMTD_4.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(18, "ServoC_NHOMTD_5.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(19, "ServoC_NHOMTD_6.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(20, "ServoC_NHOMTD_7.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(21, "ServoC_NHOMTD_8.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(22, "ServoC_NHOMTD_9.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(23, "ServoC_NHOMTD_10.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(24, "ServoC_NHOMTD_11.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(25, "ServoC_NHOMTD_12.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(26, "ServoC_NHOMTD_13.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(27, "ServoC_NHOMTD_14.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(28, "ServoC_NHOMTD_15.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(29, "ServoC_NHOMTD_16.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(30, "ServoC_NHOMTD_17.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(31, "ServoC_NHOMTD_18.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(32, "ServoC_NHOMTD_19.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(33, "ServoC_NHOMTD_20.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(34, "ServoC_NHOMTD_21.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(35, "ServoC_NHOMTD_22.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(36, "ServoC_NHOMTD_23.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(37, "ServoC_NHOMTD_24.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(38, "ServoC_NHOMTD_25.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(39, "ServoC_NHOMTD_26.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(40, "ServoC_NHOMTD_27.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(41, "ServoC_NHOMTD_28.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(42, "ServoC_NHOMTD_29.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(43, "ServoC_NHOMTD_30.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(44, "ServoC_NHOMTD_31.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(45, "ServoC_NHOMTD_32.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(46, "ServoC_NHOMTD_33.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(47, "ServoC_NHOMTD_34.bmp");
			this.HomingMethods_imageList.Images.SetKeyName(48, "ServoC_NHOMTD_35.bmp");
			// 
			// HomingBitmap_panel
			// 
			resources.ApplyResources(this.HomingBitmap_panel, "HomingBitmap_panel");
			this.HomingBitmap_panel.BackColor = System.Drawing.Color.White;
			this.HomingBitmap_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HomingBitmap_panel.Name = "HomingBitmap_panel";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// jog_mode
			// 
			this.jog_mode.Controls.Add(this.subParaValueLabel5);
			this.jog_mode.Controls.Add(this.jogSpeedSelection_panel);
			this.jog_mode.Controls.Add(this.subParaValueLabel6);
			this.jog_mode.Controls.Add(this.label20);
			this.jog_mode.Controls.Add(this.subParaValueLabel7);
			this.jog_mode.Controls.Add(this.subParaTextBox12);
			this.jog_mode.Controls.Add(this.subParaTextBox2);
			this.jog_mode.Controls.Add(this.label19);
			this.jog_mode.Controls.Add(this.label21);
			this.jog_mode.Controls.Add(this.subParaTextBox11);
			this.jog_mode.Controls.Add(this.jogPositive_button);
			this.jog_mode.Controls.Add(this.jogNegative_button);
			resources.ApplyResources(this.jog_mode, "jog_mode");
			this.jog_mode.Name = "jog_mode";
			this.jog_mode.UseVisualStyleBackColor = true;
			// 
			// subParaValueLabel5
			// 
			resources.ApplyResources(this.subParaValueLabel5, "subParaValueLabel5");
			this.subParaValueLabel5.AutoEllipsis = true;
			this.subParaValueLabel5.F1Enable = true;
			this.subParaValueLabel5.IdPara = "793";
			this.subParaValueLabel5.IdSubPara = "0";
			this.subParaValueLabel5.Label.AutoEllipsis = true;
			this.subParaValueLabel5.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel5.Label.Dock")));
			this.subParaValueLabel5.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel5.Label.ImeMode")));
			this.subParaValueLabel5.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel5.Label.Location")));
			this.subParaValueLabel5.Label.Name = "label1";
			this.subParaValueLabel5.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel5.Label.Size")));
			this.subParaValueLabel5.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel5.Label.TabIndex")));
			this.subParaValueLabel5.Label.Text = resources.GetString("subParaValueLabel5.Label.Text");
			this.subParaValueLabel5.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel5.Name = "subParaValueLabel5";
			this.subParaValueLabel5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel5.ToolTipEnable = true;
			// 
			// jogSpeedSelection_panel
			// 
			resources.ApplyResources(this.jogSpeedSelection_panel, "jogSpeedSelection_panel");
			this.jogSpeedSelection_panel.Controls.Add(this.quickJog_radioButton);
			this.jogSpeedSelection_panel.Controls.Add(this.slowJog_radioButton);
			this.jogSpeedSelection_panel.Name = "jogSpeedSelection_panel";
			// 
			// quickJog_radioButton
			// 
			resources.ApplyResources(this.quickJog_radioButton, "quickJog_radioButton");
			this.quickJog_radioButton.Name = "quickJog_radioButton";
			this.quickJog_radioButton.TabStop = true;
			this.quickJog_radioButton.UseVisualStyleBackColor = true;
			// 
			// slowJog_radioButton
			// 
			resources.ApplyResources(this.slowJog_radioButton, "slowJog_radioButton");
			this.slowJog_radioButton.Name = "slowJog_radioButton";
			this.slowJog_radioButton.TabStop = true;
			this.slowJog_radioButton.UseVisualStyleBackColor = true;
			// 
			// subParaValueLabel6
			// 
			resources.ApplyResources(this.subParaValueLabel6, "subParaValueLabel6");
			this.subParaValueLabel6.AutoEllipsis = true;
			this.subParaValueLabel6.F1Enable = true;
			this.subParaValueLabel6.IdPara = "793";
			this.subParaValueLabel6.IdSubPara = "0";
			this.subParaValueLabel6.Label.AutoEllipsis = true;
			this.subParaValueLabel6.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel6.Label.Dock")));
			this.subParaValueLabel6.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel6.Label.ImeMode")));
			this.subParaValueLabel6.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel6.Label.Location")));
			this.subParaValueLabel6.Label.Name = "label1";
			this.subParaValueLabel6.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel6.Label.Size")));
			this.subParaValueLabel6.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel6.Label.TabIndex")));
			this.subParaValueLabel6.Label.Text = resources.GetString("subParaValueLabel6.Label.Text");
			this.subParaValueLabel6.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel6.Name = "subParaValueLabel6";
			this.subParaValueLabel6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel6.ToolTipEnable = true;
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// subParaValueLabel7
			// 
			resources.ApplyResources(this.subParaValueLabel7, "subParaValueLabel7");
			this.subParaValueLabel7.AutoEllipsis = true;
			this.subParaValueLabel7.F1Enable = true;
			this.subParaValueLabel7.IdPara = "796";
			this.subParaValueLabel7.IdSubPara = "0";
			this.subParaValueLabel7.Label.AutoEllipsis = true;
			this.subParaValueLabel7.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel7.Label.Dock")));
			this.subParaValueLabel7.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel7.Label.ImeMode")));
			this.subParaValueLabel7.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel7.Label.Location")));
			this.subParaValueLabel7.Label.Name = "label1";
			this.subParaValueLabel7.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel7.Label.Size")));
			this.subParaValueLabel7.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel7.Label.TabIndex")));
			this.subParaValueLabel7.Label.Text = resources.GetString("subParaValueLabel7.Label.Text");
			this.subParaValueLabel7.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel7.Name = "subParaValueLabel7";
			this.subParaValueLabel7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel7.ToolTipEnable = true;
			// 
			// subParaTextBox12
			// 
			resources.ApplyResources(this.subParaTextBox12, "subParaTextBox12");
			this.subParaTextBox12.F1Enable = true;
			this.subParaTextBox12.IdPara = "720";
			this.subParaTextBox12.IdSubPara = "0";
			this.subParaTextBox12.IsAutoTestModeActive = false;
			this.subParaTextBox12.Name = "subParaTextBox12";
			this.subParaTextBox12.ToolTipEnable = true;
			// 
			// subParaTextBox2
			// 
			resources.ApplyResources(this.subParaTextBox2, "subParaTextBox2");
			this.subParaTextBox2.F1Enable = true;
			this.subParaTextBox2.IdPara = "728";
			this.subParaTextBox2.IdSubPara = "0";
			this.subParaTextBox2.IsAutoTestModeActive = false;
			this.subParaTextBox2.Name = "subParaTextBox2";
			this.subParaTextBox2.ToolTipEnable = true;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// subParaTextBox11
			// 
			resources.ApplyResources(this.subParaTextBox11, "subParaTextBox11");
			this.subParaTextBox11.F1Enable = true;
			this.subParaTextBox11.IdPara = "721";
			this.subParaTextBox11.IdSubPara = "0";
			this.subParaTextBox11.IsAutoTestModeActive = false;
			this.subParaTextBox11.Name = "subParaTextBox11";
			this.subParaTextBox11.ToolTipEnable = true;
			// 
			// jogPositive_button
			// 
			resources.ApplyResources(this.jogPositive_button, "jogPositive_button");
			this.jogPositive_button.Name = "jogPositive_button";
			this.jogPositive_button.UseVisualStyleBackColor = true;
			this.jogPositive_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogPositive_button_MouseDown);
			this.jogPositive_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogPositive_button_MouseUp);
			// 
			// jogNegative_button
			// 
			resources.ApplyResources(this.jogNegative_button, "jogNegative_button");
			this.jogNegative_button.Name = "jogNegative_button";
			this.jogNegative_button.UseVisualStyleBackColor = true;
			this.jogNegative_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.jogNegative_button_MouseDown);
			this.jogNegative_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.jogNegative_button_MouseUp);
			// 
			// setpoint_table
			// 
			this.setpoint_table.Controls.Add(this.drivingSetTable_callParaAppli_Button);
			this.setpoint_table.Controls.Add(this.label6);
			this.setpoint_table.Controls.Add(this.label15);
			this.setpoint_table.Controls.Add(this.label16);
			this.setpoint_table.Controls.Add(this.drivingSetNumber_textBox);
			this.setpoint_table.Controls.Add(this.label17);
			this.setpoint_table.Controls.Add(this.subParaValueLabel9);
			this.setpoint_table.Controls.Add(this.label22);
			this.setpoint_table.Controls.Add(this.setpointTableTeach_button);
			this.setpoint_table.Controls.Add(this.setpointTableStop_button);
			this.setpoint_table.Controls.Add(this.setpointTableNext_button);
			this.setpoint_table.Controls.Add(this.setpointTableStart_button);
			resources.ApplyResources(this.setpoint_table, "setpoint_table");
			this.setpoint_table.Name = "setpoint_table";
			this.setpoint_table.UseVisualStyleBackColor = true;
			// 
			// drivingSetTable_callParaAppli_Button
			// 
			resources.ApplyResources(this.drivingSetTable_callParaAppli_Button, "drivingSetTable_callParaAppli_Button");
			this.drivingSetTable_callParaAppli_Button.BackColor = System.Drawing.SystemColors.Control;
			this.drivingSetTable_callParaAppli_Button.Guid = "22ae2883-4fe7-4b6f-9ac2-2e8d9b9d96d2";
			this.drivingSetTable_callParaAppli_Button.Name = "drivingSetTable_callParaAppli_Button";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label16
			// 
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// drivingSetNumber_textBox
			// 
			resources.ApplyResources(this.drivingSetNumber_textBox, "drivingSetNumber_textBox");
			this.drivingSetNumber_textBox.Name = "drivingSetNumber_textBox";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// subParaValueLabel9
			// 
			resources.ApplyResources(this.subParaValueLabel9, "subParaValueLabel9");
			this.subParaValueLabel9.AutoEllipsis = true;
			this.subParaValueLabel9.F1Enable = true;
			this.subParaValueLabel9.IdPara = "776";
			this.subParaValueLabel9.IdSubPara = "0";
			this.subParaValueLabel9.Label.AutoEllipsis = true;
			this.subParaValueLabel9.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel9.Label.Dock")));
			this.subParaValueLabel9.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel9.Label.ImeMode")));
			this.subParaValueLabel9.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel9.Label.Location")));
			this.subParaValueLabel9.Label.Name = "label1";
			this.subParaValueLabel9.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel9.Label.Size")));
			this.subParaValueLabel9.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel9.Label.TabIndex")));
			this.subParaValueLabel9.Label.Text = resources.GetString("subParaValueLabel9.Label.Text");
			this.subParaValueLabel9.Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("subParaValueLabel9.Label.TextAlign")));
			this.subParaValueLabel9.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel9.Name = "subParaValueLabel9";
			this.subParaValueLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.subParaValueLabel9.ToolTipEnable = true;
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// setpointTableTeach_button
			// 
			resources.ApplyResources(this.setpointTableTeach_button, "setpointTableTeach_button");
			this.setpointTableTeach_button.Name = "setpointTableTeach_button";
			this.setpointTableTeach_button.UseVisualStyleBackColor = true;
			this.setpointTableTeach_button.Click += new System.EventHandler(this.setpointTableTeach_button_Click);
			// 
			// setpointTableStop_button
			// 
			resources.ApplyResources(this.setpointTableStop_button, "setpointTableStop_button");
			this.setpointTableStop_button.Name = "setpointTableStop_button";
			this.setpointTableStop_button.UseVisualStyleBackColor = true;
			this.setpointTableStop_button.Click += new System.EventHandler(this.setpointTableStop_button_Click);
			// 
			// setpointTableNext_button
			// 
			resources.ApplyResources(this.setpointTableNext_button, "setpointTableNext_button");
			this.setpointTableNext_button.Name = "setpointTableNext_button";
			this.setpointTableNext_button.UseVisualStyleBackColor = true;
			this.setpointTableNext_button.Click += new System.EventHandler(this.setpointTableNext_button_Click);
			// 
			// setpointTableStart_button
			// 
			resources.ApplyResources(this.setpointTableStart_button, "setpointTableStart_button");
			this.setpointTableStart_button.Name = "setpointTableStart_button";
			this.setpointTableStart_button.UseVisualStyleBackColor = true;
			this.setpointTableStart_button.Click += new System.EventHandler(this.setpointTableStart_button_Click);
			// 
			// SCON_control_panel
			// 
			resources.ApplyResources(this.SCON_control_panel, "SCON_control_panel");
			this.SCON_control_panel.Controls.Add(this.subParaComboBox2);
			this.SCON_control_panel.Controls.Add(this.label3);
			this.SCON_control_panel.Controls.Add(this.label11);
			this.SCON_control_panel.Controls.Add(this.subParaTextBox7);
			this.SCON_control_panel.Controls.Add(this.subParaTextBox6);
			this.SCON_control_panel.Controls.Add(this.label14);
			this.SCON_control_panel.Controls.Add(this.label12);
			this.SCON_control_panel.Controls.Add(this.label13);
			this.SCON_control_panel.Name = "SCON_control_panel";
			// 
			// subParaComboBox2
			// 
			resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
			this.subParaComboBox2.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
			this.subParaComboBox2.ComboBox.FormattingEnabled = true;
			this.subParaComboBox2.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
			this.subParaComboBox2.ComboBox.Name = "comboBox1";
			this.subParaComboBox2.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
			this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
			this.subParaComboBox2.F1Enable = true;
			this.subParaComboBox2.IdPara = "597";
			this.subParaComboBox2.IdSubPara = "0";
			this.subParaComboBox2.IsAutoTestModeActive = false;
			this.subParaComboBox2.Name = "subParaComboBox2";
			this.subParaComboBox2.ToolTipEnable = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// subParaTextBox7
			// 
			resources.ApplyResources(this.subParaTextBox7, "subParaTextBox7");
			this.subParaTextBox7.F1Enable = true;
			this.subParaTextBox7.IdPara = "590";
			this.subParaTextBox7.IdSubPara = "0";
			this.subParaTextBox7.IsAutoTestModeActive = false;
			this.subParaTextBox7.Name = "subParaTextBox7";
			this.subParaTextBox7.ToolTipEnable = true;
			// 
			// subParaTextBox6
			// 
			resources.ApplyResources(this.subParaTextBox6, "subParaTextBox6");
			this.subParaTextBox6.F1Enable = true;
			this.subParaTextBox6.IdPara = "591";
			this.subParaTextBox6.IdSubPara = "0";
			this.subParaTextBox6.IsAutoTestModeActive = false;
			this.subParaTextBox6.Name = "subParaTextBox6";
			this.subParaTextBox6.ToolTipEnable = true;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// VF_control_panel
			// 
			resources.ApplyResources(this.VF_control_panel, "VF_control_panel");
			this.VF_control_panel.Controls.Add(this.label29);
			this.VF_control_panel.Controls.Add(this.subParaTextBox13);
			this.VF_control_panel.Controls.Add(this.label30);
			this.VF_control_panel.Controls.Add(this.subParaTextBox14);
			this.VF_control_panel.Controls.Add(this.label31);
			this.VF_control_panel.Controls.Add(this.label32);
			this.VF_control_panel.Controls.Add(this.subParaValueLabel1);
			this.VF_control_panel.Controls.Add(this.label28);
			this.VF_control_panel.Controls.Add(this.label7);
			this.VF_control_panel.Controls.Add(this.subParaTextBox4);
			this.VF_control_panel.Controls.Add(this.label8);
			this.VF_control_panel.Controls.Add(this.subParaTextBox5);
			this.VF_control_panel.Controls.Add(this.label9);
			this.VF_control_panel.Controls.Add(this.label10);
			this.VF_control_panel.Name = "VF_control_panel";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// subParaTextBox13
			// 
			resources.ApplyResources(this.subParaTextBox13, "subParaTextBox13");
			this.subParaTextBox13.F1Enable = true;
			this.subParaTextBox13.IdPara = "621";
			this.subParaTextBox13.IdSubPara = "1";
			this.subParaTextBox13.IsAutoTestModeActive = false;
			this.subParaTextBox13.Name = "subParaTextBox13";
			this.subParaTextBox13.ToolTipEnable = true;
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// subParaTextBox14
			// 
			resources.ApplyResources(this.subParaTextBox14, "subParaTextBox14");
			this.subParaTextBox14.F1Enable = true;
			this.subParaTextBox14.IdPara = "620";
			this.subParaTextBox14.IdSubPara = "1";
			this.subParaTextBox14.IsAutoTestModeActive = false;
			this.subParaTextBox14.Name = "subParaTextBox14";
			this.subParaTextBox14.ToolTipEnable = true;
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			// 
			// subParaValueLabel1
			// 
			resources.ApplyResources(this.subParaValueLabel1, "subParaValueLabel1");
			this.subParaValueLabel1.AutoEllipsis = true;
			this.subParaValueLabel1.F1Enable = true;
			this.subParaValueLabel1.IdPara = "650";
			this.subParaValueLabel1.IdSubPara = "0";
			this.subParaValueLabel1.Label.AutoEllipsis = true;
			this.subParaValueLabel1.Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaValueLabel1.Label.Dock")));
			this.subParaValueLabel1.Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaValueLabel1.Label.ImeMode")));
			this.subParaValueLabel1.Label.Location = ((System.Drawing.Point)(resources.GetObject("subParaValueLabel1.Label.Location")));
			this.subParaValueLabel1.Label.Name = "label1";
			this.subParaValueLabel1.Label.Size = ((System.Drawing.Size)(resources.GetObject("subParaValueLabel1.Label.Size")));
			this.subParaValueLabel1.Label.TabIndex = ((int)(resources.GetObject("subParaValueLabel1.Label.TabIndex")));
			this.subParaValueLabel1.Label.Text = resources.GetString("subParaValueLabel1.Label.Text");
			this.subParaValueLabel1.Mask = "FFFFFFFFFFFFFFFFh";
			this.subParaValueLabel1.Name = "subParaValueLabel1";
			this.subParaValueLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.subParaValueLabel1.ToolTipEnable = true;
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// subParaTextBox4
			// 
			resources.ApplyResources(this.subParaTextBox4, "subParaTextBox4");
			this.subParaTextBox4.F1Enable = true;
			this.subParaTextBox4.IdPara = "621";
			this.subParaTextBox4.IdSubPara = "0";
			this.subParaTextBox4.IsAutoTestModeActive = false;
			this.subParaTextBox4.Name = "subParaTextBox4";
			this.subParaTextBox4.ToolTipEnable = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// subParaTextBox5
			// 
			resources.ApplyResources(this.subParaTextBox5, "subParaTextBox5");
			this.subParaTextBox5.F1Enable = true;
			this.subParaTextBox5.IdPara = "620";
			this.subParaTextBox5.IdSubPara = "0";
			this.subParaTextBox5.IsAutoTestModeActive = false;
			this.subParaTextBox5.Name = "subParaTextBox5";
			this.subParaTextBox5.ToolTipEnable = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// NotAvailable_control_panel
			// 
			resources.ApplyResources(this.NotAvailable_control_panel, "NotAvailable_control_panel");
			this.NotAvailable_control_panel.Controls.Add(this.label2);
			this.NotAvailable_control_panel.Name = "NotAvailable_control_panel";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// control_panel
			// 
			resources.ApplyResources(this.control_panel, "control_panel");
			this.control_panel.Controls.Add(this.quickStop_groupBox);
			this.control_panel.Controls.Add(this.motorControl_groupBox);
			this.control_panel.Name = "control_panel";
			// 
			// quickStop_groupBox
			// 
			resources.ApplyResources(this.quickStop_groupBox, "quickStop_groupBox");
			this.quickStop_groupBox.Controls.Add(this.quickStopStop_button);
			this.quickStop_groupBox.Controls.Add(this.quickStopStart_button);
			this.quickStop_groupBox.Name = "quickStop_groupBox";
			this.quickStop_groupBox.TabStop = false;
			// 
			// quickStopStop_button
			// 
			resources.ApplyResources(this.quickStopStop_button, "quickStopStop_button");
			this.quickStopStop_button.Name = "quickStopStop_button";
			this.quickStopStop_button.UseVisualStyleBackColor = true;
			this.quickStopStop_button.Click += new System.EventHandler(this.quickStopStop_button_Click);
			// 
			// quickStopStart_button
			// 
			resources.ApplyResources(this.quickStopStart_button, "quickStopStart_button");
			this.quickStopStart_button.Name = "quickStopStart_button";
			this.quickStopStart_button.UseVisualStyleBackColor = true;
			this.quickStopStart_button.Click += new System.EventHandler(this.quickStopStart_button_Click);
			// 
			// motorControl_groupBox
			// 
			resources.ApplyResources(this.motorControl_groupBox, "motorControl_groupBox");
			this.motorControl_groupBox.Controls.Add(this.motorControlStop_button);
			this.motorControl_groupBox.Controls.Add(this.motorControlStart_button);
			this.motorControl_groupBox.Name = "motorControl_groupBox";
			this.motorControl_groupBox.TabStop = false;
			// 
			// motorControlStop_button
			// 
			resources.ApplyResources(this.motorControlStop_button, "motorControlStop_button");
			this.motorControlStop_button.Name = "motorControlStop_button";
			this.motorControlStop_button.UseVisualStyleBackColor = true;
			this.motorControlStop_button.Click += new System.EventHandler(this.motorControlStop_button_Click);
			// 
			// motorControlStart_button
			// 
			resources.ApplyResources(this.motorControlStart_button, "motorControlStart_button");
			this.motorControlStart_button.Name = "motorControlStart_button";
			this.motorControlStart_button.UseVisualStyleBackColor = true;
			this.motorControlStart_button.Click += new System.EventHandler(this.motorControlStart_button_Click);
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// timer_ActivateAllowedChecker
			// 
			this.timer_ActivateAllowedChecker.Interval = 500;
			this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.splitContainer1);
			this.panel2.Name = "panel2";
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
			// timer_WaitAcknowledgeTimer
			// 
			this.timer_WaitAcknowledgeTimer.Interval = 300;
			this.timer_WaitAcknowledgeTimer.Tick += new System.EventHandler(this.timer_WaitAcknowledgeTimer_Tick);
			// 
			// ServoC_ManualMode
			// 
			resources.ApplyResources(this, "$this");
			this.Description = "Manual Mode for ServoC and ServoA devices.";
			this.DesignedBy = "Alex Example";
			this.DesignedFor = "ServoC";
			this.Docked = true;
			this.Guid = new System.Guid("ca8bf20a-72d9-4ce3-9679-ee77359f0a95");
			this.Name = "ServoC_ManualMode";
			this.Content_panel.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.SpeedReference_panel.ResumeLayout(false);
			this.TCON_control_panel.ResumeLayout(false);
			this.TCON_trackBar_panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TCON_trackBar)).EndInit();
			this.PCON_control_panel.ResumeLayout(false);
			this.PCON_tabControl.ResumeLayout(false);
			this.standard_mode.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.homing_mode.ResumeLayout(false);
			this.homing_mode.PerformLayout();
			this.jog_mode.ResumeLayout(false);
			this.jogSpeedSelection_panel.ResumeLayout(false);
			this.jogSpeedSelection_panel.PerformLayout();
			this.setpoint_table.ResumeLayout(false);
			this.setpoint_table.PerformLayout();
			this.SCON_control_panel.ResumeLayout(false);
			this.SCON_control_panel.PerformLayout();
			this.VF_control_panel.ResumeLayout(false);
			this.NotAvailable_control_panel.ResumeLayout(false);
			this.control_panel.ResumeLayout(false);
			this.quickStop_groupBox.ResumeLayout(false);
			this.motorControl_groupBox.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Set as base.ParaView in Init; its AfterShutDown event closes the timer controllers.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		/// <summary>
		/// Ticks every 500 ms and refreshes whether manual mode may be started.
		/// </summary>
		private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label reference_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
		private System.Windows.Forms.Label NullSpeedLabel;
		private System.Windows.Forms.Label MaxSpeed_label;
		private System.Windows.Forms.Label MinSpeed_label;
		/// <summary>
		/// Bound to parameter 284; Min and Max are overwritten at run time through MinVal and
		/// MaxVal.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTrackBar trackBar_Speed;
		private System.Windows.Forms.Button StopStandardMode_Speed_button;
		private System.Windows.Forms.Button StartStandardMode_Speed_button;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Bound to CFCON (300); a change calls SetType, and it is disabled while control is
		/// active.
		/// </summary>
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button ManualMode_Stop_button;
		private System.Windows.Forms.Button ManualMode_Start_button;
		private System.Windows.Forms.Panel VF_control_panel;
		private System.Windows.Forms.Panel SCON_control_panel;
		private System.Windows.Forms.Label label7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox4;
		private System.Windows.Forms.Label label8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox6;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox9;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel NotAvailable_control_panel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel PCON_control_panel;
		/// <summary>
		/// Tab order must match PCON_tab_page_list; the Selected and Deselected handlers treat
		/// index 3 as the setpoint table.
		/// </summary>
		private System.Windows.Forms.TabControl PCON_tabControl;
		private System.Windows.Forms.TabPage standard_mode;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox10;
		private System.Windows.Forms.Label label26;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button PCON_stop_button;
		private System.Windows.Forms.Button PCON_start_button;
		private System.Windows.Forms.RadioButton relative_radioButton;
		private System.Windows.Forms.RadioButton absolute_radioButton;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TabPage homing_mode;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel SpeedReference_panel;
		private System.Windows.Forms.TabPage jog_mode;
		private System.Windows.Forms.Panel HomingBitmap_panel;
		private System.Windows.Forms.Button HomingStart_button;
		private System.Windows.Forms.Button HomingStop_button;
		private System.Windows.Forms.Button jogPositive_button;
		private System.Windows.Forms.Button jogNegative_button;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox11;
		private System.Windows.Forms.Label label20;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox12;
		private System.Windows.Forms.Panel jogSpeedSelection_panel;
		private System.Windows.Forms.RadioButton quickJog_radioButton;
		private System.Windows.Forms.RadioButton slowJog_radioButton;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel1;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox13;
		private System.Windows.Forms.Label label30;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox14;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Panel TCON_trackBar_panel;
		/// <summary>
		/// Range -100 to 100 is a percentage of nominal torque, not a torque value.
		/// </summary>
		private System.Windows.Forms.TrackBar TCON_trackBar;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Panel TCON_control_panel;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Button TCON_start_button;
		private System.Windows.Forms.Button TCON_stop_button;
		private System.Windows.Forms.Label label36;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox TCON_referenceValue_textBox;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label TCON_unit_label;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label maxTorqueValue_label;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel8;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel4;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel3;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel2;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel7;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel6;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel5;
		private System.Windows.Forms.Panel control_panel;
		private System.Windows.Forms.GroupBox motorControl_groupBox;
		private System.Windows.Forms.GroupBox quickStop_groupBox;
		private System.Windows.Forms.Button motorControlStart_button;
		private System.Windows.Forms.Button motorControlStop_button;
		private System.Windows.Forms.Button quickStopStop_button;
		private System.Windows.Forms.Button quickStopStart_button;
		private System.Windows.Forms.Button arrowRightSpeed_button;
		private System.Windows.Forms.Button arrowLeftSpeed_button;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// 300 ms period; it is only started from its own Tick handler.
		/// </summary>
		private System.Windows.Forms.Timer timer_WaitAcknowledgeTimer;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.RadioButton slow_radioButton;
		private System.Windows.Forms.RadioButton quick_radioButton;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox15;
		private System.Windows.Forms.Label label39;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Image keys are the prefix, the homing method value, then .bmp, so the combo box on
		/// parameter 730 can find the picture for -13 to 35.
		/// </summary>
		private System.Windows.Forms.ImageList HomingMethods_imageList;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBoxBitmap subParaComboBoxBitmap1;
		private System.Windows.Forms.TabPage setpoint_table;
		private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button drivingSetTable_callParaAppli_Button;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button setpointTableNext_button;
		private System.Windows.Forms.Button setpointTableStart_button;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button reverse1_button;
		/// <summary>
		/// Uses the same click handler as reverse1_button, so both reverse parameter 284.
		/// </summary>
		private System.Windows.Forms.Button reverse2_button;
		/// <summary>
		/// A plain TextBox, not bound to a parameter; setpoint table handlers parse it with
		/// int.Parse.
		/// </summary>
		private System.Windows.Forms.TextBox drivingSetNumber_textBox;
		private System.Windows.Forms.Label label17;
		private Vendor.DriveServiceTool.ParaControlLibrary.SubParaValueLabel subParaValueLabel9;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button setpointTableTeach_button;
		private System.Windows.Forms.Button setpointTableStop_button;
	}
}
