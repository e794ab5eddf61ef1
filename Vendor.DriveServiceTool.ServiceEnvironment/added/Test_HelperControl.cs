// Written for a gap of this part: the control that Test_Register puts into each window it opens (many
// windows opened and closed in a row). It shows which window and step made it, and a few input
// controls bound to nothing, so that each window has controls to build and dispose.
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public class Test_HelperControl : UserControl
    {
        public Test_HelperControl(int window, int step)
        {
            Window = window;
            Step = step;
            Size = new Size(300, 120);
            Controls.Add(new Label { Text = string.Format("Window {0}, test step {1}", window, step), Left = 8, Top = 8, Width = 280 });
            Controls.Add(new TextBox { Text = window.ToString(), Left = 8, Top = 36, Width = 120 });
            Controls.Add(new NumericUpDown { Value = step % 100, Left = 8, Top = 64, Width = 120 });
            Controls.Add(new CheckBox { Text = "Active", Checked = (window % 2) == 0, Left = 140, Top = 36 });
        }

        public int Window { get; private set; }
        public int Step { get; private set; }
    }
}
