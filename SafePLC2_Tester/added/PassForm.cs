// The password prompt that MainForm shows before it rebuilds templates; no first-commit file
// declares it.
using System.Windows.Forms;

namespace SafePLC2_Tester
{
    /// <summary>
    /// Modal password prompt with a masked text box; clicking OK or Cancel closes the dialog with
    /// that button's DialogResult, and the caller then reads PasstextBox.
    /// </summary>
    public class PassForm : Form
    {
        /// <summary>
        /// Public so the caller can read the entered text after ShowDialog returns.
        /// </summary>
        public TextBox PasstextBox;

        public PassForm()
        {
            PasstextBox = new TextBox { Left = 12, Top = 12, Width = 200, UseSystemPasswordChar = true };
            var okButton = new Button { Text = "OK", Left = 56, Top = 44, DialogResult = DialogResult.OK };
            var cancelButton = new Button { Text = "Cancel", Left = 137, Top = 44, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { PasstextBox, okButton, cancelButton });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Text = "Password";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(224, 80);
        }
    }
}
