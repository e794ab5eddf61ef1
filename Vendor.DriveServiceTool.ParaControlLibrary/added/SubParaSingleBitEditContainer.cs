// Written for the gaps of 045: the container of radio buttons that edit one bit of a sub-parameter.
// Each radio button's Tag holds the bit value (0 or 1) it stands for; the designer adds them to the
// container, which keeps them on its inner panel; the bit of the one the user checks is written at once.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class SubParaSingleBitEditContainer : SubParaEditControl
    {
        private readonly Panel panel1 = new Panel { Dock = DockStyle.Fill, Name = "panel1" };
        private bool showing;

        public SubParaSingleBitEditContainer() { Init(); }

        public SubParaSingleBitEditContainer(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(panel1);
        }

        public override Control BasicControl => panel1;

        [DefaultValue(0)] public int Bit { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadioButton radio = e.Control as RadioButton;
            if (radio == null) return;
            Controls.Remove(radio);
            panel1.Controls.Add(radio);
            radio.CheckedChanged += (s, a) => { if (!showing && radio.Checked) { SetDirty(); FlushEdit(); } };
        }

        private static int TagOf(RadioButton radio)
        {
            int tag;
            return radio.Tag != null && int.TryParse(radio.Tag.ToString(), out tag) ? tag : 0;
        }

        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            int state = (SubPara.AsUnsigned & (1ul << Bit)) != 0 ? 1 : 0;
            showing = true;
            try
            {
                foreach (Control c in panel1.Controls)
                    if (c is RadioButton) ((RadioButton)c).Checked = TagOf((RadioButton)c) == state;
            }
            finally { showing = false; }
        }

        /// <summary>Reads the value from the device, sets the bit to the checked button's tag and writes it.</summary>
        public override void FlushValue()
        {
            if (SubPara == null || !isDirty) return;
            RadioButton chosen = null;
            foreach (Control c in panel1.Controls)
                if (c is RadioButton && ((RadioButton)c).Checked) chosen = (RadioButton)c;
            if (chosen == null) return;
            StartFlushValue();
            try
            {
                ulong mask = 1ul << Bit;
                ulong value = SubPara.DirectAsUnsigned;
                SubPara.DirectAsUnsigned = TagOf(chosen) == 1 ? value | mask : value & ~mask;
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
        }
    }
}
