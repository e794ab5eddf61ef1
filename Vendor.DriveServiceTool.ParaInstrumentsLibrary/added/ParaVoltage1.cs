// Written for the gaps of 046 (used by 021 and 062, the analog-input views): a vertical voltage bar bound
// to a sub-parameter. It draws the range Minimum..Maximum with a tick every Step, the alarm range
// AlarmLowValue..AlarmHighValue as a green band, and the value as a bar (red while in alarm or out of range).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaInstrumentsLibrary
{
    public class ParaVoltage1 : AParaInstrument
    {
        private double step = 5.0;

        public ParaVoltage1() { Init(); }

        public ParaVoltage1(ISubPara SubPara) : base(SubPara) { Init(); }

        private void Init()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(90, 160);
            AfterValueChanged += i => Invalidate();
            AfterRangeChanged += i => Invalidate();
            AfterUnitChanged += i => Invalidate();
            AfterAlarmChanged += i => Invalidate();
        }

        /// <summary>Distance of the scale's ticks; 0 or less draws none.</summary>
        [DefaultValue(5.0)]
        public double Step
        {
            get { return step; }
            set { step = value; Invalidate(); }
        }

        /// <summary>The value shown, as read from the sub-parameter.</summary>
        [Browsable(false)]
        public double ShownValue => SubPara == null ? double.NaN : SubPara.AsDouble;

        /// <summary>The scale's ends: the instrument's range, else the alarm range, else 0..1.</summary>
        private void ScaleEnds(out double lo, out double hi)
        {
            lo = Minimum;
            hi = Maximum;
            if (double.IsInfinity(lo) || double.IsNaN(lo)) lo = double.IsInfinity(AlarmLowValue) ? 0.0 : AlarmLowValue;
            if (double.IsInfinity(hi) || double.IsNaN(hi)) hi = double.IsInfinity(AlarmHighValue) ? 1.0 : AlarmHighValue;
            if (hi <= lo) hi = lo + 1.0;
        }

        /// <summary>The y pixel of v on a scale from lo (bottom) to hi (top).</summary>
        private static int Y(double v, double lo, double hi, Rectangle r)
        {
            v = Math.Max(lo, Math.Min(hi, v));
            return r.Bottom - (int)Math.Round((v - lo) / (hi - lo) * r.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            double lo, hi;
            ScaleEnds(out lo, out hi);
            int textHeight = Font.Height;
            var scale = new Rectangle(40, textHeight + 4, Math.Max(10, Width - 50), Math.Max(10, Height - 2 * textHeight - 10));

            g.FillRectangle(SystemBrushes.Window, scale);
            if (!double.IsInfinity(AlarmLowValue) || !double.IsInfinity(AlarmHighValue))
            {
                int top = Y(AlarmHighValue, lo, hi, scale), bottom = Y(AlarmLowValue, lo, hi, scale);
                g.FillRectangle(Brushes.PaleGreen, scale.Left, top, scale.Width, Math.Max(0, bottom - top));
            }
            double value = ShownValue;
            if (!double.IsNaN(value))
            {
                int zero = Y(Math.Max(lo, Math.Min(hi, 0.0)), lo, hi, scale), y = Y(value, lo, hi, scale);
                Brush bar = AlarmState || ErrorState ? Brushes.Red : Brushes.RoyalBlue;
                g.FillRectangle(bar, scale.Left + scale.Width / 4, Math.Min(zero, y), scale.Width / 2, Math.Abs(zero - y));
            }
            g.DrawRectangle(SystemPens.ControlDark, scale);

            if (step > 0 && (hi - lo) / step <= 100)
            {
                for (double t = Math.Ceiling(lo / step) * step; t <= hi + step / 1000; t += step)
                {
                    int y = Y(t, lo, hi, scale);
                    g.DrawLine(SystemPens.ControlText, scale.Left - 5, y, scale.Left, y);
                    TextRenderer.DrawText(g, t.ToString("g4", CultureInfo.CurrentCulture), Font, new Rectangle(0, y - textHeight / 2, scale.Left - 6, textHeight), ForeColor, TextFormatFlags.Right);
                }
            }
            TextRenderer.DrawText(g, VariableName, Font, new Rectangle(0, 0, Width, textHeight), ForeColor, TextFormatFlags.HorizontalCenter);
            string text = double.IsNaN(value) ? "" : SubPara.AsString + " " + Unit;
            TextRenderer.DrawText(g, text, Font, new Rectangle(0, Height - textHeight - 2, Width, textHeight), ForeColor, TextFormatFlags.HorizontalCenter);
        }

        public override void ShowValue()
        {
            base.ShowValue();
            Invalidate();
        }
    }
}
