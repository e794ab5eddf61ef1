/*
 * Declares package entry points that read and write two double-valued properties, FreqLow and
 * FreqHigh, on a native band filter instance. Each call takes the native instance handle as its
 * first argument.
 */
namespace Ixvotix.SignalLab.LocalImports {
    internal class BandFilter {
        /// <summary>
        /// The values cross by value as plain doubles, and the setters return nothing, so the
        /// managed side gets no result back from a write.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqLow", SetLastError = true)]
        public static extern double SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqLow(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqLow", SetLastError = true)]
        public static extern void SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqLow(System.IntPtr _Instance, double _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqHigh", SetLastError = true)]
        public static extern double SLBandFilter_o_TSLBandFilter_o_GetProperty_o_FreqHigh(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqHigh", SetLastError = true)]
        public static extern void SLBandFilter_o_TSLBandFilter_o_SetProperty_o_FreqHigh(System.IntPtr _Instance, double _Value);
        public BandFilter() {
        }
    }
}
