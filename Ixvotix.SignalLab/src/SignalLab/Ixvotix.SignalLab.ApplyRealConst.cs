/*
 * Wraps a native component opened as "TSLApplyRealConst" that has two settings, a double Value and
 * a RealApplyOperation. Both properties read and write the native object through its handle. While
 * there is no handle, or while temporary storage exists, they use __VCL_TMP_Storage__ instead.
 * VCL_PopulateStorage copies the current values into a new storage. VCL_PopulateFromStorage later
 * clears that storage and writes its assigned entries back to the native object. ApplyOperation is
 * hidden from designer serialization and travels as the first element of the integer array built
 * by GetEnumsData and read by SetEnumsData.
 */
namespace Ixvotix.SignalLab
{
  [global::System.ComponentModel.ToolboxItem(true)]
  [global::System.ComponentModel.DescriptionAttribute(@"Applies a Real constant to each sample.")]
  [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.ApplyRealConst.bmp")]
  [global::System.ComponentModel.TypeConverterAttribute(typeof(global::Vcl.VCLCopmonentConverter))]
  [global::System.ComponentModel.DesignerAttribute(@"Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
  public class ApplyRealConst : 
    global::Ixvotix.SignalLab.CommonRealFilter
  {
    /// <summary>
    /// True while values are held in temporary storage rather than in the native object.
    /// </summary>
    public override bool Get_Has_Storage()
    {
      return (!(__VCL_TMP_Storage__ == null));
    }

    public override void VCL_PopulateStorage(bool InvalidateHandle)
    {
      // An existing storage is left alone, so a second call does not overwrite pending values.
      if((__VCL_TMP_Storage__ == null))
      {
        global::Ixvotix.SignalLab.ApplyRealConst.__T_VCL_TMP_STORAGE__ VCL_TMP_Storage__ = new global::Ixvotix.SignalLab.ApplyRealConst.__T_VCL_TMP_STORAGE__();
        // The field is still null at this point, so the Value and ApplyOperation getters read from
        // the native object; assigning the field first would make them read back the new, empty
        // storage.
        if((this.Get_Own_Handle() != global::System.IntPtr.Zero))
        {
          VCL_TMP_Storage__.Value.Set(Value);
          VCL_TMP_Storage__.ApplyOperation.Set(ApplyOperation);
        }
        __VCL_TMP_Storage__ = VCL_TMP_Storage__;
      }
      base.VCL_PopulateStorage(InvalidateHandle);
    }
    
    public override void VCL_PopulateFromStorage()
    {
      global::System.IntPtr Handle = this.Get_Own_Handle();
      // Without a handle the storage is kept as it is, since there is no native object to write
      // to.
      if((Handle != global::System.IntPtr.Zero))
      {
        if((__VCL_TMP_Storage__ != null))
        {
          global::Ixvotix.SignalLab.ApplyRealConst.__T_VCL_TMP_STORAGE__ VCL_TMP_STORAGE__ = __VCL_TMP_Storage__;
          // The field is cleared before the properties are assigned, so their setters see a live
          // handle and null storage and write to the native object instead of back into the
          // storage.
          __VCL_TMP_Storage__ = null;
          // Entries whose IsAssigned is false leave the native value untouched.
          if(VCL_TMP_STORAGE__.Value.IsAssigned())
            Value = VCL_TMP_STORAGE__.Value.Get();
          if(VCL_TMP_STORAGE__.ApplyOperation.IsAssigned())
            ApplyOperation = VCL_TMP_STORAGE__.ApplyOperation.Get();
        }
      }
      // The base class gets its turn whether or not any values were applied.
      base.VCL_PopulateFromStorage();
    }
    
    private static global::System.IntPtr _LoadVCLLibrary_()
    {
      return LocalImports.Package.Get_Package();
    }
    
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      // OpenVcl's third argument is false only when an update count is held and m_FromDesignMode
      // is false.
      if(!Opened)
        base.OpenVcl("TSLApplyRealConst", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);
      base._VCL_InitializeDefaults(FormInitSection, true);
    }
    
    static ApplyRealConst()
    {
      global::Vcl.TGlobalMap.RegisterVclName("TSLApplyRealConst", "Ixvotix.SignalLab.ApplyRealConst");
    }
    
    public static void ____ForceInit____()
    {
    }
    
    [global::System.ComponentModel.EditorAttribute(@"Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    [global::System.ComponentModel.DescriptionAttribute(@"Real(double) constant to apply to each buffer.")]
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual double Value
    {
      get
      {
        // Passes 0 as the fallback used when there is neither storage nor a handle.
        return __VCL_Getter_Value(0);
      }
      set
      {
        // With no handle, storage is created so the value is kept until a native object exists.
        if((this.Get_Own_Handle() == global::System.IntPtr.Zero))
        {
          if((__VCL_TMP_Storage__ == null))
            __VCL_TMP_Storage__ = new ApplyRealConst.__T_VCL_TMP_STORAGE__();
        }
        // Storage is null here only when a handle exists; once storage exists, writes go to it
        // even if a handle is present, until VCL_PopulateFromStorage clears it.
        if((__VCL_TMP_Storage__ == null))
          Ixvotix.SignalLab.LocalImports.ApplyRealConst.SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_Value(this.Get_Own_Handle(), value);
        else
          __VCL_TMP_Storage__.Value.Set(value);
      }
    }
    
    protected double __VCL_Getter_Value(double _default_value_)
    {
      // Lookup order is storage first, then the native object, then the default; with no storage
      // and no handle, Value yields 0 and ApplyOperation yields Add.
      if((__VCL_TMP_Storage__ == null))
      {
        global::System.IntPtr Handle = this.Get_Own_Handle();
        if((Handle != global::System.IntPtr.Zero))
        {
          return Ixvotix.SignalLab.LocalImports.ApplyRealConst.SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_Value(Handle);
        }
        else
        {
          return _default_value_;
        }
      }
      else
      {
        return __VCL_TMP_Storage__.Value.Get();
      }
    }
    
    /// <summary>
    /// Hidden from designer serialization; its value is carried in GetEnumsData's array instead.
    /// </summary>
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DefaultValueAttribute(global::Ixvotix.SignalLab.RealApplyOperation.Add)]
    [global::System.ComponentModel.DescriptionAttribute(@"Type of Apply operation to be performed.")]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [global::System.ComponentModel.EditorAttribute(@"Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    public virtual global::Ixvotix.SignalLab.RealApplyOperation ApplyOperation
    {
      get
      {
        return __VCL_Getter_ApplyOperation(global::Ixvotix.SignalLab.RealApplyOperation.Add);
      }
      set
      {
        // Same storage rules as the Value setter: no handle creates storage, and existing storage
        // takes the write.
        if((this.Get_Own_Handle() == global::System.IntPtr.Zero))
        {
          if((__VCL_TMP_Storage__ == null))
            __VCL_TMP_Storage__ = new ApplyRealConst.__T_VCL_TMP_STORAGE__();
        }
        if((__VCL_TMP_Storage__ == null))
          Ixvotix.SignalLab.LocalImports.ApplyRealConst.SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_ApplyOperation(this.Get_Own_Handle(), value);
        else
          __VCL_TMP_Storage__.ApplyOperation.Set(value);
      }
    }
    
    protected global::Ixvotix.SignalLab.RealApplyOperation __VCL_Getter_ApplyOperation(global::Ixvotix.SignalLab.RealApplyOperation _default_value_)
    {
      if((__VCL_TMP_Storage__ == null))
      {
        global::System.IntPtr Handle = this.Get_Own_Handle();
        if((Handle != global::System.IntPtr.Zero))
        {
          return Ixvotix.SignalLab.LocalImports.ApplyRealConst.SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_ApplyOperation(Handle);
        }
        else
        {
          return _default_value_;
        }
      }
      else
      {
        return __VCL_TMP_Storage__.ApplyOperation.Get();
      }
    }
    
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public override global::Vcl.VclBinaryData InternalData
    {
      get
      {
        return base.InternalData;
      }
      set
      {
        // Writes go through __VCL_SetBinaryDataProperty rather than the base setter, while reads
        // use the base getter.
        this.__VCL_SetBinaryDataProperty(value);
      }
    }
    
    /// <summary>
    /// The result is one element longer than the base array, with ApplyOperation's integer first
    /// and the base values shifted up by one; a base result of {4, 7} becomes {(int)ApplyOperation,
    /// 4, 7}.
    /// </summary>
    public override int[] GetEnumsData()
    {
      int[] TempValue = base.GetEnumsData();
      int TempLength = 1;
      if((TempValue != null))
        TempLength += TempValue.Length;
      int[] Result = new int[TempLength];
      bool AllDefault;
      AllDefault = true;
      Result[0] = (int) ApplyOperation;
      if(ApplyOperation != (global::Ixvotix.SignalLab.RealApplyOperation.Add))
        AllDefault = false;
      // When the base returns null and ApplyOperation is the default Add, null is returned; with
      // any other operation the result is a one-element array.
      if((TempValue == null))
      {
        if(AllDefault)
          return null;
      }
      else
      {
        for(int TempLcv = 0; (TempLcv < TempValue.Length); ++TempLcv)
          Result[(TempLcv + 1)] = TempValue[TempLcv];
      }

      return Result;
    }
    
    /// <summary>
    /// Consumes the element at start_index and hands the rest to the base from start_index + 1; for
    /// {2, 4, 7} with start 0, ApplyOperation is set from 2 and the base reads from index 1. An
    /// index at or past the end returns early, leaving ApplyOperation and the base untouched.
    /// </summary>
    public override void SetEnumsData(int[] enums, int start_index)
    {
      if((start_index >= enums.Length))
        return;
      ApplyOperation = (global::Ixvotix.SignalLab.RealApplyOperation) enums[start_index];
      base.SetEnumsData(enums, (start_index + 1));
    }

    /// <summary>
    /// Pending values in storage are discarded, not written to the native object.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Acts only when no update count is held; unless FromAddRange is set, any pending values in
    /// storage are discarded.
    /// </summary>
    public override void MakeVCLInstance(bool FromAddRange)
    {
      if((m_InUpdate == 0))
      {
        _VCL_InitializeDefaults(false, false);
        if(!FromAddRange)
          this.VCL_DestroyIntStorge();
      }
    }
    
    public ApplyRealConst() : 
        base(null, null, true)
    {
      _VCL_InitializeDefaults(false, false);
    }
    
    public ApplyRealConst(global::System.ComponentModel.IComponent root) : 
        base(null, root, false)
    {
      // The count makes OpenVcl's third argument false outside design mode; FormInitSection is
      // true when root is non-null.
      ++m_InUpdate;
      _VCL_InitializeDefaults((root != null), false);
      --m_InUpdate;
    }
    
    public ApplyRealConst(global::System.ComponentModel.IContainer container) : 
        base(container, null, false)
    {
      // Same bracket as the root constructor, with FormInitSection true when container is
      // non-null.
      ++m_InUpdate;
      _VCL_InitializeDefaults((container != null), false);
      --m_InUpdate;
    }
    
    public ApplyRealConst(bool FormInitSection) : 
        base(null, null, false)
    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }
    
    /// <summary>
    /// Uses m_InLayerUpdate, so OpenVcl still sees m_InUpdate as zero; FormInitSection is passed on.
    /// </summary>
    public ApplyRealConst(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
        base(null, root, false)
    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(FormInitSection, false);
      --m_InLayerUpdate;
    }
    
    /// <summary>
    /// Does no initialization of its own.
    /// </summary>
    protected ApplyRealConst(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
        base(container, root, from_default)
    {
    }
    
    /// <summary>
    /// Null while properties go straight to the native object; non-null while their values are held
    /// here.
    /// </summary>
    private ApplyRealConst.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    /// <summary>
    /// Holds one pending entry per property; VCL_PopulateFromStorage applies only the entries that
    /// report IsAssigned.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public global::Vcl.VclTmpStorage<double> Value;
      public global::Vcl.VclTmpStorage<global::Ixvotix.SignalLab.RealApplyOperation> ApplyOperation;
    }
  }
}

namespace Ixvotix.SignalLab.LocalImports
{
  /// <summary>
  /// Native accessors for both properties, with Value marshaled as an 8-byte real and
  /// ApplyOperation as a 4-byte integer, each taking the instance handle.
  /// </summary>
  internal class ApplyRealConst
  {
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_Value", SetLastError=true)]
    [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.R8)]
    public static extern double SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_Value([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_Value", SetLastError=true)]
    public static extern void SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_Value([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.R8)] double _Value);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_ApplyOperation", SetLastError=true)]
    [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)]
    public static extern global::Ixvotix.SignalLab.RealApplyOperation SLApplyRealConst_o_TSLApplyRealConst_o_GetProperty_o_ApplyOperation([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_ApplyOperation", SetLastError=true)]
    public static extern void SLApplyRealConst_o_TSLApplyRealConst_o_SetProperty_o_ApplyOperation([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.I4)] global::Ixvotix.SignalLab.RealApplyOperation _Value);
  }
}
