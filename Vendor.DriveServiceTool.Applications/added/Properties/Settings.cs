// Written for the gap `Properties.Settings` of 017: what the SMART PLC application keeps between
// runs, the folder a PLC program was last opened from.
namespace Vendor.DriveServiceTool.Applications.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PLCProgramPath { get { return ((string)(this["PLCProgramPath"])); } set { this["PLCProgramPath"] = value; } }
    }
}
