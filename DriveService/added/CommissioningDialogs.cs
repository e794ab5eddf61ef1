// Written for gaps of this part: the confirmation Form1 asks before it loads a commissioning file
// into the devices (name, folder and date of the file; OK loads, Cancel stops).
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Version5
{
    public class ComfileConfirmation : Form
    {
        public ComfileConfirmation(FileInfo comfile)
        {
            Text = "Load commissioning file";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 150);
            var info = new Label
            {
                Location = new Point(12, 12),
                Size = new Size(396, 90),
                Text = string.Format("Load the commissioning file\n{0}\nfrom {1}\n({2})\ninto the devices? All open windows of the devices are closed.",
                    comfile.Name, comfile.DirectoryName, comfile.Exists ? comfile.LastWriteTime.ToString() : "file not found"),
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 114), Enabled = comfile.Exists };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(333, 114) };
            Controls.AddRange(new Control[] { info, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
