// Stand-in for the PlotLab plot components: the scope's X and Y axes (range, zoom, conversion
// between axis pixels and scale values) and their zoom settings.
using System;
using System.Drawing;
using Vcl;

namespace Ixvotix.PlotLab
{
	public class DisplayAxisZoom : PlotSettings
	{
		internal ScopeAxis Axis;
		internal bool Zoomed;
		internal double ZoomMin, ZoomMax;

		public bool MousePan { get; set; }
		public bool MouseWheelEnabled { get; set; }
		public DisplayValueRange Range { get; set; } = new DisplayValueRange();

		/// <summary>Lowest value now shown on the axis.</summary>
		public double Min { get { double min, max; Axis.GetShownRange(out min, out max); return min; } }
		/// <summary>Highest value now shown on the axis.</summary>
		public double Max { get { double min, max; Axis.GetShownRange(out min, out max); return max; } }
	}

	public abstract class ScopeAxis : PlotSettings
	{
		Scope m_Owner;
		DisplayAxisZoom m_Zooming;

		protected ScopeAxis() { Zooming = new DisplayAxisZoom(); }

		internal Scope Owner { get { return m_Owner; } set { m_Owner = value; } }

		public DisplayTitleLabel AxisLabel { get; set; } = new DisplayTitleLabel();
		public DisplayViewBackground Background { get; set; }
		public ViewButtonSettings Button { get; set; }
		public Color Color { get; set; }
		public DisplayAxisCursorSettings CursorSettings { get; set; }
		public DisplayGridDirectionalLinesSettings DataView { get; set; }
		public VclFont Font { get; set; }
		public AxisFormat Format { get; set; }
		public MajorTicks MajorTicks { get; set; }
		public MinorTicks MinorTicks { get; set; }
		public AxisValue Min { get; set; } = new AxisValue();
		public MaxAxisValue Max { get; set; } = new MaxAxisValue { Value = 1000 };
		public AxisToolBar ToolBar { get; set; }
		public Color TrackColor { get; set; }
		public DisplayViewSize ViewSize { get; set; } = new DisplayViewSize();
		public bool Visible { get; set; } = true;
		public OpenWire.Proxy.StatePin ZoomPin { get; set; }

		public DisplayAxisZoom Zooming
		{
			get { return m_Zooming; }
			set { m_Zooming = value; if(value != null) value.Axis = this; }
		}

		/// <summary>Range shown when not zoomed.</summary>
		internal abstract void GetFullRange(out double min, out double max);

		internal void GetShownRange(out double min, out double max)
		{
			if(m_Zooming.Zoomed) { min = m_Zooming.ZoomMin; max = m_Zooming.ZoomMax; }
			else GetFullRange(out min, out max);
			if(max <= min) max = min + 1;
		}

		/// <summary>Shows the given range (zoom); the scope raises ZoomChanged.</summary>
		public void ZoomTo(double min, double max, bool keepOtherAxis)
		{
			if(max < min) { double t = min; min = max; max = t; }
			m_Zooming.ZoomMin = min;
			m_Zooming.ZoomMax = max;
			m_Zooming.Zoomed = true;
			m_Owner?.OnZoomChanged();
		}
	}

	public class ScopeXAxis : ScopeAxis
	{
		public ScopeMaxSample MaxSample { get; set; } = new ScopeMaxSample();
		public ScopeXAxisUnitScale UnitScale { get; set; }

		/// <summary>Width of the axis (the plot area) in pixels.</summary>
		public int Width { get { return Owner == null ? 1 : Owner.PlotArea.Width; } }

		internal override void GetFullRange(out double min, out double max)
		{
			if(Owner == null || !Owner.GetDataXRange(out min, out max))
			{
				min = Min.Value;
				max = Max.Value;
			}
		}

		/// <summary>Scale value at a pixel of the axis (0 is its left end).</summary>
		public double PixelToScale(double pixel)
		{
			GetShownRange(out double min, out double max);
			return min + pixel * (max - min) / Math.Max(1, Width);
		}

		/// <summary>Pixel of the axis (0 is its left end) where a scale value lies.</summary>
		public int ScaleToPixel(double value)
		{
			GetShownRange(out double min, out double max);
			return (int)Math.Round((value - min) * Math.Max(1, Width) / (max - min));
		}
	}

	public class ScopeYAxis : ScopeAxis
	{
		public ScopeAutoScaling AutoScaling { get; set; } = new ScopeAutoScaling();

		internal override void GetFullRange(out double min, out double max)
		{
			if(Owner != null) Owner.GetYRange(out min, out max);
			else { min = Min.Value; max = Max.Value; }
		}
	}
}
