namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the channel types.
    /// </summary>
    public enum DsSignalTypes
    {
        /// <summary>
        /// The numbers match SignalType_Type, so casting between the two keeps each member.
        /// </summary>
        None = 0,
        ScopeSignal = 1,
        Parameter = 2,
        IEC61131Variable = 3,
        // Further names the callers use. The kernels and the scope name the same four types in
        // several ways (the cline kernel sets `signal`, the scope lists `Signal`, the channels file
        // it under `Scope`), so these are other names of them.
        none = None,
        Scope = ScopeSignal, Signal = ScopeSignal, signal = ScopeSignal, native = ScopeSignal,
        NativeSignal = ScopeSignal, NativeDigitalScopeSignal = ScopeSignal, DsScopeSignals = ScopeSignal,
        PARAMETER = Parameter, parameter = Parameter, Para = Parameter, ParaSignal = Parameter,
        DsParameterSignals = Parameter,
        IEC61131 = IEC61131Variable, IEC_KB = IEC61131Variable, Application = IEC61131Variable,
        DsIec61131Signals = IEC61131Variable,
        // Kinds of their own.
        ARRAY = 4, Bit, Data, DsAll, Measurement, ScopeToolLib, SigErrMask, SigManual, Signal1,
        Signal2, Template, VirtualScopeSignal, dsFault, dsParaFault,
    }
}
