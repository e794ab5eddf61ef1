/*
 * Declares a SendData import that hands an ISLComplexBuffer to a native instance, along with a
 * nested handler class that wires a managed callback into the native OnProcessData property. The
 * nested class overrides RegisterDelegate and ClearDelegate so that its base event-handler type
 * attaches and detaches the callback through these two package calls, keyed by the native handle.
 */
namespace Ixvotix.SignalLab.LocalImports {
    internal class GenericComplex {
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericComplex_o_TSLGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer", SetLastError = true)]
        public static extern void SLGenericComplex_o_TSLGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer(System.IntPtr _Instance, Ixvotix.Imports.ISLComplexBuffer OutBuffer);
        public GenericComplex() {
        }
        /// <summary>
        /// The set entry point returns a pointer, but RegisterDelegate discards it; clearing needs
        /// only the handle.
        /// </summary>
        internal class __t_VCL_OnProcessData : _TSLProcessComplexNotify_EventHandler_ {
            [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericComplex_o_TSLGenericComplex_o_SetProperty_o_OnProcessData", SetLastError = true)]
            private static extern System.IntPtr SLGenericComplex_o_TSLGenericComplex_o_SetProperty_o_OnProcessData(System.IntPtr _Instance, _TSLProcessComplexNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
            [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLGenericComplex_o_TSLGenericComplex_o_ClearProperty_o_OnProcessData", SetLastError = true)]
            private static extern void SLGenericComplex_o_TSLGenericComplex_o_ClearProperty_o_OnProcessData(System.IntPtr _Instance);
            public __t_VCL_OnProcessData(object aOwner) : base(aOwner) {
            }
            /// <summary>
            /// The delegate is marshaled as a function pointer, so the delegate object must stay
            /// reachable on the managed side for as long as the native side holds it.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TSLProcessComplexNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance) {
                SLGenericComplex_o_TSLGenericComplex_o_SetProperty_o_OnProcessData(aVCLHandle, aDelegate, aInstance);
            }
            protected override void ClearDelegate(System.IntPtr aVCLHandle) {
                SLGenericComplex_o_TSLGenericComplex_o_ClearProperty_o_OnProcessData(aVCLHandle);
            }
        }
    }
}
