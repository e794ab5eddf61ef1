/*
 * Bridges a native complex-buffer generation callback to a managed ComplexBufferGenEvent.
 * AddReffInt registers one static callback, passing this handler's GCHandle as the instance
 * pointer. StaticDispatch turns that pointer back into the handler and wraps the native buffer.
 * Dispatch then runs the managed callback and copies the buffer and both flags back through the
 * ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.Imports;

namespace Ixvotix.SignalLab
{
public abstract class _TSLComplexBufferGenEvent_EventHandler_ : Vcl._VCLBasicEventHandler_ <Ixvotix.SignalLab.ComplexBufferGenEvent>
{
  public _TSLComplexBufferGenEvent_EventHandler_(object aOwner) : base(aOwner)
  {	}
  
  private void Dispatch(object P1, ref Ixvotix.SignalLab.ComplexBuffer P2, ref bool P3, ref bool P4)
  {
	  ComplexBufferGenEventArgs __event = new ComplexBufferGenEventArgs(P2, P3, P4);
		mCallBack(mOwner, __event);
    P2 = __event.OutBuffer;
    P3 = __event.Populated;
    P4 = __event.Finished;
  }
  
  protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLComplexBuffer P2, ref IntPtr PR2, ref bool P3, ref bool P4);
  protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
  /// <summary>
  /// Keeps the delegate referenced so the garbage collector cannot reclaim it while native code
  /// still holds its function pointer.
  /// </summary>
  private CallbackDelegateType m_Delegate;
  private static void StaticDispatch(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLComplexBuffer P2, ref IntPtr PR2, ref bool P3, ref bool P4)
  {
    Ixvotix.SignalLab.ComplexBuffer _PR2 = new Ixvotix.SignalLab.ComplexBuffer(P2);
	  ((_TSLComplexBufferGenEvent_EventHandler_) GCHandle.FromIntPtr(__Instance__).Target).Dispatch(P1, ref _PR2, ref P3, ref P4);
	// Hands the possibly replaced buffer back to native code as its proxy instance pointer.
	PR2 = _PR2.GetDelphiProxy().GetInstance(); 
    System.Runtime.InteropServices.Marshal.ReleaseComObject(P2);
  }
  
  protected override void IntClearDelegate() {	 m_Delegate = null;	 }
  protected override void AddReffInt(IntPtr aHandle)
  {
	  // Registers only once, and only with a nonzero handle. IntClearDelegate resets the field so
	  // a later call can register again.
	  if(m_Delegate == null)
	  if(aHandle != IntPtr.Zero) 	
	  {
		m_Delegate = new CallbackDelegateType(StaticDispatch);
		IntPtr GCHandle = (IntPtr)this.GCHandle;
		RegisterDelegate(aHandle, m_Delegate, GCHandle);
	  }
  }
}
}
