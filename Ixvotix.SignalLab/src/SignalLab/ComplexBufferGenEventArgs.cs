/*
 * Carries one generator callback's output buffer and its Populated and Finished flags. All three
 * are settable so a handler can replace them, and _TSLComplexBufferGenEvent_EventHandler_ copies
 * their final values back to the native caller.
 */
using System;

namespace Ixvotix.SignalLab
{
public class ComplexBufferGenEventArgs : EventArgs
{
  public ComplexBuffer OutBuffer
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
  public bool Populated
  {
    get
    {
		return _m_Populated;
    }
	set
    {
      _m_Populated = value;
    }
  }
  public bool Finished
  {
    get
    {
		return _m_Finished;
    }
	set
    {
      _m_Finished = value;
    }
  }
  public ComplexBufferGenEventArgs(ComplexBuffer _a_OutBuffer, bool _a_Populated, bool _a_Finished) 
  {
    _m_OutBuffer = _a_OutBuffer;
    _m_Populated = _a_Populated;
    _m_Finished = _a_Finished;
  }
  ////////////
  private ComplexBuffer _m_OutBuffer;
  private bool _m_Populated;
  private bool _m_Finished;
}
}
