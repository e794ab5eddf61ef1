// Written for a gap of the main program (013): the question before the devices are reset to their
// factory settings. Yes resets; ResetIPAddress says whether the extended reset (which also resets
// the IP address) was chosen, offered only when the devices have one.
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    public class ResetFactorySettings : Form
    {
        private readonly CheckBox resetIPAddress = new CheckBox();

        public ResetFactorySettings(bool hasExtendedReset)
        {
            Text = "Reset to factory settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 130);
            var question = new Label { Text = "Reset the parameters of the selected devices to their factory settings?", Location = new Point(12, 12), Size = new Size(336, 36) };
            resetIPAddress.Text = "Reset the IP address too";
            resetIPAddress.Location = new Point(12, 52);
            resetIPAddress.AutoSize = true;
            resetIPAddress.Enabled = hasExtendedReset;
            var yes = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new Point(192, 92) };
            var no = new Button { Text = "No", DialogResult = DialogResult.No, Location = new Point(273, 92) };
            Controls.AddRange(new Control[] { question, resetIPAddress, yes, no });
            AcceptButton = yes;
            CancelButton = no;
        }

        /// <summary>The extended reset (with the IP address) was chosen.</summary>
        public bool ResetIPAddress
        {
            get { return resetIPAddress.Enabled && resetIPAddress.Checked; }
        }
    }
}
