// Stand-in for the PlotLab scope component: a WinForms control that keeps its channels' X/Y data
// and cursors, and draws them (grid, channel lines or points, cursors, axis labels, title) over
// the X range shown (the data range, or the zoom set by ZoomTo) and the Y axis range.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
	public class ZoomChangedEventArgs : EventArgs { }

	public class OverChannelEventArgs : EventArgs
	{
		public OverChannelEventArgs(int channelIndex) { ChannelIndex = channelIndex; }
		public int ChannelIndex { get; }
	}

	public delegate void ZoomChangedEventHandler(object Sender, ZoomChangedEventArgs Args);
	public delegate void OverChannelEventHandler(object sender, OverChannelEventArgs Args);

	public class Scope : Control, ISupportInitialize
	{
		static readonly Color[] s_Colors = { Color.Red, Color.Lime, Color.Yellow, Color.Cyan, Color.Magenta, Color.Orange, Color.DodgerBlue, Color.White };
		readonly Timer m_RefreshTimer = new Timer();
		ScopeXAxis m_XAxis;
		ScopeYAxis m_YAxis;
		bool m_Dirty;
		int m_OverChannel = -1;

		public Scope() : this(null) { }

		public Scope(IContainer container)
		{
			if(container != null) container.Add(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			Channels = new ScopeChannels(this);
			Cursors = new ScopeCursors(this);
			CursorLinks = new ScopeCursorLinks(this);
			Zooming = new DisplayZoom();
			XAxis = new ScopeXAxis();
			YAxis = new ScopeYAxis();
			m_RefreshTimer.Interval = 30;
			m_RefreshTimer.Tick += (s, e) => { if(m_Dirty && !Hold) { m_Dirty = false; Invalidate(); } };
		}

		public ScopeChannels Channels { get; }
		public ScopeCursors Cursors { get; }
		public ScopeXAxis XAxis { get { return m_XAxis; } set { m_XAxis = value; if(value != null) value.Owner = this; } }
		public ScopeYAxis YAxis { get { return m_YAxis; } set { m_YAxis = value; if(value != null) value.Owner = this; } }
		public DisplayTitle Title { get; set; } = new DisplayTitle();
		public ScopeDataView DataView { get; set; } = new ScopeDataView();
		public DataDisplayHighlighting Highlighting { get; set; }
		public ScopeLegendView Legend { get; set; }
		public DisplayToolBar ToolBar { get; set; }
		public DisplayTrails Trails { get; set; }
		public DisplayZoom Zooming { get { return m_Zooming; } set { m_Zooming = value; if(value != null) value.Owner = this; } }
		DisplayZoom m_Zooming;
		public ScopeCursorLinks CursorLinks { get; }
		public OpenWire.Proxy.PinList InputPins { get; set; }
		public OpenWire.Proxy.PinList XInputPins { get; set; }
		public VclBinaryData InternalData { get; set; }
		public bool CursorsStayInView { get; set; }
		/// <summary>Most samples a channel keeps (0: no limit).</summary>
		public uint SizeLimit { get; set; }
		/// <summary>While true the view does not follow new data.</summary>
		public bool Hold { get; set; }

		public uint RefreshInterval
		{
			get { return (uint)m_RefreshTimer.Interval; }
			set { m_RefreshTimer.Interval = (int)Math.Max(1, value); }
		}

		public event ZoomChangedEventHandler ZoomChanged;
		public event OverChannelEventHandler OverChannel;

		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Redraws the view with the data as it is now.</summary>
		public void RefreshView() { m_Dirty = false; Invalidate(); }

		internal void DataChanged()
		{
			m_Dirty = true;
			if(IsHandleCreated && !m_RefreshTimer.Enabled) m_RefreshTimer.Start();
		}

		internal void OnZoomChanged()
		{
			Invalidate();
			ZoomChanged?.Invoke(this, new ZoomChangedEventArgs());
		}

		internal Color DefaultColor(int index) { return s_Colors[index % s_Colors.Length]; }

		internal int YAxisWidth { get { return m_YAxis == null || !m_YAxis.Visible ? 0 : (m_YAxis.ViewSize != null && m_YAxis.ViewSize.Size > 0 ? m_YAxis.ViewSize.Size : 60); } }
		internal int XAxisHeight { get { return m_XAxis == null || !m_XAxis.Visible ? 0 : 30; } }
		internal int TitleHeight { get { return Title != null && Title.Visible && !string.IsNullOrEmpty(Title.Text) ? 24 : 0; } }

		/// <summary>The plot area in client coordinates.</summary>
		internal Rectangle PlotArea
		{
			get
			{
				int left = YAxisWidth, top = TitleHeight;
				return new Rectangle(left, top, Math.Max(1, ClientSize.Width - left - 1), Math.Max(1, ClientSize.Height - top - XAxisHeight - 1));
			}
		}

		/// <summary>X range of all channels' data, or null when there is none.</summary>
		internal bool GetDataXRange(out double min, out double max)
		{
			min = double.MaxValue; max = double.MinValue;
			foreach(ScopeChannel channel in Channels)
				channel.Data.ExtendXRange(ref min, ref max);
			return min <= max;
		}

		internal bool GetDataYRange(out double min, out double max)
		{
			min = double.MaxValue; max = double.MinValue;
			foreach(ScopeChannel channel in Channels)
				channel.Data.ExtendYRange(ref min, ref max);
			return min <= max;
		}

		internal void GetYRange(out double min, out double max)
		{
			min = m_YAxis.Min.Value; max = m_YAxis.Max.Value;
			if(m_YAxis.AutoScaling != null && m_YAxis.AutoScaling.Enabled && GetDataYRange(out double dmin, out double dmax))
			{
				min = dmin; max = dmax;
			}
			if(max <= min) max = min + 1;
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			m_RefreshTimer.Start();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Color back = DataView?.Background?.Color ?? BackColor;
			g.Clear(back);
			Rectangle area = PlotArea;
			double xmin = m_XAxis.Zooming.Min, xmax = m_XAxis.Zooming.Max;
			GetYRange(out double ymin, out double ymax);
			Color axisColor = m_XAxis.Color.IsEmpty ? Color.White : m_XAxis.Color;
			using(Pen grid = new Pen(Color.FromArgb(64, 64, 64)) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
			using(Pen border = new Pen(DataView?.Border?.Pen?.Color ?? Color.Green))
			using(Brush text = new SolidBrush(axisColor))
			{
				for(int i = 0; i <= 10; i++)
				{
					int x = area.Left + area.Width * i / 10, y = area.Top + area.Height * i / 10;
					g.DrawLine(grid, x, area.Top, x, area.Bottom);
					g.DrawLine(grid, area.Left, y, area.Right, y);
					if(i % 2 == 0)
					{
						if(XAxisHeight > 0)
							g.DrawString((xmin + (xmax - xmin) * i / 10).ToString("G4"), Font, text, x - 10, area.Bottom + 2);
						if(YAxisWidth > 0)
							g.DrawString((ymax - (ymax - ymin) * i / 10).ToString("G4"), Font, text, 1, y - 6);
					}
				}
				g.DrawRectangle(border, area);
				if(TitleHeight > 0)
					g.DrawString(Title.Text, Font, text, area.Left, 2);
				if(XAxisHeight > 0 && !string.IsNullOrEmpty(m_XAxis.AxisLabel?.Text))
					g.DrawString(m_XAxis.AxisLabel.Text, Font, text, area.Left + area.Width / 2, area.Bottom + 14);
			}
			g.SetClip(area);
			foreach(ScopeChannel channel in Channels)
				if(channel.Visible)
					channel.Draw(g, area, xmin, xmax, ymin, ymax);
			foreach(ScopeCursorLink link in CursorLinks)
				if(link.Selection.Visible && link.Cursor1 < Cursors.Count && link.Cursor2 < Cursors.Count)
				{
					int x1 = area.Left + m_XAxis.ScaleToPixel(Cursors[link.Cursor1].Position.X);
					int x2 = area.Left + m_XAxis.ScaleToPixel(Cursors[link.Cursor2].Position.X);
					using(Brush band = new SolidBrush(Color.FromArgb(48, Zooming?.SelectionColor.IsEmpty == false ? Zooming.SelectionColor : Color.White)))
						g.FillRectangle(band, Math.Min(x1, x2), area.Top, Math.Abs(x2 - x1), area.Height);
				}
			foreach(ScopeCursor cursor in Cursors)
			{
				int x = area.Left + m_XAxis.ScaleToPixel(cursor.Position.X);
				using(Pen pen = new Pen(cursor.Color.IsEmpty ? Color.White : cursor.Color))
					g.DrawLine(pen, x, area.Top, x, area.Bottom);
				using(Brush brush = new SolidBrush(cursor.Color.IsEmpty ? Color.White : cursor.Color))
					g.DrawString(cursor.Name ?? "", Font, brush, x + 2, area.Top + 2);
			}
			g.ResetClip();
		}

		/// <summary>The cursor whose line is under the given client point, or null.</summary>
		ScopeCursor CursorAt(Point p)
		{
			Rectangle area = PlotArea;
			foreach(ScopeCursor cursor in Cursors)
				if(Math.Abs(area.Left + m_XAxis.ScaleToPixel(cursor.Position.X) - p.X) <= 3)
					return cursor;
			return null;
		}

		ScopeCursor m_Dragged, m_Hovered;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			ScopeCursor cursor = CursorAt(e.Location);
			if(cursor != null)
			{
				if(cursor.CanDrag) m_Dragged = cursor;
				cursor.RaiseMouseDown(e);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if(m_Dragged != null)
			{
				m_Dragged.Position.X = m_XAxis.PixelToScale(e.X - PlotArea.Left);
				Invalidate();
			}
			ScopeCursor cursor = CursorAt(e.Location);
			if(cursor != m_Hovered)
			{
				m_Hovered?.RaiseMouseLeave(EventArgs.Empty);
				m_Hovered = cursor;
				cursor?.RaiseMouseEnter(EventArgs.Empty);
			}
			int over = ChannelAt(e.Location);
			if(over != m_OverChannel)
			{
				m_OverChannel = over;
				if(over >= 0) OverChannel?.Invoke(this, new OverChannelEventArgs(over));
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			ScopeCursor cursor = m_Dragged ?? CursorAt(e.Location);
			m_Dragged = null;
			cursor?.RaiseMouseUp(e);
			base.OnMouseUp(e);
		}

		/// <summary>Index of the channel drawn within a few pixels of the point, or -1.</summary>
		int ChannelAt(Point p)
		{
			Rectangle area = PlotArea;
			if(!area.Contains(p)) return -1;
			double x = m_XAxis.PixelToScale(p.X - area.Left);
			GetYRange(out double ymin, out double ymax);
			foreach(ScopeChannel channel in Channels)
			{
				double[] ys = channel.GetYPointsAtValue(x);
				foreach(double y in ys)
				{
					int py = area.Bottom - (int)((y - ymin) / (ymax - ymin) * area.Height);
					if(Math.Abs(py - p.Y) <= 4) return channel.Index;
				}
			}
			return -1;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing) m_RefreshTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
