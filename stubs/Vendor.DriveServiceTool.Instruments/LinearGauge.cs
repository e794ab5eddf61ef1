// Stand-in for the linear gauge control of the instruments library (not available here): holds the
// properties its users set and draws a plain horizontal scale with a pointer, the label and the value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Instruments
{
    public class LinearGauge : Control
    {
        public enum NumericStyleEnum { None, BottomHorizontalStyle, TopHorizontalStyle }

        float value, minValue, maxValue = 100;

        public LinearGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The pointer value, held within MinValue..MaxValue.</summary>
        public float Value { get { return value; } set { this.value = Math.Min(Math.Max(value, minValue), maxValue); Invalidate(); } }
        public float MinValue { get { return minValue; } set { if (value < maxValue) { minValue = value; if (this.value < value) this.value = value; Invalidate(); } } }
        public float MaxValue { get { return maxValue; } set { if (value > minValue) { maxValue = value; if (this.value > value) this.value = value; Invalidate(); } } }
        public string TextLabel { get; set; } = "";
        public string TextUnit { get; set; } = "";
        public bool DrawInstrument { get; set; } = true;
        public NumericStyleEnum NumericStyle { get; set; }
        public int BorderTop { get; set; }
        public int BorderBottom { get; set; }
        public int BorderLeft { get; set; }
        public int BorderRight { get; set; }
        public Color BorderColor { get; set; }
        public Color MainScaleColor { get; set; } = Color.Black;
        public float MainScaleWidth { get; set; } = 1;
        public Color NumberColor { get; set; } = Color.Black;
        public Color PointerColor { get; set; } = Color.Orange;
        public int PointerHeight { get; set; } = 20;
        public int PointerWidth { get; set; } = 10;
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterLength { get; set; }
        public float ScaleLinesInterStepValue { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        public int ScaleLinesMajorLength { get; set; } = 10;
        public float ScaleLinesMajorStepValue { get; set; } = 10;
        public int ScaleLinesMajorWidth { get; set; } = 1;
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorLength { get; set; }
        public float ScaleLinesMinorStepValue { get; set; }
        public int ScaleLinesMinorWidth { get; set; }

        float XOf(float v)
        {
            return BorderLeft + (Width - BorderLeft - BorderRight) * (v - minValue) / (maxValue - minValue);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            float y = BorderTop + PointerHeight;
            using (var brush = new SolidBrush(NumberColor))
            {
                if (DrawInstrument)
                {
                    using (var pen = new Pen(MainScaleColor, MainScaleWidth))
                        g.DrawLine(pen, XOf(minValue), y, XOf(maxValue), y);
                    using (var pen = new Pen(ScaleLinesMajorColor, ScaleLinesMajorWidth))
                        if (ScaleLinesMajorStepValue > 0)
                            for (float v = minValue; v <= maxValue + ScaleLinesMajorStepValue / 1000; v += ScaleLinesMajorStepValue)
                            {
                                g.DrawLine(pen, XOf(v), y, XOf(v), y + ScaleLinesMajorLength);
                                g.DrawString(v.ToString(), Font, brush, XOf(v), y + ScaleLinesMajorLength);
                            }
                    float x = XOf(value);
                    using (var pointer = new SolidBrush(PointerColor))
                        g.FillPolygon(pointer, new[] { new PointF(x, y), new PointF(x - PointerWidth / 2f, BorderTop), new PointF(x + PointerWidth / 2f, BorderTop) });
                }
                if (NumericStyle != NumericStyleEnum.None)
                    g.DrawString(string.Format("{0}: {1} {2}", TextLabel, value, TextUnit), Font, brush, BorderLeft, Height - BorderBottom - Font.Height);
            }
            base.OnPaint(e);
        }
    }
}
