// The user settings of the SOC views (x2CompensationTable keeps the folder and name of the last
// compensation table CSV file it read or wrote). No settings file came with the code.
using System.Configuration;

namespace Vendor.DriveServiceTool.SOC.VisuApplications.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CSVFilePath
        {
            get { return (string)this["CSVFilePath"]; }
            set { this["CSVFilePath"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CSVFileName
        {
            get { return (string)this["CSVFileName"]; }
            set { this["CSVFileName"] = value; }
        }
    }
}
