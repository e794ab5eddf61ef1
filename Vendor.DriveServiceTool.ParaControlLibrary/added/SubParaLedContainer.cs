// Written for the gaps of 045 (used by 039, 055, 062, 063): one LED for each chosen bit of a
// sub-parameter, named by BitNames (else GeneralBitName, else "Bit n"), in the way of
// SubParaGenericCheckedBitContainer, but read-only.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    /// Read-only row of LEDs, one per chosen bit of the bound sub-parameter; GenerateLeds rebuilds
    /// the row whenever the sub-parameter changes, and ShowValue lights each LED from the current
    /// value.
    /// </summary>
    public class SubParaLedContainer : SubParaTimerControl
    {
        private readonly FlowLayoutPanel panel1 = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Name = "panel1" };
        private readonly ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// No LEDs are built here; they appear once SubParaChanged calls GenerateLeds.
        /// </summary>
        public SubParaLedContainer() { Controls.Add(panel1); }

        public SubParaLedContainer(ISubPara sub) : base(sub)
        {
            Controls.Add(panel1);
            GenerateLeds();
        }

        /// <summary>
        /// Tooltips pair with LEDs by index; LEDs beyond the array's end get none.
        /// </summary>
        public string[] BitIntroductions { get; set; }
        public string[] BitNames { get; set; }
        /// <summary>
        /// When null, consecutive bits from 0 are shown.
        /// </summary>
        public int[] BitPositions { get; set; }
        public string GeneralBitName { get; set; }
        /// <summary>The colour the LEDs light in while their bit is set.</summary>
        public LabeledLED.LED_Colors OnColor
        {
            get { return onColor; }
            set
            {
                // Updating the LEDs already built lets a colour change show without a rebuild; the
                // field colours LEDs made later.
                onColor = value;
                foreach (Control c in panel1.Controls)
                    if (c is LabeledLED) ((LabeledLED)c).OnColor = value;
            }
        }
        private LabeledLED.LED_Colors onColor = LabeledLED.LED_Colors.Green;

        public override bool CanFocus => false;

        protected override void SubParaChanged()
        {
            base.SubParaChanged();
            GenerateLeds();
        }

        /// <summary>Makes one LED for each bit position (every bit of the sub-parameter when none are given).</summary>
        private void GenerateLeds()
        {
            // Clearing first keeps a rebuild from adding a second set of LEDs.
            panel1.Controls.Clear();
            if (SubPara == null) return;
            int[] positions = BitPositions;
            if (positions == null)
            {
                // Example: three BitNames give bits 0, 1 and 2; with no names, a 2-byte
                // sub-parameter gives 16 LEDs for bits 0 to 15.
                int count = BitNames != null ? BitNames.Length : SubPara.ByteSize * 8;
                positions = new int[count];
                for (int i = 0; i < count; i++) positions[i] = i;
            }
            // Names are matched to positions by index, so the two arrays must be the same length.
            if (BitNames != null && BitNames.Length != positions.Length)
                throw new Exception("BitPositions and BitNames must have according length");
            for (int i = 0; i < positions.Length; i++)
            {
                // ShowValue reads the LED's Bit to pick the bit it shows.
                var led = new LabeledLED { Bit = positions[i], Name = positions[i].ToString(), OnColor = OnColor };
                // A per-bit name comes first, then the shared GeneralBitName, then the formatted
                // "Bit n" text.
                led.Text = BitNames != null ? BitNames[i]
                    : GeneralBitName ?? string.Format(Properties.Resources.Format_bitposition, positions[i]);
                if (BitIntroductions != null && i < BitIntroductions.Length) toolTip1.SetToolTip(led, BitIntroductions[i]);
                panel1.Controls.Add(led);
            }
        }

        public override void ShowValue()
        {
            if (SubPara == null) return;
            ulong value = SubPara.AsUnsigned;
            foreach (Control c in panel1.Controls)
            {
                var led = c as LabeledLED;
                // Example: a value of 5 (binary 101) lights the LEDs for bits 0 and 2.
                if (led != null) led.State = (value & (1ul << led.Bit)) != 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip component belongs to this control, so it is disposed here.
            if (disposing) toolTip1.Dispose();
            base.Dispose(disposing);
        }
    }
}
