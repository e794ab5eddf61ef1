/*
 * Describes a library item kept on disk as a GZip-compressed XML file holding a
 * data-contract-serialized model, together with its lock, branding and version metadata.
 * CreateModelInstance deserializes that file once into a cached model and migrates it when its
 * library version differs from the current library system's. It then hands out a fresh clone on
 * each call, so the cached model itself is never given out. GetIcon and Description derive palette
 * display data from the same metadata, and SetLockUnlockOnDeserializedObj changes the lock on the
 * cached model and copies its lock state back. The static ExportToLibrary works the other way: it
 * asks for a name, clones and serializes a model into a named subfolder, and writes a def_ XML
 * description plus an icon.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using System.Runtime.Serialization;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Class representing object stored into library as zip containing xml file describing one logical component.<para></para>
    ///
    /// For rest of system, the description of object is something using only basic types and classes and has no other methods like Clone() or changed events.<para></para>
    /// LibraryStoredObject is used as wraper for unified usage and possibility to access some special properties (Clone/Definition/ChangeObject)
    /// </summary>
    internal abstract class LibraryStoredObject : LibraryObject
    {
        #region Fields
        /// <summary>
        /// Path to .zip archive containing .xml describing object, relative to the folder of the object.
        /// </summary>
        public string ZipFile { get; set; }
        /// <summary>
        /// Indicating whether this Component is locked or not and there is a need to enter a password to access it.
        /// </summary>
        public bool IsLocked { get; set; }
        /// <summary>
        /// Name of the user that locked this object.
        /// </summary>
        public string LockedBy { get; set; }
        /// <summary>
        /// Time when object has been locked.
        /// </summary>
        public DateTime LockedTime { get; set; }
        /// <summary>
        /// Branding of whom is the object ownder of and can edit its properties including connectors.
        /// </summary>
        public string Branding { get; set; }
        /// <summary>
        /// Version of library this object has been created for.
        /// </summary>
        public string LibVersion { get; set; }
        /// <summary>
        /// Version of program that created the object.
        /// </summary>
        public Version ProgramVersion { get; set; }

        /// <summary>
        /// The model read from the zip file; it is filled on the first successful
        /// CreateModelInstance and reused afterwards, and callers only ever receive clones of it.
        /// </summary>
        private ILibExportableObjectM _deserializedObj;

        #endregion
         
        #region Properties
        /// <summary>
        /// Indicating whether the object is stored in user library (otherwise its folder is relative to library root).
        /// </summary>
        public abstract bool IsUserObject { get; }
        /// <summary>
        /// Type of the object stored in the zip file.
        /// </summary>
        public abstract Type DeserializedObjectType { get; }
        public abstract LogicalElementM PreviewElementM { get; }
        public abstract ElementTypes ElementType { get; }

        /// <summary>
        /// <c>Description</c> Tooltip description of library item for library palette.
        /// </summary>
        public override string Description
        {
            get
            {
                StringBuilder builder = new StringBuilder();

                // Lines are added only for lock data that is set, and the final Trim drops the
                // last line break, so an item with no lock data yields an empty description.
                if (LockedTime != default(DateTime))
                {
                    builder.Append(LocalizationMgr.GetString("IDS_Locked_At"));
                    builder.Append(" ");
                    // The format is day.month.year with 24-hour time and no leading zeros on the
                    // day or month.
                    builder.Append(LockedTime.ToString("d.M.yyyy HH:mm:ss"));
                    builder.AppendLine();

                }

                if (!String.IsNullOrEmpty(LockedBy))
                {
                    builder.Append(LocalizationMgr.GetString("IDS_Locked_By"));
                    builder.Append(" ");
                    builder.Append(LockedBy);
                    builder.AppendLine();
                }

                return builder.ToString().Trim();
            }
        }
        #endregion
        public ILibExportableObjectM CreateModelInstance()
        {
            // Deserialization and migration run only while nothing is cached; once a model is
            // held, later calls go straight to cloning.
            if (_deserializedObj == null)
            {
                DeserializeObject();

                if (_deserializedObj != null)
                {
                    ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
                    if (libSystem == null)
                        return null;

                    // Any difference in the version string, not only an older one, triggers
                    // migration, and it runs once on the cached model rather than on every clone.
                    string currentLibVersion = libSystem.Version;
                    if (LibVersion != currentLibVersion)
                        _deserializedObj.MigrateExportableObjectByLibrary();
                }
            }

            if (_deserializedObj == null)
                return null;

            // A new CloneMgr for each call gives every caller an independent copy of the cached
            // model.
            CloneMgr cloneMgr = new CloneMgr();

            return (ILibExportableObjectM)cloneMgr.Clone(_deserializedObj);
        }

        /// <summary>
        /// Returns path of folder containing the zip file with logical component.
        /// <para></para>
        /// </summary>
        public string PathToFolder
        {
            // The directory of Path is where ZipFile is resolved, relative to the library root
            // unless IsUserObject is set.
            get { return System.IO.Path.GetDirectoryName(Path); }
        }

        /// <summary>
        /// Gets extended description content, which can contain various information from var comments.
        /// </summary>
        public override System.Windows.FrameworkElement GetDescriptionContent()
        {
            return null;
        }
        /// <summary>
        /// Returns component icon.
        /// </summary>
        public override ImageSource GetIcon()
        {
            string dir = System.IO.Path.GetDirectoryName(Path);

            // Without a directory or an icon name there is nothing to load, so null is returned
            // rather than the default icon.
            if (dir == null || LibraryIcon == null)
                return null;

            ILibrarySystem libSys = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (libSys == null)
                return null;

            // The icon path is built as a relative URI and read through the library system's
            // GetStream.
            Uri relativeUri = new Uri(System.IO.Path.Combine(dir, LibraryIcon), UriKind.Relative);

            try
            {
                string zipFileName = null;
                // zipFileName only satisfies the ref parameter, and its returned value is ignored.
                return Utils.GetImage(libSys.GetStream(relativeUri.ToString(), ref zipFileName), true);
            }
            catch (IOException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            // IO and invalid-operation failures fall back to the default branded item icon; other
            // exceptions propagate.
            return SafePLC.Core.Branding.Icon_Item_16;
        }

        public bool SetLockUnlockOnDeserializedObj(bool isLocked, string newPassword = null, string lockedBy = null)
        {
            // Works only on a cached model that supports locking. Before CreateModelInstance has
            // loaded a model, or for types that cannot be locked, it returns false and changes
            // nothing.
            if (!(_deserializedObj is ILockableObjectM))
                return false;

            var model = (ILockableObjectM)_deserializedObj;

            if (isLocked)
            {
                model.SetPassword(newPassword, lockedBy);
            }
            else
            {
                model.ResetPassword();
            }

            // The stored metadata is refreshed from the model after the change, so LockedBy and
            // LockedTime reflect what the model recorded rather than the arguments.
            IsLocked = isLocked;
            LockedBy = model.LockedBy;
            LockedTime = model.LockedTime;

            return true;
        }

        private void DeserializeObject()
        {
            ILibrarySystem libSys = SafePlcApi.Current.LibraryProvider.LibrarySystem;

            if (libSys == null)
                return;

            // Each failed precondition returns silently with nothing cached, so
            // CreateModelInstance returns null without any message.
            if (string.IsNullOrWhiteSpace(ZipFile))
                return;

            string pathToFolder = PathToFolder;
            if (string.IsNullOrEmpty(pathToFolder))
                return;

            // Library objects are resolved under the library root, while user objects already
            // carry a usable folder path.
            if (!IsUserObject)
                pathToFolder = System.IO.Path.Combine(libSys.RootPath, pathToFolder);

            string pathToZipFile = System.IO.Path.Combine(pathToFolder, ZipFile);
            // An extension-less ZipFile such as Item resolves to Item.zip.
            if (!pathToZipFile.EndsWith(".zip"))
                pathToZipFile += ".zip";

            if (!File.Exists(pathToZipFile))
                return;

            try
            {
                // Despite the .zip extension, the file is read as a single GZip stream of XML
                // text, matching what ExportToLibrary writes.
                using (FileStream inputFileStream = File.OpenRead(pathToZipFile))
                    using (GZipStream stream = new GZipStream(inputFileStream, CompressionMode.Decompress))
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            // The serializer reads the concrete type given by
                            // DeserializedObjectType, with no object-count limit and with object
                            // references preserved, the same settings that ExportToLibrary writes
                            // with.
                            DataContractSerializer deserializer = new DataContractSerializer(DeserializedObjectType, null, int.MaxValue, false, true, null);

                            XmlReader xmlReader = System.Xml.XmlReader.Create(reader);
                            _deserializedObj = (ILibExportableObjectM)deserializer.ReadObject(xmlReader, true);
                            xmlReader.Close();

                            // After reading, the model is tagged with this item's display name, id
                            // and icon name, and marked as created from a stored object.
                            _deserializedObj.Name = DisplayName;
                            _deserializedObj.IsCreatingFromStoredObject = true;
                            _deserializedObj.CreatedFromLibStoredObjectId = Id;
                            _deserializedObj.CustomIconName = LibraryIcon;
                        }
            }
            catch (Exception e)
            {
                // Access errors and deserialization errors are shown to the user instead of
                // propagating; any other exception is rethrown.
                if (e is UnauthorizedAccessException)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox( e.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else if (e is SerializationException)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox( "Error occurred in reading(deserialization) of file:\n" + pathToZipFile + "\n\nException:\n" + e.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);

                }
                else
                    throw;
            }
        }

        /// <summary>
        /// Writes the model as a GZip XML file plus a def_ description file into a subfolder named
        /// after the item. Returns true after a save, false when the library is missing, the folder
        /// cannot be created, the user cancels or an overriding save fails.
        /// </summary>
        protected static bool ExportToLibrary(ILibExportableObjectM model,
            Predicate<ICloneableObj> cloneFilter,
            ElementTypes elementType,
            string idePrefix,
            string instanceLogType,
            string pathToUserFolder,
            string pathToStoreFolder,
            string idsDefaultName,
            string idsStoreName,
            string helpKeyword,
            bool overrideExisting = false)
        {
            // Without a library system nothing is written and no message is shown.
            ILibrarySystem libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (libSystem == null)
                return false;

            // The user folder is created on demand; if creation fails, the error is shown and the
            // export ends with false.
            if (!Directory.Exists(pathToUserFolder))
            {
                try
                {
                    Directory.CreateDirectory(pathToUserFolder);
                }
                catch (Exception e)
                {
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(e.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            if (Directory.Exists(pathToUserFolder))
            {
                // The model's own name is the starting suggestion; without one, the localized
                // default name is used.
                string name = model.Name ?? LocalizationMgr.GetString(idsDefaultName);

                // Repeats until the save succeeds or the user cancels the name box; with
                // overrideExisting no box is shown, so a refused name or a failed save ends it.
                do
                {
					if (!overrideExisting)
					{
						// Cancelling the edit box returns null and leaves the loop, so the method
						// returns false.
						name = SafePlcApi.Current.SimpleDialogProvider.ShowEditBox("IDS_Export_To_Library", "IDS_Name", name);

						if (name == null)
							break;
					}

                    if (String.IsNullOrWhiteSpace(name))
                    {
                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Incorrect_Name", "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        continue;
                    }
                    try
                    {
                        // Each name becomes its own subfolder of the user folder, holding the zip
                        // file, the def_ file and the icon.
                        string pathToUserFolderNew = pathToUserFolder + "\\" + name;

                        if (Directory.Exists(pathToStoreFolder))
                        {
                            // A name that exactly matches a subfolder of the store folder is
                            // refused, and the user is asked again.
                            if (Directory.EnumerateDirectories(pathToStoreFolder).Any(subDir => System.IO.Path.GetFileName(subDir) == name))
                            {
                                string message = LocalizationMgr.GetStringFormat("IDS_Item_Exists_In", LocalizationMgr.GetString(idsStoreName));
                                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(message, "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                                continue;
                            }
                        }
                         
                        // An existing folder of that name is written over only after the user
                        // answers Yes, or without asking when overrideExisting is set.
                        if (Directory.Exists(pathToUserFolderNew))
                        {
                            if (!overrideExisting)
                            {
                                MessageBoxResult result = SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Item_Exists_Override_It", "IDS_Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                if (result != MessageBoxResult.Yes)
                                    continue;
                            }
                        }
                        else
                            Directory.CreateDirectory(pathToUserFolderNew);


                        string pathToZipFile = System.IO.Path.Combine(pathToUserFolderNew, name + ".zip");
                        string pathToXmlFile = System.IO.Path.Combine(pathToUserFolderNew, "def_" + name + ".xml");
                        // Example: the name Pump gives Pump.zip, def_Pump.xml and Pump.png inside
                        // the Pump subfolder.
                        string iconFileName = name + ".png";

                        // On override the existing custom icon file name is kept instead of the
                        // name-based one; without a custom icon the name-based one is used.
                        if (overrideExisting && model.CustomIconName != null)
                        {
                            iconFileName = model.CustomIconName;
                        }

                        string pathToIconFile = System.IO.Path.Combine(pathToUserFolderNew, iconFileName);

                        // BeforeSave runs on the live model before cloning, so whatever it changes
                        // is included in the serialized copy.
                        model.BeforeSave();

                        CloneMgr mgr = new CloneMgr();
                        mgr.CloneFilter = cloneFilter;

                        // The clone, filtered by cloneFilter, is what gets serialized, not the
                        // model itself.
                        ICloneableObj modelClone = mgr.Clone(model);

                        // The serializer is built for the model's runtime type with the same
                        // settings that DeserializeObject uses to read it back.
                        DataContractSerializer serializer = new DataContractSerializer(model.GetType(), null, int.MaxValue, false, true, null);

                        StringBuilder sb = new StringBuilder();

                        XmlWriterSettings xmlSett = new XmlWriterSettings
                        {
                            Indent = true,
                            Encoding = Encoding.UTF8
                        };

                        XmlWriter writer = XmlWriter.Create(sb, xmlSett);

                        serializer.WriteObject(writer, modelClone);

                        writer.Close();

                        UTF8Encoding encoding = new UTF8Encoding();

                        // The XML text is encoded as UTF-8 and GZip-compressed into the .zip file,
                        // and File.Create replaces any earlier file.
                        byte[] bytes = encoding.GetBytes(sb.ToString());

                        using (var fs = File.Create(pathToZipFile))
                        using (var stream = new GZipStream(fs, CompressionMode.Compress))
                            stream.Write(bytes, 0, bytes.Length);

                        // save branding etc to def_<name>.xml
                        XDocument xDoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                                          new XElement("Root",
                                                new XAttribute("Version", "1"),
                                                new XElement(elementType.ToString(),
                                                    new XAttribute("Version", "1"),
                                                    new XAttribute("Id", idePrefix + name),
                                                    new XAttribute("LogicalTypes", instanceLogType),
                                                    new XAttribute("DisplayName", name),
                                                    new XAttribute("LibraryIcon", iconFileName),
                                                    new XAttribute("Branding", AppInfo.BrandingNameOrDefault),
                                                    new XAttribute("LibVersion", libSystem.Version),
                                                    new XAttribute("ProgramVersion", System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString()),
                                                    new XAttribute("ZipFile", name + ".zip"),
                                                    new XAttribute("HelpKeyword", String.IsNullOrEmpty(helpKeyword) ? "" : helpKeyword),
                                                    new XAttribute("IsLocked", model is ILockableObjectM && ((ILockableObjectM)model).IsLocked()),
                                                    new XAttribute("LockedTime", model is ILockableObjectM ? ((ILockableObjectM)model).LockedTime.ToString(CultureInfo.InvariantCulture) : ""),
                                                    new XAttribute("LockedBy", model is ILockableObjectM && !String.IsNullOrEmpty(((ILockableObjectM)model).LockedBy) ? ((ILockableObjectM)model).LockedBy : "")
                                                )));

                        // The def_ file carries the Id as idePrefix plus name, the current library
                        // and program versions, the help keyword or an empty string, and the
                        // model's lock data when it is lockable, with LockedTime in invariant
                        // culture.
                        xDoc.Save(pathToXmlFile);

                        // The icon is copied from the model's library definition only when a new
                        // name-based icon file is needed, that is, outside an override or when the
                        // model has no custom icon.
                        if ((!overrideExisting || model.CustomIconName == null) && model is IHasLibraryObject)
                        {
                            var definition = (model as IHasLibraryObject).GetDefinition();
                            if (definition != null)
                            {
                                string iconPath = definition.GetIconFullPath();
                                string zipFileName = null;

                                using (Stream iconStream = libSystem.GetStream(iconPath, ref zipFileName))
                                using (FileStream fs2 = File.Create(pathToIconFile))
                                {
                                    try
                                    {
                                        // A failed icon copy is reported but does not undo the
                                        // export, and the method still returns true.
                                        iconStream.CopyTo(fs2);
                                    }
                                    catch (Exception e)
                                    {
                                        SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(e.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Argument and IO errors are treated as a bad name and the user is asked
                        // again. Access errors are shown with their own message, and anything else
                        // is rethrown.
                        if (e is ArgumentException || e is IOException)
                        {
                            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox("IDS_Incorrect_Name", "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                        else if (e is UnauthorizedAccessException)
                        {
                            SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(e.Message, "IDS_Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else
                            throw;
                        continue;
                    }
                    // Reached only after both the zip file and the def_ file have been written.
                    return true;
                } while (!overrideExisting);
            }
            return false;
        }
    }
}
