// Written for the gap `DecimalRepresentationForm` of the SO8 actual-values display (062
// ActualValuesDisplay2): the dialog of an instrument's decimal representation (standard setting,
// thousands separator, a user unit with its text and factor), showing the instrument's value as it
// would be shown; the caller reads the choices back after OK.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
{
    /// <summary>
    /// The caller builds the dialog with the value and its unit, sets the five properties, calls
    /// SetValues, shows it and reads the properties back on OK. The properties change only in
    /// ok_button_Click, so Cancel leaves them as they were.
    /// </summary>
    public class DecimalRepresentationForm : Form
    {
        private readonly double value;
        private readonly string unit;
        private readonly CheckBox standard_checkBox = new CheckBox { Name = "standard_checkBox", Location = new Point(12, 12), Size = new Size(296, 20), Text = "Standard setting" };
        private readonly CheckBox thousands_checkBox = new CheckBox { Name = "thousands_checkBox", Location = new Point(12, 36), Size = new Size(296, 20), Text = "Thousands separator" };
        private readonly CheckBox userUnit_checkBox = new CheckBox { Name = "userUnit_checkBox", Location = new Point(12, 60), Size = new Size(120, 20), Text = "User unit" };
        private readonly TextBox userUnit_textBox = new TextBox { Name = "userUnit_textBox", Location = new Point(138, 60), Size = new Size(170, 20) };
        private readonly Label factor_label = new Label { Name = "factor_label", Location = new Point(12, 86), Size = new Size(120, 20), Text = "Factor" };
        private readonly TextBox factor_textBox = new TextBox { Name = "factor_textBox", Location = new Point(138, 84), Size = new Size(170, 20) };
        private readonly Label preview_label = new Label { Name = "preview_label", Location = new Point(12, 112), Size = new Size(296, 20) };
        private readonly Button ok_button = new Button { Name = "ok_button", Location = new Point(152, 138), Size = new Size(75, 23), Text = "OK" };
        /// <summary>
        /// Cancel closes through its DialogResult alone. OK has none, so ok_button_Click decides
        /// whether the dialog closes.
        /// </summary>
        private readonly Button cancel_button = new Button { Name = "cancel_button", Location = new Point(233, 138), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        public DecimalRepresentationForm(double value, string unit)
        {
            this.value = value;
            // A null unit is stored as empty, so the preview then ends in a single trailing space.
            this.unit = unit ?? "";
            Text = "Decimal representation";
            ClientSize = new Size(320, 172);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = ok_button;
            CancelButton = cancel_button;
            Controls.AddRange(new Control[] { standard_checkBox, thousands_checkBox, userUnit_checkBox, userUnit_textBox, factor_label, factor_textBox, preview_label, ok_button, cancel_button });
            // One handler redraws the preview on every edit, so the preview follows the controls,
            // not the properties, until OK.
            EventHandler changed = (s, e) => ShowPreview();
            standard_checkBox.CheckedChanged += changed;
            thousands_checkBox.CheckedChanged += changed;
            userUnit_checkBox.CheckedChanged += changed;
            userUnit_textBox.TextChanged += changed;
            factor_textBox.TextChanged += changed;
            ok_button.Click += ok_button_Click;
        }

        public bool StandardSetting { get; set; }
        public bool ThousandsSeparator { get; set; }
        public bool UserUnitSelect { get; set; }
        /// <summary>
        /// These defaults reach the controls only through SetValues. Without that call the factor
        /// box stays empty, and OK will not close until a number is typed.
        /// </summary>
        public string UserUnitText { get; set; } = "";
        public double Factor { get; set; } = 1.0;

        /// <summary>Shows the choices set in the properties.</summary>
        public void SetValues()
        {
            standard_checkBox.Checked = StandardSetting;
            thousands_checkBox.Checked = ThousandsSeparator;
            userUnit_checkBox.Checked = UserUnitSelect;
            userUnit_textBox.Text = UserUnitText;
            // This uses the current culture, the same one ok_button_Click parses with, so the
            // value round-trips. For example, 2.5 shows as 2,5 under a German culture and parses
            // back to 2.5.
            factor_textBox.Text = Factor.ToString(CultureInfo.CurrentCulture);
            // This is called directly because assigning values equal to the current ones raises no
            // change event, which would leave the preview empty.
            ShowPreview();
        }

        private void ShowPreview()
        {
            double factor = 1.0;
            // The user unit applies only when it is checked and the factor parses. Otherwise the
            // raw value and the base unit are shown.
            bool user = userUnit_checkBox.Checked && double.TryParse(factor_textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out factor);
            double shown = user ? value * factor : value;
            // Standard setting overrides the separator. For example, 1234.5 with only the
            // separator on under en-US shows 1,234.50 (N keeps two decimals), while G shows
            // 1234.5.
            string format = thousands_checkBox.Checked && !standard_checkBox.Checked ? "N" : "G";
            preview_label.Text = shown.ToString(format, CultureInfo.CurrentCulture) + " " + (user ? userUnit_textBox.Text : unit);
        }

        /// <summary>Takes the choices over; a factor that is no number keeps the dialog open.</summary>
        private void ok_button_Click(object sender, EventArgs e)
        {
            double factor;
            // A factor that does not parse keeps the dialog open and every property unchanged,
            // even with the user unit unchecked. The text is selected for retyping.
            if (!double.TryParse(factor_textBox.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out factor))
            {
                factor_textBox.Focus();
                factor_textBox.SelectAll();
                return;
            }
            // This is reached only after a successful parse, so the properties are taken over
            // together or not at all.
            StandardSetting = standard_checkBox.Checked;
            ThousandsSeparator = thousands_checkBox.Checked;
            UserUnitSelect = userUnit_checkBox.Checked;
            UserUnitText = userUnit_textBox.Text;
            Factor = factor;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
