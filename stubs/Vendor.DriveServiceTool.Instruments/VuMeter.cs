// Stand-in for the level meter (VU meter) control of the instruments library (not available here):
// holds the properties its users set and draws a plain row of LEDs in three colour groups, lit in
// proportion to Level of LevelMax, with the peak held for Peakms when PeakHold is set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Instruments
{
    public enum MeterScale { VU_dB }

    public class VuMeter : Control
    {
        int level, levelMax = 100, peak;
        DateTime peakTime;

        public VuMeter()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public bool AnalogMeter { get; set; }
        public Color DialBackground { get; set; } = Color.White;
        public Color DialTextNegative { get; set; } = Color.Red;
        public Color DialTextPositive { get; set; } = Color.Black;
        public Color DialTextZero { get; set; } = Color.DarkGreen;
        public Color Led1ColorOff { get; set; } = Color.DarkGreen;
        public Color Led1ColorOn { get; set; } = Color.LimeGreen;
        public int Led1Count { get; set; } = 6;
        public Color Led2ColorOff { get; set; } = Color.Olive;
        public Color Led2ColorOn { get; set; } = Color.Yellow;
        public int Led2Count { get; set; } = 6;
        public Color Led3ColorOff { get; set; } = Color.Maroon;
        public Color Led3ColorOn { get; set; } = Color.Red;
        public int Led3Count { get; set; } = 4;
        public Size LedSize { get; set; } = new Size(6, 14);
        public int LedSpace { get; set; } = 3;
        public MeterScale MeterScale { get; set; }
        public Color NeedleColor { get; set; } = Color.Black;
        public bool PeakHold { get; set; }
        public int Peakms { get; set; } = 1000;
        public Color PeakNeedleColor { get; set; } = Color.Red;
        public bool ShowDialOnly { get; set; }
        public bool ShowLedPeak { get; set; }
        public bool ShowTextInDial { get; set; }
        public string[] TextInDial { get; set; } = new string[0];
        public bool UseLedLight { get; set; }
        public bool VerticalBar { get; set; }
        public string VuText { get; set; } = "VU";

        public int LevelMax { get { return levelMax; } set { levelMax = Math.Max(1, value); Invalidate(); } }

        /// <summary>The shown level, kept within 0..LevelMax; the highest level is held as peak for Peakms.</summary>
        public int Level
        {
            get { return level; }
            set
            {
                level = Math.Max(0, Math.Min(levelMax, value));
                if (level >= peak || (DateTime.Now - peakTime).TotalMilliseconds > Peakms)
                {
                    peak = level;
                    peakTime = DateTime.Now;
                }
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(DialBackground);
            int count = Led1Count + Led2Count + Led3Count;
            int lit = (int)Math.Round((double)level * count / levelMax);
            int peakLed = (int)Math.Round((double)peak * count / levelMax) - 1;
            for (int i = 0; i < count; i++)
            {
                bool on = i < lit || (PeakHold && i == peakLed);
                Color color = i < Led1Count ? (on ? Led1ColorOn : Led1ColorOff)
                    : i < Led1Count + Led2Count ? (on ? Led2ColorOn : Led2ColorOff)
                    : (on ? Led3ColorOn : Led3ColorOff);
                int step = i * (LedSize.Width + LedSpace);
                Rectangle r = VerticalBar
                    ? new Rectangle(LedSpace, Height - LedSpace - step - LedSize.Width, LedSize.Height, LedSize.Width)
                    : new Rectangle(LedSpace + step, LedSpace, LedSize.Width, LedSize.Height);
                using (SolidBrush b = new SolidBrush(color)) e.Graphics.FillRectangle(b, r);
            }
        }
    }
}
