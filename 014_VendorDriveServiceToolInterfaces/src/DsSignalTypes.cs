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
        // Further names the callers use.
        ARRAY, Application, Bit, Data, DsAll, DsIec61131Signals, DsParameterSignals,
        DsScopeSignals, IEC61131, IEC_KB, Measurement, NativeDigitalScopeSignal, NativeSignal,
        PARAMETER, Para, ParaSignal, Scope, ScopeToolLib, SigErrMask, SigManual, Signal, Signal1,
        Signal2, Template, VirtualScopeSignal, dsFault, dsParaFault, native, none, parameter,
        signal,
    }
}
