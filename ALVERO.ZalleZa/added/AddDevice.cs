// Written for the gap AddDevice: the data-set converter's dialog that asks for the name of a device to add
// to the converter's device list (DataSetConverter reads DeviceName after OK).
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class AddDevice : Form
    {
        private readonly TextBox textBoxName = new TextBox();
        private readonly Button buttonOk = new Button();
        private readonly Button buttonCancel = new Button();

        public AddDevice()
        {
            Text = "Add device";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(280, 76);
            Label label = new Label { Text = "Device name:", Left = 8, Top = 12, Width = 80 };
            textBoxName.SetBounds(92, 8, 180, 20);
            buttonOk.Text = "OK";
            buttonOk.SetBounds(116, 44, 75, 23);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(197, 44, 75, 23);
            buttonOk.Click += buttonOk_Click;
            Controls.AddRange(new Control[] { label, textBoxName, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
        }

        /// <summary>The name entered, without surrounding blanks.</summary>
        public string DeviceName
        {
            get { return textBoxName.Text.Trim(); }
            set { textBoxName.Text = value; }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // A device needs a name: the converter lists its devices by name.
            if (DeviceName.Length == 0) return;
            DialogResult = DialogResult.OK;
        }
    }
}
