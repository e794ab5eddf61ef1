using System;
using Vendor.DriveServiceTool.BaseTools;
using Microsoft.Win32;

namespace InstallerBase
{
  /// <summary>
  /// Implements a component that checks whether the required .NET Framework version is installed.
  /// </summary>
  public class IC_DotNetFrameWork : IC_Setup
  {
    /// <summary>
    /// The component only checks for the framework and is never uninstalled.
    /// IsGenerallyNotInstallable marks it as not installable by this package.
    /// </summary>
    public IC_DotNetFrameWork(Component_type c)
      : base(c)
    {
    }

    #region Overrrides 
    #region Properties (4)

    protected override bool canUninstall
    {
      get
      {
        return false;
      }
    }

    public override string InstallDir
    {
      get
      {
        return "";
      }
    }

    #endregion Properties

    #region Methods (4)

    // Protected Methods (4) 

    /// <summary>
    /// Returns true if the required .NET Framework version or a newer one is installed
    /// </summary>
    protected override bool isInstalled()
    {
      // Versions 4.5 and later are all recorded under the single v4\Full key as a release number.
      // Older ones have their own version keys.
      if (Version >= new AnyVersion("4.5"))
        return isInstalled_ge_4_5();

      return isInstalled_le_4_0();
    }
    #endregion Methods

    /// <summary>
    /// Checking whether .NET 4.5 or later is installed is done by reading the release key value
    /// from the registry and mapping it to a known version.
    /// </summary>
   private bool isInstalled_ge_4_5()
    {
      RegistryKey ndpKey = null;
      try
      {
        // The 32-bit registry view is opened explicitly, so a 64-bit process reads the same key as
        // a 32-bit one.
        ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\");
        if (null != ndpKey && ndpKey.GetValue("Release") != null)
          return isInstalled((int)ndpKey.GetValue("Release"));

        return false;
      }
      finally
      {
        if (ndpKey != null)
          ndpKey.Close();
      }
    }


    // Checking the version using >= enables forward compatibility.
   private bool isInstalled(int releaseKey)

    {
      if (releaseKey >= 460798)
        // .NET 4.7
        return Version <= new AnyVersion("4.7");

      if (releaseKey >= 394802)
        // .NET 4.6.2
        return Version <= new AnyVersion("4.6.2");

      if (releaseKey >= 394254)
        // .NET 4.6.1
        return Version <= new AnyVersion("4.6.1");

      if (releaseKey >= 393295)
        // .NET 4.6
        return Version <= new AnyVersion("4.6");

      if (releaseKey >= 379893)
        // .NET 4.5.2
        return Version <= new AnyVersion("4.5.2");

      if (releaseKey >= 378675)
        // .NET 4.5.1
        return Version <= new AnyVersion("4.5.1");

        // .NET 4.5
      return releaseKey >= 378389 && Version <= new AnyVersion("4.5");
    }

    /// <summary>
    /// Checks the installed .NET Framework versions up to 4.0 in the registry.
    /// </summary>
   private bool isInstalled_le_4_0()
   {
     RegistryKey rkKey = null;
     RegistryKey rkNDPKey = null;
     try
     {
       // Passing "" as the machine name opens the local machine's registry.
       rkKey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");

       rkNDPKey = rkKey.OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\");
       foreach (string rkNDPSubKey in rkNDPKey.GetSubKeyNames())
       {
         if (rkNDPSubKey.StartsWith("v"))
         {
           using (RegistryKey rkParentKeyName = rkNDPKey.OpenSubKey(rkNDPSubKey))
           {
           string strParentKeyVersion = (string)rkParentKeyName.GetValue("Version", "");
           string strParentKeySP = rkParentKeyName.GetValue("SP", "").ToString();
           string strParentKeyInstall = rkParentKeyName.GetValue("Install", "").ToString();

           // An install flag, a service-pack value and a high enough version on the "v..." key are
           // all needed.
           if (!string.IsNullOrEmpty(strParentKeyInstall) &&
               !string.IsNullOrEmpty(strParentKeySP) &&
               strParentKeyInstall == "1" &&
               Version <= new AnyVersion(strParentKeyVersion))
             return true;

           // Some version keys keep their details in child keys such as client or full profiles.
           // Those are searched only when the parent key has no version.
           if (strParentKeyVersion == "")
           {
             foreach (string rkChildNSubeyName in rkParentKeyName.GetSubKeyNames())
             {
               using (RegistryKey rkChildKeyName = rkParentKeyName.OpenSubKey(rkChildNSubeyName))
               {

               strParentKeyVersion = (string)rkChildKeyName.GetValue("Version", "");
               if (strParentKeyVersion != "")
                 strParentKeySP = rkChildKeyName.GetValue("SP", "").ToString();

               strParentKeyInstall = rkChildKeyName.GetValue("Install", "").ToString();
     
               // For child keys the flag only needs to be present, not equal to "1". The
               // service-pack value read above is not checked here.
               if (!string.IsNullOrEmpty(strParentKeyInstall) && 
                   Version <= new AnyVersion(strParentKeyVersion))
                 return true;
               }
            }
           }
           }
         }
       }
       return false;
     }
     finally
     {
       if (rkNDPKey != null)
         rkNDPKey.Close();
       if (rkKey != null)
         rkKey.Close();
     }
   }


   public override bool IsGenerallyNotInstallable
   {
       get { return true; }
   }

    #endregion Overrrides
  }
}
