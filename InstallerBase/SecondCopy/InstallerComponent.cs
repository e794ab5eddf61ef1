/*
 * Represents one installable component described by an XML Component_type. The constructor copies
 * its settings, picks inline or named installer, uninstaller and is-installed profiles, and
 * prepares new and moved shortcuts with wildcard paths expanded. Install and Uninstall run an
 * external program whose command and options come from the profile's call type and the AppEnv
 * modes, then write or remove a per-package registry value under HKLM and create or delete
 * shortcuts. Installation status comes from isInstalled, which either reads that registry value
 * (Toggle) or runs the is-installed program and judges its result or a flag file;
 * UpdateInstallationStatus caches the status in _isInstalled. Sync and async entry points wrap the
 * work in Before/After events that also set the active flags, and simulation mode skips all
 * external work and flips _sim_isInstalled instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using C1.C1Zip;
using ControlApp_GeneratorSchema;
using System.DirectoryServices;

using System.Security.AccessControl;
using System.Security.Principal;

namespace InstallerBase
{
    /// <summary>
    /// Name, Version, FullId, IconFileName and the base Info value are inherited, so every registry
    /// path and wildcard expansion below depends on them.
    /// </summary>
    public class InstallerComponent : ComponentIdentification
    {
        //called when installation starts - to register this event use {pre-installation}
        public virtual event InstallerComponentDelegate BeforeInstallation;

        //called when installation is finished - to register this event use {post-installation}
        public virtual event InstallerComponentStatusDelegate AfterInstallation;

        //called when uninstallation starts - to register this event use {pre-uninstallation}
        public virtual event InstallerComponentDelegate BeforeUninstallation;

        //called when uninstallation is finished - to register this event use {post-uninstallation}
        public virtual event InstallerComponentStatusDelegate AfterUninstallation;

        public virtual event InstallerComponentNewDelegate AfterNewerVersionDetected;

        /// <summary>
        /// The active flag is set before the event is raised, so handlers already see
        /// IsInstallationActive as true.
        /// </summary>
        protected void OnBeforeInstallation()
        {
            _isInstallationActive = true;
            if (BeforeInstallation != null) BeforeInstallation(this);
        }
        /// <summary>
        /// Mirrors OnBeforeInstallation: IsUnInstallationActive is true before any handler runs.
        /// </summary>
        protected void OnBeforeUninstallation()
        {
            _isUnInstallationActive = true;
            if (BeforeUninstallation != null) BeforeUninstallation(this);
        }

        /// <summary>
        /// The flag is cleared before handlers run; status is false only when the install work
        /// threw.
        /// </summary>
        protected void OnAfterInstallation(bool status)
        {
            _isInstallationActive = false;
            if (AfterInstallation != null)
            {
                AfterInstallation(this, status);
            }
        }
        /// <summary>
        /// Clears the uninstall flag first, then reports status; false means Uninstall threw.
        /// </summary>
        protected void OnAfterUninstallation(bool status)
        {
            _isUnInstallationActive = false;
            if (AfterUninstallation != null)
            {
                AfterUninstallation(this, status);
            }
        }

        /// <summary>
        /// Defaults to true; this class only stores the value.
        /// </summary>
        public virtual bool AcceptNewerVersion
        {
            get 
            {
                return this._acceptNewerVersion;
            }
            set 
            {
                this._acceptNewerVersion = value;
            }
        }
        bool _acceptNewerVersion = true;

        public bool IsInstallationActive
        {
            get
            {
                return _isInstallationActive;
            }
            set { _isInstallationActive = value; }
        }
        bool _isInstallationActive;

        public bool IsUnInstallationActive
        {
            get
            {
                return _isUnInstallationActive;
            }
            set { _isUnInstallationActive = value; }
        }
        bool _isUnInstallationActive;

        /// <summary>
        /// Taken from the XML ToggleInstallationStatus; when set, isInstalled answers from the
        /// registry value instead of running a program.
        /// </summary>
        bool _toggle;
        /// <summary>
        /// Filled only in the Component_type constructor, and only when toggle mode is on, from the
        /// registry value present at construction time.
        /// </summary>
        protected bool _toggleIsInstalled;
        //use component to toggle install-status and test if a registry entry is set to decide
        public bool Toggle
        {
            get
            {
                return this._toggle;
            }
            set
            {
                this._toggle = value;
            }
        }

        /// <summary>
        /// Taken from the XML; when true, CanInstall answers true at once.
        /// </summary>
        public bool InstvalbeTovailable
        {
            get { return _instvalbeTovailable; }
            set { _instvalbeTovailable = value; }
        }
        bool _instvalbeTovailable = false;

        /// <summary>
        /// Each read of the getter scans the registry through IsStrangeRegistryEntry, so a single
        /// value left by another package or version turns auto-uninstall off even when the flag is
        /// set.
        /// </summary>
        public virtual bool IsAutoUninstallAllowed 
        {
            get 
            {
                if (_isAutoUninstallAllowed && !IsStrangeRegistryEntry) return true;
                return false;
            }
            set 
            {
                this._isAutoUninstallAllowed = value;
            }
        }
        bool _isAutoUninstallAllowed = true;

        /// <summary>
        /// Scales SimWaitTime; with the default 2 the simulated wait is 300 × 2 = 600.
        /// </summary>
        int _timeWeight = 2;
        public int TimeWeight
        {
            get
            {
                return this._timeWeight;
            }
            set
            {
                this._timeWeight = value;
            }
        }

        /// <summary>
        /// Cached status returned by IsInstalled; it changes only when UpdateInstallationStatus
        /// runs.
        /// </summary>
        bool _isInstalled;
        /// <summary>
        /// Status used in simulation mode in place of real checks; Install sets it true and
        /// Uninstall sets it false.
        /// </summary>
        protected bool _sim_isInstalled;
        /// <summary>
        /// Keeps the "no is-installed command" debug message to one per instance, since the status
        /// is polled repeatedly.
        /// </summary>
        bool infoNoIsinstalledProgramAvailableDone;
        /// <summary>
        /// While the uninstall program runs, IsInstalled_Sync reports installed without checking.
        /// </summary>
        bool _uninstallActive;
        /// <summary>
        /// While the install program runs, IsInstalled_Sync reports not installed without checking.
        /// </summary>
        bool _installActive;
        protected bool _checked;
        protected bool _mandatory;
        protected string _uniqueID;

        /// <summary>
        /// Shortcuts created by SetShortCuts after installing and deleted by RemoveShortCuts after
        /// uninstalling.
        /// </summary>
        List<ShortCut_type> _newShortCuts = new List<ShortCut_type>();
        /// <summary>
        /// Maps each expanded old shortcut path to its new path. Add throws on a duplicate old
        /// path; the constructor's catch then logs it and the remaining setup is skipped.
        /// </summary>
        Dictionary<string, string> _moveShortCuts = new Dictionary<string, string>();

        /// <summary>
        /// Empty name with version "0".
        /// </summary>
        public InstallerComponent():base ("", new AnyVersion("0")) 
        {
        }

        public InstallerComponent(string name, AnyVersion version) : base(name, version) { }
        /// <summary>
        /// Builds an XML description from the arguments and hands it to the Component_type
        /// constructor, so both routes share the same setup.
        /// </summary>
        public InstallerComponent(string name, AnyVersion version, string uninstaller, Guid productCode, Guid upgradeCode) : this(GenerateComponent(name, version, uninstaller, productCode, upgradeCode)) { }
        /// <summary>
        /// Id and Name both take the given name. The uninstaller string becomes a SpecialCall
        /// profile; without a GUID check passing it is split so the executable part goes to Call.
        /// </summary>
        static Component_type GenerateComponent(string name, AnyVersion version, string uninstaller, Guid productCode, Guid upgradeCode)
        {
            Component_type c = new Component_type();
            c.Id = c.Name = name;
            c.Version = version.ToString();
            c.ProductCode = System.Convert.ToString(productCode);
            c.UpgradeCode = System.Convert.ToString(upgradeCode);
            
            string src = uninstaller;
            c.UninstallerProfile = new ActionProfile_type();
            // The MSI branch applies only with a non-empty product code and a command starting
            // with msiexec.exe, compared after trimming and lower-casing; Call is then fixed to
            // MsiExec.exe and Option_SourceFile is not set from the string.
            if (Convert.ToString(productCode) != Guid.Empty.ToString() && uninstaller.Trim().ToLower().StartsWith("msiexec.exe"))
            {
                c.UninstallerProfile.Call = "MsiExec.exe";
            }
            else
            {
                // SplitCommandLine shortens src to the executable part; its return value is stored
                // as Option_SourceFile and src becomes the Call.
                c.UninstallerProfile.Option_SourceFile = SystemHelper.SplitCommandLine(ref src, false);
                c.UninstallerProfile.Call = src;
            }
            // SpecialCall makes uninstall() run Call as given instead of SourceFile or a registry
            // lookup.
            c.UninstallerProfile.CallType = InstallerCall_type.SpecialCall;
            return c;
        }

        //infos
        public override string Info 
        {
            // A value set through the setter wins. Otherwise the XML Information text is used, or
            // the key "ComponentInfo_" + Id when it is empty, e.g. Id "Tools" gives
            // "ComponentInfo_Tools"; the result is localized and then wildcard-expanded.
            get 
            {
                if (base.Info != null) return base.Info;
                if (ComponentXSD == null) return "";

                string info = ComponentXSD.Information;
                if (info == "") info = "ComponentInfo_" + ComponentXSD.Id;
                return this.WC_ConvertPath(InfoHelper.GetLocalizedString(info));
            }
            set 
            {
                base.Info = value;
            }
        }

        /// <summary>
        /// Null when the component was not built from XML.
        /// </summary>
        public CopyInfo_type CopyInfo
        {
            get
            {
                if (ComponentXSD == null) return null;

                return ComponentXSD.CopyInfo;
            }
        }

        /// <summary>
        /// An empty XML Name falls back to Id, and the status starts as not installed. The whole
        /// body sits in one try, so any exception leaves the component partly set up with only a
        /// log entry.
        /// </summary>
        public InstallerComponent(Component_type c)
            : this(c.Name == "" ? c.Id : c.Name, new AnyVersion(c.Version), false)
        {
            try
            {
                ComponentXSD = c;
                UniqueID = c.Id;
                // WC_ConvertPath reads UniqueID, SourceFile and InstallDir from this object, so
                // each conversion here sees only fields already assigned: [SourceFile] is removed
                // here because String.Replace with null deletes the match, and
                // [ComponentInstallDir] stays as is while _installDir is unset.
                IconFileName = this.WC_ConvertPath(c.IconFile);
                SourceFile = this.WC_ConvertPath(c.SourceFile);
                // A missing dependency list becomes an empty array, so DependsOnUniqueID never
                // returns null from here.
                _dependsOnUniqueID = (c.Dependencies == null) ? new string[0] : c.Dependencies;
                _installDir = this.WC_ConvertPath(c.TargetDir);
                _checked = c.Checked;
                _mandatory = c.Mandatory;
                _toggle = c.ToggleInstallationStatus;
                // Toggle mode reads the registry once here; later status checks read it again
                // through isInstalled.
                if (_toggle) _toggleIsInstalled = IsInstallerRegistryEntry();
                OnWin64System = c.OnWin64System;
                ProgramType = c.ProgramType;
                // An EnterpriseLevel key missing from the dictionary throws, and the outer catch
                // stops the rest of the setup.
                EnterpriseLevel = InfoHelper.EnterpriseLevelDic[c.EnterpriseLevel];

                // An inline profile takes precedence over a named one. When neither exists the
                // field stays null, no ActionProfile is made, and install() later logs that
                // nothing was done.
                if (c.InstallerProfile != null)
                    _installerProfile = c.InstallerProfile;
                else
                    if (InfoHelper.InstallerProfiles.ContainsKey(c.InstallerProfileName))
                        _installerProfile = InfoHelper.InstallerProfiles[c.InstallerProfileName];
                if (c.UninstallerProfile != null)
                    _uninstallerProfile = c.UninstallerProfile;
                else
                    if (InfoHelper.UninstallerProfiles.ContainsKey(c.UninstallerProfileName))
                        _uninstallerProfile = InfoHelper.UninstallerProfiles[c.UninstallerProfileName];

                if (c.IsinstalledProfile != null)
                    _isinstalledProfile = c.IsinstalledProfile;
                else
                    if (InfoHelper.IsinstalledProfiles.ContainsKey(c.IsinstalledProfileName))
                        _isinstalledProfile = InfoHelper.IsinstalledProfiles[c.IsinstalledProfileName];

                TimeWeight = c.TimeWeight;
                HideAutoUninstaller = c.HideAutoUninstallerProcess;
                HideAutoInstaller = c.HideAutoInstallerProcess;
                HideAutoIsinstalled = c.HideAutoIsinstalledProcess;
                InstvalbeTovailable = c.InstvalbeTovailable;
                IsAutoUninstallAllowed = c.IsAutoUninstallAllowed;
                canUninstallGenerally = c.CanUninstall;
                // An empty string maps to Guid.Empty; a malformed GUID string throws into the
                // outer catch.
                this.ProductCode = c.ProductCode == "" ? Guid.Empty : new Guid(c.ProductCode);
                this.UpgradeCode = c.UpgradeCode == "" ? Guid.Empty : new Guid(c.UpgradeCode);

                // The ActionProfile wrapper expands wildcards on every read, so option strings
                // follow later changes to SourceFile or InstallDir.
                if(_installerProfile != null) 
                    InstallerProfile = new ActionProfile(_installerProfile, this);
                if (_uninstallerProfile != null) 
                    UninstallerProfile = new ActionProfile(_uninstallerProfile, this);
                if (_isinstalledProfile != null)
                    IsinstalledProfile = new ActionProfile(_isinstalledProfile, this);

                //shortcuts
                if (c.ShortCuts != null)
                {
                    if (c.ShortCuts.NewShortCut != null)
                    {
                        foreach (var sc in c.ShortCuts.NewShortCut)
                        {
                            //construct XML ShortCut-object to .NET-object
                            ShortCut_type shlc = sc.Clone() as ShortCut_type;
                            // A shortcut meant for the common folder is dropped unless
                            // common-folder mode is enabled; all others are kept.
                            if (!shlc.IfCommonFolder || AppEnv.CommonFolder_Enabled)
                            {
                                // Example: TargetFolder "[Programs]\App" and FullName "Run.lnk"
                                // give "[Programs]\App\Run.lnk".
                                if (c.ShortCuts.TargetFolder != "")
                                {
                                    bool hasName = (shlc.FullName != "");
                                    // A separator is added only when the shortcut has a name. A
                                    // shortcut with an empty name gets the folder prefix alone.
                                    shlc.FullName = c.ShortCuts.TargetFolder + (hasName ? "\\" : "") + shlc.FullName;
                                }

                                // The Contains check is only a pre-filter; the three Replace calls
                                // rewrite each desktop token to [CommonFolder], and none of the
                                // tokens is a prefix match of another.
                                if (AppEnv.CommonFolder_Enabled && shlc.FullName.Contains("Desktop"))
                                {
                                    shlc.FullName = shlc.FullName.Replace("[Desktop]", "[CommonFolder]");
                                    shlc.FullName = shlc.FullName.Replace("[DesktopDirectory]", "[CommonFolder]");
                                    shlc.FullName = shlc.FullName.Replace("[CommonDesktopDirectory]", "[CommonFolder]");
                                }

                                // Expansion runs after the token rewrite so that [CommonFolder] is
                                // resolved here as well.
                                shlc.Arguments = this.WC_ConvertPath(shlc.Arguments);
                                // The description is localized first, so the localized text may
                                // itself contain wildcards that are then expanded.
                                shlc.Description = this.WC_ConvertPath(InfoHelper.GetLocalizedString(shlc.Description));
                                shlc.FullName = this.WC_ConvertPath(shlc.FullName);
                                AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("Component {0}: Final link=\"{1}\"", this, shlc.FullName));
                                shlc.HotKey = shlc.HotKey;
                                shlc.IconLocation = this.WC_ConvertPath(shlc.IconLocation);
                                shlc.TargetPath = this.WC_ConvertPath(shlc.TargetPath);
                                shlc.WorkingDirectory = this.WC_ConvertPath(shlc.WorkingDirectory);

                                AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("New shortcut \"{0}\" with target folder \"{1}\" will be added", shlc.FullName, shlc.TargetPath));
                                // Stored with every path already expanded; nothing is created
                                // until SetShortCuts runs.
                                _newShortCuts.Add(shlc);
                            }
                        }
                    }
                    if (c.ShortCuts.ExistingShortCut != null)
                    {
                        foreach (string s in c.ShortCuts.ExistingShortCut)
                        {
                            string oldLink = s;
                            // Same joining rule as for new shortcuts: no separator when the entry
                            // is empty.
                            if (c.ShortCuts.TargetFolder != "")
                            {
                                bool hasName = (s != "");
                                oldLink = c.ShortCuts.TargetFolder + (hasName ? "\\" : "") + s;
                            }

                            // With common-folder mode off, the old and new paths are equal, so
                            // SetShortCuts leaves the existing file in place.
                            string newLink = oldLink;
                            // Only the new path gets the common-folder rewrite; the old path stays
                            // the location to move from.
                            if (AppEnv.CommonFolder_Enabled && oldLink.Contains("Desktop"))
                            {
                                newLink = oldLink.Replace("[Desktop]", "[CommonFolder]");
                                newLink = newLink.Replace("[DesktopDirectory]", "[CommonFolder]");
                                newLink = newLink.Replace("[CommonDesktopDirectory]", "[CommonFolder]");
                            }
                            // Both paths are expanded before storage, so SetShortCuts and
                            // RemoveShortCuts work on real file paths.
                            _moveShortCuts.Add(this.WC_ConvertPath(oldLink), this.WC_ConvertPath(newLink));
                            AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("Existing shortcut \"{0}\" will be moved to \"{1}\"", this.WC_ConvertPath(oldLink), this.WC_ConvertPath(newLink)));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error names the component and marks it "x64" when the XML flags it for
                // 64-bit systems.
                AppEnv.Logger.AddLog(string.Format("Create component class for \"{0}\" \"{1}\" {2} failed!", c.Name, c.Version, (c.OnWin64System ? "x64" : "")), LogLevel.Error, e);
            }
        }

        //xml-datas
        public Component_type ComponentXSD
        {
            get;
            set;
        }

        public System.Guid ProductCode
        {
            get;
            set;
        }

        public System.Guid UpgradeCode
        {
            get;
            set;
        }


        /// <summary>
        /// Raw XML profiles, only read while the constructor builds the ActionProfile wrappers.
        /// </summary>
        ActionProfile_type _installerProfile { get; set; }
        ActionProfile_type _uninstallerProfile { get; set; }
        ActionProfile_type _isinstalledProfile { get; set; }

        /// <summary>
        /// Each may be null when no profile was found; install(), uninstall() and isInstalled check
        /// for that.
        /// </summary>
        public ActionProfile InstallerProfile { get; set; }
        public ActionProfile UninstallerProfile { get; set; }

        public ActionProfile IsinstalledProfile { get; set; }

        //other datas
        public InstallerComponent(string name, AnyVersion version, bool isInstalled) : base(name, version) 
        {
            this._isInstalled = isInstalled;
            _sim_isInstalled = (_isInstalled || AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall);            
        }

        public bool HideAutoInstaller
        {
            get { return _hideAutoInstaller; }
            set { _hideAutoInstaller = value; }
        }
        bool _hideAutoInstaller = true;

        public bool HideAutoUninstaller
        {
            get { return _hideAutoUninstaller; }
            set { _hideAutoUninstaller = value; }
        }
        bool _hideAutoUninstaller = true;

        public bool HideAutoIsinstalled
        {
            get { return _hideAutoIsinstalled; }
            set { _hideAutoIsinstalled = value; }
        }
        bool _hideAutoIsinstalled = true;

        /// <summary>
        /// Cached value only; it stays at the constructor's value until UpdateInstallationStatus
        /// runs.
        /// </summary>
        public bool IsInstalled
        {
            get { return _isInstalled; }
        }

        /// <summary>
        /// Reads the registry on every access.
        /// </summary>
        public bool IsRegistryEntry
        {
            get { return IsInstallerRegistryEntry(); }
        }

        /// <summary>
        /// True when any value under this component's Installer key belongs to another package or
        /// version, including the placeholder written by SetStrangeRegistryEntry.
        /// </summary>
        public bool IsStrangeRegistryEntry
        {
            get
            {
                return GetStrangeComponentRegistry().Count > 0;// someting has goes wrong
            }
        }

        public void SetRegistryEntry()
        {
            SetInstallerRegistryEntry();
        }

        public void SetStrangeRegistryEntry()
        {
            SetStrangeInstallerRegistryEntry();
        }

        public void RemoveRegistryEntry()
        {
            RemoveInstallerRegistryEntry();
        }

        /// <summary>
        /// Removes the whole component key, not just this package's value.
        /// </summary>
        public void RemoveRegistryEntryForUninstalledComponent()
        {
            RemoveInstallerRegistryEntry(true);
        }

        /// <summary>
        /// Simulation comes first, then the active flags, so polling during a run does not flip the
        /// status while the program works. Any exception from the real check reads as not
        /// installed.
        /// </summary>
        protected virtual bool IsInstalled_Sync()
        {
            try
            {
                if (AppEnv.SimulationMode) return _sim_isInstalled;
                if (_installActive) return false;
                if (_uninstallActive) return true;

                return isInstalled();
            }
            catch (Exception e)
            {
                AppEnv.Logger.AddLog(LogLevel.Debug, e);
                return false;
            }
        }

        /// <summary>
        /// Reads HKLM\SOFTWARE\{vendor}\Software\{FullId}\Installer\{package}, value named by the
        /// package version, holding an invariant-culture date. DateTime.MaxValue marks a missing
        /// key, a missing value or any failure.
        /// </summary>
        protected virtual DateTime GetInstallerRegistryDate()
        {
            const string RegInstDate_Path = @"SOFTWARE\{0}\Software\{1}\Installer\{2}";

            try
            {
                // Unlike the RegPath_* properties, ValidatePath is applied here to the whole
                // formatted path.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryHelper.ValidatePath(string.Format(RegInstDate_Path, InfoHelper.AnyPackageVendorKey, FullId, InfoHelper.AnyPackageName))))
                if (rk != null && new List<string>(rk.GetValueNames()).Contains(InfoHelper.AnyPackageVersion.ToString()))
                {
                    object o = rk.GetValue(InfoHelper.AnyPackageVersion.ToString()).ToString();
                    if (o != null)
                        return DateTime.Parse(o.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch { }

            return DateTime.MaxValue;
        }

        /// <summary>
        /// True when the component's Installer key has at least one package subkey, whichever
        /// package wrote it; any failure reads as false.
        /// </summary>
        public virtual bool IsCompanyRegistryEntry
        {
            get
            {
                const string RegInstDate_Path = "SOFTWARE\\{0}\\Software\\{1}\\Installer";

                try
                {
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegistryHelper.ValidatePath(string.Format(RegInstDate_Path, InfoHelper.AnyPackageVendorKey, FullId)));
                    if (rk != null)
                    {
                        return (rk.GetSubKeyNames().Length > 0);
                    }
                }
                catch { }

                return false;
            }
        }

        /// <summary>
        /// The entry exists exactly when GetInstallerRegistryDate finds a readable date.
        /// </summary>
        protected virtual bool IsInstallerRegistryEntry()
        {
            return GetInstallerRegistryDate() != DateTime.MaxValue;
        }

        /// <summary>
        /// Turns any write failure into false, for example when HKLM is not writable.
        /// </summary>
        protected virtual bool TrySetInstallerRegistryEntry()
        {
            try
            {
                SetInstallerRegistryEntry();
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// The RegPath_* chain builds SOFTWARE\{vendor}\Software\{FullId}\Installer\{package};
        /// Path.Combine joins the parts with backslashes, matching registry key syntax.
        /// </summary>
        string RegPath_Company
        {
            get
            {
                return string.Format(@"SOFTWARE\{0}", RegistryHelper.ValidatePath(InfoHelper.AnyPackageVendorKey));
            }
        }

        string RegName_Software
        {
            get
            {
                return "Software";
            }
        }

        string RegPath_CompanySoftware
        {
            get
            {
                return Path.Combine(RegPath_Company, RegName_Software);
            }
        }

        string RegName_Component
        {
            get
            {
                return RegistryHelper.ValidatePath(string.Format("{0}", FullId));
            }
        }

        string RegPath_Component
        {
            get
            {
                return Path.Combine(RegPath_CompanySoftware, RegName_Component);
            }
        }

        string RegName_Installer
        {
            get
            {
                return "Installer";
            }
        }

        string RegPath_ComponentInstaller
        {
            get
            {
                return Path.Combine(RegPath_Component, RegName_Installer);
            }
        }

        /// <summary>
        /// The deepest key; its values are named by package version and hold the install date.
        /// </summary>
        string RegPath_ComponentInstallerThisPackage
        {
            get
            {
                return Path.Combine(RegPath_ComponentInstaller, RegistryHelper.ValidatePath(InfoHelper.AnyPackageName));
            }
        }

        /// <summary>
        /// CreateSubKey builds any missing parent keys. Failures throw, and Install lets them
        /// propagate after the program has already run.
        /// </summary>
        protected virtual void SetInstallerRegistryEntry()
        {
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(RegPath_ComponentInstallerThisPackage);
            rk.SetValue(InfoHelper.AnyPackageVersion.ToString(), DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
            rk.Close();
        }
        /// <summary>
        /// Writes a "System" subkey with a version "0" value and DateTime.MinValue, which
        /// GetStrangeComponentRegistry reports as foreign unless the current package is itself
        /// "System" version "0"; IsAutoUninstallAllowed then becomes false.
        /// </summary>
        protected virtual void SetStrangeInstallerRegistryEntry()
        {
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(RegPath_ComponentInstaller);
            RegistryKey rk2 = rk.CreateSubKey("System");
            rk2.SetValue(new AnyVersion("0").ToString(), DateTime.MinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
            rk.Close();
            rk2.Close();
        }

        /// <summary>
        /// With ComponentIsUninstalled the whole component key goes at once, with no error if it is
        /// missing. Otherwise this package's version value is deleted and empty keys are pruned
        /// bottom-up: package key, Installer key, then component key.
        /// </summary>
        protected virtual void RemoveInstallerRegistryEntry(bool ComponentIsUninstalled = false)
        {
            if (ComponentIsUninstalled == true)
            {
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegPath_Component, false);
            }
            else
            {
                // entry of package
                if (IsInstallerRegistryEntry())
                {
                    RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegPath_ComponentInstallerThisPackage, true);
                    if (rk != null)
                    {
                        rk.DeleteValue(RegistryHelper.ValidatePath(InfoHelper.AnyPackageVersion.ToString()));
                    }
                    rk.Close();
                }

                // if no entry of package exists... remove key of package
                using (RegistryKey checkPackageDelete = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegPath_ComponentInstallerThisPackage))
                if (checkPackageDelete != null && checkPackageDelete.ValueCount == 0)
                {
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegPath_ComponentInstallerThisPackage);
                }

                // if no key of package exists... remove key of installer
                using (RegistryKey checkInstaller = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegPath_ComponentInstaller))
                if (checkInstaller != null && checkInstaller.SubKeyCount == 0)
                {
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegPath_ComponentInstaller);
                }

                // if no key of installer exists... remove key of component
                using (RegistryKey checkComponent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(RegPath_Component))
                if (checkComponent != null && checkComponent.SubKeyCount == 0)
                {
                    Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegPath_Component);
                }
            }
        }

        /// <summary>
        /// Builds "package version" for each value under every package subkey and keeps all but the
        /// current package and version, with its date. A missing Installer key, an unparsable date
        /// or a duplicate key ends the scan in the catch, returning what was collected so far.
        /// </summary>
        public virtual Dictionary<string, DateTime> GetStrangeComponentRegistry()
        {
            Dictionary<string, DateTime> dic = new Dictionary<string, DateTime>();

            try
            {
                string validPath = RegistryHelper.ValidatePath(string.Format("{0} {1}", InfoHelper.AnyPackageName, InfoHelper.AnyPackageVersion));

                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegPath_ComponentInstaller))
                foreach (string s in rk.GetSubKeyNames())
                {
                    using (RegistryKey rk2 = rk.OpenSubKey(s))
                    foreach (string sk2 in rk2.GetValueNames())
                    {
                        string path = RegistryHelper.ValidatePath(s + " " + sk2);
                        if (!validPath.Equals(path))
                            dic.Add(path, DateTime.Parse(rk2.GetValue(sk2).ToString(), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
            catch { }

            return dic;
        }

        /// <summary>
        /// Checks that the key exists first because the one-argument DeleteSubKeyTree throws on a
        /// missing key.
        /// </summary>
        protected void RemoveComponentRegistryEntry()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(RegPath_Component);
            if (rk != null)
            {
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(RegPath_Component);
            }
        }

        protected bool isIsinstalledProfile
        {
            get
            {
                return (IsinstalledProfile != null);
            }
        }

        /// <summary>
        /// Toggle mode answers from the registry. Otherwise the options and command are built from
        /// IsinstalledProfile and the program is run; a flag file decides when configured, else the
        /// process result does. An empty command means not installed.
        /// </summary>
        protected virtual bool isInstalled()
        {
            if (Toggle) return IsRegistryEntry;

            if (!isIsinstalledProfile)
            {
                AppEnv.Logger.AddDetailsInfo("No isinstalled-profile defined, nothing was checked and returning \"not installed\"");
                return false;
            }
            string opts = "";

            if (IsinstalledProfile.Option_SourceFile != "")
                opts += ToOptionString(IsinstalledProfile.Option_SourceFile);

            // GUI, silent and passive options are exclusive here: the first matching branch wins.
            // GuiMode with AutoMode skips GUI, and silent then needs DebugMode off.
            if (AppEnv.GuiMode && !AppEnv.AutoMode && IsinstalledProfile.Option_GUI != "")
                opts += ToOptionString(IsinstalledProfile.Option_GUI);
            else
                if ((AppEnv.SilentMode || AppEnv.AutoMode) && !AppEnv.DebugMode && IsinstalledProfile.Option_Silent != "")
                    opts += ToOptionString(IsinstalledProfile.Option_Silent);
                else
                    if (AppEnv.PassiveMode && AppEnv.AutoMode && IsinstalledProfile.Option_Passive != "")
                        opts += ToOptionString(IsinstalledProfile.Option_Passive);

            if (AppEnv.Logger.DoLog && IsinstalledProfile.Option_Log != "") opts += ToOptionString(IsinstalledProfile.Option_Log);
            if (AppEnv.DebugMode && IsinstalledProfile.Option_Debug != "") opts += ToOptionString(IsinstalledProfile.Option_Debug);

            // NoARP needs both the global hide flag and the component's
            // HideSystemInstallationStatus; ARP needs the global flag off. With the global flag on
            // and the component flag off, neither option is added.
            if (AppEnv.HideComponentInstallationStatus && ComponentXSD.HideSystemInstallationStatus && IsinstalledProfile.Option_NoARP != "")
                opts += ToOptionString(IsinstalledProfile.Option_NoARP);
            else
                if (!AppEnv.HideComponentInstallationStatus && IsinstalledProfile.Option_ARP != "")
                    opts += ToOptionString(IsinstalledProfile.Option_ARP);

            if (IsinstalledProfile.Option_InstallDir != "")
                opts += ToOptionString(IsinstalledProfile.Option_InstallDir);

            string command = "";
            if (IsinstalledProfile.CallType == InstallerCall_type.SpecialCall)          //user wants to use program in another location
                command = IsinstalledProfile.Call;
            else 
                if (IsinstalledProfile.CallType == InstallerCall_type.SourceFileCall)       //default to use "internal" component
                    command = SourceFile;
                else
                    if (IsinstalledProfile.CallType == InstallerCall_type.RegistryCall)     //try to use registry but use given "call" when failed
                    {
                        // Registry.GetValue returns null for a missing key and the "" default for
                        // a missing value; both end in the Call fallback below.
                        object o = Registry.GetValue(IsinstalledProfile.Call_RegKeyName, IsinstalledProfile.Call_RegValueName, "");

                        if (o != null)
                        {
                            command = o.ToString();
                            // With Check_CallerExists, a registry command whose executable is not
                            // on disk is discarded in favour of Call.
                            if (IsinstalledProfile.Check_CallerExists)
                            {
                                string path = command;
                                SystemHelper.SplitCommandLine(ref path, false);
                                if (!(new FileInfo(path)).Exists) command = "";
                            }
                        }
                        if (command == "")
                        {
                            command = IsinstalledProfile.Call;
                        }
                    }
                    else
                        throw new Exception(string.Format("Illegal call for \"Isinstalled\" type '{0}' used in setup-component '{1}'!", IsinstalledProfile.CallType, this));

            if (command == "")
            {
                if (!infoNoIsinstalledProgramAvailableDone)
                {
                    infoNoIsinstalledProgramAvailableDone = true;
                    AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("Component '{0}' has definition for attribute 'call' in 'IsinstalledProfile' but registry entry '{1}\\{2}' doesn´t exist or it has invalid content! Pretending status 'not installed'!!",
                        this, IsinstalledProfile.Call_RegKeyName, IsinstalledProfile.Call_RegValueName));
                }
                return false;
            }

            // The executable's directory, or null when the command cannot be split or the
            // directory is missing; only then is ChangeDir ignored.
            string dir = command;
            try
            {
                SystemHelper.SplitCommandLine(ref dir, false);
                dir = (new FileInfo(dir)).Directory.FullName;
                if (!(new DirectoryInfo(dir)).Exists) dir = null;
            }
            catch { dir = null; }

            string str = string.Format("Try to determine if component is installed: '{0}', '{1}'", command, opts);
            if (IsinstalledProfile.ChangeDir && dir != null)
                str += string.Format(" and directory change to '{0}'", dir);
            AppEnv.Logger.AddDetailsInfo(str);

            FileInfo fi = null;
            // A leftover flag file is deleted first, so only a file written by this run counts.
            if (IsinstalledProfile.IsInstalledFileFlag != "")
            {
                fi = new FileInfo(IsinstalledProfile.IsInstalledFileFlag);
                if (fi.Exists) fi.Delete();
            }

            // One-minute timeout. The window is hidden only in auto mode without debug and with
            // HideAutoIsinstalled. A true result from StartProcess, which the log below reports as
            // exit code 0, means not installed.
            bool isInstalled = !SystemHelper.StartProcess(command, opts, timeout: new TimeSpan(0, 1, 0), hidden: (!AppEnv.DebugMode && AppEnv.AutoMode && HideAutoIsinstalled), changeDir: (IsinstalledProfile.ChangeDir && dir != null));

            // When a flag file is configured, its existence overrides the process result.
            if (IsinstalledProfile.IsInstalledFileFlag != "")
            {
                fi.Refresh();
                isInstalled = fi.Exists;
                AppEnv.Logger.AddDetailsInfo(string.Format("Determination of installation status investigated via file flag: {0}", IsinstalledProfile.IsInstalledFileFlag));
                AppEnv.Logger.AddDetailsInfo(string.Format("File flag {0}, status = {1}", fi.Exists ? "available" : "not available", fi.Exists ? "installed" : "not installed"));
            }
            else
            {
                AppEnv.Logger.AddDetailsInfo("Determination of installation status via process exit code");
                AppEnv.Logger.AddDetailsInfo(string.Format("Exit code was {0}, status = {1}", !isInstalled ? "0" : "not 0", isInstalled ? "installed" : "not installed"));
            }

            return isInstalled;
        }

        //this function is called by an AutoThread!!!!
        public void UpdateInstallationStatus()
        {
            // Waits at most 50 ms; if another update holds the lock this call does nothing and the
            // cached status stays. On the first completed check of each instance, a not-installed
            // result removes the whole component registry key.
            if (Monitor.TryEnter(sema_UpdateInstallationStatus, 50))
            {
                try
                {
                    _isInstalled = IsInstalled_Sync();

                    if (doItOneTime)
                    {
                        if (!_isInstalled)
                        {
                            RemoveRegistryEntryForUninstalledComponent();
                        }
                        doItOneTime = false;
                    }
                }
                finally { Monitor.Exit(sema_UpdateInstallationStatus); }
            }
        }


        bool doItOneTime = true;
        object sema_UpdateInstallationStatus = new object();
            
        /// <summary>
        /// The base wait multiplied by TimeWeight, e.g. 300 × 2 = 600.
        /// </summary>
        int _simWaitTime = 300;
        int SimWaitTime
        {
            get { return _simWaitTime * TimeWeight; }
        }
            
        /// <summary>
        /// Install and uninstall use separate locks, so they do not exclude each other.
        /// </summary>
        object sem_Uninstall = new object();
        object sema_Install = new object();
        
        /// <summary>
        /// If the lock is not obtained within one second the method returns without work or
        /// exception, so the wrappers still report success. Simulation only clears the simulated
        /// status.
        /// </summary>
        protected virtual void Uninstall()
        {
            if (Monitor.TryEnter(sem_Uninstall, 1000))
            {
                AppEnv.Logger.AddDetailsInfo(string.Format("Try to uninstall component \"{0}\"...", this));
                try
                {
                    if (AppEnv.SimulationMode)
                    {
                        _sim_isInstalled = false;
                        AppEnv.Logger.AddDetailsInfo(string.Format("Component \"{0}\" uninstallation finished.", this));
                        return;
                    }
                    // The active flag covers the program run, registry cleanup and shortcut
                    // removal, and the finally resets it even on failure. If the program throws,
                    // the registry and shortcuts stay as they were.
                    _uninstallActive = true;
                    try
                    {
                        uninstall();
                        RemoveRegistryEntryForUninstalledComponent();
                        RemoveShortCuts();
                    }
                    finally
                    {
                        _uninstallActive = false;
                    }
                    AppEnv.Logger.AddDetailsInfo(string.Format("Component \"{0}\" uninstallation finished.", this));
                    return;
                }
                catch (Exception exc)
                {
                    AppEnv.Logger.AddLog(string.Format("Component \"{0}\" uninstallation failed.", this), LogLevel.Error, exc);
                    // Rethrown so the sync and async wrappers raise the After event with false.
                    throw exc;
                }
                finally { Monitor.Exit(sem_Uninstall); }
            }
        }

        // this string concats a "Char-String" and adds a whitespace
        string ToOptionString(string option, bool frameString = true)
        {
            if (!frameString || option.Contains("\"") || (!option.Contains(" ") && !option.Contains("\t")))
                return option + " ";
            else
                return string.Format("\"{0}\" ", option);
        }

        //do the real actions that are needed to uninstall or stop uninstallation (exceptions!)
        //all exceptions are "encapsulated by Uninstall()" and shown
        protected virtual void uninstall()
        {
            if (UninstallerProfile == null)
            {
                AppEnv.Logger.AddDetailsInfo("No uninstaller profile defined, nothing done.");
                return;
            }
            string opts = "";

            if (UninstallerProfile.Option_SourceFile != "")
                opts += ToOptionString(UninstallerProfile.Option_SourceFile);

            if (UninstallerProfile.Option_NoRestart != "") opts += ToOptionString(UninstallerProfile.Option_NoRestart);

            if (AppEnv.GuiMode && !AppEnv.AutoMode && UninstallerProfile.Option_GUI != "")
                opts += ToOptionString(UninstallerProfile.Option_GUI);
            // This is a separate if, not an else, so in GUI mode without AutoMode but with
            // SilentMode and no debug both the GUI and the silent option are added.
            if ((AppEnv.SilentMode || AppEnv.AutoMode) && !AppEnv.DebugMode && UninstallerProfile.Option_Silent != "")
                opts += ToOptionString(UninstallerProfile.Option_Silent);
            else
                if (AppEnv.PassiveMode && AppEnv.AutoMode && UninstallerProfile.Option_Passive != "")
                    opts += ToOptionString(UninstallerProfile.Option_Passive);

            if (AppEnv.Logger.DoLog && UninstallerProfile.Option_Log != "") opts += ToOptionString(UninstallerProfile.Option_Log);
            if (AppEnv.DebugMode && UninstallerProfile.Option_Debug != "") opts += ToOptionString(UninstallerProfile.Option_Debug);

            string command = "";
            if (UninstallerProfile.CallType == InstallerCall_type.SpecialCall)          //user wants to use program in another location
                command = UninstallerProfile.Call;
            else if (UninstallerProfile.CallType == InstallerCall_type.SourceFileCall)               //default to use "internal" component
                command = SourceFile;
            else if (UninstallerProfile.CallType == InstallerCall_type.RegistryCall)        //try to use registry but use given "Call" when failed
            {
                object o = Registry.GetValue(UninstallerProfile.Call_RegKeyName, UninstallerProfile.Call_RegValueName, "");
                if (o != null)
                {
                    command = o.ToString();
                    if (UninstallerProfile.Check_CallerExists)
                    {
                        string path = command;
                        SystemHelper.SplitCommandLine(ref path, false);
                        if (!(new FileInfo(path)).Exists) command = "";
                    }
                }
                // Reached when the registry gave nothing or the executable check cleared the
                // command.
                if (command == "")
                {
                    if (UninstallerProfile.Call != "")
                    {
                        command = UninstallerProfile.Call;
                    }
                    else
                    {
                        throw new Exception(string.Format("No uninstaller (even alternative one) found for setup-component '{0}'! Registry path was: {1}\\{2}", this, UninstallerProfile.Call_RegKeyName, UninstallerProfile.Call_RegValueName));
                    }
                }
            }
            else
                throw new Exception(string.Format("Illegal uninstaller call type '{0}' used in setup-component '{1}'!", UninstallerProfile.CallType, this));

            // Same directory derivation as in isInstalled; null disables ChangeDir.
            string dir = command;
            try
            {
                SystemHelper.SplitCommandLine(ref dir, false);
                dir = (new FileInfo(dir)).Directory.FullName;
                if (!(new DirectoryInfo(dir)).Exists) dir = null;
            }
            catch { dir = null; }

            string str = string.Format("Try to start component uninstallation: '{0}', '{1}'", command, opts);
            if (UninstallerProfile.ChangeDir && dir != null)
                str += string.Format(" and directory change to '{0}'", dir);
            AppEnv.Logger.AddDetailsInfo(str);

            // The process result is not examined here; hidden applies only in auto mode without
            // debug and with HideAutoUninstaller.
            SystemHelper.StartProcess(command, opts, timeout: new TimeSpan(0, 1, 0), hidden: (!AppEnv.DebugMode && AppEnv.AutoMode && HideAutoUninstaller), changeDir: (UninstallerProfile.ChangeDir && dir != null));

            str = string.Format("Component uninstallation: '{0}', '{1}'", command, opts);
            if (UninstallerProfile.ChangeDir && dir != null)
                str += string.Format(" started in directory '{0}'", dir);
            AppEnv.Logger.AddDetailsInfo(str);
        }

        /// <summary>
        /// Same locking and error pattern as Uninstall, with a one-second wait. Order: program,
        /// then registry value, then shortcuts, so a failing program leaves no registry value, and
        /// a failing shortcut step leaves the value already written.
        /// </summary>
        protected virtual void Install(AutoMode mode)
        {
            if (Monitor.TryEnter(sema_Install, 1000))
            {
                AppEnv.Logger.AddDetailsInfo(string.Format("Try to install component \"{0}\"...", this));
                try
                {
                    if (AppEnv.SimulationMode)
                    {
                        _sim_isInstalled = true;
                        AppEnv.Logger.AddDetailsInfo(string.Format("Component \"{0}\" installed.", this));
                        return;
                    }
                    _installActive = true;
                    try
                    {
                        install(mode);
                        this.SetRegistryEntry();
                        this.SetShortCuts();
                    }
                    finally
                    {
                        _installActive = false;
                    }
                    AppEnv.Logger.AddDetailsInfo(string.Format("Component \"{0}\" installed.", this));
                    return;
                }
                catch (Exception exc)
                {
                    AppEnv.Logger.AddLog(string.Format("Component \"{0}\" installation failed.", this), LogLevel.Error, exc);
                    throw exc;
                }
                finally { Monitor.Exit(sema_Install); }
            }
        }
        /// <summary>
        /// Does nothing unless EstablishCommonFolder succeeds. Move errors are not caught here and
        /// stop the rest, while a failed new shortcut is logged and rethrown; either way the error
        /// reaches Install.
        /// </summary>
        void SetShortCuts()
        {
            //proceed only if User-ID is resolved
            if (AppEnv.XmlControlFile.EstablishCommonFolder())
            {
                //moving shortcuts if needed
                foreach (string kvp in _moveShortCuts.Keys)
                {
                    FileInfo fi = new FileInfo(kvp);
                    if (!fi.Exists)
                    {
                        AppEnv.Logger.AddLog(LogLevel.Warning, string.Format("Shortcut \"{0}\" not found and therefore not moved to \"{1}\"", kvp, _moveShortCuts[kvp]));
                    }
                    else
                    {
                        FileInfo fi2 = new FileInfo(_moveShortCuts[kvp]);
                        // Identical paths, compared case-insensitively, are skipped; that is the
                        // usual case when common-folder mode is off.
                        if (string.Equals(fi.FullName, fi2.FullName, StringComparison.OrdinalIgnoreCase)) continue;
                        if (fi2.Exists)
                        {
                            AppEnv.Logger.AddLog(string.Format("Shortcut file \"{0}\" already exists, trying to remove it first...", _moveShortCuts[kvp]));
                            // The target is deleted first because FileInfo.MoveTo throws when the
                            // destination exists.
                            fi2.Delete();
                            AppEnv.Logger.AddLog(string.Format("Old shortcut file \"{0}\" removed.", _moveShortCuts[kvp]));
                        }
                        AppEnv.Logger.AddLog(string.Format("Try to move shortcut \"{0}\" to \"{1}\"", kvp, _moveShortCuts[kvp]));
                        fi.MoveTo(fi2.FullName);
                        AppEnv.Logger.AddLog(string.Format("Shortcut \"{0}\" moved to \"{1}\"", kvp, _moveShortCuts[kvp]));
                    }
                }
                //new links
                foreach (ShortCut_type shl in _newShortCuts)
                {
                    try
                    {
                        FileInfo fi = new FileInfo(shl.FullName);
                        // An existing shortcut file is replaced rather than kept.
                        if (fi.Exists)
                        {
                            AppEnv.Logger.AddLog(string.Format("Shortcut file \"{0}\" already exists, trying to remove it first...", shl.FullName));
                            fi.Delete();
                            AppEnv.Logger.AddLog(string.Format("Old shortcut file \"{0}\" removed.", shl.FullName));
                        }
                        AppEnv.Logger.AddLog(string.Format("Try to add new Shortcut:\nFull name=\"{0}\"\nTarget path=\"{1}\"\nIcon location=\"{2}\"\nDescription=\"{3}\"\nArguments=\"{4}\"\nWorking directory=\"{5}\"\nHotkey=\"{6}\".", shl.FullName, shl.TargetPath, shl.IconLocation, shl.Description, shl.Arguments, shl.WorkingDirectory, shl.HotKey));
                        SystemHelper.Shortcut_Add(shl.FullName, shl.TargetPath, shl.IconLocation, shl.Description, shl.Arguments, shl.WorkingDirectory, shl.HotKey, "");
                        AppEnv.Logger.AddLog(string.Format("New Shortcut \"{0}\" added.", shl.FullName));
                    }
                    catch (Exception exc)
                    {
                        AppEnv.Logger.AddLog(string.Format("Adding of new Shortcut \"{0}\" failed.", shl.FullName), LogLevel.Error, exc);
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// Moved shortcuts are deleted at their new location only when common-folder mode is on;
        /// otherwise the target equals the original path, so the existing shortcut stays. Each
        /// failed deletion is logged and skipped, so uninstalling continues.
        /// </summary>
        void RemoveShortCuts()
        {
            if (AppEnv.CommonFolder_Enabled)
            {
                foreach (string oldLinkName in _moveShortCuts.Keys)
                {
                    FileInfo fi = new FileInfo(_moveShortCuts[oldLinkName]);
                    if (fi.Exists)
                    {
                        try
                        {
                            AppEnv.Logger.AddLog(string.Format("Try to remove shortcut \"{0}\"...", fi.FullName));
                            fi.Delete();
                            AppEnv.Logger.AddLog(string.Format("Shortcut \"{0}\" removed.", fi.FullName));
                        }
                        catch (Exception exc) { AppEnv.Logger.AddLog(string.Format("Removing shortcut \"{0}\" failed!", fi.FullName), LogLevel.Error, exc); }
                    }
                }
            }
            foreach (ShortCut_type shl in _newShortCuts)
            {
                FileInfo fi = new FileInfo(shl.FullName);
                if (fi.Exists)
                {
                    try
                    {
                        AppEnv.Logger.AddLog(string.Format("Try to remove shortcut \"{0}\"", shl.FullName));
                        fi.Delete();
                        AppEnv.Logger.AddLog(string.Format("Shortcut \"{0}\" removed.", shl.FullName));
                    }
                    catch (Exception exc) { AppEnv.Logger.AddLog(string.Format("Removing shortcut \"{0}\" failed", shl.FullName), LogLevel.Error, exc); }
                }
            }


        }

        /// <summary>
        /// Like uninstall() but with ARP and InstallDir options too. The automode choice replaces
        /// AppEnv.AutoMode only here: ForceOn means true, ForceOff means false, Auto keeps the
        /// global setting; it drives option choice and window hiding.
        /// </summary>
        protected virtual void install(AutoMode automodeChoise)
        {
            if (InstallerProfile == null)
            {
                AppEnv.Logger.AddDetailsInfo("No installer profile defined, nothing done.");
                return;
            }

            bool automode = AppEnv.AutoMode;
            if (automodeChoise != AutoMode.Auto) automode = automodeChoise == AutoMode.ForceOn;

            string opts = "";

            if (InstallerProfile.Option_SourceFile != "")
                opts += ToOptionString(InstallerProfile.Option_SourceFile);

            if (InstallerProfile.Option_NoRestart != "") opts += ToOptionString(InstallerProfile.Option_NoRestart);

            // Exclusive chain as in isInstalled: first match among GUI, silent and passive wins.
            if (AppEnv.GuiMode && !automode && InstallerProfile.Option_GUI != "")
                opts += ToOptionString(InstallerProfile.Option_GUI);
            else
                if ((AppEnv.SilentMode || automode) && !AppEnv.DebugMode && InstallerProfile.Option_Silent != "")
                    opts += ToOptionString(InstallerProfile.Option_Silent);
                else
                    if (AppEnv.PassiveMode && automode && InstallerProfile.Option_Passive != "")
                        opts += ToOptionString(InstallerProfile.Option_Passive);

            if (AppEnv.Logger.DoLog && InstallerProfile.Option_Log != "") opts += ToOptionString(InstallerProfile.Option_Log);
            if (AppEnv.DebugMode && InstallerProfile.Option_Debug != "") opts += ToOptionString(InstallerProfile.Option_Debug);

            if (AppEnv.HideComponentInstallationStatus && ComponentXSD.HideSystemInstallationStatus && InstallerProfile.Option_NoARP != "")
                opts += ToOptionString(InstallerProfile.Option_NoARP);
            else
                if (!AppEnv.HideComponentInstallationStatus && InstallerProfile.Option_ARP != "")
                    opts += ToOptionString(InstallerProfile.Option_ARP);

            if (InstallerProfile.Option_InstallDir != "")
                opts += ToOptionString(InstallerProfile.Option_InstallDir);

            string command = "";
            if (InstallerProfile.CallType == InstallerCall_type.SpecialCall)          //user wants to use program in another location
                command = InstallerProfile.Call;
            else if (InstallerProfile.CallType == InstallerCall_type.SourceFileCall)               //default to use "internal" component
                command = SourceFile;
            else if (InstallerProfile.CallType == InstallerCall_type.RegistryCall)        //try to use registry but use given "Call" when failed
            {
                object o = Registry.GetValue(InstallerProfile.Call_RegKeyName, InstallerProfile.Call_RegValueName, "");
                if (o != null)
                {
                    command = o.ToString();
                    if (InstallerProfile.Check_CallerExists)
                    {
                        string path = command;
                        SystemHelper.SplitCommandLine(ref path, false);
                        if (!(new FileInfo(path)).Exists) command = "";
                    }
                }
                if (command == "")
                {
                    if (InstallerProfile.Call != "")
                    {
                        command = InstallerProfile.Call;
                    }
                    else
                    {
                        throw new Exception(string.Format("No installer (even alternative one) found for setup-component '{0}'! Registry path was: {1}\\{2}", this, InstallerProfile.Call_RegKeyName, InstallerProfile.Call_RegValueName));
                    }
                }
            }
            else
                throw new Exception(string.Format("Illegal installer call type '{0}' used in setup-component '{1}'!", InstallerProfile.CallType, this));

            string dir = command;
            try 
            {
                SystemHelper.SplitCommandLine(ref dir, false);
                dir = (new FileInfo(dir)).Directory.FullName;
                if (!(new DirectoryInfo(dir)).Exists) dir = null;
            }
            catch { dir = null; }

            string str = string.Format("Try to start component installation: '{0}', '{1}'", command, opts);
            if (InstallerProfile.ChangeDir && dir != null)
                str += string.Format(" and directory change to '{0}'", dir);
            AppEnv.Logger.AddDetailsInfo(str);

            // One-minute timeout; the process result is not checked, so install() succeeds once
            // the program has started.
            SystemHelper.StartProcess(command, opts, timeout: new TimeSpan(0, 1, 0), hidden: (!AppEnv.DebugMode && automode && HideAutoInstaller), changeDir: (InstallerProfile.ChangeDir && dir != null));

            str = string.Format("Component installation: '{0}', '{1}' started", command, opts);
            if (InstallerProfile.ChangeDir && dir != null)
                str += string.Format(" in directory '{0}'", dir);
            AppEnv.Logger.AddDetailsInfo(str);
        }

        /// <summary>
        /// Expanded XML TargetDir; null for components created without XML, in which case
        /// [ComponentInstallDir] stays unexpanded.
        /// </summary>
        string _installDir;
        public virtual string InstallDir
        {
            get { return _installDir; }
        }
        /// <summary>
        /// After this, [ComponentInstallDir] expands to "?", because the non-empty value passes the
        /// check in WC_ConvertPath.
        /// </summary>
        public virtual void ClearInstallDir()
        {
            _installDir = "?";
        }
        /// <summary>
        /// From the XML CanUninstall; false for components created without XML.
        /// </summary>
        protected bool canUninstallGenerally = false;
        /// <summary>
        /// Always true here; derived classes may narrow it.
        /// </summary>
        protected virtual bool canUninstall 
        {
            get
            {
                return true;
                
            }
        }
        /// <summary>
        /// Simulation answers with the simulated status. Non-File components need an uninstaller
        /// profile with a usable call; File components skip those checks. Both flags must be true,
        /// and any exception gives false.
        /// </summary>
        public virtual bool CanUninstall
        {
            get
            {
                try
                {
                    if (AppEnv.SimulationMode) return _sim_isInstalled;

                    if (ComponentXSD != null && ComponentXSD.Type != ComponentType_type.File)
                    {
                        if (UninstallerProfile == null) return false;
                        //special call with nothing to call
                        if (UninstallerProfile.CallType == InstallerCall_type.SpecialCall && UninstallerProfile.Call == "") return false;
                        //registry call without registry keys
                        if (UninstallerProfile.CallType == InstallerCall_type.RegistryCall)
                            if (UninstallerProfile.Call_RegKeyName == "" || UninstallerProfile.Call_RegValueName == "") return false;
                    }
                    return (canUninstallGenerally && canUninstall);
                }
                catch (Exception e)
                {
                    if(AppEnv.Logger.Details || AppEnv.DebugMode)
                        AppEnv.Logger.AddLog(e);
                }
                return false;
            }
        }

        //must be implemented by heir ...
        protected virtual bool canInstall
        {
            get
            {
                return (new FileInfo(SourceFile)).Exists;
            }
        }

        /// <summary>
        /// Same profile checks as CanUninstall, then the source-file test; exceptions are logged
        /// only in detail or debug mode and give false.
        /// </summary>
        public virtual bool CanInstall
        {
            get
            {
                try
                {
                    // InstvalbeTovailable short-circuits every other check, including whether the
                    // source file exists.
                    if (InstvalbeTovailable) return true;
                    if (ComponentXSD != null && ComponentXSD.Type != ComponentType_type.File)
                    {
                        if (InstallerProfile == null) return false;
                        //special call with nothing to call
                        if (InstallerProfile.CallType == InstallerCall_type.SpecialCall && InstallerProfile.Call == "") return false;
                        //registry call without registry keys
                        if (InstallerProfile.CallType == InstallerCall_type.RegistryCall)
                            if (InstallerProfile.Call_RegKeyName == "" || InstallerProfile.Call_RegValueName == "") return false;
                    }

                    return canInstall;
                }
                catch (Exception e)
                {
                    if(AppEnv.Logger.Details || AppEnv.DebugMode)
                    {
                        AppEnv.Logger.AddLog(e);
                    }
                }
                return false;
            }
        }
        //install the component
        //can run synchronized or asynchronously

        public delegate void InstallAction(AutoMode mode);

        /// <summary>
        /// Runs on the caller's thread; Install's exception is reported through
        /// AfterInstallation(false) and then rethrown.
        /// </summary>
        public void InstallSync(AutoMode mode)
        {
            OnBeforeInstallation();
            try
            {
                Install(mode);
            }
            catch
            {
                OnAfterInstallation(false);
                throw;
            }
            OnAfterInstallation(true);
        }
        /// <summary>
        /// Kept so installationReady calls EndInvoke on the same delegate that started the work.
        /// </summary>
        InstallAction installIt;
        /// <summary>
        /// BeginInvoke runs Install on a thread-pool thread: BeforeInstallation fires on the
        /// caller's thread, AfterInstallation on the worker.
        /// </summary>
        public virtual void InstallAsync(AutoMode mode = AutoMode.Auto)
        {
            OnBeforeInstallation();
            installIt = new InstallAction(Install);
            installIt.BeginInvoke(mode, new AsyncCallback(installationReady), null);
        }
        /// <summary>
        /// EndInvoke rethrows Install's exception; it is logged and reported as false but not
        /// passed on to the caller.
        /// </summary>
        void installationReady(IAsyncResult ar)
        {
            try
            {
                installIt.EndInvoke(ar);
            }
            catch (Exception exc)
            {
                AppEnv.Logger.AddLog(exc);
                OnAfterInstallation(false);
                return;
            }

            OnAfterInstallation(true);
        }

        //uninstall the component
        //can run synchronized or asynchronously
        Action uninstallIt;

        /// <summary>
        /// Same pattern as InstallAsync, for Uninstall.
        /// </summary>
        public virtual void UninstallAsync()
        {
            OnBeforeUninstallation();
            uninstallIt = new Action(Uninstall);
            uninstallIt.BeginInvoke(new AsyncCallback(uninstallationReady), null);
        }
        /// <summary>
        /// On failure in silent mode the application shuts down with code 1; the finally makes that
        /// happen even when logging or a handler throws.
        /// </summary>
        void uninstallationReady(IAsyncResult ar)
        {
            try
            {
                uninstallIt.EndInvoke(ar);
            }
            catch (Exception exc)
            {
                try
                {
                    AppEnv.Logger.AddLog(exc);
                    OnAfterUninstallation(false);
                }
                finally
                {
                    if (AppEnv.SilentMode) AppEnv.ShutDown(1);
                }
                return;
            }

            OnAfterUninstallation(true);

        }

        /// <summary>
        /// Runs on the caller's thread; Uninstall's exception is reported through
        /// AfterUninstallation(false) and then rethrown.
        /// </summary>
        public void UninstallSync()
        {
            OnBeforeUninstallation();
            try
            {
                Uninstall();
            }
            catch
            {
                OnAfterUninstallation(false);
                throw;
            }
            OnAfterUninstallation(true);
        }

        public virtual bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
            }
        }

        public virtual bool Mandatory
        {
            get
            {
                return _mandatory;
            }
            set
            {
                _mandatory = value;
            }
        }

        public string UniqueID
        {
            get
            {
                return _uniqueID;
            }
            set
            {
                _uniqueID = value;
            }
        }

        string[] _dependsOnUniqueID = new string[0];
        /// <summary>
        /// When shared auto-dependencies exist they are appended only if this component can be
        /// uninstalled, returning a new array: ["A"] plus auto ["B"] gives ["A","B"]. Otherwise the
        /// stored array itself is returned.
        /// </summary>
        public virtual string[] DependsOnUniqueID
        {
            get
            {
                if (AutoDependsOnUniqueID.Count > 0)
                {
                    List<string> cID = new List<string>(_dependsOnUniqueID);
                    //=> UNINSTALL
                    if (CanUninstall)
                    {
                        cID.AddRange(AutoDependsOnUniqueID);
                    }
                    return cID.ToArray();
                }
                return _dependsOnUniqueID;
            }
            set
            {
                _dependsOnUniqueID = value;
            }
        }

        /// <summary>
        /// Static, so one list is shared by every component and a change affects all of them.
        /// </summary>
        static List<string> _autoDependsOnUniqueID = new List<string>();
        public static List<string> AutoDependsOnUniqueID
        {
            get
            {
                return InstallerComponent._autoDependsOnUniqueID;
            }
            set
            {
                InstallerComponent._autoDependsOnUniqueID = value;
            }
        }

        //wild-card function for InstallerComponent
        public virtual string WC_ConvertPath(string PathWithWildCards)
        {
            return InstallerComponent.WC_ConvertPath(PathWithWildCards, Version, SourceFile, UniqueID, Name, InstallDir, ProductCode, UpgradeCode);
        }
        /// <summary>
        /// Checks only the component-level tokens, case-sensitively; tokens resolved by the control
        /// file are not counted.
        /// </summary>
        public virtual bool WC_ContainsWildCard(string path)
        {
            foreach (string s in new string[] {"[Version]", "[FullVersion]", "[SourceFile]", "[UniqueID]", "[Name]", "[ProductCode]", "[UpgradeCode]", "[ComponentInstallDir]" })
                if (path.Contains(s)) return true;
            return false;
        }
        /// <summary>
        /// The control file's expansion runs first, or InfoHelper's when there is no control file,
        /// and a null result is returned unchanged. Then component tokens are replaced, e.g.
        /// "[Name].log" with name "Tools" gives "Tools.log". A null argument removes its token;
        /// [ComponentInstallDir] is left when installDir is null or empty.
        /// </summary>
        public static string WC_ConvertPath(string PathWithWildCards, AnyVersion version, string sourceFile, string uniqueID, string name, string installDir, Guid productCode, Guid upgradeCode)
        {
            string s = null;
            if (AppEnv.XmlControlFile != null)
            {
                s = AppEnv.XmlControlFile.WC_ConvertPath(PathWithWildCards);
            }
            else
            {
                s = InfoHelper.WC_ConvertFixPath(PathWithWildCards);
            }

            if (s == null) return s;

            s = s.Replace("[Version]", version.ToString());
            s = s.Replace("[FullVersion]", version.ToString(true));
            s = s.Replace("[SourceFile]", sourceFile);
            s = s.Replace("[UniqueID]", uniqueID);
            s = s.Replace("[Name]", name);
            s = s.Replace("[ProductCode]", productCode.ToString());
            s = s.Replace("[UpgradeCode]", upgradeCode.ToString());
            if (installDir != null && installDir != "") s = s.Replace("[ComponentInstallDir]", installDir);
            return s;
        }
        /// <summary>
        /// Always false here; derived classes may override it.
        /// </summary>
        public virtual bool IsGenerallyNotInstallable
        {
            get { return false; }
        }

        public string SourceFile { get; set; }

        /// <summary>
        /// Replacing the list changes what SetShortCuts creates and RemoveShortCuts deletes.
        /// </summary>
        public List<ShortCut_type> NewShortCuts
        {
            get
            {
                return _newShortCuts;
            }
            set
            {
                this._newShortCuts = value;
            }
        }

        /// <summary>
        /// The same dictionary SetShortCuts moves from and RemoveShortCuts deletes at the new
        /// paths.
        /// </summary>
        public Dictionary<string, string> ExistingShortCuts
        {
            get
            {
                return _moveShortCuts;
            }
            set
            {
                this._moveShortCuts = value;
            }
        }

        /// <summary>
        /// FullId is what every log message above shows for the component.
        /// </summary>
        public override string ToString()
        {
            return FullId;
        }

        /// <summary>
        /// Formed like the "package version" string GetStrangeComponentRegistry builds for the
        /// "System" entry written by SetStrangeInstallerRegistryEntry.
        /// </summary>
        public static string SystemName = "System " + new AnyVersion("0");
        /// <summary>
        /// Static, so it is one lock shared by all instances and derived classes.
        /// </summary>
        protected static object SyncObject = new object();

         /// <summary>
         /// Read-only view of a raw profile: each string getter expands wildcards through the
         /// parent on every access, while ChangeDir, CallType and Check_CallerExists pass through
         /// unchanged.
         /// </summary>
         public class ActionProfile : ICloneable   
        {
             public ActionProfile(ActionProfile_type pf, InstallerComponent parent)
             {
                 this.pf = pf;
                 this.parent = parent;
             }
             ActionProfile_type pf;
             InstallerComponent parent;

             /// <summary>
             /// The raw XML profile, with no wildcard expansion.
             /// </summary>
             public ActionProfile_type Action
             {
                 get
                 {
                     return pf;
                 }
             }

             public InstallerCall_type CallType 
             {
                 get
                 {
                     return pf.CallType;
                 }
             }
             public string Call
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Call);
                 }
             }

             public string Option_SourceFile 
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_SourceFile);
                 }
             }

             public string Option_GUI
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_GUI);
                 }
             }

             public string Option_Passive
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_Passive);
                 }
             }

             public string  Option_Silent
             {
                 get
                 {
                     return  parent.WC_ConvertPath(pf.Option_Silent);
                 }
             }

             public string Option_Log
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_Log);
                 }
             }

             public string Option_Debug 
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_Debug);
                 }
             }

             public string Option_Restart
             {
                get
                {
                    return parent.WC_ConvertPath(pf.Option_Restart);
                }
             }

             public string Option_NoRestart 
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_NoRestart);
                 }
             }

             public string Option_NoARP 
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_NoARP);
                 }
             }

             public string Option_ARP
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_ARP);
                 }
             }

             public string Option_InstallDir
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Option_InstallDir);
                 }
             }

             public bool ChangeDir
             {
                 get
                 {
                     return pf.ChangeDir;
                 }
             }

             public string Call_RegKeyName
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Call_RegKeyName);
                 }
             }

             public string Call_RegValueName
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.Call_RegValueName);
                 }
             }

             public bool Check_CallerExists
             {
                 get
                 {
                     return pf.Check_CallerExists;
                 }
             }

             public string IsInstalledFileFlag
             {
                 get
                 {
                     return parent.WC_ConvertPath(pf.IsInstalledFileFlag);
                 }
             }

             /// <summary>
             /// A shallow copy: the clone shares the same raw profile and parent component.
             /// </summary>
             public object Clone()
             {
                 return this.MemberwiseClone();
             }
        }

        /// <summary>
        /// Passed to install(): ForceOn and ForceOff override AppEnv.AutoMode, and Auto keeps it.
        /// </summary>
        public enum AutoMode
        {
            ForceOn,
            ForceOff,
            Auto
        }
    }
}
