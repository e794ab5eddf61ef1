// Stand-in for the outside chart component C1.Win.C1Chart (no registry serves it): the data model
// (groups, their data and series, the value arrays of a series and its styles).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1Chart
{
    /// <summary>The values of one coordinate of a series; items are boxed doubles.</summary>
    public class ChartDataArray : IEnumerable
    {
        private readonly ChartDataSeries owner;
        private object[] values = new object[0];

        internal ChartDataArray(ChartDataSeries owner) { this.owner = owner; }

        public int Length { get { return values.Length; } }

        public object this[int index]
        {
            get { return values[index]; }
            set { values[index] = value; owner?.OnChanged(); }
        }

        /// <summary>Replaces the values by a copy of the array's items.</summary>
        public void CopyDataIn(Array data)
        {
            object[] copy = new object[data == null ? 0 : data.Length];
            for (int i = 0; i < copy.Length; i++) copy[i] = data.GetValue(i);
            values = copy;
            owner?.OnChanged();
        }

        /// <summary>Appends a value.</summary>
        public void Add(object value)
        {
            object[] copy = new object[values.Length + 1];
            values.CopyTo(copy, 0);
            copy[values.Length] = value;
            values = copy;
            owner?.OnChanged();
        }

        public Array CopyDataOut(Type type)
        {
            Array a = Array.CreateInstance(type, values.Length);
            for (int i = 0; i < values.Length; i++) a.SetValue(Convert.ChangeType(values[i], type), i);
            return a;
        }

        internal double GetDouble(int index)
        {
            object v = values[index];
            if (v is PointF p) return p.X;
            return v == null ? double.NaN : Convert.ToDouble(v);
        }

        public IEnumerator GetEnumerator() { return values.GetEnumerator(); }
    }

    public class LineStyle
    {
        public Color Color { get; set; } = Color.Blue;
        public int Thickness { get; set; } = 1;
    }

    public class SymbolStyle
    {
        public SymbolShapeEnum Shape { get; set; } = SymbolShapeEnum.Box;
        public Color Color { get; set; } = Color.Blue;
        public int Size { get; set; } = 5;
    }

    public class FillStyle
    {
        public FillTypeEnum FillType { get; set; } = FillTypeEnum.Solid;
        public Color Color1 { get; set; } = Color.LightBlue;
        public Color Color2 { get; set; } = Color.White;
        public GradientStyleEnum GradientStyle { get; set; } = GradientStyleEnum.None;
    }

    /// <summary>One curve: its X and Y values, label, styles and the group it belongs to.</summary>
    public class ChartDataSeries
    {
        public ChartDataSeries()
        {
            X = new ChartDataArray(this);
            Y = new ChartDataArray(this);
        }

        public ChartDataArray X { get; }
        public ChartDataArray Y { get; }

        /// <summary>The (x, y) points of the series, as many as the shorter of X and Y.</summary>
        public PointF[] PointData
        {
            get
            {
                int n = Math.Min(X.Length, Y.Length);
                PointF[] p = new PointF[n];
                for (int i = 0; i < n; i++) p[i] = new PointF((float)X.GetDouble(i), (float)Y.GetDouble(i));
                return p;
            }
        }

        public string Label { get; set; } = "";
        public object Tag { get; set; }
        public string TooltipText { get; set; } = "";
        public string TooltipTextLegend { get; set; } = "";
        public bool LegendEntry { get; set; } = true;
        public bool Display { get; set; } = true;
        public LineStyle LineStyle { get; } = new LineStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public FillStyle FillStyle { get; } = new FillStyle();

        /// <summary>The group whose series list holds this series, else null.</summary>
        public ChartGroup Group { get; internal set; }

        internal void OnChanged() { Group?.ChartData.RaiseDataChanged(this); }

        internal int Count { get { return Math.Min(X.Length, Y.Length); } }
        internal double XAt(int i) { return X.GetDouble(i); }
        internal double YAt(int i) { return Y.GetDouble(i); }
    }

    public class ChartDataSeriesCollection : IEnumerable
    {
        private readonly ChartData owner;
        private readonly List<ChartDataSeries> list = new List<ChartDataSeries>();

        internal ChartDataSeriesCollection(ChartData owner) { this.owner = owner; }

        public int Count { get { return list.Count; } }
        public ChartDataSeries this[int index] { get { return list[index]; } }

        public int Add(ChartDataSeries series)
        {
            // A series belongs to one group at a time, as in the chart it stands in for.
            series.Group?.ChartData.SeriesList.Remove(series);
            list.Add(series);
            series.Group = owner.Group;
            owner.RaiseDataChanged(null);
            return list.Count - 1;
        }

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries();
            Add(s);
            return s;
        }

        public void Remove(ChartDataSeries series)
        {
            if (list.Remove(series))
            {
                series.Group = null;
                owner.RaiseDataChanged(null);
            }
        }

        public void RemoveAt(int index) { Remove(list[index]); }

        public int IndexOf(ChartDataSeries series) { return list.IndexOf(series); }

        public void Clear()
        {
            foreach (ChartDataSeries s in list) s.Group = null;
            list.Clear();
            owner.RaiseDataChanged(null);
        }

        public void RemoveAll() { Clear(); }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The look of one point of a series (SeriesIndex, PointIndex): its symbol is drawn in its colour.</summary>
    public class PointStyle
    {
        public FillStyle FillStyle { get; } = new FillStyle();
        public SymbolStyle SymbolStyle { get; } = new SymbolStyle();
        public int SeriesIndex { get; set; } = -1;
        public int PointIndex { get; set; } = -1;
    }

    /// <summary>The point styles of a group; asking for an index past the end adds styles up to it.</summary>
    public class PointStylesCollection : IEnumerable
    {
        private readonly List<PointStyle> list = new List<PointStyle>();
        public int Count { get { return list.Count; } }
        public PointStyle this[int index]
        {
            get
            {
                while (list.Count <= index) list.Add(new PointStyle());
                return list[index];
            }
        }
        internal PointStyle Find(int series, int point) { return list.Find(p => p.SeriesIndex == series && p.PointIndex == point); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The series of one group, with the range of their values.</summary>
    public class ChartData
    {
        internal ChartData(ChartGroup group)
        {
            Group = group;
            SeriesList = new ChartDataSeriesCollection(this);
        }

        internal ChartGroup Group { get; }
        public ChartDataSeriesCollection SeriesList { get; }
        public PointStylesCollection PointStylesList { get; } = new PointStylesCollection();
        public ChartDataSeries this[int index] { get { return SeriesList[index]; } }

        public event ChartDataEventHandler DataChanged;

        internal void RaiseDataChanged(ChartDataSeries series)
        {
            DataChanged?.Invoke(this, new ChartDataEventArgs(series));
            Group.Owner?.Invalidate();
        }

        public double MinX { get { return Range(true, false); } }
        public double MaxX { get { return Range(true, true); } }
        public double MinY { get { return Range(false, false); } }
        public double MaxY { get { return Range(false, true); } }

        // NaN when the group holds no value, as its callers expect.
        private double Range(bool x, bool max)
        {
            double r = double.NaN;
            foreach (ChartDataSeries s in SeriesList)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    double v = x ? s.XAt(i) : s.YAt(i);
                    if (double.IsNaN(v)) continue;
                    if (double.IsNaN(r) || (max ? v > r : v < r)) r = v;
                }
            }
            return r;
        }
    }

    public class Gantt
    {
        public AxisLabelsSourceEnum AxisLabelsSource { get; set; } = AxisLabelsSourceEnum.Auto;
    }

    /// <summary>A group of series drawn against the X axis and one Y axis (group 0: Y, group 1: Y2).</summary>
    public class ChartGroup
    {
        internal ChartGroup(C1Chart owner, int index)
        {
            Owner = owner;
            Index = index;
            ChartData = new ChartData(this);
        }

        internal C1Chart Owner { get; }
        internal int Index { get; }
        public ChartData ChartData { get; }
        public Chart2DTypeEnum ChartType { get; set; } = Chart2DTypeEnum.XYPlot;
        public Gantt Gantt { get; } = new Gantt();
        public string Name { get { return "Group" + Index; } }

        internal Axis YAxis { get { return Index == 0 ? Owner.ChartArea.AxisY : Owner.ChartArea.AxisY2; } }

        /// <summary>Turns a client point into data values; false when it lies outside the plot area.</summary>
        public bool CoordToDataCoord(int x, int y, ref double dataX, ref double dataY)
        {
            Rectangle r = Owner.PlotRectangle;
            if (r.Width <= 0 || r.Height <= 0) return false;
            dataX = Owner.ChartArea.AxisX.FromPixel(x, r.Left, r.Right);
            dataY = YAxis.FromPixel(y, r.Bottom, r.Top);
            return r.Contains(x, y);
        }

        /// <summary>
        /// The point of the group's series nearest to a client point: its series and point index and its
        /// distance in pixels (along X, along Y, or both, as the focus says); false when there is no point
        /// or the client point lies outside the plot area.
        /// </summary>
        public bool CoordToDataIndex(int x, int y, CoordinateFocusEnum focus, ref int seriesIndex, ref int pointIndex, ref int distance)
        {
            Rectangle r = Owner.PlotRectangle;
            double best = double.MaxValue;
            for (int si = 0; si < ChartData.SeriesList.Count; si++)
            {
                PointF[] pts = Owner.ToPixels(this, ChartData.SeriesList[si]);
                for (int pi = 0; pi < pts.Length; pi++)
                {
                    double dx = pts[pi].X - x, dy = pts[pi].Y - y;
                    double d = focus == CoordinateFocusEnum.XCoord ? Math.Abs(dx) : focus == CoordinateFocusEnum.YCoord ? Math.Abs(dy) : Math.Sqrt(dx * dx + dy * dy);
                    if (d < best) { best = d; seriesIndex = si; pointIndex = pi; }
                }
            }
            if (best == double.MaxValue) return false;
            distance = (int)Math.Round(best);
            return r.Contains(x, y);
        }

        /// <summary>Turns data values into a client point.</summary>
        public bool DataCoordToCoord(double dataX, double dataY, ref int x, ref int y)
        {
            Rectangle r = Owner.PlotRectangle;
            x = (int)Math.Round(Owner.ChartArea.AxisX.ToPixel(dataX, r.Left, r.Right));
            y = (int)Math.Round(YAxis.ToPixel(dataY, r.Bottom, r.Top));
            return r.Contains(x, y);
        }

        /// <summary>Finds the series (and its nearest point) drawn within a few pixels of a client point.</summary>
        public bool CoordToSeriesIndex(int x, int y, PlotElementEnum element, ref int seriesIndex, ref int pointIndex)
        {
            const double near = 5;
            double best = double.MaxValue;
            int bestSeries = -1, bestPoint = -1;
            for (int s = 0; s < ChartData.SeriesList.Count; s++)
            {
                ChartDataSeries ds = ChartData.SeriesList[s];
                if (!ds.Display) continue;
                PointF[] pts = Owner.ToPixels(this, ds);
                for (int i = 0; i < pts.Length; i++)
                {
                    double d = Dist(x, y, pts[i], pts[i]);
                    if (d < best) { best = d; bestSeries = s; bestPoint = i; }
                    if (element != PlotElementEnum.Points && i + 1 < pts.Length)
                    {
                        PointF a = pts[i], b = pts[i + 1];
                        double seg = ChartType == Chart2DTypeEnum.Step
                            ? Math.Min(Dist(x, y, a, new PointF(b.X, a.Y)), Dist(x, y, new PointF(b.X, a.Y), b))
                            : Dist(x, y, a, b);
                        if (seg < best) { best = seg; bestSeries = s; bestPoint = i; }
                    }
                }
            }
            if (bestSeries < 0 || best > near) return false;
            seriesIndex = bestSeries;
            pointIndex = bestPoint;
            return true;
        }

        // Distance from (x, y) to the segment a-b.
        private static double Dist(double x, double y, PointF a, PointF b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double len = dx * dx + dy * dy;
            double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - a.X) * dx + (y - a.Y) * dy) / len));
            double px = a.X + t * dx - x, py = a.Y + t * dy - y;
            return Math.Sqrt(px * px + py * py);
        }
    }

    public class ChartGroupsCollection
    {
        private readonly ChartGroup[] groups;
        internal ChartGroupsCollection(ChartGroup[] groups) { this.groups = groups; }
        public int Count { get { return groups.Length; } }
        public ChartGroup this[int index] { get { return groups[index]; } }
    }

    /// <summary>The chart's two groups.</summary>
    public class ChartGroups
    {
        internal ChartGroups(C1Chart owner)
        {
            ChartGroupsCollection = new ChartGroupsCollection(new[] { new ChartGroup(owner, 0), new ChartGroup(owner, 1) });
        }
        public ChartGroupsCollection ChartGroupsCollection { get; }
        public ChartGroup Group0 { get { return ChartGroupsCollection[0]; } }
        public ChartGroup Group1 { get { return ChartGroupsCollection[1]; } }
        public ChartGroup this[int index] { get { return ChartGroupsCollection[index]; } }
    }
}
