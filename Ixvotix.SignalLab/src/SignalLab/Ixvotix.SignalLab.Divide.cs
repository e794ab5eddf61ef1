/*
 * Wraps a native component opened as "TSLDivide" and gives it two managed sink pins,
 * DivisibleInputPin and DividerInputPin, next to the pins of its RealMultiInput base. Each public
 * constructor runs _VCL_InitializeDefaults, and MakeVCLInstance also runs it when no update count
 * is held. It opens the native object when needed, initializes the base, then disposes, recreates
 * and registers both pins in turn. Both pins are registered and unregistered ahead of the base
 * class's pins. On disposal both are reported deleted before either is disposed.
 */
namespace Ixvotix.SignalLab
{
  [global::System.ComponentModel.TypeConverterAttribute(typeof(global::Vcl.VCLCopmonentConverter))]
  [global::System.ComponentModel.DesignerAttribute(@"Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
  [global::System.ComponentModel.DescriptionAttribute(@"Combines two input real signals by performing Divide operation.")]
  [global::System.ComponentModel.ToolboxItem(true)]
  [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.Divide.bmp")]
  public class Divide : 
    global::Ixvotix.SignalLab.RealMultiInput
  {
    /// <summary>
    /// The returned handle is discarded by _VCL_InitializeDefaults, which calls this before
    /// OpenVcl.
    /// </summary>
    private static global::System.IntPtr _LoadVCLLibrary_()
    {
      return LocalImports.Package.Get_Package();
    }
    
    /// <summary>
    /// Both pins are rebuilt on every call, so running this again through MakeVCLInstance replaces
    /// them rather than adding more.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      // OpenVcl's third argument is false only when an update count is held and m_FromDesignMode
      // is false.
      if(!Opened)
        base.OpenVcl("TSLDivide", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);
      base._VCL_InitializeDefaults(FormInitSection, true);
      // Each pin is disposed first, then created under its property name and registered, the
      // divisible pin before the divider pin.
      Vcl.VclProperty.DisposeElement(ref __m_VCL_DivisibleInputPin);
      __m_VCL_DivisibleInputPin = new global::OpenWire.Proxy.SinkPin((global::Vcl.IPinContainer) this, "DivisibleInputPin");
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DivisibleInputPin);
      Vcl.VclProperty.DisposeElement(ref __m_VCL_DividerInputPin);
      __m_VCL_DividerInputPin = new global::OpenWire.Proxy.SinkPin((global::Vcl.IPinContainer) this, "DividerInputPin");
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DividerInputPin);
    }
    
    /// <summary>
    /// Runs once before the type is first used and maps the native class name to this managed
    /// type's full name.
    /// </summary>
    static Divide()
    {
      global::Vcl.TGlobalMap.RegisterVclName("TSLDivide", "Ixvotix.SignalLab.Divide");
    }
    
    /// <summary>
    /// Calling this empty method is enough to make the static constructor run.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    
    [global::System.ComponentModel.CategoryAttribute(@"OpenWire")]
    [global::System.ComponentModel.DescriptionAttribute(@"The divisible input pin for the subtraction.")]
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual 
    global::OpenWire.Proxy.SinkPin DivisibleInputPin
    {
      get
      {
        return __m_VCL_DivisibleInputPin;
      }
      // The old pin is read before its field is replaced and disposed only after the new one is
      // registered, so a value that refers to it stays usable while the copy is built.
      set
      {
        global::OpenWire.Proxy.SinkPin VCLChangeVarByRef = DivisibleInputPin;
        __m_VCL_DivisibleInputPin = new global::OpenWire.Proxy.SinkPin((global::Vcl.IPinContainer) this, "DivisibleInputPin", value);
        global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DivisibleInputPin);
        ((global::OpenWire.DisposableBase) VCLChangeVarByRef).Dispose();
      }
    }
    
