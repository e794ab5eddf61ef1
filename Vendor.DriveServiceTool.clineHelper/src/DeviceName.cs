/*
 * Resolves device display names from one or more INI-style files loaded as GwProfile objects,
 * silently skipping paths that do not exist. Each lookup queries the profiles in the order they
 * were added and returns the first non-empty value, or an empty string when none has one.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineHelper
{
    public class DeviceName
    {
        List<GwProfile> dvname = new List<GwProfile>(); 

        public DeviceName(string deviceName_FilePath)
        {
            Add(deviceName_FilePath);
        }

        public DeviceName(string[] deviceName_FilePath)
        {
            Add(deviceName_FilePath);
        }

        public void Add(string[] deviceName_FilePath)
        {
            foreach (var file in deviceName_FilePath)
            {
                Add(file);
            }
        }

        public void Add(string deviceName_FilePath)
        {
            if (new FileInfo(deviceName_FilePath).Exists)
            {
                dvname.Add(new GwProfile(deviceName_FilePath));
            }
        }

        /// <summary>
        /// The key is the decimal text of DeviceId in section DeviceTypName.
        /// </summary>
        public string GetExplicitDeviceName(ushort DeviceId)
        {
            foreach (var dvn in dvname)
            {
                dvn.Section = "DeviceTypName";
                dvn.Key = DeviceId.ToString(); //d_devicetyp

                if (dvn.Value != null && dvn.Value != "") return dvn.Value;
            }

            return "";
        }

        public string GetImplicitDeviceName(ushort DeviceId, ushort PowerStage)
        {
            foreach (var dvn in dvname)
            {
                dvn.Section = "DeviceClassExtension";
                // Integer division maps the ID to its thousands group, so 12345 gives key "12".
                dvn.Key = (DeviceId / 1000).ToString();

                if (dvn.Value != null && dvn.Value != "") return dvn.Value;
            }

            return "";
        }
    }
}
