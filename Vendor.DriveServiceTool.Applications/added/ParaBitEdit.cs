// The bit editor control of ParaBitEditAppli (no file held it; its read-only sibling is 022's
// ParaBitStatus): one check box for each bit text of a sub-parameter; ticking a box writes that bit.
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
    public class ParaBitEdit : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        private readonly Timer timer = new Timer { Interval = 400 };
        private readonly ToolTip toolTip = new ToolTip();
        private ISubPara subPara;
        private bool showing;

        public ParaBitEdit()
        {
            Controls.Add(panel);
            timer.Tick += (s, e) => ShowValue();
        }

        public ISubPara SubPara
        {
            get { return subPara; }
            set
            {
                timer.Stop();
                panel.Controls.Clear();
                subPara = null;
                if (value == null)
                    return;
                // Each box maps to one bit of AsUnsigned, so only bit-text sub parameters are accepted.
                if (!value.IsBitText)
                    throw new Exception("Use this control only with binary hexadecimal sub parameters");
                for (int i = 0; i < value.BitNames.Length; i++)
                {
                    CheckBox box = new CheckBox { Text = value.BitNames[i], Tag = i, AutoSize = true };
                    if (value.BitIntros != null && i < value.BitIntros.Length)
                        toolTip.SetToolTip(box, value.BitIntros[i]);
                    box.CheckedChanged += Bit_CheckedChanged;
                    panel.Controls.Add(box);
                }
                subPara = value;
                ShowValue();
                timer.Start();
            }
        }

        /// <summary>The check boxes, bit 0 first.</summary>
        public Control.ControlCollection BitControls { get { return panel.Controls; } }

        /// <summary>Ticks the boxes of the bits set in the sub-parameter's value.</summary>
        public void ShowValue()
        {
            if (subPara == null)
                return;
            ulong bits = subPara.AsUnsigned;
            showing = true;
            try
            {
                foreach (CheckBox box in panel.Controls)
                    box.Checked = (bits & (1UL << (int)box.Tag)) != 0;
            }
            finally { showing = false; }
        }

        private void Bit_CheckedChanged(object sender, EventArgs e)
        {
            if (showing || subPara == null)
                return;
            CheckBox box = (CheckBox)sender;
            ulong bit = 1UL << (int)box.Tag;
            ulong bits = subPara.AsUnsigned;
            subPara.AsUnsigned = box.Checked ? bits | bit : bits & ~bit;
            ShowValue();
        }

        public void ShutDown()
        {
            timer.Stop();
            subPara = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
