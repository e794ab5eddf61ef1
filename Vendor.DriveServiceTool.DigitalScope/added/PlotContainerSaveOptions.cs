// Written for the gap `PlotContainerSaveOptions` of 025 (PlotContainer): lets the user choose which
// of the container's plots are saved; arrId holds one flag a plot, in the container's order.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class PlotContainerSaveOptions : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        /// <summary>Whether each plot is to be saved, in the order given.</summary>
        public ArrayList arrId { get; } = new ArrayList();

        public PlotContainerSaveOptions(PlotAppli[] plots)
        {
            Text = "Save options";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(360, 300);
            foreach (PlotAppli p in plots) list.Items.Add(p.FileName, p.ToBeSaved);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(list);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            arrId.Clear();
            for (int i = 0; i < list.Items.Count; i++) arrId.Add(list.GetItemChecked(i));
            base.OnFormClosing(e);
        }
    }
}
