// Written for the gap InputBox: the calibration view's prompt for one value (a measured voltage, a sensor's
// nominal current). ShowInputBox returns the text entered, or "" when cancelled; OK takes only a text that
// converts to the value type asked for.
using System;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class InputBox : Form
    {
        private readonly TextBox textBoxValue = new TextBox();
        /// <summary>
        /// The type the entered text must convert to before OK may close the dialog; it is set once
        /// by the constructor.
        /// </summary>
        private readonly Type valueType;

        /// <summary>
        /// Callers go through ShowInputBox, which creates this form, shows it and disposes it.
        /// </summary>
        private InputBox(string value, string title, string prompt, Type valueType, ICultureDictionary dic)
        {
            this.valueType = valueType;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 110);
            Label label = new Label { Text = prompt, Left = 8, Top = 8, Width = 344, Height = 40 };
            textBoxValue.SetBounds(8, 50, 344, 20);
            textBoxValue.Text = value;
            Button ok = new Button { Text = dic != null ? dic.Translate("OK") : "OK" };
            // Cancel closes the modal dialog through its DialogResult alone. OK has none, so a
            // click or Enter (AcceptButton) only runs ok_Click, and the dialog stays open until
            // that sets OK.
            Button cancel = new Button { Text = dic != null ? dic.Translate("Cancel") : "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(196, 80, 75, 23);
            cancel.SetBounds(277, 80, 75, 23);
            ok.Click += ok_Click;
            Controls.AddRange(new Control[] { label, textBoxValue, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static string ShowInputBox(string value, string title, string prompt, Type valueType, ICultureDictionary dic)
        {
            using (InputBox box = new InputBox(value, title, prompt, valueType, dic))
            {
                // The text is read before the using block disposes the box, and it is returned
                // untrimmed, as typed.
                return box.ShowDialog() == DialogResult.OK ? box.textBoxValue.Text : "";
            }
        }

        private void ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The converted value is thrown away; the call only tests the text under the
                // current culture. For example, "1.5" as double fails where the decimal separator
                // is a comma. Any exception keeps the dialog open.
                Convert.ChangeType(textBoxValue.Text, valueType, CultureInfo.CurrentCulture);
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                // The whole text is selected and focused, so the next keystrokes replace it.
                textBoxValue.SelectAll();
                textBoxValue.Focus();
            }
        }
    }
}
