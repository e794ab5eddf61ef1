/*
 * Runs one page of a step-by-step setup dialog that sets a rotational velocity unit in a drive
 * parameter set. The designer code binds controls to bits of parameter 10044 and to parameters
 * 10045 and 10046. Init then fills the two time-unit combo boxes and hands the view to the base
 * class. Back leads to NormAssiSercosVelocityUnit_1 and Continue leads to NormAssiSercos_0. Apply
 * clears bit 4 of 10044, then branches on bit 3. When bit 3 is clear, it writes a fixed unit text
 * with factor 1 and an exponent picked from a combo box. When bit 3 is set, it copies the user's
 * factor and exponent into 289 and 288.
 */
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SO8.VisuDialogs.Properties;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public class NormAssiSercosVelocityUnit_2_rotational : AssiMiddle
    {
        #region members

        private System.ComponentModel.IContainer components;
        private ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Label label1;
        private ParaControlLibrary.SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private ParaControlLibrary.SubParaShowIfMarker subParaShowIfMarker1;
        private System.Windows.Forms.Panel panel4;
        private ParaControlLibrary.SubParaShowIfMarker subParaShowIfMarker2;
        private System.Windows.Forms.Label label3;
        private ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label4;
        private ParaControlLibrary.SubParaComboBox subParaComboBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Apply's custom branch uses this label's text as the front of the unit string in
        /// parameter 287.
        /// </summary>
        private System.Windows.Forms.Label label_rev;
        private SubParaSingleBitComboBox subParaSingleBitComboBox1;
        private SubParaSingleBitComboBox subParaSingleBitComboBox2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label6;

        #endregion

        #region initialization

        private void Init()
        {
            InitializeComponent();

            // Items are added after InitializeComponent because the combo boxes exist only once it
            // has run.
            subParaSingleBitComboBox1.ComboBox.Items.Add(Properties.Resources.Unit_minute);
            subParaSingleBitComboBox1.ComboBox.Items.Add(Properties.Resources.Unit_second);

            // Item order matters: Apply maps index 0 to exponent -4 and index 1 to -6.
            subParaSingleBitComboBox2.ComboBox.Items.Add("0,0001 1/min");
            subParaSingleBitComboBox2.ComboBox.Items.Add("0,000001 1/s");

            InitParaView(paraView1);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NormAssiSercosVelocityUnit_2_rotational()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Constructor with parameter set.
        /// </summary>
        public NormAssiSercosVelocityUnit_2_rotational( IDmObject paraSet )
            : base(paraSet)
        {
            Init();
        }

        #endregion

        #region virtual methods

        public override void InitContinueForm()
        {
            base.InitContinueForm();

            ContinueForm = new NormAssiSercos_0();
        }

        public override void InitBackForm()
        {
            base.InitBackForm();

            BackForm = new NormAssiSercosVelocityUnit_1();
        }

        public override void Apply()
        {
            base.Apply();

            // Parameter values are stored as doubles, so the bitfield is converted to an integer
            // for masking and converted back afterwards. For example, a value of 24 (bits 3 and 4
            // set) becomes 8, so the custom branch below runs; a value of 16 becomes 0 and takes
            // the fixed branch.
            ulong veloDataScaling = Convert.ToUInt64(ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble);
            veloDataScaling &= ~(Convert.ToUInt64(0x01) << 4);
            ParaView.ParaSet.Parameter(10044)[0].DirectAsDouble = Convert.ToDouble(veloDataScaling);

            // Bit 3 is the bit the radio buttons write through subParaSingleBitEditContainer1,
            // whose buttons carry tags 0 and 1.
            if ((Convert.ToUInt64(ParaView.ParaSet.Parameter(10044)[0].AsDouble) & (Convert.ToUInt64(0x01) << 3)) == 0)
            {
                ParaView.ParaSet.Parameter(287)[0].DirectAsString = "1/min/1/s";
                ParaView.ParaSet.Parameter(10045)[0].DirectAsDouble = 1;
                ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = 1;
                // If no item is selected (index -1), neither branch runs and 10046 and 288 keep
                // their old values.
                if (subParaSingleBitComboBox2.ComboBox.SelectedIndex == 0)
                {
                    ParaView.ParaSet.Parameter(10046)[0].DirectAsDouble = -4;
                    ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = -4;
                }
                else if (subParaSingleBitComboBox2.ComboBox.SelectedIndex == 1)
                {
                    ParaView.ParaSet.Parameter(10046)[0].DirectAsDouble = -6;
                    ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = -6;
                }
            }
            else
            {
                // In the custom case the unit text is label_rev's text, a slash, then the
                // selected time unit's text. The factor and exponent the user edited in 10045 and
                // 10046 are copied into 289 and 288.
                ParaView.ParaSet.Parameter(287)[0].DirectAsString = label_rev.Text + "/" + subParaSingleBitComboBox1.ComboBox.Text;
                ParaView.ParaSet.Parameter(288)[0].DirectAsDouble = ParaView.ParaSet.Parameter(10046)[0].AsDouble;
                ParaView.ParaSet.Parameter(289)[0].DirectAsDouble = ParaView.ParaSet.Parameter(10045)[0].AsDouble;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both single-bit combo boxes edit bit 5 of 10044. subParaComboBox1 edits 10045 and
        /// subParaComboBox3 edits 10046.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormAssiSercosVelocityUnit_2_rotational));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.label1 = new System.Windows.Forms.Label();
            this.subParaSingleBitEditContainer1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitEditContainer();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.subParaSingleBitComboBox2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox();
            this.subParaShowIfMarker1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.subParaSingleBitComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaSingleBitComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.subParaComboBox3 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.subParaShowIfMarker2 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaShowIfMarker();
            this.label5 = new System.Windows.Forms.Label();
            this.label_rev = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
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
            this.subParaSingleBitEditContainer1.Bit = 3;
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
            this.panel3.Controls.Add(this.subParaSingleBitComboBox2);
            this.panel3.Controls.Add(this.subParaShowIfMarker1);
            this.panel3.Controls.Add(this.label2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // subParaSingleBitComboBox2
            // 
            this.subParaSingleBitComboBox2.Bit = 5;
            this.subParaSingleBitComboBox2.F1Enable = true;
            this.subParaSingleBitComboBox2.IdPara = "10044";
            this.subParaSingleBitComboBox2.IdSubPara = "0";
            resources.ApplyResources(this.subParaSingleBitComboBox2, "subParaSingleBitComboBox2");
            this.subParaSingleBitComboBox2.Name = "subParaSingleBitComboBox2";
            this.subParaSingleBitComboBox2.Timer_ms = 5000;
            this.subParaSingleBitComboBox2.ToolTipEnable = true;
            // 
            // subParaShowIfMarker1
            // 
            this.subParaShowIfMarker1.BackColor = System.Drawing.Color.Blue;
            this.subParaShowIfMarker1.Bit = 3;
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
            this.panel4.Controls.Add(this.label_rev);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label3);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // subParaSingleBitComboBox1
            // 
            this.subParaSingleBitComboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaSingleBitComboBox1.Bit = 5;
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
            this.subParaShowIfMarker2.Bit = 3;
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
            // label_rev
            // 
            resources.ApplyResources(this.label_rev, "label_rev");
            this.label_rev.Name = "label_rev";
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
            this.panel6.Controls.Add(this.label6);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // NormAssiSercosVelocityUnit_2_rotational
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
            this.Guid = new System.Guid("7474f013-0560-46f6-a978-dc8c07f67b9e");
            this.Name = "NormAssiSercosVelocityUnit_2_rotational";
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
