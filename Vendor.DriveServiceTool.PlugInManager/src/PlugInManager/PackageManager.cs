using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.BaseTools;
using System.Linq;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// Manager to install, unstall and manage plug-ins for this implementation of ALVERO (Drive Service Tool).
    /// </summary>
    public class PackageManager
    {
        /// <summary>
        /// Registry of plug-ins.
        /// </summary>
        protected Dictionary<Guid, IPlugInDefinition> registry = new Dictionary<Guid, IPlugInDefinition>();

        /// <summary>
        /// list of all locally installed plugins.
        /// key: concatenation of package guid and version, value: path to package.xml
        /// </summary>
        public Dictionary<string, string> installedDicPathes = new Dictionary<string, string>();

        /// <summary>
        /// list of all locally installed plugins.
        /// key: package guid, the AnyVersion is package version
        /// </summary>
        public Dictionary<Guid, List<AnyVersion>> installedDic = new Dictionary<Guid, List<AnyVersion>>();

        private DirectoryInfo targetPluginMainDir;

        public IPlugInDefinition[] GetRegisteredPlugin(Guid guid)
        {
            List<IPlugInDefinition> plugs = new List<IPlugInDefinition>();
            // An unknown guid or missing path makes the method return what was collected so far,
            // or an empty array, instead of throwing.
            try
            {
                foreach (AnyVersion var in installedDic[guid])
                {
                    plugs.Add(new APlugInDefinition(this.installedDicPathes[guid.ToString() + var.ToString()]));
                }
            }
            catch { }
            return plugs.ToArray();
        }

        /// <summary>
        /// directory of all plug-ins and DLLs of ALVERO framework
        /// </summary>
        public DirectoryInfo TargetPluginMainDir 
        {
            get { return targetPluginMainDir; }
            set { targetPluginMainDir = value; }
        }


        private FileInfo _plugInRegistry;

        /// <summary>
        /// Plug-in repositroy file describes all plugins and its position in file- of directory system.
        /// </summary>
        public FileInfo PlugInRepositry
        {
            get
            {
                return _plugInRegistry;
            }
            set
            {
                // The repository is read into a fresh DataSet each time the property is set.
                // Entries are registered into installedDic and installedDicPathes on top of what
                // is already there, so setting the property twice merges the two files rather than
                // replacing the first.
                PlugInRepository REG = new PlugInRepository();
                // If the file does not exist, nothing is read and the backing field keeps its
                // previous value. The getter can then return null on a new manager.
                if (value.Exists)
                {
                    try
                    {
                        REG.ReadXml(value.FullName);
                        // The backing field is set before the rows are registered. The error
                        // messages below read PlugInRepositry.FullName, which needs this field to
                        // be set first.
                        _plugInRegistry = value;

                        foreach (PlugInRepository.TB_EntryRow row in REG.TB_Entry.Rows)
                        {
                            // A failure for one row is logged and only that package is skipped.
                            // The other rows still register.
                            try
                            {
                                RegisterPackage(row.PackagePath);
                            }
                            catch(Exception ex) 
                            {
                                BService.Instance.MessageCollection.AddError(new Exception(
                                    string.Format(
                                    "Error while reading plug-in repository from file \"{0}\"!\n" +
                                    "Registration of package manifest in path \"{1}\" failed!\n" +
                                    "Package ignored.",
                                    PlugInRepositry.FullName,
                                    row.PackagePath),
                                    ex));
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddError(new Exception(
                            string.Format("Error while reading plug-in repository from file \"{0}\"!\nDeleting corrupted registry file.", value.FullName), ex));
                        try
                        {
                            value.Delete();
                        }
                        catch (Exception ex1)
                        {
                            BService.Instance.MessageCollection.AddError(
                            new Exception(string.Format("Error while emergency delete of corrupted repository file \"{0}\"!", value.FullName), ex1));
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Default directory of plug-in repository.
        /// </summary>
        public static DirectoryInfo DefaultRepositoryDirectory
        {
            get { return BService.Instance.PlugInManager.DefaultRepositoryDirectory; }
        }

        /// <summary>
        /// Default directory of plug-in profiles, created if missing.
        /// </summary>
        public static DirectoryInfo DefaultProfileDirectory
        {
            get 
            {
                // The directory is created on first access, so the getter can throw when the
                // repository directory is not writable.
                DirectoryInfo ProfileDirectory = new DirectoryInfo(Path.Combine(DefaultRepositoryDirectory.FullName , "Profiles"));
                if (!ProfileDirectory.Exists)
                {
                    ProfileDirectory.Create();
                }
                return ProfileDirectory;
            }
        }

        /// <summary>
        /// Default plug-in repository file.
        /// </summary>
        public static FileInfo DefaultRepository
        {
            get { return new FileInfo(Path.Combine(DefaultRepositoryDirectory.FullName,"PackageRepository.xml")); }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public PackageManager()
        {
            // The plug-in folder sits next to the assembly that called this constructor, not next
            // to this assembly.
            TargetPluginMainDir = new DirectoryInfo(
                Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), "plug-in"));
            PlugInRepositry = DefaultRepository;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="targetPluginMainDir">base directory for installation of plug-ins</param>
        public PackageManager(DirectoryInfo targetPluginMainDir)
            : this(targetPluginMainDir, DefaultRepository)
        {
        }

        protected List<KeyValuePair<string, bool>> Packages = new List<KeyValuePair<string, bool>>();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="targetPluginMainDir">base directory for installation of plug-ins</param>
        /// <param name="plugInRepositry">plug-in repositry file to use</param>
        public PackageManager(DirectoryInfo targetPluginMainDir, FileInfo plugInRepositry)
        {
            TargetPluginMainDir = targetPluginMainDir;
            PlugInRepositry = plugInRepositry;
        }

        /// <summary>
        /// Try to install the given plug-in.
        /// </summary>
        /// <param name="sourcePlugIn">the plug-in to install</param>
        /// <param name="exception">out: exception, null if success</param>
        /// <returns></returns>
        public IPlugInDefinition Install(FileInfo sourcePlugIn, out Exception exception)
        {
            exception = null;
            try
            {
                return Install(sourcePlugIn);
            }
            catch (Exception ex)
            {
                exception = ex;
            }
            return null;
        }

        /// <summary>
        /// try to install the given plug-in
        /// </summary>
        /// <param name="sourcePlugIn">the plug-in to install</param>
        /// <returns></returns>
        public IPlugInDefinition Install(FileInfo sourcePlugIn)
        {
            if (!sourcePlugIn.Exists)
            {
                throw new Exception(string.Format("Plug-in file \"{0}\" doesn´t exist!", sourcePlugIn));
            }
            // Files of an installed package with the same guid and version are removed before
            // extraction. Without this, stale files from the old copy could remain next to the new
            // ones. IsPackageInstalled throws for an unreadable package, so a bad file stops the
            // install here.
            if (IsPackageInstalled(sourcePlugIn))
            {
                //we need to delete the old files first
                UnInstallPackage(sourcePlugIn);
            }
            ZipPlugIn ziPlugIn = new ZipPlugIn(this, sourcePlugIn);
            IPlugInDefinition plugInDefinition = ziPlugIn.Install(TargetPluginMainDir);
            // The dialog cache for the guid is dropped after installation, so it gets rebuilt for
            // the new package content.
            DeleteDialogCacheFile(plugInDefinition.Pguid);
            return plugInDefinition;
        }

        /// <summary>
        /// deinstall the given plug-in, all packages with matching guid and version will be removed
        /// </summary>
        /// <param name="guid">plug-in package guid to uninstall</param>
        /// <param name="version">plug-in package version to uninstall</param>
        public void UnInstall(Guid guid, Version version)
        {
            UnInstall(guid, new AnyVersion(version));
        }

        /// <summary>
        /// try to uninstall specified plug-in package
        /// </summary>
        /// <param name="package">package file</param>
        public void UnInstallPackage(FileInfo package)
        {
            IPlugInDefinition plug = LookupPackageFile(package);
            UnInstall(plug.Pguid, new AnyVersion(plug.SWversionString));
        }

        /// <summary>
        /// deinstall the given plug-in, all packages with matching guid and version will be removed
        /// </summary>
        /// <param name="guid">plug-in package guid to uninstall</param>
        /// <param name="version">plug-in package version to uninstall</param>
        public void UnInstall(Guid guid, AnyVersion version)
        {
            // The dialog cache is deleted for the guid even if the version directory does not
            // exist.
            DeleteDialogCacheFile(guid);
            DirectoryInfo targetInstallDirectory = GetInstallDirectory(guid, version);

            if (targetInstallDirectory.Exists)
            {
                // The parent is the guid directory that holds all versions of this package.
                DirectoryInfo parent = targetInstallDirectory.Parent;

                // The registration is removed before the files are erased, so the dictionaries no
                // longer point at a path that is being deleted.
                UnregisterPackage(targetInstallDirectory); //de register

                BDirectories.EraseDir(targetInstallDirectory.FullName, null, true, true); //erase package files
                // The guid directory is removed only when no other installed version remains under
                // it.
                if (parent.GetDirectories().Length == 0)
                {
                    //delete plug-in dir even if empty checking supress error in case of the user is in the directory
                    BDirectories.EraseDir(parent.FullName, null, true, true);
                }
            }
        }

        private void DeleteAllDialogCacheFile()
        {
            foreach (Guid item in installedDic.Keys)
            {
                DeleteDialogCacheFile(item);
            }
        }

        private static void DeleteDialogCacheFile(Guid Pguid)
        {
            FileInfo cacheFile = new FileInfo(PlugInManager.DefaultDialogCacheFilePath(Pguid));
            if (cacheFile.Exists)
            {
                cacheFile.Delete();
            }
        }

        /// <summary>
        /// deinstall plug-in, matching the given uniqueId: PlugGUID+AssemblyVersion
        /// </summary>
        /// <param name="guidAndVersion">PlugGUID+AssemblyVersion</param>
        public void UnInstall(string guidAndVersion)
        {
            // An unknown key is ignored.
            if (installedDicPathes.ContainsKey(guidAndVersion))
            {
                IPlugInDefinition plug = new APlugInDefinition(installedDicPathes[guidAndVersion]);
                UnInstall(plug.Pguid,new AnyVersion(plug.SWversionString));
            }
        }

        /// <summary>
        /// test if plugin is installed, matching the given uniqueId: PlugGUID+AssemblyVersion
        /// </summary>
        /// <param name="guidAndVersion">PlugGUID+AssemblyVersion</param>
        /// <returns></returns>
        public bool IsInstalled(string guidAndVersion)
        {
            // Any failure, including an unknown key or an unreadable manifest, is reported as not
            // installed.
            try
            {
                IPlugInDefinition plug = new APlugInDefinition(installedDicPathes[guidAndVersion]);
                return IsInstalled(plug.Pguid, new AnyVersion(plug.SWversionString));
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// test if the given plug-in is installed
        /// </summary>
        /// <param name="guid">plug-in package guid</param>
        /// <param name="version">plug-in package version to uninstall</param>
        /// <returns></returns>
        public bool IsInstalled(Guid guid, AnyVersion version)
        {
            // Installation is decided by the directory existing, not by the registration
            // dictionaries.
            return GetInstallDirectory(guid, version).Exists;
        }

        /// <summary>
        /// test if the given plug-in is installed
        /// </summary>
        /// <param name="guid">plug-in package guid</param>
        /// <param name="version">plug-in package version to uninstall</param>
        /// <returns></returns>
        public bool IsInstalled(Guid guid, Version version)
        {
            return IsInstalled(guid, new AnyVersion(version));
        }

        /// <summary>
        /// The install layout is &lt;TargetPluginMainDir&gt;/&lt;guid&gt;/&lt;version&gt;.
        /// UnregisterPackage(DirectoryInfo) reads the guid and version back from this layout.
        /// </summary>
        private DirectoryInfo GetInstallDirectory(Guid guid, AnyVersion version)
        {
            return new DirectoryInfo(Path.Combine(Path.Combine(TargetPluginMainDir.FullName, guid.ToString()), version.ToString()));
        }

        /// <summary>
        /// Clears the plug-in installation by deleting all pluigins root test integrity with plug-in repository file
        /// </summary>
        /// <param name="PlugInRootDirectory"></param>
        public static void Clear(string PlugInRootDirectory)
        {
            Clear(PlugInRootDirectory, DefaultRepository);
        }

        /// <summary>
        /// Clears the plug-in installation by deleting all pluigins root test integrity with plug-in repository file
        /// </summary>
        /// <param name="PlugInRootDirectoryName"></param>
        /// <param name="RepositoryFile"></param>
        public static void Clear(string PlugInRootDirectoryName, FileInfo RepositoryFile)
        {
            DirectoryInfo plugInRootDirectory = new DirectoryInfo(PlugInRootDirectoryName);
            // Directory names are expected to be package guids. Names that do not parse as a guid
            // are skipped, and only their dialog cache is left untouched.
            foreach (DirectoryInfo item in plugInRootDirectory.GetDirectories())
            {
                try
                {
                    DeleteDialogCacheFile(new Guid(item.Name));//guid
                }
                catch { }
            }

            RepositoryFile.Refresh();
            if (RepositoryFile.Exists)
            {
                // The repository file must go before the directories are erased. Otherwise it
                // would still be found and read while the plug-in directories are scanned.
                RepositoryFile.Delete();//we need to delete the repositroy file first, otherwise its considered by reading directories!!!
            }
            // Clear erases the plug-in root and deletes the repository file. It does not touch the
            // dictionaries of any PackageManager instance.
            BDirectories.EraseDir(plugInRootDirectory.FullName, null, false, true);
        }

        /// <summary>
        /// returns a list, containing all installed plug-ins within current assembly
        /// </summary>
        /// <returns></returns>
        public IPlugInDefinition[] GetPlugIn()
        {
            List<IPlugInDefinition> plugs = new List<IPlugInDefinition>();
            foreach (string item in installedDicPathes.Keys)
            {
                plugs.Add(new APlugInDefinition(installedDicPathes[item]));
            }
            return plugs.ToArray();
        }

        /// <summary>
        /// evaluates the plug-in testing the given directory,
        /// the directory should contain a Plug-in manifest
        /// </summary>
        /// <param name="PlugInMainDir">directory to test</param>
        /// <returns></returns>
        public IPlugInDefinition GetPlugIn(DirectoryInfo PlugInMainDir)
        {
            string plugInPath;
            return GetPlugIn(PlugInMainDir, out plugInPath);
        }

        /// <summary>
        /// evaluates the plug-in testing the given directory,
        /// the directory should contain a Plug-in manifest
        /// </summary>
        /// <param name="PlugInMainDir">directory to test</param>
        /// <param name="PlugInPath">output value: path of plug-in core dll or vdst package</param>
        /// <returns></returns>
        public IPlugInDefinition GetPlugIn(DirectoryInfo PlugInMainDir, out string PlugInPath)
        {
            PlugInPath = null;
            IPlugInDefinition plug = null;
            if (!PlugInMainDir.Exists)
            {
                return null;
            }
            // A package manifest takes precedence. PlugInPath is then set to the manifest path, or
            // to the DLL path when the plug-in comes from a DLL in the assemblies folder.
            FileInfo[] files = PlugInMainDir.GetFiles("*.package.xml");
            foreach (FileInfo file in files)
            {
                plug = new APlugInDefinition(file);
                if (plug != null)
                {
                    PlugInPath = file.FullName;
                    return plug;
                }
            }

            DirectoryInfo assembliesDir = new DirectoryInfo(Path.Combine(PlugInMainDir.FullName, "assemblies"));
            if (!assembliesDir.Exists)
            {
                return null;
            }
            FileInfo[] dlls = assembliesDir.GetFiles("*.dll");
            foreach (FileInfo file in dlls)
            {
                plug = new APlugInDefinition(file.FullName);
                if (plug != null)
                {
                    PlugInPath = file.FullName;
                    return plug;
                }
            }
            return plug;
        }

        /// <summary>
        /// evaluates the plug-in finding this file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public IPlugInDefinition GetPlugIn(string path)
        {
            return new APlugInDefinition(path);
        }

        /// <summary>
        /// try to read package file and returns the given package definition
        /// </summary>
        /// <param name="package">package file</param>
        /// <returns></returns>
        public IPlugInDefinition LookupPackageFile(FileInfo package)
        {
            ZipPlugIn ziPlugIn = new ZipPlugIn(this, package);
            return ziPlugIn.LookupPackage();
        }

        /// <summary>
        /// returns true if the plugin package is installed
        /// </summary>
        /// <param name="package"></param>
        /// <returns></returns>
        public bool IsPackageInstalled(FileInfo package)
        {
            try
            {
                IPlugInDefinition plug = LookupPackageFile(package);
                return IsInstalled(plug.Pguid, new AnyVersion(plug.SWversionString));
            }
            catch (Exception ex) //error while reading package xml file, package file is corrupted or just not exist
            {
                // Lookup failures are wrapped so the message names the package file.
                throw new Exception(string.Format("Package file \"{0}\" is invalid!", package.FullName), ex);
            }
        }


        /// <summary>
        /// evaluates the plug-in testing the given directory and registers it
        /// the directory should contain a Plug-in manifest
        /// </summary>
        /// <param name="plugInMainDir">directory to test</param>
        public void RegisterPackage(DirectoryInfo plugInMainDir)
        {
            string plugInPath;
            RegisterPackage(GetPlugIn(plugInMainDir, out plugInPath), plugInPath);
        }

        /// <summary>
        /// evaluates the plug-in testing the given directory and registers it
        /// the directory should contain a Plug-in manifest
        /// </summary>
        /// <param name="packagePath">directory to test</param>
        public void RegisterPackage(string packagePath)
        {
            RegisterPackage(new APlugInDefinition(packagePath), packagePath);
        }

        /// <summary>
        /// registers the given plug-in
        /// </summary>
        /// <param name="plug">plug  definition</param>
        /// <param name="packagePath">path to plugin</param>
        public void RegisterPackage(IPlugInDefinition plug, string packagePath)
        {
            // Invalid definitions are ignored silently, so a bad manifest never shows up in the
            // dictionaries.
            if (!plug.IsValid)
            {
                return;
            }

            if (installedDic.ContainsKey(plug.Pguid))
            {
                AnyVersion  vers = new AnyVersion(plug.SWversionString);
                if (!installedDic[plug.Pguid].Contains(vers))
                {
                    installedDic[plug.Pguid].Add(vers);
                }
            }
            else
            {
                installedDic.Add(plug.Pguid, new List<AnyVersion>(new AnyVersion[] { new AnyVersion(plug.SWversionString) }));
            }
            // Keeps each version list in ascending order. getEffectiveVersion depends on this for
            // Newest and Oldest.
            installedDic[plug.Pguid].Sort();

            // The path key is the guid text followed directly by the version text, with no
            // separator. Other lookups must build the key the same way, or they will miss it.
            string key = plug.Pguid.ToString() + plug.SWversionString;
            // A path is stored only for the first registration of a guid and version. Registering
            // the same package again keeps the original path.
            if (!installedDicPathes.ContainsKey(key))
            {
                installedDicPathes.Add(key, packagePath);
            }
        }

        /// <summary>
        /// unregisters the package
        /// </summary>
        /// <param name="packagePath">plugin package local path</param>
        public void UnregisterPackage(string packagePath)
        {
            UnregisterPackage(new APlugInDefinition(packagePath));
        }

        /// <summary>
        /// evaluates the plug-in testing the given directory and unregisters it
        /// the directory should contain a Plug-in manifest
        /// </summary>
        /// <param name="plugInMainDir">directory to test</param>
        public void UnregisterPackage(DirectoryInfo plugInMainDir)
        {
            // The last path segment is taken as the version and the one above it as the guid. A
            // directory outside the <guid>/<version> layout throws FormatException from the Guid
            // constructor.
            string version = Path.GetFileName(plugInMainDir.FullName);
            string Guids = Path.GetFileName(Path.GetDirectoryName(plugInMainDir.FullName));
            UnregisterPackage(new Guid(Guids), new AnyVersion(version));
        }


       /// <summary>
        /// unregisters the package
        /// </summary>
        /// <param name="pguid">guid of the package</param>
        /// <param name="version">version of the package</param>
       public void UnregisterPackage(Guid pguid, AnyVersion version)
        {
            if (installedDic.ContainsKey(pguid))
            {


                // Removing a version that is not listed is a no-op.
                installedDic[pguid].Remove(version);


                // A guid with no versions left is removed completely. This keeps
                // getEffectiveVersion from indexing an empty list.
                if (installedDic[pguid].Count == 0)
                {
                    installedDic.Remove(pguid);
                }
                else
                {
                    installedDic[pguid].Sort();
                }
            }
            // The key is built from version.ToString() here, while RegisterPackage uses
            // SWversionString. Both must produce the same text for the path entry to be removed.
            string key = pguid.ToString() + version.ToString();
            if (installedDicPathes.ContainsKey(key))
            {
                installedDicPathes.Remove(key);
            }
        }
    
        /// <summary>
        /// unregisters the package
        /// </summary>
        /// <param name="plug">plugin package definition</param>
        public void UnregisterPackage(IPlugInDefinition plug)
        {
            // Null and invalid definitions are ignored, as RegisterPackage does with invalid ones.
            if (plug == null)
            {
                return;
            }
            if (!plug.IsValid)
            {
                return;
            }

            if (installedDic.ContainsKey(plug.Pguid))
            {
                installedDic[plug.Pguid].Remove(new AnyVersion(plug.SWversionString));

                if (installedDic[plug.Pguid].Count == 0)
                {
                    installedDic.Remove(plug.Pguid);
                }
                else
                {
                    installedDic[plug.Pguid].Sort();
                }
            }
            string key = plug.Pguid.ToString() + plug.SWversionString;
            if (installedDicPathes.ContainsKey(key))
            {
                installedDicPathes.Remove(key);
            }
        }


        /// <summary>
        /// returns the effective version of the given plugin  
        /// regarding to the given condition and the exact version
        /// </summary>
        /// <param name="guid">guid to get the version for</param>
        /// <param name="condition">condition to parse version expression, see ProfileEntryCondition</param>
        /// <param name="exactVersion">if condition is exact then the possible exact given version will be return, invalid version otherwise</param>
        /// <returns>the effective version or invalid version if profile configuration is erroneous or no matching package given (should be an error log)</returns>
        public AnyVersion getEffectiveVersion(Guid guid, PlugInManager.ProfileEntryCondition condition, AnyVersion exactVersion)
        {

            switch (condition)
            {

                // The Exact version is returned as given. It is not checked against installed
                // versions; AddRepository skips it when installedDicPathes lacks it.
                case PlugInManager.ProfileEntryCondition.Exact: return exactVersion;
                // installedDic lists are sorted after every registration and unregistration, so
                // the last entry is the newest version and the first entry is the oldest. An
                // unknown guid throws KeyNotFoundException here.
                case PlugInManager.ProfileEntryCondition.Newest: return installedDic[guid][installedDic[guid].Count - 1];
                case PlugInManager.ProfileEntryCondition.Oldest: return installedDic[guid][0];
                // Any other condition gives a default AnyVersion. AddRepository skips the entry
                // when that version is not valid.
                default: return new AnyVersion();
            }
        }

        /// <summary>
        /// registers the given repository instance
        /// </summary>
        /// <param name="reg">repository to register</param>
        private void registerRepository(PlugInRepository reg)
        {
            foreach(PlugInRepository.TB_EntryRow Entry in reg.TB_Entry.Rows)
            {
                RegisterPackage(Entry.PackagePath);
            }
        }

        /// <summary>
        /// registers the repository file from default location (DefaultRepository)
        /// </summary>
        public void RegisterRepositoryFile()
        {
            RegisterRepositoryFile(DefaultRepository);
        }

        /// <summary>
        /// registers the given repository file
        /// </summary>
        /// <param name="repositoryFile">file to regositer</param>
        public void RegisterRepositoryFile(FileInfo repositoryFile)
        {
            PlugInRepository reg = new PlugInRepository();

            if (repositoryFile.Exists)
            {
                reg.ReadXml(repositoryFile.FullName);
                registerRepository(reg);
            }
        }


        /// <summary>
        /// registers and installes all packages of the given repository
        /// on registration error, the installation will not start, despite a plug is registered correct
        /// </summary>
        /// <param name="reg">repository containing all active versions</param>
        /// <param name="progress"></param>
        /// <param name="allPercent"></param>
        public virtual void AddRepository(PlugInRepository reg, IProgressView progress, double allPercent)
        {
            // Registration comes first, so installedDic includes the repository's entries before
            // versions are chosen.
            registerRepository(reg);

            List<KeyValuePair<string, bool>> packs = new List<KeyValuePair<string, bool>>();
            // With no profile, the newest registered version of every guid is loaded and
            // activated.
            foreach (Guid guid in installedDic.Keys)
            {
                packs.Add(new KeyValuePair<string, bool>(
                    installedDicPathes[guid.ToString() + getEffectiveVersion(guid, PlugInManager.ProfileEntryCondition.Newest,AnyVersion.InvalidVersion)],
                    true));
            }
            AddPackages(packs.ToArray(), progress, allPercent);
        }

        /// <summary>
        /// registers and installes all packages of the given repository
        /// on registration error, the installation will not start, despite a plug is registered correct
        /// </summary>
        /// <param name="reg">repository containing all active versions</param>
        /// <param name="profileReg">repository of profie</param>
        /// <param name="progress"></param>
        /// <param name="allPercent"></param>
        public virtual void AddRepository(PlugInRepository reg, PlugInProfile profileReg, IProgressView progress, double allPercent)
        {

            registerRepository(reg);

            // prepare for faster search
            Dictionary<Guid, PlugInProfile.TB_EntryRow> profileDic = new Dictionary<Guid, PlugInProfile.TB_EntryRow>();
            // Profile rows are keyed by guid. A duplicate guid in the profile throws
            // ArgumentException from Dictionary.Add.
            foreach (PlugInProfile.TB_EntryRow plugEntry in profileReg.TB_Entry.Rows)
            {
                profileDic.Add(plugEntry.Guid, plugEntry);
            }


            List<KeyValuePair<string, bool>> packs = new List<KeyValuePair<string, bool>>();
            foreach (Guid guid in installedDic.Keys)
            {

                //if there is no version given -> newest
                PlugInManager.ProfileEntryCondition condition = PlugInManager.ProfileEntryCondition.Newest;
                if (profileDic.ContainsKey(guid))
                {
                    // The Condition text must match a ProfileEntryCondition name exactly;
                    // otherwise Enum.Parse throws.
                    condition = (PlugInManager.ProfileEntryCondition)Enum.Parse(typeof(PlugInManager.ProfileEntryCondition), profileDic[guid].Condition);
                }
        

    
                AnyVersion exactVersion = AnyVersion.InvalidVersion;
                if (profileDic.ContainsKey(guid))
                {
                    // A null ExactVersion column gives an invalid version. Under the Exact
                    // condition the entry is then skipped.
                    exactVersion = profileDic[guid].IsExactVersionNull()?AnyVersion.InvalidVersion:new AnyVersion(profileDic[guid].ExactVersion);
                }
                AnyVersion version = getEffectiveVersion(guid, condition, exactVersion);


                // Only valid, installed versions are queued, so the activation flag is always true here.
                string packagePath;
                if (version.IsValid && installedDicPathes.TryGetValue(guid.ToString() + version.ToString(), out packagePath))
                {
                    packs.Add(new KeyValuePair<string, bool>(
                        packagePath
                        , version.IsValid));
                }
            }
            AddPackages(packs.ToArray(), progress, allPercent);
        }

        /// <summary>
        /// Returns a list of all path of currently registered packages.
        /// </summary>
        public string[] PackagePathes
        {
            get
            {
                List<string> pathes = new List<string>();
                foreach (KeyValuePair<string, bool> item in Packages)
                {
                    pathes.Add(item.Key);
                }

                return pathes.ToArray();
            }
        }

        /// <summary>
        /// Adds the path of the given packages to the internal list
        /// </summary>
        /// <param name="packagePath">packge path</param>
        /// <param name="activate">true for activation (loading and running the plugin), false for non active</param>
        public void AddPackage(string packagePath, bool activate)
        {
            // A package path can be added only once per manager.
            if (this.PackagePathes.Contains(packagePath))
            {
                throw new Exception(string.Format("Multiple attempt to add package \"{0}\"", packagePath));
            }
            IPlugInDefinition plug = new APlugInDefinition(packagePath);
            // Inactive packages are recorded in Packages but not placed in registry.
            if (activate)
            {
                this.Add(plug);
            }
            // The path is recorded only after Add succeeds, so a rejected plug-in is not listed in
            // PackagePathes.
            Packages.Add(new KeyValuePair<string, bool>(packagePath, activate));
        }

        /// <summary>
        /// adds the given plugin loaded from assembly PlugInAssemblyPath
        /// </summary>
        /// <param name="plug">privatly created plug-in definition</param>
        public virtual void Add(IPlugInDefinition plug)
        {
            BService.Instance.MessageCollection.AddLog("Trying to load plugin", plug.ToString(),
                "PlugInManager",
                "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\PlugInManager\\PackageManager.cs",
                   673);
            // Guid.Empty is reserved for packages that have no parent, so it cannot identify a
            // loaded plug-in.
            if (plug.Pguid == Guid.Empty)
            {
                throw new Exception(string.Format(
                    "Plugin installation failed!\nPlugin \"{0} V{1} \" has invalid identifier!",
                    plug.Name, plug.SWversionString));
            }

            // Only one version of a guid can be active at a time, because registry is keyed by
            // guid alone.
            if (registry.Keys.Contains(plug.Pguid))
            {
                throw new Exception(string.Format(
                    "Plugin installation failed!\nPlugin \"{0} V{1} \" is already installed!",
                    plug.Name, plug.SWversionString));
            }
            registry.Add(plug.Pguid, plug);
        }


        /// <summary>
        /// Adds a lot of packages given in repository.
        /// </summary>
        /// <param name="packs">file path and active flag of packages</param>
        /// <param name="progress"></param>
        /// <param name="allPercent"></param>
        public void AddPackages(KeyValuePair<string, bool>[] packs, IProgressView progress, double allPercent)
        {
            //streucture sort, list of pairs, guid as key
            Dictionary<string, KeyValuePair<string, bool>> sortedPlugs = new Dictionary<string, KeyValuePair<string, bool>>();

            //lookup storage of all guids, string is the uniqueId
            Dictionary<string, IPlugInDefinition> only = new Dictionary<string, IPlugInDefinition>();
            List<Guid> addedGuids = new List<Guid>();
            List<string> queuedPackages = new List<string>();


            double value = progress.ValueInPercent;
            // With an empty packs array, the double division gives infinity rather than throwing.
            double percentPerPack = allPercent / packs.Length;

            foreach (KeyValuePair<string, bool> item in packs)
            {
                // A missing file is reported but does not stop the batch; the remaining packages
                // are still processed.
                if (!new FileInfo(item.Key).Exists)
                {
                    BService.Instance.ShowException(new
                        Exception(string.Format("Plugin package definition file \"{0}\" doesn´t exist!",
                        item.Key)), this);
                }
                else
                {
                    IPlugInDefinition current = new APlugInDefinition(item.Key);
                    // Packages are keyed by UniqueID. A second entry with the same UniqueID is
                    // reported and skipped through the continue, so it never reaches the only
                    // dictionary. Its Add would otherwise throw on the duplicate key.
                    if (!sortedPlugs.ContainsKey(current.UniqueID))
                    {
                        sortedPlugs.Add(current.UniqueID, item);
                    }
                    else
                    {
                        BService.Instance.ShowException(new
                        Exception(string.Format(
                        "Attempt to install plugin \"{0}\" twice, second one is ignored!\r\n{1}\r\n{2}\"",
                        current,sortedPlugs[current.UniqueID].Key,item.Key)), this);
                        continue;
                    }
                    only.Add(current.UniqueID, current);
                }
            }

            // First pass: packages without a parent guid are added straight away. Their guids seed
            // addedGuids, which the dependency loop below checks parents against.
            foreach (IPlugInDefinition current in only.Values)
            {
                //test if parent is defined, otherweise add plug immediatly
                if (current.ParentPlugIn == Guid.Empty)
                {
                    AddPackage(sortedPlugs[current.UniqueID].Key, sortedPlugs[current.UniqueID].Value);
                    // Several versions can share one guid, but a guid is recorded only once. A
                    // child only needs its parent's guid, not a particular parent version.
                    if (!addedGuids.Contains(current.Pguid))
                    {
                        addedGuids.Add(current.Pguid);
                    }
                }
                else
                {
                    queuedPackages.Add(current.UniqueID);
                }
            }

            //adding dependent packages
            int index = 0;
            // The loop ends only when the queue is empty. Each full sweep either adds a package or
            // drops one, so the loop runs at most about n² times for n queued packages.
            while (queuedPackages.Count > 0)
            {
                // The queue is scanned from the front; each time a package is added or dropped the
                // index returns to zero, because adding one package can make the parent of an
                // earlier queued package available. A package is added only once its parent's guid
                // is in addedGuids. For example, with queue [C, B], where C needs B and B needs A,
                // and A was added in the first pass: C is skipped, B is added and the scan
                // restarts, then C is added.
                string item = queuedPackages[index++];
                if (addedGuids.Contains(only[item].ParentPlugIn))
                {
                    AddPackage(sortedPlugs[item].Key, sortedPlugs[item].Value);//parent are added, the package is added too.
                    if (!addedGuids.Contains(only[item].Pguid))
                    {
                        addedGuids.Add(only[item].Pguid);
                    }
                    queuedPackages.Remove(item);
                    index = 0;
                }
                else if (index >= queuedPackages.Count)
                { //no plugs be added anymore, erroneus dependencies in plugins, parent not available!
                    BService.Instance.ShowException(new
                        Exception(string.Format(
                        "Parent {0} of \"{1}\" missing, plugin is ignored!",
                        only[item].ParentPlugIn, only[item])), this);
                    queuedPackages.Remove(item);
                    index = 0;
                }
            }
        }


        /// <summary>
        /// Removes all references to the given file in the given repository file.
        /// </summary>
        /// <param name="repositoryFile">file with repository xml data</param>
        /// <param name="KernelDLL">plugin file to be deleted</param>
        public void RemovePackageFromRepositoryFile(FileInfo repositoryFile, FileInfo KernelDLL)
        {
            if (!repositoryFile.Exists)
            {
                throw new Exception(string.Format(
                    "Error while load plugin registry file \"{0}\"!\nThe file doesn´t exist.",
                    repositoryFile.FullName));
            }

            PlugInRepository reg = new PlugInRepository();
            reg.ReadXml(repositoryFile.FullName);
            RemovePackageFromRepository(reg, KernelDLL);
            // The rows are only marked deleted in the DataSet. WriteXml leaves them out of the
            // written file.
            reg.WriteXml(repositoryFile.FullName);
        }

        /// <summary>
        /// Removes all references to the given file in the given repository file.
        /// </summary>
        /// <param name="reg">repository xml</param>
        /// <param name="KernelDLL">plugin file to be deleted</param>
        public virtual void RemovePackageFromRepository(PlugInRepository reg, FileInfo KernelDLL)
        {
            List<PlugInRepository.TB_EntryRow> toDelte = new List<PlugInRepository.TB_EntryRow>();
            foreach (PlugInRepository.TB_EntryRow row in reg.TB_Entry.Rows)
            {
                FileInfo current = new FileInfo(row.PackagePath);
                // Paths are compared in full without regard to case, in line with Windows paths. A
                // null KernelDLL matches nothing.
                if (KernelDLL != null && string.Equals(current.FullName, KernelDLL.FullName, StringComparison.OrdinalIgnoreCase))//this plugin should delete it
                {
                    toDelte.Add(row);
                }
            }

            // Rows are collected first and deleted afterwards, because deleting while enumerating
            // Rows would change the collection being iterated.
            foreach (PlugInRepository.TB_EntryRow row in toDelte)
            {
                row.Delete();
            }            
        }


        /// <summary>
        /// Saves the plugin repository xml.
        /// </summary>
        public void SaveRepository()
        {
            SaveRepository(DefaultRepository);
        }

        /// <summary>
        /// Saves the plugin repository xml.
        /// </summary>
        /// <param name="repositoryFile">file to save in</param>
        public void SaveRepository(FileInfo repositoryFile)
        {
            try
            {
                // The directory is created if needed. Failures are rethrown with the directory
                // path so the message names it.
                repositoryFile.Refresh();
                if (!repositoryFile.Directory.Exists)
                {
                    repositoryFile.Directory.Create();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Cannot access directory of default plugin repository!\n  --> {0}", repositoryFile.Directory.FullName), ex);
            }

            // The file is rebuilt from installedDicPathes only, so entries that failed to register
            // are not written back.
            PlugInRepository REG = new PlugInRepository();
            foreach (string path in installedDicPathes.Values)
            {
                REG.TB_Entry.AddTB_EntryRow(path);
            }
            REG.WriteXml(repositoryFile.FullName);
        }

        /// <summary>
        /// Evaluates if there are any plugins in PlugInDirectory.
        /// </summary>
        public bool AreThereAnyPlugInFragments
        {
            get
            {
                // Refresh is needed so the directory listing reflects the current file system
                // state rather than cached info.
                TargetPluginMainDir.Refresh();

                return TargetPluginMainDir.GetDirectories().Length != 0;
            }
        }

        /// <summary>
        /// Deletes all plugin directories without regaring to the right of PlugInRegistry.
        /// </summary>
        public void UnInstallAll()
        {
            Exception exp = null;
            TargetPluginMainDir.Refresh();
            DirectoryInfo Pguid = null;
            // Errors are collected and only the first one is kept. Deletion goes on for the
            // remaining directories.
            foreach (DirectoryInfo dir in TargetPluginMainDir.GetDirectories())
            {
                try
                {
                    Pguid = dir;
                    BDirectories.EraseDir(dir.FullName, null, true, true);
                }
                catch (Exception ex)
                {
                    if (exp == null)
                    {
                        exp = new Exception(string.Format("Error while removing plug-in folder \"{0}\"", Pguid), ex);
                    }
                }
            }

            // A second pass retries directories that are still present after the first pass.
            foreach (DirectoryInfo dir in TargetPluginMainDir.GetDirectories())
            {
                try
                {
                    Pguid = dir;
                    BDirectories.EraseDir(dir.FullName, null, true, true);
                }
                catch (Exception ex)
                {
                    if (exp == null)
                    {
                        exp = new Exception(string.Format("Error while removing plug-in folder \"{0}\"", Pguid), ex);
                    }
                }
            }

            // The dictionaries are cleared and the empty repository is saved even if some
            // directories could not be erased. The first error is then rethrown.
            installedDic.Clear();
            installedDicPathes.Clear();
            SaveRepository();

            if (exp != null)
            {
                throw exp;
            }
        }
    }
}
