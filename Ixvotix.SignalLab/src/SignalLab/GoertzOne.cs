/*
 * Wraps a native component as a managed one, reached through the handle from Get_Own_Handle, with
 * one sink pin, two source pins, a Frequency setting and a Calculate event. While no native handle
 * exists, Frequency reads and writes go to a private temporary storage object; once a handle
 * exists and no storage is pending, they go through P/Invoke calls into the native package.
 * VCL_PopulateStorage snapshots the live Frequency into that storage, and VCL_PopulateFromStorage
 * replays it to the native object and hands the event dispatcher the new handle. Every public
 * constructor ends in _VCL_InitializeDefaults, which opens the native instance, then creates the
 * event dispatcher and rebuilds and registers all three pins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using OpenWire.Proxy;
using System.Runtime.InteropServices;
using System.Runtime;
using Vcl;

namespace Ixvotix.SignalLab
{
[Description("Computes the Discrete Fourier Transform ( Goertzel DFT ) for a given frequency.")]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.GoertzOne.bmp")]
[ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class GoertzOne : BasicThreadedEnableFilter
{
  // Nested Types 
  private class __T_VCL_TMP_STORAGE__
  {
    // Fields 
    public VclTmpStorage<System.Double> Frequency;
  }


  // Fields 
  private SinkPin __m_VCL_InputPin = null;
  private SourcePin __m_VCL_OutputPin = null;
  private SourcePin __m_VCL_SpectrumOutputPin = null;
  /// <summary>
  /// Pairs the managed multicast delegate (Value) with a native-side dispatcher (Dispatch);
  /// Dispatch is only created in _VCL_InitializeDefaults and is nulled in the disposing path, so
  /// the Calculate accessors require initialization to have run and disposal not to have.
  /// </summary>
  private VclEventStorage<ComplexNotifyEvent,LocalImports.GoertzOne.__t_VCL_OnCalculate> __m_VCL_OnCalculate;
  /// <summary>
  /// Non-null only while Frequency is buffered on the managed side; when null, the Frequency getter
  /// and setter talk to the native object directly.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

  // Constructors 
  static GoertzOne()
  {
    // The static constructor runs once before the type is first used and records the pairing of
    // the native class name with this managed type name in the global map.
    TGlobalMap.RegisterVclName("TSLGoertzOne","Ixvotix.SignalLab.GoertzOne");
    
  }

  public GoertzOne() : base(null, null, true)
  {
    _VCL_InitializeDefaults(false,false);
  }

  public GoertzOne(IComponent root) : base(null, root, false)
  {
    // Raising m_InUpdate during initialization makes the last OpenVcl flag depend only on
    // m_FromDesignMode, and it makes MakeVCLInstance skip re-initialization until the count
    // returns to zero.
    ++m_InUpdate;
    _VCL_InitializeDefaults(root != null,false);
    --m_InUpdate;
  }

  public GoertzOne(IContainer container) : base(container, null, false)
  {
    ++m_InUpdate;
    _VCL_InitializeDefaults(container != null,false);
    --m_InUpdate;
  }

  public GoertzOne(bool FormInitSection) : base(null, null, false)
  {
    _VCL_InitializeDefaults(FormInitSection,false);
  }

  public GoertzOne(IComponent root, bool FormInitSection) : base(null, root, false)
  {
    // Only m_InLayerUpdate is raised here, so m_InUpdate keeps its current value and can still let
    // the OpenVcl flag come out true.
    ++m_InLayerUpdate;
    _VCL_InitializeDefaults(FormInitSection,false);
    --m_InLayerUpdate;
  }

  /// <summary>
  /// Performs no initialization, so no native instance is opened and no pins or dispatcher are
  /// created by this constructor.
  /// </summary>
  protected GoertzOne(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
  {
  }

  ~GoertzOne()
  {
    Dispose(false);
  }

  // Events 
  [Description("Occurs when a new set of values has been calculated.")]
  public event ComplexNotifyEvent Calculate
  {
    add
    {
      // The managed delegate is combined first, so AddReff always receives the full current
      // handler list together with the native handle.
      __m_VCL_OnCalculate.Value += value;
      __m_VCL_OnCalculate.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCalculate.Value );
    }
    remove
    {
      // Removing the last handler leaves Value null, and that null is what RemoveReff receives.
      __m_VCL_OnCalculate.Value -= value;
      __m_VCL_OnCalculate.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCalculate.Value );
    }
  }
  
  // Methods 
  protected override void __INT_Disposed(bool disposing)
  {
    if (disposing)
    {
      // The native callback link is cleared and the dispatcher is disposed and nulled only in the
      // disposing path, so Calculate must not be touched afterwards.
      IntPtr h = Get_Own_Handle();
      __m_VCL_OnCalculate.Dispatch.ClearReff( h );
      __m_VCL_OnCalculate.Dispatch.Dispose();
      __m_VCL_OnCalculate.Dispatch = null;
    }
    
    // Pins are unregistered before they are disposed, and each field goes to DisposeElement by
    // reference; this happens on both the disposing and non-disposing paths.
    Pin.OWPinDeleted(InputPin);
    Pin.OWPinDeleted(OutputPin);
    Pin.OWPinDeleted(SpectrumOutputPin);
    VclProperty.DisposeElement( ref __m_VCL_InputPin );
    VclProperty.DisposeElement( ref __m_VCL_OutputPin );
    VclProperty.DisposeElement( ref __m_VCL_SpectrumOutputPin );
    base.__INT_Disposed(disposing);
  }

  public override void _VCL_RegisterPins()
  {
    // Registers the three pins in the order _VCL_InitializeDefaults creates them, before the base
    // registers its own.
    Pin.OWPinRegister(InputPin);
    Pin.OWPinRegister(OutputPin);
    Pin.OWPinRegister(SpectrumOutputPin);
    base._VCL_RegisterPins();
  }

  public override void _VCL_UnRegisterPins()
  {
    Pin.OWPinDeleted(InputPin);
    Pin.OWPinDeleted(OutputPin);
    Pin.OWPinDeleted(SpectrumOutputPin);
    base._VCL_UnRegisterPins();
  }

  public static void ____ForceInit____()
  {
  }

  public override bool Get_Has_Storage()
  {
    return ( __VCL_TMP_Storage__ != null )
        ;
  }

  public override void VCL_PopulateStorage( bool InvalidateHandle)
  {
    // Storage is created only when none exists, so a value already buffered (for example one set
    // while no handle existed) is kept rather than overwritten by the native value.
    if( __VCL_TMP_Storage__ == null )
    {
      __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
      // With a live handle the current native Frequency is copied in; without one the storage
      // stays unassigned, so the getter falls back to its default of 0.
      if( Get_Own_Handle() != IntPtr.Zero )
        storage.Frequency.Set(Frequency);
      __VCL_TMP_Storage__ = storage;
    }
  
    base.VCL_PopulateStorage(InvalidateHandle);
  }

  public override void VCL_PopulateFromStorage()
  {
    IntPtr hndl = Get_Own_Handle();
    if( hndl != IntPtr.Zero )
    {
      if( __VCL_TMP_Storage__ != null )
      {
        __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
        // The storage is cleared before Frequency is assigned so that the setter finds null
        // storage and sends the value to the native object instead of buffering it again.
        __VCL_TMP_Storage__ = null;
        if( storage.Frequency.IsAssigned() )
          Frequency = storage.Frequency.Get();
              }
        // Runs whenever a handle exists, even if nothing was buffered, giving the dispatcher the
        // new handle and the current handler list.
        __m_VCL_OnCalculate.Dispatch.CheckReff(hndl, __m_VCL_OnCalculate.Value);
        }
  
    base.VCL_PopulateFromStorage();
  }

  // Properties 
  [Category("OpenWire")]
  [Description("The Real(double) or Complex input pin of the Goertzel DFT.")]
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public virtual SinkPin InputPin
  {
    get
    { 
      return __m_VCL_InputPin;
    }
    set
    {
      // The old pin is read before the field is overwritten; the replacement wrapping value is
      // registered, and only then is the old pin disposed.
      SinkPin __vcl_old_value = InputPin;
      __m_VCL_InputPin = new SinkPin( this, "InputPin", value );
      Pin.OWPinRegister(InputPin);
      __vcl_old_value.Dispose();
    }
  }

  [Category("OpenWire")]
  [Description("Single sample Complex Output Pin.")]
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public virtual SourcePin OutputPin
  {
    get
    { 
      return __m_VCL_OutputPin;
    }
    set
    {
      // Follows the same read, replace, register, dispose order as InputPin.
      SourcePin __vcl_old_value = OutputPin;
      __m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
      Pin.OWPinRegister(OutputPin);
      __vcl_old_value.Dispose();
    }
  }

  [Category("OpenWire")]
  [Description("Real(double) single sample data output pin of the component.")]
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  public virtual SourcePin SpectrumOutputPin
  {
    get
    { 
      return __m_VCL_SpectrumOutputPin;
    }
    set
    {
      // Follows the same read, replace, register, dispose order as InputPin.
      SourcePin __vcl_old_value = SpectrumOutputPin;
      __m_VCL_SpectrumOutputPin = new SourcePin( this, "SpectrumOutputPin", value );
      Pin.OWPinRegister(SpectrumOutputPin);
      __vcl_old_value.Dispose();
    }
  }

  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Description("Frequency for the Goertzel DFT.")]
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
  public virtual double Frequency
  {
    get
    {
      // 0 is the fallback when neither buffered storage nor a native handle supplies a value.
      return  __VCL_Getter_Frequency(0);
    }
    set
    {
      // With no handle, storage is created on demand; with a handle, storage may still exist after
      // VCL_PopulateStorage, and in that case the value is buffered, not sent, until
      // VCL_PopulateFromStorage runs.
      if( Get_Own_Handle() == IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
  
      }
      if( __VCL_TMP_Storage__ != null )
        __VCL_TMP_Storage__.Frequency.Set(value);
      else
        LocalImports.GoertzOne.SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_Frequency(Get_Own_Handle(),value);
    }
  }

  protected  double __VCL_Getter_Frequency(double _default_value_)
  {
    // Lookup order: an assigned buffered value wins, then the native getter if a handle exists,
    // then _default_value_. For example, storage that is present but unassigned with a nonzero
    // handle returns the native value.
    if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Frequency.IsAssigned() )
      return __VCL_TMP_Storage__.Frequency.Get();
    else
    {
      if( Get_Own_Handle() != IntPtr.Zero )
        return (double)(LocalImports.GoertzOne.SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_Frequency(Get_Own_Handle()));
      else
        return _default_value_;
    }
  }

  // Methods 
  public override void VCL_DestroyIntStorge()
  {
    // Discards buffered values without applying them to the native object.
    __VCL_TMP_Storage__ = null;
    base.VCL_DestroyIntStorge();
  }

  public override void MakeVCLInstance(bool FromAddRange)
  {
    // Re-creates the native instance only when no constructor-time update is in progress; when
    // FromAddRange is false, the buffered values are discarded after that re-initialization.
    if( m_InUpdate == 0 )
    {
      _VCL_InitializeDefaults(false,false);
      if (!FromAddRange)
        VCL_DestroyIntStorge();
    }
  }

  private static IntPtr _LoadVCLLibrary_()
  {
    // _VCL_InitializeDefaults ignores the returned handle and calls this only for its side effect.
    return Package.Get_Package();
  }

  protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
  {
    _LoadVCLLibrary_();
    // The third flag is true in design mode or when no constructor update is active; true is
    // passed to the base as Opened so that it does not open the instance a second time.
    if( !Opened )
      OpenVcl("TSLGoertzOne",FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ),false);
    
    base._VCL_InitializeDefaults(FormInitSection,true);
      // The dispatcher is replaced and every pin is disposed, recreated and registered on each
      // call, so a repeat call from MakeVCLInstance discards the existing pin objects.
      __m_VCL_OnCalculate.Dispatch = new LocalImports.GoertzOne.__t_VCL_OnCalculate( this );
      VclProperty.DisposeElement( ref __m_VCL_InputPin );
      __m_VCL_InputPin = new SinkPin( this, "InputPin" );
      Pin.OWPinRegister(InputPin);
      VclProperty.DisposeElement( ref __m_VCL_OutputPin );
      __m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
      Pin.OWPinRegister(OutputPin);
      VclProperty.DisposeElement( ref __m_VCL_SpectrumOutputPin );
      __m_VCL_SpectrumOutputPin = new SourcePin( this, "SpectrumOutputPin" );
      Pin.OWPinRegister(SpectrumOutputPin);
      }
  }
}

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Holds this component's P/Invoke entry points into the native package and the dispatcher that
/// connects Calculate to the native OnCalculate property.
/// </summary>
class GoertzOne
{
  // Nested Types 
  internal class __t_VCL_OnCalculate : _TSLComplexNotifyEvent_EventHandler_
  {
    public __t_VCL_OnCalculate( object aOwner )
        : base( aOwner )
    {
    }

    [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint = "SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_OnCalculate", SetLastError=true) ]
    private static extern System.IntPtr SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_OnCalculate(System.IntPtr _Instance,_TSLComplexNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
    
    [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint = "SLGoertzOne_o_TSLGoertzOne_o_ClearProperty_o_OnCalculate", SetLastError=true) ]
    private static extern void SLGoertzOne_o_TSLGoertzOne_o_ClearProperty_o_OnCalculate(System.IntPtr _Instance);
    
    /// <summary>
    /// Passes the delegate and the instance pointer from the base AddReffInt straight to the native
    /// OnCalculate setter.
    /// </summary>
    protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
    {
      SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_OnCalculate( aVCLHandle, aDelegate, aInstance );
    }

    /// <summary>
    /// Clears the native OnCalculate property on the given handle.
    /// </summary>
    protected override void ClearDelegate(IntPtr aVCLHandle)
    {
      SLGoertzOne_o_TSLGoertzOne_o_ClearProperty_o_OnCalculate(aVCLHandle);
    }
  }


  // Methods 
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_InputPin", SetLastError=true)]
  public static extern System.IntPtr SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_InputPin(IntPtr _Instance);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_InputPin", SetLastError=true)]
  public static extern void SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_OutputPin", SetLastError=true)]
  public static extern System.IntPtr SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_OutputPin(IntPtr _Instance);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_OutputPin", SetLastError=true)]
  public static extern void SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_SpectrumOutputPin", SetLastError=true)]
  public static extern System.IntPtr SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_SpectrumOutputPin(IntPtr _Instance);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_SpectrumOutputPin", SetLastError=true)]
  public static extern void SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_SpectrumOutputPin(IntPtr _Instance, IntPtr _Value);
  /// <summary>
  /// The Frequency externs are used by the Frequency property and its getter only when a handle
  /// exists and no buffered storage intercepts the call.
  /// </summary>
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_Frequency", SetLastError=true)]
  public static extern System.Double SLGoertzOne_o_TSLGoertzOne_o_GetProperty_o_Frequency(IntPtr _Instance);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_Frequency", SetLastError=true)]
  public static extern void SLGoertzOne_o_TSLGoertzOne_o_SetProperty_o_Frequency(IntPtr _Instance, System.Double _Value);
}
}
