// Written for the gap `TriggerView` of 025 (the view of TriggerAppli): shows and edits a scope
// trigger: its signal (picked from the trigger's signal selection), mode, level, pre-trigger share
// and, where the device can, the bit trigger.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public partial class TriggerView : UserControl
    {
        /// <summary>
        /// The trigger shown and edited; it is null until SetTrigger, and while it is null every
        /// update and write returns at once.
        /// </summary>
        private IDsTrigger trigger;
        /// <summary>
        /// Set while UpdateFromTrigger fills the controls, so the change events that filling raises
        /// reach Apply or ApplyNumber and return there instead of writing the shown values back to
        /// the trigger.
        /// </summary>
        private bool updating;
        /// <summary>
        /// Once set, UpdateFromTrigger, Apply and ApplyNumber all return at once.
        /// </summary>
        private bool closed;
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        internal readonly Button Signal_button = new Button();
        internal readonly ComboBox Mode_comboBox = new ComboBox();
        internal readonly TextBox Level_textBox = new TextBox();
        internal readonly TextBox PreTrigger_textBox = new TextBox();
        internal readonly CheckBox BitTrigger_checkBox = new CheckBox();
        internal readonly NumericUpDown TriggerBit_numeric = new NumericUpDown();

        public TriggerView()
        {
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.AutoScroll = true;
            Mode_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The scope's trigger modes, Auto to BothSymmetrical (not the further names of the enum, see UpdateFromTrigger).
            for (DsTriggerModes m = DsTriggerModes.Auto; m <= DsTriggerModes.BothSymmetrical; m++) Mode_comboBox.Items.Add(m);
            // Auto and Both have the cline trigger's names too (automatic, both): the seven modes show the record's names.
            Mode_comboBox.FormattingEnabled = true;
            Mode_comboBox.Format += (s, e) => { if (Enum.IsDefined(typeof(TriggerMode_type), (int)(DsTriggerModes)e.ListItem)) e.Value = ((TriggerMode_type)(DsTriggerModes)e.ListItem).ToString(); };
            TriggerBit_numeric.Minimum = 0;
            TriggerBit_numeric.Maximum = 31;
            BitTrigger_checkBox.Text = "Bit trigger";
            Signal_button.AutoEllipsis = true;
            // Each AddRow call takes the next table row, so the rows appear in this order; the bit
            // trigger check box gets an empty label.
            AddRow("Signal", Signal_button);
            AddRow("Mode", Mode_comboBox);
            AddRow("Level", Level_textBox);
            AddRow("Pre-trigger [%]", PreTrigger_textBox);
            AddRow("", BitTrigger_checkBox);
            AddRow("Bit", TriggerBit_numeric);
            Controls.Add(table);

            Signal_button.Click += (s, e) => PickSignal();
            // Mode is written as soon as the selection changes, while the level and pre-trigger
            // boxes write only on leaving the box or on Enter, so partly typed text is not parsed.
            Mode_comboBox.SelectedIndexChanged += (s, e) => Apply(() => trigger.Mode = (DsTriggerModes)Mode_comboBox.SelectedItem);
            Level_textBox.Leave += (s, e) => ApplyNumber(Level_textBox, v => trigger.Level = v);
            // Keys.Enter equals the carriage return character that KeyPress reports for the Enter
            // key.
            Level_textBox.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter) ApplyNumber(Level_textBox, v => trigger.Level = v); };
            PreTrigger_textBox.Leave += (s, e) => ApplyNumber(PreTrigger_textBox, v => trigger.PreTrigger = v);
            PreTrigger_textBox.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter) ApplyNumber(PreTrigger_textBox, v => trigger.PreTrigger = v); };
            BitTrigger_checkBox.CheckedChanged += (s, e) => Apply(() => trigger.BitTriggerMode = BitTrigger_checkBox.Checked);
            TriggerBit_numeric.ValueChanged += (s, e) => Apply(() => trigger.TriggerBit = (int)TriggerBit_numeric.Value);
        }

        /// <summary>
        /// Puts the label in column 0 and the control in column 1 of the row at RowCount, then
        /// counts that row: the first call fills row 0 and leaves RowCount at 1.
        /// </summary>
        private void AddRow(string text, Control c)
        {
            c.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(c, 1, table.RowCount);
            table.RowCount++;
        }

        public IDsTrigger Trigger { get { return trigger; } }

        /// <summary>
        /// A null trigger leaves the controls showing what they showed before, since
        /// UpdateFromTrigger returns at once.
        /// </summary>
        public void SetTrigger(IDsTrigger Trigger)
        {
            trigger = Trigger;
            UpdateFromTrigger();
        }

        /// <summary>Shows the trigger's current settings.</summary>
        public void UpdateFromTrigger()
        {
            if (trigger == null || closed) return;
            updating = true;
            try
            {
                ISignal signal = trigger.Signal;
                Signal_button.Text = signal == null ? "-" : signal.Name;
                // A mode missing from the list, such as one past BothSymmetrical, makes the next
                // lines add every enum value not yet listed; the Contains checks keep each value
                // once, and the added entries stay for later triggers.
                DsTriggerModes mode = trigger.Mode;
                // A trigger that takes the enum's further names (the cline drives': automatic, rising, ...) is offered every name.
                if (!Mode_comboBox.Items.Contains(mode))
                    foreach (DsTriggerModes m in Enum.GetValues(typeof(DsTriggerModes))) if (!Mode_comboBox.Items.Contains(m)) Mode_comboBox.Items.Add(m);
                // Setting the selection raises SelectedIndexChanged, which Apply ignores because
                // updating is set.
                Mode_comboBox.SelectedItem = mode;
                Level_textBox.Text = trigger.Level.ToString(CultureInfo.CurrentCulture);
                PreTrigger_textBox.Text = trigger.PreTrigger.ToString(CultureInfo.CurrentCulture);
                // The check box follows CanBitTrigger alone; the bit number is enabled below only
                // when bit trigger mode is on as well.
                BitTrigger_checkBox.Enabled = TriggerBit_numeric.Enabled = trigger.CanBitTrigger;
                BitTrigger_checkBox.Checked = trigger.BitTriggerMode;
                // NumericUpDown throws when Value is set outside Minimum to Maximum, so the
                // trigger's bit is clamped to 0 to 31 first: 40 shows as 31, and -1 as 0.
                TriggerBit_numeric.Value = Math.Max(0, Math.Min(31, trigger.TriggerBit));
                TriggerBit_numeric.Enabled = trigger.CanBitTrigger && trigger.BitTriggerMode;
            }
            catch (Exception ex)
            {
                // A failing read shows the error and can leave the controls partly updated; the
                // finally block still clears updating, so later edits are written.
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Runs one write, shows any exception it throws, then rereads the trigger in every case,
        /// so the controls show what the trigger holds after the write and not what was typed or
        /// picked.
        /// </summary>
        internal void Apply(Action write)
        {
            if (updating || trigger == null || closed) return;
            try
            {
                write();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            UpdateFromTrigger();
        }

        // Accepts '.' and ',' as the decimal mark, as the time view does.
        private void ApplyNumber(TextBox box, Action<double> write)
        {
            if (updating || trigger == null || closed) return;
            // Both '.' and ',' become the current culture's separator: with ',' as separator,
            // "1.5" and "1,5" both parse as 1.5, while text holding both marks, such as "1,000.5",
            // ends up with two separators and does not parse.
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            double v;
            if (!double.TryParse(box.Text.Replace(".", sep).Replace(",", sep), NumberStyles.Float, CultureInfo.CurrentCulture, out v))
            {
                // Text that does not parse is replaced by the trigger's current value, and nothing
                // is written.
                UpdateFromTrigger();
                return;
            }
            Apply(() => write(v));
        }

        // Picks the trigger signal in the signal selection dialog (TriggerViewSignal.cs, built
        // with the signal selection views).
        partial void PickSignal();

        /// <summary>
        /// Later SetTrigger calls still store a trigger but no longer show it, and nothing in the
        /// view clears this flag.
        /// </summary>
        public void Close()
        {
            closed = true;
        }
    }
}
