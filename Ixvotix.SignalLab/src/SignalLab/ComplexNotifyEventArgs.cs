/*
 * Immutable event data holding three doubles (a real part, an imaginary part and a spectrum
 * value), set once in the constructor and exposed only through read-only properties.
 */
using System;

namespace Ixvotix.SignalLab
{
public class ComplexNotifyEventArgs : EventArgs
{
  // Fields 
  private System.Double _m_RealValue;
  private System.Double _m_ImaginaryValue;
  private System.Double _m_SpectrumValue;

  // Constructors 
  public ComplexNotifyEventArgs (System.Double _a_RealValue, 
                   System.Double _a_ImaginaryValue, 
                   System.Double _a_SpectrumValue )
  {
    // The argument order is real, imaginary, spectrum; the complex-notify dispatcher passes its
    // last three native doubles in that same order.
    _m_RealValue = _a_RealValue;
    _m_ImaginaryValue = _a_ImaginaryValue;
    _m_SpectrumValue = _a_SpectrumValue;
  }

  // Properties 
  public System.Double RealValue
  {
    get
    {
      return _m_RealValue ;
    }
  }

  public System.Double ImaginaryValue
  {
    get
    {
      return _m_ImaginaryValue ;
    }
  }

  public System.Double SpectrumValue
  {
    get
    {
      return _m_SpectrumValue ;
    }
  }
}


}
