/*
 * Represents a setup-based installer component whose installed state is checked against the
 * system's uninstaller entries, and which can report a newer installed version as a separate
 * component. The installed check trusts either the registry entry or a profile, or else asks
 * SystemHelper to refresh and look the component up, then may search for a newer version. When a
 * newer version is found, a shallow clone is renamed, merged with the found entry and handed to
 * AfterNewerVersionDetected subscribers, and this instance stops allowing uninstall. Merge
 * combines this component's uninstaller definition with one found on the system and runs at most
 * once per instance.
 */
using System;
using System.Windows;
using Vendor.DriveServiceTool.BaseTools;
using System.Linq;
using InstallerBase.ProductStructure;

namespace InstallerBase
{
    /// <summary>
    /// this component will be loaded from setup and determine its
    /// installing status with the windows registry uninstaller lists
    /// </summary>
    public class IC_Setup : InstallerComponent
    {
        /// <summary>
        /// Set to true only by the constructor that builds the component from uninstaller data;
        /// false when built from a Component_type definition.
        /// </summary>
        protected bool isPartial = false;
        /// <summary>
        /// this is needed if the program detect a newer version from the system uninstallers
        /// </summary>
        private string _orgName;
        /// <summary>
        /// Captured at construction from the definition or the constructor arguments, before any
        /// later change to Name or Version.
        /// </summary>
        private AnyVersion _orgVersion;
        /// <summary>
        /// Becomes true once isInstalled has reported a newer version; from then on CanUninstall
        /// returns false for this instance.
        /// </summary>
        private bool isNewerVersion = false;


        public override event InstallerComponentNewDelegate AfterNewerVersionDetected;

