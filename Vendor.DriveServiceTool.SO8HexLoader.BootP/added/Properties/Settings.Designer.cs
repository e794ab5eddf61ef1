// Written for the gap `Properties.Settings` of the SO8 boot loader (051): the interface chosen
// (ETH or USB), the local and device addresses, the firmware file and the erase-all choice that the
// loader keeps between runs. The local address defaults to 127.0.0.1.
namespace Vendor.DriveServiceTool.SO8HexLoader.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ETH")]
        public string Type { get { return ((string)(this["Type"])); } set { this["Type"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string MyIP { get { return ((string)(this["MyIP"])); } set { this["MyIP"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DeviceIP { get { return ((string)(this["DeviceIP"])); } set { this["DeviceIP"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Path { get { return ((string)(this["Path"])); } set { this["Path"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EraseAll { get { return ((bool)(this["EraseAll"])); } set { this["EraseAll"] = value; } }
    }
}
