// Written for the gap `Properties.Settings` of 043: what the parameter grid (NaviParaGridAppli) keeps
// between runs: sorted parameters, parameters without the group tree, the object enumeration shown.
namespace Vendor.DriveServiceTool.ParaApplications.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default { get { return defaultInstance; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SortParameter { get { return ((bool)(this["SortParameter"])); } set { this["SortParameter"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoGroupTree { get { return ((bool)(this["NoGroupTree"])); } set { this["NoGroupTree"] = value; } }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NaviParaGridObjectEnumerationIndex { get { return ((int)(this["NaviParaGridObjectEnumerationIndex"])); } set { this["NaviParaGridObjectEnumerationIndex"] = value; } }
    }
}