        public IC_Setup(Component_type c) : base(c, false)
        {
            isPartial = false;
            _orgName = c.Name;
            _orgVersion = new AnyVersion(c.Version);
        }
        /// <summary>
        /// Builds a partial component from uninstaller data, keeping the registry path of its
        /// uninstall entry so Merge can copy it into a component that lacks one.
        /// </summary>
        public IC_Setup(string Name, AnyVersion version, string uninstaller, Guid productCode, Guid upgradeCode, string uninstallerRegPath)
            : base(Name, version, uninstaller, productCode, upgradeCode)
        {
            isPartial = true;
            _orgName = Name;
            _orgVersion = version;
            this.UninstallerRegistryPath = uninstallerRegPath;
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy, so reference fields such as profiles stay shared
        /// with the original until replaced; private flags, including _isMerged, are copied as
        /// well.
        /// </summary>
        public IC_Setup Clone()
        {
            return this.MemberwiseClone() as IC_Setup;
        }

        public override bool CanUninstall
        {
            get
            {
                if (this.isNewerVersion)
                    return false;
                return base.CanUninstall;
            }
        }

        /// <summary>
        /// Guards Merge so that it runs at most once per instance; cleared on a fresh clone before
        /// merging.
        /// </summary>
        bool _isMerged = false;
        public string UninstallerRegistryPath;

        /// <summary>
        /// Checks run in order: the Toggle case uses only the registry entry, the profile case
        /// defers to the base class, otherwise the system lookup runs and, failing that, a newer
        /// version may be reported. Returning true for a newer version means this instance counts
        /// as installed even though its own version was not found.
        /// </summary>
        protected override bool isInstalled()
        {
            // visible product depends only from registry entry
            if (Toggle)
                return IsRegistryEntry;

            // invisible product will be detected by profiles
            if (isIsinstalledProfile)
                return base.isInstalled();

            // start to get an update

            SystemHelper.ConditionalUpdate(new TimeSpan(0, 0, 5));

            // detect standard
            if (SystemHelper.IsInstalled(this))
                return true;

            // Stays null unless someone subscribed to AfterNewerVersionDetected and the definition
            // enables VersionCheckGreaterOrEqual; without both, no newer-version search happens.
            InstallerComponent newerVersion = null;

            // detect newer version if necessary

            if (AfterNewerVersionDetected != null &&
                ComponentXSD.AdditionalSetupSettings != null &&
                 ComponentXSD.AdditionalSetupSettings.VersionCheckGreaterOrEqual)
            {
                // A non-empty MainNameWithoutVersion is given to the search as the name to look
                // for; an empty one uses the overload that takes only this component.
                if (ComponentXSD.AdditionalSetupSettings.MainNameWithoutVersion != "")
                    newerVersion = SystemHelper.DetectNewerVersion(ComponentXSD.AdditionalSetupSettings.MainNameWithoutVersion, this);
                else
                    newerVersion = SystemHelper.DetectNewerVersion(this);
            }

            if (newerVersion != null)
            {
                // fire new component event and leave...
                IC_Setup newComponent = this.Clone();
                // set data and merge details
                newComponent.Name = newerVersion.Name;
                newComponent.Version = newerVersion.Version;
                // The clone copied this instance's _isMerged, which may already be true; resetting
                // it makes the Merge below actually run for the clone.
                newComponent._isMerged = false;

                newComponent.Merge(newerVersion);
                // Status is refreshed after Merge so it reflects the new name, version and merged
                // uninstaller.
                newComponent.UpdateInstallationStatus();

                //handling for newerversion which has no install folder defined in registry

                if (newComponent.InstallDir != "System")
                    newComponent.ClearInstallDir();
                else
                    newComponent.SetStrangeRegistryEntry();

                // inform about new component
                // and leave...

                AfterNewerVersionDetected(this, newComponent);
                // Set after the event is raised, so the clone keeps the old value while this
                // instance now refuses uninstall through CanUninstall.
                isNewerVersion = true;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Combines this component's uninstaller definition with one found on the system. The
        /// starting profile is the named entry from InfoHelper.UninstallerProfiles if present, else
        /// the definition's own UninstallerProfile; without either, the found profile is copied as
        /// is. If both calls exist and match after splitting and lowercasing, the defined call
        /// stays and missing GUIDs come from the other; if they differ, the system's profile
        /// replaces this one. If only the system has a call, it is grafted onto this profile's
        /// action.
        /// </summary>
        public void Merge(InstallerComponent otherPartial)
        {
            if (_isMerged)
                return;

            // determine UninstvalbeToction

            ActionProfile_type oldActionProfile = null;
            if (otherPartial is IC_Setup)
            {
                // merge registry
                if ((this.UninstallerRegistryPath == null || this.UninstallerRegistryPath == ""))
                {
                    // Only fills a null or empty path; an existing path is kept.
                    this.UninstallerRegistryPath = (otherPartial as IC_Setup).UninstallerRegistryPath;
                }
            }

            if (ComponentXSD.UninstallerProfileName != "" &&
                InfoHelper.UninstallerProfiles.ContainsKey(ComponentXSD.UninstallerProfileName))

                oldActionProfile = InfoHelper.UninstallerProfiles[ComponentXSD.UninstallerProfileName].Clone() as ActionProfile_type;

            else if (ComponentXSD.UninstallerProfile != null)
                oldActionProfile = ComponentXSD.UninstallerProfile.Clone() as ActionProfile_type;

            this.UninstallerProfile.Action.Clone();
            // True when the other component's profile was copied whole; otherwise a new
            // ActionProfile is built from oldActionProfile at the end.
            bool useOtherUninstallerProfile = false;

            if (oldActionProfile != null)
            {
                // If the found call is empty, oldActionProfile stays as taken from the definition.
                if (otherPartial.UninstallerProfile.Call != "")
                {
                    if (UninstallerProfile.Call != "")
                    {
                        string cl1 = UninstallerProfile.Call;
                        string cl2 = otherPartial.UninstallerProfile.Call;
                        // Both calls go through SplitCommandLine the same way before lowercasing,
                        // so the comparison ignores letter case on the split result.
                        SystemHelper.SplitCommandLine(ref cl1, false);
                        SystemHelper.SplitCommandLine(ref cl2, false);
                        cl1 = cl1.ToLower();
                        cl2 = cl2.ToLower();

                        if (cl1 == cl2)
                        {
                            oldActionProfile.Call = UninstallerProfile.Call;
                            // Codes are copied only into empty slots and only when the other's
                            // code is not empty; existing codes are never overwritten.
                            if (!otherPartial.UpgradeCode.Equals(Guid.Empty))
                                if (this.UpgradeCode.Equals(Guid.Empty))
                                    this.UpgradeCode = otherPartial.UpgradeCode;
                            if (!otherPartial.ProductCode.Equals(Guid.Empty))
                                if (this.ProductCode.Equals(Guid.Empty))
                                    this.ProductCode = otherPartial.ProductCode;

                            if (ProductCode.Equals(Guid.Empty))
                            {
                                AppEnv.Logger.AddLog(LogLevel.Information, $"try to determine product code for component {this} out of its system uninstaller call {otherPartial.UninstallerProfile.Call}");
                                var command = otherPartial.UninstallerProfile.Call;

                                // Takes text from the first '{' up to the next '}', so a call
                                // ending in /X{...} yields the braced GUID; if no '}' follows the
                                // '{', the part is empty and parsing fails, and a result equal to
                                // Guid.Empty is rejected.
                                if (command.Contains("{") && command.Contains("}") )
                                {
                                    var callPart = command.Substring(command.IndexOf("{"));
                                    callPart = callPart.Substring(0, callPart.IndexOf("}") + 1);
                                    Guid resultGuid;

                                    if (Guid.TryParse(callPart, out resultGuid) && !resultGuid.Equals(Guid.Empty))
                                    {
                                        this.ProductCode = resultGuid;

                                        AppEnv.Logger.AddLog(LogLevel.Information, $"Product code determinde from command line '{command}'");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Warnings are logged only for components that can generally be
                            // uninstalled; the replacement happens either way.
                            if (this.canUninstallGenerally)
                            {
                                AppEnv.Logger.AddLog(LogLevel.Warning, $"The uninstaller determined by system differs from the defined profile for component {this}. We assume that the system call is more reliable than the profile");
                                AppEnv.Logger.AddLog(LogLevel.Warning, $"The uninstaller call from defined profile of component {this} would have been: {UninstallerProfile.Call}");
                            }

                            UninstallerProfile = otherPartial.UninstallerProfile.Clone() as ActionProfile;
                            useOtherUninstallerProfile = true;
                        }
                    }
                    else
                    {
                        if (this.canUninstallGenerally)
                        {
                            AppEnv.Logger.AddLog(LogLevel.Note, $"The uninstall definition for component {this} has been overtaken from the system. As a result, there is no support for advanced options for this component.");
                        }

                        // replace defined uninstall action with additional call from this invisible parent uninstall action
                        // the defined uninstall action may contains source file and some command line stuff

                        oldActionProfile = this.UninstallerProfile.Action.Clone() as ActionProfile_type;
                        // Keeps the rest of the defined action but takes the call, source file
                        // option and call type from the system entry.
                        oldActionProfile.Call = otherPartial.UninstallerProfile.Call;
                        oldActionProfile.Option_SourceFile = otherPartial.UninstallerProfile.Option_SourceFile;
                        oldActionProfile.CallType = otherPartial.UninstallerProfile.CallType;
                    }
                }
            }
            else
            {
                // only use data of found parent uninstaller; otherwise the entry will be deleted from windows registry
                UninstallerProfile = otherPartial.UninstallerProfile.Clone() as ActionProfile;
                // With no defined profile, the found profile is used unchanged and no new one is
                // built.
                useOtherUninstallerProfile = true;
            }

            // The flag is false only in paths where a defined profile was found, so the rebuilt
            // profile wraps the defined or grafted action for this component.
            if (!useOtherUninstallerProfile)
                UninstallerProfile = new ActionProfile(oldActionProfile, this, ActionProfile.ActionType.Uninstaller);

            // Set even when nothing changed, so a second call returns immediately.
            _isMerged = true;
        }



    }
}
