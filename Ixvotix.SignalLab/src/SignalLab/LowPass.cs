/*
 * Wraps a native low-pass component as a managed SimpleFilter whose only setting is Frequency.
 * While no native handle exists, or while storage has been populated, Frequency lives in a private
 * temporary storage object; otherwise it is read and written through two P/Invoke calls.
 * VCL_PopulateStorage snapshots the live value into that storage, and VCL_PopulateFromStorage
 * clears the storage and replays the value to the native object. Every public constructor ends in
 * _VCL_InitializeDefaults, which opens the native instance and then defers to the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime;
using Vcl;

namespace Ixvotix.SignalLab
{
[Description("Performs a LowPass filter over the input signal.")]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.LowPass.bmp")]
public class LowPass : SimpleFilter
{
  // Nested Types 
  private class __T_VCL_TMP_STORAGE__
  {
    // Fields 
    public VclTmpStorage<System.Double> Frequency;
  }


  // Fields 
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

  // Constructors 
  static LowPass()
  {
    // Runs once before first use and records the pairing of the native class name with this
    // managed type name in the global map.
    TGlobalMap.RegisterVclName("TSLLowPass","Ixvotix.SignalLab.LowPass");
    
  }

  public LowPass() : base(null, null, true)
  {
    _VCL_InitializeDefaults(false,false);
  }

  public LowPass(IComponent root) : base(null, root, false)
  {
    // A nonzero m_InUpdate during initialization makes the last OpenVcl flag depend only on
    // m_FromDesignMode and makes MakeVCLInstance skip re-initialization.
    ++m_InUpdate;
    _VCL_InitializeDefaults(root != null,false);
    --m_InUpdate;
  }

  public LowPass(IContainer container) : base(container, null, false)
  {
    ++m_InUpdate;
    _VCL_InitializeDefaults(container != null,false);
    --m_InUpdate;
  }

  public LowPass(bool FormInitSection) : base(null, null, false)
  {
    _VCL_InitializeDefaults(FormInitSection,false);
  }

  public LowPass(IComponent root, bool FormInitSection) : base(null, root, false)
  {
    // Only m_InLayerUpdate is raised here, so m_InUpdate keeps its current value.
    ++m_InLayerUpdate;
    _VCL_InitializeDefaults(FormInitSection,false);
    --m_InLayerUpdate;
  }

  protected LowPass(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
  {
  }

  // Methods 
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
    // An existing buffered value is kept; a new storage object copies the native Frequency only if
    // a handle exists, otherwise it stays unassigned.
    if( __VCL_TMP_Storage__ == null )
    {
      __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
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
        // Clearing storage first makes the Frequency setter below send the value to the native
        // object rather than buffer it again.
        __VCL_TMP_Storage__ = null;
        if( storage.Frequency.IsAssigned() )
          Frequency = storage.Frequency.Get();
              }
    }
  
    base.VCL_PopulateFromStorage();
  }

  // Properties 
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Description("Cutoff frequency.")]
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
  public virtual double Frequency
  {
    get
    {
      // 0 is returned when there is neither an assigned buffered value nor a native handle.
      return  __VCL_Getter_Frequency(0);
    }
    set
    {
      // Values are buffered whenever storage exists, even with a live handle, until
      // VCL_PopulateFromStorage replays them.
      if( Get_Own_Handle() == IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
  
      }
      if( __VCL_TMP_Storage__ != null )
        __VCL_TMP_Storage__.Frequency.Set(value);
      else
        LocalImports.LowPass.SLLowPass_o_TSLLowPass_o_SetProperty_o_Frequency(Get_Own_Handle(),value);
    }
  }

  protected  double __VCL_Getter_Frequency(double _default_value_)
  {
    // An assigned buffered value takes priority over the native getter, which is consulted only
    // with a nonzero handle.
    if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Frequency.IsAssigned() )
      return __VCL_TMP_Storage__.Frequency.Get();
    else
    {
      if( Get_Own_Handle() != IntPtr.Zero )
        return (double)(LocalImports.LowPass.SLLowPass_o_TSLLowPass_o_GetProperty_o_Frequency(Get_Own_Handle()));
      else
        return _default_value_;
    }
  }

  // Methods 
  public override void VCL_DestroyIntStorge()
  {
    // Discards buffered values without sending them to the native object.
    __VCL_TMP_Storage__ = null;
    base.VCL_DestroyIntStorge();
  }

  public override void MakeVCLInstance(bool FromAddRange)
  {
    // Re-initializes only outside constructor updates, and drops buffered values afterwards unless
    // FromAddRange is true.
    if( m_InUpdate == 0 )
    {
      _VCL_InitializeDefaults(false,false);
      if (!FromAddRange)
        VCL_DestroyIntStorge();
    }
  }

  private static IntPtr _LoadVCLLibrary_()
  {
    return Package.Get_Package();
  }

  protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
  {
    _LoadVCLLibrary_();
    // Opened true means the instance already exists; the base receives true so it does not reopen
    // it.
    if( !Opened )
      OpenVcl("TSLLowPass",FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ),false);
    
    base._VCL_InitializeDefaults(FormInitSection,true);
      }
}
}

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Holds the native getter and setter for Frequency, used only when a handle exists and no storage
/// is pending.
/// </summary>
class LowPass
{
  // Methods 
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLLowPass_o_TSLLowPass_o_GetProperty_o_Frequency", SetLastError=true)]
  public static extern System.Double SLLowPass_o_TSLLowPass_o_GetProperty_o_Frequency(IntPtr _Instance);
  [DllImport ("VSSignalLabPkgD16.bpl", EntryPoint="SLLowPass_o_TSLLowPass_o_SetProperty_o_Frequency", SetLastError=true)]
  public static extern void SLLowPass_o_TSLLowPass_o_SetProperty_o_Frequency(IntPtr _Instance, System.Double _Value);
}

}
