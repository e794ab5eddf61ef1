namespace Vendor.DriveServiceTool.AdminTools
{
	partial class PV_ToolButton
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_ToolButton));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ButtonText_textBox = new System.Windows.Forms.TextBox();
            this.ToolTipText_textBox = new System.Windows.Forms.TextBox();
            this.textBox_GroupLinkGuid = new System.Windows.Forms.TextBox();
            this.button_SelectGroup = new System.Windows.Forms.Button();
            this.ButtonIcon_button = new System.Windows.Forms.Button();
            this.ButtonIcon_label = new System.Windows.Forms.Label();
            this.textBox_GroupText = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.GUID_textBox = new System.Windows.Forms.TextBox();
            this.NewGUID_button = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ButtonText_checkBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.Hide_checkBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ButtonText_textBox
            // 
            resources.ApplyResources(this.ButtonText_textBox, "ButtonText_textBox");
            this.ButtonText_textBox.Name = "ButtonText_textBox";
            // 
            // ToolTipText_textBox
            // 
            resources.ApplyResources(this.ToolTipText_textBox, "ToolTipText_textBox");
            this.ToolTipText_textBox.Name = "ToolTipText_textBox";
            // 
            // textBox_GroupLinkGuid
            // 
            resources.ApplyResources(this.textBox_GroupLinkGuid, "textBox_GroupLinkGuid");
            this.textBox_GroupLinkGuid.Name = "textBox_GroupLinkGuid";
            this.textBox_GroupLinkGuid.ReadOnly = true;
            // 
            // button_SelectGroup
            // 
            resources.ApplyResources(this.button_SelectGroup, "button_SelectGroup");
            this.button_SelectGroup.Name = "button_SelectGroup";
            this.button_SelectGroup.UseVisualStyleBackColor = true;
            this.button_SelectGroup.Click += new System.EventHandler(this.button_SelectGroup_Click);
            // 
            // ButtonIcon_button
            // 
            resources.ApplyResources(this.ButtonIcon_button, "ButtonIcon_button");
            this.ButtonIcon_button.Name = "ButtonIcon_button";
            this.ButtonIcon_button.UseVisualStyleBackColor = true;
            this.ButtonIcon_button.Click += new System.EventHandler(this.button_ChooseIconFile_Click);
            // 
            // ButtonIcon_label
            // 
            resources.ApplyResources(this.ButtonIcon_label, "ButtonIcon_label");
            this.ButtonIcon_label.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonIcon_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ButtonIcon_label.Name = "ButtonIcon_label";
            // 
            // textBox_GroupText
            // 
            resources.ApplyResources(this.textBox_GroupText, "textBox_GroupText");
            this.textBox_GroupText.Name = "textBox_GroupText";
            this.textBox_GroupText.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // GUID_textBox
            // 
            resources.ApplyResources(this.GUID_textBox, "GUID_textBox");
            this.GUID_textBox.Name = "GUID_textBox";
            this.GUID_textBox.ReadOnly = true;
            // 
            // NewGUID_button
            // 
            resources.ApplyResources(this.NewGUID_button, "NewGUID_button");
            this.NewGUID_button.Name = "NewGUID_button";
            this.NewGUID_button.UseVisualStyleBackColor = true;
            this.NewGUID_button.Click += new System.EventHandler(this.NewGUID_button_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ButtonText_checkBox
            // 
            resources.ApplyResources(this.ButtonText_checkBox, "ButtonText_checkBox");
            this.ButtonText_checkBox.Name = "ButtonText_checkBox";
            this.ButtonText_checkBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDown1
            // 
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // 
            // Hide_checkBox
            // 
            resources.ApplyResources(this.Hide_checkBox, "Hide_checkBox");
            this.Hide_checkBox.Name = "Hide_checkBox";
            this.Hide_checkBox.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ActualValues_88_32x32.png");
            this.imageList1.Images.SetKeyName(1, "Administration_86_32x32.png");
            this.imageList1.Images.SetKeyName(2, "AlarmsWarnings_77_32x32.png");
            this.imageList1.Images.SetKeyName(3, "axis_new_32x32.png");
            this.imageList1.Images.SetKeyName(4, "CAN_79_32x32.png");
            this.imageList1.Images.SetKeyName(5, "Cockpit_54_32x32.png");
            this.imageList1.Images.SetKeyName(6, "DigitalInputStatus_52_32x32.png");
            this.imageList1.Images.SetKeyName(7, "DigitalOutputStatus_53_32x32.png");
            this.imageList1.Images.SetKeyName(8, "DriveDescription_56_32x32.png");
            this.imageList1.Images.SetKeyName(9, "DriveStatus_51_32x32.png");
            this.imageList1.Images.SetKeyName(10, "EtherCAT_32x32.png");
            this.imageList1.Images.SetKeyName(11, "Fieldbus_78_32x32.png");
            this.imageList1.Images.SetKeyName(12, "FirmwareLoad_29_32x32.png");
            this.imageList1.Images.SetKeyName(13, "HistoryPlay_32x32.png");
            this.imageList1.Images.SetKeyName(14, "I_O_Configuration_47_32x32.png");
            this.imageList1.Images.SetKeyName(15, "Lightning_32x32.png");
            this.imageList1.Images.SetKeyName(16, "Limits_48_32x32.png");
            this.imageList1.Images.SetKeyName(17, "Limits2_48_32x32.png");
            this.imageList1.Images.SetKeyName(18, "Limits3_32x32.png");
            this.imageList1.Images.SetKeyName(19, "ManualMode_50_32x32.png");
            this.imageList1.Images.SetKeyName(20, "MessageInfo_32x32.png");
            this.imageList1.Images.SetKeyName(21, "MessageWarning_32x32.png");
            this.imageList1.Images.SetKeyName(22, "mileage_counter_32x32.png");
            this.imageList1.Images.SetKeyName(23, "MotionProfile_45_32x32.png");
            this.imageList1.Images.SetKeyName(24, "MotionProfile2_45_32x32.png");
            this.imageList1.Images.SetKeyName(25, "MotionProfile3_32x32.png");
            this.imageList1.Images.SetKeyName(26, "MotionProfile4_32x32.png");
            this.imageList1.Images.SetKeyName(27, "MotorControl_46_32x32.png");
            this.imageList1.Images.SetKeyName(28, "MotorSettings_43_32x32.png");
            this.imageList1.Images.SetKeyName(29, "ParameterListView_32x32.png");
            this.imageList1.Images.SetKeyName(30, "PowerStage_42_32x32.png");
            this.imageList1.Images.SetKeyName(31, "Profibus_80_32x32.png");
            this.imageList1.Images.SetKeyName(32, "ResolverSetting_44_32x32.png");
            this.imageList1.Images.SetKeyName(33, "Sercos_81_32x32.png");
            this.imageList1.Images.SetKeyName(34, "Standardisation_74_32x32.png");
            this.imageList1.Images.SetKeyName(35, "StartPage_32x32.png");
            this.imageList1.Images.SetKeyName(36, "SummaryDriveSettings_41_32x32.png");
            this.imageList1.Images.SetKeyName(37, "Synchronisation_82_32x32.png");
            this.imageList1.Images.SetKeyName(38, "TechnologyOptions_32x32.png");
            this.imageList1.Images.SetKeyName(39, "ViewTable_32x32.png");
            this.imageList1.Images.SetKeyName(40, "WarningStates_55_32x32.png");
            this.imageList1.Images.SetKeyName(41, "MotorAsynchron_black_32x32.png");
            this.imageList1.Images.SetKeyName(42, "MotorLinear_black_32x32.png");
            this.imageList1.Images.SetKeyName(43, "MotorSynchron_black_32x32.png");
            this.imageList1.Images.SetKeyName(44, "Encoder_new_32x32.png");
            this.imageList1.Images.SetKeyName(45, "Encoder_new_black_32x32.png");
            this.imageList1.Images.SetKeyName(46, "Limits4_32x32.png");
            this.imageList1.Images.SetKeyName(47, "MotionProfile5_32x32.png");
            this.imageList1.Images.SetKeyName(48, "Fussi_steps_32x32.png");
            // 
            // PV_ToolButton
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Hide_checkBox);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.ButtonText_checkBox);
            this.Controls.Add(this.button_SelectGroup);
            this.Controls.Add(this.NewGUID_button);
            this.Controls.Add(this.GUID_textBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonIcon_label);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ButtonText_textBox);
            this.Controls.Add(this.textBox_GroupText);
            this.Controls.Add(this.ToolTipText_textBox);
            this.Controls.Add(this.ButtonIcon_button);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_GroupLinkGuid);
            this.Name = "PV_ToolButton";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ButtonText_textBox;
        private System.Windows.Forms.TextBox ToolTipText_textBox;
        private System.Windows.Forms.TextBox textBox_GroupLinkGuid;
        private System.Windows.Forms.Button button_SelectGroup;
        private System.Windows.Forms.Button ButtonIcon_button;
        private System.Windows.Forms.Label ButtonIcon_label;
        private System.Windows.Forms.TextBox textBox_GroupText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox GUID_textBox;
        private System.Windows.Forms.Button NewGUID_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ButtonText_checkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox Hide_checkBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ImageList imageList1;
	}
}
