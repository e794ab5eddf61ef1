/*
 * Loads and holds the current library system, which is either folder-backed or zip-backed. It
 * serves library objects, their design and tooltip XAML, and a few properties built in code.
 * LoadLibrary resolves a default path and skips the load when the same root is already active.
 * Otherwise LoadLibrarySystem picks the backing type by checking the disk, validates branding, and
 * hands over to OnChangingLibrarySystem, which restores the previous system if loading fails.
 * Library objects can be only partly parsed; the content loaders finish parsing them before they
 * read any XAML paths.
 */
using System.IO;
using System.Windows;
using Ionic.Zip;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel;
using System;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Security.Cryptography;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Model
{
    internal class LibraryProvider
    {
        /// <summary>
        /// Cache of properties built in code, keyed by id; GetCodeLibraryProperty creates each
        /// known entry once and then returns the same instance.
        /// </summary>
        private readonly Dictionary<string, LibraryBaseProperty> _codeLibraryProperties = new Dictionary<string, LibraryBaseProperty>();

        private ILibrarySystem _librarySystem;

        public ILibrarySystem LibrarySystem
        {
            get { return _librarySystem; }
        }

        /// <summary>
        /// Null when no library is loaded or any level of its structure is missing.
        /// </summary>
        public List<DeviceGroup> DeviceGroupDefinitions
        {
            get
            {
                if (LibrarySystem == null) return null;
                if (LibrarySystem.LibraryStructures == null) return null;
                if (LibrarySystem.LibraryStructures.DeviceGroupDefinitions == null) return null;
                return LibrarySystem.LibraryStructures.DeviceGroupDefinitions;
            }
        }

        public bool LoadLibrary(ref string error, string libraryPath = null)
        {
            if (string.IsNullOrEmpty(libraryPath))
            {
                // An empty or null path means the configured default library.
                libraryPath = PropertiesProvider.LibraryNewDocumentFullPath;

                // path is relative - make path relative to SafePLC.exe
                if (!Path.IsPathRooted(libraryPath))
                {
                    // Example: the relative path "Library" becomes "Library" inside the
                    // executable's directory.
                    libraryPath = Path.Combine(AppInfo.Paths.ExecutingDir, libraryPath);
                }
            }

            // This is an exact string comparison, so the same folder written differently is loaded
            // again.
            if (LibrarySystem != null && LibrarySystem.RootPath == libraryPath) return true; // library already loaded

            return LoadLibrarySystem(libraryPath, ref error);
        }

        public bool ParseObjectRest(ref LibraryObject libO, ref string error)
        {
            // Needs a loaded library; with none, the call on a null LibrarySystem throws
            // NullReferenceException.
            return LibrarySystem.ParseObjectRest(ref libO, ref error);
        }

        public LibraryObject GetParsedLibraryObject(string id, ref string error)
        {
            var libO = GetLibraryObject(id);
            // Returns null for an unknown id. A partly parsed object is parsed further, but it is
            // returned even if that parsing fails; the failure is reported only through error.
            if (libO != null && !IsFullyParsed(libO, ref error)) ParseObjectRest(ref libO, ref error);
            return libO;
        }

        /// <summary>
        /// A fully parsed object returns true without touching error. With parse false, a partly
        /// parsed object just returns false; with parse true, the result is that of finishing the
        /// parse.
        /// </summary>
        public bool IsFullyParsed(LibraryObject lO, ref string error, bool parse = false)
        {
            bool success = true;
            if (lO.IsParsedPartially)
            {
                if (parse)
                {
                    success = ParseObjectRest(ref lO, ref error);
                }
                else success = false;
            }
            return success;
        }

        public FrameworkElement LoadContent(string id)
        {
            var libraryObject = GetLibraryObject(id);
            // Unlike GetLibraryObject, an unknown id throws here instead of returning null.
            if (libraryObject == null) throw new Exception("Not found element with id: " + id);
            return LoadContent(libraryObject);
        }

        public FrameworkElement LoadContent(LibraryObject libraryObject)
        {
            string error = null;
            // When parsing cannot be finished, the caller gets null and the parse error is
            // dropped.
            if (!IsFullyParsed(libraryObject, ref error, true)) return null;

            if (libraryObject is LibraryElement)
            {
                string logStr = "";

                var libObjectAsLibraryElement = (LibraryElement)libraryObject;
                // The design file is looked up beside the element's own file. Example: Path
                // "Lib/Sensors/s.xml" with DesignXaml "s.xaml" gives "Lib/Sensors/s.xaml".
                var designFilePath = Path.Combine(Path.GetDirectoryName(libObjectAsLibraryElement.Path), libObjectAsLibraryElement.DesignXaml);
                if (!LibrarySystem.FileExists(designFilePath))
                {
                    //if the path above does not exist, try loading the file with just a name (old version)
                    designFilePath = libObjectAsLibraryElement.DesignXaml;
                }

                // The parse log is collected but not returned.
                return LibrarySystem.ParseXaml<FrameworkElement>(designFilePath, ref logStr);
            }

            // Only LibraryElement objects have design content; any other type throws.
            throw new Exception("Not found element with id: " + libraryObject.Id);
        }

        public FrameworkElement LoadToolTipContent(LibraryObject libraryObject)
        {
            string error = string.Empty;
            if (!IsFullyParsed(libraryObject, ref error, true)) return null;

            if (libraryObject is LibraryElement)
            {
                var path = ((LibraryElement) libraryObject).TooltipXaml;
                // An empty TooltipXaml, or a file found neither beside the element nor by its bare
                // name, falls through to the text tooltip below.
                if (!string.IsNullOrEmpty(path))
                {
                    var uri = Path.Combine(Path.GetDirectoryName(((LibraryElement) libraryObject).Path), path);
                    if (!LibrarySystem.FileExists(uri))
                    {
                        // if uri does not exist, try just filename (maybe path of parent node changed)
                        uri = path;
                    }
                    if (LibrarySystem.FileExists(uri))
                    {
                        return LibrarySystem.ParseXaml<FrameworkElement>(uri, ref error);
                    }
                }
                // otherwise return default tooltip
                return new TextBlock { Text = LocalizationMgr.GetString(libraryObject.DisplayName, true) };
            }

            throw new Exception("Not found tooltip of element with id: " + libraryObject.Id);
        }

        public LibraryBaseProperty GetCodeLibraryProperty(string id)
        {
            // Known ids are served from the cache so that every caller gets the same instance.
            if (_codeLibraryProperties.ContainsKey(id))
            {
                return _codeLibraryProperties[id];
            }
            else if (id == "IDP_ChildrenArrayProp_OrderNumber"
                    || id == "IDP_ChildrenArrayProp_Offset"
                    || id == "IDP_empty_property_string_instead_voluntary_property")
            {
                LibraryBaseProperty libProp = new LibraryBaseProperty();
                libProp.Id = id;
                libProp.DisplayName = id;
                libProp.EnableFunction = BoolFunction.GetFalseFunction();
                _codeLibraryProperties.Add(id, libProp);
                return libProp;
            }
            else if (id == "IDP_ChildrenArrayProp_Orientation")
            {
                // The orientation property offers five values, each shown as its own name, and is
                // also disabled.
                LibraryPropertyEnum libProp = new LibraryPropertyEnum();
                libProp.Id = id;
                libProp.DisplayName = id;
                libProp.ValueToDisplayValue.Add("None", "None");
                libProp.ValueToDisplayValue.Add("Left", "Left");
                libProp.ValueToDisplayValue.Add("Top", "Top");
                libProp.ValueToDisplayValue.Add("Right", "Right");
                libProp.ValueToDisplayValue.Add("Bottom", "Bottom");
                libProp.EnableFunction = BoolFunction.GetFalseFunction();
                _codeLibraryProperties.Add(id, libProp);
                return libProp;
            }
            else
            {
                // Unknown ids are neither created nor cached.
                return null;
            }
        }

        public LibraryObject GetLibraryObject(string id)
        {
            if (LibrarySystem == null) return null;
            return LibrarySystem.GetLibraryObject(id);
        }

        public bool ContainsLibraryObjectId(string id)
        {
            if (LibrarySystem == null) return false;
            return LibrarySystem.ContainsLibraryObjectId(id);
        }

        public string GetPathToGroupStore()
        {
            // The group store is a fixed subfolder under the library root.
            return Path.Combine(LibrarySystem.RootPath, "Groups\\Group Store");
        }

        public string GetPathToComplexProfilesStore()
        {
            return Path.Combine(LibrarySystem.RootPath, AppInfo.PathSettings.ComplexProfilesStorePath);
        }

        private bool LoadLibrarySystem(string rootPath, ref string error)
        {
            // An empty path throws here; LoadLibrary only passes an empty path on when the
            // configured default itself is empty.
            if (string.IsNullOrEmpty(rootPath)) throw new ArgumentNullException(rootPath);

            var libSystem = GetLibrarySystemFromPath(rootPath);
            if (libSystem == null)
            {
                // The "not found" text is appended only when the caller passed a non-null error
                // string.
                if (error != null)
                {
                    error += LocalizationMgr.GetString("IDS_Library_Not_Found");
                }
                return false;
            }

            // library with wrong branding can't be loaded because validation fails
            if (!PublicUtils.ValidateLibraryBranding(libSystem.RootPath, ref error)) return false;

            return OnChangingLibrarySystem(libSystem, ref error);
        }

        /// <summary>
        /// The new system is installed before Load; if loading fails the old one is restored.
        /// </summary>
        private bool OnChangingLibrarySystem(ILibrarySystem newSystem, ref string error)
        {
            var oldSystem = LibrarySystem;
            _librarySystem = newSystem;

            // The new system stays installed only if it is non-null and its Load succeeds.
            var success = LibrarySystem != null && LibrarySystem.Load(ref error);

            if (success)
            {
                // The library view model is told about the change only when an existing system is
                // replaced, not on the first load.
                if (oldSystem != null)
                {
                    MainVM.Singleton.LibraryVM.OnLibrarySystemChanged();
                }
            }
            else
            {
                _librarySystem = oldSystem;
            }

            return success;
        }

        private LibraryBaseSystem GetLibrarySystemFromPath(string rootPath)
        {
            // An existing folder gives a folder-backed system and an existing file a zip-backed
            // one; anything else gives null, which LoadLibrarySystem reports as not found.
            if (string.IsNullOrEmpty(rootPath)) return null;

            // find LibrarySystem for RootPath
            if (Directory.Exists(rootPath))
            {
                return new LibraryFileSystem(rootPath);
            }
            else if (File.Exists(rootPath))
            {
                return new LibraryZipSystem(rootPath);
            }
            else return null;
        }
    }
}
