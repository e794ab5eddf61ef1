// Stand-in for the PlotLab plot components: the settings objects that a form's designer code sets
// on a scope (views, axes, toolbars, highlighting, legend). They keep the values set; the scope
// reads the ones it draws with (colours, axis ranges, labels, title).
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
	public class PlotSettings : VclProperty { }

	public class DisplayViewBackground : PlotSettings { public Color Color { get; set; } = Color.Black; }
	public class DisplayGridLineSettings : PlotSettings { public VclPen Pen { get; set; } = new VclPen(); public bool Visible { get; set; } = true; }
	public class DisplayGridDirectionalLinesSettings : PlotSettings
	{
		public DisplayGridLineSettings Lines { get; set; } = new DisplayGridLineSettings();
		public DisplayGridLineSettings ZeroLine { get; set; } = new DisplayGridLineSettings();
	}
	public class DisplayItemHighlighting : PlotSettings { public Color Color { get; set; } }
	public class ChannelItemHighlighting : DisplayItemHighlighting { }
	public class DisplayLabel : PlotSettings { public VclFont Font { get; set; } public string Text { get; set; } = ""; public bool Visible { get; set; } = true; }
	public class OptionalLabel : DisplayLabel { }
	public class DisplayTitleLabel : DisplayLabel { }
	public class ChannelMouseHitPoint : PlotSettings { public Color Color { get; set; } public OptionalLabel PointLabel { get; set; } = new OptionalLabel(); }
	public class DataDisplayHighlighting : PlotSettings
	{
		public ChannelItemHighlighting ChannelLinks { get; set; }
		public ChannelItemHighlighting Channels { get; set; }
		public DisplayItemHighlighting CursorLinks { get; set; }
		public DisplayItemHighlighting Cursors { get; set; }
		public DisplayItemHighlighting Ellipses { get; set; }
		public DisplayItemHighlighting Labels { get; set; }
		public DisplayItemHighlighting Markers { get; set; }
		public ChannelMouseHitPoint MouseHitPoint { get; set; }
		public DisplayItemHighlighting Zones { get; set; }
	}
	public class ScopeDataView : PlotSettings
	{
		public DisplayViewBackground Background { get; set; } = new DisplayViewBackground();
		public DisplayGridLineSettings Border { get; set; } = new DisplayGridLineSettings();
	}
	public class DisplayViewSize : PlotSettings { public bool AutoSize { get; set; } = true; public int Size { get; set; } }
	public class ButtonColors : PlotSettings
	{
		public Cursor Cursor { get; set; } = Cursors.Default;
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool AutoHide { get; set; }
		public Color BorderColor { get; set; }
		public Color ButtonColor { get; set; }
		public Color DisabledColor { get; set; }
		public Color GlyphColor { get; set; }
		public Color MouseDownBorderColor { get; set; }
		public Color MouseDownColor { get; set; }
		public Color MouseDownButtonColor { get; set; }
		public Color MouseOverBorderColor { get; set; }
		public Color MouseOverColor { get; set; }
		public Color MouseOverButtonColor { get; set; }
	}
	public class ViewButtonSettings : ButtonColors { }
	public class LegendViewButtonSettings : ButtonColors { }
	public class LegendGroup : PlotSettings { public DisplayLabel Caption { get; set; } = new DisplayLabel(); public Cursor Cursor { get; set; } public bool Visible { get; set; } = true; }
	public class ScopeLegendView : PlotSettings
	{
		public DisplayViewBackground Background { get; set; } = new DisplayViewBackground();
		public LegendViewButtonSettings Buttons { get; set; }
		public LegendGroup ChannelLinks { get; set; }
		public LegendGroup Channels { get; set; }
		public LegendGroup CursorLinks { get; set; }
		public LegendGroup Cursors { get; set; }
		public LegendGroup Ellipses { get; set; }
		public LegendGroup Labels { get; set; }
		public LegendGroup MarkerGroups { get; set; }
		public LegendGroup Zones { get; set; }
		public VclFont Font { get; set; }
		public DisplayViewSize ViewSize { get; set; } = new DisplayViewSize();
		public bool Visible { get; set; } = true;
	}
	public class DisplayTitle : DisplayLabel
	{
		public DisplayViewBackground Background { get; set; } = new DisplayViewBackground();
		public DisplayViewSize ViewSize { get; set; } = new DisplayViewSize();
	}
	public class DisplayToolBarButton : PlotSettings { public bool Visible { get; set; } = true; }
	public class DisplayToolBarButtons : PlotSettings
	{
		public DisplayToolBarButton Copy { get; set; }
		public DisplayToolBarButton Hold { get; set; }
		public DisplayToolBarButton Print { get; set; }
		public DisplayToolBarButton Save { get; set; }
		public DisplayToolBarButton Setup { get; set; }
		public DisplayToolBarButton XYZoomOn { get; set; }
		public DisplayToolBarButton ZoomIn { get; set; }
		public DisplayToolBarButton ZoomMode { get; set; }
		public DisplayToolBarButton ZoomNext { get; set; }
		public DisplayToolBarButton ZoomOff { get; set; }
		public DisplayToolBarButton ZoomOut { get; set; }
		public DisplayToolBarButton ZoomPrevious { get; set; }
	}
	public class AxisToolBarButtons : PlotSettings
	{
		public DisplayToolBarButton ZoomIn { get; set; }
		public DisplayToolBarButton ZoomOff { get; set; }
		public DisplayToolBarButton ZoomOneDir { get; set; }
		public DisplayToolBarButton ZoomOut { get; set; }
	}
	public class ToolBarPosition : PlotSettings { }
	public class DisplayToolBar : ButtonColors
	{
		public DisplayToolBarButtons Buttons { get; set; }
		public ToolBarPosition Position { get; set; }
	}
	public class AxisToolBar : ButtonColors { public AxisToolBarButtons Buttons { get; set; } }
	public class DisplayTrails : PlotSettings { public Color Color { get; set; } public VclFont Font { get; set; } }
	public class DisplayAxisCursorSettings : PlotSettings { }
	public class AxisFormat : PlotSettings { public int Precision { get; set; } = 3; }
	public class TicksStart : PlotSettings { }
	public class MajorTicks : PlotSettings { public TicksStart StartFrom { get; set; } public double Step { get; set; } }
	public class MinorTicks : PlotSettings { }
	public class DisplayOptionalValue : PlotSettings { public bool Enabled { get; set; } public double Value { get; set; } }
	public class DisplayValueRange : PlotSettings
	{
		public DisplayOptionalValue High { get; set; } = new DisplayOptionalValue();
		public DisplayOptionalValue Low { get; set; } = new DisplayOptionalValue();
	}
	public class BasicAxisValue : PlotSettings { public bool AutoScale { get; set; } public double Value { get; set; } }
	public class AxisValue : BasicAxisValue
	{
		public double DataValue { get; set; }
		public DisplayValueRange Range { get; set; } = new DisplayValueRange();
		public BasicAxisValue Tick { get; set; } = new BasicAxisValue();
	}
	public class MaxAxisValue : AxisValue { }
	public class ScopeMaxSample : PlotSettings { public uint Value { get; set; } = 1024; }
	public class ScopeXAxisUnitScale : PlotSettings { }
	public class ScopeAutoScalingSpace : PlotSettings { public uint Space { get; set; } public uint Threshold { get; set; } }
	public class ScopeAutoScaling : PlotSettings
	{
		public bool Enabled { get; set; }
		public uint MaxHistory { get; set; }
		public ScopeAutoScalingSpace SpaceAbove { get; set; } = new ScopeAutoScalingSpace();
		public ScopeAutoScalingSpace SpaceBelow { get; set; } = new ScopeAutoScalingSpace();
	}
	public class DisplayZoom : PlotSettings
	{
		public bool HoldOnZoom { get; set; }
		public bool KeyboardZoom { get; set; }
		public bool MouseWheelEnabled { get; set; }
		public bool MouseZoom { get; set; }
		public Color SelectionColor { get; set; }

		internal Scope Owner;
		/// <summary>Lowest X value now shown.</summary>
		public double XMin { get { return Owner == null ? 0 : Owner.XAxis.Zooming.Min; } }
		/// <summary>Highest X value now shown.</summary>
		public double XMax { get { return Owner == null ? 0 : Owner.XAxis.Zooming.Max; } }
	}
}
