// Stand-in for the Vcl component runtime: the bridge between native event callbacks and managed
// event delegates (registration bookkeeping, GC handle given to native code).
using System;
using System.Runtime.InteropServices;

namespace Vcl
{
	public delegate void ErrorEvent(object sender, ErrorEventArgs e);

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(string message) { Message = message; }
		public string Message { get; }
	}

	public abstract class _VCLBasicEventHandler_<T> : BasicDisposable where T : class
	{
		protected object mOwner;
		protected T mCallBack;
		GCHandle m_GCHandle;
		bool m_Registered;

		protected _VCLBasicEventHandler_(object aOwner) { mOwner = aOwner; }

		/// <summary>Handle of this object, handed to native code as the callback instance.</summary>
		protected GCHandle GCHandle
		{
			get
			{
				if(!m_GCHandle.IsAllocated) m_GCHandle = GCHandle.Alloc(this);
				return m_GCHandle;
			}
		}

		protected abstract void IntClearDelegate();
		protected abstract void AddReffInt(IntPtr aHandle);
		protected virtual void ClearDelegate(IntPtr aVCLHandle) { }

		public void AddReff(IntPtr aHandle, T value)
		{
			mCallBack = value;
			if(value != null && aHandle != IntPtr.Zero)
			{
				AddReffInt(aHandle);
				m_Registered = true;
			}
		}

		public void RemoveReff(IntPtr aHandle, T value)
		{
			mCallBack = value;
			if(value == null) ClearReff(aHandle);
		}

		public void CheckReff(IntPtr aHandle, T value)
		{
			AddReff(aHandle, value);
		}

		public void ClearReff(IntPtr aHandle)
		{
			if(m_Registered && aHandle != IntPtr.Zero)
				ClearDelegate(aHandle);
			m_Registered = false;
			IntClearDelegate();
		}

		protected override void OnDispose()
		{
			if(m_GCHandle.IsAllocated) m_GCHandle.Free();
		}
	}

	public class BasicDisposable : IDisposable
	{
		bool m_Disposed;

		public void Dispose()
		{
			if(m_Disposed) return;
			m_Disposed = true;
			OnDispose();
		}

		protected virtual void OnDispose() { }
	}

	public struct VclEventStorage<TDelegate, THandler>
	{
		public TDelegate Value;
		public THandler Dispatch;
	}

	public abstract class _TNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<EventHandler>
	{
		public delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr Sender);
		CallbackDelegateType m_Delegate;

		protected _TNotifyEvent_EventHandler_(object aOwner) : base(aOwner) { }
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

		static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr Sender)
		{
			_TNotifyEvent_EventHandler_ handler = (_TNotifyEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target;
			if(handler.mCallBack != null) handler.mCallBack(handler.mOwner, EventArgs.Empty);
		}

		protected override void IntClearDelegate() { m_Delegate = null; }

		protected override void AddReffInt(IntPtr aHandle)
		{
			if(m_Delegate == null && aHandle != IntPtr.Zero)
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				RegisterDelegate(aHandle, m_Delegate, (IntPtr)GCHandle);
			}
		}
	}
}
