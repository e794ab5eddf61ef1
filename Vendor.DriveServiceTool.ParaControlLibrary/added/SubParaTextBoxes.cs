// Written for the gaps of 045: the text boxes of a parameter view (SubParaTextBox, SubParaFullTextBox).
// They show a sub-parameter's value and write the edited text back to the device on FlushValue.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    /// Text box of one sub-parameter: shows its value, becomes dirty on an edit and writes the text on
    /// FlushValue (Enter writes at once, Escape shows the device value again); BecomeDirty is raised as the
    /// edit is committed (Enter, leaving the box), not at each keystroke.
    /// </summary>
    public class SubParaTextBox : SubParaEditControl, IParaTextControl
    {
        protected TextBox textBox1;
        private bool showing;

        public SubParaTextBox() { Init(); }

        public SubParaTextBox(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            textBox1 = new TextBox { Dock = DockStyle.Fill, Name = "textBox1" };
            Controls.Add(textBox1);
            Size = new Size(100, 20);
            ToolTipControls = new Control[] { this, textBox1 };
            textBox1.TextChanged += (s, e) => { if (!showing) isDirty = true; };
            textBox1.KeyDown += TextBox_KeyDown;
            textBox1.Leave += (s, e) => { if (isDirty) FlushEdit(true); };
        }

        public override Control BasicControl => textBox1;

        /// <summary>The inner text box, whose look the designers set.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextBox TextBox => textBox1;

        public override bool IsValueScrollable => false;

        /// <summary>Shows the sub-parameter's value unless the user's edit is pending.</summary>
        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            showing = true;
            try { textBox1.Text = FormatValue(); }
            finally { showing = false; }
        }

        /// <summary>Writes the edited text to the device; a failed write keeps the text dirty.</summary>
        public override void FlushValue()
        {
            if (SubPara == null || !isDirty) return;
            StartFlushValue();
            try
            {
                WriteValue(textBox1.Text);
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
            ShowValue(true);
        }

        /// <summary>The text shown for the sub-parameter's value.</summary>
        protected virtual string FormatValue() { return SubPara.AsString; }

        /// <summary>Writes the entered text to the device.</summary>
        protected virtual void WriteValue(string text) { SubPara.DirectAsString = text; }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                FlushEdit(isDirty);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ShowValue(true);
                e.Handled = true;
            }
            else
                SubParaControl_KeyDown(sender, e);
        }
    }

    /// <summary>
    /// The text box with the sub-parameter's name before and its unit after the value; its tooltip
    /// lists name, value, range and unit under the captions T_Name, T_ActualValue, T_MinValue,
    /// T_MaxValue, T_Unit.
    /// </summary>
    public class SubParaFullTextBox : SubParaTextBox
    {
        private readonly Label nameLabel = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Name = "nameLabel" };
        private readonly Label unitLabel = new Label { Dock = DockStyle.Right, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft, Name = "unitLabel" };
        private readonly ToolTip infoTip = new ToolTip();

        public SubParaFullTextBox() { Init(); }

        public SubParaFullTextBox(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(nameLabel);
            Controls.Add(unitLabel);
            textBox1.BringToFront();
            Size = new Size(250, 20);
            ToolTipControls = new Control[] { this, textBox1, nameLabel, unitLabel };
        }

        [DefaultValue("")] public string T_Name { get; set; } = "";
        [DefaultValue("")] public string T_ActualValue { get; set; } = "";
        [DefaultValue("")] public string T_MinValue { get; set; } = "";
        [DefaultValue("")] public string T_MaxValue { get; set; } = "";
        [DefaultValue("")] public string T_Unit { get; set; } = "";

        public Label NameLabel => nameLabel;
        public Label UnitLabel => unitLabel;

        protected override void SubParaChanged()
        {
            base.SubParaChanged();
            nameLabel.Text = SubPara == null ? "" : SubParaName();
        }

        /// <summary>
        /// The sub-parameter's name; its parameter's where the kernel has it take its text from its parameter (introAndTextFromParent),
        /// its parameter's with its index where it has none of its own (a value of the SOC kernel's parameter of several values).
        /// </summary>
        private string SubParaName()
        {
            IDmObject sub = (IDmObject)SubPara;
            if (sub is ADmObject && ((ADmObject)sub).introAndTextFromParent && sub.Parent != null) return sub.Parent.TextId;
            return string.IsNullOrEmpty(sub.TextId) && sub.Parent != null ? sub.Parent.TextId + "[" + sub.Id + "]" : sub.TextId;
        }

        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null) return;
            unitLabel.Text = SubPara.Unit;
            if (!ToolTipEnable) return;
            string tip = Caption(T_Name, "Name") + SubParaName() + Environment.NewLine
                + Caption(T_ActualValue, "Value") + SubPara.AsString + Environment.NewLine;
            if (SubPara.IsNumerical)
                tip += Caption(T_MinValue, "Min") + SubPara.AsFormattedString(SubPara.Min) + Environment.NewLine
                    + Caption(T_MaxValue, "Max") + SubPara.AsFormattedString(SubPara.Max) + Environment.NewLine;
            tip += Caption(T_Unit, "Unit") + SubPara.Unit;
            foreach (Control c in ToolTipControls) infoTip.SetToolTip(c, tip);
        }

        private static string Caption(string text, string fallback)
        {
            return (string.IsNullOrEmpty(text) ? fallback : text) + ": ";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) infoTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
