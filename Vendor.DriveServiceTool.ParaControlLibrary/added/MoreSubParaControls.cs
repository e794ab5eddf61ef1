// Written for the gaps of 045: further controls of the device views (full label, show-if marker,
// direct button, state-value button, IP text box, single-bit combo box), in the way of the others.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>Reads and writes one bit (Bit >= 0) or the whole value (Bit < 0) of a sub-parameter.</summary>
    internal static class BitAccess
    {
        public static bool IsSet(ISubPara sub, long bit)
        {
            return bit < 0 ? sub.AsUnsigned != 0 : (sub.AsUnsigned & (1ul << (int)bit)) != 0;
        }

        public static void Write(ISubPara sub, long bit, bool set)
        {
            ulong value = sub.DirectAsUnsigned;
            ulong mask = 1ul << (int)bit;
            sub.DirectAsUnsigned = set ? value | mask : value & ~mask;
        }

        /// <summary>A mask as the designers write it ("A0000h" hexadecimal, "101b" binary, else decimal).</summary>
        public static ulong ParseMask(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return ulong.MaxValue;
            mask = mask.Trim();
            if (mask.EndsWith("h", StringComparison.OrdinalIgnoreCase))
                return ulong.Parse(mask.Substring(0, mask.Length - 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (mask.EndsWith("b", StringComparison.OrdinalIgnoreCase))
                return Convert.ToUInt64(mask.Substring(0, mask.Length - 1), 2);
            return ulong.Parse(mask, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Name, value and unit of a sub-parameter in one line.</summary>
    public class SubParaFullLabel : SubParaTimerControl, IParaTextControl
    {
        private readonly Label nameLabel = new Label { Dock = DockStyle.Left, AutoSize = true, Name = "nameLabel" };
        private readonly Label valueLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopRight, Name = "valueLabel" };
        private readonly Label unitLabel = new Label { Dock = DockStyle.Right, AutoSize = true, Name = "unitLabel" };

        public SubParaFullLabel() { Init(); }

        public SubParaFullLabel(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(valueLabel);
            Controls.Add(nameLabel);
            Controls.Add(unitLabel);
            Size = new Size(250, 13);
            ToolTipControls = new Control[] { this, nameLabel, valueLabel, unitLabel };
        }

        public override bool CanFocus => false;

        public override void ShowValue()
        {
            if (SubPara == null) return;
            // a sub-parameter without a name of its own is named by its parameter (with its index where it has several)
            IDmObject sub = (IDmObject)SubPara;
            nameLabel.Text = !string.IsNullOrEmpty(sub.TextId) || sub.Parent == null ? sub.TextId
                : sub.Parent.ChildCount > 1 ? string.Format("{0}[{1}]", sub.Parent.TextId, sub.Id) : sub.Parent.TextId;
            valueLabel.Text = SubPara.AsString;
            unitLabel.Text = SubPara.Unit;
        }
    }

    /// <summary>
    /// A marker that is visible while the masked value (or its bit Bit) is one of ShowIfValues and none
    /// of HideIfValues.
    /// </summary>
    public class SubParaShowIfMarker : SubParaTimerControl
    {
        public SubParaShowIfMarker() { }

        public SubParaShowIfMarker(ISubPara sub) : base(sub) { }

        [DefaultValue(-1)] public int Bit { get; set; } = -1;
        [DefaultValue("FFFFFFFFFFFFFFFFh")] public string Mask { get; set; } = "FFFFFFFFFFFFFFFFh";
        public string[] ShowIfValues { get; set; }
        public string[] HideIfValues { get; set; }

        public override bool CanFocus => false;

        /// <summary>The value the lists are compared with.</summary>
        public ulong MarkedValue
        {
            get
            {
                ulong value = SubPara.AsUnsigned & BitAccess.ParseMask(Mask);
                return Bit < 0 ? value : (value >> Bit) & 1ul;
            }
        }

        public override void ShowValue()
        {
            if (SubPara == null) return;
            string value = MarkedValue.ToString(CultureInfo.InvariantCulture);
            Visible = (ShowIfValues == null || ShowIfValues.Contains(value))
                && (HideIfValues == null || !HideIfValues.Contains(value));
        }
    }

    /// <summary>
    /// A button that writes KeyDownValue while pressed and KeyUpValue when released; with Bit >= 0 it
    /// sets the bit while pressed and clears it when released (the other way round with InverseLogic).
    /// A press while the last press is still pending (not released) is a sequence error.
    /// </summary>
    public class SubParaDirectButton : SubParaTimerControl
    {
        public delegate void errorDelegate();

        private readonly Button button1 = new Button { Dock = DockStyle.Fill, Name = "button1", UseVisualStyleBackColor = true };
        private bool pending;

        /// <summary>Raised when the button is pressed again before its release was written.</summary>
        public event errorDelegate AfterButtonSequenceError;

        public SubParaDirectButton() { Init(); }

        public SubParaDirectButton(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(button1);
            Size = new Size(75, 23);
            ToolTipControls = new Control[] { this, button1 };
            button1.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) Press(true); };
            button1.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) Press(false); };
        }

        public override Control BasicControl => button1;

        /// <summary>The inner button, whose look the designers set.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Button Button => button1;

        [DefaultValue(-1L)] public long Bit { get; set; } = -1;  // long: the designers set it as int or uint
        [DefaultValue(false)] public bool InverseLogic { get; set; }
        [DefaultValue(0.0)] public double KeyDownValue { get; set; }
        [DefaultValue(0.0)] public double KeyUpValue { get; set; }
        /// <summary>Keys that press the button too while the form has the focus.</summary>
        public Keys[] RemoteKeys { get; set; }

        /// <summary>When false the remote keys do nothing.</summary>
        [DefaultValue(true)] public bool RemoteKeysEnable { get; set; } = true;

        /// <summary>True between a written press and its release.</summary>
        public bool Pending => pending;

        /// <summary>Forgets a press whose release was never written.</summary>
        public void ResetPendingStatus() { pending = false; }

        [Browsable(true), Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return button1.Text; } set { button1.Text = value; } }

        /// <summary>Writes the pressed or released state to the device.</summary>
        public void Press(bool down)
        {
            if (SubPara == null) return;
            if (down && pending && AfterButtonSequenceError != null) AfterButtonSequenceError();
            pending = down;
            try
            {
                if (Bit >= 0) BitAccess.Write(SubPara, Bit, down != InverseLogic);
                else SubPara.DirectAsDouble = down ? KeyDownValue : KeyUpValue;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (RemoteKeysEnable && RemoteKeys != null && RemoteKeys.Contains(keyData)) { Press(true); Press(false); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// A button that writes Value on a click (with Bit >= 0: sets the bit, clears it with InverseLogic)
    /// and shows itself pressed (highlighted) while the device holds that state.
    /// </summary>
    public class SubParaParaStateValueButton : SubParaTimerControl
    {
        private readonly Button button1 = new Button { Dock = DockStyle.Fill, Name = "button1", UseVisualStyleBackColor = true };
        private bool pressed;

        public SubParaParaStateValueButton() { Init(); }

        public SubParaParaStateValueButton(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(button1);
            Size = new Size(75, 23);
            ToolTipControls = new Control[] { this, button1 };
            button1.Click += (s, e) => Activate();
        }

        public override Control BasicControl => button1;

        [DefaultValue(-1L)] public long Bit { get; set; } = -1;  // long: the designers set it as int or uint
        [DefaultValue(false)] public bool InverseLogic { get; set; }
        [DefaultValue(0.0)] public double Value { get; set; }

        [Browsable(true), Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return button1.Text; } set { button1.Text = value; } }

        /// <summary>The inner button, whose look the designers set.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Button Button => button1;

        /// <summary>True while the device holds the button's state.</summary>
        public bool Pressed => pressed;

        /// <summary>Writes the button's state to the device, as a click does.</summary>
        public void Activate()
        {
            if (SubPara == null) return;
            try
            {
                if (Bit >= 0) BitAccess.Write(SubPara, Bit, !InverseLogic);
                else SubPara.DirectAsDouble = Value;
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            ShowValue();
        }

        public override void ShowValue()
        {
            if (SubPara == null) return;
            bool now = Bit >= 0 ? BitAccess.IsSet(SubPara, Bit) != InverseLogic : SubPara.AsDouble == Value;
            if (now == pressed) return;
            pressed = now;
            if (pressed) { button1.BackColor = SystemColors.Highlight; button1.ForeColor = SystemColors.HighlightText; }
            else { button1.BackColor = SystemColors.Control; button1.ForeColor = SystemColors.ControlText; button1.UseVisualStyleBackColor = true; }
        }
    }

    /// <summary>
    /// A button that starts an action of the device by writing Value; while the device holds Value (or,
    /// with InverseLogic, while it does not) the action runs and the button is disabled. The device
    /// value FaultyValue marks a failed action, shown in red.
    /// </summary>
    public class SubParaActionValueButton : SubParaTimerControl
    {
        private readonly Button button1 = new Button { Dock = DockStyle.Fill, Name = "button1", UseVisualStyleBackColor = true };

        public SubParaActionValueButton() { Init(); }

        public SubParaActionValueButton(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(button1);
            Size = new Size(75, 23);
            ToolTipControls = new Control[] { this, button1 };
            button1.Click += (s, e) => StartAction();
        }

        public override Control BasicControl => button1;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Button Button => button1;

        [DefaultValue(false)] public bool InverseLogic { get; set; }
        [DefaultValue(0.0)] public double Value { get; set; }
        [DefaultValue(0.0)] public double FaultyValue { get; set; }

        /// <summary>True while the device reports the action as running.</summary>
        public bool Running => !button1.Enabled;

        /// <summary>True when the device reports the last action as failed.</summary>
        public bool Faulty => button1.ForeColor == Color.Red;

        private void StartAction()
        {
            if (SubPara == null) return;
            try { SubPara.DirectAsDouble = Value; }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            ShowValue();
        }

        public override void ShowValue()
        {
            if (SubPara == null) return;
            double v = SubPara.AsDouble;
            button1.Enabled = (v == Value) == InverseLogic;
            button1.ForeColor = v == FaultyValue ? Color.Red : SystemColors.ControlText;
        }
    }

    /// <summary>Text box of a 32-bit address shown and entered as a.b.c.d (first byte highest).</summary>
    public class SubParaIPTextBox : SubParaTextBox
    {
        public SubParaIPTextBox() { }

        public SubParaIPTextBox(ISubPara sub) : base(sub) { }

        protected override string FormatValue()
        {
            ulong v = SubPara.AsUnsigned;
            return string.Join(".", new[] { 24, 16, 8, 0 }.Select(shift => ((v >> shift) & 0xFF).ToString(CultureInfo.InvariantCulture)));
        }

        protected override void WriteValue(string text)
        {
            string[] parts = text.Trim().Split('.');
            byte b;
            if (parts.Length != 4 || parts.Any(p => !byte.TryParse(p, NumberStyles.None, CultureInfo.InvariantCulture, out b)))
                throw new FormatException("\"" + text + "\" is no address a.b.c.d");
            SubPara.DirectAsUnsigned = parts.Aggregate(0ul, (acc, p) => (acc << 8) | byte.Parse(p, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Combo box choosing the state of bit Bit (entries "0" and "1").</summary>
    public class SubParaSingleBitComboBox : SubParaEditControl
    {
        private readonly ComboBox comboBox1 = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, Name = "comboBox1" };
        private bool showing;

        public SubParaSingleBitComboBox() { Init(); }

        public SubParaSingleBitComboBox(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            comboBox1.Items.AddRange(new object[] { "0", "1" });
            Controls.Add(comboBox1);
            Size = new Size(100, 21);
            ToolTipControls = new Control[] { this, comboBox1 };
            comboBox1.SelectedIndexChanged += (s, e) => { if (!showing) SetDirty(); };
        }

        public override Control BasicControl => comboBox1;

        /// <summary>The inner combo box, whose look the designers set.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox ComboBox => comboBox1;

        [DefaultValue(0)] public int Bit { get; set; }

        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            showing = true;
            try { comboBox1.SelectedIndex = BitAccess.IsSet(SubPara, Bit) ? 1 : 0; }
            finally { showing = false; }
        }

        public override void FlushValue()
        {
            if (SubPara == null || !isDirty || comboBox1.SelectedIndex < 0) return;
            StartFlushValue();
            try
            {
                BitAccess.Write(SubPara, Bit, comboBox1.SelectedIndex == 1);
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
        }
    }
}
