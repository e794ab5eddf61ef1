/*
 * Wraps the native component registered as "TSLRealToComplex" as a .NET designer component with
 * two sink pins, for the real and imaginary parts, and one source pin. Each public constructor
 * calls _VCL_InitializeDefaults, which loads the package, opens the native instance, runs the
 * MultiInput setup and then replaces and registers all three pins in a fixed order. Pin setters,
 * register and unregister overrides and __INT_Disposed keep every pin's OpenWire registration
 * matched to the pin object. A LocalImports companion declares the package entry points for
 * getting and setting each pin on a native handle.
 */
namespace Ixvotix.SignalLab {
    [System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [System.ComponentModel.Description("Converts Real and Imaginary buffers to a Complex buffer.")]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.RealToComplex.bmp")]
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.ToolboxItem(true)]
    public class RealToComplex : MultiInput {
        /// <summary>
        /// Sink pin for the real part; it is replaced on every initialization and assignment, and
        /// disposed when the component is disposed.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_RealInputPin;
        /// <summary>
        /// Sink pin for the imaginary part, with the same lifetime as the real-part pin.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_ImagInputPin;
        /// <summary>
        /// Source pin for the combined output, handled like the two inputs.
        /// </summary>
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Runs once before first use, mapping the native class name to this type so the map holds
        /// it before any instance is opened.
        /// </summary>
        static RealToComplex() {
            Vcl.TGlobalMap.RegisterVclName("TSLRealToComplex", "Ixvotix.SignalLab.RealToComplex");
        }
        /// <summary>
        /// Empty body; calling it forces the static constructor above to run.
        /// </summary>
        public static void ____ForceInit____() {
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Real part Input Pin of the component.")]
        [System.ComponentModel.Category("OpenWire")]
        public virtual OpenWire.Proxy.SinkPin RealInputPin {
            get {
                return __m_VCL_RealInputPin;
            }
            set {
                // The current pin is saved before the field is overwritten, the new pin is wrapped
                // around the assigned value and registered, and only then is the saved pin
                // disposed.
                OpenWire.Proxy.SinkPin __l__prev = RealInputPin;
                __m_VCL_RealInputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "RealInputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)RealInputPin);
                ((OpenWire.DisposableBase)__l__prev).Dispose();
            }
        }
        [System.ComponentModel.Description("The Imaginary part Input Pin of the component.")]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SinkPin ImagInputPin {
            get {
                return __m_VCL_ImagInputPin;
            }
            set {
                // Same replace, register, then dispose order as RealInputPin, applied to the
                // imaginary-part pin.
                OpenWire.Proxy.SinkPin __l__prev = ImagInputPin;
                __m_VCL_ImagInputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "ImagInputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)ImagInputPin);
                ((OpenWire.DisposableBase)__l__prev).Dispose();
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Description("The Complex Output Pin of the component.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin {
            get {
                return __m_VCL_OutputPin;
            }
            set {
                // Same order for the output pin, so at no point does the field refer to a pin that
                // has already been disposed.
                OpenWire.Proxy.SourcePin __l__prev = OutputPin;
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
                ((OpenWire.DisposableBase)__l__prev).Dispose();
            }
        }
        /// <summary>
        /// Registers real input, imaginary input and output in that order, then lets MultiInput
        /// register its own pins.
        /// </summary>
        public override void _VCL_RegisterPins() {
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)RealInputPin);
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)ImagInputPin);
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
            base._VCL_RegisterPins();
        }
        /// <summary>
        /// Mirror of _VCL_RegisterPins: the three pins are removed in the same order before the
        /// base runs.
        /// </summary>
        public override void _VCL_UnRegisterPins() {
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)RealInputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)ImagInputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)OutputPin);
            base._VCL_UnRegisterPins();
        }
        /// <summary>
        /// Acts only when m_InUpdate is zero, so it is skipped while the root or container
        /// constructor holds the counter; without AddRange it also calls VCL_DestroyIntStorge after
        /// reinitializing.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange) {
            if (m_InUpdate == 0) {
                _VCL_InitializeDefaults(false, false);
                if (!FromAddRange) this.VCL_DestroyIntStorge();
            }
        }
        /// <summary>
        /// Gives the base from_default true and opens with FormInitSection false, leaving
        /// m_InUpdate untouched.
        /// </summary>
        public RealToComplex() : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true) {
            _VCL_InitializeDefaults(false, false);
        }
        /// <summary>
        /// m_InUpdate is raised by one for the duration of initialization (0 becomes 1), so OpenVcl
        /// receives false as its third argument unless m_FromDesignMode is set; a non-null root
        /// makes FormInitSection true.
        /// </summary>
        public RealToComplex(System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer)null, root, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults((root != null), false);
            m_InUpdate--;
        }
        /// <summary>
        /// Same counter pattern as the root constructor; a non-null container makes FormInitSection
        /// true.
        /// </summary>
        public RealToComplex(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults((container != null), false);
            m_InUpdate--;
        }
        /// <summary>
        /// Neither counter is changed, so the caller's FormInitSection is passed straight through.
        /// </summary>
        public RealToComplex(bool FormInitSection) : base((System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false) {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        /// <summary>
        /// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument follows the
        /// same rule as in the parameterless constructor.
        /// </summary>
        public RealToComplex(System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer)null, root, false) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(FormInitSection, false);
            m_InLayerUpdate--;
        }
        /// <summary>
        /// Chains to the base only; no native instance is opened and all three pin fields stay
        /// null.
        /// </summary>
        protected RealToComplex(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {
        }
        private static System.IntPtr _LoadVCLLibrary_() {
            return Package.Get_Package();
        }
        /// <summary>
        /// Opened true skips OpenVcl, and the base is always called with Opened true. Each pin
        /// field is disposed, recreated and registered in turn (real, imaginary, output), so a
        /// repeated call, such as from MakeVCLInstance, swaps all three pins.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            _LoadVCLLibrary_();
            if (!Opened) base.OpenVcl("TSLRealToComplex", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);
            base._VCL_InitializeDefaults(FormInitSection, true);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_RealInputPin);
            __m_VCL_RealInputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "RealInputPin");
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)RealInputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_ImagInputPin);
            __m_VCL_ImagInputPin = new OpenWire.Proxy.SinkPin((Vcl.IPinContainer)this, "ImagInputPin");
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)ImagInputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((Vcl.IPinContainer)this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)OutputPin);
        }
        ~RealToComplex() {
            Dispose(false);
        }
        /// <summary>
        /// All three pins are unregistered before any is disposed, and MultiInput cleanup runs
        /// after that.
        /// </summary>
        protected override void __INT_Disposed(bool disposing) {
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)RealInputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)ImagInputPin);
            OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_RealInputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_ImagInputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            base.__INT_Disposed(disposing);
        }
    }
}
namespace Ixvotix.SignalLab.LocalImports {
    /// <summary>
    /// Package entry points for the three pins; each takes the native instance handle, and pins
    /// cross as raw pointers.
    /// </summary>
    internal class RealToComplex {
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_RealInputPin", SetLastError = true)]
        public static extern System.IntPtr SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_RealInputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_RealInputPin", SetLastError = true)]
        public static extern void SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_RealInputPin(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_ImagInputPin", SetLastError = true)]
        public static extern System.IntPtr SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_ImagInputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_ImagInputPin", SetLastError = true)]
        public static extern void SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_ImagInputPin(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern System.IntPtr SLRealToComplex_o_TSLRealToComplex_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void SLRealToComplex_o_TSLRealToComplex_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
        public RealToComplex() {
        }
    }
}
