// Stand-in for the PlotLab plot components: the scope's channels (each with its X/Y samples) and
// cursors, and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	public enum ScopeChannelMode { Line, Point }

	/// <summary>The X/Y samples of one channel.</summary>
	public class ScopeChannelData
	{
		readonly ScopeChannel m_Channel;
		readonly List<double> m_X = new List<double>();
		readonly List<double> m_Y = new List<double>();

		internal ScopeChannelData(ScopeChannel channel) { m_Channel = channel; }

		public int Count { get { lock(m_X) return m_X.Count; } }

		public void AddXYPoint(double x, double y)
		{
			lock(m_X)
			{
				m_X.Add(x);
				m_Y.Add(y);
				uint limit = m_Channel.Owner == null ? 0 : m_Channel.Owner.SizeLimit;
				if(limit > 0 && m_X.Count > limit)
				{
					m_X.RemoveRange(0, m_X.Count - (int)limit);
					m_Y.RemoveRange(0, m_Y.Count - (int)limit);
				}
			}
			m_Channel.Owner?.DataChanged();
		}

		public void SetXYData(double[] x, double[] y)
		{
			lock(m_X)
			{
				m_X.Clear(); m_Y.Clear();
				int n = Math.Min(x.Length, y.Length);
				for(int i = 0; i < n; i++) { m_X.Add(x[i]); m_Y.Add(y[i]); }
			}
			m_Channel.Owner?.DataChanged();
		}

		public double[] GetXData() { lock(m_X) return m_X.ToArray(); }
		public double[] GetYData() { lock(m_X) return m_Y.ToArray(); }

		public void Clear()
		{
			lock(m_X) { m_X.Clear(); m_Y.Clear(); }
			m_Channel.Owner?.DataChanged();
		}

		internal void ExtendXRange(ref double min, ref double max)
		{
			lock(m_X)
				if(m_X.Count > 0) { min = Math.Min(min, m_X[0]); max = Math.Max(max, m_X[m_X.Count - 1]); }
		}

		internal void ExtendYRange(ref double min, ref double max)
		{
			lock(m_X)
				foreach(double y in m_Y) { min = Math.Min(min, y); max = Math.Max(max, y); }
		}

		/// <summary>Y values where the channel's line crosses x (interpolated between samples).</summary>
		internal double[] YAt(double x)
		{
			List<double> result = new List<double>();
			lock(m_X)
				for(int i = 0; i < m_X.Count; i++)
				{
					if(m_X[i] == x) result.Add(m_Y[i]);
					else if(i + 1 < m_X.Count && (m_X[i] - x) * (m_X[i + 1] - x) < 0)
						result.Add(m_Y[i] + (m_Y[i + 1] - m_Y[i]) * (x - m_X[i]) / (m_X[i + 1] - m_X[i]));
				}
			return result.ToArray();
		}

		internal PointF[] ToPoints(Rectangle area, double xmin, double xmax, double ymin, double ymax)
		{
			lock(m_X)
			{
				PointF[] points = new PointF[m_X.Count];
				for(int i = 0; i < points.Length; i++)
				{
					double px = area.Left + (m_X[i] - xmin) / (xmax - xmin) * area.Width;
					double py = area.Bottom - (m_Y[i] - ymin) / (ymax - ymin) * area.Height;
					points[i] = new PointF((float)Math.Max(-1e6, Math.Min(1e6, px)), (float)Math.Max(-1e6, Math.Min(1e6, py)));
				}
				return points;
			}
		}
	}

	public class ScopeChannel
	{
		Color m_Color;

		public ScopeChannel() { Data = new ScopeChannelData(this); }

		internal Scope Owner { get; set; }
		public int Index { get { return Owner == null ? -1 : Owner.Channels.IndexOf(this); } }
		public string Name { get; set; }
		public ScopeChannelData Data { get; }
		public ScopeChannelMode ChannelMode { get; set; }
		public int Width { get; set; } = 1;
		public bool Visible { get; set; } = true;

		public Color Color
		{
			get { return m_Color.IsEmpty && Owner != null ? Owner.DefaultColor(Index) : m_Color; }
			set { m_Color = value; }
		}

		/// <summary>The channel's Y values at the scale position x.</summary>
		public double[] GetYPointsAtValue(double x) { return Data.YAt(x); }

		internal void Draw(Graphics g, Rectangle area, double xmin, double xmax, double ymin, double ymax)
		{
			PointF[] points = Data.ToPoints(area, xmin, xmax, ymin, ymax);
			if(ChannelMode == ScopeChannelMode.Point || points.Length == 1)
			{
				using(Brush brush = new SolidBrush(Color))
					foreach(PointF p in points)
						g.FillRectangle(brush, p.X - Width / 2f, p.Y - Width / 2f, Math.Max(1, Width), Math.Max(1, Width));
			}
			else if(points.Length > 1)
				using(Pen pen = new Pen(Color, Math.Max(1, Width)))
					g.DrawLines(pen, points);
		}
	}

	public class ScopeChannels : IEnumerable
	{
		readonly Scope m_Owner;
		readonly List<ScopeChannel> m_Items = new List<ScopeChannel>();

		internal ScopeChannels(Scope owner) { m_Owner = owner; }

		public int Count { get { return m_Items.Count; } }
		public ScopeChannel this[int index] { get { return m_Items[index]; } }

		/// <summary>Adds one channel.</summary>
		public ScopeChannel Add()
		{
			ScopeChannel channel = new ScopeChannel { Owner = m_Owner };
			m_Items.Add(channel);
			channel.Name = "Channel" + m_Items.Count;
			m_Owner.DataChanged();
			return channel;
		}

		/// <summary>Adds the given number of channels.</summary>
		public void Add(int count) { for(int i = 0; i < count; i++) Add(); }

		public void Clear() { m_Items.Clear(); m_Owner.DataChanged(); }
		public int IndexOf(ScopeChannel channel) { return m_Items.IndexOf(channel); }
		public IEnumerator GetEnumerator() { return m_Items.ToArray().GetEnumerator(); }
	}

	public class ScopeCursorPosition
	{
		public double X { get; set; }
		public double Y { get; set; }
	}

	public class ScopeCursor
	{
		internal Scope Owner { get; set; }
		public int Index { get { return Owner == null ? -1 : Owner.Cursors.IndexOf(this); } }
		public string Name { get; set; }
		public Color Color { get; set; }
		public bool CanDrag { get; set; } = true;
		/// <summary>Free value for the user of the cursor.</summary>
		public int Tag { get; set; }
		public ScopeCursorPosition Position { get; } = new ScopeCursorPosition();

		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event EventHandler MouseEnter;
		public event EventHandler MouseLeave;

		internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
		internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
		internal void RaiseMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
		internal void RaiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
	}

	public class ScopeCursors : IEnumerable
	{
		readonly Scope m_Owner;
		readonly List<ScopeCursor> m_Items = new List<ScopeCursor>();

		internal ScopeCursors(Scope owner) { m_Owner = owner; }

		public int Count { get { return m_Items.Count; } }
		public ScopeCursor this[int index] { get { return m_Items[index]; } }

		public ScopeCursor Add() { return Add(new ScopeCursor()); }

		public ScopeCursor Add(ScopeCursor cursor)
		{
			cursor.Owner = m_Owner;
			m_Items.Add(cursor);
			m_Owner.Invalidate();
			return cursor;
		}

		public void RemoveAt(int index) { m_Items.RemoveAt(index); m_Owner.Invalidate(); }
		public void Clear() { m_Items.Clear(); m_Owner.Invalidate(); }
		public int IndexOf(ScopeCursor cursor) { return m_Items.IndexOf(cursor); }
		public IEnumerator GetEnumerator() { return m_Items.ToArray().GetEnumerator(); }
	}

	public class ScopeCursorLinkSelection
	{
		public bool Visible { get; set; }
	}

	/// <summary>A link between two cursors; its selection shades the range between them.</summary>
	public class ScopeCursorLink
	{
		public int Cursor1 { get; set; }
		public int Cursor2 { get; set; } = 1;
		public ScopeCursorLinkSelection Selection { get; } = new ScopeCursorLinkSelection();
	}

	public class ScopeCursorLinks : IEnumerable
	{
		readonly Scope m_Owner;
		readonly List<ScopeCursorLink> m_Items = new List<ScopeCursorLink>();

		internal ScopeCursorLinks(Scope owner) { m_Owner = owner; }

		public int Count { get { return m_Items.Count; } }
		public ScopeCursorLink this[int index] { get { return m_Items[index]; } }

		/// <summary>Adds a link between the first two cursors.</summary>
		public ScopeCursorLink Add()
		{
			ScopeCursorLink link = new ScopeCursorLink();
			m_Items.Add(link);
			m_Owner.Invalidate();
			return link;
		}

		public void Clear() { m_Items.Clear(); m_Owner.Invalidate(); }
		public IEnumerator GetEnumerator() { return m_Items.ToArray().GetEnumerator(); }
	}
}
