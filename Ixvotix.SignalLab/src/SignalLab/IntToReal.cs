/*
 * Wraps the native component registered as "TSLIntToReal" as a .NET designer component with one
 * sink pin and one source pin. Every public constructor goes through _VCL_InitializeDefaults,
 * which loads the package, opens the native instance, runs the base setup and then replaces and
 * registers both pins. The pin setters, the register and unregister overrides and __INT_Disposed
 * keep each pin's OpenWire registration matched to its lifetime. A companion class in LocalImports
 * declares the package entry points that get and set these pins on a native handle.
 */
namespace Ixvotix.SignalLab {
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.Description("Converts Integer data to Real.")]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.IntToReal.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    public class IntToReal : BasicThreadedFilter {
        /// <summary>
        /// Backing pin for InputPin; it is recreated on each _VCL_InitializeDefaults call and on
        /// each assignment, and disposed in __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Runs once, before the type is first used, so the native class name is mapped to this
        /// type before any instance is opened.
        /// </summary>
        static IntToReal() {
            Vcl.TGlobalMap.RegisterVclName("TSLIntToReal", "Ixvotix.SignalLab.IntToReal");
        }
        /// <summary>
        /// Has no body; calling it is enough to trigger the static constructor and its name
        /// registration.
        /// </summary>
        public static void ____ForceInit____() {
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The Integer input pin of the component.")]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin InputPin {
            get {
                return __m_VCL_InputPin;
            }
            set {
                // The old pin is captured before the field changes and is disposed only after the
                // replacement has been built around the assigned value and registered.
                OpenWire.Proxy.SinkPin __l__prev = InputPin;
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)InputPin);
                ((OpenWire.DisposableBase)__l__prev).Dispose();
            }
        }
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The output pin of the component.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin {
            get {
                return __m_VCL_OutputPin;
            }
            set {
                OpenWire.Proxy.SourcePin __l__prev = OutputPin;
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
                ((OpenWire.DisposableBase)__l__prev).Dispose();
            }
        }
        /// <summary>
        /// Both pins are registered before the base class does its own registration;
        /// _VCL_UnRegisterPins follows the same order.
        /// </summary>
        public override void _VCL_RegisterPins() {
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)InputPin);
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
            base._VCL_RegisterPins();
        }
        public override void _VCL_UnRegisterPins() {
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)InputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)OutputPin);
            base._VCL_UnRegisterPins();
        }
        /// <summary>
        /// Rebuilds the native instance only when no counted update is running, so while a
        /// constructor holds m_InUpdate above zero this does nothing; outside AddRange it then
        /// calls VCL_DestroyIntStorge.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange) {
            if (m_InUpdate == 0) {
                _VCL_InitializeDefaults(false, false);
                if (!FromAddRange) VCL_DestroyIntStorge();
            }
        }
        /// <summary>
        /// Passes true as from_default to the base and opens with FormInitSection false; m_InUpdate
        /// is left alone, so OpenVcl gets true as its third argument whenever m_InUpdate is still
        /// zero.
        /// </summary>
        public IntToReal() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true) {
            _VCL_InitializeDefaults(false, false);
        }
        /// <summary>
        /// Raising m_InUpdate by one (0 becomes 1) makes OpenVcl's third argument false unless
        /// m_FromDesignMode is set; FormInitSection is true only for a non-null root.
        /// </summary>
        public IntToReal(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults((root != null), false);
            m_InUpdate--;
        }
        /// <summary>
        /// Same pattern as the root constructor, with FormInitSection true only when container is
        /// non-null.
        /// </summary>
        public IntToReal(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults((container != null), false);
            m_InUpdate--;
        }
        public IntToReal(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false) {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        /// <summary>
        /// Raises m_InLayerUpdate instead of m_InUpdate, so the third OpenVcl argument is worked
        /// out as in the parameterless constructor.
        /// </summary>
        public IntToReal(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(FormInitSection, false);
            m_InLayerUpdate--;
        }
        /// <summary>
        /// Only chains to the base: no native instance is opened and both pin fields stay null
        /// until _VCL_InitializeDefaults runs.
        /// </summary>
        protected IntToReal(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {
        }
        private static System.IntPtr _LoadVCLLibrary_() {
            return Package.Get_Package();
        }
        /// <summary>
        /// With Opened true the OpenVcl call is skipped; the base is always told the instance is
        /// already open. Each pin is disposed before its replacement is created and registered, so
        /// a second call, such as from MakeVCLInstance, swaps the pins instead of adding more.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            _LoadVCLLibrary_();
            if (!Opened) base.OpenVcl("TSLIntToReal", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);
            base._VCL_InitializeDefaults(FormInitSection, true);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)InputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
        }
        ~IntToReal() {
            Dispose(false);
        }
        /// <summary>
        /// Pins are unregistered first, then disposed, and the base runs its cleanup last.
        /// </summary>
        protected override void __INT_Disposed(bool disposing) {
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)InputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports {
    /// <summary>
    /// Package entry points that read and write the two pins on a native instance; each takes the
    /// instance handle, and pins cross as raw pointers. Because SetLastError is set, the error code
    /// after each call can be read with Marshal.GetLastWin32Error.
    /// </summary>
    internal class IntToReal {
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLIntToReal_o_TSLIntToReal_o_GetProperty_o_InputPin", SetLastError = true)]
        public static extern System.IntPtr SLIntToReal_o_TSLIntToReal_o_GetProperty_o_InputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLIntToReal_o_TSLIntToReal_o_SetProperty_o_InputPin", SetLastError = true)]
        public static extern void SLIntToReal_o_TSLIntToReal_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLIntToReal_o_TSLIntToReal_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern System.IntPtr SLIntToReal_o_TSLIntToReal_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLIntToReal_o_TSLIntToReal_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void SLIntToReal_o_TSLIntToReal_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
        public IntToReal() {
        }
    }
}
