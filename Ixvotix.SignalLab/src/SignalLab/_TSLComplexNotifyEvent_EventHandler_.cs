/*
 * Routes native complex-notify callbacks into a managed ComplexNotifyEvent. When AddReffInt is
 * given a nonzero handle and no delegate exists yet, it stores StaticDispatch in a field and
 * registers it, together with this handler's GCHandle, through the derived class's
 * RegisterDelegate. On callback, StaticDispatch recovers the handler from that GCHandle, and
 * Dispatch invokes the owner's callback with the three doubles wrapped in ComplexNotifyEventArgs.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
public abstract class _TSLComplexNotifyEvent_EventHandler_ : _VCLBasicEventHandler_<ComplexNotifyEvent>
{
  // Nested Types 
  protected delegate void CallbackDelegateType(                             System.IntPtr __Handler__Instance__,                              System.IntPtr __Instance__,                             System.IntPtr P1,                             System.Double P2,                             System.Double P3,                             System.Double P4);
  
  // Constants and Fields 
  private CallbackDelegateType m_Delegate = null;
  
  
  
  // Constructors 
  public _TSLComplexNotifyEvent_EventHandler_( object aOwner ) : base ( aOwner )
  {
  }

  private void Dispatch(System.Object P1, System.Double P2, System.Double P3, System.Double P4)
  {
    // P1 is dropped; P2, P3 and P4 become the real, imaginary and spectrum values, in that order.
    mCallBack( mOwner, new ComplexNotifyEventArgs( P2, P3, P4 ) );
  }

  private static void StaticDispatch(System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, System.Double P2, System.Double P3, System.Double P4)
  {
    // __Handler__Instance__ is unused; __Instance__ must be the GCHandle pointer that AddReffInt
    // passed to RegisterDelegate, and it must still refer to a live handler.
    System.Runtime.InteropServices.GCHandle __GCInstance__ = System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__);
    ( (_TSLComplexNotifyEvent_EventHandler_) (__GCInstance__.Target) ).Dispatch(P1, P2, P3, P4);
  }

  protected override void IntClearDelegate()
  {
    m_Delegate = null;
  }

  protected override void AddReffInt(IntPtr aHandle)
  {
    if (m_Delegate == null )
      if (aHandle != IntPtr.Zero)
      {
        // Keeping the delegate in a field keeps it reachable while native code holds its function
        // pointer; a second AddReffInt call does nothing until IntClearDelegate resets the field.
        m_Delegate = StaticDispatch;
        IntPtr _TempHandle = (IntPtr) GCHandle;
        RegisterDelegate(aHandle, m_Delegate, _TempHandle);
      }
  }

  protected abstract void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance);
}

}
