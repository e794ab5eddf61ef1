/*
 * Resolves and, where needed, creates the folders the drive tool works with, and moves, copies,
 * cleans and renames directories on disk. User folders hang off a per-user documents folder built
 * from the OEM vendor key and program name. When a project is loaded and the project layout is on,
 * document folders nest under the project's text id. Device folders are never created here: they
 * come from the plug-in definitions that the service's plug-in manager returns for a device id,
 * kept only where the subfolder already exists, and help lookup adds variant and culture selection
 * on top. The move helpers recurse through subfolders, moving on the same volume and copying then
 * deleting across volumes, and random temporary folders are handed out under an instance lock.
 */
namespace Vendor.DriveServiceTool.Abstracts
{
    #region - Using directives -

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using Vendor.DriveServiceTool.BaseTools;
    using Vendor.DriveServiceTool;
    using Vendor.DriveServiceTool.Exceptions;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.OEM_Resources;

    #endregion


    /// <summary>
    /// Implements IDirectories with virtual members so a subclass can redirect any folder; most
    /// getters touch the file system on every read instead of caching a path.
    /// </summary>
    public class BDirectories: IDirectories
    {
        #region - Members -

        /// <summary>
        /// Stored request for the project layout; the public getter also demands a loaded project,
        /// so this flag alone does not decide the layout.
        /// </summary>
        private bool isProjectStruct = true;

