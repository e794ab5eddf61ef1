// Written for the gap `FTPP_NameOfDeviceFile` of 060: the dialog in which the file-transfer views
// (FTPPxs_Service, EdsFileUpload) ask for the name of the file on the device. Filename holds the
// proposed name when the dialog opens and the entered one after OK.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
    public class FTPP_NameOfDeviceFile : Form
    {
        private readonly Label label = new Label { Text = "Name of the file on the device:", AutoSize = true, Location = new Point(12, 12) };
        private readonly TextBox name_textBox = new TextBox { Name = "name_textBox", Location = new Point(12, 32), Width = 300 };
        private readonly Button ok_button = new Button { Name = "ok_button", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 64) };
        private readonly Button cancel_button = new Button { Name = "cancel_button", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 64) };

        public FTPP_NameOfDeviceFile()
        {
            Text = "Device file";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(324, 100);
            Controls.AddRange(new Control[] { label, name_textBox, ok_button, cancel_button });
            AcceptButton = ok_button;
            CancelButton = cancel_button;
            name_textBox.TextChanged += (s, e) => ok_button.Enabled = name_textBox.Text.Trim().Length > 0;
        }

        /// <summary>The name of the file on the device.</summary>
        public string Filename
        {
            get { return name_textBox.Text.Trim(); }
            set { name_textBox.Text = value ?? ""; }
        }
    }
}
