/*
 * Builds the data model that the installer's main view reads. The constructor creates the current
 * package component from the XML control file and stores it in the shared
 * `AppEnv.CurrentPackageComponent`. It then sets `IncludeOldPackages` if any already present
 * version of the package is older. Most properties read straight from `AppEnv.XmlControlFile` or
 * `InfoHelper`. `AllComponents` and `EnterpriseSwLevelDic` add uninstall and old-package entries
 * on top of that data. `Close` uses the `startOnce_` flags and the auto-start and
 * installer/uninstaller modes to decide whether to mark the package as installed or uninstalled,
 * and which error level to report.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Vendor.DriveServiceTool.BaseTools;

namespace InstallerBase
{
  public class DataModel_Main
  {
    #region Fields (13)

    /// <summary>
    /// Stays false unless the constructor finds an older existing version; exposed through
    /// `IncludeOldPackages`.
    /// </summary>
    private bool _includeOldPackages = false;
    /// <summary>
    /// `Close` acts on an install mode only when this is true; nothing in this class sets it.
    /// </summary>
    public bool startOnce_Installation;
    /// <summary>
    /// `Close` acts on an uninstall mode only when this is true; nothing in this class sets it.
    /// </summary>
    public bool startOnce_Uninstallation;

    #endregion Fields

    #region Constructors (1)

    /// <summary>
    /// Initialize data model
    /// </summary>
    public DataModel_Main()
    {
      try
      {
        AppEnv.Logger.AddLog(LogLevel.Information, "Adding current package information as component...");
        // The component must be stored in `AppEnv` before the next call, because
        // `CurrentPackageComponent` reads it back from there.
        AppEnv.CurrentPackageComponent = new IC_Package(AppEnv.XmlControlFile.PackageVendor, AppEnv.XmlControlFile.PackageName,
                                                        AppEnv.XmlControlFile.PackageVersion, AppEnv.XmlControlFile.AllComponents,
                                                        AppEnv.XmlControlFile.PackageVendorKey);
        AnyVersion[] xversions = CurrentPackageComponent.DetermineExistingPackageVersions();
        // One older version is enough; for example, existing versions 1.0 and 2.0 with current 1.5
        // turn the flag on because 1.0 < 1.5.
        foreach (AnyVersion version in xversions)
        {
          if (version < CurrentPackageComponent.Version)
          {
            IncludeOldPackages = true;
          }
        }
      }
      catch (Exception inner)
      {
        AppEnv.Logger.AddLog(LogLevel.Warning, "*** Initialization of data model failed!! ***");
        AppEnv.Logger.AddLog(inner);
        try
        {
          // `Application.Current` or its `MainWindow` may be absent, so any exception from closing
          // is swallowed; the early return skips the "ready" log line.
          System.Windows.Application.Current.MainWindow.Close();
        }
        catch { }
        return;
      }
      AppEnv.Logger.AddLog(LogLevel.Information, "Initialization of data model ready");
    }

    #endregion Constructors

    #region Properties (12)
    public InfoHelper XmlInfoFile
    {
      get
      {
        return AppEnv.XmlControlFile;
      }
    }

    public string PackageName
    {
      get
      {
        // For example, name "Tool" and version "2.1" give "Tool V2.1"; without a control file the
        // text is "?".
        return (AppEnv.XmlControlFile != null) ? AppEnv.XmlControlFile.PackageName + " V" + AppEnv.XmlControlFile.PackageVersion : "?";
      }
    }

    /// <summary>
    /// Returns true if a help command exists and is installed
    /// </summary>
    public bool IsHelpAvailable
    {
      get
      {
        // `HelpCommand` returns "" for a missing control file, an empty command, a failed culture
        // lookup and an exception, so this single comparison covers all of them.
        return (HelpCommand != "");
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
            string path;
            // Splits the configured command into file name and directory and asks for the
            // culture-specific variant; the found path is quoted so a path containing spaces stays
            // one command.
            if (AppEnv.GetCultureFile(new System.IO.FileInfo(AppEnv.XmlControlFile.HelpCommand).Name,
                                      AppEnv.Culture,
                                      out path,
                                      new System.IO.FileInfo(AppEnv.XmlControlFile.HelpCommand).Directory.FullName))
              return "\"" + path + "\"";
        }
        catch (Exception e) { AppEnv.Logger.AddLog(LogLevel.Warning, e); }

        return "";
      }
    }

    public IDictionary<string, Level_type> EnterpriseSwLevelDic
    {
      get
      {
        // Without old packages the shared `InfoHelper` dictionary itself is returned; otherwise a
        // copy is extended, so the shared one is never changed.
        if (!IncludeOldPackages)
          return InfoHelper.EnterpriseLevelDic;

        Dictionary<string, Level_type> newDic = new Dictionary<string, Level_type>(InfoHelper.EnterpriseLevelDic);
        Level_type level_OldPackage = new Level_type();
        level_OldPackage.Id = "OldPackages";
        level_OldPackage.Name = Properties.Resources.PackageLevelName;
        level_OldPackage.Info = Properties.Resources.PackageLevelInfo;
        // `Dictionary.Add` throws if the base dictionary already holds the id "OldPackages".
        newDic.Add(level_OldPackage.Id, level_OldPackage);
        return newDic;
      }
    }

    public bool IncludeOldPackages
    {
      get
      { return _includeOldPackages; }
      set
      { _includeOldPackages = value; }
    }

    public InstallerComponent[] AllComponents
    {
      get
      {
        int duration = 0;
        List<InstallerComponent> lstComponents = new List<InstallerComponent>();

        // Every read merges the installed state into each control-file component again and builds
        // a new array.
        foreach (InstallerComponent component in AppEnv.XmlControlFile.AllComponents)
        {
          SystemHelper.MergeWithInstalledItem(component);
          lstComponents.Add(component);
          duration += component.TimeWeight;
        }

        // In uninstall mode the package itself becomes a removable entry.
        if (AppEnv.OfferedFunctionality == AppEnv.OfferedFunctionalities.Uninstall)
          lstComponents.Add(CurrentPackageComponent);

        // Sums the weights of all entries so far, including the package in uninstall mode; for
        // example, weights 3, 5 and package 2 give 10.
        int n2 = 0;
        foreach (InstallerComponent icomponent in lstComponents)
        {
          n2 += icomponent.TimeWeight;
        }


        if (IncludeOldPackages)
        {
          IC_Package[] otherVersionPackages = CurrentPackageComponent.CreatePackagesOfOtherVersions();
          foreach (IC_Package icPackage in otherVersionPackages)
          {
            // Each old-version package gets the full total as its weight, so with the example
            // above every one weighs 10. They are added after the sum, so they never count toward
            // it.
            icPackage.TimeWeight = n2;
          }

          lstComponents.AddRange(otherVersionPackages);
        }
        
        return lstComponents.ToArray();
      }
    }

    public IC_Package CurrentPackageComponent
    {
      get
      {
        return AppEnv.CurrentPackageComponent;
      }
      set
      {
        AppEnv.CurrentPackageComponent = value;
      }
    }

    /// <summary>
    /// Is called before closing the application
    /// </summary>
    /// <returns>True if all went well, otherwise false</returns>
    public bool Close()
    {
      try
      {
        // The checks run in order: auto-start install, auto-start uninstall, interactive
        // installer, interactive uninstaller. In the auto modes an incomplete state still returns
        // true but sets error level 2 (install) or 3 (uninstall).
        if (startOnce_Installation && (AppEnv.AutoStartMode == AppEnv.AutoStartModes.Install))
        {
          AppEnv.Logger.AddLog("Try to close in mode INSTALLER...");
          if (!CurrentPackageComponent.IsCompletlyInstalled)
          {
            InstallerComponent component = CurrentPackageComponent.WhoIsNotInstalled;
            if (component != null)
              AppEnv.Logger.AddLog(string.Format("Installation of at least one component ({0}) is missing!", component.ToString()));

            AppEnv.ErrorLevel = 2;
            return true;
          }

          AppEnv.Logger.AddLog("Current package is installed, setting package system status...");
          // The result of setting the system status becomes the result of `Close`.
          return CurrentPackageComponent.SetPackageInstalled();
        }

        if (startOnce_Uninstallation && (AppEnv.AutoStartMode == AppEnv.AutoStartModes.Uninstall))
        {
          AppEnv.Logger.AddLog("Try to close in mode UNINSTALLER...");
          if (!CurrentPackageComponent.IsCompletlyUnInstalled)
          {
            InstallerComponent component = CurrentPackageComponent.WhoIsNotUnInstalled;
            if (component != null)
              AppEnv.Logger.AddLog(string.Format("At least one component ({0}) is still installed!", component.ToString()));

            AppEnv.ErrorLevel = 3;
            return true;
          }

          AppEnv.Logger.AddLog("Current package is uninstalled, setting package system status...");
          return CurrentPackageComponent.SetPackageUninstalled();
        }

        // In interactive mode an incomplete installation is only logged; control falls through to
        // the uninstaller check and then returns true without setting an error level.
        if (AppEnv.InstallerMode && startOnce_Installation)
        {
          if (CurrentPackageComponent.IsCompletlyInstalled)
          {
            AppEnv.Logger.AddLog("Current package is completly installed, setting package system status to installed...");
            return CurrentPackageComponent.SetPackageInstalled();
          }

          AppEnv.Logger.AddLog("Current package is not completly installed.");
          InstallerComponent component = CurrentPackageComponent.WhoIsNotInstalled;
          if (component != null)
            AppEnv.Logger.AddLog(string.Format("Installation of at least one component ({0}) is missing!", component.ToString()));

        }

        if (AppEnv.UninstallerMode && startOnce_Uninstallation)
        {
          if (CurrentPackageComponent.IsCompletlyUnInstalled)
          {
            AppEnv.Logger.AddLog("Current package is uninstalled, setting package system status...");
            return CurrentPackageComponent.SetPackageUninstalled();
          }

          AppEnv.Logger.AddLog("Current package is not completly uninstalled!");
          InstallerComponent component = CurrentPackageComponent.WhoIsNotUnInstalled;
          if (component != null)
            AppEnv.Logger.AddLog(string.Format("At least one component ({0}) is still installed!", component.ToString()));
        }
        // Reached when no mode applied or the interactive checks found an incomplete state; only
        // an exception makes `Close` return false.
        return true;
      }
      catch (Exception e) 
      { 
        AppEnv.Logger.AddLog(e);
        return false;
      } 
    }


    /// <summary>
    /// Gets the name of the backcolor working area.
    /// </summary>
    /// <value>The name of the backcolor working area.</value>
    public string Backcolor_WorkingArea
    {
      // The colour names come from static `InfoHelper` values, not from this instance.
      get { return InstallerBase.InfoHelper.Backcolor_WorkingArea; }
    }
    /// <summary>
    /// Gets the name of the backcolor button panel.
    /// </summary>
    /// <value>The name of the backcolor button panel.</value>
    public string Backcolor_ButtonPanel
    {
      get { return InstallerBase.InfoHelper.Backcolor_ButtonPanel; }
    }
    /// <summary>
    /// Gets the name of the backcolor title banner.
    /// </summary>
    /// <value>The name of the backcolor title banner.</value>
    public string Backcolor_TitleBanner
    {
      get { return InstallerBase.InfoHelper.Backcolor_TitleBanner; }
    }

    /// <summary>
    /// Gets the Window titles of all running processes which are in the value list of CloseProcessBefore tag in the xml file.
    /// </summary>
    public string[] CloseProcessBefore
    {
      get
      {
        List<string> toClose = new List<string>();

        // Each configured name can match several running processes, and each match adds one entry,
        // preferring the window title over the process name. The result is empty when none is
        // running. The `using` disposes every `Process` object after it is read.
        foreach (string pName in XmlInfoFile.CloseProcessBefore)
        {
          foreach (Process proc in Process.GetProcessesByName(pName))
          {
            using (proc)
            {
              if (proc.MainWindowTitle != "")
                toClose.Add(proc.MainWindowTitle);
              else
                toClose.Add(proc.ProcessName);
            }
          }
        }

        return toClose.ToArray();
      }
    }



    #endregion Properties
  }
}
