// Written for the gap `SaveScopeRecordsAs` of 025 (PlotContainer.SaveAs): asks for the folder to
// save a container's records in and whether to convert them (older record format, Excel, CSV).
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Dialog for a folder and an output format; OK stays disabled until a non-blank path is
    /// entered, and the caller reads SelectedPath and Converter afterwards.
    /// </summary>
    public class SaveScopeRecordsAs : Form
    {
        /// <summary>How the records are written: copied as they are, or converted.</summary>
        public enum Convert { None, ToV5_15, ToExcel, ToCSV }

        private readonly Label description = new Label { Dock = DockStyle.Top, Height = 36 };
        private readonly TextBox path = new TextBox { Width = 300 };
        private readonly ComboBox format = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };

        public SaveScopeRecordsAs()
        {
            Text = "Save as";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(440, 200);
            // The item order must match the enum Convert, since Converter casts SelectedIndex
            // directly: index 2, "Excel", gives ToExcel.
            format.Items.AddRange(new object[] { "Scope records", "Scope records (older format)", "Excel", "CSV" });
            format.SelectedIndex = 0;
            Button browse = new Button { Text = "..." , Width = 30 };
            browse.Click += (s, e) =>
            {
                // The description text doubles as the folder browser's prompt, and browsing starts
                // from the path already typed.
                using (FolderBrowserDialog dlg = new FolderBrowserDialog { Description = description.Text, SelectedPath = path.Text })
                    if (dlg.ShowDialog(this) == DialogResult.OK) path.Text = dlg.SelectedPath;
            };
            FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill };
            body.Controls.AddRange(new Control[] { path, browse, format });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // OK needs the folder to save in.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
            // A path of only spaces keeps OK disabled; the handler also runs when SelectedPath is
            // set from code, so a preset path enables OK.
            path.TextChanged += (s, e) => ok.Enabled = path.Text.Trim().Length > 0;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The fill panel is added before the docked bars, so it docks last and takes only the
            // space they leave.
            Controls.Add(body);
            Controls.Add(buttons);
            Controls.Add(description);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string Description { get { return description.Text; } set { description.Text = value; } }
        public string SelectedPath { get { return path.Text; } set { path.Text = value; } }
        /// <summary>
        /// Setting a value outside the four enum members gives an index the combo box rejects with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Convert Converter { get { return (Convert)format.SelectedIndex; } set { format.SelectedIndex = (int)value; } }
    }
}
