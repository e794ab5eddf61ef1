using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// A message with an icon and up to three buttons; each button has its text, whether it is
    /// shown and the dialog result it gives. The three flags after the buttons tell which button
    /// is the default one.
    /// </summary>
    public class ThreeButtonsDialog : Form
    {
        private readonly Button[] buttons = new Button[3];

        public ThreeButtonsDialog(string caption, string message,
            string text1, bool visible1, DialogResult result1,
            string text2, bool visible2, DialogResult result2,
            string text3, bool visible3, DialogResult result3,
            bool default1, bool default2, bool default3, Image icon)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(440, 150);
            Controls.Add(new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom, Image = icon });
            Controls.Add(new Label { Location = new Point(56, 12), Size = new Size(372, 90), Text = message });
            string[] texts = { text1, text2, text3 };
            bool[] visible = { visible1, visible2, visible3 };
            DialogResult[] results = { result1, result2, result3 };
            bool[] defaults = { default1, default2, default3 };
            for (int i = 0; i < 3; i++)
            {
                buttons[i] = new Button { Text = texts[i], Visible = visible[i], DialogResult = results[i], Size = new Size(130, 25), Location = new Point(12 + i * 140, 114) };
                Controls.Add(buttons[i]);
                if (defaults[i]) AcceptButton = buttons[i];
            }
        }
    }
}
