using System;
using System.Linq;
using System.Diagnostics;

namespace InstallerBase
{
    /// <summary>
    /// (Simplified) Specification for setups 
    /// </summary>
    public class IC_Setup : InstallerComponent
    {
        #region Attributes

        /// <summary>
        /// Identifies a setup which only specifies the uninstaller. This setup is then to be merged with 
        /// another setup possessing the installer
        /// </summary>
        protected bool isPartial;

        /// <summary>
        /// Original component setup to allow reverting of a merge operation
        /// </summary>
        private string _orgName;

        private AnyVersion _orgVersion;

        private bool _isMerged = false;
        #endregion

        #region Events
        public override event InstallerComponentNewDelegate AfterNewerVersionDetected;
        #endregion

        #region Constructors

        public IC_Setup(Component_type c)
            : base(c)
        {
            // Built from a full component definition, so it is not partial.
            this.isPartial = false;
            // Name and version are kept so a merge can be reverted to the original identity.
            this._orgName = c.Name;
            this._orgVersion = new AnyVersion(c.Version);
        }

        /// <summary>
        /// Partial component is defined
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="version"></param>
        /// <param name="uninstaller"></param>
        public IC_Setup(string Name, AnyVersion version, string uninstaller, Guid productCode, Guid upgradeCode)
            : base(Name,version,uninstaller,productCode,upgradeCode)
        {
            // This setup only carries uninstall information and is meant to be merged with one
            // that has the installer.
            this.isPartial = true;
            this._orgName = Name;
            this._orgVersion = version;
        }


        #region New Copy Constructor

        public IC_Setup Clone()
        {
            return this.MemberwiseClone() as IC_Setup;
        }

        #endregion

        #endregion

