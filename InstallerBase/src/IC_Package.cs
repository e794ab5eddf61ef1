using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace InstallerBase
{
    /// <summary>
    /// The package itself as a component. It is installed when every component it contains is
    /// installed; it then leaves two records: its version under the vendor's key
    /// (SOFTWARE\[vendor key]\Packages\[name]) and the system's uninstall entry, which starts this
    /// setup again as uninstaller. Versions found under the vendor's key other than its own are
    /// other versions of the package.
    /// </summary>
    public class IC_Package : InstallerComponent
    {
        readonly string _vendor;
        readonly string _vendorKey;
        readonly InstallerComponent[] _components;

        public IC_Package(string vendor, string name, AnyVersion version, InstallerComponent[] components, string vendorKey)
            : base(name, version)
        {
            _vendor = vendor;
            _vendorKey = vendorKey;
            _components = components ?? new InstallerComponent[0];
        }

        /// <summary>SOFTWARE\[vendor key]\Packages\[name]: one value per installed version, the installation date.</summary>
        public string PackageRegistryPath
        {
            get { return RegistryHelper.ValidatePath(string.Format(@"SOFTWARE\{0}\Packages\{1}", _vendorKey, Name)); }
        }

        /// <summary>The system's uninstall entry of this package version.</summary>
        public string UninstallRegistryPath
        {
            get { return RegistryHelper.ValidatePath(string.Format(@"{0}\{1} {2} {3}", SystemHelper.UninstallKeyPath, _vendorKey, Name, Version)); }
        }

        public AnyVersion[] DetermineExistingPackageVersions()
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(PackageRegistryPath))
            {
                if (rk == null) return new AnyVersion[0];
                return rk.GetValueNames().Select(v => new AnyVersion(v)).Where(v => !v.Equals(Version)).ToArray();
            }
        }

        /// <summary>One package component for every other version recorded on this system, e.g. to uninstall older ones.</summary>
        public IC_Package[] CreatePackagesOfOtherVersions()
        {
            return DetermineExistingPackageVersions().Select(v => new IC_Package(_vendor, Name, v, new InstallerComponent[0], _vendorKey)).ToArray();
        }

        public bool IsCompletlyInstalled
        {
            get { return _components.All(c => c.IsInstalled); }
        }

        public bool IsCompletlyUnInstalled
        {
            get { return !_components.Any(c => c.IsInstalled); }
        }

        /// <summary>The first component that is not installed, or null.</summary>
        public InstallerComponent WhoIsNotInstalled
        {
            get { return _components.FirstOrDefault(c => !c.IsInstalled); }
        }

        /// <summary>The first component that is still installed, or null.</summary>
        public InstallerComponent WhoIsNotUnInstalled
        {
            get { return _components.FirstOrDefault(c => c.IsInstalled); }
        }

        protected override bool isInstalled()
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(PackageRegistryPath))
            {
                return rk != null && rk.GetValueNames().Any(v => new AnyVersion(v).Equals(Version));
            }
        }

        /// <summary>Writes the package record and the uninstall entry; false when the registry refuses.</summary>
        public bool SetPackageInstalled()
        {
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(PackageRegistryPath))
                {
                    rk.SetValue(Version.ToString(), DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                string setup = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;
                using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(UninstallRegistryPath))
                {
                    rk.SetValue("DisplayName", Name);
                    rk.SetValue("DisplayVersion", Version.ToString());
                    rk.SetValue("Publisher", _vendor ?? "");
                    rk.SetValue("UninstallString", string.Format("\"{0}\" /runas_uninstaller", setup));
                }
                AppEnv.Logger.AddLog(string.Format("Package \"{0}\" {1} registered as installed.", Name, Version));
                return true;
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Registering package \"{0}\" {1} failed.", Name, Version), LogLevel.Error, ex);
                return false;
            }
        }

        /// <summary>Removes the package record of this version and its uninstall entry.</summary>
        public bool SetPackageUninstalled()
        {
            try
            {
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(PackageRegistryPath, true))
                {
                    if (rk != null && rk.GetValue(Version.ToString()) != null)
                        rk.DeleteValue(Version.ToString());
                }
                Registry.LocalMachine.DeleteSubKeyTree(UninstallRegistryPath, false);
                AppEnv.Logger.AddLog(string.Format("Package \"{0}\" {1} registered as uninstalled.", Name, Version));
                return true;
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(string.Format("Unregistering package \"{0}\" {1} failed.", Name, Version), LogLevel.Error, ex);
                return false;
            }
        }

        protected override void install(AutoMode automodeChoise)
        {
            SetPackageInstalled();
        }

        protected override void uninstall()
        {
            SetPackageUninstalled();
        }
    }
}
