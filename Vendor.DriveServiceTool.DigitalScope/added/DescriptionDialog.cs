// Written for the gap `DescriptionDialog` of 025 (PlotAppli): edits a record's description (one
// line) or its comment (several lines) and returns the text with OK.
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// A modal text editor: the caller shows it, and when the result is OK reads Description; the
    /// OK and Cancel buttons carry their DialogResult, so a click closes the form with that result.
    /// </summary>
    public class DescriptionDialog : Form
    {
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill };

        public DescriptionDialog(string description) : this(description, "Description", false) { }

        public DescriptionDialog(string description, string caption, bool multiline)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            // The multi-line form is tall enough for a few lines of comment; the single-line one
            // only fits the text box above the button row.
            Size = multiline ? new Size(420, 300) : new Size(420, 110);
            text.Multiline = multiline;
            text.ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None;
            text.Text = description ?? "";
            // With right-to-left flow the first button added (Cancel) sits at the right edge and
            // OK to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The bottom-docked button row, added last, takes its strip first, and the fill-docked
            // text box takes what is left.
            Controls.Add(text);
            Controls.Add(buttons);
            // With several lines no default button is set, so Enter does not press OK.
            AcceptButton = multiline ? null : ok;
            CancelButton = cancel;
        }

        /// <summary>The text as edited.</summary>
        public string Description { get { return text.Text; } }
    }
}
