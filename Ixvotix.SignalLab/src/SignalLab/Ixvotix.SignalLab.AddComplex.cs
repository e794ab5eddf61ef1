/*
 * Wraps a native component opened under the class name "TSLAddComplex" and exposes its input pins
 * as a managed PinListOwner. Each public constructor runs _VCL_InitializeDefaults. That method
 * opens the native object unless it is already open, lets the base class initialize, then
 * disposes, rebuilds and registers the InputPins list. The list is registered again in
 * _VCL_RegisterPins, unregistered in _VCL_UnRegisterPins, and deleted and disposed in
 * __INT_Disposed before the base cleanup. The m_InUpdate counter decides what OpenVcl is told and
 * whether MakeVCLInstance does anything.
 */
namespace Ixvotix.SignalLab
{
  [global::System.ComponentModel.TypeConverterAttribute(typeof(global::Vcl.VCLCopmonentConverter))]
  [global::System.ComponentModel.DesignerAttribute(@"Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
  [global::System.ComponentModel.DescriptionAttribute(@"Combines multiple input signals by performing Add operation over complex data.")]
  [global::System.ComponentModel.ToolboxItem(true)]
  [global::System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.AddComplex.bmp")]
  public class AddComplex : 
    global::Ixvotix.SignalLab.ComplexMultiInput
  {
    /// <summary>
    /// The handle returned here is discarded by _VCL_InitializeDefaults, which calls this before
    /// OpenVcl.
    /// </summary>
    private static global::System.IntPtr _LoadVCLLibrary_()
    {
      return LocalImports.Package.Get_Package();
    }
    
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      // OpenVcl's third argument is true in design mode or when no update count is held; the root
      // and container constructors raise m_InUpdate first, so for them it is false unless
      // m_FromDesignMode is set.
      if(!Opened)
        base.OpenVcl("TSLAddComplex", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);
      // Opened is passed as true because the native object was opened just above or earlier by the
      // caller.
      base._VCL_InitializeDefaults(FormInitSection, true);
      // The old list is disposed before a new one is made, because MakeVCLInstance can run this
      // method again on a live instance.
      Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPins);
      __m_VCL_InputPins = new global::OpenWire.Proxy.PinListOwner((global::Vcl.IVclContainer) this, "InputPins");
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.PinList) InputPins);
    }
    
    /// <summary>
    /// Runs once before the type is first used and maps the native class name to this managed
    /// type's full name.
    /// </summary>
    static AddComplex()
    {
      global::Vcl.TGlobalMap.RegisterVclName("TSLAddComplex", "Ixvotix.SignalLab.AddComplex");
    }
    
    /// <summary>
    /// The empty body is enough: calling any static member makes the static constructor run first.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    
    [global::System.ComponentModel.CategoryAttribute(@"OpenWire")]
    [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
    [global::System.ComponentModel.DescriptionAttribute(@"The Input Pins for the addition.")]
    [global::System.ComponentModel.BrowsableAttribute(true)]
    public virtual 
    global::OpenWire.Proxy.PinListOwner InputPins
    {
      get
      {
        return __m_VCL_InputPins;
      }
      set
      {
        global::OpenWire.Proxy.PinListOwner VCLChangeVarByRef = InputPins;
        __m_VCL_InputPins = new global::OpenWire.Proxy.PinListOwner((global::Vcl.IVclContainer) this, "InputPins", value);
        global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.PinList) InputPins);
        ((global::OpenWire.DisposableBase) VCLChangeVarByRef).Dispose();
      }
    }
    
    /// <summary>
    /// This class's pin list is registered before the base class's pins; unregistering keeps the
    /// same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      global::OpenWire.Proxy.Pin.OWPinRegister((global::OpenWire.Proxy.PinList) InputPins);
      base._VCL_RegisterPins();
    }
    
    public override void _VCL_UnRegisterPins()
    {
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.PinList) InputPins);
      base._VCL_UnRegisterPins();
    }
    
    /// <summary>
    /// Does nothing while an update count is held; otherwise it re-initializes and, unless called
    /// from an add-range path, drops temporary storage through VCL_DestroyIntStorge.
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
    
    public AddComplex() : 
        base(null, null, true)
    {
      _VCL_InitializeDefaults(false, false);
    }
    
    public AddComplex(global::System.ComponentModel.IComponent root) : 
        base(null, root, false)
    {
      // The count held here makes OpenVcl's third argument false outside design mode, and it makes
      // MakeVCLInstance skip any call made meanwhile; FormInitSection is true when root is
      // non-null.
      ++m_InUpdate;
      _VCL_InitializeDefaults((root != null), false);
      --m_InUpdate;
    }
    
    public AddComplex(global::System.ComponentModel.IContainer container) : 
        base(container, null, false)
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults((container != null), false);
      --m_InUpdate;
    }
    
    public AddComplex(bool FormInitSection) : 
        base(null, null, false)
    {
      _VCL_InitializeDefaults(FormInitSection, false);
    }
    
    /// <summary>
    /// Uses m_InLayerUpdate so m_InUpdate stays zero for OpenVcl; FormInitSection is passed on.
    /// </summary>
    public AddComplex(global::System.ComponentModel.IComponent root, bool FormInitSection) : 
        base(null, root, false)
    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults(FormInitSection, false);
      --m_InLayerUpdate;
    }
    
    /// <summary>
    /// Does not call _VCL_InitializeDefaults, so no native object is opened here and InputPins
    /// stays null.
    /// </summary>
    protected AddComplex(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : 
        base(container, root, from_default)
    {
    }
    
    ~AddComplex()
    {
      this.Dispose(false);
    }

    /// <summary>
    /// Pins are reported deleted before the list holding them is disposed, and both happen before
    /// the base class cleans up.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
      global::OpenWire.Proxy.Pin.OWPinDeleted((global::OpenWire.Proxy.PinList) InputPins);
      Vcl.VclProperty.DisposeElement(ref __m_VCL_InputPins);
      base.__INT_Disposed(disposing);
    }
    
    private global::OpenWire.Proxy.PinListOwner __m_VCL_InputPins;
  }
}

namespace Ixvotix.SignalLab.LocalImports
{
  /// <summary>
  /// Native entry points that read and write the InputPins property, taking the instance handle as
  /// a pointer-sized integer.
  /// </summary>
  internal class AddComplex
  {
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLAddComplex_o_TSLAddComplex_o_GetProperty_o_InputPins", SetLastError=true)]
    [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)]
    public static extern global::System.IntPtr SLAddComplex_o_TSLAddComplex_o_GetProperty_o_InputPins([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance);
    
    [global::System.Runtime.InteropServices.DllImportAttribute(@"VSSignalLabPkgD16.bpl", EntryPoint="SLAddComplex_o_TSLAddComplex_o_SetProperty_o_InputPins", SetLastError=true)]
    public static extern void SLAddComplex_o_TSLAddComplex_o_SetProperty_o_InputPins([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Instance, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.SysInt)] global::System.IntPtr _Value);
  }
}
