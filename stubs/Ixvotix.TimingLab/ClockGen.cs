// Stand-in for the TimingLab clock generator: a component that ticks Rate times a second (a
// WinForms timer, so the Clock event runs on the thread of the form) while enabled, raising
// Clock and sending a clock item through its output pin.
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.TimingLab
{
	public class ClockGen : Component, ISupportInitialize
	{
		readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();
		float m_Rate = 1;

		public ClockGen() : this(null) { }

		public ClockGen(IContainer container)
		{
			if(container != null) container.Add(this);
			m_Timer.Tick += (s, e) => OnClock();
			Rate = 1;
		}

		/// <summary>Ticks a second.</summary>
		public float Rate
		{
			get { return m_Rate; }
			set { m_Rate = value; m_Timer.Interval = Math.Max(1, (int)Math.Round(1000.0 / Math.Max(0.001f, value))); }
		}

		public bool Enabled { get { return m_Timer.Enabled; } set { m_Timer.Enabled = value; } }
		public OpenWire.Proxy.SinkPin ClockPin { get; set; }
		public OpenWire.Proxy.StatePin EnablePin { get; set; }
		public OpenWire.Proxy.SourcePin OutputPin { get; set; }
		public VclBinaryData InternalData { get; set; }

		public event EventHandler Clock;

		public void Start() { m_Timer.Start(); }
		public void Stop() { m_Timer.Stop(); }
		public void BeginInit() { }
		public void EndInit() { }

		void OnClock()
		{
			Clock?.Invoke(this, EventArgs.Empty);
			OutputPin?.SendData(DateTime.Now);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing) m_Timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
