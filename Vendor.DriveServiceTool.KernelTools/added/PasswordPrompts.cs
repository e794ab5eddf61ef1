// Written for gaps of the main program (013): the password prompts it opens before it acts on a
// protected device (a user level above the project's, a protected parameter set, a protected online
// loader). The device checks the password; OK closes the prompt only when the device accepts it.
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.KernelTools
{
    /// <summary>Asks for a password until the check accepts it or the user cancels.</summary>
    public abstract class PasswordPromptBase : Form
    {
        private readonly TextBox password = new TextBox { UseSystemPasswordChar = true, Location = new Point(12, 44), Width = 316 };
        private readonly Label message = new Label { Location = new Point(12, 12), Size = new Size(316, 28) };
        private readonly Label refused = new Label { Location = new Point(12, 72), Size = new Size(316, 18), ForeColor = Color.Red };

        protected PasswordPromptBase(string title, string text)
        {
            Text = title;
            message.Text = text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(340, 130);
            var ok = new Button { Text = "OK", Location = new Point(172, 96) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(253, 96) };
            ok.Click += (s, e) => Confirm();
            Controls.AddRange(new Control[] { message, password, refused, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Whether the device accepts the password.</summary>
        protected abstract bool Check(string password);

        /// <summary>Called once the password is accepted.</summary>
        protected virtual void Accepted() { }

        private void Confirm()
        {
            if (Check(password.Text))
            {
                Accepted();
                DialogResult = DialogResult.OK;
            }
            else
            {
                refused.Text = "Wrong password";
                password.SelectAll();
                password.Focus();
            }
        }
    }

    /// <summary>The password of a user level of the device; accepted, the device works at that level.</summary>
    public class DevicePasswordPrompt : PasswordPromptBase
    {
        private readonly IParaDevice device;
        private readonly UserLevels level;

        public DevicePasswordPrompt(IParaDevice device, UserLevels level, string levelName)
            : base("Password", string.Format("Password of {0} for the user level {1}:", device, levelName))
        {
            this.device = device;
            this.level = level;
        }

        protected override bool Check(string password) { return device.CheckLevelPassword(level, password); }

        protected override void Accepted() { device.SetDeviceLevelChecked(level); }
    }

    /// <summary>The password of a protected parameter set.</summary>
    public class DataSetPasswordPrompt : PasswordPromptBase
    {
        private readonly IParaDevice device;

        public DataSetPasswordPrompt(IParaDevice device)
            : base("Password", string.Format("The parameter set of {0} is protected. Password:", device))
        {
            this.device = device;
        }

        protected override bool Check(string password) { return device.CheckParaSetPassword(password); }
    }

    /// <summary>The password of a device whose online loader is protected.</summary>
    public class OnlineLoaderPasswordPrompt : PasswordPromptBase
    {
        private readonly IParaDevice device;

        public OnlineLoaderPasswordPrompt(IParaDevice device)
            : base("Password", string.Format("The loader of {0} is protected. Password:", device))
        {
            this.device = device;
        }

        protected override bool Check(string password) { return device.CheckOnlineLoaderPassword(password); }
    }
}
