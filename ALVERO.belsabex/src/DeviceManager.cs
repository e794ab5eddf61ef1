/*
 * Checks through WMI whether the local machine has a Plug and Play device whose device ID contains
 * a fixed USB fragment and whose service is "usb_drive". The one static method queries
 * Win32_PnPEntity and scans each instance's properties for a service name and a device-ID match.
 * The first matching device decides the answer. A failure on one device is reported as a warning,
 * and the loop moves on to the next device.
 */
using System;
using System.IO.Ports;

using System.Management;


namespace Vendor.DriveServiceTool.belsabex
{
    public class DeviceManager
    {
        public static bool IsActualDriverInstalled()
        {
            ManagementPath p = new ManagementPath();
            p.Server = ".";
            p.NamespacePath = @"root\CIMV2";
            p.RelativePath = "Win32_PnPentity";

            ManagementClass i = null;

            // This is compared as a case-insensitive substring, so longer device IDs that contain
            // it still match.
            string sActualDriver = @"USB\VID_1834&PID_001F";

            try
            {
                // The query has a two-second timeout. An exception here or from GetInstances is
                // not caught and leaves the method, after the finally block disposes the class.
                i = new ManagementClass(
                    new ManagementScope(p),                    
                    p,

                    new ObjectGetOptions(
                        // Context,
                        null,
                        // Timeout                        
                        new TimeSpan(0, 0, 0, 2),

                        // UseAmendedQualifiers                        
                        true
                    )        
                );

                using (ManagementObjectCollection numbers = i.GetInstances())
                foreach (ManagementObject number in numbers)
                {
                    try
                    {
                        PropertyDataCollection col = number.Properties;
                        string service = null;

                        bool bThisDeviceFound = false;

                        foreach (PropertyData property in col)
                        {
                            // Only the first non-null property whose name contains "service" is
                            // kept, and later ones are ignored.
                            if (
                                service == null &&
                                property.Name.ToLower().Contains("service") &&
                                property.Value != null
                            )
                            {
                                service = property.Value.ToString();
                            }

                            // Any property whose name contains "deviceid" can set the match, and
                            // once it is true it stays true.
                            if (
                                bThisDeviceFound == false &&
                                property.Name.ToLower().Contains("deviceid") &&
                                property.Value != null                                
                            )
                            {
                                bThisDeviceFound = property.Value.ToString().ToLower().Contains(sActualDriver.ToLower());
                            }
                        }

                        // Later devices are not examined, and the finally blocks still dispose the
                        // object, the collection and the class.
                        if (bThisDeviceFound == true)
                        {
                            return service != null && service.ToLower() == "usb_drive";
                        }
                    }
                    catch (Exception e)
                    {
                        Abstracts.BService.Instance.MessageCollection.AddWarning(e);
                    }
                    finally
                    {
                        number.Dispose();
                    }
                }
            }
            finally
            {
                if (i != null)
                { i.Dispose(); }
            }


            // This is reached when no device matches, including when no instances come back.
            return false;
        }
    }
}
