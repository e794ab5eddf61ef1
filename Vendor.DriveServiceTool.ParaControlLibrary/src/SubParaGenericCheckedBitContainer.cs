/*
 * Shows an unsigned sub-parameter as check boxes, one per bit, and writes the checked bits back as
 * a single value. Boxes are built from the bit names and positions, and are rebuilt whenever the
 * sub-parameter changes. Each box's Name holds its bit position as text, which is how showing,
 * reading and flushing find the bit a box stands for. ShowValue sets the boxes from the value with
 * change handling muted. User clicks mark the control dirty, and FlushValue then ORs the checked
 * bits together and stores them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary {

    public class SubParaGenericCheckedBitContainer : SubParaEditControl {

        private string[] bitIntroductions;

        private string generalBitName;
        private string[] bitNames;
        private int[] bitPositions;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel Bit_flowLayoutPanel;

        /// <summary>
        /// True only while ShowValue runs, so that setting boxes from the stored value is not taken
        /// as a user edit.
        /// </summary>
        private bool noCheckEvent;

        /// <summary>
        /// The bit arrays are still unset here, so GenerateCheckBoxes adds no boxes; they appear
        /// once SubParaChanged fills in positions.
        /// </summary>
        public SubParaGenericCheckedBitContainer() {
            InitializeComponent();
            this.GenerateCheckBoxes();
        }

        public SubParaGenericCheckedBitContainer(ISubPara sub)
            : base(sub) {
            InitializeComponent();
            this.GenerateCheckBoxes();
        }

        [Localizable(true)]
        public virtual string[] BitIntroductions {
            get {
                return this.bitIntroductions;
            }
            set {
                this.bitIntroductions = value;
            }
        }

        [Localizable(true)]
        public virtual string[] BitNames {
            get {
                return this.bitNames;
            }
            set {
                this.bitNames = value;
            }
        }

        /// <summary>
        /// Not localizable, unlike the text properties; SubParaChanged fills it with 0..n-1 when it
        /// is left null.
        /// </summary>
        public virtual int[] BitPositions {
            get {
                return this.bitPositions;
            }
            set {
                this.bitPositions = value;
            }
        }

        [Localizable(true)]
        public virtual string GeneralBitName {
            get {
                return this.generalBitName;
            }
            set {
                this.generalBitName = value;
            }
        }

        //-------------------------------------------------------------------------

        private void GenerateCheckBoxes() {
            // With names and positions, they pair by index and their lengths must match. With
            // names only, each name's index is its bit. With positions only, each label comes from
            // the position format or the shared general name. With neither, no boxes are made.
            if (this.BitNames != null) {
                if (this.BitPositions != null) {
                    if (this.BitNames.Length != this.BitPositions.Length)
                        throw new Exception("BitPositions and BitNames must have according length");
                    for (int i = 0; i < this.BitPositions.Length; i++)
                        AddCheckBox(BitNames[i], BitPositions[i], IntroductionAt(i));
                } else {
                    for (int i = 0; i < this.BitNames.Length; i++)
                        AddCheckBox(BitNames[i], i, IntroductionAt(i));
                }
            } else {
                if (this.BitPositions != null) {
                    for (int i = 0; i < bitPositions.Length; i++) {
                        if (this.generalBitName == null)
                            AddCheckBox(string.Format(Vendor.DriveServiceTool.ParaControlLibrary.Properties.Resources.Format_bitposition, this.BitPositions[i]), this.BitPositions[i], IntroductionAt(i));
                        else
                            AddCheckBox(this.generalBitName, this.BitPositions[i], IntroductionAt(i));
                    }
                }
            }
        }

        private void AddCheckBox(string text, int bitpos, string introduction) {
            CheckBox cb = new CheckBox();
            // Bit position stored as text, e.g. "3"; getBox and FlushValue read it back from here.
            cb.Name = bitpos.ToString();
            cb.Text = text;
            cb.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
            this.Bit_flowLayoutPanel.Controls.Add(cb);
        }

        private string IntroductionAt(int i) {
            // When set, BitIntroductions must be at least as long as the array being iterated,
            // since it is indexed by the same i.
            return this.BitIntroductions != null ? this.BitIntroductions[i] : null;
        }

        private void SetStatus(int bitpos, bool val) {
            CheckBox cb = getBox(bitpos);
            cb.Checked = val;
        }

        private bool GetStatus(int bitpos) {
            CheckBox cb = getBox(bitpos);
            return cb.Checked;
        }

        private CheckBox getBox(int bitpos) {
            // Returns the first box whose Name matches, or null if no box has that position.
            foreach (CheckBox c in Bit_flowLayoutPanel.Controls)
                if (c.Name == bitpos.ToString()) return c;
            return null;
        }

        //-------------------------------------------------------------------------

        public override event Vendor.DriveServiceTool.IFrame.ParaControlHandler BecomeDirty;

        public override void FlushValue() {
            if (this.SubPara != null && this.isDirty) {
                ulong val = 0;
                // Example: boxes for positions 0 and 3 checked gives 1 | 8 = 9. C# masks a ulong
                // shift count to 6 bits, so positions are meaningful only from 0 to 63.
                foreach (CheckBox cb in Bit_flowLayoutPanel.Controls) {
                    ulong pattern = 1;
                    if (cb.Checked)
                        val = val | (pattern << int.Parse(cb.Name));
                }
                this.StartFlushValue();
                // If the assignment throws, isDirty stays true and FinishFlushValue still runs.
                try {
                    this.SubPara.DirectAsUnsigned = val;
                    this.isDirty = false;
                } finally {
                    this.FinishFlushValue();
                }
            }
        }

        public override void ShowValue(bool forceUpdate) {
            this.noCheckEvent = true;
            try {
                base.ShowValue(forceUpdate);
                ulong val = this.SubPara.AsUnsigned;
                // Example: a value of 5 checks the boxes for bits 0 and 2 and clears all others;
                // bits with no box are skipped.
                for (int i = 0; i < 64; i++) {
                    CheckBox cb = getBox(i);
                    ulong pattern = 1;
                    if (cb != null)
                        cb.Checked = (val & (pattern << i)) != 0;
                }
                // Whatever is shown now matches the stored value.
                this.isDirty = false;
            } finally {
                this.noCheckEvent = false;
            }
        }

        protected override void SubParaChanged() {
            if (this.SubPara == null)
                return;

            if (bitPositions == null) {
                // A 2-byte sub-parameter gives positions 0..15. Once set, this list is kept for
                // later sub-parameters too.
                bitPositions = new int[this.SubPara.ByteSize * 8];
                for (int i = 0; i < bitPositions.Length; i++)
                    bitPositions[i] = i;
            }

            // Disposing a WinForms control removes it from its parent's Controls, so this loop
            // empties the panel before the boxes are rebuilt.
            while (this.Bit_flowLayoutPanel.Controls.Count > 0)
                this.Bit_flowLayoutPanel.Controls[0].Dispose();
            GenerateCheckBoxes();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e) {
            if (this.noCheckEvent) return;
            // BecomeDirty fires only on the change from clean to dirty, so it fires once until a
            // flush or show resets isDirty.
            if (BecomeDirty != null && !isDirty) {
                isDirty = true;
                this.BecomeDirty(this);
            } else {
                isDirty = true;
            }
        }

        // --------------------------------------------------------------------
        // Windows generated code
        // --------------------------------------------------------------------

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the control and sizes itself to the check boxes that flow into it.
        /// </summary>
        private void InitializeComponent() {
            this.Bit_flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.Bit_flowLayoutPanel.AutoSize = true;
            this.Bit_flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bit_flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Bit_flowLayoutPanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Bit_flowLayoutPanel.Name = "Bit_flowLayoutPanel";
            this.Bit_flowLayoutPanel.Size = new System.Drawing.Size(117, 264);
            this.Bit_flowLayoutPanel.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.Bit_flowLayoutPanel);
            this.Name = "SubParaGenericCheckedBitContainer";
            this.Size = new System.Drawing.Size(117, 264);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    } // class SubParaGenericCheckedBitContainer
}
