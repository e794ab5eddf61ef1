// The tester's user settings (MainForm reads and saves SamplePath); no .settings file came with it.
using System.Configuration;

namespace SafePLC2_Tester.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SamplePath
        {
            get { return (string)this["SamplePath"]; }
            set { this["SamplePath"] = value; }
        }
    }
}
