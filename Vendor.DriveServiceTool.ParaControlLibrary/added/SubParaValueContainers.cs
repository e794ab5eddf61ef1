// Written for the gaps of 045 (used by 061-064, 089): containers of radio buttons that each stand for
// one value of a sub-parameter. The designer adds the radio buttons; the container keeps them on its
// inner panel, checks the one of the device value and writes the value of the one the user checks at once (FlushValue).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>The panel bases of the value containers, as 064's manual-mode designer casts to them.</summary>
    public abstract class SubParaPanel : SubParaEditControl
    {
        protected SubParaPanel() { }
        protected SubParaPanel(ISubPara sub) : base(sub) { }
    }

    public abstract class SubParaEditPanel : SubParaPanel
    {
        protected SubParaEditPanel() { }
        protected SubParaEditPanel(ISubPara sub) : base(sub) { }
    }

    /// <summary>The radio-button container the value containers share.</summary>
    public abstract class SubParaRadioContainer : SubParaEditPanel
    {
        protected readonly Panel panel1 = new Panel { Dock = DockStyle.Fill, Name = "panel1" };
        private bool showing;

        protected SubParaRadioContainer() { Controls.Add(panel1); }

        protected SubParaRadioContainer(ISubPara sub) : base(sub) { Controls.Add(panel1); }

        public override Control BasicControl => panel1;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadioButton radio = e.Control as RadioButton;
            if (radio == null) return;
            Controls.Remove(radio);
            panel1.Controls.Add(radio);
            radio.CheckedChanged += (s, a) => { if (!showing && radio.Checked) { SetDirty(); FlushEdit(); } };
        }

        /// <summary>The value the radio button stands for: its Tag, else its text.</summary>
        protected static string TagOf(RadioButton radio)
        {
            return radio.Tag != null ? radio.Tag.ToString() : radio.Text;
        }

        /// <summary>True when the device value is the one radio stands for.</summary>
        protected abstract bool Holds(RadioButton radio);

        /// <summary>Writes the value radio stands for to the device.</summary>
        protected abstract void Write(RadioButton radio);

        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            showing = true;
            try
            {
                foreach (Control c in panel1.Controls)
                    if (c is RadioButton) ((RadioButton)c).Checked = Holds((RadioButton)c);
            }
            finally { showing = false; }
        }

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
                Write(chosen);
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
        }
    }

    /// <summary>Radio buttons whose Tag (else text) is a value text of the sub-parameter.</summary>
    public class SubParaCheckValueContainer : SubParaRadioContainer
    {
        public SubParaCheckValueContainer() { }

        public SubParaCheckValueContainer(ISubPara sub) : base(sub) { }

        protected override bool Holds(RadioButton radio)
        {
            return string.Equals(TagOf(radio), SubPara.AsString, StringComparison.OrdinalIgnoreCase);
        }

        protected override void Write(RadioButton radio)
        {
            SubPara.DirectAsString = TagOf(radio);
        }
    }

    /// <summary>The check-value container that makes one radio button for each value text of the sub-parameter.</summary>
    public class SubParaGenericCheckedValueContainer : SubParaCheckValueContainer
    {
        public SubParaGenericCheckedValueContainer() { }

        public SubParaGenericCheckedValueContainer(ISubPara sub) : base(sub) { GenerateRadioButtons(); }

        protected override void SubParaChanged()
        {
            base.SubParaChanged();
            GenerateRadioButtons();
        }

        private void GenerateRadioButtons()
        {
            panel1.Controls.Clear();
            string[] values = SubPara == null ? null : SubPara.RangeAsList;
            if (values == null) return;
            int y = 3;
            foreach (string v in values)
            {
                var radio = new RadioButton { Text = v, Tag = v, AutoSize = true, Location = new Point(3, y), Name = "radio_" + v };
                Controls.Add(radio);                  // moved to the panel by OnControlAdded
                y += radio.Height;
            }
        }
    }

    /// <summary>
    /// Radio buttons whose Tag is the value of the bits under Mask they stand for (written as the mask:
    /// "A0000h" hexadecimal, "010b" binary, else decimal); the other bits are kept on a write.
    /// </summary>
    public class SubParaMaskedBinaryValueContainer : SubParaRadioContainer
    {
        public SubParaMaskedBinaryValueContainer() { }

        public SubParaMaskedBinaryValueContainer(ISubPara sub) : base(sub) { }

        [DefaultValue("FFFFFFFFFFFFFFFFh")] public string Mask { get; set; } = "FFFFFFFFFFFFFFFFh";

        protected override bool Holds(RadioButton radio)
        {
            ulong mask = BitAccess.ParseMask(Mask);
            return (SubPara.AsUnsigned & mask) == (BitAccess.ParseMask(TagOf(radio)) & mask);
        }

        /// <summary>Reads the value from the device, replaces the masked bits and writes it.</summary>
        protected override void Write(RadioButton radio)
        {
            ulong mask = BitAccess.ParseMask(Mask);
            ulong value = SubPara.DirectAsUnsigned;
            SubPara.DirectAsUnsigned = (value & ~mask) | (BitAccess.ParseMask(TagOf(radio)) & mask);
        }
    }
}
