// Written for the gap `Properties.Settings` of the SO8 visu applications (060): the user setting the
// Modbus view (ModbusCommunication) keeps, the folder its register lists were last saved in or loaded from.
namespace Vendor.DriveServiceTool.SO8.VisuApplications.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("")]
        public string ModbusListFileDirectory
        {
            get { return (string)this["ModbusListFileDirectory"]; }
            set { this["ModbusListFileDirectory"] = value; }
        }
    }
}
