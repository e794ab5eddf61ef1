// Stand-in for the outside chart component C1.Win.C1Chart (no registry serves it): axes, grid
// lines and value labels (movable marker lines on an axis).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public class ChartGridStyle
    {
        public bool Visible { get; set; }
        public bool AutoSpace { get; set; } = true;
        public Color Color { get; set; } = Color.LightGray;
    }

    /// <summary>A label at a value of an axis; drawn as text, marker and optional grid line.</summary>
    public class ValueLabel
    {
        private double numericValue;
        internal ValueLabel(Axis axis) { Axis = axis; }

        internal Axis Axis { get; }
        public string Text { get; set; } = "";
        public Color Color { get; set; } = Color.Black;
        public bool GridLine { get; set; }
        public bool Moveable { get; set; }
        public int MarkerSize { get; set; } = 5;
        public ValueLabelAppearanceEnum Appearance { get; set; } = ValueLabelAppearanceEnum.Text;

        /// <summary>Where the marker was last drawn, in client coordinates.</summary>
        public Rectangle MarkerRectangle { get; internal set; }

        public double NumericValue
        {
            get { return numericValue; }
            set
            {
                if (numericValue.Equals(value)) return;
                numericValue = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
                Axis.Owner?.Invalidate();
            }
        }

        public event EventHandler ValueChanged;
        public event PaintEventHandler DrawMarker;

        internal bool HasDrawMarker { get { return DrawMarker != null; } }
        internal void RaiseDrawMarker(PaintEventArgs e) { DrawMarker?.Invoke(this, e); }
    }

    public class ValueLabelsCollection : IEnumerable
    {
        private readonly Axis axis;
        private readonly List<ValueLabel> list = new List<ValueLabel>();
        internal ValueLabelsCollection(Axis axis) { this.axis = axis; }

        public int Count { get { return list.Count; } }
        public ValueLabel this[int index] { get { return list[index]; } }

        /// <summary>The first label with this text, else null.</summary>
        public ValueLabel this[string text] { get { return list.Find(v => v.Text == text); } }

        public ValueLabel AddNewLabel()
        {
            ValueLabel v = new ValueLabel(axis);
            list.Add(v);
            axis.Owner?.Invalidate();
            return v;
        }

        public void Add(double value, string text)
        {
            ValueLabel v = AddNewLabel();
            v.Text = text;
            v.NumericValue = value;
        }

        public void RemoveAt(int index) { list.RemoveAt(index); axis.Owner?.Invalidate(); }
        public void Clear() { list.Clear(); axis.Owner?.Invalidate(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>An axis: its title, range (automatic from the data unless set) and value labels.</summary>
    public class Axis
    {
        private double min, max;
        internal Axis(C1Chart owner, string name)
        {
            Owner = owner;
            Name = name;
            ValueLabels = new ValueLabelsCollection(this);
        }

        internal C1Chart Owner { get; }
        internal string Name { get; }
        private string text = "";
        /// <summary>The axis title; a null text is an empty one.</summary>
        public string Text { get { return text; } set { text = value ?? ""; } }
        public string TooltipText { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool IsLogarithmic { get; set; }
        public bool AutoMin { get; set; } = true;
        public bool AutoMax { get; set; } = true;
        public AnnotationMethodEnum AnnoMethod { get; set; } = AnnotationMethodEnum.Values;
        public ChartGridStyle GridMajor { get; } = new ChartGridStyle();
        public ChartGridStyle GridMinor { get; } = new ChartGridStyle();
        public ValueLabelsCollection ValueLabels { get; }
        public Color ForeColor { get; set; } = Color.Black;
        /// <summary>Step between the major ticks (their labels and grid lines); 0 chooses one from the range.</summary>
        public double UnitMajor { get; set; }
        public double UnitMinor { get; set; }
        public int TickFactorMajor { get; set; } = 1;
        public int TickFactorMinor { get; set; } = 1;
        /// <summary>True draws the axis from its maximum to its minimum.</summary>
        public bool Reversed { get; set; }

        /// <summary>The lower end; setting it ends the automatic range at this end.</summary>
        public double Min
        {
            get { return AutoMin ? Owner.AutoRange(this).Item1 : min; }
            set { min = value; AutoMin = false; Owner?.Invalidate(); }
        }

        /// <summary>The upper end; setting it ends the automatic range at this end.</summary>
        public double Max
        {
            get { return AutoMax ? Owner.AutoRange(this).Item2 : max; }
            set { max = value; AutoMax = false; Owner?.Invalidate(); }
        }

        internal double Map(double v)
        {
            return IsLogarithmic ? (v > 0 ? Math.Log10(v) : double.NaN) : v;
        }

        internal double ToPixel(double v, double p0, double p1)
        {
            double a = Map(Min), b = Map(Max);
            if (double.IsNaN(a) || double.IsNaN(b) || a == b) { a = Map(Min) - 1; b = a + 2; }
            if (Reversed) { double t = p0; p0 = p1; p1 = t; }
            return p0 + (Map(v) - a) / (b - a) * (p1 - p0);
        }

        internal double FromPixel(double p, double p0, double p1)
        {
            double a = Map(Min), b = Map(Max);
            if (double.IsNaN(a) || double.IsNaN(b) || a == b) { a = Map(Min) - 1; b = a + 2; }
            if (Reversed) { double t = p0; p0 = p1; p1 = t; }
            double m = a + (p - p0) / (p1 - p0) * (b - a);
            return IsLogarithmic ? Math.Pow(10, m) : m;
        }
    }

    public class ChartArea
    {
        internal ChartArea(C1Chart owner)
        {
            AxisX = new Axis(owner, "AxisX");
            AxisY = new Axis(owner, "AxisY");
            AxisY2 = new Axis(owner, "AxisY2");
        }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public PlotArea PlotArea { get; } = new PlotArea();
    }

    /// <summary>The area inside the axes, filled with its back colour.</summary>
    public class PlotArea
    {
        public Color BackColor { get; set; } = Color.White;
    }
}
