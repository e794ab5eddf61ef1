/*
 * Holds the device id and name from GetDeviceInfo; 0xFFFFFFFF and "Not Found" remain when reading
 * fails.
 */
using System;

namespace Vendor.DriveServiceTool.SO8HexLoader
{
    public class LC_DEV_INFO
    {
        public uint DeviceId;
        public string Name;
        public LC_DEV_INFO()
        {
            DeviceId = (UInt32) 0xFFFFFFFF;
            Name = "Not Found";
        }
    }
}
