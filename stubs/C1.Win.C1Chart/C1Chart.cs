// Stand-in for the outside chart component C1.Win.C1Chart (no registry serves it): the chart control.
// It keeps two groups of series (group 0 on the Y axis, group 1 on Y2) and draws them as lines or
// steps, with header, footer, legend, axis titles and ticks, grid lines and value labels that the
// user can drag. Tooltips over a series are asked from the ShowTooltip handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public class Title
    {
        private readonly C1Chart owner;
        private string text = "";
        internal Title(C1Chart owner) { this.owner = owner; }
        public string Text { get { return text; } set { text = value ?? ""; owner.Invalidate(); } }
        public bool Visible { get; set; } = true;
    }

    public class Legend
    {
        public bool Visible { get; set; }
        /// <summary>
        /// Legend text and orientation are stored but never read in this stub, so the legend has no
        /// title and always stacks its entries one under another. C1Chart, by contrast, draws the
        /// legend's title and lays out its entries by orientation.
        /// </summary>
        public string Text { get; set; } = "";
        public LegendOrientationEnum Orientation { get; set; } = LegendOrientationEnum.Auto;
        /// <summary>Where the legend sits and how large it is; an empty size places it by itself.</summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
    }

    public class ChartLabels
    {
        /// <summary>
        /// Labels added to this list are never drawn in this stub, unlike C1Chart, which shows its
        /// chart labels on the chart.
        /// </summary>
        public System.Collections.ArrayList LabelsCollection { get; } = new System.Collections.ArrayList();
    }

    public class ChartToolTip
    {
        public bool Enabled { get; set; }
        public PlotElementEnum PlotElement { get; set; } = PlotElementEnum.Series;
    }

    /// <summary>One mouse action of the chart (rotate, scale, translate, zoom): its button, key and axes.</summary>
    public class InteractionAction
    {
        internal InteractionAction(string name) { Name = name; }
        public string Name { get; }
        public AxisFlagEnum Axis { get; set; } = AxisFlagEnum.AxisX | AxisFlagEnum.AxisY;
        public MouseButtons MouseButton { get; set; } = MouseButtons.Left;
        public Keys Modifier { get; set; } = Keys.None;
    }

    public class InteractionActionsCollection
    {
        private readonly List<InteractionAction> list = new List<InteractionAction>
        {
            new InteractionAction("Rotate"), new InteractionAction("Scale"),
            new InteractionAction("Translate"), new InteractionAction("Zoom")
        };
        public int Count { get { return list.Count; } }
        public InteractionAction this[int index] { get { return list[index]; } }
    }

    public class Interaction
    {
        public bool Enabled { get; set; }
        /// <summary>
        /// These data strings and the actions below are only stored. This stub does no mouse
        /// zooming, scaling, translating or rotating; its left button only drags movable value
        /// labels. C1Chart applies these actions when interaction is enabled.
        /// </summary>
        public string RotateData { get; set; } = "";
        public string ScaleData { get; set; } = "";
        public string TranslationData { get; set; } = "";
        public string ZoomData { get; set; } = "";
        public InteractionActionsCollection Actions { get; } = new InteractionActionsCollection();
    }

    public class C1Chart : Control, ISupportInitialize
    {
        private const int Pad = 6;
        private ValueLabel dragged;
        private readonly ToolTip tip = new ToolTip();
        private string lastTip = "";

        public C1Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            ChartArea = new ChartArea(this);
            ChartGroups = new ChartGroups(this);
            Header = new Title(this);
            Footer = new Title(this);
            BackColor = Color.White;
        }

        public ChartArea ChartArea { get; }
        public ChartGroups ChartGroups { get; }
        public Title Header { get; }
        public Title Footer { get; }
        public Legend Legend { get; } = new Legend();
        public Interaction Interaction { get; } = new Interaction();
        public ChartToolTip ToolTip { get; } = new ChartToolTip();
        public ChartLabels ChartLabels { get; } = new ChartLabels();

        /// <summary>The component's saved layout; kept as given (this stand-in lays itself out).</summary>
        public string PropBag { get; set; }
        public bool PrintDialogUsage { get; set; }

        public event ShowTooltipEventHandler ShowTooltip;
        public event DrawLegendEntryEventHandler DrawLegendEntry;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>Raised once when the chart is first shown.</summary>
        public event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Back to an empty chart: no series, titles or value labels, automatic axes.</summary>
        public void Reset()
        {
            foreach (ChartGroup g in new[] { ChartGroups.Group0, ChartGroups.Group1 })
                g.ChartData.SeriesList.Clear();
            Header.Text = "";
            Footer.Text = "";
            foreach (Axis a in new[] { ChartArea.AxisX, ChartArea.AxisY, ChartArea.AxisY2 })
            {
                a.Text = "";
                a.AutoMin = a.AutoMax = true;
                a.UnitMajor = a.UnitMinor = 0;
                a.Reversed = false;
                a.ValueLabels.Clear();
            }
            Invalidate();
        }

        // ---------- layout ----------

        private IEnumerable<ChartDataSeries> LegendSeries()
        {
            foreach (ChartGroup g in new[] { ChartGroups.Group0, ChartGroups.Group1 })
                foreach (ChartDataSeries s in g.ChartData.SeriesList)
                    if (s.LegendEntry && s.Display) yield return s;
        }

        private bool HasY2 { get { return ChartGroups.Group1.ChartData.SeriesList.Count > 0 || ChartArea.AxisY2.ValueLabels.Count > 0; } }

        private Rectangle LegendRectangle(Size size, Font font)
        {
            if (!Legend.Visible) return Rectangle.Empty;
            int w = 0, n = 0;
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
                foreach (ChartDataSeries s in LegendSeries())
                {
                    w = Math.Max(w, (int)g.MeasureString(s.Label ?? "", font).Width);
                    n++;
                }
            if (n == 0) return Rectangle.Empty;
            w = Math.Min(w + 30, Math.Max(40, size.Width / 3));
            if (!Legend.Size.IsEmpty) return new Rectangle(Legend.Location, Legend.Size);
            return new Rectangle(size.Width - w - Pad, Pad + HeaderHeight(font), w, n * (font.Height + 2) + 4);
        }

        private int HeaderHeight(Font font) { return Header.Visible && Header.Text.Length > 0 ? font.Height + 6 : 0; }
        private int FooterHeight(Font font) { return Footer.Visible && Footer.Text.Length > 0 ? font.Height + 6 : 0; }

        private Rectangle PlotRectangleFor(Size size)
        {
            Font f = Font;
            Rectangle legend = LegendRectangle(size, f);
            int left = Pad + 2 * f.Height + 50;
            int right = size.Width - Pad - (HasY2 ? 2 * f.Height + 50 : 10) - (legend.IsEmpty ? 0 : legend.Width + Pad);
            int top = Pad + HeaderHeight(f) + f.Height / 2;
            int bottom = size.Height - Pad - FooterHeight(f) - 2 * f.Height - 8;
            return new Rectangle(left, top, Math.Max(0, right - left), Math.Max(0, bottom - top));
        }

        /// <summary>The plot area in client coordinates.</summary>
        internal Rectangle PlotRectangle { get { return PlotRectangleFor(ClientSize); } }

        /// <summary>The automatic range of an axis: the data's range, widened when it is empty or flat.</summary>
        internal Tuple<double, double> AutoRange(Axis axis)
        {
            double lo = double.NaN, hi = double.NaN;
            void Take(double a, double b)
            {
                if (!double.IsNaN(a) && (double.IsNaN(lo) || a < lo)) lo = a;
                if (!double.IsNaN(b) && (double.IsNaN(hi) || b > hi)) hi = b;
            }
            if (axis == ChartArea.AxisX)
            {
                Take(ChartGroups.Group0.ChartData.MinX, ChartGroups.Group0.ChartData.MaxX);
                Take(ChartGroups.Group1.ChartData.MinX, ChartGroups.Group1.ChartData.MaxX);
            }
            else
            {
                ChartData d = axis == ChartArea.AxisY ? ChartGroups.Group0.ChartData : ChartGroups.Group1.ChartData;
                Take(d.MinY, d.MaxY);
            }
            if (double.IsNaN(lo) || double.IsNaN(hi)) { lo = 0; hi = 10; }
            if (lo == hi) { lo -= 1; hi += 1; }
            if (!axis.AutoMin) lo = axis.Min;
            if (!axis.AutoMax) hi = axis.Max;
            return Tuple.Create(lo, hi);
        }

        internal PointF[] ToPixels(ChartGroup group, ChartDataSeries s)
        {
            Rectangle r = PlotRectangle;
            return ToPixels(group, s, r);
        }

        private PointF[] ToPixels(ChartGroup group, ChartDataSeries s, Rectangle r)
        {
            Axis ay = group.YAxis;
            List<PointF> pts = new List<PointF>();
            for (int i = 0; i < s.Count; i++)
            {
                double px = ChartArea.AxisX.ToPixel(s.XAt(i), r.Left, r.Right);
                double py = ay.ToPixel(s.YAt(i), r.Bottom, r.Top);
                if (double.IsNaN(px) || double.IsNaN(py) || double.IsInfinity(px) || double.IsInfinity(py)) continue;
                pts.Add(new PointF((float)Clamp(px), (float)Clamp(py)));
            }
            return pts.ToArray();
        }

        private static double Clamp(double v) { return Math.Max(-1e6, Math.Min(1e6, v)); }

        public ChartRegionEnum ChartRegionFromCoord(int x, int y)
        {
            Size size = ClientSize;
            if (x < 0 || y < 0 || x >= size.Width || y >= size.Height) return ChartRegionEnum.Outside;
            Rectangle plot = PlotRectangle;
            if (plot.Contains(x, y)) return ChartRegionEnum.PlotArea;
            if (LegendRectangle(size, Font).Contains(x, y)) return ChartRegionEnum.Legend;
            if (y < Pad + HeaderHeight(Font)) return ChartRegionEnum.Header;
            if (y >= size.Height - Pad - FooterHeight(Font)) return ChartRegionEnum.Footer;
            if (y > plot.Bottom && x >= plot.Left && x <= plot.Right) return ChartRegionEnum.AxisX;
            if (x < plot.Left) return ChartRegionEnum.AxisY;
            if (x > plot.Right && HasY2) return ChartRegionEnum.AxisY2;
            return ChartRegionEnum.ChartArea;
        }

        // ---------- drawing ----------

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientSize, true);
        }

        private void Draw(Graphics g, Size size, bool raiseMarkers)
        {
            Font f = Font;
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.None;
            Rectangle plot = PlotRectangleFor(size);
            using (Brush text = new SolidBrush(ForeColor))
            {
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                if (HeaderHeight(f) > 0)
                    g.DrawString(Header.Text, new Font(f, FontStyle.Bold), text, new RectangleF(0, Pad, size.Width, f.Height + 4), center);
                if (FooterHeight(f) > 0)
                    g.DrawString(Footer.Text, f, text, new RectangleF(0, size.Height - Pad - f.Height - 4, size.Width, f.Height + 4), center);
                if (plot.Width < 2 || plot.Height < 2) return;

                using (Brush back = new SolidBrush(ChartArea.PlotArea.BackColor)) g.FillRectangle(back, plot);
                DrawAxisX(g, plot, f, text);
                DrawAxisY(g, plot, f, text, ChartArea.AxisY, false);
                if (HasY2) DrawAxisY(g, plot, f, text, ChartArea.AxisY2, true);
                g.DrawRectangle(Pens.Black, plot);

                Region clip = g.Clip;
                g.SetClip(plot);
                foreach (ChartGroup grp in new[] { ChartGroups.Group0, ChartGroups.Group1 })
                    foreach (ChartDataSeries s in grp.ChartData.SeriesList)
                        if (s.Display) DrawSeries(g, grp, s, plot);
                g.Clip = clip;

                DrawValueLabels(g, plot, f, raiseMarkers);
                DrawLegend(g, size, f);
            }
        }

        private void DrawSeries(Graphics g, ChartGroup grp, ChartDataSeries s, Rectangle plot)
        {
            PointF[] pts = ToPixels(grp, s, plot);
            if (pts.Length == 0) return;
            using (Pen pen = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
            {
                if (pts.Length > 1)
                {
                    if (grp.ChartType == Chart2DTypeEnum.Step)
                    {
                        List<PointF> step = new List<PointF>();
                        for (int i = 0; i < pts.Length; i++)
                        {
                            if (i > 0) step.Add(new PointF(pts[i].X, pts[i - 1].Y));
                            step.Add(pts[i]);
                        }
                        g.DrawLines(pen, step.ToArray());
                    }
                    else
                        g.DrawLines(pen, pts);
                }
                if (s.SymbolStyle.Shape != SymbolShapeEnum.None)
                {
                    int r = Math.Max(1, s.SymbolStyle.Size / 2);
                    int si = grp.ChartData.SeriesList.IndexOf(s);
                    for (int i = 0; i < pts.Length; i++)
                    {
                        PointStyle ps = grp.ChartData.PointStylesList.Find(si, i);
                        using (Brush b = new SolidBrush(ps != null ? ps.SymbolStyle.Color : s.SymbolStyle.Color))
                            g.FillRectangle(b, pts[i].X - r, pts[i].Y - r, 2 * r, 2 * r);
                    }
                }
            }
        }

        /// <summary>
        /// Ticks come only from UnitMajor or from the range. TickFactorMajor, TickFactorMinor,
        /// UnitMinor and GridMinor are never read in this stub, so it draws no minor ticks or minor
        /// grid lines. C1Chart draws a minor grid when that grid is visible.
        /// </summary>
        private static double[] Ticks(Axis a)
        {
            double lo = a.Min, hi = a.Max;
            if (double.IsNaN(lo) || double.IsNaN(hi) || hi <= lo) return new double[0];
            double raw = (hi - lo) / 5;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = a.UnitMajor > 0 ? a.UnitMajor : mag * (raw / mag < 2 ? 2 : raw / mag < 5 ? 5 : 10);
            List<double> t = new List<double>();
            for (double v = Math.Ceiling(lo / step) * step; v <= hi + step * 1e-9 && t.Count < 50; v += step)
                t.Add(Math.Abs(v) < step * 1e-9 ? 0 : v);
            return t.ToArray();
        }

        private void DrawAxisX(Graphics g, Rectangle plot, Font f, Brush text)
        {
            Axis a = ChartArea.AxisX;
            if (!a.Visible) return;
            StringFormat top = new StringFormat { Alignment = StringAlignment.Center };
            // AnnoMethod is never read here, so each axis is always annotated with its numbers in
            // G4 form. In C1Chart, the ValueLabels annotation method puts the value labels' texts
            // in place of the numbers.
            foreach (double v in Ticks(a))
            {
                float x = (float)a.ToPixel(v, plot.Left, plot.Right);
                if (a.GridMajor.Visible) using (Pen p = new Pen(a.GridMajor.Color)) g.DrawLine(p, x, plot.Top, x, plot.Bottom);
                g.DrawLine(Pens.Black, x, plot.Bottom, x, plot.Bottom + 4);
                g.DrawString(v.ToString("G4"), f, text, x, plot.Bottom + 5, top);
            }
            if (a.Text.Length > 0)
                g.DrawString(a.Text, f, text, plot.Left + plot.Width / 2f, plot.Bottom + 7 + f.Height, top);
        }

        private void DrawAxisY(Graphics g, Rectangle plot, Font f, Brush text, Axis a, bool right)
        {
            if (!a.Visible) return;
            StringFormat fmt = new StringFormat { Alignment = right ? StringAlignment.Near : StringAlignment.Far, LineAlignment = StringAlignment.Center };
            float edge = right ? plot.Right : plot.Left;
            foreach (double v in Ticks(a))
            {
                float y = (float)a.ToPixel(v, plot.Bottom, plot.Top);
                if (a.GridMajor.Visible) using (Pen p = new Pen(a.GridMajor.Color)) g.DrawLine(p, plot.Left, y, plot.Right, y);
                g.DrawLine(Pens.Black, edge, y, right ? edge + 4 : edge - 4, y);
                g.DrawString(v.ToString("G4"), f, text, right ? edge + 6 : edge - 6, y, fmt);
            }
            if (a.Text.Length > 0)
            {
                GraphicsState st = g.Save();
                float x = right ? plot.Right + 2 * f.Height + 40 : Pad;
                g.TranslateTransform(x, plot.Top + plot.Height / 2f);
                g.RotateTransform(right ? 90 : -90);
                g.DrawString(a.Text, f, text, 0, 0, new StringFormat { Alignment = StringAlignment.Center });
                g.Restore(st);
            }
        }

        private void DrawValueLabels(Graphics g, Rectangle plot, Font f, bool raiseMarkers)
        {
            foreach (Axis a in new[] { ChartArea.AxisX, ChartArea.AxisY, ChartArea.AxisY2 })
            {
                bool isX = a == ChartArea.AxisX;
                foreach (ValueLabel v in a.ValueLabels)
                {
                    double p = isX ? a.ToPixel(v.NumericValue, plot.Left, plot.Right) : a.ToPixel(v.NumericValue, plot.Bottom, plot.Top);
                    if (double.IsNaN(p)) continue;
                    float pos = (float)Clamp(p);
                    using (Pen pen = new Pen(v.Color))
                    using (Brush b = new SolidBrush(Color.FromArgb(255, v.Color)))
                    {
                        if (v.GridLine)
                        {
                            if (isX) g.DrawLine(pen, pos, plot.Top, pos, plot.Bottom);
                            else g.DrawLine(pen, plot.Left, pos, plot.Right, pos);
                        }
                        int m = v.MarkerSize;
                        Rectangle mr = isX ? new Rectangle((int)pos - m / 2, plot.Bottom, m, m)
                            : a == ChartArea.AxisY ? new Rectangle(plot.Left - m, (int)pos - m / 2, m, m)
                            : new Rectangle(plot.Right, (int)pos - m / 2, m, m);
                        v.MarkerRectangle = mr;
                        if ((v.Appearance & ValueLabelAppearanceEnum.Marker) != 0)
                        {
                            if (v.HasDrawMarker && raiseMarkers) v.RaiseDrawMarker(new PaintEventArgs(g, mr));
                            else if (!v.HasDrawMarker) g.FillRectangle(b, mr);
                        }
                        if (v.Text.Length > 0)
                        {
                            if (isX) g.DrawString(v.Text, f, b, pos + 2, plot.Top + 2);
                            else g.DrawString(v.Text, f, b, a == ChartArea.AxisY ? plot.Left + 2 : plot.Right - 2 - g.MeasureString(v.Text, f).Width, pos - f.Height);
                        }
                    }
                }
            }
        }

        private void DrawLegend(Graphics g, Size size, Font f)
        {
            Rectangle r = LegendRectangle(size, f);
            if (r.IsEmpty) return;
            g.FillRectangle(Brushes.White, r);
            g.DrawRectangle(Pens.Gray, r);
            int y = r.Top + 2;
            foreach (ChartDataSeries s in LegendSeries())
            {
                Rectangle entry = new Rectangle(r.Left + 2, y, r.Width - 4, f.Height + 2);
                DrawLegendEntryEventArgs e = new DrawLegendEntryEventArgs(s, g, entry, ForeColor);
                DrawLegendEntry?.Invoke(this, e);
                using (Pen pen = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
                    g.DrawLine(pen, entry.Left + 2, entry.Top + entry.Height / 2, entry.Left + 20, entry.Top + entry.Height / 2);
                using (Brush b = new SolidBrush(e.TextColor))
                    g.DrawString(s.Label ?? "", f, b, new RectangleF(entry.Left + 24, entry.Top, entry.Width - 24, entry.Height));
                y += f.Height + 2;
            }
        }

        /// <summary>The chart drawn into a bitmap of the control's size.</summary>
        public Image GetImage()
        {
            Size size = new Size(Math.Max(1, Width), Math.Max(1, Height));
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp)) Draw(g, size, true);
            return bmp;
        }

        /// <summary>Prints the chart's image scaled into the page's margins.</summary>
        public void PrintChart(PrintScaleEnum scale, Rectangle bounds, PageSettings page)
        {
            Image img = GetImage();
            using (PrintDocument doc = new PrintDocument())
            {
                if (page != null) doc.DefaultPageSettings = page;
                doc.PrintPage += (s, e) =>
                {
                    Rectangle m = e.MarginBounds;
                    double k = scale == PrintScaleEnum.NoScale ? 1 : Math.Min((double)m.Width / img.Width, (double)m.Height / img.Height);
                    e.Graphics.DrawImage(img, m.Left, m.Top, (int)(img.Width * k), (int)(img.Height * k));
                };
                if (PrintDialogUsage)
                    using (PrintDialog dlg = new PrintDialog { Document = doc })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                doc.Print();
            }
        }

        // ---------- mouse ----------

        private ValueLabel LabelAt(int x, int y)
        {
            Rectangle plot = PlotRectangle;
            foreach (Axis a in new[] { ChartArea.AxisX, ChartArea.AxisY, ChartArea.AxisY2 })
                foreach (ValueLabel v in a.ValueLabels)
                {
                    if (!v.Moveable) continue;
                    double p = a == ChartArea.AxisX ? a.ToPixel(v.NumericValue, plot.Left, plot.Right) : a.ToPixel(v.NumericValue, plot.Bottom, plot.Top);
                    if (Math.Abs((a == ChartArea.AxisX ? x : y) - p) <= 3 || v.MarkerRectangle.Contains(x, y)) return v;
                }
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) dragged = LabelAt(e.X, e.Y);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragged != null)
            {
                Rectangle plot = PlotRectangle;
                Axis a = dragged.Axis;
                dragged.NumericValue = a == ChartArea.AxisX
                    ? a.FromPixel(Math.Max(plot.Left, Math.Min(plot.Right, e.X)), plot.Left, plot.Right)
                    : a.FromPixel(Math.Max(plot.Top, Math.Min(plot.Bottom, e.Y)), plot.Bottom, plot.Top);
            }
            else if (ToolTip.Enabled) UpdateTooltip(e.X, e.Y);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragged = null;
            base.OnMouseUp(e);
        }

        private void UpdateTooltip(int x, int y)
        {
            string text = "";
            foreach (ChartGroup grp in new[] { ChartGroups.Group0, ChartGroups.Group1 })
            {
                int si = 0, pi = 0;
                if (grp.CoordToSeriesIndex(x, y, ToolTip.PlotElement, ref si, ref pi))
                {
                    ChartDataSeries s = grp.ChartData[si];
                    ShowTooltipEventArgs args = new ShowTooltipEventArgs(s.TooltipText);
                    ShowTooltip?.Invoke(s, args);
                    text = args.TooltipText ?? "";
                    break;
                }
            }
            if (text != lastTip)
            {
                lastTip = text;
                tip.SetToolTip(this, text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
