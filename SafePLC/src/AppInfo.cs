/*
 * Lazily creates and caches application-wide values: the entry assembly's version, the branding
 * from the app config, the path helper, a per-run GUID and the setting file. Each value is built
 * on its first read and then reused, except Branding, which is read again from the cached config
 * object on every call. PathSettings reads through SettingFile, so it also triggers the setting
 * file's creation.
 */
using System;
using System.Reflection;
using SafePLC.Core.Settings;
using SafePLC.Core.Utilities;

namespace SafePLC
{
  public static class AppInfo
  {
    #region Static Fields

    private static Version _appVersion;
    // This reference has been made for convenience.
    private static SafePLC.Core.AppConfig _configInstance;
    private static SafePLC.Core.AppPaths _pathsInstance;
    private static Guid? _instanceGuid;
    private static SettingFile _settingFile;
    #endregion

    #region Static Properties

    public static Version AppVersion
    {
      // The version is read from the entry assembly once; later reads return the cached object.
      get { return _appVersion ?? (_appVersion = Assembly.GetEntryAssembly().GetName().Version); }
    }

    public static string AppVersionAsString
    {
      get { return AppVersion.ToString(); }
    }

    public static string BrandingName
    {
      get
      {
        if (_configInstance == null)
        {
          // The config object is created once, on the first read of BrandingName.
          _configInstance = SafePLC.Core.AppConfig.GetNewInstance();
        }
        return _configInstance.Branding;
      }
    }

    public static string BrandingNameOrDefault
    {
      get
      {
        // Null or empty branding becomes "Default"; BrandingName is evaluated twice here.
        return string.IsNullOrEmpty(BrandingName) ? "Default" : BrandingName;
      }
    }

    public static string AssemblyName
    {
      get
      {
        return SafePLC.Utils.GetAssemblyName();
      }
    }

    public static SafePLC.Core.AppPaths Paths
    {
      get
      {
        return _pathsInstance ?? (_pathsInstance = new SafePLC.Core.AppPaths());
      }
    }

    public static Guid InstanceGuid
    {
      get
      {
        if (!_instanceGuid.HasValue)
        {
          // The GUID is generated on first access and kept for the rest of the process, so every
          // caller in this run sees the same value.
          return (_instanceGuid = Guid.NewGuid()).Value;
        }
        else
        {
          return _instanceGuid.Value;
        }
      }
    }

    public static SettingFile SettingFile
    {
      get
      {
        return _settingFile ?? (_settingFile = SettingFile.GetNewInstance());
      }
    }

    public static PathSettings PathSettings
    {
      get
      {
        return SettingFile.PathSettings;
      }
    }

    public static string InstanceGuidShort
    {
      get
      {
        // Takes the first 13 characters of the GUID's invariant string form.
        return InstanceGuid.ToStringInvariant().Substring(0, 13);
      }
    }
    #endregion
  }
}
