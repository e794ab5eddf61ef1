/*
 * A wizard page that sets a velocity unit. It binds controls to bits 3 and 5 of parameter 10044
 * and to parameters 10045 and 10046, and on Apply derives parameters 287, 288 and 289 from them.
 * Init builds the controls, fills the bit-5 combo and only then passes paraView1 to InitParaView.
 * Apply first clears bit 4 of 10044 and then branches on bit 3: when the bit is clear it writes
 * fixed values, and when it is set it copies 10046 and 10045 and builds the unit text from the
 * combo.
 */
#region

using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SO8.VisuDialogs.Properties;


#endregion

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    // ==========================================================================

    public class NormAssiSercosVelocityUnit_2_linear : AssiMiddle
    {
        private System.ComponentModel.IContainer components;
        private ParaView paraView1;
        private Label label1;
        /// <summary>
        /// Bound to bit 3 of parameter 10044 sub 0; its radio buttons are tagged "0" and "1",
        /// matching the two branches Apply chooses between.
        /// </summary>
        private SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private Panel panel3;
        private Label label2;
        /// <summary>
        /// Both markers watch bit 3 of 10044. Marker 1 lists the show value "0" and marker 2 lists
        /// "1", which pairs panel3 with the clear case and panel4, holding the 10045, 10046 and
        /// bit-5 editors, with the set case.
        /// </summary>
        private SubParaShowIfMarker subParaShowIfMarker1;
        private Panel panel4;
        private SubParaShowIfMarker subParaShowIfMarker2;
        private Label label3;
        private SubParaComboBox subParaComboBox1;
        private Label label4;
        private SubParaComboBox subParaComboBox3;
        private Label label5;
        private Label label7;
        private Panel panel5;
        private Label label6;
        private SubParaSingleBitComboBox subParaSingleBitComboBox1;
        private Panel panel6;
        private Panel panel7;
        private Label label8;

        // ==========================================================================

        private void Init()
        {
            InitializeComponent();
            // The items are added after InitializeComponent because the combo exists only from
            // then on; minute goes in first, at index 0, and second at index 1.
            this.subParaSingleBitComboBox1.ComboBox.Items.Add(Resources.Unit_minute);
            this.subParaSingleBitComboBox1.ComboBox.Items.Add(Resources.Unit_second);
            // This runs last, so paraView1 and every bound control already exist.
            this.InitParaView(this.paraView1);
        }

        // ==========================================================================

        public NormAssiSercosVelocityUnit_2_linear()
        {
            Init();
        }

        // ==========================================================================

        public NormAssiSercosVelocityUnit_2_linear(IDmObject paraSet)
            : base(paraSet)
        {
            // The base receives paraSet before Init builds the controls and calls InitParaView.
            Init();
        }

        // ==========================================================================

        public override void InitContinueForm()
        {
            base.InitContinueForm();
            // The base call runs first, so this assignment is the one that remains.
            this.ContinueForm = new NormAssiSercos_0();
        }

        // ==========================================================================

        public override void InitBackForm()
        {
            base.InitBackForm();
            this.BackForm = new NormAssiSercosVelocityUnit_1();
        }

        // ==========================================================================

        public override void Apply()
        {
            base.Apply();

            // P-0-0044
            ulong Bit5Repl = System.Convert.ToUInt64(this.ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble);
            // Clears bit 4 (mask 16) in both branches; for example, 56 (bits 3, 4 and 5) becomes
            // 40. The value goes through ulong because the bit operators need an integer type.
            Bit5Repl &= ~(System.Convert.ToUInt64(1) << 4);
            this.ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble = Convert.ToDouble(Bit5Repl);

            // Tests bit 3 (mask 8) after the write: 40 has it set and takes the else branch, where
            // 288 and 289 copy 10046 and 10045 and 287 ends in the combo's current text. 48 (bits
            // 4 and 5) becomes 32 and takes this branch.
            if ((System.Convert.ToUInt64(this.ParaView.ParaSet.Parameter(10044)[0].AsDouble) & System.Convert.ToUInt64(1) << 3) == 0)
            {
                // Eingabe: m/min
                // P-0-0287
                this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = Resources.Unit_meter_per_minute;

                // P-0-0044 Bit 5
                Bit5Repl = System.Convert.ToUInt64(this.ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble);
                // Bit 5 is also cleared in this branch, so the 32 from the example ends as 0.
                Bit5Repl &= ~(System.Convert.ToUInt64(1) << 5);
                this.ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble = Convert.ToDouble(Bit5Repl);

                // P-0-0045
                this.ParaView.ParaSet.Parameter(10045)[0].DirectAsDouble = 1;

                // P-0-0289
                this.ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = 1;

                // P-0-0046 Basis-Dezimalfaktor > (-6) = m/min
                this.ParaView.ParaSet.Parameter(10046)[0].DirectAsDouble = -6;

                // P-0-0288 > (-6) = m/min
                this.ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = -6;
            }
            else
            {
                // Eingabe: m/s
                // P-0-0287
                this.ParaView.ParaSet.Parameter(287)[0].DirectAsString = Resources.Unit_meter + "/" + subParaSingleBitComboBox1.ComboBox.Text;

                // P-0-0288
                this.ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = this.ParaView.ParaSet.Parameter(10046)[0].AsDouble;

                // P-0-0289
                this.ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = this.ParaView.ParaSet.Parameter(10045)[0].AsDouble;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose and when the container exists;
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SO8.VisuDialogs.NormAssiSercosVelocityUnit_2_linear));
            this.paraView1 = new ParaView();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaSingleBitEditContainer1 = new SubParaSingleBitEditContainer();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaShowIfMarker1 = new SubParaShowIfMarker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.subParaSingleBitComboBox1 = new SubParaSingleBitComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.subParaComboBox3 = new SubParaComboBox();
            this.subParaComboBox1 = new SubParaComboBox();
            this.subParaShowIfMarker2 = new SubParaShowIfMarker();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.subParaSingleBitEditContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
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
            this.subParaSingleBitEditContainer1.Bit = ((byte)(3));
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton5);
            this.subParaSingleBitEditContainer1.Controls.Add(this.radioButton4);
            this.subParaSingleBitEditContainer1.F1Enable = true;
            this.subParaSingleBitEditContainer1.IdPara = "10044";
            this.subParaSingleBitEditContainer1.IdSubPara = "0";
            this.subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
            resources.ApplyResources(this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
            this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
            this.subParaSingleBitEditContainer1.ParaId = ((uint)(10044u));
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
            this.subParaShowIfMarker1.Bit = ((byte)(3));
            this.subParaShowIfMarker1.F1Enable = true;
            this.subParaShowIfMarker1.HideIfValues = null;
            this.subParaShowIfMarker1.IdPara = "10044";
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
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.subParaComboBox3);
            this.panel4.Controls.Add(this.subParaComboBox1);
            this.panel4.Controls.Add(this.subParaShowIfMarker2);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // subParaSingleBitComboBox1
            // 
            this.subParaSingleBitComboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaSingleBitComboBox1.Bit = ((byte)(5));
            this.subParaSingleBitComboBox1.F1Enable = true;
            this.subParaSingleBitComboBox1.IdPara = "10044";
            this.subParaSingleBitComboBox1.IdSubPara = "0";
            resources.ApplyResources(this.subParaSingleBitComboBox1, "subParaSingleBitComboBox1");
            this.subParaSingleBitComboBox1.Name = "subParaSingleBitComboBox1";
            this.subParaSingleBitComboBox1.Timer_ms = 5000;
            this.subParaSingleBitComboBox1.ToolTipEnable = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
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
            this.subParaComboBox3.IdPara = "10046";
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
            this.subParaComboBox1.IdPara = "10045";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.IsAutoTestModeActive = false;
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.Timer_ms = 5000;
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // subParaShowIfMarker2
            // 
            this.subParaShowIfMarker2.BackColor = System.Drawing.Color.Blue;
            this.subParaShowIfMarker2.Bit = ((byte)(3));
            this.subParaShowIfMarker2.F1Enable = true;
            this.subParaShowIfMarker2.HideIfValues = null;
            this.subParaShowIfMarker2.IdPara = "10044";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.label8);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // NormAssiSercosVelocityUnit_2_linear
            // 
            this.AcceptButton = this.button_Continue;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.subParaSingleBitEditContainer1);
            this.Controls.Add(this.paraView1);
            this.Controls.Add(this.label1);
            this.Guid = new System.Guid("85fb0d99-a5fd-4986-8064-cf56d998cf31");
            this.Name = "NormAssiSercosVelocityUnit_2_linear";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.subParaSingleBitEditContainer1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.subParaSingleBitEditContainer1.ResumeLayout(false);
            this.subParaSingleBitEditContainer1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
