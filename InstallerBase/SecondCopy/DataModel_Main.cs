/*
 * Top-level data model for the installer window, built from the XML control file exposed by
 * AppEnv. The constructor creates the package component for the current package and turns on
 * IncludeOldPackages when an installed package version is older than the current one. That flag
 * then adds an extra level to EnterpriseSwLevelDic and extra package components to AllComponents.
 * The remaining members read display and help settings from the control file, finish the run
 * through Close, and list running processes to close first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Windows;

namespace InstallerBase
{
    public class DataModel_Main
    {
        public InfoHelper XmlInfoFile
        {
            get { return AppEnv.XmlControlFile; }
        }

        public DataModel_Main()
        {
            try
            {
                AppEnv.Logger.AddLog(LogLevel.Debug, "Adding current package information as component...");
                // The package component receives the full component list from the control file.
                _currentPackageComponent = new IC_Package(AppEnv.XmlControlFile.PackageVendor,
                    AppEnv.XmlControlFile.PackageName, AppEnv.XmlControlFile.PackageVersion,
                    AppEnv.XmlControlFile.AllComponents, AppEnv.XmlControlFile.PackageVendorKey);

                // Prüfung auf ältere Versionen
                foreach (AnyVersion v in _currentPackageComponent.DetermineExistingPackageVersions())
                {
                    // AnyVersion operators compare numerically when both versions parse and as
                    // text otherwise; one older version is enough to set the flag.
                    if (v < _currentPackageComponent.Version)
                        IncludeOldPackages = true;
                }
            }
            catch (Exception ex)
            {
                // On failure CurrentPackageComponent may stay null and the main window is closed;
                // any error from closing is ignored.
                AppEnv.Logger.AddLog(LogLevel.Error, "*** Initialization of data model failed!! ***");
                AppEnv.Logger.AddLog(ex);
                
                try
                {
                    Application.Current.MainWindow.Close();
                }
                catch{}
                return;
            }
            AppEnv.Logger.AddLog(LogLevel.Debug, "Initialization of data model ready");
        }

        public string PackageName
        {
            get
            {
                if (AppEnv.XmlControlFile == null)
                    return "?";
                // Joins the package name and version text with " V".
                return AppEnv.XmlControlFile.PackageName + " V" + AppEnv.XmlControlFile.PackageVersion.ToString();
            }
        }

        public bool IsHelpAvailable
        {
            get
            {
                // Computes HelpCommand, including its file lookup, on every read.
                return HelpCommand != "";
            }
        }

        public string HelpCommand
        {
            get
            {
                if (AppEnv.XmlControlFile == null)
                    return "";
                if (AppEnv.XmlControlFile.HelpCommand == "")
                    return "";
                try
                {
                    string fileFound;
                    // Searches the help file's directory for a variant of its file name for the
                    // current culture; the found path is returned wrapped in double quotes.
                    if( AppEnv.GetCultureFile( new FileInfo( AppEnv.XmlControlFile.HelpCommand ).Name, AppEnv.Culture, out fileFound, new FileInfo( AppEnv.XmlControlFile.HelpCommand ).Directory.FullName) )
                        return "\""+fileFound+"\"";
                }
                catch (Exception ex)
                {
                    AppEnv.Logger.AddLog(LogLevel.Error, ex);
                }
                // Also reached when no culture file is found.
                return "";
            }
        }

        public IDictionary<string, Level_type> EnterpriseSwLevelDic
        {
            get
            {
                // Without old packages the shared dictionary is returned directly; otherwise a
                // copy gets an extra "OldPackages" level, leaving the shared one unchanged.
                if (!IncludeOldPackages)
                    return InfoHelper.EnterpriseLevelDic;

                IDictionary<string, Level_type> dic = new Dictionary<string, Level_type>(InfoHelper.EnterpriseLevelDic);
                Level_type oldData = new Level_type();
                oldData.Id = "OldPackages";
                oldData.Name = InstallerBase.Properties.Resources.PackageLevelName;
                oldData.Info = InstallerBase.Properties.Resources.PackageLevelInfo;
                dic.Add(oldData.Id, oldData);
                return dic;
            }
        }

        private bool _includeOldPackages = false;
        public bool IncludeOldPackages
        {
            get { return _includeOldPackages; }
            set { _includeOldPackages = value; }
        }

        private IC_Package _currentPackageComponent = null;
        public InstallerComponent[] AllComponents
        {
            get 
            {
                // Built fresh on every read, and each read merges every control-file component
                // with its installed counterpart again.
                int maxTimeWeight = 0;

                List<InstallerComponent> iArr = new List<InstallerComponent>();
                foreach (InstallerComponent i in AppEnv.XmlControlFile.AllComponents)
                {
                    SystemHelper.MergeWithInstalledItem(i);
                    iArr.Add(i);
                    maxTimeWeight += i.TimeWeight;
                }

                // The current package is listed as a component only in uninstall functionality.
                if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
                    iArr.Add(CurrentPackageComponent);

                int maxTimeWeight2 = 0;
                // Example: components weighing 3 and 5 plus a package of 2 in uninstall
                // functionality total 10, and each older package is given weight 10.
                foreach (InstallerComponent i in iArr)
                    maxTimeWeight2 += i.TimeWeight;

                if (IncludeOldPackages)
                {
                    IC_Package[] tempIC = CurrentPackageComponent.CreatePackagesOfOtherVersions();
                    foreach (IC_Package tic in tempIC)
                        tic.TimeWeight = maxTimeWeight2;
                    iArr.AddRange(tempIC);
                }

                return iArr.ToArray();
            }
        }

        public IC_Package CurrentPackageComponent
        {
            get { return _currentPackageComponent; }
            set { _currentPackageComponent = value; }
        }

        public bool Close()
        {
            // Returns the result of recording the package as installed or uninstalled when the
            // matching mode finds it complete, and true otherwise. If installer mode finds the
            // package complete, the uninstaller check is not reached. Exceptions are logged and
            // give false.
            try
            {
                if (AppEnv.InstallerMode)
                {
                    AppEnv.Logger.AddLog("Try to close in mode INSTALLER...");
                    if (CurrentPackageComponent.IsCompletlyInstalled)
                    {
                        AppEnv.Logger.AddLog("Current package is marked completly installed.");
                        return CurrentPackageComponent.SetPackageInstalled();
                    }
                    else
                    {
                        AppEnv.Logger.AddLog("Current package is not completly installed!");
                    }
                }

                if (AppEnv.UninstallerMode)
                {
                    AppEnv.Logger.AddLog("Try to close in mode UNINSTALLER...");
                    if (CurrentPackageComponent.IsCompletlyUnInstalled)
                    {
                        AppEnv.Logger.AddLog("Current package is marked completly uninstalled.");
                        return CurrentPackageComponent.SetPackageUninstalled();
                    }
                    else
                    {
                        AppEnv.Logger.AddLog("Current package is not completly uninstalled!");
                    }
                }
            }
            catch (Exception ex)
            {
                AppEnv.Logger.AddLog(ex);
                return false;
            }
            return true;

        }

        public string Backcolor_WorkingArea
        {
            get 
            {
                return InfoHelper.Backcolor_WorkingArea;
            }
        }

        public string Backcolor_ButtonPanel
        {
            get
            {
                return InfoHelper.Backcolor_ButtonPanel;
            }
        }

        public string Backcolor_TitleBanner
        {
            get
            {
                return InfoHelper.Backcolor_TitleBanner;
            }
        }

        public string[] CloseProcessBefore
        {
            get
            {
                List<string> procs = new List<string>();
                foreach (string procName in XmlInfoFile.CloseProcessBefore)
                {
                    // Each Process is disposed after reading; its window title is used, or the
                    // process name when it has none.
                    foreach (Process p in Process.GetProcessesByName(procName))
                        using (p)
                            if (p.MainWindowTitle != "")
                                procs.Add(p.MainWindowTitle);
                            else
                                procs.Add(p.ProcessName);
                }
                return procs.ToArray();
            }

        }
    }
}
