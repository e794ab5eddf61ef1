// Written for the gap `MeasureData` of 025: the measurement table under the plot. One line a
// channel (with a check box that shows or hides its curve), a title line and a time line; each
// line shows T1, T2, delta, RMS, average, standard deviation, peak-to-peak, min and max.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>One line of the measurement table.</summary>
    public class MeasureDataLine : UserControl
    {
        /// <summary>
        /// Width in pixels of each of the nine value columns; a line's total width therefore grows
        /// by 9 × 80 = 720 pixels beyond the unit label.
        /// </summary>
        public const int ValueWidth = 80;
        /// <summary>
        /// Space kept left of the unit label for the check box, which sits at x = 2 and is 4 pixels
        /// narrower; the unit label starts here even when the box is hidden, so the columns of
        /// checkable and plain lines line up.
        /// </summary>
        private const int CheckWidth = 20;
        private readonly CheckBox check = new CheckBox();
        private readonly Label unit = new Label();
        /// <summary>
        /// One label per column, indexed 0 to 8 in the order X1, X2, delta, RMS, average, standard
        /// deviation, peak-to-peak, min, max, which MeasureData addresses through its constants.
        /// </summary>
        private readonly Label[] values = new Label[9];

        public MeasureDataLine()
        {
            // LineHeight is a fixed 18, so every line and every label in it has the same height.
            Height = LineHeight;
            Margin = Padding.Empty;
            check.Location = new Point(2, 0);
            check.Size = new Size(CheckWidth - 4, LineHeight);
            // Hidden until Checkable is set; a hidden box still keeps its Checked value.
            check.Visible = false;
            // Relays the box's change as this line's own event with the line as sender, so a
            // subscriber can read Id and Checked from it; it also fires when Checked is set from
            // code and the value differs.
            check.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(check);
            unit.AutoSize = false;
            unit.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(unit);
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleRight };
                Controls.Add(values[i]);
            }
            // Lays out the labels and sets Width for a default unit width; AddLine calls it again
            // with the caller's width.
            SetUnitWidth(100);
        }

        /// <summary>The height of every line, in pixels.</summary>
        public int LineHeight { get { return 18; } }

        public int Id { get; set; }
        public bool Checkable { get { return check.Visible; } set { check.Visible = value; } }
        public bool Checked { get { return check.Checked; } set { check.Checked = value; } }
        public event EventHandler CheckedChanged;

        public string Unit { get { return unit.Text; } set { unit.Text = value; } }
        /// <summary>
        /// Left edge of the unit label inside the line; with the layout below it is always
        /// CheckWidth, 20.
        /// </summary>
        public int UnitPosition { get { return unit.Left; } }
        /// <summary>
        /// Column must be 0 to 8; any other index throws IndexOutOfRangeException.
        /// </summary>
        public string GetValue(int column) { return values[column].Text; }
        public void SetValue(int column, string text) { values[column].Text = text; }
        public int GetPosition(int column) { return values[column].Left; }

        /// <summary>
        /// The colour is read from the unit label only; the setter gives the unit and all nine
        /// values the same colour, so they stay equal as long as only this property changes them.
        /// </summary>
        public Color LineColor
        {
            get { return unit.ForeColor; }
            set { unit.ForeColor = value; foreach (Label l in values) l.ForeColor = value; }
        }

        public void SetUnitWidth(int width)
        {
            // Widths below 20 are raised to 20. Example with 100: the unit spans x 20 to 120, and
            // value i starts at 120 + i × 80, so 120, 200, … 760.
            unit.Bounds = new Rectangle(CheckWidth, 0, Math.Max(20, width), LineHeight);
            for (int i = 0; i < values.Length; i++)
                values[i].Bounds = new Rectangle(unit.Right + i * ValueWidth, 0, ValueWidth, LineHeight);
            // For width 100 this gives 120 + 720 + 4 = 844 pixels, with a 4-pixel margin after the
            // last column.
            Width = unit.Right + values.Length * ValueWidth + 4;
        }
    }

    /// <summary>The measurement table: lines added by id; a check change raises LineVisibleApply.</summary>
    public class MeasureData : UserControl
    {
        /// <summary>
        /// Column indexes into MeasureDataLine's value labels, in the same order AddLine passes its
        /// texts.
        /// </summary>
        private const int X1 = 0, X2 = 1, Delta = 2, RMS = 3, Average = 4, StdDev = 5, PeakToPeak = 6, Min = 7, Max = 8;
        /// <summary>
        /// Lines in the order they were added; every index taken by the getters and setters below
        /// is a position in this list, not a line's Id.
        /// </summary>
        private readonly List<MeasureDataLine> lines = new List<MeasureDataLine>();

        public MeasureData()
        {
            // Lines are placed one below another without limit, so scrolling is the only way to
            // reach those past the control's height.
            AutoScroll = true;
        }

        /// <summary>The id of the line whose check box changed last.</summary>
        public int IdLine { get; private set; } = -1;

        /// <summary>The new check state of that line.</summary>
        public bool IdChecked { get; private set; }

        /// <summary>Raised when a line's check box changes; sender is this table.</summary>
        public event EventHandler LineVisibleApply;

        /// <summary>
        /// Ids are stored as given and not checked, so duplicates are accepted; lookups by index
        /// stay unambiguous.
        /// </summary>
        public void AddLine(int id, bool checkable, bool isChecked, string unit, int unitWidth,
            string x1, string x2, string delta, string rms, string average, string standardDeviation,
            string peakToPeak, string min, string max, Color backColor, Color lineColor)
        {
            MeasureDataLine line = new MeasureDataLine();
            line.Id = id;
            line.Checkable = checkable;
            // Set before the table subscribes on the line below, so the initial state raises no
            // LineVisibleApply.
            line.Checked = isChecked;
            line.Unit = unit;
            line.SetUnitWidth(unitWidth);
            string[] texts = { x1, x2, delta, rms, average, standardDeviation, peakToPeak, min, max };
            for (int i = 0; i < texts.Length; i++) line.SetValue(i, texts[i]);
            line.BackColor = backColor;
            line.LineColor = lineColor;
            // AutoScrollPosition.Y is zero or negative once scrolled, so adding it places the line
            // in content coordinates. Example: three lines and a 20-pixel scroll give y = 3 × 18 −
            // 20 = 34 on screen, which is y = 54 in the scrolled content, right under the third
            // line.
            line.Location = new Point(0, lines.Count * line.LineHeight + AutoScrollPosition.Y);
            line.CheckedChanged += Line_CheckedChanged;
            lines.Add(line);
            Controls.Add(line);
        }

        /// <summary>
        /// IdLine and IdChecked are set before the event is raised, because the event carries no
        /// data and subscribers read them from the table.
        /// </summary>
        private void Line_CheckedChanged(object sender, EventArgs e)
        {
            MeasureDataLine line = (MeasureDataLine)sender;
            IdLine = line.Id;
            IdChecked = line.Checked;
            LineVisibleApply?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each line is unsubscribed before it is disposed, so removing lines raises no
        /// LineVisibleApply; IdLine and IdChecked keep their last values.
        /// </summary>
        public void ClearAllLines()
        {
            foreach (MeasureDataLine l in lines)
            {
                l.CheckedChanged -= Line_CheckedChanged;
                Controls.Remove(l);
                l.Dispose();
            }
            lines.Clear();
        }

        public int Count() { return lines.Count; }
        public int GetId(int index) { return lines[index].Id; }

        /// <summary>Whether the line's curve is shown: its check state, or true for a line without check box.</summary>
        public bool GetActive(int index) { return !lines[index].Checkable || lines[index].Checked; }

        /// <summary>
        /// Each of these accessors throws ArgumentOutOfRangeException for an index below 0 or not
        /// below Count().
        /// </summary>
        public string GetUnit(int index) { return lines[index].Unit; }
        public int GetUnitPosition(int index) { return lines[index].UnitPosition; }
        public int GetLineHeight(int index) { return lines[index].LineHeight; }
        public Color GetLineColor(int index) { return lines[index].LineColor; }

        /// <summary>
        /// Only X1, X2 and delta have getters for text and position; the other six columns can only
        /// be written.
        /// </summary>
        public string GetX1Value(int index) { return lines[index].GetValue(X1); }
        public string GetX2Value(int index) { return lines[index].GetValue(X2); }
        public string GetDeltaValue(int index) { return lines[index].GetValue(Delta); }
        public int GetX1Position(int index) { return lines[index].GetPosition(X1); }
        public int GetX2Position(int index) { return lines[index].GetPosition(X2); }
        public int GetDeltaPosition(int index) { return lines[index].GetPosition(Delta); }

        public void SetX1Value(int index, string text) { lines[index].SetValue(X1, text); }
        public void SetX2Value(int index, string text) { lines[index].SetValue(X2, text); }
        public void SetDeltaValue(int index, string text) { lines[index].SetValue(Delta, text); }
        public void SetRMSValue(int index, string text) { lines[index].SetValue(RMS, text); }
        public void SetAverageValue(int index, string text) { lines[index].SetValue(Average, text); }
        public void SetStandardDeviationValue(int index, string text) { lines[index].SetValue(StdDev, text); }
        public void SetPeakToPeakValue(int index, string text) { lines[index].SetValue(PeakToPeak, text); }
        public void SetMinValue(int index, string text) { lines[index].SetValue(Min, text); }
        public void SetMaxValue(int index, string text) { lines[index].SetValue(Max, text); }
    }
}
