// Stand-in for the OpenWire pin runtime: named pins owned by components; a source pin carries
// each data item to the sink pins connected to it, and a sink pin hands it to its owner.
using System;
using System.Collections.Generic;
using Vcl;

namespace OpenWire
{
	public class DisposableBase : IDisposable
	{
		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			if(IsDisposed) return;
			IsDisposed = true;
			OnDispose();
		}

		protected virtual void OnDispose() { }
	}

	/// <summary>Saved connections of a pin, as forms keep them in their resources.</summary>
	[Serializable]
	public class PinConnections
	{
		public string[] Connections;
	}

	/// <summary>Implemented by pin owners that consume the data arriving at their sink pins.</summary>
	public interface IPinDataReceiver
	{
		void PinDataReceived(Proxy.Pin pin, object data);
	}
}

namespace OpenWire.Proxy
{
	public class Pin : DisposableBase
	{
		readonly List<Pin> m_Links = new List<Pin>();

		public Pin() { }

		public Pin(IVclContainer owner, string name) : this(owner, name, null) { }

		public Pin(IVclContainer owner, string name, Pin other)
		{
			Owner = owner;
			Name = name;
			if(other != null)
				foreach(Pin link in other.m_Links.ToArray())
				{
					other.Disconnect(link);
					Connect(link);
				}
		}

		public IVclContainer Owner { get; }
		public PinConnections ConnectionData { get; set; }
		public string Name { get; }
		public bool Registered { get; private set; }

		static readonly List<WeakReference> s_Registered = new List<WeakReference>();

		public static void OWPinRegister(Pin pin) { if(pin != null) pin.OWPinRegister(); }
		public static void OWPinDeleted(Pin pin) { if(pin != null) pin.OWPinDeleted(); }

		public void OWPinRegister()
		{
			if(Registered) return;
			Registered = true;
			lock(s_Registered) s_Registered.Add(new WeakReference(this));
		}

		public void OWPinDeleted()
		{
			Registered = false;
			lock(s_Registered) s_Registered.RemoveAll(r => !r.IsAlive || r.Target == this);
		}

		/// <summary>The registered pin of the given owner with the given name, or null.</summary>
		public static Pin Find(IVclContainer owner, string name)
		{
			lock(s_Registered)
			{
				for(int i = s_Registered.Count - 1; i >= 0; i--)
				{
					Pin pin = s_Registered[i].Target as Pin;
					if(pin != null && pin.Owner == owner && pin.Name == name && !pin.IsDisposed)
						return pin;
				}
			}
			return null;
		}

		public IList<Pin> Links { get { return m_Links.AsReadOnly(); } }

		public void Connect(Pin other)
		{
			if(other == null || other == this || m_Links.Contains(other)) return;
			m_Links.Add(other);
			other.m_Links.Add(this);
		}

		public void Disconnect(Pin other)
		{
			if(other == null) return;
			m_Links.Remove(other);
			other.m_Links.Remove(this);
		}

		protected override void OnDispose()
		{
			OWPinDeleted();
			foreach(Pin link in m_Links.ToArray()) Disconnect(link);
		}
	}

	public class SinkPin : Pin
	{
		public SinkPin() { }
		public SinkPin(IVclContainer owner, string name) : base(owner, name) { }
		public SinkPin(IVclContainer owner, string name, Pin other) : base(owner, name, other) { }

		/// <summary>Last data item that arrived.</summary>
		public object Value { get; private set; }
		public event Action<SinkPin, object> DataReceived;

		internal void Receive(object data)
		{
			Value = data;
			IPinDataReceiver receiver = Owner as IPinDataReceiver;
			if(receiver != null) receiver.PinDataReceived(this, data);
			Action<SinkPin, object> handler = DataReceived;
			if(handler != null) handler(this, data);
		}
	}

	public class SourcePin : Pin
	{
		public SourcePin() { }
		public SourcePin(IVclContainer owner, string name) : base(owner, name) { }
		public SourcePin(IVclContainer owner, string name, Pin other) : base(owner, name, other) { }

		/// <summary>Sends a data item to every connected sink pin.</summary>
		public void SendData(object data)
		{
			if(IsDisposed) return;
			foreach(Pin link in Links)
			{
				SinkPin sink = link as SinkPin;
				if(sink != null) sink.Receive(data);
			}
		}
	}

	public class StatePin : SourcePin
	{
		public StatePin() { }
		public StatePin(IVclContainer owner, string name) : base(owner, name) { }
		public StatePin(IVclContainer owner, string name, Pin other) : base(owner, name, other) { }
	}

	public class PinList : Pin
	{
		public PinList() { }
		public PinList(IVclContainer owner, string name) : base(owner, name) { }
		public PinList(IVclContainer owner, string name, Pin other) : base(owner, name, other) { }
	}

	public class PinListOwner : PinList
	{
		public PinListOwner(IVclContainer owner, string name) : base(owner, name) { }
		public PinListOwner(IVclContainer owner, string name, Pin other) : base(owner, name, other) { }
	}
}

namespace OpenWire.Design
{
	/// <summary>Design-time namespace the SignalLab files import and call nothing in.</summary>
	internal static class NamespaceMarker
	{
	}
}
