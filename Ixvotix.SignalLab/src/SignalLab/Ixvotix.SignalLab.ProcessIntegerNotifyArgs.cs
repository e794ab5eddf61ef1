/*
 * Carries one native callback's data to a managed handler. The handler gets an input IntegerBuffer
 * it cannot replace, plus an output IntegerBuffer and a SendOutputData flag it may change.
 * StaticDispatch is the function the native side calls. It wraps both native buffers, finds the
 * handler through the GCHandle passed as __Instance__, and runs Dispatch. It then releases the
 * native buffer objects and returns the output buffer's native instance through PR3. AddReffInt
 * creates and registers that callback delegate when none is held yet.
 */
namespace Ixvotix.SignalLab
{
  public class ProcessIntegerNotifyArgs : 
    global::System.EventArgs
  {
    /// <summary>
    /// There is no setter, so a handler cannot replace the input buffer.
    /// </summary>
    public 
    global::Ixvotix.SignalLab.IntegerBuffer InBuffer
    {
      get
      {
        return _m_InBuffer;
      }
    }

    public 
    global::Ixvotix.SignalLab.IntegerBuffer OutBuffer
    {
      get
      {
        return _m_OutBuffer;
      }
      set
      {
        _m_OutBuffer = value;
      }
    }

    public bool SendOutputData
    {
      get
      {
        return _m_SendOutputData;
      }
      set
      {
        _m_SendOutputData = value;
      }
    }
    
    public ProcessIntegerNotifyArgs(
      global::Ixvotix.SignalLab.IntegerBuffer _a_InBuffer, 
      global::Ixvotix.SignalLab.IntegerBuffer _a_OutBuffer, 
      bool _a_SendOutputData)
    {
      _m_InBuffer = _a_InBuffer;
      _m_OutBuffer = _a_OutBuffer;
      _m_SendOutputData = _a_SendOutputData;
    }
    
    private 
    global::Ixvotix.SignalLab.IntegerBuffer _m_InBuffer;
    private 
    global::Ixvotix.SignalLab.IntegerBuffer _m_OutBuffer;
    private bool _m_SendOutputData;
  }

  public abstract class _TSLProcessIntegerNotify_EventHandler_ : 
    global::Vcl._VCLBasicEventHandler_<global::Ixvotix.SignalLab.ProcessIntegerNotify>
  {
    public _TSLProcessIntegerNotify_EventHandler_(object aOwner) : 
        base(aOwner)
    {
    }
    
    private void Dispatch(object P1, global::Ixvotix.SignalLab.IntegerBuffer P2, 
      ref global::Ixvotix.SignalLab.IntegerBuffer P3, ref bool P4)
    {
      // The args start from the native values, so a handler that changes nothing sends back the
      // same buffer and flag.
      ProcessIntegerNotifyArgs _VCL_ARGS_ = new ProcessIntegerNotifyArgs(P2, P3, P4);
      mCallBack(mOwner, _VCL_ARGS_);
      // Whatever the handler left in the args is copied back into the ref parameters that
      // StaticDispatch reads.
      P4 = _VCL_ARGS_.SendOutputData;
      P3 = _VCL_ARGS_.OutBuffer;
    }
    
    private static void StaticDispatch(
      System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, 
      System.IntPtr P1, 
      Ixvotix.Imports.ISLIntegerBuffer P2, 
      Ixvotix.Imports.ISLIntegerBuffer P3, 
      ref System.IntPtr PR3, 
      ref bool P4)
    {
      global::Ixvotix.SignalLab.IntegerBuffer P2_P = new global::Ixvotix.SignalLab.IntegerBuffer(P2);
      global::Ixvotix.SignalLab.IntegerBuffer P3_P = new global::Ixvotix.SignalLab.IntegerBuffer(P3);
      ((_TSLProcessIntegerNotify_EventHandler_) (global::System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch(P1, P2_P, ref P3_P, ref P4);
      // The native objects are released only after Dispatch has returned.
      global::System.Runtime.InteropServices.Marshal.ReleaseComObject(P2);
      // Read after dispatch, so if the handler replaced OutBuffer, the native side receives the
      // new buffer's instance through PR3.
      PR3 = P3_P.GetDelphiProxy().GetInstance();
      global::System.Runtime.InteropServices.Marshal.ReleaseComObject(P3);
    }
    
    protected abstract void RegisterDelegate(
      global::System.IntPtr aVCLHandle, 
      _TSLProcessIntegerNotify_EventHandler_.CallbackDelegateType aDelegate, 
      global::System.IntPtr aInstance);
    
    protected override void IntClearDelegate()
    {
      m_Delegate = null;
    }
    
    protected override void AddReffInt(System.IntPtr aHandle)
    {
      // Registration happens once, until IntClearDelegate clears m_Delegate, and never for a zero
      // handle.
      if(((m_Delegate == null) && (aHandle != global::System.IntPtr.Zero)))
      {
        m_Delegate = new _TSLProcessIntegerNotify_EventHandler_.CallbackDelegateType(StaticDispatch);
        System.IntPtr Instancevar_;
        Instancevar_ = (global::System.IntPtr) this.GCHandle;
        RegisterDelegate(aHandle, m_Delegate, Instancevar_);
      }
    }
    
    /// <summary>
    /// Keeps the delegate referenced so it is not collected while the native side holds the
    /// callback.
    /// </summary>
    private _TSLProcessIntegerNotify_EventHandler_.CallbackDelegateType m_Delegate;
    
    protected delegate void CallbackDelegateType(System.IntPtr __Handler__Instance__, 
      System.IntPtr __Instance__, 
      System.IntPtr P1, 
      Ixvotix.Imports.ISLIntegerBuffer P2, 
      Ixvotix.Imports.ISLIntegerBuffer P3, 
      ref System.IntPtr PR3, 
      ref bool P4);
  }
}
