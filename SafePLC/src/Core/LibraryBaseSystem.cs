/*
 * Provides the shared library loading, lookup and caching logic for library storage back ends,
 * while subclasses supply all file access (streams, XAML, existence checks, enumeration) through
 * the abstract members. Load reads the library definition into LibDictionary and RootObject and
 * attaches the include pairs queued in the static LibraryObjectIncludes list. It then removes
 * objects whose include could not be resolved, together with every object that holds one of them
 * as a child, and adds user-stored groups and profiles from disk. Last, it reads the library
 * structures and the dynamic enum and dictionary tables. Library info values are parsed lazily
 * from the info file under RootPath, and images are cached per requested path. Undo recording is
 * switched off during parsing and restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Settings;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using AlneZo;

namespace SafePLC.Core
{
	internal abstract class LibraryBaseSystem : ILibrarySystem
	{
		/// <summary>
		/// Map of all library objects in library.
		/// </summary>
		public Dictionary<string, LibraryObject> LibDictionary
		{
			get
			{
				// Returns the same dictionary instance each time, so Load and
				// ReloadUserStoredObjects change the live lookup table when they add or remove
				// through it.
				return _libDictionary;
			}
		}

		public LibraryObject RootObject
		{
			get;
			protected set;
		}

		/// <summary>
		/// Currently opened library path
		/// </summary>
		public string RootPath
		{
			get;
			protected set;
		}

		public LibraryStructures LibraryStructures
		{
			get;
			protected set;
		}

		/// <summary>
		/// Last loaded branding
		/// </summary>
		public string Branding
		{
			get
			{
				// One parse of the info file fills all five backing fields, so the first read of
				// Branding, Version or DefaultTheme also caches the other two. If the parse leaves
				// the field null, it is parsed again on the next read.
				if (_branding == null)
				{
					string error = null;
					PublicUtils.ParseLibraryInfo(RootPath, PropertiesProvider.LibraryInfoPath, out _branding, out _version, out _defaulttheme, out _brandingkey, out _RPCActivate, ref error);
				}
				return _branding;
			}
		}

		/// <summary>
		/// Last loaded library version
		/// </summary>
		public string Version
		{
			get
			{
				if (_version == null)
				{
					string error = null;
					PublicUtils.ParseLibraryInfo(RootPath, PropertiesProvider.LibraryInfoPath, out _branding, out _version, out _defaulttheme, out _brandingkey, out _RPCActivate, ref error);
				}
				return _version;
			}
		}

		/// <summary>
		/// Last loaded library default theme
		/// </summary>
		public string DefaultTheme
		{
			get
			{
				if (_defaulttheme == null)
				{
					string error = null;
					PublicUtils.ParseLibraryInfo(RootPath, PropertiesProvider.LibraryInfoPath, out _branding, out _version, out _defaulttheme, out _brandingkey, out _RPCActivate, ref error);
				}
				return _defaulttheme;
			}
		}

		/// <summary>
		/// Branding Key in Settings
		/// </summary>
		public bool BrandingKey
		{
			get
			{
				// There is no cache check here, so every read parses the info file again and also
				// overwrites the cached branding, version and theme values.
				string error = null;
				PublicUtils.ParseLibraryInfo(RootPath, PropertiesProvider.LibraryInfoPath, out _branding, out _version, out _defaulttheme, out _brandingkey, out _RPCActivate, ref error);
				return _brandingkey;
			}
		}

		/// <summary>
		/// RPC Key in Settings
		/// </summary>
		public bool RPCActivate
		{
			get
			{
				// Like BrandingKey, this re-parses on every read, and the parse error text is
				// discarded.
				string error = null;
				PublicUtils.ParseLibraryInfo(RootPath, PropertiesProvider.LibraryInfoPath, out _branding, out _version, out _defaulttheme, out _brandingkey, out _RPCActivate, ref error);
				return _RPCActivate;
			}
		}

		private string _branding;
		private string _version;
		private string _defaulttheme;
		private bool _brandingkey;
		private bool _RPCActivate;

		private readonly Dictionary<string, LibraryObject> _libDictionary = new Dictionary<string, LibraryObject>();

		/// <summary>
		/// Keyed by the path the caller passed rather than the resolved path, so repeated requests
		/// with the same relPath hit the cache even when the file was only found under RootPath.
		/// </summary>
		private readonly Dictionary<string, ImageSource> _imageCache = new Dictionary<string, ImageSource>();
		protected LibraryBaseSystem(string rootPath)
		{
			RootPath = rootPath;
		}

		public abstract T ParseXaml<T>(string relPath, ref string error) where T : class;

		public abstract Stream GetStream(string relPath, ref string error);

		public abstract string GetText(string relPath);

		public abstract bool FileExists(string relPath);

		public abstract bool DirectoryExists(string relPath);

		public abstract List<string> EnumerateFiles(string directoryRelPath, string fileNamePrefix, string extension);

		public abstract List<string> EnumerateFilesRecursive(string directoryRelPath, string fileNamePrefix, string extension);

		public abstract List<string> EnumerateDirectories(string directoryRelPath);

		public abstract DateTime GetFileLastModifiedTime(string relPath);

		public abstract bool ExportLibrary(string outputPath);

		public virtual ImageSource GetImage(string relPath)
		{
			if (_imageCache.ContainsKey(relPath))
				return _imageCache[relPath];

			string path = relPath;
			// Example of the fallback: "Library\Icons\a.png" is not found, so it is stripped to
			// "Icons\a.png" and combined with RootPath, and that full path is checked with
			// FileExists again.
			if (!FileExists(path))
			{
				//Check it is properly in /Library folder from the root
				//We check this only if the path is whole "path to library||/Library/relative path" and still the path is not found
				if (path.StartsWith(@"Library\"))
					path = path.Substring(@"Library\".Length);

				path = Path.Combine(RootPath, path);

				if (!FileExists(path))
					return null;
			}

			string error = null;
			BitmapImage image = Utils.GetImage(GetStream(path, ref error));
			// Freezing makes the bitmap immutable, which lets the single cached instance be
			// shared, including across threads.
			image.Freeze();
			_imageCache.Add(relPath, image);
			return image;
		}

		/// <summary>
		/// Loads library
		/// Sets <see cref="RootObject"/> and <see cref="LibDictionary"/>
		/// </summary>
		/// <param name="error">If there is some error error paramater is filled with info about this single error or null when library is ok.</param>
		/// <returns>True on success, false on failure (don't forget to check error paramater)</returns>
		public bool Load(ref string error)
		{
			const string path = PathSettings.LibraryDefinition;
			// RootPath may be a folder or a single file. The message is only appended when the
			// caller passed a non-null error string.
			if (!Directory.Exists(RootPath) && !File.Exists(RootPath))
			{
				if (error != null)
					error += LocalizationMgr.GetString("IDS_File_System_Library_Not_Found");

				return false;
			}

			// Undo is switched off while the tree is built so that loading records no undo steps;
			// the early returns restore it before leaving.
			bool oldEnabled = UndoRoot.Current.IsUndoEnabled;
			// Every return below this point must restore oldEnabled; the early returns do so
			// themselves.
			UndoRoot.Current.IsUndoEnabled = false;

			var dic = LibDictionary;
			// Objects are registered in dic under their ids while the definition is parsed. The
			// include pairs processed below are read only after this call.
			RootObject = XmlExtension.GetLibraryObjectFromXml(null, path, null, ref dic, ref error);
			if (RootObject == null)
			{
				UndoRoot.Current.IsUndoEnabled = oldEnabled;
				return false;
			}

			if (!(RootObject is LibraryFolder))
			{
				// Any root other than a folder is reported as library not found. This message is
				// appended even when error was null, because concatenating to null yields the
				// text.
				error += LocalizationMgr.GetString("IDS_File_System_Library_Not_Found");
				UndoRoot.Current.IsUndoEnabled = oldEnabled;
				return false;
			}

			// Resolve possible includes
			List<LibraryObject> orphanedLibObjects = new List<LibraryObject>();
			// Each pair holds the including object and the id it refers to. A found target is
			// added as a child, while a missing or null target marks the including object as
			// orphaned.
			foreach (var pair in LibraryObjectIncludes)
			{
				var libObj = pair.Key;
				string libObjId = pair.Value;

				if (dic.ContainsKey(libObjId) && dic[libObjId] != null)
					libObj.AddChild(dic[libObjId]);
				else
				{
					if (error != null)
						error += LocalizationMgr.GetStringFormat("IDS_Error_Include_Lib_Object_Not_Found", pair.Value, pair.Key.Path) + Environment.NewLine;
					orphanedLibObjects.Add(libObj);
				}
			}

			// The list is static and shared by every instance, so it is emptied here to keep the
			// next Load from replaying these pairs.
			LibraryObjectIncludes.Clear();
			// This is a worklist cascade. For example, if A includes a missing id, A is orphaned;
			// a folder F with child A is then queued, and so is any object whose children contain
			// F. Each queued object is removed from the dictionary by id. Objects already queued
			// are not added twice.
			while (orphanedLibObjects.Count > 0)
			{
				LibraryObject libObjToDel = orphanedLibObjects.First();
				//Find childrens that also needs to be deleted
				foreach (var pair in dic)
				{
					LibraryObject currLibObj = pair.Value;
					if (!orphanedLibObjects.Contains(currLibObj))
					{
						List<LibraryObject> children = currLibObj.Children;
						if (children.Any(ch => ch == libObjToDel))
							orphanedLibObjects.Add(currLibObj);
					}
				}
				if (dic.ContainsKey(libObjToDel.Id))
					dic.Remove(libObjToDel.Id);

				orphanedLibObjects.Remove(libObjToDel);
			}

			// User objects are parsed while undo is still disabled, so they record no undo steps
			// either.
			ParseUserStoredObjects(dic, ref error);

			// Undo is restored before the structure parse, so the failure return just below needs
			// no restore of its own.
			UndoRoot.Current.IsUndoEnabled = oldEnabled;

			LibraryStructures = LibraryStructures.ParseLibraryStructureXml("library_structure.xml", ref error);
			if (LibraryStructures == null)
				return false;

			// Each table is reset and then parsed from its XML under Devices\Connection\DiDyn.
			// Errors from these steps go into error but do not change the true result.
			DynEnums.Reset();
			DynEnums.Parse(XmlExtension.LoadXmlWithVersionCheck(null, Path.Combine("Devices", "Connection", "DiDyn", "di_dyn_enums.xml"), ref error), null, ref error);

			DynDicts.Reset();
			DynDicts.Parse(XmlExtension.LoadXmlWithVersionCheck(null, Path.Combine("Devices", "Connection", "DiDyn", "di_dyn_dicts.xml"), ref error), null, ref error);


			return true;
		}

		public void ReloadUserStoredObjects()
		{
			//Remove previous user defined objects from tree
			var dic = LibDictionary;
			// Iterates a snapshot array so that entries can be removed from the dictionary during
			// the loop.
			foreach (var pair in dic.ToArray())
			{
				string currId = pair.Key;
				LibraryObject currLibObj = pair.Value;
				var lso = currLibObj as LibraryStoredObject;
				if (lso != null && lso.IsUserObject)
				{
					LibDictionary.Remove(currId);
				}
			}

			string error = null;
			// Any parse errors from the reload are discarded.
			ParseUserStoredObjects(LibDictionary, ref error);
		}

		public LibraryObject GetLibraryObject(string id)
		{
			// Returns null for an unknown id instead of throwing.
			if (LibDictionary == null || !LibDictionary.ContainsKey(id))
				return null;

			return LibDictionary[id];
		}

		public bool ContainsLibraryObjectId(string id)
		{
			return LibDictionary.ContainsKey(id);
		}

		public bool ParseObjectRest(ref LibraryObject libO, ref string error)
		{
			// Filled by ParseElementRest with the ids of further objects the element references,
			// which are completed after it.
			List<string> libObjIds = new List<string>();
			bool retVal = false;
			// Undo stays disabled for the whole recursion. Each call restores the state it saw on
			// entry, so the outermost call restores the caller's setting.
			bool oldEnabled = UndoRoot.Current.IsUndoEnabled;
			UndoRoot.Current.IsUndoEnabled = false;

			LibraryElement ele = libO as LibraryElement;
			if (ele != null)
			{
				string parseErrorsRest = "";
				// Success means ParseElementRest returned a non-null result. Objects that are not
				// elements count as success without any parsing.
				if (XmlExtension.ParseElementRest(null, ele.Path, ele, ref parseErrorsRest, libObjIds) != null)
					retVal = true;

				// The error text is kept on the element itself and also appended to the caller's
				// error.
				if (!String.IsNullOrEmpty(parseErrorsRest))
					ele.ParseErrorsRest = parseErrorsRest;

				if (!String.IsNullOrEmpty(parseErrorsRest))
					error += parseErrorsRest;
			}
			else
				retVal = true;

			foreach (string libObjId in libObjIds)
			{
				if (ContainsLibraryObjectId(libObjId))
				{
					LibraryObject obj = GetLibraryObject(libObjId);
					// Only referenced objects still marked as partially parsed are completed, and
					// each is handled by a recursive call.
					if (obj.IsParsedPartially)
						ParseObjectRest(ref obj, ref error);
				}
			}

			UndoRoot.Current.IsUndoEnabled = oldEnabled;

			return retVal;
		}

		/// <summary>
		/// Gets the road where the record is or should be.
		/// </summary>
		/// <param name="libEleFolderPath">The library element relative folder path.</param>
		/// <param name="fileBaseName">Name of the file.</param>
		/// <param name="extension">The extension of the file.</param>
		/// <returns>Path to rich text description file.</returns>
		public string GetDescriptionFile(string libEleFolderPath, string fileBaseName, string extension)
		{
			// Example: "Devices\X\def.xml" gives "Devices\X", then "Devices\X\Desc". Returns null
			// if there is no parent directory or the Desc folder does not exist.
			string pathDesc = Path.GetDirectoryName(libEleFolderPath);
			if (pathDesc == null)
				return null;

			pathDesc = Path.Combine(pathDesc, PathSettings.LibraryDescriptionFolderPath);
			if (!DirectoryExists(pathDesc))
				return null;

			List<string> descNames = EnumerateFiles(pathDesc, fileBaseName, extension);
			// Selection order is by case-insensitive substring match on the file name. For culture
			// "de-DE" with files desc_en-US.xaml and desc_de-DE.xaml, the de-DE file wins. Without
			// a match the en-US file is taken, and otherwise the first file listed.
			string firstFound = descNames.FirstOrDefault(f => f.ToLowerInvariant().Contains(SafePlcApi.Current.LocalizationMgr.CurrentCultureName.ToLowerInvariant()));
			if (firstFound == null)
				firstFound = descNames.FirstOrDefault(f => f.ToLowerInvariant().Contains("en-US".ToLowerInvariant()));
			if (firstFound == null)
				firstFound = descNames.FirstOrDefault();
			if (firstFound == null)
				return null;

			return Path.Combine(pathDesc, firstFound);
		}

		/// <summary>
		/// Scans the user groups and user complex profiles folders. Each subfolder containing a
		/// def*.xml file is parsed into libDictionary and tagged with its logical type, and only
		/// the first matching file is used. Exceptions are swallowed per folder, so one unreadable
		/// subfolder does not stop the others.
		/// </summary>
		private static void ParseUserStoredObjects(Dictionary<string, LibraryObject> libDictionary, ref string error)
		{
			//User groups
			Dictionary<string, string> userLogicalTypes = new Dictionary<string, string>(2) {
			{ PropertiesProvider.PathUserGroups, "StoredUserGroup" },
			{ PropertiesProvider.PathUserComplexProfiles, "StoredUserProfile" }
		};

			foreach (var kvp in userLogicalTypes)
			{
				string groupPath = kvp.Key;
				string logType = kvp.Value;

				if (Directory.Exists(groupPath))
				{
					IEnumerable<DirectoryInfo> userNameDirs = Enumerable.Empty<DirectoryInfo>();
					try
					{
						userNameDirs = new DirectoryInfo(groupPath).EnumerateDirectories();
					}
					catch (Exception)
					{
					}
					foreach (DirectoryInfo d in userNameDirs)
					{
						try
						{
							FileInfo defFile = d.EnumerateFiles("def*.xml").FirstOrDefault();
							if (defFile != null)
							{
								var userLibObj = XmlExtension.GetLibraryObjectFromXml(groupPath, Path.Combine(d.Name, defFile.Name), null, ref libDictionary, ref error);
								if (userLibObj == null)
									continue;
								userLibObj.LogicalTypes = new[] { logType };
							}
						}
						catch (UnauthorizedAccessException)
						{
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Static, so pending include pairs are shared across all library instances until Load
		/// clears them.
		/// </summary>
		public static List<KeyValuePair<LibraryObject, string>> LibraryObjectIncludes = new List<KeyValuePair<LibraryObject, string>>();
	}
}
