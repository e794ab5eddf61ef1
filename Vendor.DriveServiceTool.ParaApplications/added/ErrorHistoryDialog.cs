// Written for the gaps of the device state views (021, 039, 055, 056, 064): the dialog their
// "error stack" buttons open. It reads the device's error history when built (the callers show the
// wait cursor meanwhile) and lists one line for each entry, the latest first as the device gives them.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaApplications
{
    /// <summary>Lists the error history of a device: number, time, error id, cause and remedy.</summary>
    public class ErrorHistoryDialog : Form
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Name = "errors_listView" };
        private readonly Button close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK, Name = "close_button" };

        public ErrorHistoryDialog(IParaDevice device)
        {
            if (device == null) throw new ArgumentNullException(nameof(device));
            Text = "Error history - " + device.TextId;
            Size = new Size(720, 360);
            StartPosition = FormStartPosition.CenterParent;
            foreach (string column in new[] { "No.", "Time", "Error", "Cause", "Remedy" }) list.Columns.Add(column, column == "Cause" || column == "Remedy" ? 220 : 70);
            Controls.Add(list);
            Controls.Add(close);
            AcceptButton = CancelButton = close;
            IDeviceError[] history = device.ErrorHistory ?? new IDeviceError[0];
            for (int i = 0; i < history.Length; i++)
            {
                IDeviceError error = history[i];
                list.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), error.Time, error.Id + "." + error.SubId, error.Description, error.Remedy }) { Tag = error });
            }
        }
    }
}
