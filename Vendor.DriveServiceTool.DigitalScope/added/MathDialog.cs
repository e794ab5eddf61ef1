// Written for the gap `MathDialog` of 025: the modeless dialog of a math operation on the plotted
// series (PlotAppli). One combo box an input series (preselected from the shared selection), the
// operation's formula and, for expanded operations (FFT, Bode plot), their window, frequency
// response, range, detrend, nfft, window length, overlap and logarithmic-axis choices. Apply raises
// the Apply event; the dialog stays open.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.MathScopeInterface;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Built once with a fixed number of inputs: the caller fills the choice lists and values
    /// through the properties, enables the choices with ShowDialogItems and reads everything back
    /// when Apply is raised.
    /// </summary>
    public class MathDialog : Form
    {
        private readonly TableLayoutPanel table = new TableLayoutPanel();
        private readonly Label formula = new Label { AutoSize = true };
        private readonly ComboBox windowType = NewList(), frequencyResponse = NewList(), detrend = NewList(), nfft = NewList();
        private readonly TextBox rangeMin = new TextBox(), rangeMax = new TextBox(), windowLength = new TextBox(), overlap = new TextBox();
        private readonly CheckBox absX = new CheckBox { Text = "log X" }, absY = new CheckBox { Text = "log Y" };
        private readonly CheckBox phaseX = new CheckBox { Text = "log X" }, phaseY = new CheckBox { Text = "log Y" };
        private readonly Button apply = new Button { Text = "Apply" }, close = new Button { Text = "Close" };
        /// <summary>
        /// Fixed when the dialog is built, because the expanded rows are added only in the
        /// constructor.
        /// </summary>
        private readonly bool expand;

        /// <summary>The input combo boxes, one an input series, in input order.</summary>
        public ArrayList ComboBoxList { get; } = new ArrayList();

        /// <summary>The operation this dialog runs.</summary>
        public IMathFunc1 MatObject { get; set; }

        public event EventHandler Apply;

        /// <summary>
        /// Each input combo box gets all items. Its preselection is selectedItems[i], which must
        /// hold a boxed int; a missing entry gives 0, and an index past the items falls back to 0,
        /// or to -1 when there are no items. Example: three items, selectedItems {5, 1} and two
        /// inputs give the first box 0 and the second 1.
        /// </summary>
        public MathDialog(int numberInputSeries, ArrayList items, ref ArrayList selectedItems, bool expand)
        {
            this.expand = expand;
            Text = "Math";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Size = new Size(420, expand ? 520 : 220);
            StartPosition = FormStartPosition.CenterParent;
            table.Dock = DockStyle.Fill;
            // Column 0 holds each row's label and column 1 its control.
            table.ColumnCount = 2;
            table.AutoScroll = true;
            Controls.Add(table);

            // The formula row comes first and has no label.
            AddRow("", formula);
            for (int i = 0; i < numberInputSeries; i++)
            {
                ComboBox cb = NewList();
                foreach (object item in items) cb.Items.Add(item);
                int sel = selectedItems != null && i < selectedItems.Count ? (int)selectedItems[i] : 0;
                cb.SelectedIndex = sel < cb.Items.Count ? sel : (cb.Items.Count > 0 ? 0 : -1);
                ComboBoxList.Add(cb);
                AddRow("Input " + (i + 1), cb);
            }
            // When not expanded, these controls are never added, but their properties can still be
            // set and read.
            if (expand)
            {
                AddRow("Window", windowType);
                AddRow("Frequency response", frequencyResponse);
                AddRow("Range min [Hz]", rangeMin);
                AddRow("Range max [Hz]", rangeMax);
                AddRow("Detrend", detrend);
                AddRow("nfft", nfft);
                AddRow("Window length", windowLength);
                AddRow("Overlap", overlap);
                AddRow("Absolute value", Pair(absX, absY));
                AddRow("Phase", Pair(phaseX, phaseY));
            }
            AddRow("", Pair(apply, close));
            // With no handler attached, Apply does nothing; the dialog stays open in either case.
            apply.Click += (s, e) => Apply?.Invoke(this, EventArgs.Empty);
            close.Click += (s, e) => Close();
            // Enter runs Apply and Esc closes the dialog.
            AcceptButton = apply;
            CancelButton = close;
        }

        private static ComboBox NewList() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 }; }

        private static Control Pair(Control a, Control b)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { AutoSize = true };
            p.Controls.Add(a);
            p.Controls.Add(b);
            return p;
        }

        /// <summary>
        /// RowCount is used as the index of the next free row and then raised. Example: after the
        /// formula row it is 1, so Input 1 goes into row 1.
        /// </summary>
        private void AddRow(string text, Control c)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(c, 1, table.RowCount);
            table.RowCount++;
        }

        public string Formula { get { return formula.Text; } set { formula.Text = value; } }

        /// <summary>Whether the expanded choices are shown (set from the operation).</summary>
        public bool Expanded { get { return expand; } }

        /// <summary>
        /// Setting an entry list clears the box, and with it any selection, so a list is set before
        /// its index.
        /// </summary>
        public string[] WindowTypeEntryList { set { Fill(windowType, value); } }
        public int WindowTypeIndex { get { return windowType.SelectedIndex; } set { Select(windowType, value); } }
        public string[] FrequencyResponseEntryList { set { Fill(frequencyResponse, value); } }
        public int FrequencyResponseIndex { get { return frequencyResponse.SelectedIndex; } set { Select(frequencyResponse, value); } }
        public string[] DetrendEntryList { set { Fill(detrend, value); } }
        public int DetrendIndex { get { return detrend.SelectedIndex; } set { Select(detrend, value); } }
        public string[] NfftEntryList { set { Fill(nfft, value); } }
        public int NfftIndex { get { return nfft.SelectedIndex; } set { Select(nfft, value); } }

        /// <summary>
        /// Values are written in the current culture, so Number reads them back unchanged.
        /// </summary>
        public double RangeMinEntry { get { return Number(rangeMin); } set { rangeMin.Text = value.ToString(CultureInfo.CurrentCulture); } }
        public double RangeMaxEntry { get { return Number(rangeMax); } set { rangeMax.Text = value.ToString(CultureInfo.CurrentCulture); } }
        /// <summary>
        /// The cast drops the fraction: "12.7" gives 12.
        /// </summary>
        public int WindowLength { get { return (int)Number(windowLength); } set { windowLength.Text = value.ToString(CultureInfo.CurrentCulture); } }
        public double Overlap { get { return Number(overlap); } set { overlap.Text = value.ToString(CultureInfo.CurrentCulture); } }

        public bool AbsolutValueLogarithmicX { get { return absX.Checked; } set { absX.Checked = value; } }
        public bool AbsolutValueLogarithmicY { get { return absY.Checked; } set { absY.Checked = value; } }
        public bool PhaseLogarithmicX { get { return phaseX.Checked; } set { phaseX.Checked = value; } }
        public bool PhaseLogarithmicY { get { return phaseY.Checked; } set { phaseY.Checked = value; } }

        /// <summary>Enables only the choices that the operation offers.</summary>
        public void ShowDialogItems(IMathFunc1 operation)
        {
            // This only enables or disables the choices; when the dialog is not expanded they stay
            // hidden anyway.
            windowType.Enabled = operation.WindowTypeAvailable;
            frequencyResponse.Enabled = operation.FrequencyResponseTypeAvailable;
            // One availability flag covers both range bounds.
            rangeMin.Enabled = rangeMax.Enabled = operation.RangeAvailable;
            detrend.Enabled = operation.DetrendAvailable;
            nfft.Enabled = operation.NfftAvailable;
            windowLength.Enabled = operation.WindowLengthAvailable;
            overlap.Enabled = operation.OverlapAvailable;
            absX.Enabled = operation.AbsolutValueLogarithmicXAvailable;
            absY.Enabled = operation.AbsolutValueLogarithmicYAvailable;
            phaseX.Enabled = operation.PhaseLogarithmicXAvailable;
            phaseY.Enabled = operation.PhaseLogarithmicYAvailable;
        }

        private static void Fill(ComboBox cb, string[] entries)
        {
            cb.Items.Clear();
            if (entries != null) cb.Items.AddRange(entries);
        }

        private static void Select(ComboBox cb, int index)
        {
            // An index outside the entries clears the selection: index 4 with three entries gives
            // -1.
            cb.SelectedIndex = index >= 0 && index < cb.Items.Count ? index : -1;
        }

        // Accepts '.' and ',' as the decimal mark; an unreadable entry counts as 0.
        private static double Number(TextBox box)
        {
            // Every '.' and ',' becomes the culture's decimal mark, so a group separator is not
            // accepted. Example: with '.' as the mark, "2,5" reads as 2.5, but "1,234.5" becomes
            // "1.234.5", fails and gives 0.
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            double v;
            return double.TryParse(box.Text.Replace(".", sep).Replace(",", sep), NumberStyles.Float, CultureInfo.CurrentCulture, out v) ? v : 0;
        }
    }
}
