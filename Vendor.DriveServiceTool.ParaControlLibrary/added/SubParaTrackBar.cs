// Written for the gaps of 045 (used by 021, 062, 063, 064): the track bar of the manual-mode views.
// It shows a sub-parameter's value between its limits and writes the value the user slides to back to
// the device when the slider is let go (or when its view flushes).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    public class SubParaTrackBar : SubParaEditControl
    {
        /// <summary>How the bar's range is found.</summary>
        public enum LimitMode
        {
            /// <summary>Min and Max as set.</summary>
            MinMax,
            /// <summary>Max is the limit read from the max parameter (IdMaxPara), else the sub-parameter's own maximum.</summary>
            UseSubParameterMax,
            /// <summary>Min as set; Max is a percentage of the limit read from the max parameter.</summary>
            MinAbsoluteMaxRelative
        }

        /// <summary>Positions of the slider between the two ends of the range.</summary>
        private const int Steps = 1000;

        private readonly TrackBar trackBar1 = new TrackBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = Steps, TickFrequency = Steps / 10, LargeChange = Steps / 10, SmallChange = Steps / 100, Name = "trackBar1" };
        private double min = -100.0;
        private double max = 100.0;
        private double value;
        private bool showing;

        public SubParaTrackBar() { Init(); }

        public SubParaTrackBar(ISubPara sub) : base(sub) { Init(); }

        private void Init()
        {
            Controls.Add(trackBar1);
            Size = new Size(200, 45);
            ToolTipControls = new Control[] { this, trackBar1 };
            trackBar1.ValueChanged += TrackBar_ValueChanged;
            trackBar1.MouseUp += (s, e) => FlushEdit();
            trackBar1.KeyUp += (s, e) => FlushEdit();
            trackBar1.KeyDown += (s, e) => SubParaControl_KeyDown(s, e);
        }

        public override Control BasicControl => trackBar1;

        public override bool IsValueScrollable => true;

        [DefaultValue(LimitMode.MinMax)] public LimitMode LimitationMode { get; set; } = LimitMode.MinMax;

        /// <summary>Parameter holding the limit (-1: none), with its sub id.</summary>
        [DefaultValue(-1)] public int IdMaxPara { get; set; } = -1;
        [DefaultValue(0)] public int SubIdMaxPara { get; set; }

        /// <summary>When true the lower end is the upper end negated.</summary>
        [DefaultValue(false)] public bool MinIsInvertedMax { get; set; }

        /// <summary>Lower end of the bar (as the limitation mode gives it).</summary>
        public double Min
        {
            get { return MinIsInvertedMax ? -Max : min; }
            set { min = value; PlaceSlider(); }
        }

        /// <summary>Upper end of the bar (as the limitation mode gives it).</summary>
        public double Max
        {
            get
            {
                switch (LimitationMode)
                {
                    case LimitMode.UseSubParameterMax: return MaxTorque;
                    case LimitMode.MinAbsoluteMaxRelative: return max * MaxTorque / 100.0;
                    default: return max;
                }
            }
            set { max = value; PlaceSlider(); }
        }

        /// <summary>The limit read from the max parameter; the sub-parameter's maximum when there is none.</summary>
        [Browsable(false)]
        public double MaxTorque
        {
            get
            {
                ISubPara limit = LimitSubPara();
                if (limit != null) return limit.AsDouble;
                return SubPara != null ? SubPara.Max : max;
            }
        }

        /// <summary>The value the slider stands at, kept within Min and Max.</summary>
        public double Value
        {
            get { return value; }
            set { this.value = value; PlaceSlider(); }
        }

        private ISubPara LimitSubPara()
        {
            if (IdMaxPara < 0 || ParaSet == null) return null;
            IPara para;
            if (!ParaSet.GetParaIdDictionary().TryGetValue((uint)IdMaxPara, out para) || para == null) return null;
            try { return para[(uint)SubIdMaxPara]; }
            catch (Exception) { return null; }
        }

        /// <summary>Moves the slider to Value without marking an edit.</summary>
        private void PlaceSlider()
        {
            double lo = Min, hi = Max;
            if (hi < lo) { double t = lo; lo = hi; hi = t; }
            value = Math.Max(lo, Math.Min(hi, value));
            int pos = hi > lo ? (int)Math.Round((value - lo) / (hi - lo) * Steps) : 0;
            showing = true;
            try { trackBar1.Value = Math.Max(0, Math.Min(Steps, pos)); }
            finally { showing = false; }
        }

        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (showing) return;
            double lo = Min, hi = Max;
            if (hi < lo) { double t = lo; lo = hi; hi = t; }
            value = lo + (hi - lo) * trackBar1.Value / Steps;
            SetDirty();
        }

        /// <summary>Shows the sub-parameter's value unless the user's slide is pending.</summary>
        public override void ShowValue(bool forceUpdate)
        {
            base.ShowValue(forceUpdate);
            if (SubPara == null || (isDirty && !forceUpdate)) return;
            Value = SubPara.AsDouble;
        }

        /// <summary>Writes the value slid to to the device.</summary>
        public override void FlushValue()
        {
            if (SubPara == null || !isDirty) return;
            StartFlushValue();
            try
            {
                SubPara.DirectAsDouble = value;
                isDirty = false;
            }
            finally
            {
                FinishFlushValue();
            }
            ShowValue(true);
        }
    }
}
