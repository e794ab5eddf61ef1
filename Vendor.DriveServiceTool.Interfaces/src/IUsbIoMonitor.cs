/*
 * Settable Int32 counters for a USB link. The input-side counters cover constructor calls, device
 * assignment, incoming, read and discarded bytes, read orders and completions. The output-side
 * counters cover pending write bytes and orders, gross and net thread bytes, buffer accesses and
 * completions. A separate Boolean Reset can be set.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface IUsbIoMonitor
    {
        Int32 InStr_ConstructorCall { get; set; }
        Int32 InStr_DeviceAssignment { get; set; }
        Int32 InStr_DiscardedBytes { get; set; }
        Int32 InStr_IncommingBytes { get; set; }
        Int32 InStr_ReadComplete { get; set; }
        Int32 InStr_ReadedBytes { get; set; }
        Int32 InStr_ReadOrders { get; set; }
        Int32 OutStr_ConstructorCall { get; set; }
        Int32 OutStr_DeviceAssignment { get; set; }
        Int32 OutStr_PendingWriteBytes { get; set; }
        Int32 OutStr_PendingWriteOrders { get; set; }
        Int32 OutStr_ThreadBruttoBytes { get; set; }
        Int32 OutStr_ThreadNettoBytes { get; set; }
        Int32 OutStr_ThreadSingleBufferAccess { get; set; }
        Int32 OutStr_ThreadTotalBufferAccess { get; set; }
        Int32 OutStr_WriteComplete { get; set; }
        Int32 OutStr_WriteStatusAvailable { get; set; }
        Boolean Reset { get; set; }
    }
}
