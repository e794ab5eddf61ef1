// Written for gaps of this part: the wait window shown while the PLC tables are read and the
// input box that asks for the device serial number.
using System.Drawing;
using System.Windows.Forms;

namespace ConnectionClassLibrary
{
    /// <summary>
    /// Wait window whose only content is one label; while it is shown, callers change the text
    /// through the public MessageLabel.
    /// </summary>
    public class MessageForm : Form
    {
        /// <summary>
        /// Public so a caller can replace the default "Please wait ..." text before or after the
        /// window is shown.
        /// </summary>
        public Label MessageLabel = new Label();

        public MessageForm()
        {
            Text = "Connection";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            ShowInTaskbar = false;
            // Fill docking with centred alignment keeps the text in the middle of the 260 × 60
            // client area, whatever its length.
            MessageLabel.Dock = DockStyle.Fill;
            MessageLabel.TextAlign = ContentAlignment.MiddleCenter;
            MessageLabel.Text = "Please wait ...";
            Controls.Add(MessageLabel);
        }
    }

    /// <summary>
    /// Modal prompt where Titlelabel carries the question and InputtextBox the typed answer; both
    /// are public so the caller can set the title and read the answer.
    /// </summary>
    public class InputForm : Form
    {
        public Label Titlelabel = new Label();
        public TextBox InputtextBox = new TextBox();
        private Button OKbutton = new Button();
        private Button Cancelbutton = new Button();

        public InputForm()
        {
            Text = "Connection";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(280, 100);
            Titlelabel.SetBounds(10, 10, 260, 20);
            InputtextBox.SetBounds(10, 34, 260, 20);
            OKbutton.SetBounds(110, 66, 75, 24);
            OKbutton.Text = "OK";
            // Because the buttons carry a DialogResult, a click closes the dialog and ShowDialog
            // returns OK or Cancel without any click handler.
            OKbutton.DialogResult = DialogResult.OK;
            Cancelbutton.SetBounds(195, 66, 75, 24);
            Cancelbutton.Text = "Cancel";
            Cancelbutton.DialogResult = DialogResult.Cancel;
            // These map Enter to the OK button and Esc to the Cancel button.
            AcceptButton = OKbutton;
            CancelButton = Cancelbutton;
            Controls.AddRange(new Control[] { Titlelabel, InputtextBox, OKbutton, Cancelbutton });
        }
    }
}
