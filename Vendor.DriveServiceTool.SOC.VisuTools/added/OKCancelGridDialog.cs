// Written for the gap `OKCancelGridDialog`: the result dialog of the SOC drives' automatic functions
// (encoder controls of 066, motor and test views of 063): an image, a caption and a text above a grid
// of the messages gathered during the function (SetMessageBuffer), with OK, Cancel and "save report"
// buttons, each shown or hidden as the caller asks. Save report writes the messages as tab-separated
// lines (time, type, description, object, position) to a file chosen in the directory given.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOC.VisuTools
{
    public class OKCancelGridDialog : Form
    {
        readonly DataGridView grid = new DataGridView();
        List<IMessage> messages = new List<IMessage>();
        string reportDirectory;

        public OKCancelGridDialog(string caption, string text, string okText, bool okVisible, string cancelText, bool cancelVisible, string saveText, bool saveVisible, Image image)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);
            MinimizeBox = MaximizeBox = false;

            Panel top = new Panel { Dock = DockStyle.Top, Height = 48 };
            top.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            top.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.CenterImage });

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button ok = new Button { Text = okText, Visible = okVisible, DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = cancelText, Visible = cancelVisible, DialogResult = DialogResult.Cancel };
            Button save = new Button { Text = saveText, Visible = saveVisible, AutoSize = true };
            save.Click += delegate { SaveReport(); };
            buttons.Controls.AddRange(new Control[] { cancel, ok, save });
            AcceptButton = ok;
            CancelButton = cancel;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string column in new[] { "Time", "Type", "Description", "Object", "Position" })
                grid.Columns.Add(column, column);

            Controls.Add(grid);
            Controls.Add(buttons);
            Controls.Add(top);
        }

        /// <summary>Shows the messages in the grid; the report is saved into the directory given.</summary>
        public void SetMessageBuffer(List<IMessage> buffer, string directory)
        {
            messages = new List<IMessage>(buffer ?? new List<IMessage>());
            reportDirectory = directory;
            grid.Rows.Clear();
            foreach (IMessage m in messages)
                grid.Rows.Add(m.Time, m.Type, m.Description, m.Object, m.Position);
        }

        void SaveReport()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { InitialDirectory = reportDirectory, Filter = "Text (*.txt)|*.txt", FileName = "Report.txt" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                List<string> lines = new List<string> { Text };
                foreach (IMessage m in messages)
                    lines.Add(string.Join("\t", m.Time.ToString("s"), m.Type, m.Description, m.Object, m.Position));
                File.WriteAllLines(dialog.FileName, lines);
            }
        }
    }
}