        #region Methods
        protected override bool isInstalled()
        {
            // With Toggle set, only the registry entry decides, and no newer-version search takes
            // place.
            if (this.Toggle) return IsRegistryEntry;
            if (isIsinstalledProfile)
                return base.isInstalled();

            // Note: we only want to update the component cache, this will update the _allComponents 
            // without updating all component (custom) information
            SystemHelper.ConditionalUpdate(new TimeSpan(0, 0, 5));


            // The newer-version search below runs only when this exact setup is not found.
            if (SystemHelper.IsInstalled(this))
                return true;

            // The newer-version search runs only when someone listens for the result.
            if (AfterNewerVersionDetected != null)
            {

                // no updater belonging to this setup is installed, but maybe a newer version of 
                // any updater of this component
                if (ComponentXSD.AdditionalSetupSettings != null)
                {
                    InstallerComponent installedComponent;
                    // well not fully correct but then maybe for some setups it works
                    if (ComponentXSD.AdditionalSetupSettings.MainNameWithoutVersion != "")
                        installedComponent = SystemHelper.DetectNewerVersion(
                            ComponentXSD.AdditionalSetupSettings.MainNameWithoutVersion, this);
                    else
                        installedComponent = SystemHelper.DetectNewerVersion(this);

                    if (installedComponent != null)
                    {
                        // The clone is shallow, so reference members such as the profiles are
                        // shared with this instance until Merge replaces UninstallerProfile on the
                        // copy.
                        IC_Setup detectedComponent = (IC_Setup)this.Clone();
                        detectedComponent.Name = installedComponent.Name;
                        detectedComponent.Version = installedComponent.Version;
                        // MemberwiseClone copies _isMerged, so the flag is reset here; otherwise a
                        // clone of an already merged setup would skip the Merge below.
                        detectedComponent._isMerged = false;
                        detectedComponent.Merge(installedComponent);

                        detectedComponent.ClearInstallDir();
                        // The newer installed version is only reported to subscribers; this setup
                        // itself still counts as not installed.
                        AfterNewerVersionDetected(this, detectedComponent);
                    }
                }
            }
            


            // Reached both when nothing was found and when a newer version was reported.
            return false;
        }
        /// <summary>
        /// Merges a partial Setup component with a component that has the same or a newer version an which 
        /// represents an installer for the same component.
        /// </summary>
        /// <param name="otherPartial"></param>
        public void Merge(InstallerComponent otherPartial)
        {
            // Merge applies only once per instance; a second call would otherwise rebuild the
            // uninstaller profile from the already merged one.
            if (this._isMerged) return;

            ActionProfile_type mergedProfile = null;
            // A named profile from the shared list takes precedence over one defined inline on the
            // component.
            if (ComponentXSD.UninstallerProfileName != "" && InfoHelper.UninstallerProfiles.ContainsKey(ComponentXSD.UninstallerProfileName))
            {
                // get the new profile
                mergedProfile = InfoHelper.UninstallerProfiles[ComponentXSD.UninstallerProfileName].Clone() as ActionProfile_type;
            }
            else if (ComponentXSD.UninstallerProfile != null)
                mergedProfile = ComponentXSD.UninstallerProfile.Clone() as ActionProfile_type;

            

            if (mergedProfile != null)
            {
                // there is an call profile defined in the new component, so we should take this
                if (otherPartial.UninstallerProfile.Call != "")
                {

                    if (this.UninstallerProfile.Call != "")
                    {
                        // extract the command like by cutting off the additional arguments
                        string thisCommandLine = UninstallerProfile.Call;
                        string otherCommandLine = otherPartial.UninstallerProfile.Call;

                        SystemHelper.SplitCommandLine(ref thisCommandLine, false);
                        SystemHelper.SplitCommandLine(ref otherCommandLine, false);
                        // ok we have the filename lets compare only this. we dont care about capital letter in this case
                        thisCommandLine = thisCommandLine.ToLower();
                        otherCommandLine = otherCommandLine.ToLower();

                        // Only the executables are compared, ignoring case, so differing arguments
                        // still count as the same uninstaller.
                        if (thisCommandLine == otherCommandLine)
                        {
                            // ok copy the profile of the new version all other properties we want to take from the partial
                            // version
                            mergedProfile.Call = this.UninstallerProfile.Call;

                            // Codes from the system only fill in missing values; a code already
                            // set on this setup is kept.
                            if (!otherPartial.UpgradeCode.Equals(Guid.Empty) && UpgradeCode.Equals(Guid.Empty))
                                UpgradeCode = otherPartial.UpgradeCode;

                            if (!otherPartial.ProductCode.Equals(Guid.Empty) && ProductCode.Equals(Guid.Empty))
                                ProductCode = otherPartial.ProductCode;

                            // ok we havent detect a product code so far so lets try to find it out directly from the command line
                            if (ProductCode.Equals(Guid.Empty))
                            {
                                AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("try to determine product code for component {0} out of its system uninstaller call {1}", this, otherPartial.UninstallerProfile.Call));
                                string cmd = otherPartial.UninstallerProfile.Call;
                                if (cmd.Contains("{") && cmd.Contains("}"))
                                {
                                    // Takes everything from the first "{" onwards; the next line
                                    // cuts after the first "}" that follows it, e.g. "msiexec
                                    // /x{ab}q" gives "{ab}".
                                    string guidString = cmd.Substring(cmd.IndexOf("{"));
                                    guidString = guidString.Substring(0, guidString.IndexOf("}")+1);
                                    Guid g;

                                    // Text between the braces that is not a GUID, or an all-zero
                                    // GUID, leaves ProductCode unchanged.
                                    if (Guid.TryParse(guidString, out g) && !g.Equals(Guid.Empty))
                                    {
                                        ProductCode = g;
                                        AppEnv.Logger.AddLog(LogLevel.Debug, string.Format("Product code determinde from command line '{0}'", cmd));
                                    }
                                }                              

                            }
                        }
                        else
                        {
                            if (canUninstallGenerally)
                            {
                                AppEnv.Logger.AddLog(LogLevel.Warning, String.Format("The uninstaller determined by system differs from the defined profile for component {0}. We assume that the system call is more reliable than the profile",this));
                                AppEnv.Logger.AddLog(LogLevel.Warning, String.Format("The uninstaller call from defined profile of component {0} would have been: {1}",this,this.UninstallerProfile.Call));
                            }
                            // use the determined uninstaller but take all other information from the profile defined action
                            mergedProfile = new ActionProfile_type();
                            mergedProfile.Call = otherPartial.UninstallerProfile.Call;
                            mergedProfile.CallType = otherPartial.UninstallerProfile.CallType;
                            mergedProfile.ChangeDir = otherPartial.UninstallerProfile.ChangeDir;
                            mergedProfile.Option_SourceFile = otherPartial.UninstallerProfile.Option_SourceFile;
                        }
                    }
                    else
                    {
                        if (canUninstallGenerally)
                        {
                            AppEnv.Logger.AddLog(LogLevel.Warning, String.Format("There is no valid uninstaller definition for component {0} existing. So we take the determined one from the system",this));
                        }
             
                        // the profile doesnt define a call so we actually take the system profile
                        mergedProfile = (this.UninstallerProfile.Action.Clone() as ActionProfile_type);
                        mergedProfile.Call = otherPartial.UninstallerProfile.Call;
                        mergedProfile.Option_SourceFile = otherPartial.UninstallerProfile.Option_SourceFile;
                        mergedProfile.CallType = otherPartial.UninstallerProfile.CallType;
                    }
                }

            }
            else
            {
                // we dont have a profile defined for this component so simply build a new one
                mergedProfile = new ActionProfile_type();

                mergedProfile.Call = otherPartial.UninstallerProfile.Call;
                mergedProfile.CallType = otherPartial.UninstallerProfile.CallType;
                mergedProfile.ChangeDir = otherPartial.UninstallerProfile.ChangeDir;
                
            }
            // The merged profile always replaces the current uninstaller profile, even when it is
            // unchanged.
            this.UninstallerProfile = new ActionProfile(mergedProfile, this);

            
            _isMerged = true;
        }

        #endregion

    }
}