    [global::System.ComponentModel.DescriptionAttribute(@"The divider input pin for the subtraction.")]
    [global::System.ComponentModel.CategoryAttribute(@"OpenWire")]
    [global::System.ComponentModel.BrowsableAttribute(true)]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual 
    global::OpenWire.Proxy.SinkPin DividerInputPin
    {
      get
      {
        return __m_VCL_DividerInputPin;
      }
      // Follows the same order as the DivisibleInputPin setter: read the old pin, build a copy
      // from value, register it, then dispose the old one.
      set
      {
        global::OpenWire.Proxy.SinkPin VCLChangeVarByRef = DividerInputPin;
        __m_VCL_DividerInputPin = new global::OpenWire.Proxy.SinkPin((global::Vcl.IPinContainer) this, "DividerInputPin", value);
        global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DividerInputPin);
        ((global::OpenWire.DisposableBase) VCLChangeVarByRef).Dispose();
      }
    }
    
    /// <summary>
    /// The divisible pin is registered before the divider pin, and both before the base class's
    /// pins.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DivisibleInputPin);
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.Pin) DividerInputPin);
      base._VCL_RegisterPins();
    }
    
    /// <summary>
    /// Unregistration keeps the same order as registration.
    /// </summary>
    public override void _VCL_UnRegisterPins()
    {
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.Pin) DivisibleInputPin);
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.Pin) DividerInputPin);
      base._VCL_UnRegisterPins();
    }
    
    /// <summary>
    /// Does nothing while an update count is held; otherwise both pins are rebuilt and, unless
    /// FromAddRange is set, temporary storage is dropped.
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
    
    /// <summary>
    /// Passes from_default as true to the base and initializes with FormInitSection false.
    /// </summary>
    public Divide() : 
        base(null, null, true)
    {
      _VCL_InitializeDefaults(false, false);
    }
    
    public Divide(global::System.ComponentModel.IComponent root) : 
        base(null, root, false)
    {
      // The count makes OpenVcl's third argument false outside design mode and makes
      // MakeVCLInstance skip any call made meanwhile; FormInitSection is true when root is
      // non-null.
      ++m_InUpdate;
      _VCL_InitializeDefaults((root != null), false);
      --m_InUpdate;
    }
    
    public Divide(global::System.ComponentModel.IContainer container) : 
        base(container, null, false)
    {
      // Same bracket as the root constructor, with FormInitSection true when container is
      // non-null.
      ++m_InUpdate;
      _VCL_InitializeDefaults((container != null), false);
      --m_InUpdate;
    }
    
    /// <summary>
    /// No count is raised here, so OpenVcl's third argument is true.
    /// </summary>
    public Divide(bool FormInitSection) : 
        base(null, null, false)
    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }
    
    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl still sees m_InUpdate at zero;
    /// FormInitSection is passed on.
    /// </summary>
    public Divide(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
        base(null, root, false)
    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(FormInitSection, false);
      --m_InLayerUpdate;
    }
    
    /// <summary>
    /// Does not call _VCL_InitializeDefaults, so both pin fields stay null.
    /// </summary>
    protected Divide(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
        base(container, root, from_default)
    {
    }
    
    /// <summary>
    /// The finalizer passes false to Dispose.
    /// </summary>
    ~Divide()
    {
      this.Dispose(false);
    }

    /// <summary>
    /// Both pins are reported deleted first, then both are disposed, and only then does the base
    /// class clean up.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.Pin) DivisibleInputPin);
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.Pin) DividerInputPin);
      Vcl.VclProperty.DisposeElement(ref __m_VCL_DivisibleInputPin);
      Vcl.VclProperty.DisposeElement(ref __m_VCL_DividerInputPin);
      base.__INT_Disposed(disposing);
    }
    
    private global::OpenWire.Proxy.SinkPin __m_VCL_DivisibleInputPin;
    private global::OpenWire.Proxy.SinkPin __m_VCL_DividerInputPin;
  }
}

namespace Ixvotix.SignalLab.LocalImports
{
  /// <summary>
  /// Native get and set entry points for both pin properties, exchanging the instance and the pin
  /// values as pointer-sized integers.
  /// </summary>
  internal class Divide
  {
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLDivide_o_TSLDivide_o_GetProperty_o_DivisibleInputPin", SetLastError=true)]
    [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)]
    public static extern global::System.IntPtr SLDivide_o_TSLDivide_o_GetProperty_o_DivisibleInputPin([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLDivide_o_TSLDivide_o_SetProperty_o_DivisibleInputPin", SetLastError=true)]
    public static extern void SLDivide_o_TSLDivide_o_SetProperty_o_DivisibleInputPin([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Value);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLDivide_o_TSLDivide_o_GetProperty_o_DividerInputPin", SetLastError=true)]
    [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)]
    public static extern global::System.IntPtr SLDivide_o_TSLDivide_o_GetProperty_o_DividerInputPin([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLDivide_o_TSLDivide_o_SetProperty_o_DividerInputPin", SetLastError=true)]
    public static extern void SLDivide_o_TSLDivide_o_SetProperty_o_DividerInputPin([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Value);
  }
}
