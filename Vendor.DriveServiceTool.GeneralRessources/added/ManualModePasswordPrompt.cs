// Written for a gap of the manual-mode views (058 TransmissionSettings2, 064 x2ManualMode): asked
// before manual mode starts on a device whose control menu is password protected. OK is given only
// for the password the device accepts (IParaDevice.CheckControlMenuPassword); a wrong one is told and
// the prompt stays open; Cancel aborts the start.
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    public class ManualModePasswordPrompt : Form
    {
        private readonly IParaDevice device;
        private readonly Label prompt_label = new Label { Name = "prompt_label", Location = new Point(12, 12), Size = new Size(296, 20), Text = "The control menu is protected. Password:" };
        private readonly TextBox password_textBox = new TextBox { Name = "password_textBox", Location = new Point(12, 36), Size = new Size(296, 20), UseSystemPasswordChar = true };
        private readonly Label error_label = new Label { Name = "error_label", Location = new Point(12, 60), Size = new Size(296, 18), ForeColor = Color.Red };
        private readonly Button ok_button = new Button { Name = "ok_button", Location = new Point(152, 84), Size = new Size(75, 23), Text = "OK" };
        private readonly Button cancel_button = new Button { Name = "cancel_button", Location = new Point(233, 84), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        public ManualModePasswordPrompt(IParaDevice device)
        {
            this.device = device;
            Text = device == null ? "Manual mode" : "Manual mode - " + device;
            ClientSize = new Size(320, 118);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = ok_button;
            CancelButton = cancel_button;
            Controls.AddRange(new Control[] { prompt_label, password_textBox, error_label, ok_button, cancel_button });
            ok_button.Click += ok_button_Click;
        }

        private void ok_button_Click(object sender, System.EventArgs e)
        {
            if (device != null && device.CheckControlMenuPassword(password_textBox.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            error_label.Text = "Wrong password.";
            password_textBox.SelectAll();
            password_textBox.Focus();
        }
    }
}
