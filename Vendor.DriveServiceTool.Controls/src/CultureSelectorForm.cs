/*
 * Lets the user pick one culture from a sorted list of wrapped cultures. The list's selection
 * drives both whether OK is enabled and what SelectedCulture returns. Double-clicking a selected
 * entry confirms the dialog just as OK does.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Dialog choosing one culture, from all neutral cultures or from the given ones; OK is only
    /// enabled while a culture is selected.
    /// </summary>
    public class CultureSelectorForm : CultureForm
    {
        /// <summary>
        /// Sorted orders the entries by each item's text as the list box shows it, not by the order
        /// of the array passed in.
        /// </summary>
        private readonly ListBox listBox = new ListBox { Dock = DockStyle.Fill, Sorted = true };
        private readonly Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Enabled = false };
        private readonly Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public CultureSelectorForm() : this(CultureInfo.GetCultures(CultureTypes.NeutralCultures)) { }

        public CultureSelectorForm(CultureInfo[] cultures)
        {
            Text = "Select culture";
            StartPosition = FormStartPosition.CenterParent;
            Width = 320;
            Height = 400;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            Controls.Add(listBox);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            // A null array throws here when foreach begins enumerating it.
            foreach (CultureInfo culture in cultures)
                listBox.Items.Add(new CultureItem(culture));
            // The list starts with nothing selected, so OK stays disabled until the user picks an
            // entry.
            listBox.SelectedIndexChanged += (s, e) => buttonOk.Enabled = listBox.SelectedItem != null;
            listBox.DoubleClick += (s, e) => { if (listBox.SelectedItem != null) { DialogResult = DialogResult.OK; Close(); } };
        }

        /// <summary>The chosen culture, or null.</summary>
        public CultureInfo SelectedCulture
        {
            // The cast holds because the constructor adds only CultureItem entries.
            get { return listBox.SelectedItem == null ? null : ((CultureItem)listBox.SelectedItem).Culture; }
        }
    }
}
