using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// BESCHREIBUNG : Interface des Plugin- Managers
	/// </summary>
	public interface IPlugInManager
	{
		#region addingOfPlugInDefinitions
		/// <summary>
		/// Loads the default repository for the given profile; allPercent is the share of the
		/// overall progress bar this step takes.
		/// </summary>
		void AddDefaultRepositoryFile(string profile, IProgressView progress, double allPercent);
		
		/// <summary>
		/// Loads the default repository for the given profile and shows the progress.
		/// </summary>
		void AddDefaultRepositoryFile(string profile, IProgressView progress);
		
		/// <summary>
		/// Loads the default repository for the given profile without showing progress.
		/// </summary>
		void AddDefaultRepositoryFile(string profile);

		/// <summary>
		/// Loads the default repository and shows the progress.
		/// </summary>
		void AddDefaultRepositoryFile(IProgressView progress);
		/// <summary>
		/// Loads the default repository; allPercent is the share of the overall progress this step
		/// takes.
		/// </summary>
		void AddDefaultRepositoryFile(IProgressView progress, double allPercent);

		/// <summary>
		/// Loads the default repository without a profile and without showing progress.
		/// </summary>
		void AddDefaultRepositoryFile();
		
		/// <summary>
		/// Checks whether the plug-in can run with this kernel; an incompatible definition should
		/// not be added.
		/// </summary>
		bool IsPlugInComaptible(IPlugInDefinition plug);
		
		/// <summary>
		/// Adds one definition and returns whether it was taken.
		/// </summary>
		bool Add(IPlugInDefinition plug);
		/// <summary>
		/// Adds one definition; percentOverAll is the share of the overall progress this step
		/// takes.
		/// </summary>
		bool Add(IPlugInDefinition plug, IProgressView progress, double percentOverAll);
		
		/// <summary>
		/// Adds several definitions; the array overloads report no per-item result.
		/// </summary>
		void Add(IPlugInDefinition[] plugs);
		/// <summary>
		/// Adds several definitions; percentOverAll is the share of the overall progress this step
		/// takes.
		/// </summary>
		void Add(IPlugInDefinition[] plugs, IProgressView progress, double percentOverAll);

		/// <summary>
		/// Adds a plug-in package from the given path, optionally activating it; returns whether it
		/// was taken.
		/// </summary>
		bool AddPackage(IPlugInDefinition plug, string packagePath, bool activate, IProgressView progress, double allPercent);

		/// <summary>
		/// Adds a plug-in package from the given path, optionally activating it, without showing
		/// progress.
		/// </summary>
		bool AddPackage(IPlugInDefinition plug, string path, bool activate);
		
		/// <summary>
		/// Adds a plug-in package from the given path, optionally activating it, and shows the
		/// progress.
		/// </summary>
		bool AddPackage(IPlugInDefinition plug, string path, bool activate, IProgressView progress);

		/// <summary>
		/// Adds several packages; each pair holds the package path and whether to activate it.
		/// </summary>
		void AddPackages(KeyValuePair<string, bool>[] packs, IProgressView progress, double allPercent);

		/// <summary>
		/// Loads definitions from the given repository file.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile);

		/// <summary>
		/// Loads definitions from the given repository file and shows the progress.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile, IProgressView progress);

		/// <summary>
		/// Loads definitions from the given repository file; AllPercent is the share of the overall
		/// progress this step takes.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile, IProgressView progress, double AllPercent);

		/// <summary>
		/// Loads definitions from the given repository file, using the given profile file.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile);

		/// <summary>
		/// Loads a repository file with a profile file and shows the progress.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress);

		/// <summary>
		/// Loads a repository file with a profile file; AllPercent is the share of the overall
		/// progress this step takes.
		/// </summary>
		void AddRepositoryFile(FileInfo repositoryFile, FileInfo profileFile, IProgressView progress, double AllPercent);
		#endregion

		#region managementOfPlugInDefinitions
		/// <summary>
		/// Gibt eine Liste mit allen von den jetzigen Treibern
		/// unterstützen Geräten zurück
		/// </summary>
		UInt32[] SupportedDevices { get; }
		
		/// <summary>
		/// Prüft, ob die ID in der Liste ist, die mittels "SupportedDevices" erstellt wurde
		/// </summary>
		/// <param name="DeviceID">die da betroffene ID</param>
		/// <returns>true: enthalten, false: nicht enthalten</returns>
		bool IsSupported(UInt32 DeviceID);

		/// <summary>
		/// Gibt die Plug-In Definitionen für ein Gerät zurück
		/// </summary>
		/// <param name="DeviceID">ProductID des Gerätes</param>
		/// <returns>die Definitionen der sich implizit ergebenden Plugins</returns>
		IPlugInDefinition[] GetPluginDefinitions(UInt32 DeviceID);
		/// <summary>
		/// Like the single-argument overload, but can extend the search to parent, child and
		/// grandchild plug-ins.
		/// </summary>
		IPlugInDefinition[] GetPluginDefinitions(UInt32 DeviceID, bool searchParentChilds, bool searchGrandchildren);
		
		/// <summary>
		/// Gibt den/die Pfad(e) zum Plug-In Archiv zurück
		/// </summary>
		string[] PackagePathes
		{
			// Paths to the plug-in archive or archives.
			get;
		}

		/// <summary>
		/// All registered plug-in definitions.
		/// </summary>
		IPlugInDefinition[] PluginDefinitions { get;}

		/// <summary>
		/// Registered definitions keyed by plug-in GUID, so a GUID can be registered only once.
		/// </summary>
		IDictionary<Guid, IPlugInDefinition> PlugList { get; }
		#endregion

		#region repositoryManagement
		/// <summary>
		/// Speichert die aktuelle PlugIn.Konfiguration auf
		/// Festplatte.
		/// </summary>
		void SaveRepository(FileInfo repositoryFile);
		
		/// <summary>
		/// Saves the plug-in configuration to the default repository file.
		/// </summary>
		void SaveRepository();
		
		/// <summary>
		/// Removes the package belonging to the given kernel DLL from the repository file.
		/// </summary>
		void RemovePackageFromRepositoryFile(FileInfo repositoryFile, FileInfo KernelDLL);
		#endregion

		#region repositoryFolderManagement
		/// <summary>
		/// Names of the kernel assemblies.
		/// </summary>
		AssemblyName[] KernelAssemblies { get; }
		/// <summary>
		/// Checks the contents of a plug-in folder and returns a text result.
		/// </summary>
		string CheckPlugInContent(
			DirectoryInfo target
			);
			
		/// <summary>
		/// Default folder of the plug-in repository.
		/// </summary>
		DirectoryInfo DefaultRepositoryDirectory
		{
			get;
		}
		
		/// <summary>
		/// Resolves an assembly by name for loading plug-ins.
		/// </summary>
		Assembly AssemblyResolver(AssemblyName name);
		/// <summary>
		/// Resolves a type within the given assembly, optionally ignoring case.
		/// </summary>
		Type TypeResolver(Assembly ass, string typeName, bool ignoreCase);
		/// <summary>
		/// Lenient counterpart of AssemblyResolver.
		/// </summary>
		Assembly SoftAssemblyResolver(AssemblyName name);
		/// <summary>
		/// Lenient counterpart of TypeResolver.
		/// </summary>
		Type SoftTypeResolver(Assembly ass, string typeName, bool ignoreCase);
		#endregion

	}
}
