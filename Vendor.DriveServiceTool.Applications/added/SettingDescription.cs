// Written for the gap `SettingDescription` of 017 (user: DeviceSetView): shows the description of
// a device setting file: who wrote it, its description and version, and the device it was taken from.
using System.Data;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.Applications
{
    public class SettingDescription : Form
    {
        private readonly TextBox description_textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public SettingDescription(DeviceSetting setting)
        {
            Text = "Setting description";
            Width = 420;
            Height = 300;
            Controls.Add(description_textBox);
            description_textBox.Text = Describe(setting);
        }

        /// <summary>The text shown: each row of the setting's description and device description tables, a line per column.</summary>
        public string Description { get { return description_textBox.Text; } }

        private static string Describe(DeviceSetting setting)
        {
            StringBuilder text = new StringBuilder();
            foreach (DataTable table in new DataTable[] { setting.TB_SettingDescription, setting.TB_DeviceDescription })
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn col in table.Columns)
                        if (!row.IsNull(col)) text.AppendFormat("{0}: {1}\r\n", col.ColumnName, row[col]);
                    text.Append("\r\n");
                }
            return text.ToString();
        }
    }
}
