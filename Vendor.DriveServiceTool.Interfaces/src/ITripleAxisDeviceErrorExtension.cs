/*
 * Read-only axis and device values: axis status text, current, speed, DC link voltage, three
 * module temperatures plus the interior temperature, and time counters in seconds or milliseconds.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITripleAxisDeviceErrorExtension
    {
        String Axis_ZaltaRenStatus { get; }
        UInt64 Axis_TimePowerStage_sec { get; }
        UInt64 EtherCAT_SystemTime_ms { get; }
        Double Axis_Current { get; }
        Double Axis_Speed { get; }
        Double DcLinkVoltage { get; }
        Double TempModul1 { get; }
        Double TempModul2 { get; }
        Double TempModul3 { get; }
        Double TempInterior { get; }
        UInt64 SysState_OperationTime { get; }

    }
}
