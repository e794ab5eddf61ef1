/*
 * Keeps track of which plug-in package versions are installed and picks one version of each to
 * load. Repository XML files list package paths. registerRepository resolves each path through
 * base.GetPlugIn, and RegisterPackage records it in two dictionaries: one maps a
 * Pguid-plus-version key to a path, and the other maps each Pguid to its sorted version list.
 * AddRepository then picks one version per Pguid, the newest by default or as a profile's
 * condition says, and passes those paths to base.AddPackages. Unregistering removes child plug-ins
 * first. SaveRepository writes the registered paths back to XML, and Close clears both
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.PlugInManager;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.PlugInManager
{
   public class PlugInManager:APlugInManager, IPlugInManager
   {
      #region data

      /// <summary>
      /// The profile path parses these names from an entry's Condition string with Enum.Parse, so
      /// any other string throws. Exclude stops registration, and getEffectiveVersion returns "0.0"
      /// for it.
      /// </summary>
      public enum ProfileEntryCondition { Newest, Oldest, Exact, Exclude };
      /// <summary>
      /// Each key is Pguid.ToString() with the version string appended directly, and each value is
      /// the package path. Lookups rebuild the same key from a version taken from installedDic.
      /// </summary>
      public Dictionary<string, string> installedDicPathes = new Dictionary<string, string>();

      /// <summary>
      /// Each list is re-sorted after every add and remove, so index 0 holds the oldest version
      /// under AnyVersion's ordering and the last index holds the newest.
      /// </summary>
      public Dictionary<Guid, List<AnyVersion>> installedDic = new Dictionary<Guid, List<AnyVersion>>();
      #endregion data

      #region construction

      public PlugInManager() : base() { }
      /// <summary>
      /// This overload and the profile overload below call this class's overrides, which register
      /// the repository and then load the selected packages.
      /// </summary>
      public PlugInManager(FileInfo repositoryFile, IProgressView progress, double allPercent):this()
      {
         this.AddRepositoryFile(repositoryFile, progress, allPercent);
      }
      public PlugInManager(FileInfo repositoryFile, IProgressView progress)
         :this()
      {
         base.AddRepositoryFile(repositoryFile, progress);
      }
      public PlugInManager(FileInfo repositoryFile)
         :this()
      {
         base.AddRepositoryFile(repositoryFile);
      }
      public PlugInManager(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress, double allPercent)
         : this()
      {
         this.AddRepositoryFile(repositoryFile, profileFile, progress, allPercent);
      }
      public PlugInManager(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress)
         : this()
      {
         base.AddRepositoryFile(repositoryFile, profileFile, progress);
      }
      public PlugInManager(FileInfo repositoryFile, FileInfo profileFile)
         : this()
      {
         base.AddRepositoryFile(repositoryFile, profileFile);
      }
      /// <summary>
      /// The finalizer calls Close, which runs base.Close and then empties both registration
      /// dictionaries.
      /// </summary>
      ~PlugInManager()
      {
         this.Close();
      }
      public override void Close()
      {
         base.Close();
         this.installedDicPathes.Clear();
         // Each version list is emptied before the dictionary is dropped. Lists copied by Clone
         // are separate objects and are not affected.
         foreach (Guid guid in this.installedDic.Keys) { this.installedDic[guid].Clear(); }
         this.installedDic.Clear();
      }
      public PlugInManager Clone()
      {
         // MemberwiseClone is shallow, so the clone gets its own copies of the dictionaries that
         // Close clears, and Close on either one leaves the other's registrations in place.
         PlugInManager clone = this.MemberwiseClone() as PlugInManager;
         clone.registry = new Dictionary<Guid, IPlugInDefinition>(this.registry);
         clone.deviceDic = new Dictionary<UInt32, IPlugInDefinition>(this.deviceDic);
         clone.installedDicPathes = new Dictionary<string, string>(this.installedDicPathes);
         clone.installedDic = new Dictionary<Guid, List<AnyVersion>>();
         foreach (KeyValuePair<Guid, List<AnyVersion>> pair in this.installedDic)
         {
            clone.installedDic.Add(pair.Key, new List<AnyVersion>(pair.Value));
         }
         return clone;
      }
      #endregion construction

      #region information

      /// <summary>
      /// A temporary manager is built only to read DefaultDialogCacheDirectory. The result is that
      /// directory combined with "&lt;guid&gt;.xml".
      /// </summary>
      static public string DefaultDialogCacheFilePath(Guid PlugID)
      {
         PlugInManager mngr = new PlugInManager();
         return System.IO.Path.Combine(mngr.DefaultDialogCacheDirectory.FullName, PlugID.ToString() + ".xml");
      }

      #endregion information

      #region public method

      #region registration

      /// <summary>
      /// A missing file throws. Otherwise the XML is read into a PlugInRepository, and
      /// AddRepository registers its entries without activation before loading the newest version
      /// of each Pguid.
      /// </summary>
      public override void AddRepositoryFile(FileInfo repositoryFile, IProgressView progress, double AllPercent)
      {
         if (!repositoryFile.Exists)
         {
            throw new Exception(string.Format("Error while load plugin registry file \"{0}\"!\nThe file doesn´t exist.", repositoryFile.FullName));
         }
         PlugInRepository reg = new PlugInRepository();
         reg.ReadXml(repositoryFile.FullName);
         this.AddRepository(reg, progress, AllPercent);
      }
      /// <summary>
      /// The repository file is read before the profile file is checked, so a missing profile still
      /// throws, but only after the repository has been parsed.
      /// </summary>
      public override void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress, double AllPercent)
      {
         if (!repositoryFile.Exists)
         {
            throw new Exception(string.Format("Error while load plugin registry file \"{0}\"!\nThe file doesn´t exist.", repositoryFile.FullName));
         }
         PlugInRepository reg = new PlugInRepository();
         reg.ReadXml(repositoryFile.FullName);
         if (!profileFile.Exists)
         {
            throw new Exception(string.Format("Error while load plugin profile file \"{0}\"!\nThe file doesn´t exist.", profileFile.FullName));
         }
         PlugInProfile profileReg = new PlugInProfile();
         profileReg.ReadXml(profileFile.FullName);
         this.AddRepository(reg, profileReg, progress, AllPercent);
      }
      public void RegisterRepositoryFile(bool activate)
      {
         this.RegisterRepositoryFile(this.DefaultRepository, activate);
      }
      /// <summary>
      /// Unlike AddRepositoryFile, a missing file is not an error here: nothing is registered.
      /// </summary>
      public void RegisterRepositoryFile(FileInfo repositoryFile, bool activate)
      {
         PlugInRepository reg = new PlugInRepository();
         if (repositoryFile.Exists)
         {
            reg.ReadXml(repositoryFile.FullName);
            this.registerRepository(reg, activate);
         }
      }
      /// <summary>
      /// A failure on one entry is wrapped with its package path and passed to
      /// BService.ProceedException. If that returns false, the error is rethrown and the remaining
      /// entries are skipped. Entries registered before the failure stay registered.
      /// </summary>
      private void registerRepository(PlugInRepository reg, bool activate)
      {
         foreach (PlugInRepository.TB_EntryRow entry in reg.TB_Entry.Rows)
         {
            try
            {
               this.RegisterPackage(entry.PackagePath, activate);
            }
            catch (Exception ex)
            {
               Exception error = new Exception(string.Format("Error while installation of package file \"{0}\"", entry.PackagePath), ex);
               if (!((IBaseService)BService.Instance).ProceedException(error, this))
               {
                  throw error;
               }
            }
         }
      }
      /// <summary>
      /// Each package is loaded once to read its Pguid and loaded again by RegisterPackage. Entries
      /// without a profile row default to Newest. An Exclude entry is never registered, so it does
      /// not reach installedDic through this call. A bad Condition string ends up in the same catch
      /// as a load failure.
      /// </summary>
      private void registerRepository(PlugInRepository reg, Dictionary<Guid, PlugInProfile.TB_EntryRow> profileDic, bool activate)
      {
         foreach (PlugInRepository.TB_EntryRow entry in reg.TB_Entry.Rows)
         {
            try
            {
               IPlugInDefinition plug = base.GetPlugIn(entry.PackagePath, activate);
               ProfileEntryCondition condition = ProfileEntryCondition.Newest;
               if (profileDic.ContainsKey(plug.Pguid))
               {
                  condition = (ProfileEntryCondition)Enum.Parse(typeof(ProfileEntryCondition), profileDic[plug.Pguid].Condition);
               }
               if (condition != ProfileEntryCondition.Exclude)
               {
                  this.RegisterPackage(entry.PackagePath, activate);
               }
            }
            catch (Exception ex)
            {
               Exception error = new Exception(string.Format("Error while installation of package file \"{0}\"", entry.PackagePath), ex);
               if (!((IBaseService)BService.Instance).ProceedException(error, this))
               {
                  throw error;
               }
            }
         }
      }
      /// <summary>
      /// For each entry, the "assemblies" folder next to the package file is returned if it exists;
      /// for example, "dir\pkg" yields "dir\assemblies". Any exception is swallowed, so the result
      /// holds only the folders found before the failure and may be empty.
      /// </summary>
      static public string[] PlugInAssemblyPathes(string repositoryFile)
      {
         List<string> pathes = new List<string>();
         try
         {
            PlugInRepository reg = new PlugInRepository();
            reg.ReadXml(repositoryFile);
            foreach (PlugInRepository.TB_EntryRow entry in reg.TB_Entry.Rows)
            {
               DirectoryInfo assemblyDir = new DirectoryInfo(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(entry.PackagePath), "assemblies"));
               if (assemblyDir.Exists)
               {
                  pathes.Add(assemblyDir.FullName);
               }
            }
         }
         catch
         {
         }
         return pathes.ToArray();
      }
      public string[] PlugInAssemblyPathes()
      {
         return PlugInAssemblyPathes(this.DefaultRepository.FullName);
      }
      public void RegisterPackage(DirectoryInfo plugInMainDir, bool activate)
      {
         string packagePath;
         // GetPlugIn resolves the package file inside the main directory and returns its path
         // through packagePath, and that path is what gets registered.
         IPlugInDefinition plug = base.GetPlugIn(plugInMainDir, out packagePath, activate);
         this.RegisterPackage(plug, packagePath);
      }
      public void RegisterPackage(string packagePath, bool activate)
      {
         this.RegisterPackage(base.GetPlugIn(packagePath, activate), packagePath);
      }
      public void RegisterPackage(IPlugInDefinition plug, string packagePath)
      {
         // Throws ArgumentException when the same Pguid and version are registered twice, before
         // the version is added to installedDic below.
         this.installedDicPathes.Add(plug.Pguid.ToString() + plug.SWversionString.ToString(), packagePath);
         if (this.installedDic.ContainsKey(plug.Pguid))
         {
            this.installedDic[plug.Pguid].Add(new AnyVersion(plug.SWversionString));
         }
         else
         {
            this.installedDic.Add(plug.Pguid, new List<AnyVersion> { new AnyVersion(plug.SWversionString) });
         }
         // Sorting after each insert keeps the newest version last, which is what
         // getEffectiveVersion relies on for Newest and Oldest.
         this.installedDic[plug.Pguid].Sort();
      }
      public void UnregisterPackage(DirectoryInfo plugInMainDir)
      {
         this.UnregisterPackage(base.GetPlugIn(plugInMainDir, false));
      }
      public void UnregisterPackage(string packagePath)
      {
         this.UnregisterPackage(base.GetPlugIn(packagePath, false));
      }
      /// <summary>
      /// Children are searched only when the plug-in itself has no parent. In that case, every
      /// registered package is reloaded to compare its ParentPlugIn with this Pguid. Matches are
      /// first copied into a separate dictionary because the recursive UnregisterPackage calls
      /// remove keys from installedDicPathes, and changing it while enumerating it would throw.
      /// </summary>
      public void UnregisterPackage(IPlugInDefinition plug)
      {
         Dictionary<string, string> children = new Dictionary<string, string>();
         string key;
         if (plug.ParentPlugIn == Guid.Empty)
         {
            foreach (string childKey in this.installedDicPathes.Keys)
            {
               if (base.GetPlugIn(this.installedDicPathes[childKey], false).ParentPlugIn == plug.Pguid)
               {
                  children.Add(childKey, this.installedDicPathes[childKey]);
               }
            }
         }
         foreach (string childKey in children.Keys)
         {
            this.UnregisterPackage(children[childKey]);
         }
         // The version is removed through AnyVersion equality. A Pguid whose list becomes empty is
         // removed entirely, so no empty list remains for getEffectiveVersion to index at Count -
         // 1.
         if (this.installedDic.ContainsKey(plug.Pguid))
         {
            this.installedDic[plug.Pguid].Remove(new AnyVersion(plug.SWversionString));
            if (this.installedDic[plug.Pguid].Count == 0)
            {
               this.installedDic.Remove(plug.Pguid);
            }
            else
            {
               this.installedDic[plug.Pguid].Sort();
            }
         }
         // A key that is not registered is ignored, so unregistering an unknown version does not
         // throw.
         key = plug.Pguid.ToString() + plug.SWversionString;
         if (this.installedDicPathes.ContainsKey(key))
         {
            this.installedDicPathes.Remove(key);
         }
      }
      /// <summary>
      /// Exact returns the given version without checking that it is installed. Newest and Oldest
      /// index into the sorted list and throw if the Pguid is not a key. For example, with [1.0,
      /// 1.2, 2.0], Newest gives 2.0 and Oldest gives 1.0. Exclude falls to the default case and
      /// gives "0.0".
      /// </summary>
      public AnyVersion getEffectiveVersion(Guid guid, ProfileEntryCondition condition, AnyVersion exactVersion)
      {
         switch (condition)
         {
            case ProfileEntryCondition.Exact:
               return exactVersion;
            case ProfileEntryCondition.Newest:
               return this.installedDic[guid][this.installedDic[guid].Count - 1];
            case ProfileEntryCondition.Oldest:
               return this.installedDic[guid][0];
            default:
               return new AnyVersion("0.0");
         }
      }
      /// <summary>
      /// The loop covers every Pguid in installedDic, including ones registered by earlier calls,
      /// so those are passed to AddPackages again together with the new ones. Every package is
      /// passed with the flag set to true.
      /// </summary>
      public virtual void AddRepository(PlugInRepository reg, IProgressView progress, double allPercent)
      {
         this.registerRepository(reg, false);
         List<KeyValuePair<string, bool>> packages = new List<KeyValuePair<string, bool>>();
         foreach (Guid guid in this.installedDic.Keys)
         {
            AnyVersion version = this.getEffectiveVersion(guid, ProfileEntryCondition.Newest, AnyVersion.InvalidVersion);
            packages.Add(new KeyValuePair<string, bool>(this.installedDicPathes[guid.ToString() + version], true));
         }
         base.AddPackages(packages.ToArray(), progress, allPercent);
      }
      /// <summary>
      /// profileDic.Add throws if the profile lists the same Guid twice. Here packages are
      /// registered with activation, unlike the overload without a profile.
      /// </summary>
      public virtual void AddRepository(PlugInRepository reg, PlugInProfile profileReg, IProgressView progress, double allPercent)
      {
         Dictionary<Guid, PlugInProfile.TB_EntryRow> profileDic = new Dictionary<Guid, PlugInProfile.TB_EntryRow>();
         List<KeyValuePair<string, bool>> packages;
         foreach (PlugInProfile.TB_EntryRow profileEntry in profileReg.TB_Entry.Rows)
         {
            profileDic.Add(profileEntry.Guid, profileEntry);
         }
         this.registerRepository(reg, profileDic, true);
         packages = new List<KeyValuePair<string, bool>>();
         foreach (Guid guid in this.installedDic.Keys)
         {
            ProfileEntryCondition condition = ProfileEntryCondition.Newest;
            if (profileDic.ContainsKey(guid))
            {
               condition = (ProfileEntryCondition)Enum.Parse(typeof(ProfileEntryCondition), profileDic[guid].Condition);
            }
            // The exact version stays InvalidVersion when there is no profile row or its
            // ExactVersion is null, so an Exact condition without a version loads nothing for that
            // Pguid. An exact version that is not installed is skipped by the key check below.
            AnyVersion exactVersion = AnyVersion.InvalidVersion;
            if (profileDic.ContainsKey(guid))
            {
               exactVersion = profileDic[guid].IsExactVersionNull() ? AnyVersion.InvalidVersion : new AnyVersion(profileDic[guid].ExactVersion);
            }
            AnyVersion version = this.getEffectiveVersion(guid, condition, exactVersion);
            // Only installed packages with a valid effective version are loaded; the bool passed is
            // therefore always true.
            if (version.IsValid && this.installedDicPathes.ContainsKey(guid.ToString() + version.ToString()))
            {
               packages.Add(new KeyValuePair<string, bool>(this.installedDicPathes[guid.ToString() + version.ToString()], version.IsValid));
            }
         }
         base.AddPackages(packages.ToArray(), progress, allPercent);
      }
      /// <summary>
      /// The repository is read, edited in memory and written back to the same file.
      /// </summary>
      public override void RemovePackageFromRepositoryFile(FileInfo repositoryFile, FileInfo KernelDLL)
      {
         if (!repositoryFile.Exists)
         {
            throw new Exception(string.Format("Error while load plugin registry file \"{0}\"!\nThe file doesn´t exist.", repositoryFile.FullName));
         }
         PlugInRepository reg = new PlugInRepository();
         reg.ReadXml(repositoryFile.FullName);
         this.RemovePackageFromRepository(reg, KernelDLL);
         reg.WriteXml(repositoryFile.FullName);
      }
      /// <summary>
      /// Entries are matched by comparing the full path of each PackagePath with KernelDLL's full
      /// path, ignoring case. A null KernelDLL deletes nothing. Matches are deleted in a second
      /// loop so the row collection is not changed while the first foreach runs.
      /// </summary>
      public virtual void RemovePackageFromRepository(PlugInRepository reg, FileInfo KernelDLL)
      {
         List<PlugInRepository.TB_EntryRow> toDelete = new List<PlugInRepository.TB_EntryRow>();
         foreach (PlugInRepository.TB_EntryRow entry in reg.TB_Entry.Rows)
         {
            if (KernelDLL != null && string.Equals(new FileInfo(entry.PackagePath).FullName, KernelDLL.FullName, StringComparison.OrdinalIgnoreCase))
            {
               toDelete.Add(entry);
            }
         }
         foreach (PlugInRepository.TB_EntryRow entry in toDelete)
         {
            entry.Delete();
         }
      }
      /// <summary>
      /// Refresh makes Exists reflect the current disk state. A missing directory is created, and
      /// any failure in that step is rethrown with the directory path. A new repository with one
      /// row per registered version replaces the file's previous contents.
      /// </summary>
      public override void SaveRepository(FileInfo repositoryFile)
      {
         PlugInRepository reg;
         try
         {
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
         reg = new PlugInRepository();
         foreach (string packagePath in this.installedDicPathes.Values)
         {
            reg.TB_Entry.AddTB_EntryRow(packagePath);
         }
         reg.WriteXml(repositoryFile.FullName);
      }
      /// <summary>
      /// Refresh makes Exists reflect the current disk state before the check.
      /// </summary>
      public override string CheckPlugInContent(DirectoryInfo target)
      {
         target.Refresh();
         if (!target.Exists)
         {
            throw new Exception(string.Format("Plug-In target directory \"{0}\" doesn´t exist!", target.FullName));
         }
         FileInfo contentFile = new FileInfo(System.IO.Path.Combine(target.FullName, "PackageContent.txt"));
         if (!contentFile.Exists)
         {
            throw new Exception(string.Format("Plug-In content list \"{0}\" missing!", contentFile.FullName));
         }
         using (StreamReader reader = contentFile.OpenText())
         {
            string line = null;
            // Each line of PackageContent.txt is combined with the target folder; a rooted line
            // replaces the folder entirely. An empty line resolves to the target folder itself,
            // which FileInfo does not report as an existing file, so it counts as missing. The
            // first missing file ends the check with a message, and null means every listed file
            // was found.
            while ((line = reader.ReadLine()) != null)
            {
               FileInfo file = new FileInfo(System.IO.Path.Combine(target.FullName, line));
               if (!file.Exists)
               {
                  return string.Format("Plug-In installation is incomplete! File \"{0}\" is missing!", file.FullName);
               }
            }
         }
         return null;
      }

      #endregion registration

      #endregion public method
   }
}
