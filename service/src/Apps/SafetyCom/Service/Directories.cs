/*
 * Resolves the folder paths the SafetyCom service uses, on top of BDirectories. The per-user
 * folder is built from the Personal folder, the OEM company name, and this assembly's title and
 * file version. A factory-settings subfolder sits beneath it, and a repository folder also serves
 * as the temporary folder. Folder getters go through ForceExistingDir, so each read creates a
 * missing folder, or returns a fallback path if creation fails.
 */
namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
  using System;
  using System.IO;
  using System.Reflection;
  using Vendor.DriveServiceTool.Abstracts;
  using Vendor.DriveServiceTool.Interfaces;
  
  internal class Directories : Abstracts.BDirectories
  {
    private const string SafetyProjectName = "SafetyCom";
    
    private string myDocumentsOEMFolder;
    private string dirRepositories;


    /// <summary>
    /// Setting DirRepositories therefore redirects the temporary folder too; while it is unset,
    /// DirTmp resolves to the base class's value.
    /// </summary>
    public override string DirTmp { get{ return DirRepositories; } }

    /// <summary>
    /// Builds Personal\&lt;OEM program name&gt;\Projects\SafetyCom and creates it on every read; if
    /// creation fails, the caller gets DirDocuments instead.
    /// </summary>
    private string SafetyCom
      { get { return ForceExistingDir( Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                                       Path.DirectorySeparatorChar + OEM_Resources.OEM.ProgramName +
                                       Path.DirectorySeparatorChar + "Projects" +
                                       Path.DirectorySeparatorChar + SafetyProjectName ); } }

    private string ProgramName
      { get{ return ((AssemblyTitleAttribute) Attribute.GetCustomAttribute(Assembly.GetAssembly( typeof(Directories) ), typeof(AssemblyTitleAttribute) )).Title; } }
    
    private string ProgramVersion
      { get { return ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(Assembly.GetAssembly(typeof(Directories)), typeof(AssemblyFileVersionAttribute))).Version; } }    
  
    public Directories()
    {
      IsProjectStruct = true;
      myDocumentsOEMFolder =
        System.IO.Path.Combine(
          System.IO.Path.Combine(
            System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                   OEM_Resources.OEM.CompanyName), ProgramName), ProgramVersion);
    } // Directories


    public string DirRepositories
    {
      get
      {
        if( dirRepositories == null ) return base.DirTmp;
        return dirRepositories;
      }

      set
      {
        // An empty string is stored as null, so the getter falls back to the base temporary folder
        // exactly as if no value had been set.
        dirRepositories = value;
        if( string.Empty == value )
          dirRepositories = null;
      }
    }

    /// <summary>
    /// Creates the folder if it is missing. If creation fails, the error is shown and fallbackDir,
    /// else DirDocuments, is returned, so callers still get a usable path.
    /// </summary>
    private string ForceExistingDir(string dir, string fallbackDir = null)
    {
      if ( false == System.IO.Directory.Exists(dir) )
      {
        try
        {
          System.IO.Directory.CreateDirectory(dir);
        }
        catch(Exception ex)
        {
          BService.Instance.ShowException(ex, this);
          return fallbackDir ?? DirDocuments;
        }
      }
      return dir;
    }

    public override string DirFactorySettings
    {
      get { return ForceExistingDir( System.IO.Path.Combine(MyDocumentsOEMFolder, "Factory settings")); }
    } // DirFactorySettings

    public override string MyDocumentsOEMFolder 
    {
      // DirDocuments rests on this folder, so one that cannot be created falls back to Personal.
      get { return ForceExistingDir(myDocumentsOEMFolder, Environment.GetFolderPath(Environment.SpecialFolder.Personal)); } 
      set { myDocumentsOEMFolder = value; }
    } // MyDocumentsOEMFolder

    private string stripLast( string path )
    {
      // Drops the last separator and everything after it: "a\b\c" gives "a\b", and a path without
      // a separator gives an empty string.
      if (path.Contains(System.IO.Path.DirectorySeparatorChar.ToString()))
        return path.Substring( 0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) );
      return "";
    }

  } // Directories
} // Vendor.DriveServiceTool.Apps.SafetyCom.Service
