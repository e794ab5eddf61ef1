// Written for the gaps `LC_USBStatus`, `LC_USBInfo` of the SO8 boot loader (051): finds the drive's
// USB virtual serial port among the PnP devices (Windows Management, vendor id as in 070's
// DeviceManager). No USB support (no device management) reports ERROR, which pins the loader to
// Ethernet; no such device reports DISCONNECTED.
using System;
using System.Management;

namespace Vendor.DriveServiceTool.SO8HexLoader.USB
{
    public class LC_USBInfo
    {
        public enum ConnInfo { ERROR, DISCONNECTED, CONNECTED }

        /// <summary>Whether the drive's USB port is there.</summary>
        public ConnInfo ConnI = ConnInfo.DISCONNECTED;

        /// <summary>The port's device name, ending in "(COMn)".</summary>
        public string Name = "";
    }

    public class LC_USBStatus
    {
        /// <summary>The connection states, as LC_USBInfo reports them.</summary>
        public static class DeviceInfo
        {
            public const LC_USBInfo.ConnInfo ERROR = LC_USBInfo.ConnInfo.ERROR;
            public const LC_USBInfo.ConnInfo DISCONNECTED = LC_USBInfo.ConnInfo.DISCONNECTED;
            public const LC_USBInfo.ConnInfo CONNECTED = LC_USBInfo.ConnInfo.CONNECTED;
        }

        private const string DriveUsbId = @"USB\VID_1834";

        private IntPtr _owner;

        /// <summary>owner: the window that shows the USB state.</summary>
        public LC_USBStatus(IntPtr owner)
        {
            _owner = owner;
        }

        /// <summary>Looks up the drive's USB serial port (init: first look-up when the loader opens).</summary>
        public LC_USBInfo GetDeviceInfo(bool init)
        {
            LC_USBInfo info = new LC_USBInfo();
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity"))
                {
                    foreach (ManagementBaseObject device in searcher.Get())
                    {
                        object id = device["DeviceID"];
                        object name = device["Name"];
                        if (id != null && name != null
                            && id.ToString().IndexOf(DriveUsbId, StringComparison.OrdinalIgnoreCase) >= 0
                            && name.ToString().IndexOf("(COM", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            info.ConnI = LC_USBInfo.ConnInfo.CONNECTED;
                            info.Name = name.ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                info.ConnI = LC_USBInfo.ConnInfo.ERROR;
            }
            return info;
        }

        /// <summary>Stops watching the USB state when the loader closes.</summary>
        public void Remove()
        {
            _owner = IntPtr.Zero;
        }
    }
}
