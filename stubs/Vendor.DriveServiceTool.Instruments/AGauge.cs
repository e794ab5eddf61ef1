// Stand-in for the round gauge control of the instruments library (not available here): holds the
// properties its users set, keeps the caption and range slots chosen by Cap_Idx and Range_Idx, draws
// a plain arc with scale, needle and captions (those set at one spot one after another), and passes on the mouse events.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Instruments
{
    public class AGauge : Control
    {
        public enum NeedleColorEnum { Gray, Red, Green, Blue, Yellow, Violet, Magenta, Silver }

        public event EventHandler AGauge_SendOnMouseClick;
        public event MouseEventHandler AGauge_SendOnMouseDown;
        public event MouseEventHandler AGauge_SendOnMouseUp;
        public event MouseEventHandler AGauge_SendOnMouseMove;

        float value, minValue, maxValue = 100;
        byte capIdx, rangeIdx;

        public AGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The needle value, held within MinValue..MaxValue.</summary>
        public float Value { get { return value; } set { this.value = Math.Min(Math.Max(value, minValue), maxValue); Invalidate(); } }
        public float MinValue { get { return minValue; } set { if (value < maxValue) { minValue = value; if (this.value < value) this.value = value; Invalidate(); } } }
        public float MaxValue { get { return maxValue; } set { if (value > minValue) { maxValue = value; if (this.value > value) this.value = value; Invalidate(); } } }

        // caption slots
        public string[] CapsText { get; set; } = { "", "", "", "", "" };
        public Color[] CapColors { get; set; } = { Color.Black, Color.Black, Color.Black, Color.Black, Color.Black };
        public Color[] CapColors3D { get; set; } = { Color.Black, Color.Black, Color.Black, Color.Black, Color.Black };
        public Point[] CapsPosition { get; set; } = new Point[5];
        public byte Cap_Idx { get { return capIdx; } set { if (value < CapsText.Length) capIdx = value; } }
        public string CapText { get { return CapsText[capIdx]; } set { CapsText[capIdx] = value; Invalidate(); } }
        public Color CapColor { get { return CapColors[capIdx]; } set { CapColors[capIdx] = value; } }
        public Color CapColor3D { get { return CapColors3D[capIdx]; } set { CapColors3D[capIdx] = value; } }
        public Point CapPosition { get { return CapsPosition[capIdx]; } set { CapsPosition[capIdx] = value; } }
        public Font CaptionFont { get; set; } = Control.DefaultFont;

        // range slots
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesEndValue { get; set; } = new float[5];
        public Color[] RangesColor { get; set; } = { Color.Red, Color.Red, Color.Red, Color.Red, Color.Red };
        public int[] RangesInnerRadius { get; set; } = { 70, 70, 70, 70, 70 };
        public int[] RangesOuterRadius { get; set; } = { 80, 80, 80, 80, 80 };
        public byte Range_Idx { get { return rangeIdx; } set { if (value < RangesEnabled.Length) rangeIdx = value; } }
        public bool RangeEnabled { get { return RangesEnabled[rangeIdx]; } set { RangesEnabled[rangeIdx] = value; Invalidate(); } }
        public float RangeStartValue { get { return RangesStartValue[rangeIdx]; } set { RangesStartValue[rangeIdx] = value; Invalidate(); } }
        public float RangeEndValue { get { return RangesEndValue[rangeIdx]; } set { RangesEndValue[rangeIdx] = value; Invalidate(); } }
        public Color RangeColor { get { return RangesColor[rangeIdx]; } set { RangesColor[rangeIdx] = value; } }
        public int RangeInnerRadius { get { return RangesInnerRadius[rangeIdx]; } set { RangesInnerRadius[rangeIdx] = value; } }
        public int RangeOuterRadius { get { return RangesOuterRadius[rangeIdx]; } set { RangesOuterRadius[rangeIdx] = value; } }

        public bool DrawInstrument { get; set; } = true;
        public bool Draw3D { get; set; }
        public Point Center { get; set; } = new Point(100, 100);
        public int ChromeInnerRadius { get; set; }
        public Color BaseArcColor { get; set; } = Color.Black;
        public Color BaseArcColor3D { get; set; } = Color.Black;
        public int BaseArcRadius { get; set; } = 80;
        public int BaseArcStart { get; set; } = 135;
        public int BaseArcSweep { get; set; } = 270;
        public int BaseArcWidth { get; set; } = 2;
        public NeedleColorEnum NeedleColor1 { get; set; }
        public NeedleColorEnum NeedleColor1_3D { get; set; }
        public Color NeedleColor2 { get; set; }
        public Color NeedleColor2_3D { get; set; }
        public int NeedleRadius { get; set; } = 80;
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; } = 2;
        public Color ScaleLinesInterColor { get; set; }
        public Color ScaleLinesInterColor3D { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        public Color ScaleLinesMajorColor3D { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; } = 70;
        public int ScaleLinesMajorOuterRadius { get; set; } = 80;
        public float ScaleLinesMajorStepValue { get; set; } = 10;
        public int ScaleLinesMajorWidth { get; set; } = 1;
        public Color ScaleLinesMinorColor { get; set; }
        public Color ScaleLinesMinorColor3D { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; } = Color.Black;
        public Color ScaleNumbersColor3D { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; } = 95;
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; } = 1;

        double AngleOf(float v)
        {
            return (BaseArcStart + BaseArcSweep * (v - minValue) / (maxValue - minValue)) * Math.PI / 180;
        }

        PointF At(double angle, float radius)
        {
            return new PointF(Center.X + radius * (float)Math.Cos(angle), Center.Y + radius * (float)Math.Sin(angle));
        }

        /// <summary>
        /// Only the range bands, the base arc, the major scale lines with a number at each, a
        /// straight needle in NeedleColor2 and the captions are painted in this stub. NeedleType,
        /// NeedleColor1, the minor and intermediate scale lines, ScaleNumbersRotation,
        /// ScaleNumbersStartScaleLine and ScaleNumbersStepScaleLines are stored but never read when
        /// painting, unlike the library's gauge, which uses them to choose the needle shape, draw
        /// the finer scale lines and place and turn the numbers.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if (DrawInstrument)
            {
                var r = BaseArcRadius;
                for (int i = 0; i < RangesEnabled.Length; i++)
                    if (RangesEnabled[i])
                        using (var pen = new Pen(RangesColor[i], Math.Max(1, RangesOuterRadius[i] - RangesInnerRadius[i])))
                        {
                            float rm = (RangesOuterRadius[i] + RangesInnerRadius[i]) / 2f;
                            float a0 = (float)(AngleOf(RangesStartValue[i]) * 180 / Math.PI);
                            g.DrawArc(pen, Center.X - rm, Center.Y - rm, 2 * rm, 2 * rm, a0, (float)(AngleOf(RangesEndValue[i]) * 180 / Math.PI) - a0);
                        }
                using (var pen = new Pen(BaseArcColor, BaseArcWidth))
                    g.DrawArc(pen, Center.X - r, Center.Y - r, 2 * r, 2 * r, BaseArcStart, BaseArcSweep);
                using (var pen = new Pen(ScaleLinesMajorColor, ScaleLinesMajorWidth))
                using (var brush = new SolidBrush(ScaleNumbersColor))
                    if (ScaleLinesMajorStepValue > 0)
                        for (float v = minValue; v <= maxValue + ScaleLinesMajorStepValue / 1000; v += ScaleLinesMajorStepValue)
                        {
                            var a = AngleOf(v);
                            g.DrawLine(pen, At(a, ScaleLinesMajorInnerRadius), At(a, ScaleLinesMajorOuterRadius));
                            var text = v.ToString(ScaleNumbersFormat);
                            var size = g.MeasureString(text, Font);
                            var p = At(a, ScaleNumbersRadius);
                            g.DrawString(text, Font, brush, p.X - size.Width / 2, p.Y - size.Height / 2);
                        }
                using (var pen = new Pen(NeedleColor2, NeedleWidth))
                    g.DrawLine(pen, Center, At(AngleOf(value), NeedleRadius));
            }
            // captions set at one spot (the instruments pool puts value, unit and text at the same point) follow each other on its line
            var next = new System.Collections.Generic.Dictionary<Point, float>();
            for (int i = 0; i < CapsText.Length; i++)
                if (!string.IsNullOrEmpty(CapsText[i]))
                    using (var brush = new SolidBrush(CapColors[i]))
                    {
                        Point p = CapsPosition[i];
                        float x;
                        if (!next.TryGetValue(p, out x)) x = p.X;
                        g.DrawString(CapsText[i], CaptionFont, brush, x, p.Y);
                        next[p] = x + g.MeasureString(CapsText[i], CaptionFont).Width + g.MeasureString("0", CaptionFont).Width / 2;
                    }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); AGauge_SendOnMouseClick?.Invoke(this, e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); AGauge_SendOnMouseDown?.Invoke(this, e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); AGauge_SendOnMouseUp?.Invoke(this, e); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); AGauge_SendOnMouseMove?.Invoke(this, e); }
    }
}
