/*
 * Runs a dialog where the user picks, fragment by fragment, where each part of a device archive
 * comes from (the device, a file, a restore flag or nothing). The chosen data is staged in a
 * working directory, and that whole directory is then zipped into the archive file. Init fills the
 * flow panel in order: a firmware selector, then (when a loader file system is given) one selector
 * per writeable application folder whose mirror folder does not exist yet, then a device setting
 * selector. Each selector is tied to its own subfolder of the working directory. Ok_button_Click
 * fills those subfolders, optionally writes Introduction.txt via CreateIntro, and builds the zip.
 * The working directory lives from Init to FormClosed, which deletes it when deleteRoot is set,
 * after OK or Cancel alike.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.Applications
{
    /// <summary>
    /// Present the user which data (files, folders) the archive shall contain
    /// 
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    [ControlMayTranslate]
    public partial class DeviceArchiveBuilderAssi_0 : CultureForm
    {
        /// <summary>
        /// Device whose identity is shown in the title panel and whose data and settings feed the
        /// fragments.
        /// </summary>
        IParaDevice device;
        /// <summary>
        /// Loader file system holding the application folders. When null, no application folder
        /// selectors are created and Ok_button_Click skips the folder copy loop.
        /// </summary>
        IFS_System fileSystem;
        /// <summary>
        /// When true, Ok_button_Click shows the introduction dialog and writes Introduction.txt
        /// into the working directory before zipping.
        /// </summary>
        private bool createIntro = true;
        /// <summary>
        /// Working directory whose whole content becomes the archive. It is only assigned at the
        /// end of a successful Init.
        /// </summary>
        DirectoryInfo root;
        /// <summary>
        /// When true, FormClosed deletes the working directory, and Init deletes it if setup fails.
        /// </summary>
        bool deleteRoot;
        string archiveFileName;

        /// <summary>
        /// The two fixed selectors, kept in fields because Ok_button_Click handles them apart from
        /// the application folder selectors.
        /// </summary>
        DeviceArchiveFragmentSelector setFrag, firmwareFrag;        
        FileInfo lastFirmwarePackage;

        /// <summary>
        /// Name of the folder under the working directory into which hex firmware files are copied
        /// in Ok_button_Click.
        /// </summary>
        public static string VolumeName_SoftwareUpdate = "Software update";

        public DeviceArchiveBuilderAssi_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter dereferences the value, so it must not be null. It fills the name label, the
        /// path label and the icon.
        /// </summary>
        IParaDevice Device
        {
            get { return device; }
            set
            {
                device = value;
                label_DeviceName.Text = value.TextId;
                // Shows the device path relative to the nearest enclosing IProject, wrapped in
                // parentheses.
                label_DevicePath.Text = string.Format("({0})", value.PartialRootPath(value.SearchBackward(typeof(IProject))));
                panel_deviceIcon.BackgroundImage = device.LargeIcon;
            }
        }

        public string ArchiveFileName
        {
            get { return archiveFileName; }
        }

        /// <summary>
        /// Updated in Ok_button_Click from the chosen firmware file before that file is validated,
        /// so a caller reading it afterwards gets the last selection even if it was rejected.
        /// </summary>
        public FileInfo LastFirmwarePackage
        {
            get { return lastFirmwarePackage; }
            set { lastFirmwarePackage = value; }
        }

        /// <summary>
        /// Present the user which data (files, folders) the archive shall contain
        /// </summary>
        /// <param name="device">Is the device</param>
        /// <param name="fileSystem">Is the file system that represents the located archive at device</param>
        /// <param name="rootDir">Is used to store data contents before saving to ArchiveFile</param>
        /// <param name="deleteRoot">Whether the root directory is deleted when the dialog closes</param>
        /// <param name="archiveFileName">The archive File as string</param>
        /// <param name="lastFirmwarePackage">The last firmware package file</param>
        public DeviceArchiveBuilderAssi_0(IParaDevice device, IFS_System fileSystem, DirectoryInfo rootDir, bool deleteRoot, string archiveFileName, FileInfo lastFirmwarePackage) : this (device, fileSystem, rootDir, deleteRoot, archiveFileName, lastFirmwarePackage, true)
        {
        }
        /// <summary>
        /// Every other constructor ends up here. The designer layout is built first through this(),
        /// so the panel and labels exist before Init uses them.
        /// </summary>
        public DeviceArchiveBuilderAssi_0(IParaDevice device, IFS_System fileSystem, DirectoryInfo rootDir, bool deleteRoot, string archiveFileName, FileInfo lastFirmwarePackage, bool DoCreateIntro) : this()
        {
            LastFirmwarePackage = lastFirmwarePackage;

            createIntro = DoCreateIntro;
            Init(device, fileSystem, rootDir, deleteRoot, archiveFileName);
        }

        public DeviceArchiveBuilderAssi_0(IParaDevice device, string archiveFileName, bool isLoader, FileInfo lastFirmwarePackage) : this(device, archiveFileName, isLoader, lastFirmwarePackage, true)
        {

        }
        /// <summary>
        /// Creates a fresh, randomly named folder under the system temp path as the working
        /// directory and always sets deleteRoot. With isLoader the device must be an
        /// IxLoaderDevice, which supplies the loader file system; otherwise no file system is used.
        /// </summary>
        public DeviceArchiveBuilderAssi_0(IParaDevice device, string archiveFileName, bool isLoader, FileInfo lastFirmwarePackage, bool DoCreateIntro) : this(device, isLoader ? (device as IxLoaderDevice).GetDeviceLoaderFileSystem() : null, new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())), true, archiveFileName, lastFirmwarePackage, DoCreateIntro)
        {
        }

        /// <summary>
        /// Builds the selectors in the order firmware, application folders, settings. That order is
        /// also the order of the flow panel, of the copy loop and of the introduction text.
        /// </summary>
        void Init(IParaDevice device, IFS_System fileSystem, DirectoryInfo rootDir, bool deleteRoot, string archiveFileName)
        {
            try
            {
                this.Device = device;
                this.fileSystem = fileSystem;
                this.archiveFileName = archiveFileName;
                this.deleteRoot = deleteRoot;

                // Refresh before and after Create so Exists reflects the disk and not a cached
                // state. If the folder still is missing, setup fails.
                rootDir.Refresh();
                if (!rootDir.Exists) rootDir.Create();
                rootDir.Refresh();
                if (!rootDir.Exists) throw new Exception(string.Format("Can´t create temporary directory \"{0}\"", rootDir.FullName));




                // The firmware selector stages into
                // rootDir\xDeviceLoader.VolumeName_SoftwareUpdate.
                firmwareFrag = new DeviceArchiveFragmentSelector(
                        device[0u],
                        Properties.Resources.Text_CmLd_FirmwarePackage,
                        Properties.Resources.Text_CmLd_FirmwarePackageIntro,
                        new DirectoryInfo(Path.Combine(rootDir.FullName, xDeviceLoader.VolumeName_SoftwareUpdate)),
                        true
                        );
                // Hint text is the device name and software version separated by two spaces.
                this.firmwareFrag.FilePathHint = string.Format("{0}  {1}",
                    device.DeviceIdentification.DeviceName,
                    device.DeviceIdentification.SwVersionString);
                // Opens the file dialog in the folder of the firmware package used last, if one
                // was given.
                if (this.LastFirmwarePackage != null)
                    this.firmwareFrag.LastFirmwareDirectory = LastFirmwarePackage.Directory;
                // Suggested file name is the device and software version ident string plus
                // ".comfwarc".
                firmwareFrag.FileNameRecommendation = this.Device.DeviceAndSwVersionIdentString + ".comfwarc";
                // Firmware can only come from a file: the device and restore sources are disabled
                // and File is preselected.
                firmwareFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.Device, false);
                firmwareFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.File, true);
                firmwareFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.Restore, false);
                firmwareFrag.Source = DeviceArchiveFragmentSelector.SourceType.File;
                this.flowLayoutPanel1.Controls.Add(this.firmwareFrag);



                if (fileSystem != null)
                {
                    // A loader file system implies the device is an IxLoaderDevice. Application
                    // folders are only offered when its loader is an xDeviceLoader.
                    IxLoader ld = (device as IxLoaderDevice).GetLoaderInstance();
                    if (ld is xDeviceLoader)
                    {
                        foreach (IFS_Folder fld in (ld as xDeviceLoader).LoaderContent_ApplicationSoft_Folder)
                        {
                            // The enclosing volume is the base for both the mirror folder path and
                            // the sub name shown in the selector.
                            IDmObject Root = fld.SearchBackward(typeof(IFS_Volume));

                            // A folder whose mirror already exists in rootDir gets no selector.
                            // This happens with a reused, caller-supplied directory, or when two
                            // folders map to the same path (only the first gets one).
                            if (!isMirrorFolderExisting(rootDir, fld, Root))
                            {
                                // buildMirrorFolder runs as a constructor argument, so the mirror
                                // folder is created even for folders the writeable check below
                                // then leaves out.
                                DeviceArchiveFragmentSelector f = new DeviceArchiveFragmentSelector(
                                    fld,
                                    fld.TextId,
                                    fld.PartialRootPath(Root),
                                    buildMirrorFolder(rootDir, fld, Root)
                                    );
                                if (fld.FsIsWriteable)
                                {
                                    // The device source is only offered if the folder has at least
                                    // one file and the first one is readable. Only that first file
                                    // is copied later.
                                    bool isReadable = (fld.FsFiles.Length > 0) && fld.FsFiles[0].FsIsReadable;
                                    f.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.Device, isReadable );
                                    f.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.File, true);
                                    if (isReadable)
                                        f.Source = DeviceArchiveFragmentSelector.SourceType.Device;
                                    else
                                    {
                                        // Without a readable device file the selector falls back
                                        // to File and starts unchecked.
                                        f.Source = DeviceArchiveFragmentSelector.SourceType.File;
                                        f.FragmentChecked = false;
                                    }
                                    this.flowLayoutPanel1.Controls.Add(f);
                                }
                            }
                        }
                    }
                }
                // The settings selector stages into rootDir\xDeviceLoader.VolumeName_DeviceSetting
                // and allows all three sources, with Device preselected.
                setFrag = new DeviceArchiveFragmentSelector(
                    device[0u], 
                    Properties.Resources.Text_CmLd_DeviceSettingName,
                    Properties.Resources.Text_CmLd_DeviceSettingIntro,
                    new DirectoryInfo(Path.Combine(rootDir.FullName, xDeviceLoader.VolumeName_DeviceSetting))
                    );
                setFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.Device, true);
                setFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.File, true);
                setFrag.SetSourceEnabledStatus(DeviceArchiveFragmentSelector.SourceType.Restore, true);
                setFrag.Source = DeviceArchiveFragmentSelector.SourceType.Device;
                // Swaps every "ftp" in the default filter text for "dmdvadj", so the file dialog
                // offers device adjustment files.
                setFrag.FileDialogFilter = setFrag.DefaultFileDialogFilter.Replace(@"ftp", @"dmdvadj");

                this.flowLayoutPanel1.Controls.Add(setFrag);


                root = rootDir;
            }
            catch (Exception)
            {
                // On any setup failure, a directory this dialog owns is removed again. Errors
                // while removing it are swallowed so the original exception is rethrown unchanged.
                try
                {
                    if (deleteRoot)
                    {
                        rootDir.Refresh();
                        if( rootDir.Exists)
                            rootDir.Delete(true);
                    }
                }
                catch { }
                throw;
            }
        }

        /// <summary>
        /// Maps node to rootDir\&lt;root TextId&gt;\&lt;partial path&gt;, replacing
        /// ADmObject.PathSeperator with the OS separator. For example, a volume "Vol" and a partial
        /// path of A and B give rootDir\Vol\A\B. Returns false at once if dir itself is missing.
        /// </summary>
        private bool isMirrorFolderExisting(DirectoryInfo dir, IDmObject node, IDmObject root)
        {
            dir.Refresh();
            if (!dir.Exists) return false;
            string path = node.PartialRootPath(root).Replace(ADmObject.PathSeperator, new string(Path.DirectorySeparatorChar, 1));
            path = Path.Combine( root.TextId, path);
            dir = new DirectoryInfo(Path.Combine(dir.FullName, path));
            return (dir.Exists);
        }
        /// <summary>
        /// Same path mapping as isMirrorFolderExisting, but creates dir and the mirror folder when
        /// missing and returns the mirror folder.
        /// </summary>
        private DirectoryInfo buildMirrorFolder(DirectoryInfo dir, IDmObject node, IDmObject root)
        {
            string path;

            dir.Refresh();
            if (!dir.Exists) dir.Create();
            path = node.PartialRootPath(root).Replace(ADmObject.PathSeperator, new string(Path.DirectorySeparatorChar, 1));
            path = Path.Combine(root.TextId, path);
            dir = new DirectoryInfo(Path.Combine(dir.FullName, path));
            if (!dir.Exists) dir.Create();

            return dir;
        }

        /// <summary>
        /// Is the Ok buttons click event method.
        /// </summary>
        /// <param name="sender">Is the Ok button.</param>
        /// <param name="e">Are the Event arguments.</param>
        private void Ok_button_Click(object sender, EventArgs e)
        {
            // Any exception that escapes is shown by the outer catch. The dialog then stays open
            // and no archive is written for that attempt.
            try
            {
                FileSystemFrame fsFrame = null;
                if (fileSystem != null)
                {
                    fsFrame = new FileSystemFrame(this.fileSystem);
                    // Logged in for the whole copy phase. The inner finally logs out again on
                    // every path, including the early returns.
                    fsFrame.LogIn();
                }
                IWaitMessage wm = null;
                try
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage("");
                    if (fsFrame != null)
                        foreach (DeviceArchiveFragmentSelector ctrl in flowLayoutPanel1.Controls)
                        {
                            if (ctrl.Source == DeviceArchiveFragmentSelector.SourceType.None)
                            {
                                // A fragment set to None has its staging folder removed so no
                                // empty folder of it ends up in the archive.
                                ctrl.Directory.Refresh();
                                if (ctrl.Directory.Exists) ctrl.Directory.Delete(true);
                                continue;
                            }
                            wm.UpdateMessage(string.Format("Adding \"{0}\"", ctrl.FragmentName));
                            if (ctrl.fragment is IFS_Folder)
                            {
                                if (ctrl.Source == DeviceArchiveFragmentSelector.SourceType.Device)
                                {
                                    try
                                    {
                                        if (!ctrl.Directory.Exists)
                                            ctrl.Directory.Create();
                                        (ctrl.fragment as IFS_Folder).FsFiles[0].FsFileCopyTo(
                                                Path.Combine(ctrl.Directory.FullName,
                                                (ctrl.fragment as IFS_Folder).FsFiles[0].FsName));
                                        continue;
                                    }
                                    catch (Exception ex)
                                    {
                                        // A device read error is shown with the fragment name, and
                                        // the method returns without building the archive.
                                        BService.Instance.ShowException(new Exception(string.Format("Error while read archive fragment \"{0}\" from device", ctrl.FragmentName), ex), this);
                                        return;
                                    }
                                }
                                if (ctrl.Source == DeviceArchiveFragmentSelector.SourceType.File)
                                {
                                    FileInfo frag = new FileInfo(ctrl.FilePath);
                                    if (!ctrl.Directory.Exists)
                                        ctrl.Directory.Create();
                                    string destFileName = Path.Combine(
                                            ctrl.Directory.FullName,
                                            Path.GetFileName(frag.FullName));
                                    // Overwrites a file of the same name, then clears ReadOnly on
                                    // the copy. For example, ReadOnly|Archive becomes Archive, so
                                    // the later cleanup with Delete(true) can remove it.
                                    frag.CopyTo(destFileName, true);
                                    if ((File.GetAttributes(destFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly )
                                        File.SetAttributes(destFileName, File.GetAttributes(destFileName) & ~(FileAttributes.ReadOnly));
                                }
                            }
                        }

                    // The firmware file is checked whether or not a loader file system is present.
                    if ((firmwareFrag != null) && (firmwareFrag.Source == DeviceArchiveFragmentSelector.SourceType.File))
                    {
                        LastFirmwarePackage = new FileInfo(firmwareFrag.FilePath);
                        // A missing or empty file aborts with a note. The wait message is closed
                        // and nulled first, so the outer finally does not close it a second time.
                        if (!LastFirmwarePackage.Exists || (LastFirmwarePackage.Length == 0) )
                        {
                            if (wm != null)
                            {
                                wm.Close();
                                wm = null;
                            }
                            MessageBox.Show(
                                    this,
                                    Properties.Resources.Info_SelectValidFirmwarePackageFile,
                                    GeneralRessources.Text.Caption_Note,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                    );
                            return;
                        }
                        DirectoryInfo tempFolder = new DirectoryInfo(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
                        tempFolder.Create();
                        try
                        {
                            try
                            {
                                // The extension is compared in lower invariant case, so ".HEX"
                                // also counts as hex. Any other extension is treated as a zip
                                // package.
                                if ((Path.GetExtension(this.firmwareFrag.FilePath).ToLower(System.Globalization.CultureInfo.InvariantCulture) != @".hex") &&
                                    (Path.GetExtension(this.firmwareFrag.FilePath).ToLower(System.Globalization.CultureInfo.InvariantCulture) != @".cfhex")
                                    )
                                {
                                    ZentemexZipFile kf = new ZentemexZipFile(this.firmwareFrag.FilePath);
                                    // A package is extracted into the temp folder. The first
                                    // folder named xDeviceLoader.VolumeName_SoftwareUpdate found
                                    // at any depth is copied into the firmware selector's folder;
                                    // with no such folder the package is rejected.
                                    kf.ExtractToFolder(tempFolder.FullName);
                                    tempFolder.Refresh();
                                    if (tempFolder.Exists)
                                    {
                                        DirectoryInfo[] dirs = tempFolder.GetDirectories(xDeviceLoader.VolumeName_SoftwareUpdate, SearchOption.AllDirectories);
                                        if (dirs.Length > 0)
                                        {
                                            GeneralRessources.Tools.XCopyDirectoryTo(dirs[0], this.firmwareFrag.Directory, true);
                                        }
                                        else
                                        {
                                            MessageBox.Show(
                                                    this,
                                                    Properties.Resources.Info_SelectValidFirmwarePackageFile,
                                                    GeneralRessources.Text.Caption_Note,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information
                                                    );
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // Hex files are copied unchanged into
                                    // root\<VolumeName_SoftwareUpdate of this class>. This is not
                                    // the firmware selector's folder. CopyTo overwrites a file
                                    // with that name that is already there.
                                    FileInfo src = new FileInfo(firmwareFrag.FilePath);
                                    DirectoryInfo alvero = new DirectoryInfo(Path.Combine(root.FullName, VolumeName_SoftwareUpdate));
                                    if (!alvero.Exists) alvero.Create();
                                    if (src.Exists)
                                    {
                                        src.CopyTo(Path.Combine(alvero.FullName, Path.GetFileName(firmwareFrag.FilePath)), true);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure while reading the package is rewrapped with the
                                // "select a valid firmware package" message and shown by the outer
                                // catch.
                                throw new Exception(Properties.Resources.Info_SelectValidFirmwarePackageFile, ex);
                            }
                        }
                        finally
                        {
                            // Runs on success, on the early return and on failure, so the
                            // extracted package never stays in the temp path.
                            tempFolder.Delete(true);
                        }
                    }

                    // Settings are handled after the loop and the firmware, whether or not a
                    // loader file system is present.
                    if ((setFrag != null) && (setFrag.Source != DeviceArchiveFragmentSelector.SourceType.None))
                    {
                        wm.UpdateMessage(string.Format(Properties.Resources.Text_CmLd_AddingFragment, setFrag.FragmentName));
                        setFrag.Directory.Refresh();
                        if (setFrag.Directory.Exists == false) setFrag.Directory.Create();
                        if (setFrag.Source == DeviceArchiveFragmentSelector.SourceType.Restore)
                        {
                            // Restore stages only a marker file with fixed text, named by
                            // xDeviceLoader.FileFlag_RestoreDeviceSetting.
                            FileInfo fi = new FileInfo(Path.Combine( setFrag.Directory.FullName, xDeviceLoader.FileFlag_RestoreDeviceSetting ));
                            StreamWriter sw = fi.CreateText();
                            sw.WriteLine("This is a file flag to perform restoring of target device setting!");
                            sw.Close();
                        }
                        else if (setFrag.Source == DeviceArchiveFragmentSelector.SourceType.Device)
                        {
                            // The file name is the device's ToString with both slash kinds turned
                            // into underscores. For example, "Drive/Axis1" becomes
                            // "Drive_Axis1.dmdvadj".
                            FileInfo fi = new FileInfo(Path.Combine(setFrag.Directory.FullName, Device.ToString().Replace('/', '_').Replace('\\', '_') + ".dmdvadj"));
                            // A locked parameter set aborts the whole build with an AException,
                            // which the outer catch shows.
                            if (Device.ParaSetLocked)
                                throw new AException(ExceptionClassification.Error, AParaDevice.Errors.cantWriteDeviceAdjustmentWhileLocked, Device,
                                                    "SaveSettingToFile denied because of ParaSetLocked");                            
                            DeviceAdjustment.SaveAsValueFile(Device, fi.FullName, Environment.UserName, "Automatic built by device archive builder" );
                        }
                        else if (setFrag.Source == DeviceArchiveFragmentSelector.SourceType.File)
                        {
                            FileInfo frag = new FileInfo(setFrag.FilePath);
                            if (!setFrag.Directory.Exists)
                                setFrag.Directory.Create();
                            string destFileName = Path.Combine(setFrag.Directory.FullName, Path.GetFileName(setFrag.FilePath));
                            // Like the application folder copy, this overwrites a file of the
                            // same name already in the settings folder, e.g. from an earlier try.
                            frag.CopyTo(destFileName, true);
                            if ((File.GetAttributes(destFileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                                File.SetAttributes(destFileName, File.GetAttributes(destFileName) & ~(FileAttributes.ReadOnly));
                        }
                    }
                    
                }
                finally
                {
                    // Closing happens before the introduction dialog, so the wait message and the
                    // file system login never stay open while the user edits the introduction.
                    if (wm != null) wm.Close();
                    if (fsFrame != null) fsFrame.LogOut();
                }

                // Runs after all staging, so the introduction lists the final sources and its file
                // lands in root before zipping.
                if (createIntro)
                    CreateIntro(this);

            // Zips everything under root recursively, including files left there by an earlier
            // failed attempt. Close runs even if adding fails.
            ZentemexZipFile zip =  new ZentemexZipFile(archiveFileName );
            try
            {
                zip.AddFolder(root.FullName, "*.*", true);
            }
            finally
            {
                zip.Close();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs after both OK and Cancel. If the plain recursive delete fails, EraseDir is tried,
        /// and a failure there only adds a warning.
        /// </summary>
        private void DeviceArchiveBuilderAssi_0_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (deleteRoot)
            {
                root.Refresh();
                if (root.Exists)
                {
                    try
                    {
                        root.Delete(true);
                    }
                    catch (Exception)
                    {
                        try
                        { BDirectories.EraseDir(root.FullName, null); }
                        catch (Exception ex2)
                        {
                            BService.Instance.MessageCollection.AddWarning(ex2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the panel in the same order as the copy loop and skips None selectors. Each
        /// fragment adds "&lt;name&gt; &lt;sub name&gt;" and a data source line, followed by a
        /// blank line.
        /// </summary>
        private void CreateIntro(IWin32Window parent)
        {
            CommissioningFileIntro intro = new CommissioningFileIntro();
            intro.Text_Creator = Environment.UserName;
            string ingredienceText = "";
            bool hasDeviceData = false;
            foreach (DeviceArchiveFragmentSelector ctrl in flowLayoutPanel1.Controls)
            {
                if (ctrl.Source == DeviceArchiveFragmentSelector.SourceType.None) continue;
                string srcType = "";
                switch (ctrl.Source)
                {
                    case DeviceArchiveFragmentSelector.SourceType.Device:
                        srcType = Properties.Resources.Text_SourceType_Device;
                        // Device identity is added to the introduction only if at least one
                        // fragment was read from the device.
                        hasDeviceData = true;
                        break;
                    case DeviceArchiveFragmentSelector.SourceType.Restore:
                        srcType = Properties.Resources.Text_SourceType_Restore;
                        break;
                    case DeviceArchiveFragmentSelector.SourceType.File:
                        srcType = string.Format(Properties.Resources.Text_SourceType_File, ctrl.FilePath);
                        break;
                }
                ingredienceText += string.Format("{0} {1}\n", ctrl.FragmentName, ctrl.FragementSubName);
                ingredienceText += string.Format(Properties.Resources.Text_DataSource + ": {0}\n\n", srcType);
            }
            intro.Text_Ingredients = ingredienceText;
            if (hasDeviceData)
                intro.Text_SourceDevice = string.Format(Properties.Resources.Text_DeviceIdentData,
                    Device.ID_ProductName,
                    Device.ID_VendorName,
                    Device.ID_OEM_SerialNumber,
                    Device.ID_SerialNumber,
                    Device.ID_ArticleNumber,
                    Device.SwVersionString);
            // The dialog result is not checked. Introduction.txt in root is written with the intro
            // text in every case and overwrites an older one.
            intro.ShowDialog(parent);
            StreamWriter sw = File.CreateText(
                Path.Combine(root.FullName, "Introduction.txt")
                );
            try { sw.Write(intro.IntroText); }
            finally { sw.Close(); }
        }
    }
}
