/*
 * Settable COM port number, baud rate and COM string of a USB serial link.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface IUSBSIOInfo
    {
        Int32 COM { get; set; }
        Int32 Baudrate { get; set; }
        String COMstr { get; set; }
    }
}
