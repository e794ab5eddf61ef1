/*
 * Treats the .NET Framework as a prerequisite that is only detected, reporting itself as not
 * uninstallable, not generally installable and without an install directory. Detection reads HKLM.
 * For requirements of 4.5 and up it uses the Release value, and for older ones it scans the
 * per-version subkeys.
 */
using System;
using Microsoft.Win32;

namespace InstallerBase
{
    public class IC_DotNetFrameWork : IC_Setup
    {

        public IC_DotNetFrameWork(Component_type c)
            : base(c)
        {
        }

        protected override bool canUninstall
        {
            get { return false; }
        }

        public override string InstallDir
        {
            get { return ""; }
        }

        /// <summary>
        /// Version is the version this component requires, and the registry is asked whether that
        /// version or a newer one is present.
        /// </summary>
        protected override bool isInstalled()
        {
            // since version 4.5 Microsoft is using a different way to access the registry 
            // and different registry keys
            // see: http://msdn.microsoft.com/en-us/library/hh925568.aspx
            // determine via Version in installer
            if (Version >= new AnyVersion("4.5")) return isInstalled_ge_4_5();
            else return isInstalled_le_4_0();
        }

        /// <summary>
        /// Reads the 32-bit registry view, where a missing key or Release value counts as not
        /// installed. The value is unboxed as an int, which is how a REG_DWORD comes back.
        /// </summary>
        private bool isInstalled_ge_4_5()
        {
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                    return isInstalled((int)ndpKey.GetValue("Release"));
                else
                    return false;
            }
        }

        /// <summary>
        /// The thresholds run from highest down, so the first one reached is the newest framework
        /// present. The result is whether the required Version is at most that. Example: a Release
        /// of 400000 fails the first test and passes the second, so a required 4.6.1 gives true
        /// while 4.7 gives false.
        /// </summary>
        private bool isInstalled(int releaseKey)
        {
            if (releaseKey >= 460798)    // 4.7 or greater
                return Version <= new AnyVersion("4.7");
            if (releaseKey >= 394802)    // 4.6.2 or greater
                return Version <= new AnyVersion("4.6.2");
            if (releaseKey >= 394254)    // 4.6.1 or greater
                return Version <= new AnyVersion("4.6.1");
            if (releaseKey >= 393295)    // 4.6 or greater
                return Version <= new AnyVersion("4.6");
            if (releaseKey >= 379893)    // 4.5.2 or greater
                return Version <= new AnyVersion("4.5.2");
            if (releaseKey >= 378675)    // 4.5.1 or greater
                return Version <= new AnyVersion("4.5.1");
            if (releaseKey >= 378389)    // 4.5 or greater
                return Version <= new AnyVersion("4.5");
            return false;
        }

        /// <summary>
        /// Returns true at the first subkey starting with "v" whose Install is "1", whose SP value
        /// exists and whose Version is at least the required one.
        /// </summary>
        private bool isInstalled_le_4_0()
        {
            using (RegistryKey ndpKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "").OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\"))
            {
                foreach (string versionKeyName in ndpKey.GetSubKeyNames())
                {
                    if (versionKeyName.StartsWith("v"))
                    {
                        using (RegistryKey versionKey = ndpKey.OpenSubKey(versionKeyName))
                        {
                        string version = (string)versionKey.GetValue("Version", "");
                        string sp = versionKey.GetValue("SP", "").ToString();
                        string install = versionKey.GetValue("Install", "").ToString();
                        if (install != "" && sp != "" && install == "1" && Version <= new AnyVersion(version))
                            return true;
                        // When the version key itself has no Version value, its subkeys are
                        // checked instead, and there any non-empty Install value is enough.
                        if (version == "")
                        {
                            foreach (string subKeyName in versionKey.GetSubKeyNames())
                            {
                                using (RegistryKey subKey = versionKey.OpenSubKey(subKeyName))
                                {
                                version = (string)subKey.GetValue("Version", "");
                                if (version != "")
                                {
                                    sp = subKey.GetValue("SP", "").ToString();
                                }
                                install = subKey.GetValue("Install", "").ToString();
                                if (install != "" && Version <= new AnyVersion(version))
                                    return true;
                                }
                            }
                        }
                        }
                    }
                }
                return false;
            }
        }

        public override bool IsGenerallyNotInstallable
        {
            get { return true; }
        }
    }
}
