// Written for a gap of this part: the user settings the connection class keeps between runs.
using System.Configuration;

namespace ConnectionClassLibrary.Properties
{
    /// <summary>
    /// Each property is stored per user through ApplicationSettingsBase, so values set here last
    /// between runs only after Save is called on the instance.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance so several threads can read and write it
        /// through Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int CommandTimeout
        {
            // The indexer returns the stored object, and the cast needs it to be an int; the "0"
            // default gives 0 until a value is set.
            get { return (int)this["CommandTimeout"]; }
            set { this["CommandTimeout"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ConnectOn
        {
            get { return (int)this["ConnectOn"]; }
            set { this["ConnectOn"] = value; }
        }

        [UserScopedSetting]
        public string ComPort
        {
            // The string settings, from here to RPCIP, declare no default value, unlike the two
            // int settings.
            get { return (string)this["ComPort"]; }
            set { this["ComPort"] = value; }
        }

        [UserScopedSetting]
        public string IP
        {
            get { return (string)this["IP"]; }
            set { this["IP"] = value; }
        }

        [UserScopedSetting]
        public string RPC
        {
            get { return (string)this["RPC"]; }
            set { this["RPC"] = value; }
        }

        [UserScopedSetting]
        public string RPCIP
        {
            get { return (string)this["RPCIP"]; }
            set { this["RPCIP"] = value; }
        }
    }
}
