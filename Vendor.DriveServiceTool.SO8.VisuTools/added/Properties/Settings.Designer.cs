// Written for the gap `Properties.Settings` of the SO8 tools (049): the folder that the data-set
// configurator last loaded a parameter file from, kept between runs.
namespace Vendor.DriveServiceTool.SO8.VisuTools.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OtherCSVFileDirectory
        {
            get { return ((string)(this["OtherCSVFileDirectory"])); }
            set { this["OtherCSVFileDirectory"] = value; }
        }
    }
}
