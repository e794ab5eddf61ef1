using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>Dialog asking for the new name of a variable (the source code editor's Rename).</summary>
    public class RenameObject : Form
    {
        private readonly TextBox textBox = new TextBox { Left = 10, Top = 30, Width = 280 };

        public RenameObject()
        {
            Text = "Rename";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Width = 316;
            Height = 130;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 134, Top = 60 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 214, Top = 60 };
            Controls.AddRange(new Control[] { new Label { Text = "New name:", Left = 10, Top = 10, AutoSize = true }, textBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The name shown, and after OK the new name.</summary>
        public string NameText
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
    }
}
