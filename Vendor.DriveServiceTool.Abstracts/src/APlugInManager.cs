/*
 * Loads plug-in packages, either from XML definition files or from kernel assemblies that export
 * an IPackage type, and keeps them in a Guid-keyed registry plus a map from device type IDs to
 * their plug-in. AddPackages installs packages without a parent first and holds child packages
 * back until their parent's Guid has been added. AddPackage reads each package through GetPlugIn
 * and activates it through Add. Add loads kernel and visualization assemblies through LoadFile,
 * registers devices with the device manager and reads or builds a dialog cache. LoadFile records
 * every assembly it loads, together with those already in the AppDomain, in name-keyed
 * dictionaries that the assembly and type resolvers query later. Parent and child relations are
 * worked out on demand from ParentPlugIn and DependendOfPlugIn; repository file handling is
 * virtual and throws in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.BaseTools;
using System.Security.Policy;
using Vendor.DriveServiceTool.OEM_Resources;
using InstallerBase;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Base implementation of IPlugInManager. The repository overloads that do the real work are
    /// virtual and throw here, so repository-based loading only works in a subclass that overrides
    /// them.
    /// </summary>
    public class APlugInManager: IPlugInManager
    {
        /// <summary>
        /// Set by the first LoadFile call once the AppDomain's current assemblies have been copied
        /// into StatAssemblies. Later calls skip that snapshot, so assemblies that reach the domain
        /// by other means afterwards are not in StatAssemblies.
        /// </summary>
        bool oneTime;
        #region declarations
        /// <summary>
        /// Installed plug-ins keyed by Pguid. An entry is added only as the last step of a
        /// successful Add, so a plug-in that failed partway is never here. The relation walks index
        /// this dictionary directly, so every Guid they reach must be registered or a
        /// KeyNotFoundException is thrown.
        /// </summary>
        protected Dictionary<Guid, IPlugInDefinition> registry = new Dictionary<Guid, IPlugInDefinition>();
        /// <summary>
        /// Device type ID to the plug-in whose kernel assembly declared it. Dictionary.Add throws
        /// on a repeated ID and Add only logs that, so the first plug-in to claim an ID keeps it.
        /// </summary>
        protected Dictionary<UInt32, IPlugInDefinition> deviceDic = new Dictionary<UInt32, IPlugInDefinition>();
        /// <summary>
        /// Path and activate flag for each AddPackage call that got past GetPlugIn, whether or not
        /// activation then succeeded. PackagePathes reads its keys to reject a repeated path.
        /// </summary>
        protected List<KeyValuePair<string, bool>> Packages = new List<KeyValuePair<string, bool>>();
        /// <summary>
        /// Names of loaded kernel assemblies and of their direct references, deduplicated by full
        /// name; KernelAssemblies hands out a copy.
        /// </summary>
        private List<AssemblyName> kernelAssemblies = new List<AssemblyName>();
        /// <summary>
        /// Dictionary of runtime loaded kernel assemblies
        /// </summary>
        private Dictionary<string, Assembly> DynAssemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Dictionary of all statically loaded kernel assemblies
        /// </summary>
        private Dictionary<string, Assembly> StatAssemblies = new Dictionary<string, Assembly>();
        /// <summary>
        /// Cache for case-insensitive SoftTypeResolver hits, keyed by the type name exactly as the
        /// caller requested it.
        /// </summary>
        private Dictionary<string, Type> softTypeDic = new Dictionary<string, Type>();
        /// <summary>
        /// Cache for case-sensitive SoftTypeResolver hits and for exact GetType hits, keyed by the
        /// requested name.
        /// </summary>
        private Dictionary<string, Type> softTypeDicCaseSensitive = new Dictionary<string, Type>();
        #endregion

        #region constructors
        /// <summary>
        /// determines all available cultures of this kernel assembly
        /// resource dll´s in file system comparing with assembly file path
        /// </summary>
        /// <param name="AssemblyFullName">full path of assembly including file name</param>
        /// <returns>strings containing the full file path for available culture specific resource dlls</returns>
        private string[] DetermineResourceDlls(string AssemblyFullName)
        
        {
            // Checks every subdirectory next to the assembly whose name is a culture name for a
            // satellite file named after the assembly. For C:\k\Dev.dll and a subfolder "de",
            // ChangeExtension gives "Dev.resources.dll" and the candidate path is
            // C:\k\de\Dev.resources.dll.
            List<string> result = new List<string>();
            DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(AssemblyFullName));
            if (dir.Exists)
            {
                foreach (DirectoryInfo d in dir.GetDirectories())
                {
                    try
                    {
                        // The constructor throws for names the runtime does not recognise as a
                        // culture, and the empty catch below then skips that folder. When the
                        // constructor returns, the comparison is true.
                        if (new CultureInfo(d.Name) != null)
                        {
                            string FileNameRes = Path.ChangeExtension(Path.GetFileName(AssemblyFullName), ".resources.dll");
                            string FileRes = Path.Combine(Path.Combine(Path.GetDirectoryName(AssemblyFullName), d.Name), FileNameRes);
                            if (new FileInfo(FileRes).Exists)
                            {
                                result.Add(FileRes);
                            }
                        }
                    }
                    catch 
                    { }
                }   
            }
            // Empty when the directory is missing or no subfolder holds a matching satellite file.
            return result.ToArray();
        }

        /// <summary>
        /// Recursive lookup of file in parent Plug-ins
        /// </summary>
        /// <param name="FileName">File to lookup</param>
        /// <param name="currentPlugIn">PlugIn to start the lookup</param>
        /// <returns>Full path of file if found or null of not found in parent Plug-ins</returns>
        private string FindFileInParentPlugIn(string FileName, IPlugInDefinition currentPlugIn)
        {
            // Collects the ancestors that GetParentPlugIns finds for the second, wider pass.
            List<IPlugInDefinition> res = new List<IPlugInDefinition>();
            Guid parent = currentPlugIn.ParentPlugIn;
            // A root plug-in has an empty parent, so the direct lookup is skipped; the ancestor
            // walk below still runs, because it follows DependendOfPlugIn.
            if (!parent.Equals(Guid.Empty))
            {
                // search direct parent for file
                try
                {
                    // The indexer throws when the parent is not registered, and the empty catch
                    // lets the search go on to the wider pass.
                    IPlugInDefinition pi = registry[currentPlugIn.ParentPlugIn];
                    foreach (FileInfo f in pi.DeviceKernelPath)
                    {
                        BService.Instance.MessageCollection.AddInformation("Searching for file in parent", pi.Name, f.FullName);
                        // Only the file name is compared, ignoring case and folder, so a parent's
                        // "Foo.DLL" matches a request for "foo.dll".
                        if (f.Name.Equals(FileName, StringComparison.OrdinalIgnoreCase))
                        {
                            return f.FullName;
                        }
                    }
                }
                catch 
                {
                }
            }
            // search all parents for file
            GetParentPlugIns(currentPlugIn, res);
            // The ContainsKey guard keeps this log call from throwing when the parent is not
            // registered. The pass then walks every DependendOfPlugIn chain up to its root without
            // sibling expansion, so the direct parent can be scanned a second time.
            BService.Instance.MessageCollection.AddInformation(string.Format("Searching for file {0} in {1} parent plug-ins", FileName, res.Count), currentPlugIn.Name, registry.ContainsKey(currentPlugIn.ParentPlugIn) ? registry[currentPlugIn.ParentPlugIn].Name : string.Empty);
            foreach (IPlugInDefinition pi in res)
            {
                foreach (FileInfo f in pi.DeviceKernelPath)
                {
                    BService.Instance.MessageCollection.AddInformation("Searching for file in parent", pi.Name, f.FullName);
                    if (f.Name.Equals(FileName, StringComparison.OrdinalIgnoreCase))
                    {
                        return f.FullName;
                    }
                }
            }
            // Null sends LoadFile on to its public assemblies folder fallback.
            return null;
        }

        /// <summary>
        /// Loads the given assembly and handles putting all used component assemblies on to the Dynamic Assembly list
        /// </summary>
        /// <param name="FullName">Full path of assembly</param>
        /// <param name="plugIn">Plug-in definition of Plug-in the assembly is belonging to [for reference resolving]</param>
        /// <returns></returns>
        private Assembly LoadFile(string FullName, IPlugInDefinition plugIn = null)
        {
            // On the first call, assemblies already loaded in the AppDomain are recorded by full
            // display name. The reference walk below then skips them, and AssemblyResolver can
            // return them.
            if (!oneTime)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (!StatAssemblies.ContainsKey(assembly.GetName().ToString()))
                        StatAssemblies.Add(assembly.GetName().ToString(), assembly);
                }
                oneTime = true;
            }

            Assembly assy = null;
            AssemblyName Name = null; string FullAssName;
            try
            {
                // GetAssemblyName reads only the manifest. It throws for a missing file or a file
                // that is not a .NET image, and that starts the fallback chain in the catch.
                Name = AssemblyName.GetAssemblyName(FullName);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex.Message, Path.GetFileName(FullName), FullName);
                // Fallback order: files of parent plug-ins first, then the folder named by
                // PATH_PUBLIC_ASSEMBLIES.
                if (plugIn != null)
                {
                    BService.Instance.MessageCollection.AddLog("Try to find assembly in parent plug-in...",Path.GetFileName(FullName), "LoadFile");
                    string file = FindFileInParentPlugIn(Path.GetFileName(FullName), plugIn);
                    if (file != null)
                    {
                        BService.Instance.MessageCollection.AddInformation("Load assembly from parent plug-in", file, "LoadFile");
                        // The file found is loaded with the same plug-in, so its own references
                        // get the same parent fallback.
                        return LoadFile(file, plugIn);
                    }
                }
                else
                {
                    BService.Instance.MessageCollection.AddWarning("No plug-in information in search of assembly resolver", Path.GetFileName(FullName), "LoadFile");
                }
                // try to find assembly in public assemblies folder
                BService.Instance.MessageCollection.AddLog("Try to determine public assemblies folder path","PATH_PUBLIC_ASSEMBLIES", "LoadFile");
                // The variable is read on every failure, so changing it at runtime takes effect on
                // the next failed load.
                string PathFinalAssemblies = Environment.GetEnvironmentVariable("PATH_PUBLIC_ASSEMBLIES");
                // Rethrows the original exception when the variable is unset or when the file
                // already sits in that folder, which stops the recursion below. With
                // PATH_PUBLIC_ASSEMBLIES=C:\pub, a request for C:\pub\X.dll rethrows, while
                // C:\p\X.dll retries as C:\pub\X.dll. A bare "X.dll" has an empty directory part,
                // so it also goes on to the public folder.
                if (PathFinalAssemblies == null || Path.GetDirectoryName(FullName) == Path.GetDirectoryName(Path.Combine(PathFinalAssemblies, Path.GetFileName(FullName))))
                    // public assemblies folder already searched
                    throw;
                // The retry is made without a plug-in, so a second failure skips the parent search
                // and, for a file now inside the public folder, reaches the rethrow above.
                string fileToFindInPublicAssembliesFolder = Path.Combine(PathFinalAssemblies,Path.GetFileName(FullName));
                BService.Instance.MessageCollection.AddLog("Try to load assembly from public assemblies folder ...",fileToFindInPublicAssembliesFolder,"LoadFile");
                // call LoadFile without plugIn to avoid recursive call of this section
                return LoadFile(fileToFindInPublicAssembliesFolder);
            }
            try
            {
                FullAssName = Name.ToString();
                // Keyed by full display name (name, version, culture, public key token), so a
                // second file with the same identity returns the assembly loaded first.
                if (DynAssemblies.ContainsKey(FullAssName))
                {
                    return DynAssemblies[FullAssName];
                }
                else
                {
                    BService.Instance.MessageCollection.AddLog("Loading assembly from file...", FullAssName, FullName);
                    // Loading goes through the runtime binder with the name read from the file,
                    // not by loading the path directly.
                    assy = Assembly.Load(Name);
                    if(!DynAssemblies.ContainsKey(FullAssName))
                        DynAssemblies.Add(FullAssName, assy);
                }
            }
            catch (Exception ex)
            {
                // Load errors are logged and rethrown to the caller; Add turns them into a failed
                // plug-in.
                BService.Instance.MessageCollection.AddError(ex);
                throw;
            }
            // assy is set here, because both failure paths above either returned or threw.
            if (!DynAssemblies.ContainsKey(FullAssName))
                DynAssemblies.Add(FullAssName, assy);

            // Only direct references missing from both dictionaries are processed. Repeated loads
            // therefore do little work, and reference cycles end once a name is cached.
            foreach (AssemblyName an in assy.GetReferencedAssemblies())
            {
                string fan = an.ToString();

                if (!StatAssemblies.ContainsKey(fan) && !DynAssemblies.ContainsKey(fan))
                {
                    try
                    {
                        FileInfo FI = new FileInfo(Path.Combine(Path.GetDirectoryName(FullName), an.Name + ".dll"));
                        if (FI.Exists)
                        {
                            BService.Instance.MessageCollection.AddLog("Try to load referenced assembly from file...", FI.ToString(), "LoadFile");
                            //assignment because assembly is already setup in the recursive call
                            if (!DynAssemblies.ContainsKey(fan))
                                DynAssemblies.Add(fan, LoadFile(FI.FullName));
                        }
                        else
                        {
                            // Without a local file, the runtime binder is tried first by full
                            // reference name.
                            BService.Instance.MessageCollection.AddLog("Try to load referenced assembly from environment...", fan, "LoadFile");
                            Assembly ass = null;
                            try
                            {
                                ass = Assembly.Load(an);
                            }
                            catch (Exception)
                            {
                                BService.Instance.MessageCollection.AddLog("Load referenced assembly from environment failed.", fan, "LoadFile");
                                ass = null;
                            }
                            if (ass == null)
                            {
                                try
                                {
                                    // A bare file name has no directory part, so GetAssemblyName
                                    // resolves it against the current directory. If that fails,
                                    // the call has no plug-in and goes on to the public assemblies
                                    // folder.
                                    ass = LoadFile(an.Name + ".dll");
                                }
                                catch (Exception ee)
                                {
                                    BService.Instance.MessageCollection.AddError(ee);
                                    throw;
                                }
                            }
                            // Stored under the requested reference string, which can differ from
                            // the loaded assembly's own name when the binder returns another
                            // version, so later lookups by that reference hit the cache.
                            if (!DynAssemblies.ContainsKey(fan))
                                DynAssemblies.Add(fan, ass);
                        }
                    }
                    catch
                    {
                        // Any failure above, including a rethrow, retries from next to the
                        // referring assembly. An exception from this call is not caught and leaves
                        // LoadFile.
                        LoadFile(Path.Combine(Path.GetDirectoryName(FullName), an.Name + ".dll"));
                    }
                }
            }
            // Returns the primary assembly; loading its references only fills the caches.
            return assy;
        }
        #endregion

        #region Implements IPlugInManager
        /// <summary>
        /// Every overload ends in the three-argument version. Only the overloads that take a
        /// progress view without a percentage close it.
        /// </summary>
        public void AddDefaultRepositoryFile()
        {
            AddDefaultRepositoryFile("");
        }

        public void AddDefaultRepositoryFile(string profile)
        {
            AddDefaultRepositoryFile(profile, BService.Instance.ProgressView);
        }
        
        /// <summary>
        /// Passes 100 percent and goes on without closing the view; closing is left to the caller.
        /// </summary>
        public void AddDefaultRepositoryFile(IProgressView progress)
        {
            AddDefaultRepositoryFile(progress, 100);
        }

        public void AddDefaultRepositoryFile(IProgressView progress, double allPercent)
        {
            AddDefaultRepositoryFile("", progress,allPercent);
        }

        public void AddDefaultRepositoryFile(string profile, IProgressView progress)
        {
            try
            {
                AddDefaultRepositoryFile(profile, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        public void AddDefaultRepositoryFile(string profile, IProgressView progress, double allPercent)
        {
            // A missing repository file makes this a silent no-op: nothing is loaded and nothing
            // is logged.
            if (DefaultRepository.Exists)
            {
                // The profile is Profiles\<profile>.xml under the repository directory. Reading
                // DefaultProfileDirectory creates that folder if needed.
                FileInfo fp = new FileInfo(Path.Combine(DefaultProfileDirectory.FullName, profile + ".xml"));
                if (fp.Exists)
                {
                    // Both branches call virtual AddRepositoryFile overloads that throw in this
                    // class.
                    AddRepositoryFile(DefaultRepository, fp, progress, allPercent);
                }
                else
                {
                    AddRepositoryFile(DefaultRepository, progress, allPercent);
                }
            }
        }


        /// <summary>
        /// Uses the service's shared progress view, which the next overload closes once all
        /// plug-ins are done.
        /// </summary>
        public void Add(IPlugInDefinition[] plugs)
        {
            Add(plugs, BService.Instance.ProgressView);
        }

        public void Add(IPlugInDefinition[] plugs, IProgressView progress)
        {
            try
            {
                Add(plugs, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        /// <summary>
        /// Each plug-in gets an equal share of the progress budget, for example 100 percent over 4
        /// plug-ins gives 25 each.
        /// </summary>
        public virtual void Add(IPlugInDefinition[] plugs, IProgressView progress, double percentOverAll)
        {
            // Progress of single Plug-in depends on count of different Plug-ins
            int ivoa = progress.ValueInPercent;
            double singlPercentOverAll = percentOverAll / plugs.Length;
            //  incremental percent for each step of plugin loading
            int i = 0;
            foreach (IPlugInDefinition plug in plugs)
            {

                try
                {
                    Add(plug, progress, singlPercentOverAll);
                }
                catch (Exception ex)
                {
                    // A failure in one plug-in is reported and the loop goes on with the next.
                    BService.Instance.ShowException(new Exception(string.Format(AExceptions.PlugInLoad_Failed, plug), ex), this);
                }
                // Progress is set from the starting value and the count, not added up step by
                // step. With 3 plug-ins from 10 percent it reads 43, 77 and 110, because
                // Convert.ToInt32 rounds 33.33 to 33 and 66.67 to 67. This also overrides whatever
                // the single Add left.
                progress.ValueInPercent = ivoa + Convert.ToInt32(++i * singlPercentOverAll);
            }
        }

        /// <summary>
        /// Closes the shared progress view even when Add returns false or throws.
        /// </summary>
        public bool Add(IPlugInDefinition plug)
        {
            IProgressView progress = BService.Instance.ProgressView;
            try
            {
                return Add(plug, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        /// <summary>
        /// Returns a new array, so callers cannot change the internal list.
        /// </summary>
        public AssemblyName[] KernelAssemblies
        {
            get { return kernelAssemblies.ToArray(); }
        }

        #region Add Plug-in
        public virtual bool Add(IPlugInDefinition plug, IProgressView progress, double percentOverAll)
        {
            try
            {
                // An unlicensed plug-in is rejected before anything is logged or loaded, and
                // progress is left unchanged.
                if (!BService.Instance.CheckPlugInLicense(plug.Pguid))
                    return false;

                progress.Text = plug.ToString();
                // remember start value of progress bar
                int ivoa = progress.ValueInPercent;
                BService.Instance.MessageCollection.AddLog("Trying to load plugin", plug.ToString(), "PlugInManager");
                // An empty Guid or an already registered Guid throws into the catch below, which
                // reports it and returns false.
                if (plug.Pguid == Guid.Empty)
                {
                    throw new Exception(string.Format("Plugin \"{0}\" has invalid identifier!", plug));
                }
                if (registry.Keys.Contains(plug.Pguid))
                {
                    throw new Exception(string.Format("Plugin \"{0}\" is already installed!", plug));
                }
                // Child and grandchild plug-ins need their parent already registered. They take
                // the parent's dialog manager, so the dialogs added at the end go through it.
                if (plug.PlugInType == PlugInType.ChildPlugIn || plug.PlugInType == PlugInType.GrandChildPlugIn)
                {
                    if (!registry.ContainsKey(plug.ParentPlugIn))
                    {
                        BService.Instance.MessageCollection.AddWarning(new Exception(string.Format("Plugin installation failed!\nPlugin \"{0} V{1} \" is  a {2}-plugin but it´s parent is not installed!", plug.Name, plug.SWversionString, plug.PlugInType)));
                        return false;
                    }
                    plug.DialogManager = registry[plug.ParentPlugIn].DialogManager;
                }
                // Each kernel file must exist. Its device caches and device type signatures are
                // registered with the device manager, and each device ID is mapped to this
                // plug-in.
                foreach (FileInfo f in plug.DeviceKernelPath)
                {
                    if (!f.Exists)
                    {
                        throw new Exception(string.Format("Required assembly \"{0}\" doesn´t exist!", f.FullName));
                    }
                    Assembly Kasm = LoadFile(f.FullName, plug);
                    BService.Instance.DeviceManager.Add(BService.Instance.DeviceManager.GetDeviceCachesOfAssembly(Kasm));
                    IDeviceTypeSignature[] pdefs = BService.Instance.DeviceManager.GetDevicesOfAssembly(Kasm);
                    BService.Instance.DeviceManager.Add(pdefs);
                    foreach (IDeviceTypeSignature pd in pdefs)
                    {
                        try
                        {
                            // A device ID already claimed makes Dictionary.Add throw; that is
                            // logged as a warning and the earlier plug-in keeps the ID.
                            deviceDic.Add(pd.DeviceTypeID, plug);
                        }
                        catch (Exception e)
                        {
                            BService.Instance.MessageCollection.AddWarning(e);
                        }
                    }
                }
                // Visualization is loaded only when the service supports it and the plug-in lists
                // visualization files.
                if (BService.Instance.PlugInVisuSupport && plug.DeviceVisualizationPath.Length > 0)
                {
                    // Budget share per visualization assembly, passed to the dialog manager's Add
                    // for each one.
                    double singlPercentOverAll = percentOverAll / plug.DeviceVisualizationPath.Length;
                    int ips = progress.ValueInPercent;
                    int i = 0;
                    List<Assembly> Vasms = new List<Assembly>();
                    foreach (FileInfo f in plug.DeviceVisualizationPath)
                    {
                        if (!f.Exists)
                        {
                            throw new Exception(string.Format("Required assembly \"{0}\" doesn´t exist!", f.FullName));
                        }
                        Vasms.Add(LoadFile(f.FullName, plug));
                    }
                    IDialogManager idm = null;
                    // The cache file is "<Pguid>_<version>.xml" in the DialogCache folder. A new
                    // plug-in version gets a new file name, so a cache from an older version is
                    // not read.
                    FileInfo DialogCacheFile = new FileInfo(DefaultDialogCacheFilePath(plug.Pguid, plug.SWversionString));
                    BService.Instance.MessageCollection.AddLog("Try to read cached dialogs...", DialogCacheFile.FullName, "PlugInManager");
                    if (DialogCacheFile.Exists)
                    {
                        StreamReader reader = null;
                        try
                        {
                            reader = DialogCacheFile.OpenText();
                            // A null XmlResolver stops the reader from fetching external DTDs or
                            // entities.
                            XmlReader xmlReader = new XmlTextReader(reader) { XmlResolver = null };
                            XmlSerializer deserializer = new XmlSerializer(typeof(ADialogManager));
                            // Any read or parse error is logged and leaves idm null, so the
                            // dialogs are rebuilt from the assemblies below.
                            idm = deserializer.Deserialize(xmlReader) as IDialogManager;
                        }
                        catch (Exception ex)
                        {
                            BService.Instance.MessageCollection.AddError(ex);
                        }
                        finally
                        {
                            if (reader != null)
                                reader.Close();
                        }
                    }
                    // The rebuilt manager is serialized back to the cache file, overwriting an
                    // unreadable one. A serialization failure here goes to the outer catch and
                    // fails the whole plug-in.
                    if (idm == null)
                    {
                        // no serialized compile of Dialog Manager available
                        BService.Instance.MessageCollection.AddInformation("Try to determine dialogs of plug-in dynamic...",plug.Name,plug.DeviceVisualizationPathString[0]);
                        idm = new ADialogManager();
                        foreach (Assembly visu in Vasms)
                        {
                            idm.Add(visu, progress, singlPercentOverAll);
                        }
                        // save dialog manager serialized
                        XmlSerializer serializer = new XmlSerializer(idm.GetType());
                        using (FileStream fs = DialogCacheFile.Create())
                            serializer.Serialize(fs, idm);
                    }
                    plug.DialogManager.Add(idm);
                    // i is incremented once here, so this moves progress by one visualization
                    // share. The final assignment below then replaces the value.
                    progress.ValueInPercent = ips + Convert.ToInt32(++i * singlPercentOverAll);
                }
                else
                {
                    // Without visualization the whole budget is added at once; the final
                    // assignment below sets the same total from the start value.
                    progress.ValueInPercent = progress.ValueInPercent + Convert.ToInt32(percentOverAll);
                }
                // The second pass over the kernel files finds them in the DynAssemblies cache, so
                // no file is read again.
                foreach (FileInfo f in plug.DeviceKernelPath)
                {
                    // pull in all non-plugIn assemblies for later binding them for the user or THE device
                    Assembly k = LoadFile(f.FullName, plug);
                    AssemblyName name = k.GetName();
                    // Deduplicated by full name with a linear search, so each assembly or
                    // reference name appears once across all plug-ins.
                    if (!kernelAssemblies.Any(a => a.FullName == name.FullName))
                    {
                        kernelAssemblies.Add(name);
                    }
                    foreach (AssemblyName referenced in k.GetReferencedAssemblies())
                    {
                        if (!kernelAssemblies.Any(a => a.FullName == referenced.FullName))
                        {
                            kernelAssemblies.Add(referenced);
                        }
                    }
                }
                // Registration comes last, so only a fully loaded plug-in is ever in the registry.
                registry.Add(plug.Pguid, plug);
                BService.Instance.MessageCollection.AddLog("Plugin loaded successful", plug.ToString(), "PlugInManager");
                // Progress increase depending on Max Progress
                progress.ValueInPercent = ivoa + Convert.ToInt32(percentOverAll);
                
                return true;
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(new Exception(string.Format(AExceptions.PlugInLoad_Failed, plug), e),this);
                // For a plug-in that never reached the registry, its device IDs are removed so
                // IsSupported stops reporting them. Assemblies already loaded and device manager
                // registrations are not undone.
                if (!registry.ContainsValue(plug))
                {
                    foreach (UInt32 id in deviceDic.Where(d => d.Value == plug).Select(d => d.Key).ToList())
                        deviceDic.Remove(id);
                }
            }
            return false;
        }
        #endregion

        #region GetPlug-in functions
 
        /// <summary>
        /// Same as the overload below, with the path of the matching definition file discarded.
        /// </summary>
        public IPlugInDefinition GetPlugIn(DirectoryInfo PlugInMainDir, bool activate)
        {
            string ignore;
            return GetPlugIn(PlugInMainDir, out ignore, activate);
        }

        /// <summary>
        /// A directory without an "assemblies" subfolder gives null without reading anything.
        /// Otherwise each *.package.xml in the top folder is tried, the first non-null result wins,
        /// and exceptions from GetPlugIn propagate.
        /// </summary>
        public IPlugInDefinition GetPlugIn(DirectoryInfo PlugInMainDir, out string PlugInPath, bool activate)
        {
            PlugInPath = null;
            IPlugInDefinition plugIn = null;

            if (!new DirectoryInfo(Path.Combine(PlugInMainDir.FullName, "assemblies")).Exists)
                return null;

            foreach (FileInfo fi in PlugInMainDir.GetFiles("*.package.xml"))
            {
                plugIn = GetPlugIn(fi, activate);
                if (plugIn != null)
                {
                    PlugInPath = fi.FullName;
                    return plugIn;
                }
            }
            return plugIn;
        }

        /// <summary>
        /// Wraps the path in a FileInfo; the extension then decides whether it is read as XML or as
        /// an assembly.
        /// </summary>
        public IPlugInDefinition GetPlugIn(string file, bool activate)
        {
            return GetPlugIn(new FileInfo(file), activate);
        }

        /// <summary>
        /// Hook for subclasses; the base returns null for any content.
        /// </summary>
        public virtual string CheckPlugInContent(DirectoryInfo content)
        {
            return null;
        }

        #endregion

        #region privat plugin handling methods
        public virtual bool IsPlugInComaptible(IPlugInDefinition plug)
        {
            // The plug-in's SWversionString is compared with BService.KernelFileVersion using
            // AnyVersion's >= operator, and true means the plug-in is accepted.
            AnyVersion InVer = new AnyVersion(plug.SWversionString);
            AnyVersion curVer = new AnyVersion(BService.KernelFileVersion);
            return InVer >= curVer;
        }

        public IPlugInDefinition GetPlugIn(FileInfo file, bool activate)
        {
            IPlugInDefinition result = null;
            string activeFileName = null;
            // A ".xml" extension in any case marks a definition file, which is deserialized as
            // APlugInDefinition. Any other file is treated as a kernel assembly that must export
            // an IPackage type.
            if (Path.GetExtension(file.FullName).ToLower(CultureInfo.InvariantCulture) == ".xml")
            {
                StreamReader reader = null;
                try
                {
                    reader = file.OpenText();
                    // A null XmlResolver keeps deserialization from fetching external resources.
                    XmlReader xmlReader = new XmlTextReader(reader) { XmlResolver = null };
                    XmlSerializer deserializer = new XmlSerializer(typeof(APlugInDefinition));
                    result = deserializer.Deserialize(xmlReader) as IPlugInDefinition;
                    // An XML definition takes its own folder as the executable directory, while an
                    // assembly path further down takes the parent of the assembly's folder,
                    // matching a layout of package folder plus assemblies subfolder.
                    result.PlugInExeDirectory = file.Directory; //not guaranteed to be reproduceable in case of manipulation 
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }
                // With activate set, the first kernel path is the assembly scanned for an IPackage
                // type.
                if ((result.DeviceKernelPath.Length > 0) && activate)
                {
                    activeFileName = result.DeviceKernelPath[0].FullName;
                }
            }
            else
            {
                activeFileName = file.FullName;
            }
            // An incompatible definition throws; AddPackage catches it and reports a failed
            // package.
            if (result != null && !IsPlugInComaptible(result))
            {
                throw new Exception(string.Format("The required ALVERO-Kernel version \"V{0}\" of plugin \"{1} V{2}\" does not match current kernel \"V{3}\".\nThe plugin is supended!", result.ALVERO_KernelVersion, result.Name, result.ALVERO_KernelVersion, BService.KernelVersion));
            }

            // Activation loads the assembly through LoadFile with the definition read so far, so
            // missing references can be looked up in parent plug-ins.
            if (activate && activeFileName != null)
            {
                Assembly ass = LoadFile(activeFileName, result);
                Type[] atypes = null;
                try
                {
                    // Type load failures are wrapped with the assembly name so the caller sees
                    // which file could not be read.
                    atypes = ass.GetExportedTypes();
                }
                catch (Exception x)
                {
                    throw new Exception(string.Format("Error while loading types of assembly \"{0}\"", ass.FullName), x);
                }
                foreach (Type t in atypes)
                {
                    // Takes the first concrete exported type that implements IPackage.
                    // GetInterface looks up the interface by full name, and the comparison with
                    // typeof(IPackage) rejects a same-named interface from another assembly.
                    if (!t.IsAbstract && !t.IsInterface && t.GetInterface(typeof(IPackage).ToString()) == typeof(IPackage))
                    {
                        IPackage pack = null;
                        try
                        {
                            // The parameterless constructor is required. When a definition came
                            // from XML, the instance is still created but its PlugInfo is not
                            // used.
                            pack = Activator.CreateInstance(t) as IPackage;
                            if (result == null)
                            {
                                result = pack.PlugInfo;
                                result.PlugInExeDirectory = file.Directory.Parent; //not guaranteed to be reproduceable in case of manipulation 
                                if (!IsPlugInComaptible(result))
                                {
                                    throw new Exception(string.Format("The required ALVERO-Kernel version \"V{0}\" of plugin \"{1} V{2}\" does not match current kernel \"V{3}\"", result.ALVERO_KernelVersion, result.Name, result.ALVERO_KernelVersion, BService.KernelVersion));
                                }
                            }
                        }
                        catch (Exception ie)
                        {
                            // Flattens the exception chain into one text, for example "A\n   --->
                            // B\n   ---> C", so the reported message shows every inner cause.
                            string allmessages = ie.Message;
                            Exception inner = ie.InnerException;
                            while (inner != null)
                            {
                                allmessages += "\n   ---> " + inner.Message;
                                inner = inner.InnerException;
                            }
                            throw new Exception(allmessages, ie);
                        }
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region AddPackage functions
        public bool AddPackage(IPlugInDefinition plugDef, string packagePath, bool activate, IProgressView progress, double allPercent)
        {
            // Repeats are detected by exact, case-sensitive comparison of the path string as
            // passed.
            if (PackagePathes.Contains(packagePath)) 
            {
                throw new Exception(string.Format("Multiple attempt to add package \"{0}\"",packagePath));
            }
            IPlugInDefinition plug = null;
            try
            {
                // A read or activation failure is reported with PackageLoad_Failed and returns
                // false. The path is not recorded in Packages, so the same path can be added again
                // later.
                plug = GetPlugIn(packagePath, activate);
            }
            catch (Exception e)
            {
                string packDir = Path.GetFileName(Path.GetDirectoryName(Path.GetDirectoryName(packagePath)));
                BService.Instance.ShowException(new Exception(string.Format(AExceptions.PackageLoad_Failed, plugDef), e),this);
                return false;
            }

            bool result = true;
            // store progress value
            int current = progress.ValueInPercent + (int)allPercent;
            // An inactive package is only recorded; Add is not called and the result stays true.
            if (activate)
            {
                // plug-in will be checked for null in Add
                result = Add(plug, progress, allPercent);
            }
            // Recorded even when Add failed, so a second AddPackage with this path throws.
            Packages.Add(new KeyValuePair<string, bool>(packagePath, activate));
            // restore progress value
            progress.ValueInPercent = current;

            return result;
        }

        public void AddPackages(KeyValuePair<string, bool>[] packs, IProgressView progress, double allPercent)
        {
            // Packages are keyed by the UniqueID built from their file, so a second package with
            // the same UniqueID is reported and skipped.
            Dictionary<string, KeyValuePair<string, bool>> allreadyAdded = new Dictionary<string, KeyValuePair<string, bool>>();
            Dictionary<string, IPlugInDefinition> packager = new Dictionary<string, IPlugInDefinition>();
            List<Guid> added = new List<Guid>();

            List<string> postponed = new List<string>();

            int orgProgress = progress.ValueInPercent;

            // Every entry gets an equal share, counting entries that are later skipped.
            double singlePercentOverAll = allPercent / packs.Length;

            foreach (KeyValuePair<string, bool> pa in packs)
            {
                        // A missing package file is reported and skipped; it never reaches the
                        // install phases.
                        FileInfo plug = new FileInfo(pa.Key);
                        if (!plug.Exists)
                        {
                            BService.Instance.ShowException(new Exception(string.Format(AExceptions.PackageLoad_Failed, plug.DirectoryName)), this);
                            continue;
                        }
                        // A definition is built from the path only to get its UniqueID and parent
                        // for ordering.
                        IPlugInDefinition p = new APlugInDefinition(pa.Key);
                        if (!allreadyAdded.ContainsKey(p.UniqueID))
                        {
                            allreadyAdded.Add(p.UniqueID, pa);
                        }
                        else
                        {
                            BService.Instance.ShowException(new Exception(string.Format("Attempt to install plugin \"{0}\" twice, second one is ignored!\r\n{1}\r\n{2}\"", p, allreadyAdded[p.UniqueID].Key, pa.Key)), this);
                            continue;
                        }
                        packager.Add(p.UniqueID, p);
            }

            // Phase one installs packages without a parent, in dictionary enumeration order. A
            // package counts as added only when AddPackage returns true, which an inactive package
            // also does.
            foreach (IPlugInDefinition p in packager.Values)
            {
                if (p.ParentPlugIn == Guid.Empty)
                {
                    if (AddPackage(p, allreadyAdded[p.UniqueID].Key, allreadyAdded[p.UniqueID].Value, progress, singlePercentOverAll))
                    {
                        if(!added.Contains(p.Pguid))
                            added.Add(p.Pguid);
                    }
                }
                else
                {
                    // Packages with a parent wait until that parent's Pguid is in added.
                    postponed.Add(p.UniqueID);
                }
            }

            // runaway is a scan index into postponed, reset to 0 after every removal so children
            // are rechecked once a parent arrives. If C's parent R was added and G's parent is C,
            // C goes in first and then G. If C's parent is missing, C and then G are dropped as
            // the index reaches the end of the list.
            int runaway = 0;
            while (postponed.Count > 0)
            {
                string u = postponed[runaway++];
                if (added.Contains(packager[u].ParentPlugIn))
                {
                    // parent definition is already installed
                    if (AddPackage(packager[u], allreadyAdded[u].Key, allreadyAdded[u].Value, progress, singlePercentOverAll))
                    {
                        if (!added.Contains(packager[u].Pguid))
                            added.Add(packager[u].Pguid);
                    }
                    
                    // A child whose AddPackage failed is also removed but not added, so its own
                    // children are later dropped as parent missing.
                    postponed.Remove(u);
                    runaway = 0;
                }
                else if (runaway >= postponed.Count)
                {
                    // did not find parent
                    BService.Instance.ShowException(new Exception(string.Format(AExceptions.PlugInLoad_Failed, packager[u])), this, string.Format("Parent {0} of \"{1}\" missing, plugin is ignored!", packager[u].ParentPlugIn, packager[u]));
                    // Dropping the entry at the end of the scan and starting over keeps the loop
                    // finite: every full scan removes at least one entry.
                    postponed.Remove(u);
                    runaway = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds a new array on each call, in the order the packages were recorded.
        /// </summary>
        public string[] PackagePathes
        {
            get
            {
                List<string> result = new List<string>();
                foreach (KeyValuePair<string, bool> kvp in Packages)
                {
                    result.Add(kvp.Key);
                }
                return result.ToArray();
            }
        }
        #region Collecting PlugIn-Defintions via DeviceID
        /// <summary>
        /// Get all PlugIn definitions for the given device ID including all related parent and child plug-ins
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        public IPlugInDefinition[] GetPluginDefinitions(UInt32 DeviceID)
        {
            // Includes siblings of ancestors and grandchildren.
            return GetPluginDefinitions(DeviceID, true, true);
        }

        public bool IsSupported(UInt32 DeviceID)
        {
            // True only for IDs declared by a plug-in whose kernel load mapped the ID and was not
            // rolled back.
            return deviceDic.ContainsKey(DeviceID);
        }

        public UInt32[] SupportedDevices
        {
            // Snapshot of the mapped device IDs.
            get { return deviceDic.Keys.ToArray(); }
        }
        /// <summary>
        /// Get all PlugIn definitions for the given device ID
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <param name="searchParentChilds">true to get all childs of any parent or false to get only childs when the current one is a child itself</param>
        /// <param name="searchGrandchildren">true to get all grand childs of any parent or false to get only grand childs when the current one is a child itself</param>
        /// <returns></returns>
        public IPlugInDefinition[] GetPluginDefinitions(UInt32 DeviceID, bool searchParentChilds, bool searchGrandchildren)
        {
            // An unknown device ID gives an empty array.
            List<IPlugInDefinition> resultList = new List<IPlugInDefinition>();
            if (deviceDic.ContainsKey(DeviceID))
            {
                IPlugInDefinition actual = deviceDic[DeviceID];
                // The owning plug-in comes first, followed by its ancestors and then its
                // descendants.
                resultList.Add(actual);
                if(!resultList.Contains(actual))
                    resultList.Add(actual);
                GetRelatedPlugIns(actual, resultList, searchParentChilds, searchGrandchildren);
            }
            return resultList.ToArray();
        }
        /// <summary>
        /// Collects the parent and child plug-ins related to the given plug-in
        /// </summary>
        /// <param name="act"></param>
        /// <param name="related"></param>
        /// <param name="searchParentChilds"></param>
        /// <param name="searchGrandchildren"></param>
        private void GetRelatedPlugIns(IPlugInDefinition act, List<IPlugInDefinition> related, bool searchParentChilds, bool searchGrandchildren)
        {
            // Each call rebuilds the child map by scanning the whole registry, so it reflects
            // plug-ins added since the last call.
            Dictionary<Guid, List<Guid>> childDepends = ScanChildRelations();
            Guid actualUniqueID = act.Pguid;
            GetParentPlugIns(act, related, searchParentChilds, childDepends);
            GetChildPlugIns(act, related, searchGrandchildren, childDepends);
        }

        /// <summary>
        /// Children come from the DependendOfPlugIn-based map. Every registered Guid has a key, so
        /// the lookup below works for any registered plug-in.
        /// </summary>
        private void GetChildPlugIns(IPlugInDefinition act, List<IPlugInDefinition> related, bool searchGrandchildren, Dictionary<Guid, List<Guid>> childRels)
        {
            Guid lastUniqueID = act.Pguid;
            // Every registered Guid has an entry in the map, even with an empty list, so this
            // lookup works for any registered act.
            foreach (Guid childID in childRels[lastUniqueID])
            {
                if (!related.Contains(registry[childID]))
                {
                    related.Add(registry[childID]);
                }
                if (searchGrandchildren)
                {
                    // Recursion passes false, so at most two levels are collected: children, and
                    // with searchGrandchildren their children.
                    GetChildPlugIns(registry[childID], related, false, childRels);
                }
            }
        }

        /// <summary>
        /// childRels may be null only when includeParentChilds is false, as in the call from
        /// FindFileInParentPlugIn.
        /// </summary>
        private void GetParentPlugIns(IPlugInDefinition act, List<IPlugInDefinition> related, bool includeParentChilds = false, Dictionary<Guid, List<Guid>> childRels = null)
        {
            Guid lastUniqueID = act.Pguid;
            Guid parentUniqueID = act.ParentPlugIn;
            // The ParentPlugIn value read above is replaced before use, so ancestry comes only
            // from DependendOfPlugIn. Each listed Guid is then followed up the ParentPlugIn chain
            // to a root. Ancestors are added without a duplicate check; only siblings are checked.
            foreach (Guid PP in act.DependendOfPlugIn)
            {
                parentUniqueID = PP;
                while (!parentUniqueID.Equals(Guid.Empty))
                {
                    related.Add(registry[parentUniqueID]);
                    // add further plug-in child brothers
                    if (includeParentChilds)
                    {
                        if (childRels.ContainsKey(parentUniqueID))
                        {
                            foreach (Guid g in childRels[parentUniqueID])
                            {
                                // Siblings skip the plug-in the walk came from and any already in
                                // the list.
                                if (!g.Equals(lastUniqueID) && !related.Contains(registry[g]))
                                {
                                    related.Add(registry[g]);
                                }
                            }
                        }
                    }
                    lastUniqueID = parentUniqueID;
                    // Throws KeyNotFoundException when an ancestor on the chain is not registered.
                    parentUniqueID = registry[parentUniqueID].ParentPlugIn;
                }
            }
        }

        /// <summary>
        /// Function to create a dependency tree of plugins depending on a given one
        /// </summary>
        /// <returns>IDictionary of pugin ids as keys and lists of all dependend plugins as values </returns> 
        protected Dictionary<Guid, List<Guid>> ScanChildRelations()
        {
            // Every registered plug-in gets a key. A child is listed under each Guid in its
            // DependendOfPlugIn: if B depends on [A] and C on [A, B], the map is A:[B, C], B:[C],
            // C:[].
            Dictionary<Guid, List<Guid>> childDepends = new Dictionary<Guid, List<Guid>>();
            foreach (Guid platformID in registry.Keys)
            {
                childDepends.Add(platformID, new List<Guid>());
                foreach (Guid childID in registry.Keys)
                {
                    foreach (Guid parentID in registry[childID].DependendOfPlugIn)
                    {
                        if (parentID.Equals(platformID))
                            // another plug-in depends on the actual PlugIn
                            childDepends[platformID].Add(childID);
                    }
                }
            }
            return childDepends;
        }

        #endregion
        #region Plugins collection function
        public IPlugInDefinition[] PluginDefinitions
        {
            get
            {
                // Snapshot array of the registered plug-ins, in registry order.
                return new List<IPlugInDefinition>(registry.Values).ToArray();
            }
        }
        /// <summary>
        /// Provides all known plugins and where the device explorer can look at when a device is already connected.
        /// Do not store the return ,as it will not contain newly added plugins and its dialogs!
        /// </summary>
        public IDictionary<Guid, IPlugInDefinition> PlugList
        {
            get
            {
                // A new dictionary with the current entries, so plug-ins registered later are not
                // in it.
                return new Dictionary<Guid, IPlugInDefinition>(registry);
            }

        }
        #endregion
        #region Repository fuctions
        public void AddRepositoryFile(FileInfo repositoryFile)
        {
            // Uses the shared progress view, which the next overload closes.
            AddRepositoryFile(repositoryFile, BService.Instance.ProgressView);
        }

        public void AddRepositoryFile(FileInfo repositoryFile, IProgressView progress)
        {
            try
            {
                // The four-argument overload is virtual and throws unless a subclass overrides it.
                AddRepositoryFile(repositoryFile, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        // User defined profile file path
        public void AddRepositoryFile(FileInfo repositoryFile, string profileFileNameWithoutExtension)
        {
            // A missing profile is logged as an error and the repository is not loaded at all.
            FileInfo fp = new FileInfo(Path.Combine(DefaultProfileDirectory.FullName, profileFileNameWithoutExtension + ".xml"));
            if (fp.Exists)
            {
                AddRepositoryFile(repositoryFile, fp, BService.Instance.ProgressView);
            }
            else
            {
                BService.Instance.MessageCollection.AddError("Plugin profile not found", profileFileNameWithoutExtension, fp.FullName);
            }
        }

        public void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile)
        {
            // Uses the shared progress view, which the next overload closes after loading.
            AddRepositoryFile(repositoryFile, profileFile, BService.Instance.ProgressView);
        }

        public void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress)
        {
            try
            {
                AddRepositoryFile(repositoryFile, profileFile, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        #endregion

        #region Public service methods
        public bool AddPackage(IPlugInDefinition plug, string path, bool activate)
        {
            // The plug-in argument is used only in the failure message; the package itself is read
            // from the path.
            return AddPackage(plug, path, activate, BService.Instance.ProgressView);
        }

        public bool AddPackage(IPlugInDefinition plug, string path, bool activate, IProgressView progress)
        {
            try
            {
                // Passes the full 100 percent budget and closes the view even when AddPackage
                // throws.
                return AddPackage(plug, path, activate, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        #endregion
        /// <summary>
        /// Assembly containing the plug-in manager, used to determine the kernel version
        /// </summary>
        /// <returns></returns>
        public static Assembly PlugInAssembly
        {
            get
            {
                // The assembly that defines APlugInManager, whichever subclass is running.
                return Assembly.GetAssembly(typeof(APlugInManager));
            }
        }

        /// <summary>
        /// Above's service method default plugin repositiry directory 
        /// reflects system and kernel version (or so one directory for all profiles of same vendor kernel version)
        /// </summary>
        /// <returns></returns>
        public virtual DirectoryInfo DefaultRepositoryDirectory
        {
            // Subclasses can move the whole tree, since the profile, repository and dialog cache
            // paths are all built from this property.
            get { return StaticDefaultRepositoryDirectory; }
        }

        public static DirectoryInfo StaticDefaultRepositoryDirectory
        {
            get
            {
                Assembly thisassy = PlugInAssembly;
                string service = "PlugInManager";
                // Reads the file version attribute; indexing [0] throws when the assembly has
                // none.
                string kernelVersion = ((AssemblyFileVersionAttribute)(thisassy.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), true))[0]).Version;
                return new DirectoryInfo(Path.Combine(Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), OEM.VendorKeyName), OEM.PackageName), kernelVersion), service));
            }
        }

        /// <summary>
        /// Above's service method default plugin profile directory reflects system and kernel version
        /// the directory itself contains default profile files
        /// </summary>
        /// <returns></returns>
        public virtual DirectoryInfo DefaultProfileDirectory
        {
            get
            {
                // Created on first access, so reading this property can write to disk.
                DirectoryInfo result = new DirectoryInfo(Path.Combine(DefaultRepositoryDirectory.FullName, "Profiles"));
                if (!result.Exists)
                {
                    result.Create();
                }
                return result;
            }
        }

        /// <summary>
        /// Above's service method default plugin repositiry file externally used after reflection of version safe repository folder
        /// </summary>
        /// <returns></returns>
        public virtual FileInfo DefaultRepository
        {
            // Only the path is built; the file is neither created nor checked here.
            get { return new FileInfo(Path.Combine(DefaultRepositoryDirectory.FullName, "PackageRepository.xml")); }
        }

        /// <summary>
        /// reflects system and kernel version (or so one directory for all profiles of same vendor kernel version)
        /// </summary>
        /// <returns></returns>
        public virtual DirectoryInfo DefaultDialogCacheDirectory
        {
            get
            {
                // Created on first access, like the profile folder.
                DirectoryInfo result = new DirectoryInfo(Path.Combine(DefaultRepositoryDirectory.FullName, "DialogCache"));
                if (!result.Exists)
                {
                    result.Create();
                }
                return result;
            }
        }

        /// <summary>
        /// reflects system and kernel version (or so one directory for all profiles of same vendor kernel version)
        /// </summary>
        /// <returns></returns>
        public virtual string DefaultDialogCacheFilePath(Guid PlugID, string version)
        {
            // For a plug-in at version 2.1.0 this gives DialogCache\<guid>_2.1.0.xml, using the
            // Guid's default hyphenated format.
            return Path.Combine(DefaultDialogCacheDirectory.FullName, PlugID.ToString() + "_" + version + ".xml");
        }


        /// <summary>
        /// Goes to the virtual overload, which throws unless a subclass overrides it.
        /// </summary>
        public void SaveRepository()
        {
            SaveRepository(DefaultRepository);
        }

        public virtual void AddRepositoryFile(FileInfo repositoryFile, IProgressView progress, double AllPercent)
        {
            // Subclasses supply the repository format; the base class only defines the entry
            // points.
            throw new Exception("Function is not implemented!");
        }

        public virtual void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress, double AllPercent)
        {
            throw new Exception("Function is not implemented!");
        }

        public virtual void RemovePackageFromRepositoryFile(FileInfo repositoryFile, FileInfo KernelDLL)
        {
            // Throws here, like the other repository methods.
            throw new Exception("Function is not implemented!");
        }

        public virtual void SaveRepository(FileInfo repositoryFile)
        {
            // Throws here; SaveRepository without arguments also ends here.
            throw new Exception("Function is not implemented!");
        }




        //Appdomains are boundaries of type safety and when working in one you can not save or load the body of an object
        //Unless you can garantee that all methods are executed within the new AppDomain
        //Appdomains work fine as an envelope for handling the lifecycle of extensions
        //but not for transporting them
        private Assembly DomainLoad(string FullAssPath)
        {
            AppDomainSetup PluginDomainInfo;

            try
            {
                // The domain uses the assembly's folder as its application base and takes the
                // current domain's configuration file.
                PluginDomainInfo = new AppDomainSetup();
                PluginDomainInfo.ApplicationName = "PluginsDomain";		//	a friendly name
                PluginDomainInfo.PrivateBinPath = AppDomain.CurrentDomain.BaseDirectory;
                PluginDomainInfo.ApplicationBase = Path.GetDirectoryName(FullAssPath);
                PluginDomainInfo.ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

                // create appdomain for plugins
                AppDomain PluginsDomain = AppDomain.CreateDomain("PluginsDomain", null, PluginDomainInfo);

                string DomainBaseDir = PluginsDomain.RelativeSearchPath;

                AssemblyName Name = AssemblyName.GetAssemblyName(FullAssPath);

                Assembly assy = PluginsDomain.Load(Name);
                // The domain is unloaded before the method returns.
                AppDomain.Unload(PluginsDomain);
                return assy;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and the method returns null.
                BService.Instance.ShowException(ex,this) ;
            }
            return null;
        }

        public Assembly AssemblyResolver(AssemblyName name)
        {
            // Exact match on full display name, checked in runtime-loaded assemblies first and
            // then in the startup snapshot; null when neither has it.
            if (DynAssemblies.ContainsKey(name.ToString()))
                return DynAssemblies[name.ToString()];
            else if (StatAssemblies.ContainsKey(name.ToString()))
                return StatAssemblies[name.ToString()];
            return null;
        }

        public Type TypeResolver(Assembly assembly, string typeName, bool ignoreCase)
        {
            // Exact lookup that returns null instead of throwing when the type is missing.
            return assembly.GetType(typeName, false, ignoreCase);
        }


        public Assembly SoftAssemblyResolver(AssemblyName assemblyName)
        {
            foreach (string actName in DynAssemblies.Keys)
            {
                if (actName.Contains(assemblyName.Name))
                    return DynAssemblies[actName];
            }
            foreach (string actName in StatAssemblies.Keys)
            {
                if (actName.Contains(assemblyName.Name))
                    return StatAssemblies[actName];
            }
            return null;
        }

        public Type SoftTypeResolver(Assembly assembly, string typeName, bool ignoreCase)
        {
            // Cached results are returned first, matched on the requested string exactly.
            if (ignoreCase)
            {
                if (softTypeDic.ContainsKey(typeName))
                    return softTypeDic[typeName];
            }
            else
            {
                if (softTypeDicCaseSensitive.ContainsKey(typeName))
                    return softTypeDicCaseSensitive[typeName];
            }

            // Checked in order: exact GetType in the given assembly, then a substring scan of its
            // types, then exact lookups in all dynamic and then all static assemblies. Results
            // from those last two steps are not cached.
            if (assembly != null) //can be that we cash a type which was not found within requested Assembly
            {
                Type soft = assembly.GetType(typeName, false, ignoreCase);
                if (soft != null)
                {
                    // An exact hit is stored only in the case-sensitive cache, even for a
                    // case-insensitive request.
                    softTypeDicCaseSensitive[typeName] = soft;
                    return soft;
                }
                foreach (Type ty in assembly.GetTypes())
                {
                    if (ignoreCase)
                    {
                        // Matches against the full type name from ToString, such as
                        // "Ns.Outer+Inner", so "inner" finds it; the first type in GetTypes order
                        // wins.
                        if (ty.ToString().ToLower().Contains(typeName.ToLower()))
                        {
                            if (!softTypeDic.ContainsKey(typeName))
                                softTypeDic.Add(typeName, ty);
                            return ty;
                        }
                    }
                    else
                    {
                        if (ty.ToString().Contains(typeName))
                        {
                            // The cache check at the top ensures the key is absent here, so Add
                            // does not throw.
                            softTypeDicCaseSensitive.Add(typeName, ty);
                            return ty;
                        }
                    }
                }
            }
            // Exact lookup across every runtime-loaded assembly, in dictionary order.
            foreach (Assembly a in DynAssemblies.Values)
            {
                Type Ty = TypeResolver(a, typeName, ignoreCase);
                if (Ty != null)
                {
                    return Ty;
                }
            }
            // Last resort: assemblies that were loaded when LoadFile first ran.
            foreach (Assembly a in StatAssemblies.Values)
            {
                Type Ty = TypeResolver(a, typeName, ignoreCase);
                if (Ty != null)
                {
                    return Ty;
                }
            }
            return null;
        }
        #endregion
        #region C´tor,D´tor and Singleton things
        /// <summary>
        /// Desdtructior of instance
        /// </summary>
        ~APlugInManager()
        {
            // Runs on the finalizer thread when the object is collected.
            Close();
        }

        /// <summary>
        /// Cleaning up after finalization handling
        /// </summary>
        public virtual void Close()
        {
            // Clears the plug-in and device maps and drops the package list. Assembly caches and
            // kernelAssemblies are left as they are.
            registry.Clear();
            deviceDic.Clear();
            Packages = null;
        }
    }
        #endregion
}
