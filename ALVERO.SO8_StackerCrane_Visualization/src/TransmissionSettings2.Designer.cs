using System;

namespace Vendor.DriveServiceTool.SO8.VisuStackerCrane
{
    using System.Windows.Forms;

    using Vendor.DriveServiceTool.ParaApplications;
    partial class TransmissionSettings2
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
            if (disposing && components != null)
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransmissionSettings2));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.invert_label = new System.Windows.Forms.Label();
            this.usedEncoder_label = new System.Windows.Forms.Label();
            this.encoderButtons_panel = new System.Windows.Forms.Panel();
            this.motorEncoder_button = new System.Windows.Forms.Button();
            this.positionEncoder_button = new System.Windows.Forms.Button();
            this.invertPosition_button = new System.Windows.Forms.Button();
            this.correctTransmission_button = new System.Windows.Forms.Button();
            this.message1_label = new System.Windows.Forms.Label();
            this.speedReverse_checkBox = new System.Windows.Forms.CheckBox();
            this.precision_label = new System.Windows.Forms.Label();
            this.positionReverse_checkBox = new System.Windows.Forms.CheckBox();
            this.graphicArrow26 = new Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow();
            this.back_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.next_button = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.control_panel = new System.Windows.Forms.Panel();
            this.subParaSingleBitEditContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.JogMinus_subParaDirectButton = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
            this.JogPlus_subParaDirectButton = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaDirectButton();
            this.subParaFullTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.subParaFullTextBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaFullTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.stop_button = new System.Windows.Forms.Button();
            this.start_button = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_ActivateAllowedChecker = new System.Windows.Forms.Timer(this.components);
            this.WatchDog_Trigger = new System.Windows.Forms.Timer(this.components);
            this.timer_ShowMessage = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.encoderButtons_panel.SuspendLayout();
            this.control_panel.SuspendLayout();
            this.subParaSingleBitEditContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // paraView1
            //
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.AfterShutDown += new Vendor.DriveServiceTool.IFrame.IParaViewHandler(this.paraView1_AfterShutDown);
            //
            // panel1
            //
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.invert_label);
            this.panel1.Controls.Add(this.usedEncoder_label);
            this.panel1.Controls.Add(this.encoderButtons_panel);
            this.panel1.Controls.Add(this.message1_label);
            this.panel1.Controls.Add(this.speedReverse_checkBox);
            this.panel1.Controls.Add(this.precision_label);
            this.panel1.Controls.Add(this.positionReverse_checkBox);
            this.panel1.Controls.Add(this.graphicArrow26);
            this.panel1.Controls.Add(this.back_button);
            this.panel1.Controls.Add(this.next_button);
            this.panel1.Controls.Add(this.control_panel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.stop_button);
            this.panel1.Controls.Add(this.start_button);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // invert_label
            // 
            resources.ApplyResources(this.invert_label, "invert_label");
            this.invert_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.invert_label.ForeColor = System.Drawing.Color.DarkRed;
            this.invert_label.Name = "invert_label";
            // 
            // usedEncoder_label
            // 
            resources.ApplyResources(this.usedEncoder_label, "usedEncoder_label");
            this.usedEncoder_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.usedEncoder_label.ForeColor = System.Drawing.Color.DarkRed;
            this.usedEncoder_label.Name = "usedEncoder_label";
            // 
            // encoderButtons_panel
            // 
            resources.ApplyResources(this.encoderButtons_panel, "encoderButtons_panel");
            this.encoderButtons_panel.Controls.Add(this.motorEncoder_button);
            this.encoderButtons_panel.Controls.Add(this.positionEncoder_button);
            this.encoderButtons_panel.Controls.Add(this.invertPosition_button);
            this.encoderButtons_panel.Controls.Add(this.correctTransmission_button);
            this.encoderButtons_panel.Name = "encoderButtons_panel";
            // 
            // motorEncoder_button
            // 
            resources.ApplyResources(this.motorEncoder_button, "motorEncoder_button");
            this.motorEncoder_button.BackColor = System.Drawing.SystemColors.Control;
            this.motorEncoder_button.Name = "motorEncoder_button";
            this.motorEncoder_button.UseVisualStyleBackColor = false;
            this.motorEncoder_button.Click += new System.EventHandler(this.motorEncoder_button_Click);
            // 
            // positionEncoder_button
            // 
            resources.ApplyResources(this.positionEncoder_button, "positionEncoder_button");
            this.positionEncoder_button.BackColor = System.Drawing.SystemColors.Control;
            this.positionEncoder_button.Name = "positionEncoder_button";
            this.positionEncoder_button.UseVisualStyleBackColor = false;
            this.positionEncoder_button.Click += new System.EventHandler(this.positionEncoder_button_Click);
            // 
            // invertPosition_button
            // 
            resources.ApplyResources(this.invertPosition_button, "invertPosition_button");
            this.invertPosition_button.BackColor = System.Drawing.SystemColors.Control;
            this.invertPosition_button.Name = "invertPosition_button";
            this.invertPosition_button.UseVisualStyleBackColor = false;
            this.invertPosition_button.Click += new System.EventHandler(this.invertPosition_button_Click);
            // 
            // correctTransmission_button
            // 
            resources.ApplyResources(this.correctTransmission_button, "correctTransmission_button");
            this.correctTransmission_button.BackColor = System.Drawing.SystemColors.Control;
            this.correctTransmission_button.Name = "correctTransmission_button";
            this.correctTransmission_button.UseVisualStyleBackColor = false;
            this.correctTransmission_button.Click += new System.EventHandler(this.correctTransmission_button_Click);
            // 
            // message1_label
            // 
            resources.ApplyResources(this.message1_label, "message1_label");
            this.message1_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.message1_label.ForeColor = System.Drawing.Color.DarkRed;
            this.message1_label.Name = "message1_label";
            // 
            // speedReverse_checkBox
            // 
            resources.ApplyResources(this.speedReverse_checkBox, "speedReverse_checkBox");
            this.speedReverse_checkBox.Name = "speedReverse_checkBox";
            this.speedReverse_checkBox.UseVisualStyleBackColor = true;
            this.speedReverse_checkBox.CheckedChanged += new System.EventHandler(this.speedReverse_checkBox_CheckedChanged);
            // 
            // precision_label
            // 
            resources.ApplyResources(this.precision_label, "precision_label");
            this.precision_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.precision_label.ForeColor = System.Drawing.Color.DarkRed;
            this.precision_label.Name = "precision_label";
            // 
            // positionReverse_checkBox
            // 
            resources.ApplyResources(this.positionReverse_checkBox, "positionReverse_checkBox");
            this.positionReverse_checkBox.Name = "positionReverse_checkBox";
            this.positionReverse_checkBox.UseVisualStyleBackColor = true;
            this.positionReverse_checkBox.CheckedChanged += new System.EventHandler(this.positionReverse_checkBox_CheckedChanged);
            //
            // graphicArrow26
            //
            resources.ApplyResources(this.graphicArrow26, "graphicArrow26");
            this.graphicArrow26.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow26.ArrowHeadLength = 10;
            this.graphicArrow26.ArrowHeadStyle = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowHeadStyleEnum.Line;
            this.graphicArrow26.ArrowHeadWidth = 9;
            this.graphicArrow26.ArrowLabel = null;
            this.graphicArrow26.ArrowOrientation = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowOrientationEnum.Right;
            this.graphicArrow26.ArrowStyle = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ArrowStyleEnum.WithLine;
            this.graphicArrow26.ArrowWidth = 1;
            this.graphicArrow26.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow26.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow26.Image")));
            this.graphicArrow26.ImageAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow26.LabelAlignment = global::Vendor.DriveServiceTool.ParaControlBasics.GraphicArrow.ImageAlignments.Left;
            this.graphicArrow26.Name = "graphicArrow26";
            this.graphicArrow26.Signals = new Vendor.DriveServiceTool.Interfaces.ISignal[0];
            //
            // back_button
            //
            resources.ApplyResources(this.back_button, "back_button");
            this.back_button.BackColor = System.Drawing.SystemColors.Control;
            this.back_button.Guid = "31cb3387-d7f1-486f-a8f9-9375f0bde2e2";
            this.back_button.Name = "back_button";
            //
            // next_button
            //
            resources.ApplyResources(this.next_button, "next_button");
            this.next_button.BackColor = System.Drawing.SystemColors.Control;
            this.next_button.Guid = "03cf6b4c-099f-43de-8d58-e230537976b1";
            this.next_button.Name = "next_button";
            //
            // control_panel
            //
            resources.ApplyResources(this.control_panel, "control_panel");
            this.control_panel.Controls.Add(this.subParaSingleBitEditContainer1);
            this.control_panel.Controls.Add(this.JogMinus_subParaDirectButton);
            this.control_panel.Controls.Add(this.JogPlus_subParaDirectButton);
            this.control_panel.Controls.Add(this.subParaFullTextBox1);
            this.control_panel.Controls.Add(this.subParaFullTextBox2);
            this.control_panel.Controls.Add(this.subParaFullTextBox3);
            this.control_panel.Controls.Add(this.label16);
            this.control_panel.Controls.Add(this.label4);
            this.control_panel.Controls.Add(this.label15);
            this.control_panel.Name = "control_panel";
            //
            // subParaSingleBitEditContainer1
            //
            resources.ApplyResources(this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
            this.subParaSingleBitEditContainer1.Bit = 15;
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton7);
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton4);
            this.subParaSingleBitEditContainer1.F1Enable = true;
            this.subParaSingleBitEditContainer1.IdPara = "229";
            this.subParaSingleBitEditContainer1.IdSubPara = "0";
            this.subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
            this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            this.subParaSingleBitEditContainer1.ParaId = ((uint)(229u));
            this.subParaSingleBitEditContainer1.ParameterChangesDetectionEnabled = false;
            this.subParaSingleBitEditContainer1.ParaSubId = ((uint)(0u));
            this.subParaSingleBitEditContainer1.Timer_ms = 100;
            this.subParaSingleBitEditContainer1.ToolTipEnable = true;
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.Tag = "1";
            this.radioButton7.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "0";
            this.radioButton4.UseVisualStyleBackColor = true;
            //
            // JogMinus_subParaDirectButton
            //
            resources.ApplyResources(this.JogMinus_subParaDirectButton, "JogMinus_subParaDirectButton");
            this.JogMinus_subParaDirectButton.BackColor = System.Drawing.SystemColors.Control;
            this.JogMinus_subParaDirectButton.Bit = 14;
            // 
            // button1
            // 
            resources.ApplyResources(this.JogMinus_subParaDirectButton.Button, "JogMinus_subParaDirectButton.Button");
            this.JogMinus_subParaDirectButton.Button.Name = "button1";
            this.JogMinus_subParaDirectButton.Button.UseVisualStyleBackColor = true;
            this.JogMinus_subParaDirectButton.F1Enable = true;
            this.JogMinus_subParaDirectButton.IdPara = "229";
            this.JogMinus_subParaDirectButton.IdSubPara = "0";
            this.JogMinus_subParaDirectButton.InverseLogic = false;
            this.JogMinus_subParaDirectButton.KeyDownValue = 0D;
            this.JogMinus_subParaDirectButton.KeyUpValue = 0D;
            this.JogMinus_subParaDirectButton.Name = "JogMinus_subParaDirectButton";
            this.JogMinus_subParaDirectButton.ParameterChangesDetectionEnabled = false;
            this.JogMinus_subParaDirectButton.RemoteKeys = new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Down,
        System.Windows.Forms.Keys.OemMinus};
            this.JogMinus_subParaDirectButton.Timer_ms = 300;
            this.JogMinus_subParaDirectButton.ToolTipEnable = true;
            //
            // JogPlus_subParaDirectButton
            //
            resources.ApplyResources(this.JogPlus_subParaDirectButton, "JogPlus_subParaDirectButton");
            this.JogPlus_subParaDirectButton.BackColor = System.Drawing.SystemColors.Control;
            this.JogPlus_subParaDirectButton.Bit = 13;
            // 
            // button1
            // 
            resources.ApplyResources(this.JogPlus_subParaDirectButton.Button, "JogPlus_subParaDirectButton.Button");
            this.JogPlus_subParaDirectButton.Button.Name = "button1";
            this.JogPlus_subParaDirectButton.Button.UseVisualStyleBackColor = true;
            this.JogPlus_subParaDirectButton.F1Enable = true;
            this.JogPlus_subParaDirectButton.IdPara = "229";
            this.JogPlus_subParaDirectButton.IdSubPara = "0";
            this.JogPlus_subParaDirectButton.InverseLogic = false;
            this.JogPlus_subParaDirectButton.KeyDownValue = 0D;
            this.JogPlus_subParaDirectButton.KeyUpValue = 0D;
            this.JogPlus_subParaDirectButton.Name = "JogPlus_subParaDirectButton";
            this.JogPlus_subParaDirectButton.ParameterChangesDetectionEnabled = false;
            this.JogPlus_subParaDirectButton.RemoteKeys = new System.Windows.Forms.Keys[] {
        System.Windows.Forms.Keys.Up,
        System.Windows.Forms.Keys.Oemplus};
            this.JogPlus_subParaDirectButton.Timer_ms = 300;
            this.JogPlus_subParaDirectButton.ToolTipEnable = true;
            //
            // subParaFullTextBox1
            //
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "168";
            this.subParaFullTextBox1.IdSubPara = "1";
            this.subParaFullTextBox1.IsAutoTestModeActive = false;
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1.TextBox, "subParaFullTextBox1.TextBox");
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            //
            // subParaFullTextBox2
            //
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.F1Enable = true;
            this.subParaFullTextBox2.IdPara = "168";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.IsAutoTestModeActive = false;
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox2.TextBox, "subParaFullTextBox2.TextBox");
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            //
            // subParaFullTextBox3
            //
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.F1Enable = true;
            this.subParaFullTextBox3.IdPara = "2263";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.IsAutoTestModeActive = false;
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            // 
            // textBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox3.TextBox, "subParaFullTextBox3.TextBox");
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            //
            // label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            //
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // stop_button
            //
            resources.ApplyResources(this.stop_button, "stop_button");
            this.stop_button.BackColor = System.Drawing.SystemColors.Control;
            this.stop_button.Name = "stop_button";
            this.stop_button.UseVisualStyleBackColor = false;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            //
            // start_button
            //
            resources.ApplyResources(this.start_button, "start_button");
            this.start_button.BackColor = System.Drawing.SystemColors.Control;
            this.start_button.Name = "start_button";
            this.start_button.UseVisualStyleBackColor = false;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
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
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // WatchDog_Trigger
            // 
            this.WatchDog_Trigger.Interval = 5000;
            this.WatchDog_Trigger.Tick += new System.EventHandler(this.WatchDog_Trigger_Tick);
            // 
            // timer_ShowMessage
            // 
            this.timer_ShowMessage.Interval = 3000;
            this.timer_ShowMessage.Tick += new System.EventHandler(this.timer_ShowMessage_Tick);
            //
            // TransmissionSettings2
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Transmission settings mask with manual mode functionality.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "ServoOne";
            this.Guid = new System.Guid("8ba14a39-eb00-47ff-9b27-9730e00b2282");
            this.Name = "TransmissionSettings2";
            this.BeforeDocumentClosed += new Vendor.DriveServiceTool.IFrame.DocumentHandler(this.TransmissionSettings2_BeforeDocumentClosed);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.encoderButtons_panel.ResumeLayout(false);
            this.control_panel.ResumeLayout(false);
            this.subParaSingleBitEditContainer1.ResumeLayout(false);
            this.subParaSingleBitEditContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer_ActivateAllowedChecker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox3;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox2;
        private ParaControlLibrary.SubParaFullTextBox subParaFullTextBox1;
        private ParaControlLibrary.SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton4;
        private ParaControlLibrary.SubParaDirectButton JogPlus_subParaDirectButton;
        private ParaControlLibrary.SubParaDirectButton JogMinus_subParaDirectButton;
        private System.Windows.Forms.Button stop_button;
        private System.Windows.Forms.Button start_button;
        private System.Windows.Forms.Button positionEncoder_button;
        private System.Windows.Forms.Button motorEncoder_button;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer WatchDog_Trigger;
        private System.Windows.Forms.Panel control_panel;
        private ParaControlLibrary.CallParaAppli_Button back_button;
        private ParaControlLibrary.CallParaAppli_Button next_button;
        private ParaControlBasics.GraphicArrow graphicArrow26;
        #region Enumerationen

        public enum ERR
        {
            NO_ERROR=0,
            UNIT,
            GEAR_RANGE,
            GEAR_NEGATIVE
        };
        #endregion
        private System.Windows.Forms.CheckBox speedReverse_checkBox;
        private System.Windows.Forms.CheckBox positionReverse_checkBox;
        private System.Windows.Forms.Button correctTransmission_button;
        private System.Windows.Forms.Button invertPosition_button;
        private System.Windows.Forms.Label precision_label;
        private System.Windows.Forms.Timer timer_ShowMessage;
        private System.Windows.Forms.Label message1_label;
        private System.Windows.Forms.Panel encoderButtons_panel;
        private System.Windows.Forms.Label invert_label;
        private System.Windows.Forms.Label usedEncoder_label;
    }
}
