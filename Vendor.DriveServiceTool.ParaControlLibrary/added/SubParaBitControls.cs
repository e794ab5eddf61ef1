// Written for the gaps of 045: the controls that follow one bit of a sub-parameter (SubParaBitCheckBox)
// or of the sub-parameter their provider panel holds (Provided_LED, Provided_BitCheckBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    /// Check box of bit IdBit of a sub-parameter; a click writes the bit to the device at once.
    /// </summary>
    public class SubParaBitCheckBox : SubParaEditControl
    {
        private readonly CheckBox checkBox1 = new CheckBox { Dock = DockStyle.Fill, Name = "checkBox1" };
        private bool showing;

        public SubParaBitCheckBox() { Init(); }

        public SubParaBitCheckBox(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(checkBox1);
            Size = new Size(125, 17);
            ToolTipControls = new Control[] { this, checkBox1 };
            checkBox1.CheckedChanged += CheckBox_CheckedChanged;
        }

        public override Control BasicControl => checkBox1;

        [DefaultValue(0)] public int IdBit { get; set; }

        [Localizable(true)]
        public string SubParaText { get { return checkBox1.Text; } set { checkBox1.Text = value; } }

        public bool Checked { get { return checkBox1.Checked; } set { checkBox1.Checked = value; } }

        private ulong Mask => 1ul << IdBit;

        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null) return;
            showing = true;
            try { checkBox1.Checked = (SubPara.AsUnsigned & Mask) != 0; }
            finally { showing = false; }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (showing || SubPara == null) return;
            SetDirty();
            try { FlushValue(); }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
                ShowValue(true);
            }
        }

        /// <summary>Reads the value from the device, sets or clears the bit and writes it back.</summary>
        public override void FlushValue()
        {
            if (SubPara == null || !isDirty) return;
            StartFlushValue();
            try
            {
                ulong value = SubPara.DirectAsUnsigned;
                SubPara.DirectAsUnsigned = checkBox1.Checked ? value | Mask : value & ~Mask;
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
        }
    }

    /// <summary>Finds the provider panel a provided control follows: an ancestor, else a sibling.</summary>
    internal static class ProviderSearch
    {
        public static SubParaProviderPanel Find(Control control)
        {
            for (Control c = control.Parent; c != null; c = c.Parent)
                if (c is SubParaProviderPanel) return (SubParaProviderPanel)c;
            if (control.Parent != null)
                foreach (Control sibling in control.Parent.Controls)
                    if (sibling is SubParaProviderPanel) return (SubParaProviderPanel)sibling;
            return null;
        }
    }

    /// <summary>
    /// LED showing bit Bit of its provider's sub-parameter (on when set, or when clear with
    /// InverseLogic); Bit -1 shows whether the value is non-zero.
    /// </summary>
    public class Provided_LED : LabeledLED
    {
        private SubParaProviderPanel provider;

        public Provided_LED()
        {
            ParentChanged += (s, e) => Link();
        }

        [DefaultValue(false)] public bool InverseLogic { get; set; }

        /// <summary>The bit shown (-1: the whole value); long, as the designers set it as int or uint.</summary>
        [DefaultValue(-1L)]
        public new long Bit
        {
            get { return base.Bit; }
            set { base.Bit = (int)value; }
        }

        /// <summary>Links the LED to its provider panel and shows the provider's value.</summary>
        public void Link()
        {
            SubParaProviderPanel found = ProviderSearch.Find(this);
            if (found == provider) return;
            if (provider != null) provider.AfterValueUpdated -= Provider_AfterValueUpdated;
            provider = found;
            if (provider == null) return;
            provider.AfterValueUpdated += Provider_AfterValueUpdated;
            if (provider.SubPara != null) Provider_AfterValueUpdated(provider.SubPara);
        }

        private void Provider_AfterValueUpdated(ISubPara subPara)
        {
            if (subPara == null) return;
            ulong value = subPara.AsUnsigned;
            bool set = Bit < 0 ? value != 0 : (value & (1ul << (int)Bit)) != 0;
            State = set != InverseLogic;
        }
    }

    /// <summary>
    /// Check box of bit Bit of its provider's sub-parameter; a click writes the bit to the device.
    /// </summary>
    public class Provided_BitCheckBox : UserControl
    {
        private readonly CheckBox checkBox1 = new CheckBox { Dock = DockStyle.Fill, Name = "checkBox1" };
        private SubParaProviderPanel provider;
        private bool showing;

        public Provided_BitCheckBox()
        {
            Controls.Add(checkBox1);
            Size = new Size(125, 17);
            checkBox1.CheckedChanged += CheckBox_CheckedChanged;
            ParentChanged += (s, e) => Link();
        }

        [DefaultValue(0)] public int Bit { get; set; }

        [Localizable(true)]
        public string CheckBoxText { get { return checkBox1.Text; } set { checkBox1.Text = value; } }

        public bool Checked => checkBox1.Checked;

        public void Link()
        {
            SubParaProviderPanel found = ProviderSearch.Find(this);
            if (found == provider) return;
            if (provider != null) provider.AfterValueUpdated -= Provider_AfterValueUpdated;
            provider = found;
            if (provider == null) return;
            provider.AfterValueUpdated += Provider_AfterValueUpdated;
            if (provider.SubPara != null) Provider_AfterValueUpdated(provider.SubPara);
        }

        private void Provider_AfterValueUpdated(ISubPara subPara)
        {
            if (subPara == null) return;
            showing = true;
            try { checkBox1.Checked = (subPara.AsUnsigned & (1ul << Bit)) != 0; }
            finally { showing = false; }
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (showing || provider == null || provider.SubPara == null) return;
            ISubPara sub = provider.SubPara;
            try
            {
                ulong value = sub.DirectAsUnsigned;
                ulong mask = 1ul << Bit;
                sub.DirectAsUnsigned = checkBox1.Checked ? value | mask : value & ~mask;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            Provider_AfterValueUpdated(sub);
        }
    }
}
