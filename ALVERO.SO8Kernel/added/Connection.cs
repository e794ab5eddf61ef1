// Written for the gap `Connection`: the dialog in which the offline firmware loader of the SO8 drives
// (belsabexBootLoader) asks how the drive is reached: over Ethernet at an IP address, or over USB.
using System;
using System.Net;
using System.Windows.Forms;
using Vendor.DriveServiceTool.SO8HexLoader;

namespace Vendor.DriveServiceTool.SO8Kernel
{
    public class Connection : Form
    {
        private readonly RadioButton ethernet = new RadioButton { Text = "Ethernet", Checked = true, Left = 12, Top = 12, Width = 90 };
        private readonly RadioButton usb = new RadioButton { Text = "USB", Left = 12, Top = 40, Width = 90 };
        private readonly TextBox address = new TextBox { Left = 110, Top = 12, Width = 140 };

        public Connection()
        {
            Text = "Connection";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(270, 110);
            Button ok = new Button { Text = "OK", Left = 94, Top = 74, DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Left = 175, Top = 74, DialogResult = DialogResult.Cancel };
            ethernet.CheckedChanged += (s, e) => address.Enabled = ethernet.Checked;
            ok.Click += (s, e) =>
            {
                IPAddress ip;
                // Ethernet needs a valid IP address; the dialog stays open until one is given.
                if (ethernet.Checked && !IPAddress.TryParse(address.Text, out ip))
                    DialogResult = DialogResult.None;
            };
            Controls.AddRange(new Control[] { ethernet, usb, address, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>How the drive is reached.</summary>
        public ServoLoader.COMTYPE ComType
        {
            get { return ethernet.Checked ? ServoLoader.COMTYPE.Ethernet : ServoLoader.COMTYPE.UsbIO; }
        }

        /// <summary>The drive's IP address (Ethernet).</summary>
        public string ComStr
        {
            get { return address.Text.Trim(); }
        }
    }
}
