namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Enum that defines the channel value types.
    /// </summary>
    public enum DsSignalValueTypes
    {
        /// <summary>
        /// This mirrors SignalValueType_Type up to F32 but has no F64, so an F64 value has no
        /// member here.
        /// </summary>
        None,
        U8,
        U16,
        U32,
        I8,
        I16,
        I32,
        F32,
        // Further names the callers use.
        BoS16, BoU32, BoU8, DINT, DWORD, Double, FLOAT32, Int16, Int32, Int8, REAL, Real, SINT,
        UINT, UInt16, UInt32, UInt8, USINT, Undefined, WORD,
        // the cline scope's values, raw on the bus: no value type of the record's.
        raw = None,
    };
}