        /// <summary>
        /// Default root for per-user data: the Personal special folder, then the OEM vendor key,
        /// then the program name. It is only a path until MyDocumentsOEMFolder is read, which
        /// creates it.
        /// </summary>
        private String myDocumentsOEMFolder = 
            Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), OEM.VendorKeyName), OEM.ProgramName);

        #endregion


        #region - Properties -

        public bool IsProjectStruct
        {
            // Reads true only when the layout was requested and a project is loaded; setting true
            // with no project still reads false, so DirDocuments falls back to the OEM root.
            get { return isProjectStruct && isProject; }
            set
            {
                isProjectStruct = value;
            }
        }

        /// <summary>
        /// Asks the service singleton on every read, so loading or closing a project changes the
        /// answer without any notification here.
        /// </summary>
        private bool isProject => BService.Instance.Project != null;


        #endregion


        #region - Methods -

        /// <summary>
        /// Creates the folder, including missing parents, when absent and returns its absolute
        /// path; every getter that must hand out a usable folder routes through here.
        /// </summary>
        private string forceExistingDir(string dir)
        {
            DirectoryInfo info = new DirectoryInfo(dir);
            if (!info.Exists) info.Create();
            return info.FullName;
        }

        private String localProjectPath
        {
            // With no project the empty second segment leaves the OEM root unchanged, so the path
            // is never null; with a project it is the OEM root plus the project's text id.
            get { return Path.Combine(this.MyDocumentsOEMFolder, isProject ? BService.Instance.Project.TextId : ""); }
        }


        #region - Folders -

        #region -MyDocuments-

        public virtual String MyDocumentsOEMFolder
        {
            // The getter creates the folder on each read, while the setter only stores the new
            // path, so a changed root appears on disk at the next read.
            get { return forceExistingDir(myDocumentsOEMFolder); }
            set { myDocumentsOEMFolder = value; }
        }

        public virtual String DirProjects
        {
            get
            {
                String projDir = "Projects";
                String retVal = Path.Combine(this.MyDocumentsOEMFolder, projDir);
                // Looks for a name not taken by a file: FileInfo.Exists is false for a folder, so
                // an existing Projects folder is reused. If a file named Projects is in the way,
                // Projects_0 is tried, then Projects_1, and so on.
                for (int cnt = 0; cnt < Int32.MaxValue; cnt++)
                {
                    FileInfo info = new FileInfo(retVal);
                    if (!info.Exists) break;
                    retVal = Path.Combine(this.MyDocumentsOEMFolder, projDir + "_" + cnt);
                }

                return forceExistingDir(retVal);
            }
        }

        /// <summary>
        /// Project main path
        /// </summary>
        public virtual String DirDocuments
        {
            // The project folder is created on demand; without the project layout the OEM root
            // itself serves as the documents folder.
            get { return IsProjectStruct ? forceExistingDir(localProjectPath) : MyDocumentsOEMFolder; }
        }

        /// <summary>
        /// Scope, device settings and general folders follow DirDocuments and so move with the
        /// project, while the logs and cache folders always stay under the OEM root.
        /// </summary>
        public virtual String DirDocuments_Scope { get { return forceExistingDir(Path.Combine(this.DirDocuments, "Digital scope")); } }
        public virtual String DirDocuments_Project { get { return this.DirDocuments; } }
        public virtual String DirDocuments_DeviceSettings { get { return forceExistingDir(Path.Combine(this.DirDocuments, "Device settings")); } }
        public virtual String DirDocuments_Logs { get { return forceExistingDir(Path.Combine(this.MyDocumentsOEMFolder, "Logs")); } }
        /// <summary>
        /// Project main path
        /// </summary>
        public virtual String DirDocuments_General { get { return forceExistingDir(Path.Combine(this.DirDocuments, "General")); } }

        public virtual String DirTmp { get { return forceExistingDir(Path.Combine(this.MyDocumentsOEMFolder, "Cache")); } }

        #endregion


        #region -Firmware-

        /// <summary>
        /// Collects one firmware data folder per plug-in definition the manager returns for the
        /// device, in that order. Paths are taken as given, without checking that they exist and
        /// without removing duplicates.
        /// </summary>
        public virtual String[] DirFirm(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var pi in BService.Instance.PlugInManager.GetPluginDefinitions(DeviceId, searchParentChild, searchGrandChild))
            {
                retVal.Add(pi.FirmDataFolder.FullName);
            }
            return retVal.ToArray();
        }
        /// <summary>
        /// Convenience overload that widens the search to both parent/child and grandchild
        /// definitions.
        /// </summary>
        public virtual String[] DirFirm(uint DeviceId) { return DirFirm(DeviceId, true, true); }

        /// <summary>
        /// Same as the four-argument form with both search flags true.
        /// </summary>
        private String[] dirFirmDataFolderX(uint DeviceId, string subFolder)
        {
            return dirFirmDataFolderX(DeviceId, subFolder, true, true);
        }
        /// <summary>
        /// Appends subFolder to each firmware data folder and keeps only those that exist; nothing
        /// is created, so an empty array means no matching definition has that folder.
        /// </summary>
        private String[] dirFirmDataFolderX(uint DeviceId, string subFolder, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirFirm(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo firmDataFolder = new DirectoryInfo(Path.Combine(d, subFolder));
                if (firmDataFolder.Exists) retVal.Add(firmDataFolder.FullName);
            }
            return retVal.ToArray();
        }

        public virtual String[] DirFirmwareLoaderExternal(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            return dirFirmDataFolderX(DeviceId, "FirmwareLoaderExternal", searchParentChild, searchGrandChild);
        }
        public virtual String[] DirFirmwareLoaderExternal(uint DeviceId)
        {
            return dirFirmDataFolderX(DeviceId, "FirmwareLoaderExternal");
        }

        #endregion


        #region -ParameterViews-

        /// <summary>
        /// Unlike the global views, the local views live in the project documents folder and are
        /// created on first read.
        /// </summary>
        public virtual String DirLocalParameterViews { get { return forceExistingDir(Path.Combine(this.DirDocuments_Project, "Parameter views")); } }

        /// <summary>
        /// Global views are device content under each firmware data folder's ParaViews subfolder
        /// and are only listed, never created.
        /// </summary>
        public virtual String[] DirGlobalParameterViews(uint DeviceId)
        {
            return dirFirmDataFolderX(DeviceId, "ParaViews");
        }
        public virtual String[] DirGlobalParameterViews(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            return dirFirmDataFolderX(DeviceId, "ParaViews", searchParentChild, searchGrandChild);
        }

        #endregion

        #region -DataBase-

        public virtual String[] DirDataBases(uint DeviceId)
        {
            return dirFirmDataFolderX(DeviceId, "DataBases");
        }
        public virtual String[] DirDataBases(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            return dirFirmDataFolderX(DeviceId, "DataBases", searchParentChild, searchGrandChild);
        }

        /// <summary>
        /// Goes one level deeper than DirDataBases: each existing DataBases folder is checked for a
        /// MotorData subfolder, and only existing ones are returned. The choke, stacker crane,
        /// brake and encoder lookups below follow the same pattern with their own subfolder names.
        /// </summary>
        public virtual String[] DirMotorData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "MotorData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName); 
            }
            return retVal.ToArray();
        }
        public virtual String[] DirChokeData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "ChokeData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }
        public virtual String[] DirStackerCraneMotorData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "StackerCraneMotorData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }
        /// <summary>
        /// These single-argument forms search both parent/child and grandchild definitions.
        /// </summary>
        public virtual String[] DirMotorData(uint DeviceId) { return DirMotorData(DeviceId, true, true); }
        public virtual String[] DirChokeData(uint DeviceId) { return DirChokeData(DeviceId, true, true); }
        public virtual String[] DirStackerCraneMotorData(uint DeviceId) { return DirStackerCraneMotorData(DeviceId, true, true); }

        public virtual String[] DirMotorBrakeData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "MotorBrakeData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }
        public virtual String[] DirMotorBrakeData(uint DeviceId) { return DirMotorBrakeData(DeviceId, true, true); }

        public virtual String[] DirEncoderData(uint DeviceId) { return DirEncoderData(DeviceId, true, true); }
        public virtual String[] DirStackerCraneEncoderData(uint DeviceId) { return DirStackerCraneEncoderData(DeviceId, true, true); }

        public virtual String[] DirEncoderData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "EncoderData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }
        public virtual String[] DirStackerCraneEncoderData(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in DirDataBases(DeviceId, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(d, "StackerCraneEncoderData"));
                if (dataFile.Exists) retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }

        public virtual String[] DirDeviceHelp(uint DeviceId) { return DirDeviceHelp(DeviceId, true, true); }

        /// <summary>
        /// The Help folders come from dirFirmDataFolderX, which already filters on existence, so
        /// the check in the loop keeps the same set.
        /// </summary>
        public virtual String[] DirDeviceHelp(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<string>();
            foreach (var d in dirFirmDataFolderX(DeviceId, "Help", searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(d);
                if (dataFile.Exists)
                    retVal.Add(dataFile.FullName);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Points dir at the child folder named after the culture's IETF tag and reports whether it
        /// exists. A null culture or empty tag returns false and leaves dir untouched; otherwise
        /// dir is overwritten even when the folder is missing, which is why callers pass a copy.
        /// </summary>
        private bool IsHelpDir(CultureInfo cul, ref DirectoryInfo dir)
        {
            if (cul == null || string.IsNullOrEmpty(cul.IetfLanguageTag)) return false;
            dir = new DirectoryInfo(Path.Combine(dir.FullName, cul.IetfLanguageTag));
            return dir.Exists;
        }

        /// <summary>
        /// Returns the first culture folder under mainHelp that exists, trying cultures in array
        /// order, or null when none does.
        /// </summary>
        private DirectoryInfo DetermineLocalizedHelp(DirectoryInfo mainHelp, CultureInfo[] cultures = null)
        {
            // Default order: UI culture, its parent, then en and en-US. With a UI culture of de-AT
            // this tries de-AT, de, en, en-US.
            if (cultures == null) cultures = new CultureInfo[] {
                BService.Instance.UiCulture,
                BService.Instance.UiCulture.Parent,
                new CultureInfo("en"),
                new CultureInfo("en-US")
        };

            DirectoryInfo mh;

            foreach (var c in cultures)
            {
                // Reset before each try because IsHelpDir overwrote mh with the previous culture's
                // path.
                mh = mainHelp;
                if (IsHelpDir(c, ref mh)) return mh;
            }

            return null;
        }


        /// <returns>All help books</returns>
        public virtual IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId)
        {
            // Defaults here are parent/child search on and grandchild search off, unlike the
            // folder lookups, which turn both on.
            return this.DeviceHelpBooks(DeviceId, true, false, null);
        }

        /// <returns>All help books</returns>
        public virtual IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId, CultureInfo[] cultures)
        {
            return this.DeviceHelpBooks(DeviceId, true, false, cultures);
        }

        /// <returns>All help books</returns>
        public virtual IHelpBook[] DeviceHelpBooks(IDeviceIdentification DeviceId, bool searchParentChild, bool searchGrandChild, CultureInfo[] cultures = null)
        {
            // Builds one help book per entry from DeviceHelpFilePath, using the plug-in name as
            // book name and the localized folder as its location.
            var retVal = new List<IHelpBook>();
            var names = DeviceHelpFilePath(DeviceId, searchParentChild, searchGrandChild, cultures);
            foreach (var name in names.Keys)
                retVal.Add(new MadCapXmlHelpBook(name, names[name]));
            return retVal.ToArray();
        }

        /// <returns>All help book paths per device</returns>
        public virtual IDictionary<String, String> DeviceHelpFilePath(IDeviceIdentification DeviceId, bool searchParentChild, bool searchGrandChild, CultureInfo[] cultures = null)
        {
            var retVal = new Dictionary<String, string>();

            // Per plug-in definition: find Help, narrow it to a variant folder when the device has
            // a variant, narrow again to a culture folder, and keep the result only if it holds a
            // .mchelp file anywhere below.
            foreach (var pi in BService.Instance.PlugInManager.GetPluginDefinitions(DeviceId.DeviceID, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(pi.FirmDataFolder.FullName, "Help"));

                if (dataFile.Exists)
                {
                    if (DeviceId.Variant != null && DeviceId.Variant != "")
                    {
                        var variantRoot = new DirectoryInfo(Path.Combine(dataFile.FullName, "Variant"));
                        if (variantRoot.Exists)
                        {
                            string path = null;
                            foreach (var variantRes in variantRoot.GetDirectories("*", SearchOption.TopDirectoryOnly))
                            {
                                // A new variant manager is built per candidate; the first
                                // subfolder, in the order the file system lists them, that the
                                // device's variant includes wins. When none matches, the plain
                                // Help folder stays in use.
                                if (new AVariantManager(DeviceId.Variant, null).Includes(variantRes.Name))
                                {
                                    path = variantRes.FullName;
                                    break;
                                }
                            }
                            if (path != null) dataFile = new DirectoryInfo(path);
                        }
                    }

                    // A null result means no culture folder matched, and the plug-in is skipped.
                    dataFile = DetermineLocalizedHelp(dataFile, cultures);
                    // Dictionary.Add throws ArgumentException on a duplicate key, so two
                    // definitions with the same Name that both yield help would raise here.
                    if (dataFile != null) if (dataFile.GetFiles("*.mchelp", SearchOption.AllDirectories).Length > 0)
                            retVal.Add(pi.Name, dataFile.FullName);
                }
            }
            return retVal;
        }

        /// <returns>All help books regardless of current culture</returns>
        public virtual IHelpBook[] DeviceHelpBooksOfAnyCulture(IDeviceIdentification DeviceId)
        {
            return this.DeviceHelpBooksOfAnyCulture(DeviceId, true, false);
        }

        /// <returns>All help books regardless of current culture</returns>
        public virtual IHelpBook[] DeviceHelpBooksOfAnyCulture(IDeviceIdentification DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            var retVal = new List<IHelpBook>();

            // Unlike DeviceHelpFilePath this returns one book per culture folder found rather than
            // one per plug-in, and it ignores the UI culture.
            foreach (var pi in BService.Instance.PlugInManager.GetPluginDefinitions(DeviceId.DeviceID, searchParentChild, searchGrandChild))
            {
                DirectoryInfo dataFile = new DirectoryInfo(Path.Combine(pi.FirmDataFolder.FullName, "Help"));

                if (dataFile.Exists)
                {
                    string vpath = "";
                    DirectoryInfo vvpath = null;

                    // A variant of "?" is treated like no variant.
                    if (DeviceId.Variant != null && DeviceId.Variant != "" && DeviceId.Variant != "?")
                    {
                        // Each name is looked up as Variant/name beneath the folder chosen so far,
                        // so matches nest: after a hit, the next name is searched inside that hit.
                        foreach (var v in AVariantManager.GetVariantNames(DeviceId.Variant, "_"))
                        {
                            vpath = Path.Combine("Variant", v);
                            vvpath = new DirectoryInfo(Path.Combine(dataFile.FullName, vpath));
                            if (vvpath.Exists)
                            {
                                dataFile = vvpath;
                            }
                        }
                        // With more than one name the full variant string is tried as a final step
                        // below the folder reached so far.
                        if (AVariantManager.GetVariantNames(DeviceId.Variant, "_").Length > 1)
                        {
                            vpath = Path.Combine("Variant", DeviceId.Variant);
                            vvpath = new DirectoryInfo(Path.Combine(dataFile.FullName, vpath));
                            if (vvpath.Exists)
                            {
                                dataFile = vvpath;
                            }
                        }
                    }

                    foreach (var d in dataFile.GetDirectories())
                    {
                        // Skips the variant container, compared case-insensitively, since it is
                        // not a culture folder.
                        if (d.Name.ToLower().Equals("variant")) continue;
                        CultureInfo cult;
                        try
                        {
                            // Folder names that are not culture names make the CultureInfo
                            // constructor throw; those folders are skipped.
                            cult = new CultureInfo(d.Name);

                        }
                        catch
                        {
                            continue;
                        }
                        // The invariant culture folder is excluded. A device instance is created
                        // for each culture folder found, only to read its OEM name for the book
                        // title, so all books of one plug-in share that title.
                        if (!cult.IetfLanguageTag.Equals(CultureInfo.InvariantCulture.IetfLanguageTag))
                        {
                            var device = BService.Instance.DeviceManager.CreateDeviceInstance(DeviceId.DeviceID, DeviceId);
                            retVal.Add(new MadCapXmlHelpBook(device.GeneralOemDeviceName, d.FullName));
                        }
                    }
                }
            }
            return retVal.ToArray();
        }


        /// <summary>
        /// Offline device repository path x
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <returns>Offline device repository path x</returns>
        public virtual String[] DeviceOfflineRepository(uint DeviceId)
        {
            // Returns existing DeviceOfflineRepository subfolders of the firmware data folders,
            // searching parent/child and grandchild definitions.
            return dirFirmDataFolderX(DeviceId, "DeviceOfflineRepository");
        }

        #endregion

        #region -FrozenProjects-

        public virtual String DirFrozenProjects
        {
            get
            {
                // Frozen projects sit beside the project folders under the OEM root, not inside a
                // project.
                return forceExistingDir(Path.Combine(MyDocumentsOEMFolder, "FrozenProjects"));
            }
        }

        #endregion
        #region -ScopePresettings-

        /// <summary>
        /// Device depending path for optimized scope presettings
        /// </summary>
        public virtual String[] DirScopePresettings(uint DeviceId, bool searchParentChild, bool searchGrandChild)
        {
            return dirFirmDataFolderX(DeviceId, "ScopePresettings", searchParentChild, searchGrandChild);
        }
        /// <summary>
        /// Device depending path for optimized scope presettings
        /// </summary>
        public virtual String[] DirScopePresettings(uint DeviceId) { return DirScopePresettings(DeviceId, true, true); }

        #endregion
        #region -Plugged dictionaries-

        /// <summary>
        /// Dictionary root and its Dialogs and Devices children are created on each read; reading a
        /// child also creates the root through DirPlugDictionaries.
        /// </summary>
        public virtual String DirPlugDictionaries { get { return forceExistingDir(Path.Combine(MyDocumentsOEMFolder, "Plugged dictionaries")); } }
        public virtual String DirPlugDialogDictionaries { get { return forceExistingDir(Path.Combine(DirPlugDictionaries, "Dialogs")); } }
        public virtual String DirPlugDeviceDicionaries { get { return forceExistingDir(Path.Combine(DirPlugDictionaries, "Devices")); } }

        #endregion

        #region -FactorySettings-

        /// <summary>Path the device factory settings are saved to after reset</summary>
        public virtual String DirFactorySettings { get { return DirDocuments_DeviceSettings; } }

        #endregion

        #region - DriveService.exe -

        /// <summary>
        /// Path under local application data, then vendor key, package name and the kernel
        /// plug-in's version string, so each version gets its own folder. Each segment is added in
        /// its own try so the wrapped exception names the step that failed and keeps the cause as
        /// inner exception.
        /// </summary>
        public virtual String DirKernelProgramData
        {
            get
            {
                string companyRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                String retVal;
                try
                {
                    retVal = Path.Combine(companyRoot, OEM.VendorKeyName);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        String.Format("Error while adding Company name!\n\nCause:\n{0}\n\nStack:\n{1}", e.Message, e.StackTrace), e);
                }
                try
                {
                    retVal = Path.Combine(retVal, OEM.PackageName);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        String.Format("Error while adding assembly title!\n\nCause:\n{0}\n\nStack:\n{1}", e.Message, e.StackTrace), e);
                }
                try
                {
                    retVal = Path.Combine(retVal, BService.KernelPlugInDefinition.SWversionString);
                }
                catch (Exception e)
                {
                    throw new Exception(
                        String.Format("Error while adding assembly version!\n\nCause:\n{0}\n\nStack:\n{1}", e.Message, e.StackTrace), e);
                }

                // Created on demand; the combined path is returned as built, not normalized
                // through FullName as forceExistingDir would do.
                DirectoryInfo dir = new DirectoryInfo(retVal);
                if (!dir.Exists) dir.Create();
                return retVal;
            }
        }

        /// <summary>
        /// Delegates to the device cache manager's default, so this class neither creates nor
        /// checks that folder.
        /// </summary>
        public virtual String DirDeviceRepository => ADeviceCacheManager.DefaultRepositoryDirectory;

        #endregion

        #endregion

        #region -Directory & File management-

        /// <param name="file">file name without and extension</param>
        /// <param name="ext">file extension like "par"</param>
        public virtual String AddExtensionToFileName(String file, String ext)
        {
            // ext must hold at least one character since its first character is read. Both
            // ("data", "par") and ("data", ".par") give data.par; file is not checked for an
            // extension it already has.
            if (ext[0] != '.') ext = "." + ext;

            return file + ext;
        }

        /// <summary>Converts the given name into a valid file name by removing invalid characters</summary>
        public virtual String ConvertToFileName(String name) { return FileAndFolderTools.ConvertToValidFileName(name, '_'); }

        /// <summary>
        /// Compares the two paths for same volumes
        /// </summary>
        private bool HaveSameVolume(String path1, String path2)
        {
            bool retVal = false;
            try
            {
                // Compares the text before the first volume separator of each path with ordinal,
                // case-sensitive string equality. For C:\a and C:\b the result is true; a path
                // without a separator yields false, so callers take the copy route.
                retVal =
                    path1.Contains(Path.VolumeSeparatorChar.ToString()) &&
                    path2.Contains(Path.VolumeSeparatorChar.ToString()) &&
                    path1.Split(Path.VolumeSeparatorChar)[0].Equals(path2.Split(Path.VolumeSeparatorChar)[0]);
            }
            catch (Exception e)
            {
                // Any exception is logged as a warning and the method answers false.
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return retVal;
        }

        public virtual bool IsDirEmpty(DirectoryInfo dir)
        {
            // Refresh drops cached state so a folder deleted or filled since this DirectoryInfo
            // was made is seen correctly.
            dir.Refresh();
            // A missing folder counts as empty, and so does a folder holding only empty subfolders
            // at any depth.
            if (!dir.Exists) return true;
            if (dir.GetFiles().Length > 0) return false;
            foreach (var cd in dir.GetDirectories()) if (!IsDirEmpty(cd)) return false;
            return true;
        }

        /// <param name="from">must exist</param>
        /// <param name="to">must not exist</param>
        public virtual void MoveDirectory(DirectoryInfo from, DirectoryInfo to)
        {
            to.Refresh();
            // Any existing target is erased first, asking EraseDir to throw if it cannot be fully
            // removed, so the move lands on a free path.
            if (to.Exists) EraseDir(to.FullName, BService.Instance.MessageCollection, true);
            // Same path root lets MoveTo relocate the folder in one step; different roots go
            // through the recursive copy-and-delete overload, which also removes the source.
            if (Path.GetPathRoot(from.FullName) == Path.GetPathRoot(to.FullName)) from.MoveTo(to.FullName);
            else MoveDirectory(from, to, true, new String[0]);
        }

        /// <param name="from">must exist</param>
        /// <param name="to">must not exist</param>
        public virtual void MoveDirectory(DirectoryInfo from, DirectoryInfo to, String[] ExceptionFileNames)
        {
            // This overload does not erase the target first, so existing content is merged, with
            // source files replacing target files of the same name.
            MoveDirectory(from, to, true, ExceptionFileNames);
        }

        /// <param name="from">must exist</param>
        /// <param name="to">must not exist</param>
        /// <param name="rootDir">If the the root directory should be deleted - or the given Exception file names</param>
        private void MoveDirectory(DirectoryInfo from, DirectoryInfo to, bool rootDir, String[] ExceptionFileNames)
        {
            // rootDir is true only for the outermost call; recursive calls pass false so only the
            // top level deletes the source in the finally block.
            var exceptions = new List<string>(ExceptionFileNames);
            bool moved = false;

            try
            {
                // Only for subfolders (rootDir false) on the same volume: the empty target is
                // deleted and the source folder is moved onto the target path.
                // to.Delete() throws if the target already holds entries.
                if (!rootDir && HaveSameVolume(to.FullName, from.FullName) && to.Parent != null)
                {
                    DirectoryInfo dparent = to.Parent;
                    to.Refresh();
                    if (to.Exists) to.Delete();
                    from.MoveTo(to.FullName);
                    moved = true;
                    return;
                }
                // Create also adds missing parent folders.
                if (!to.Exists) to.Create();

                // Move files
                foreach (FileInfo efi in from.GetFiles())
                {
                    FileInfo tfi = new FileInfo(Path.Combine(to.FullName, efi.Name));
                    // An existing target file is deleted so the move or copy cannot fail on a name
                    // clash; names in the exception list first get read-only, hidden and system
                    // cleared so the delete can succeed.
                    if (tfi.Exists)
                    {
                        if (exceptions.Contains(tfi.Name)) tfi.Attributes &= ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System); //  this is necessary to delete the dll 
                        tfi.Delete();
                    }
                    // Same volume moves the file; otherwise the file is copied and the source is
                    // deleted only if the copy is visible afterwards.
                    if (HaveSameVolume(efi.FullName, to.FullName)) efi.MoveTo(tfi.FullName);
                    else
                    {
                        efi.CopyTo(tfi.FullName);
                        tfi.Refresh();
                        if (tfi.Exists) efi.Delete();
                    }
                }

                // Move dirs
                foreach (DirectoryInfo cd in from.GetDirectories())
                {
                    DirectoryInfo toCd = new DirectoryInfo(Path.Combine(to.FullName, cd.Name));
                    // Recurses with rootDir false; if the child was not moved away whole, its
                    // leftover source folder is deleted once the target exists.
                    MoveDirectory(cd, toCd, false, ExceptionFileNames);
                    toCd.Refresh();
                    cd.Refresh();
                    if (cd.Exists && toCd.Exists) cd.Delete(true);
                }
                moved = true;
            }
            finally
            {
                // moved stays false when an exception escapes, so a failed move keeps the source.
                // The early same-volume return sets moved, but it only happens with rootDir false,
                // so this block does not run for it.
                if (moved && rootDir)
                {
                    from.Refresh();
                    if (from.Exists)
                    {
                        if (exceptions.Contains(from.Name)) from.Attributes &= ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System); //  this is necessary to delete the dll 
                        from.Delete(true);
                    }
                }
            }
        }

        /// <summary>
        /// Shortens the given file path to the given length by replacing leading parts with the prefix
        /// </summary>
        public virtual String BuildVisibleFilePath(String File, int maxLen, String prePath = "...")
        {
            // Returns the path unchanged when it already fits.
            if (File.Length <= maxLen) return File;

            int lastSep = File.LastIndexOf(Path.DirectorySeparatorChar);
            // Only when the last segment plus its separator fits are whole trailing segments kept
            // behind the prefix; otherwise the raw last maxLen characters are returned.
            if (lastSep > 0 && File.Length - lastSep < maxLen)
            {
                String[] parts = File.Split(Path.DirectorySeparatorChar);
                int len = prePath.Length;
                String tail = "";
                // Walks segments from the end, counting each with one separator, and stops at the
                // first that would reach maxLen. Example: C:\a\bb\ccc.txt (15 chars), maxLen 13:
                // len starts at 3, becomes 11 with ccc.txt, then 14 with bb, so the result is
                // ...\ccc.txt.
                for (int i = parts.Length - 1; i >= 0; i--)
                {
                    len += parts[i].Length + 1;
                    if (len >= maxLen)
                    {
                        tail = Path.DirectorySeparatorChar + tail;
                        break;
                    }
                    tail = tail.Length == 0 ? parts[i] : parts[i] + Path.DirectorySeparatorChar + tail;
                }
                return prePath + tail;
            }

            // Reached when the path has no separator past its first character or its last segment
            // alone is too long; Math.Max keeps the start index at zero or above.
            return File.Substring(Math.Max(0, File.Length - maxLen));
        }

        /// <summary>
        /// Clones the source directory to the destination directory with the files (also in subdirectories) but without source to "this"
        /// </summary>
        public static void CloneDirectory(string sourcePath, string destPath)
        {
            DirectoryInfo source = new DirectoryInfo(sourcePath);
            DirectoryInfo destination = new DirectoryInfo(destPath);

            // Creates each destination subfolder before recursing into it. The destination root
            // itself is not created here, so files directly under sourcePath need destPath to
            // exist already.
            foreach (DirectoryInfo srcCd in source.EnumerateDirectories())
            {
                DirectoryInfo destCd = new DirectoryInfo(Path.Combine(destination.FullName, srcCd.Name));
                destCd.Create();
                CloneDirectory(srcCd.FullName, destCd.FullName);
            }

            foreach (FileInfo srcFile in source.EnumerateFiles())
            {
                FileInfo destFile = new FileInfo(Path.Combine(destination.FullName, srcFile.Name));
                // Existing destination files are overwritten.
                srcFile.CopyTo(destFile.FullName, true);
            }
        }

        /// <summary>
        /// Deletes the given Directory with all Subdirectories
        /// </summary>
        public static bool EraseDir(String dirName, Interfaces.IMessageCollection messages = null, bool throwExceptionIfNotFinallyDeleted = false, bool runAsAdmin = false)
        {
            // A null message collection falls back to the service's shared collection.
            messages = messages ?? BService.Instance.MessageCollection;
            return FileAndFolderTools.EraseFolder(dirName, messages, throwExceptionIfNotFinallyDeleted, runAsAdmin);
        }

        /// <summary>
        /// Deletes all files and sub directories of dirName
        /// </summary>
        public static void CleanDir(String dirName)
        {
            DirectoryInfo info = new DirectoryInfo(dirName);
            // Unlike EraseDir, a missing folder is an error here, and the folder itself is kept
            // while its content goes.
            if (!info.Exists) throw new Exception(String.Format("Cannot clean none existing directory '{0}'", dirName));

            // Subfolders go through EraseDir with its defaults, reporting to the shared message
            // collection; files are deleted directly.
            foreach (var info1 in info.EnumerateDirectories()) EraseDir(info1.FullName);

            foreach (var info1 in info.EnumerateFiles()) info1.Delete();
        }

        public static bool RenameFolder(String directory, String newFolderName)
        {
            // Returns false instead of throwing: on blank input, an invalid name, a missing
            // folder, a target that already exists, or any exception while moving.
            try
            {
                if (string.IsNullOrWhiteSpace(directory))
                    return false;

                if (string.IsNullOrWhiteSpace(newFolderName))
                    return false;

                if (!FileAndFolderTools.IsValidFileName(newFolderName))
                    return false;

                DirectoryInfo currentDir = new DirectoryInfo(directory);
                if (!currentDir.Exists)
                    return false;

                // Names equal apart from case are refused, so a case-only rename reports false.
                if (string.Equals(currentDir.Name, newFolderName, StringComparison.OrdinalIgnoreCase))
                    return false;

                string newDirectory;
                // A root folder has no parent, so the new name is placed inside it instead of
                // beside it.
                if (currentDir.Parent == null)
                {
                    newDirectory = Path.Combine(directory, newFolderName);
                }
                else
                {
                    newDirectory = Path.Combine(currentDir.Parent.FullName, newFolderName);
                }

                if (Directory.Exists(newDirectory))
                    return false;

                currentDir.MoveTo(newDirectory);
            }
            catch
            {
                return false;
            }
            return true;
        }


        #region -Temporary directories-

        /// <summary>
        /// Object that is used as a samophore for thread safty
        /// </summary>
        private Object Samophore_RandomTemporaryDirectory = new Object();

        /// <returns>The full name of an random directory in the temporary directory</returns>
        public string RandomTemporaryDirectory()
        {
            string retVal;
            // The lock object is per instance; the call waits up to ten seconds (10 * 1000 ms) and
            // throws if another thread still holds it.
            if (Monitor.TryEnter(Samophore_RandomTemporaryDirectory, 10 * 1000))
            {
                try
                {
                    retVal = randomTemporaryDirectory();
                }
                finally
                {
                    Monitor.Exit(Samophore_RandomTemporaryDirectory);
                }
            }
            else
                throw new Exception("Creation of temporary directory failed because of an other blocking thread");
            return retVal;
        }

        /// <summary>
        /// Is needed to avoid using the thread block
        /// </summary>
        private string randomTemporaryDirectory()
        {
            DirectoryInfo dir = null;
            // Shared budget of 100 attempts, spent on duplicate names, on creation errors and once
            // per pass that reaches the end of the loop.
            int attempts = 100;



            // Loops until dir names a folder that exists.
            while (dir == null || (!dir.Exists))
            {
                // GetRandomFileName returns a name with a dot; replacing it with an underscore
                // gives a folder name without an extension-like part.
                string fileName = Path.GetRandomFileName().Replace('.', '_');

                // Names already handed out by this instance are refused and logged as an internal
                // warning.
                if (TempFileNames.Contains(fileName))
                {
                    if (--attempts <= 0)
                        throw new Exception(string.Format("Cannot create temporary directory in path '{0}'", Path.GetTempPath()));

                    BService.Instance.MessageCollection.AddInternalWarning(string.Format("Created random file name was not unique, still {0} attempts remain", attempts), fileName, "randomTemporaryDirectory()");
                    continue;
                }
                // Recorded before creation so the name is not reused, even if creation below fails
                // or the folder already exists.
                TempFileNames.Add(fileName);

                string path = Path.Combine(Path.GetTempPath(), fileName);
                try
                {
                    DirectoryInfo tdir = new DirectoryInfo(path);
                    // A folder already on disk under that name is skipped without spending an
                    // attempt.
                    if (tdir.Exists) continue;
                    tdir.Create();

                    // Waits 300 ms, then checks through a new DirectoryInfo and creates the folder
                    // again if it is not seen.
                    Thread.Sleep(300);
                    dir = new DirectoryInfo(path);
                    if (!dir.Exists) dir.Create();
                }
                catch (Exception fatalException)
                {
                    // Errors are logged and dir is reset so the loop goes on; when the budget runs
                    // out the method throws with the cause attached.
                    BService.Instance.MessageCollection.AddError(fatalException);
                    dir = null;
                    if (--attempts <= 0)
                        throw new Exception(string.Format("Cannot create temporary directory in path '{0}'", Path.GetTempPath()), fatalException);
                    continue;
                }
                if (--attempts <= 0)
                {
                    dir = null;
                    throw new Exception(string.Format("Cannot create temporary directory in path '{0}'", Path.GetTempPath()));
                }
            }

            // Each created folder is logged with its full path before the path is returned.
            BService.Instance.MessageCollection.AddLog("Temporary directory created", dir.FullName, ToString());
            return dir.FullName;
        }

        /// <summary>
        /// Because of the risk (can repeat) to get the same directory name of every new thread we need to store the file names to keep track
        /// </summary>
        private List<string> TempFileNames = new List<string>();

        #endregion

        #endregion

        #endregion
    }
}
