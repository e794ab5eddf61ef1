// The dialog the SOC views ask a new name with (x2CompensationTable: the name of a new compensation
// table file; x2Monitoring_Function: an Excel sheet name that is too long). No file declared it.
// It shows the text, an edit box holding the proposed name limited to maxLength characters, OK and
// Cancel; ValidName tells whether the entered name is usable (not empty, within the limit).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public class NewNameDialog : Form
    {
        private readonly TextBox name_textBox = new TextBox();
        private readonly int maxLength;

        public NewNameDialog(string caption, string text, string name, int maxLength)
        {
            this.maxLength = maxLength;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 130);

            Label text_label = new Label { Text = text, Location = new Point(12, 9), Size = new Size(336, 44) };
            name_textBox.Location = new Point(12, 56);
            name_textBox.Size = new Size(336, 20);
            name_textBox.MaxLength = maxLength;
            name_textBox.Text = name ?? string.Empty;
            Button ok_button = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 92) };
            Button cancel_button = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 92) };
            Controls.AddRange(new Control[] { text_label, name_textBox, ok_button, cancel_button });
            AcceptButton = ok_button;
            CancelButton = cancel_button;
        }

        /// <summary>The name as entered, without leading and trailing blanks.</summary>
        public string NewNameString
        {
            get { return name_textBox.Text.Trim(); }
        }

        /// <summary>True when the entered name is not empty and not longer than allowed.</summary>
        public bool ValidName
        {
            get { return NewNameString.Length > 0 && NewNameString.Length <= maxLength; }
        }
    }
}
