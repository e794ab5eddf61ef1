using System;

// Types the SignalLab components use and no file declared: the property enums of this package's
// components and the event delegates whose argument classes live in this assembly.
namespace Ixvotix.SignalLab
{
	/// <summary>How RealTodB computes dB: 10*log10 of power, or 20*log10 of amplitude.</summary>
	public enum LdBMode { Power, Amplitude }

	/// <summary>Player modes at the end of the file: pmStop, pmRepeat, pmZero.</summary>
	public enum PlayerMode { Stop, Repeat, Zero }

	public enum RealApplyOperation { Add, Subtract, Multiply, Divide }
	public enum ComplexApplyOperation { Add, Subtract, Multiply, Divide }
	public enum IntApplyOperation { Add, Subtract, Multiply, Divide }

	public enum SignalType { Sine, Triangle, Square }

	public class RealNotifyEventArgs : EventArgs
	{
		public RealNotifyEventArgs(double value) { Value = value; }
		public double Value { get; }
	}

	public delegate void RealNotifyEvent(object sender, RealNotifyEventArgs e);
	public delegate void SignalProgressEvent(object sender, SignalProgressEventArgs e);
	public delegate void ComplexBufferGenEvent(object sender, ComplexBufferGenEventArgs e);
	public delegate void IntegerBufferGenEvent(object sender, IntegerBufferGenEventArgs e);
	public delegate void BinMaskOpportunityEvent(object sender, BinMaskOpportunityEventArgs e);
	public delegate void NoiseStatsNotifyEvent(object sender, NoiseStatsNotifyEventArgs e);
	public delegate void ProcessComplexNotify(object sender, ProcessComplexNotifyArgs e);
	public delegate void ProcessIntegerNotify(object sender, ProcessIntegerNotifyArgs e);
	public delegate void SnapshotEvent(object sender, SnapshotEventArgs e);
	public delegate void FrequencyEvent(object sender, FrequencyEventArgs e);
	public delegate void ComplexNotifyEvent(object sender, ComplexNotifyEventArgs e);
}

namespace Ixvotix.SignalLab.LocalImports
{
	using System.Runtime.InteropServices;

	/// <summary>Bridges a native real-value notification to a managed RealNotifyEvent.</summary>
	public abstract class _TSLRealNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<RealNotifyEvent>
	{
		protected internal delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2);
		CallbackDelegateType m_Delegate;
		protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);

		public _TSLRealNotifyEvent_EventHandler_(object aOwner) : base(aOwner) { }

		void Dispatch(object P1, double P2)
		{
			mCallBack(mOwner, new RealNotifyEventArgs(P2));
		}

		static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2)
		{
			((_TSLRealNotifyEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target).Dispatch(P1, P2);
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

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>The package loader under the name some components call it by.</summary>
	internal static class Package
	{
		public static IntPtr Get_Package()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}
	}
}
