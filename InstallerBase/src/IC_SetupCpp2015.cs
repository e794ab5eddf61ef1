/*
 * Adds a registry fallback for a C++ 2015/2017 runtime component: when the inherited check finds
 * nothing, the installer dependency keys are scanned for an entry with the matching architecture
 * and a version at least as high as this component's.
 */
using System;
using System.Windows;
using Vendor.DriveServiceTool.BaseTools;
using System.Linq;
using Microsoft.Win32;


namespace InstallerBase
{
    /// <summary>
    /// this component will be loaded from setup and determine its
    /// installing status with the windows registry uninstaller lists
    /// </summary>
    public class IC_SetupCpp2015: IC_Setup
    {
        public IC_SetupCpp2015(Component_type c)
            : base(c)
        {
            isPartial = false;
        }
        public IC_SetupCpp2015(string Name, AnyVersion version, string uninstaller, Guid productCode, Guid upgradeCode, string uninstallerRegPath)
            : base(Name, version, uninstaller, productCode, upgradeCode ,uninstallerRegPath)
        {
        }

        /// <summary>
        /// The architecture passed on is x64 when OnWin64System is true, otherwise x86.
        /// </summary>
        protected override bool isInstalled()
        {
            if (base.isInstalled())
                return true;

            // detect on x86 and x64
            if (this.OnWin64System)
                return IsVC2015Installed("x64", this.Version);
            else
                return IsVC2015Installed("x86", this.Version);

        }

        public static bool IsVC2015Installed(string system, AnyVersion thisVersion)
        {
            const string path = @"SOFTWARE\Classes\Installer\Dependencies";
            
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path))
            {
                if (key == null) 
                    return false;
                // Subkey names containing "dotnet" or "microsoft" in any letter case are skipped
                // before any value is read.
                var subKeys = key.GetSubKeyNames().Where(n => !n.ToLower().Contains("dotnet") && !n.ToLower().Contains("microsoft"));

                foreach (string pname in subKeys)
                {
                    using (RegistryKey prodKey = Registry.LocalMachine.OpenSubKey(path + "\\" + pname))
                    {
                        string displayName;
                        string v1;
                        Version version;
                        // A subkey that fails to open, lacks DisplayName or Version, or has a
                        // version string that Version cannot parse is skipped; the bare catch
                        // covers both the null key and the parse exception.
                        try
                        {
                            displayName = prodKey.GetValue("DisplayName")?.ToString();
                            v1 = prodKey.GetValue("Version")?.ToString();

                            if (string.IsNullOrEmpty(displayName))
                                continue;
                            if (string.IsNullOrEmpty(v1))
                                continue;
                            version = new Version(v1);
                        }
                        catch
                        {
                            continue;
                        }

                        // The architecture string is inserted into the pattern as is, so a name
                        // like "C++ 2017 Redistributable (x64)" matches for x64; the first match
                        // whose version reaches thisVersion ends the search with true.
                        if (System.Text.RegularExpressions.Regex.IsMatch(displayName, $@"C\+\+ (2015|2017).*\({system}\)"))
                        {
                            if (version >= thisVersion.ToVersion())
                                return true;
                        }
                    }
                }

                // Reached when the key has no subkey that passes every check.
                return false;
            }
        }

    }
}
