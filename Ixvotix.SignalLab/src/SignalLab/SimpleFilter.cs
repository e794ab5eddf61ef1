/*
 * Holds NumTaps, WindowType and Alpha in pending storage while no handle exists or storage is
 * pending, and replays them onto the native instance in VCL_PopulateFromStorage. Getters read a
 * pending value first, then the native property, then zero; get_Taps reads only the native
 * instance. With just a protected constructor and ToolboxItem(false), instances come from derived
 * components.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{
// Base of the windowed FIR filters (LowPass, BandFilter): the tap count, window and window alpha
// of the native TSLSimpleFilter, through the entry points in LocalImports.SimpleFilter.
[ToolboxItem(false)]
[Description("Base abstract class for the simple FIR filters.")]
public class SimpleFilter : CommonRealFilter
{
  /// <summary>
  /// Slots start unassigned; storage made without a handle holds nothing, so getters fall through
  /// to native or to zero.
  /// </summary>
  private class __T_VCL_TMP_STORAGE__
  {
    public VclTmpStorage<int> NumTaps;
    public VclTmpStorage<WindowType> WindowType;
    public VclTmpStorage<double> Alpha;
  }

  /// <summary>
  /// Non-null while values wait for a native instance; while it is set, each property setter writes
  /// here even if a handle exists.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

  static SimpleFilter()
  {
    TGlobalMap.RegisterVclName("TSLSimpleFilter","Ixvotix.SignalLab.SimpleFilter");
  }

  /// <summary>
  /// Hides the inherited method with new; calling it forces the static constructor above to run.
  /// </summary>
  public static new void ____ForceInit____()
  {
  }

  protected SimpleFilter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
  {
  }

  public override bool Get_Has_Storage()
  {
    return __VCL_TMP_Storage__ != null;
  }

  public override void VCL_PopulateStorage(bool InvalidateHandle)
  {
    // Existing storage is kept, so values set since the first call are not overwritten.
    if( __VCL_TMP_Storage__ == null )
    {
      __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
      // With a handle, the current native values are captured for VCL_PopulateFromStorage to
      // replay.
      if( Get_Own_Handle() != IntPtr.Zero )
      {
        storage.NumTaps.Set(NumTaps);
        storage.WindowType.Set(WindowType);
        storage.Alpha.Set(Alpha);
      }
      __VCL_TMP_Storage__ = storage;
    }
    base.VCL_PopulateStorage(InvalidateHandle);
  }

  public override void VCL_PopulateFromStorage()
  {
    if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
    {
      __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
      // Clearing the field first makes WritableStorage return null, so the setters below reach the
      // native instance; slots replay in the order NumTaps, WindowType, Alpha.
      __VCL_TMP_Storage__ = null;
      if( storage.NumTaps.IsAssigned() )
        NumTaps = storage.NumTaps.Get();
      if( storage.WindowType.IsAssigned() )
        WindowType = storage.WindowType.Get();
      if( storage.Alpha.IsAssigned() )
        Alpha = storage.Alpha.Get();
    }
    base.VCL_PopulateFromStorage();
  }

  public override void VCL_DestroyIntStorge()
  {
    // Drops pending values without applying them.
    __VCL_TMP_Storage__ = null;
    base.VCL_DestroyIntStorge();
  }

  public virtual void MakeVCLInstance(bool FromAddRange)
  {
  }

  private __T_VCL_TMP_STORAGE__ WritableStorage()
  {
    // Storage is created only without a handle; once present it is returned regardless of the
    // handle until it is cleared.
    if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    return __VCL_TMP_Storage__;
  }

  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Description("Number of filter taps.")]
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
  public virtual int NumTaps
  {
    get
    {
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumTaps.IsAssigned() )
        return __VCL_TMP_Storage__.NumTaps.Get();
      // Without a pending value or a handle, the tap count reads as 0.
      return Get_Own_Handle() != IntPtr.Zero ? LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_NumTaps(Get_Own_Handle()) : 0;
    }
    set
    {
      if( WritableStorage() != null )
        __VCL_TMP_Storage__.NumTaps.Set(value);
      else
        LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_NumTaps(Get_Own_Handle(), value);
    }
  }

  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Description("Window applied to the filter taps.")]
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
  public virtual WindowType WindowType
  {
    get
    {
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.WindowType.IsAssigned() )
        return __VCL_TMP_Storage__.WindowType.Get();
      // Falls back to the enum's zero value when neither storage nor a handle supplies one.
      return Get_Own_Handle() != IntPtr.Zero ? LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_WindowType(Get_Own_Handle()) : (WindowType)0;
    }
    set
    {
      if( WritableStorage() != null )
        __VCL_TMP_Storage__.WindowType.Set(value);
      else
        LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_WindowType(Get_Own_Handle(), value);
    }
  }

  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  [Description("Alpha parameter of the window.")]
  [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
  public virtual double Alpha
  {
    get
    {
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Alpha.IsAssigned() )
        return __VCL_TMP_Storage__.Alpha.Get();
      return Get_Own_Handle() != IntPtr.Zero ? LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Alpha(Get_Own_Handle()) : 0;
    }
    set
    {
      if( WritableStorage() != null )
        __VCL_TMP_Storage__.Alpha.Set(value);
      else
        LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_SetProperty_o_Alpha(Get_Own_Handle(), value);
    }
  }

  /// <summary>The computed filter tap at Index (read-only, from the native filter).</summary>
  public virtual double get_Taps(int Index)
  {
    // Has no storage slot and reads only the native instance, passing Index through unchanged.
    return LocalImports.SimpleFilter.SLSimpleFilter_o_TSLSimpleFilter_o_GetProperty_o_Taps(Get_Own_Handle(), Index);
  }
}
}
