/*
 * Sets up secondary application domains whose assembly probing and resolution point at the tool's
 * kernel and plug-in folders. CreateDomain asks the two registry readers for the kernel and
 * kernel-visu assembly folders, adds them as private probing paths, and hooks
 * domain_AssemblyResolve onto the new domain. The first resolve request lazily builds a shared
 * static map from assembly full name to DLL file by scanning the plug-in manager's folders, and
 * later requests reuse that map. The registry lookups walk a key chain below HKLM\SOFTWARE keyed
 * by the executing assembly's version, and any failure along the way yields null rather than an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Policy;
using Microsoft.Win32;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.PlugInManager;

namespace Vendor.DriveServiceTool.DomainBase
{
    public class DomainBaseServices
    {

     

        /// <summary>
        /// Name serves as both the domain name and the application name; the new domain shares the
        /// current domain's base directory and configuration file.
        /// </summary>
        public static AppDomain CreateDomain(string Name, ref  Dictionary<string, string> appPlugInDlls)
        {
            string KernelPath = DomainBaseServices.DetermineKernelPath();
            string KernelVisuPath = DomainBaseServices.DetermineKernelVisuPath();

            // Both folders are optional: kernel "dirA" and visu "dirB" give "dirA;dirB", one alone
            // gives just that path, and neither leaves privatePath null.
            string privatePath = null;
            if (KernelPath != null)
            {
                privatePath = KernelPath;
            }
            if (KernelVisuPath != null)
            {
                if (privatePath != null)
                    privatePath = privatePath + ";" + KernelVisuPath;
                else
                    privatePath = KernelVisuPath;
            }

            AppDomainSetup domSetup = null;

            // Without any folder the domain gets no PrivateBinPath and relies on its base
            // directory plus the resolve handler.
            if (privatePath != null)
            {
                domSetup = new AppDomainSetup()
                {
                    ApplicationName = Name,
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    PrivateBinPath = privatePath,
                    ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile

                };
            }
            else
            {
                domSetup = new AppDomainSetup()
                {
                    ApplicationName = Name,
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile

                };
     
            }


            AppDomain newDomain = AppDomain.CreateDomain(Name, (Evidence)null, domSetup);

            // AssemblyResolve only fires after normal probing fails, so the handler covers plug-in
            // assemblies outside the base and private paths.
            newDomain.AssemblyResolve += new ResolveEventHandler(domain_AssemblyResolve); 
            return newDomain;
        }

        /// <summary>
        /// Returns the full path of the Kernel key's LocalAssemblies folder, but only when
        /// GlobalAssemblies is not set and the folder exists; otherwise null.
        /// </summary>
        public static string DetermineKernelPath()
        {

            Version strExecVersion = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                                
                Microsoft.Win32.RegistryKey parent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", false);

                // On 64-bit Windows the settings are read from the 32-bit registry view under
                // Wow6432Node.
                if (Environment.Is64BitOperatingSystem)
                {
                    parent = OpenChild(parent, "Wow6432Node");
                }
                parent = OpenChild(parent, OEM.CompanyName);
                parent = OpenChild(parent, OEM.ToolChainPrefix);
                parent = OpenChild(parent, strExecVersion.ToString());
                // Each OpenChild call closes the key it was handed, so only this final key stays
                // open until the using ends; a missing key makes the next step throw, which the
                // outer catch turns into null.
                using (parent = OpenChild(parent, "Kernel"))
                {

              
               String PlugInPath = parent.GetValue("LocalAssemblies").ToString();
               bool gGlobalAssemblies = false;
               try
                {
                    // GlobalAssemblies must be a decimal unsigned number, nonzero meaning true
                    // ("1" gives true, "0" false); a missing or unparsable value keeps it false,
                    // so the local folder is used.
                    gGlobalAssemblies = Convert.ToBoolean((UInt32.Parse(parent.GetValue("GlobalAssemblies").ToString())));
                }
                catch { }
               DirectoryInfo diKernelPath = new DirectoryInfo(PlugInPath);

                if (!gGlobalAssemblies && diKernelPath.Exists)
                {
                    return diKernelPath.FullName;
                }
                }

               

            }
            catch
            { }



            return null;



            
        }

        /// <summary>
        /// Mirrors DetermineKernelPath step for step but reads the Kernel-visu key, so a change to
        /// one lookup must be repeated in the other.
        /// </summary>
        public static string DetermineKernelVisuPath()
        {

            Version strExecVersion = Assembly.GetExecutingAssembly().GetName().Version;
            try
            {
                                
                Microsoft.Win32.RegistryKey parent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", false);

                if (Environment.Is64BitOperatingSystem)
                {
                    parent = OpenChild(parent, "Wow6432Node");
                }
                parent = OpenChild(parent, OEM.CompanyName);
                parent = OpenChild(parent, OEM.ToolChainPrefix);
                parent = OpenChild(parent, strExecVersion.ToString());
                using (parent = OpenChild(parent, "Kernel-visu"))
                {


                String PlugInPath = parent.GetValue("LocalAssemblies").ToString();
                bool gGlobalAssemblies = false;
                try
                {
                    gGlobalAssemblies = Convert.ToBoolean((UInt32.Parse(parent.GetValue("GlobalAssemblies").ToString())));
                }
                catch { }
                DirectoryInfo diKernelPath = new DirectoryInfo(PlugInPath);

                if (!gGlobalAssemblies && diKernelPath.Exists)
                {
                    return diKernelPath.FullName;
                }
                }

               

            }
            catch
            { }



            return null;



            
        }


        /// <summary>
        /// Opens the child read-only and then disposes the parent, letting callers chain calls
        /// without leaking handles; returns null for a missing child and throws on a null parent.
        /// </summary>
        private static RegistryKey OpenChild(RegistryKey parent, string name)
        {
            using (parent)
            {
                return parent.OpenSubKey(name, false);
            }
        }

        public static Assembly domain_AssemblyResolve(object sender, ResolveEventArgs args)
        {

           
            // The lock keeps concurrent resolve requests from building the map twice; once it
            // exists, even empty, the scan is not repeated.
            lock (plugInDllsLock)
            {
                if (PlugInDlls == null)
                {
                   DomainBaseServices.DeterminePlugInDlls();
                }
            }
                      
            try
            {
                if (PlugInDlls.ContainsKey(args.Name))
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddInformation("Assembly resolved", args.Name, PlugInDlls[args.Name]);
                    // LoadFile loads from the exact path found during the scan; a logging or load
                    // failure falls to the catch and returns null, letting the runtime report the
                    // load failure.
                    return Assembly.LoadFile(PlugInDlls[args.Name]);
                    
                }
              
               
            }
            catch (Exception)
            {
            }

         
            return null;
        }




        /// <summary>
        /// Shared by every domain using this handler; null means the scan has not run yet.
        /// </summary>
        private static Dictionary<string, string> plugInDlls = null;
        private static readonly object plugInDllsLock = new object();
        private static Dictionary<string, string> PlugInDlls
        {
            get { return DomainBaseServices.plugInDlls; }
            set { DomainBaseServices.plugInDlls = value; }
        }



        /// <summary>
        /// Replaces the shared map with a fresh one and fills it; returns the map, which stays
        /// empty if no plug-in directory is found.
        /// </summary>
        public static Dictionary<String, String> DeterminePlugInDlls()
        {
            PlugInDlls = new Dictionary<string, string>();

            try
            {
                Version strExecVersion = Assembly.GetExecutingAssembly().GetName().Version;

                string sTargetPath = null;
                bool tryReadinPath = false;
                try
                {

                    // If BasicWorkingPath is unset, Path.Combine throws on the null argument and
                    // the catch falls through to the registry lookup.
                    DirectoryInfo di = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("BasicWorkingPath"), "1Kernel\\3PlugInManager\\install\\plug-in"));

                    if (di.Exists)
                    {
                        sTargetPath = di.FullName;
                        tryReadinPath = true;

                    }
                }
                catch
                { }
                if (!tryReadinPath)
                {

                  
                    try
                    {

                        // Fallback: the PlugIn value under the same version-specific Kernel key
                        // used by DetermineKernelPath.
                        RegistryKey parent = Registry.LocalMachine.OpenSubKey("SOFTWARE", false);

                        if (Environment.Is64BitOperatingSystem)
                        {
                            parent = OpenChild(parent, "Wow6432Node");
                        }
                        parent = OpenChild(parent, OEM.CompanyName);
                        parent = OpenChild(parent, OEM.ToolChainPrefix);
                        parent = OpenChild(parent, strExecVersion.ToString());
                        using (parent = OpenChild(parent, "Kernel"))
                        {


                        DirectoryInfo di = new DirectoryInfo(parent.GetValue("PlugIn").ToString());

                        if (di.Exists)
                        {
                            sTargetPath = di.FullName;
                            tryReadinPath = true;
                        }
                        }
                    }
                    catch
                    { }


                }
                // This exception is swallowed by the outer catch, so callers get an empty map
                // rather than an error.
                if (!tryReadinPath)
                {
                    throw new Exception("Plug-In directory not found!");
                }


                        
                sTargetPath = Path.GetDirectoryName(sTargetPath).ToLower();
                        

                // The directory located above only decides whether scanning happens; the folders
                // actually scanned come from PlugInManager.
                List<String> plugInAssemblyPath = new List<String>(new PlugInManager.PlugInManager().PlugInAssemblyPathes());


                foreach (String sPath in plugInAssemblyPath)
                {
                    DirectoryInfo di = new DirectoryInfo(sPath);
                                    

                    if (di.Exists)
                       {
                        // Subfolders are searched too; satellite resource assemblies are skipped
                        // by their case-sensitive ".resources.dll" suffix.
                        foreach (FileInfo fi in di.GetFiles("*.dll", SearchOption.AllDirectories))
                        {
                            if (!fi.FullName.EndsWith(".resources.dll"))
                            {
                                try
                                {
                                    // GetAssemblyName reads metadata without loading the file;
                                    // native or corrupt DLLs throw and are skipped by the catch.
                                    AssemblyName name = AssemblyName.GetAssemblyName(fi.FullName);

                                        // The first file found for a full name wins; copies in
                                        // later folders or subfolders are ignored.
                                        if (name != null && !PlugInDlls.ContainsKey(name.FullName))
                                            {
                                                PlugInDlls.Add(name.FullName, fi.FullName);
                                            }

                                   

                                }
                                catch (Exception)
                                { }
                            }
                        }
                    }
                }
            }
            catch
            { }
            return PlugInDlls;
        }
    }
}
