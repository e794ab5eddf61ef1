using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    partial class NormAssiSercosTorqueUnit_2_linear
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormAssiSercosTorqueUnit_2_linear));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaSingleBitEditContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaShowIfMarker1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.subParaSingleBitComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaShowIfMarker2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.subParaSingleBitEditContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            //
            // button_Cancel
            //
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            //
            // button_back
            //
            resources.ApplyResources(this.button_back, "button_back");
            //
            // button_Continue
            //
            resources.ApplyResources(this.button_Continue, "button_Continue");
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            //
            // paraView1
            //
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // subParaSingleBitEditContainer1
            //
            this.subParaSingleBitEditContainer1.Bit = 3;
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton5);
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton4);
            this.subParaSingleBitEditContainer1.F1Enable = true;
            this.subParaSingleBitEditContainer1.IdPara = "10086";
            this.subParaSingleBitEditContainer1.IdSubPara = "0";
            this.subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
            this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            this.subParaSingleBitEditContainer1.ParaId = ((uint)(10086u));
            this.subParaSingleBitEditContainer1.ParaSubId = ((uint)(0u));
            this.subParaSingleBitEditContainer1.ToolTipEnable = true;
            //
            // radioButton5
            //
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.Tag = "1";
            this.radioButton5.UseVisualStyleBackColor = true;
            //
            // radioButton4
            //
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "0";
            this.radioButton4.UseVisualStyleBackColor = true;
            //
            // panel3
            //
            this.panel3.Controls.Add(this.subParaShowIfMarker1);
            this.panel3.Controls.Add(this.label2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            //
            // subParaShowIfMarker1
            //
            this.subParaShowIfMarker1.BackColor = System.Drawing.Color.Blue;
            this.subParaShowIfMarker1.Bit = 3;
            this.subParaShowIfMarker1.F1Enable = true;
            this.subParaShowIfMarker1.HideIfValues = null;
            this.subParaShowIfMarker1.IdPara = "10086";
            this.subParaShowIfMarker1.IdSubPara = "0";
            resources.ApplyResources(this.subParaShowIfMarker1, "subParaShowIfMarker1");
            this.subParaShowIfMarker1.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaShowIfMarker1.Name = "subParaShowIfMarker1";
            this.subParaShowIfMarker1.ShowIfValues = new string[] {
        "0"};
            this.subParaShowIfMarker1.Timer_Enabled = false;
            this.subParaShowIfMarker1.Timer_ms = 600;
            this.subParaShowIfMarker1.ToolTipEnable = true;
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // panel4
            //
            this.panel4.Controls.Add(this.subParaSingleBitComboBox1);
            this.panel4.Controls.Add(this.subParaComboBox3);
            this.panel4.Controls.Add(this.subParaComboBox1);
            this.panel4.Controls.Add(this.subParaShowIfMarker2);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            //
            // subParaSingleBitComboBox1
            //
            this.subParaSingleBitComboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaSingleBitComboBox1.Bit = 4;
            this.subParaSingleBitComboBox1.F1Enable = true;
            this.subParaSingleBitComboBox1.IdPara = "10086";
            this.subParaSingleBitComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaSingleBitComboBox1, "subParaSingleBitComboBox1");
            this.subParaSingleBitComboBox1.Name = "subParaSingleBitComboBox1";
            this.subParaSingleBitComboBox1.Timer_ms = 5000;
            this.subParaSingleBitComboBox1.ToolTipEnable = true;
            //
            // subParaComboBox3
            //
            resources.ApplyResources(this.subParaComboBox3, "subParaComboBox3");
            this.subParaComboBox3.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox3.ComboBox.Dock")));
            this.subParaComboBox3.ComboBox.FormattingEnabled = true;
            this.subParaComboBox3.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox3.ComboBox.Location")));
            this.subParaComboBox3.ComboBox.Name = "comboBox1";
            this.subParaComboBox3.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox3.ComboBox.Size")));
            this.subParaComboBox3.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox3.ComboBox.TabIndex")));
            this.subParaComboBox3.F1Enable = true;
            this.subParaComboBox3.IdPara = "10094";
            this.subParaComboBox3.IdSubPara = "0";
            this.subParaComboBox3.IsAutoTestModeActive = false;
            this.subParaComboBox3.Name = "subParaComboBox3";
            this.subParaComboBox3.Timer_ms = 5000;
            this.subParaComboBox3.ToolTipEnable = true;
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
            this.subParaComboBox1.IdPara = "10093";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            //
            // subParaShowIfMarker2
            //
            this.subParaShowIfMarker2.BackColor = System.Drawing.Color.Blue;
            this.subParaShowIfMarker2.Bit = 3;
            this.subParaShowIfMarker2.F1Enable = true;
            this.subParaShowIfMarker2.HideIfValues = null;
            this.subParaShowIfMarker2.IdPara = "10086";
            this.subParaShowIfMarker2.IdSubPara = "0";
            resources.ApplyResources(this.subParaShowIfMarker2, "subParaShowIfMarker2");
            this.subParaShowIfMarker2.Mask = "FFFFFFFFFFFFFFFFh";
            this.subParaShowIfMarker2.Name = "subParaShowIfMarker2";
            this.subParaShowIfMarker2.ShowIfValues = new string[] {
        "1"};
            this.subParaShowIfMarker2.Timer_Enabled = false;
            this.subParaShowIfMarker2.Timer_ms = 1000;
            this.subParaShowIfMarker2.ToolTipEnable = true;
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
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
            // panel5
            //
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.label6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            //
            // panel6
            //
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            //
            // NormAssiSercosTorqueUnit_2_linear
            //
            this.AcceptButton = this.button_Continue;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.subParaSingleBitEditContainer1);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.label1);
            this.Guid = new System.Guid("2099d1ee-1017-4c20-953d-498ef4a10bf1");
            this.Name = "NormAssiSercosTorqueUnit_2_linear";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.subParaSingleBitEditContainer1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.subParaSingleBitEditContainer1.ResumeLayout(false);
            this.subParaSingleBitEditContainer1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker subParaShowIfMarker1;
        private System.Windows.Forms.Panel panel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker subParaShowIfMarker2;
        private System.Windows.Forms.Label label3;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox subParaSingleBitComboBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label6;
    }
}
