using System;
using System.IO;
using System.Reflection;

namespace InstallerBase
{

  /// <summary>
  /// Helper class to create (If not exists) and give access to directory in ProgramData by vendor
  /// <remarks>Folder will be created if not exists.</remarks>
  /// </summary>
  public class VendorData
  {

    /// <summary>
    /// Returns the path of application directory in ProgramData (In base of vendor name of current assembly).
    /// </summary>
    /// <param name="ass">Assembly to read the company name from</param>
    /// <returns>Directory</returns>
    public static string GetProgramDataDirectory(Assembly ass)
    {
      // Used when the assembly carries no AssemblyCompanyAttribute; the indexer then throws and
      // the catch keeps this value.
      string vendor = "TALTETO";
      try { vendor = ((AssemblyCompanyAttribute)ass.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company; }
      catch (Exception einfo)
      {
        AppEnv.Logger.AddDetailsInfo(
          "Error while determination of Company name!\n" +
          "\nCause:\n" + einfo.Message +
          "\n\nStack:\n" + einfo.StackTrace
        );
      }
      // A failed lookup is only logged, so callers always get a directory, under the fallback
      // vendor name if needed.
      return GetProgramDataDirectory(vendor);
    }


    /// <summary>
    /// Returns the path of application directory in ProgramData.
    /// </summary>
    /// <param name="vendor">Name of the product vendor</param>
    /// <returns>Direcory</returns>
    public static string GetProgramDataDirectory(string vendor)
    {
      string programDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      try
      {
        // Path.Combine throws on invalid path characters in the vendor name; the path then stays
        // the ProgramData root itself.
        programDataDir = Path.Combine(programDataDir, vendor);
      }
      catch (Exception einfo)
      {
        AppEnv.Logger.AddDetailsInfo(
          "Error while adding Company name!\n" +
          "\nCause:\n" + einfo.Message +
          "\n\nStack:\n" + einfo.StackTrace
        );
      }
      // Create also builds any missing parent folders and does nothing if the folder already
      // exists, so repeated calls are harmless.
      DirectoryInfo dirInfo = new System.IO.DirectoryInfo(programDataDir);
      if (!dirInfo.Exists)
        dirInfo.Create();
      return programDataDir;
    }

  }
}
