// Written for the gap `VisualSettingsDialog` of 025: the plot's signal settings: the colour and
// line thickness of each plotted series and the decimal places of the measurement values.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Each row edits its series' LineStyle in place and redraws the chart at once, so changes take
    /// effect before OK and the dialog keeps no copy of the earlier styles. The decimal places are
    /// only handed back through IDecimalPlace, and IsDirty tells the caller whether anything
    /// changed.
    /// </summary>
    public class VisualSettingsDialog : Form
    {
        private readonly C1Chart chart;
        private readonly NumericUpDown decimals = new NumericUpDown { Minimum = 0, Maximum = 15 };

        public VisualSettingsDialog(ArrayList series, C1Chart chart, int decimalPlace)
        {
            this.chart = chart;
            Text = "Signal settings";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(420, 320);
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, AutoScroll = true };
            Controls.Add(table);
            foreach (ChartDataSeries s in series)
            {
                // The handlers below capture this local, each tied to its own row's series.
                ChartDataSeries ds = s;
                Button color = new Button { BackColor = ds.LineStyle.Color, Width = 40 };
                color.Click += (o, e) =>
                {
                    using (ColorDialog dlg = new ColorDialog { Color = ds.LineStyle.Color })
                        if (dlg.ShowDialog(this) == DialogResult.OK && dlg.Color != ds.LineStyle.Color)
                        {
                            // Reached only for a colour other than the current one, so picking the
                            // same colour leaves IsDirty as it is; the button's back colour
                            // follows the series.
                            ds.LineStyle.Color = color.BackColor = dlg.Color;
                            IsDirty = true;
                            chart?.Invalidate();
                        }
                };
                // NumericUpDown throws for a Value outside 1 to 10, so the thickness is clamped
                // first: 0 shows as 1. The handler is attached after this first value, so opening
                // the dialog does not set IsDirty, and the same holds for the decimal places
                // below.
                NumericUpDown thickness = new NumericUpDown { Minimum = 1, Maximum = 10, Value = Math.Max(1, Math.Min(10, ds.LineStyle.Thickness)), Width = 50 };
                thickness.ValueChanged += (o, e) =>
                {
                    ds.LineStyle.Thickness = (int)thickness.Value;
                    IsDirty = true;
                    chart?.Invalidate();
                };
                table.Controls.Add(new Label { Text = ds.Label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
                table.Controls.Add(color, 1, table.RowCount);
                table.Controls.Add(thickness, 2, table.RowCount);
                table.RowCount++;
            }
            decimals.Value = Math.Max(0, Math.Min(15, decimalPlace));
            decimals.ValueChanged += (o, e) => IsDirty = true;
            table.Controls.Add(new Label { Text = "Decimal places", AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(decimals, 1, table.RowCount);
            table.RowCount++;
            // Closing the dialog another way gives a different DialogResult, but the colour and
            // thickness edits are already in the series.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            table.Controls.Add(ok, 2, table.RowCount);
            AcceptButton = ok;
        }

        /// <summary>Whether a colour, thickness or the decimal places were changed.</summary>
        public bool IsDirty { get; private set; }

        public int IDecimalPlace { get { return (int)decimals.Value; } }
    }
}
