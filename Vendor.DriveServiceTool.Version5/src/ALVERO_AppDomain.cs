/*
 * Creates a named child AppDomain whose probing path and assembly resolution point at locally
 * installed ALVERO kernel and plug-in assemblies. CreateDomain reads two kernel folders from the
 * machine registry through OpenKernelKey and joins them into the domain's private bin path. It
 * then hooks domain_AssemblyResolve, which on its first call fills the shared PlugInDlls map from
 * the folders that the plug-in manager reports. Later failed loads are served from that map by
 * assembly full name. Registry, file and parse errors are swallowed along the way, so a missing
 * setting leaves that part out instead of failing.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Policy;
using System.Runtime.Remoting;
using System.Collections.Generic;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5 {
  public class ALVERO_AppDomain {
    /// <summary>
    /// Maps an assembly full name to the file it was found in; it stays null until the first
    /// resolve request fills it, and it is shared by every domain this class creates.
    /// </summary>
    private static Dictionary<string, string> PlugInDlls;
    private static readonly object PlugInDllsLock = new object();

    /// <summary>
    /// The new domain uses the caller's base directory and config file; a missing kernel folder is
    /// left out of the probing path rather than causing an error.
    /// </summary>
    public static AppDomain CreateDomain(string Name) {
      string path = DetermineKernelPath();
      string kernelVisuPath = DetermineKernelVisuPath();

      string privateBinPath = null;
      if (path != null) {
        privateBinPath = path;
      }
      // Private bin paths are separated by semicolons, e.g. "D:\k" and "D:\kv" become
      // "D:\k;D:\kv".
      if (kernelVisuPath != null) {
        if (privateBinPath != null) {
          privateBinPath = privateBinPath + ";" + kernelVisuPath;
        }
        else {
          privateBinPath = kernelVisuPath;
        }
      }

      AppDomainSetup appDomainSetup = null;
      if (privateBinPath != null) {
        appDomainSetup = new AppDomainSetup() {
          ApplicationName = Name,
          ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
          PrivateBinPath = privateBinPath,
          ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
        };
      }
      else {
        appDomainSetup = new AppDomainSetup() {
          ApplicationName = Name,
          ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
          ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
        };
      }

      AppDomain domain = AppDomain.CreateDomain(Name, (Evidence)null, appDomainSetup);
      // The handler is static, so a failed load in the new domain looks up the same shared plug-in
      // map.
      domain.AssemblyResolve += new ResolveEventHandler(domain_AssemblyResolve);
      return domain;
    }

    /// <summary>
    /// Reads LocalAssemblies under the Kernel key and returns that folder only if it exists; any
    /// registry or parse error yields null.
    /// </summary>
    private static string DetermineKernelPath() {
      var company = ((AssemblyCompanyAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company;
      var version = new Version(((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version);
      try {
        using (var regKeyKernel = OpenKernelKey(company, version, "Kernel")) {
          string localAssemblies = regKeyKernel.GetValue("LocalAssemblies").ToString();
          // If GlobalAssemblies is missing or not an unsigned integer, the parse throws and the
          // method returns null.
          bool globalAssemblies = Convert.ToBoolean(UInt32.Parse(regKeyKernel.GetValue("GlobalAssemblies").ToString()));

          DirectoryInfo kernelDirectory = new DirectoryInfo(localAssemblies);
          if (kernelDirectory.Exists) {
            return kernelDirectory.FullName;
          }
        }
      }
      catch {
      }
      return null;
    }
    private static string DetermineKernelVisuPath() {
      var company = ((AssemblyCompanyAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company;
      var version = new Version(((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version);
      try {
        using (var regKeyKernel = OpenKernelKey(company, version, "Kernel-Visu")) {
          string localAssemblies = regKeyKernel.GetValue("LocalAssemblies").ToString();
          bool globalAssemblies = Convert.ToBoolean(UInt32.Parse(regKeyKernel.GetValue("GlobalAssemblies").ToString()));

          DirectoryInfo kernelDirectory = new DirectoryInfo(localAssemblies);
          // The Kernel-Visu folder is used only when GlobalAssemblies is 0 and the folder exists.
          if (!globalAssemblies && kernelDirectory.Exists) {
            return kernelDirectory.FullName;
          }
        }
      }
      catch {
      }
      return null;
    }

    private static Microsoft.Win32.RegistryKey OpenKernelKey(string company, Version version, string name) {
      return OpenChild(OpenChild(OpenChild(OpenChild(Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", false), company), "ALVERO"), version.Major + "." + version.Minor), name);
    }

    /// <summary>
    /// Disposes the parent once the child is open, so only the returned key has to be disposed by
    /// the caller.
    /// </summary>
    private static Microsoft.Win32.RegistryKey OpenChild(Microsoft.Win32.RegistryKey parent, string name) {
      using (parent) {
        return parent.OpenSubKey(name, false);
      }
    }

    private static Assembly domain_AssemblyResolve(object sender, ResolveEventArgs args) {
      // The lock ensures the map is built only once, even if several resolve requests arrive
      // together.
      lock (PlugInDllsLock) {
        if (PlugInDlls == null) {
          DeterminePlugInDlls();
        }
      }
      try {
        if (PlugInDlls.ContainsKey(args.Name)) {
          ((IBaseService)BService.Instance).MessageCollection.AddInformation("Assembly resolved", args.Name, PlugInDlls[args.Name]);
          // Returning null on a missing name or a load error lets the runtime report its normal
          // load failure.
          return Assembly.LoadFile(PlugInDlls[args.Name]);
        }
      }
      catch (Exception exc) {
        _ = exc.Message;
      }
      return null;
    }

    private static Dictionary<string, string> DeterminePlugInDlls() {
      // The field is assigned before the scan starts, so a failure partway through still leaves a
      // map with whatever entries were added.
      PlugInDlls = new Dictionary<string, string>();
      try {
        var company = ((AssemblyCompanyAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), true)[0]).Company;
        var version = new Version(((AssemblyFileVersionAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true)[0]).Version);

        // The plug-in folder is chosen in order: the default below, then ALVERO_APP_Path if that
        // folder exists, then the registry PlugIn value if that folder exists.
        string strPath = @"C:\pro\DriveServiceTools2\soft\00c\work\1Kernel\3PlugInManager\install\plug-in";
        try {
          string strEnvPath = Environment.GetEnvironmentVariable("ALVERO_APP_Path");
          if (strEnvPath != null && strEnvPath != "") {
            DirectoryInfo appDirectory = new DirectoryInfo(Path.Combine(strEnvPath, @"..\..\1Kernel\3PlugInManager\install\plug-in"));
            if (appDirectory.Exists) {
              strPath = appDirectory.FullName;
            }
          }
        }
        catch {
        }
        try {
          using (var regKeyKernel = OpenKernelKey(company, version, "Kernel")) {
            DirectoryInfo directory = new DirectoryInfo(regKeyKernel.GetValue("PlugIn").ToString());
            if (directory.Exists) {
              strPath = directory.FullName;
            }
          }
        }
        catch {
        }
        strPath = Path.GetDirectoryName(strPath).ToLower();

        var PlugInManager = new Vendor.DriveServiceTool.PlugInManager.PlugInManager();
        string[] plugInAssemblyPathes = PlugInManager.PlugInAssemblyPathes();
        foreach (string plugInAssemblyPath in plugInAssemblyPathes) {
          DirectoryInfo pathDirectory = new DirectoryInfo(plugInAssemblyPath);
          if (pathDirectory.Exists) {
            // Non-existent folders are skipped, and each existing folder is searched recursively.
            foreach (FileInfo assemblyFileInfo in pathDirectory.GetFiles("*.dll", SearchOption.AllDirectories)) {
              try {
                // Files that are not managed assemblies throw here and are skipped.
                AssemblyName assemblyName = AssemblyName.GetAssemblyName(assemblyFileInfo.FullName);
                // When two files share a full name, the first one found is kept.
                if (assemblyName != null && !PlugInDlls.ContainsKey(assemblyName.FullName)) {
                  PlugInDlls.Add(assemblyName.FullName, assemblyFileInfo.FullName);
                }
              }
              catch {
              }
            }
          }
        }
      }
      catch {
      }
      return PlugInDlls;
    }
  }

}     // Version5
