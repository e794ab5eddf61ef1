using System;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.Globalization;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Important: declare FileSystemFrame global, since the file system alives "over the air" and uses references in this frame to load file system per request.
    /// </summary>
    public class FileSystemFrame : IDisposable
    {
        #region Aggregations
        /// <summary>
        /// Every lookup goes through this object. Volumes are scanned on it only once per login, so
        /// a replaced file system is not rescanned until the next LogIn.
        /// </summary>
        private IFS_System fsystem;
        #endregion

        #region FIELDS
        /// <summary>
        /// Set after the first FsUpdate. LogIn clears it, so the first lookup after a login rescans
        /// the volumes.
        /// </summary>
        private bool isFSscanned;
        /// <summary>
        /// Non-null only while WriteFile, ReadFile, DeleteFile or DeleteDirectoryContent runs.
        /// BreakLastTransfer reaches the running transfer through it.
        /// </summary>
        private IFS_Node lastNode;
        private bool _disposed;
        /// <summary>
        /// Separator of the volume in a device path ("VOL:/a/b"); it is ':' whatever the host
        /// system uses (Path.VolumeSeparatorChar is '/' on Unix hosts).
        /// </summary>
        private const char DeviceVolumeSeparatorChar = ':';
        #endregion

        #region Events
        /// <summary>
        /// Handle if file's already existing in target.
        /// </summary>
        public event IFS_File_Handler AskForOverwrite;
        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Update the file system.
        /// </summary>
        public void Update(IProgressView progress = null)
        {
            if (!isFSscanned)
            {
                FSystem.FsUpdate(progress);
                isFSscanned = true;
            }
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// The file system.
        /// </summary>
        public IFS_System FSystem
        {
            get { return fsystem; }
            set { fsystem = value; }
        }
        #endregion

        #region CONSTRUCTION
        /// <summary>
        /// Normal constructor
        /// </summary>
        public FileSystemFrame()
        {}
        /// <summary>
        /// Normal constructor
        /// </summary>
        public FileSystemFrame(IFS_System fileSystem)
        {
            FSystem = fileSystem;
        }
        #endregion

        #region File System public

        /// <summary>
        /// Indicates, whether a File System IFS_System object is logged in.
        /// </summary>
        public bool IsLogged
        {
            // Any exception, including one from an unset FSystem, is reported as not logged in.
            get
            {
                try
                {
                    return FSystem.IsLogged;
                }
                catch (Exception)
                {}
                return false;
            }
        }

        /// <summary>
        /// Log in the file system with architecture dependent user and empty password
        /// </summary>
        /// <remarks>
        /// An exception may occure
        /// </remarks>
        public bool LogIn()
        {
            return LogIn(Environment.UserName, "");
        }

        /// <summary>
        /// Try to log in the file system with architecture dependent user and empty password
        /// </summary>
        public bool TryLogIn()
        {
            try
            {
                return LogIn();
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddInternalWarning(e);
                return false;
            }
        }

        /// <summary>
        /// Log in the file system with architecture dependent user and an individual password
        /// </summary>
        /// <remarks>
        /// An exception may occure
        /// </remarks>
        public bool LogIn(string password)
        {
            return LogIn(Environment.UserName, password);
        }

        /// <summary>
        /// Try to log in the file system with architecture dependent user and an individual password
        /// </summary>
        public bool TryLogIn(string password)
        {
            try
            {
                return LogIn(password);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddInternalWarning(e);
                return false;
            }
        }

        /// <summary>
        /// Log in the file system as an individual user with an individual password
        /// </summary>
        /// <remarks>
        /// An exception may occure
        /// </remarks>
        public bool LogIn(string user, string password)
        {
            try
            {
                // Cleared before the login attempt, so a later lookup rescans even if the login
                // fails.
                isFSscanned = false;
                // Login failures are logged and returned as false, not thrown.
                FSystem.LogIn(user, password);
                return true;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
                return false;
            }
        }

        /// <summary>
        /// Try to log in the file system as an individual user with an individual password
        /// </summary>
        public bool TryLogIn(string user, string password)
        {
            try
            {
                return LogIn(user, password);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddInternalWarning(e);
                return false;
            }
        }

        /// <summary>
        /// Log out the file system.
        /// </summary>
        /// <remarks>
        /// An Exception may occure
        /// </remarks>
        public void LogOut()
        {
            FSystem.LogOut();
        }

        /// <summary>
        /// Try to log out the file system.
        /// <returns>true on succesful log out, else false</returns>
        /// </summary>
        public bool TryLogOut()
        {
            try
            {
                LogOut();
                return true;
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddInternalWarning(e);
                return false;
            }
        }


        /// <summary>
        /// Write a file in to the internal file system.
        /// </summary>
        /// <param name="file">File to write.</param>
        /// <param name="FullDevicePath">Index of the file in the file system.</param>
        /// <returns>Succesful transfer or not.</returns>
        public bool WriteFile(FileInfo file, string FullDevicePath, IProgressView progress)
        {
            try
            {
                // Example: "VOL:/a/b/f.bin" splits into "VOL" and "/a/b/f.bin", and the folder
                // becomes "VOL:" plus the directory of "/a/b/f.bin". GetDirectoryName may return
                // that directory with the OS separator, which GetUnderlinedDir also splits on. A
                // path without the volume separator throws IndexOutOfRangeException, which the
                // catch below wraps. Text after a second separator is dropped.
                string dir = Path.GetDirectoryName(FullDevicePath.Split(DeviceVolumeSeparatorChar)[1]);
                string fullDevicDir = string.Format("{0}{1}{2}", FullDevicePath.Split(DeviceVolumeSeparatorChar)[0], DeviceVolumeSeparatorChar, dir);
                IFS_Folder deviceFolder = GetAbsolutDir(fullDevicDir);
                try
                {
                    // Set before the transfer starts so BreakLastTransfer can stop it from a
                    // progress or overwrite callback. It is cleared in the finally block even when
                    // the copy throws.
                    lastNode = deviceFolder;
                    // Subscribe the handles for File existing  -->
                    IFS_File_Handler overwriteHandler = null;
                    // Subscribe to the folder only when this frame has listeners of its own.
                    // Otherwise the folder's event stays without this forwarder.
                    if (this.AskForOverwrite != null)
                    {
                        deviceFolder.AskForOverwrite += overwriteHandler = new IFS_File_Handler(ffolder_AskForOverwrite);
                    }
                    try
                    {
                        if (deviceFolder is IFS_ProgressFolder)
                        {
                            if (progress == null)
                            {
                                return (deviceFolder as IFS_ProgressFolder).FsFileLoadFrom(file.FullName, true);
                            }
                            else
                            {
                                return (deviceFolder as IFS_ProgressFolder).FsFileLoadFrom(file.FullName, progress);
                            }
                        }
                        else
                        {
                            throw new Exception("Unknown file system class");
                        }
                    }
                    finally
                    {
                        // Unsubscribe the handle.
                        if (overwriteHandler != null)
                        {
                            // Unsubscribe in finally so the device folder keeps no reference to
                            // this frame after the call, even on failure.
                            deviceFolder.AskForOverwrite -= overwriteHandler;
                        }
                    }
                }
                finally
                {
                    lastNode = null;
                }
            }
            catch (Exception e)
            {
                // Every failure is logged and rethrown wrapped. The method therefore returns only
                // the folder's own result and never returns false for an exception.
                Exception exceptionFileHandling = new Exception(string.Format("Error while writing file '{0}' to internal device file system '{1}'!", file, FullDevicePath), e);
                BService.Instance.MessageCollection.AddWarning(exceptionFileHandling);
                throw exceptionFileHandling;
            }
        }

        /// <summary>
        /// Delete a file from the internl file system
        /// </summary>
        /// <param name="FullDevicePath">Index of the file in the file system.</param>
        /// <returns>Succesful transfer or not.</returns>
        public bool DeleteFile(string FullDevicePath)
        {
            BService.Instance.MessageCollection.AddInformation("Try to delete file of internal file system", FullDevicePath, FSystem);
            try
            {
                // file path
                String deviceFsFile = "";
                try
                {
                    // An index error here means the path had no volume separator. It is rewrapped
                    // with a readable message.
                    deviceFsFile = FullDevicePath.Split(DeviceVolumeSeparatorChar)[1];
                }
                catch (Exception e)
                {
                    throw new Exception(string.Format("Path '{0}' is not a valid internal full device file path", deviceFsFile), e);
                }

                // target path
                string dir = Path.GetDirectoryName(deviceFsFile);
                // remark: the device file system uses only forward slashes, don´t replace with OS path converter
                string fileName = Path.GetFileName(deviceFsFile).ToLower(CultureInfo.InvariantCulture);
                string fullDeviceDir = string.Format("{0}{1}{2}", FullDevicePath.Split(DeviceVolumeSeparatorChar)[0], DeviceVolumeSeparatorChar, dir);
                IFS_Folder deviceFolder = GetAbsolutDir(fullDeviceDir, false);

                try
                {
                    lastNode = deviceFolder;

                    // delete file?
                    foreach (IFS_File ffile in deviceFolder.FsFiles)
                    {
                        // File names match case-insensitively through invariant lower case. Only
                        // the first match is deleted.
                        if (ffile.TextId.ToLower(CultureInfo.InvariantCulture).Equals(fileName))
                        {
                            // The path is read before FsDelete so the log entry records the path
                            // the file had before deletion.
                            string fsPath = ffile.FsPath;
                            ffile.FsDelete();

                            BService.Instance.MessageCollection.AddInformation("File of internal file system deleted", fsPath, FSystem);
                            return true;
                        }
                    }
                    // No file with that name in the folder. Nothing was deleted.
                    return false;
                }
                finally
                {
                    lastNode = null;
                }
            }
            catch (Exception e)
            {
                Exception exceptionFileHandling = new Exception(string.Format("Error while deleting file '{0}' of internal device file system!", FullDevicePath), e);
                BService.Instance.MessageCollection.AddWarning(exceptionFileHandling);
                throw exceptionFileHandling;
            }
        }
        /// <summary>
        /// Delete a fs content of a folder
        /// </summary>
        /// <param name="FullDevicePath">Index of the file in the file system.</param>
        /// <returns>Succesful transfer or not.</returns>
        public bool DeleteDirectoryContent(string FullDevicePath)
        {
            // Stays false for an empty folder. It reflects only files deleted in this folder, not
            // in subfolders.
            bool globalSuccess = false;
            try
            {
                BService.Instance.MessageCollection.AddInformation("Try to delete content of a directory of internal file system", FullDevicePath, FSystem);

                // file path
                String innerFolderPath = "";
                try
                {
                    innerFolderPath = FullDevicePath.Split(DeviceVolumeSeparatorChar)[1];
                }
                catch (Exception e)
                {
                    throw new Exception(string.Format("Path '{0}' is not a valid internal full device file path", innerFolderPath), e);
                }

                string fullDeviceDir = string.Format("{0}{1}{2}", FullDevicePath.Split(DeviceVolumeSeparatorChar)[0], DeviceVolumeSeparatorChar, innerFolderPath);
                IFS_Folder deviceFolder = GetAbsolutDir(fullDeviceDir, false);
                // Subfolders are emptied first, depth-first, through their own full device paths.
                // Folders themselves are never removed, only files. A failure in a subfolder
                // throws and stops the deletion, and each level wraps the exception again.
                foreach (IFS_Folder ffolder in deviceFolder.FsFolders)
                {
                    this.DeleteDirectoryContent(ffolder.FsPath);
                }

                try
                {
                    lastNode = deviceFolder;
                    // Files are deleted while their folder's collection is being enumerated.
                    foreach (IFS_File file in deviceFolder.FsFiles)
                    {
                        file.FsDelete();
                        globalSuccess = true;
                        BService.Instance.MessageCollection.AddInformation("File of internal file system deleted", file.FsPath, FSystem);
                    }
                }
                finally
                {
                    lastNode = null;
                }
                return globalSuccess;
            }
            catch (Exception e)
            {
                Exception exceptionFileHandling = new Exception(string.Format("Error while deleting content of directory '{0}' of internal device file system!", FullDevicePath), e);
                BService.Instance.MessageCollection.AddWarning(exceptionFileHandling);
                throw exceptionFileHandling;
            }
        }
        /// <summary>
        /// Read a file from the device and write it to the local file system.
        /// </summary>
        /// <param name="targetFile">Local File</param>
        /// <param name="FullDevicePath">Index of the file in the device file system.</param>
        /// <returns>If the file was read.</returns>
        public bool ReadFile(FileInfo targetFile, string FullDevicePath, IProgressView progress)
        {
            try
            {
                // file path
                string deviceFsFile = "";
                try
                {
                    deviceFsFile = FullDevicePath.Split(DeviceVolumeSeparatorChar)[1];
                }
                catch (Exception e)
                {
                    throw new Exception(string.Format("Path '{0}' is not a valid internal full device file path", deviceFsFile), e);
                }

                // target path
                string dir = Path.GetDirectoryName(deviceFsFile);
                // native device fs uses only slashes, don´t replace with OS path converter
                string fileName = Path.GetFileName(deviceFsFile).ToLower(CultureInfo.InvariantCulture);
                string fullDeviceDir = string.Format("{0}{1}{2}", FullDevicePath.Split(DeviceVolumeSeparatorChar)[0], DeviceVolumeSeparatorChar, dir);
                IFS_Folder deviceFolder = GetAbsolutDir(fullDeviceDir, false);

                try
                {
                    lastNode = deviceFolder;
                    if (deviceFolder is IFS_ProgressFolder)
                    {
                        foreach (IFS_File file in deviceFolder.FsFiles)
                        {
                            if (file.TextId.ToLower(CultureInfo.InvariantCulture).Equals(fileName))
                            {
                                bool progressDone = false;
                                // The progress overload is used only when a progress view is given
                                // and the file is an AFS_File. Every other case falls back to the
                                // plain copy below.
                                if (progress != null && file is AFS_File)
                                {
                                    (file as AFS_File).FsFileCopyTo(targetFile.FullName, progress);
                                    progressDone = true;
                                }
                                if (!progressDone)
                                {
                                    file.FsFileCopyTo(targetFile.FullName, true);
                                }
                                return true;
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Unknown file system class");
                    }
                }
                finally
                {
                    lastNode = null;
                }
                // No file with that name exists in the folder. Nothing was copied, and targetFile
                // is untouched.
                return false;
            }
            catch (Exception e)
            {
                Exception exceptionFileHandling = new Exception(string.Format("Error copying file '{0}' from internal device file system to file '{1}'!", FullDevicePath, targetFile), e);
                BService.Instance.MessageCollection.AddWarning(exceptionFileHandling);
                throw exceptionFileHandling;
            }
        }
        #endregion

        #region Check State

        /// <summary>
        /// Check if a file version in the file system is upToDate.
        /// </summary>
        /// <param name="file">The file to check.</param>
        /// <param name="FullDevicePath">The targetPath in the filesystem.</param>
        /// <returns>Yes, if the local file is the same as on the device.</returns>
        public bool IsFileUpToDate(FileInfo file, string FullDevicePath)
        {
            try
            {
                string dir = Path.GetDirectoryName(FullDevicePath.Split(DeviceVolumeSeparatorChar)[1]);

                string fullDeviceDir = string.Format("{0}{1}{2}", FullDevicePath.Split(DeviceVolumeSeparatorChar)[0], DeviceVolumeSeparatorChar, dir);
                IFS_Folder deviceFolder = GetAbsolutDir(fullDeviceDir);
                foreach (IFS_File ffile in deviceFolder.FsFiles)
                {
                    // Names match exactly and case-sensitively here, unlike DeleteFile and
                    // ReadFile. A missing file counts as not up to date.
                    if (ffile.FsName == file.Name)
                    {
                        // Up to date means the device time stamp equals the local LastWriteTime
                        // exactly. Any difference, even sub-second, returns false.
                        return ffile.FsTimeStamp == file.LastWriteTime;
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e.Message, file.Name, FullDevicePath, "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\FileSystemFrame.cs", 428);
            }
            return false;
        }

        /// <summary>
        /// Check if a file version in the file system is upToDate.
        /// </summary>
        /// <param name="FullDeviceDirectoryPath">The target directory in the filesystem.</param>
        /// <param name="file">The file to check.</param>
        /// <returns>Yes, if the local file is the same as on the device.</returns>
        public bool IsFileUpToDate(string FullDeviceDirectoryPath, FileInfo file)
        {
            try
            {
                IFS_Folder deviceFolder = GetAbsolutDir(FullDeviceDirectoryPath);
                return IsFileUpToDate(deviceFolder, file);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e.Message, file.Name, FullDeviceDirectoryPath, "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\FileSystemFrame.cs", 449);
            }
            return false;
        }

        /// <summary>
        /// Check if a file version in the file system is upToDate.
        /// </summary>
        /// <param name="ffolder">The ffolder to check.</param>
        /// <param name="file">The file to check.</param>
        /// <returns>Yes, if the local file is the same as on the device.</returns>
        public bool IsFileUpToDate(IFS_Folder ffolder, FileInfo file)
        {
            try
            {
                foreach (IFS_File fchild in ffolder.FsFiles)
                {
                    if (fchild.FsName == file.Name)
                    {
                        return fchild.FsTimeStamp == file.LastWriteTime;
                    }
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e.Message, file.Name, ffolder.RootPath, "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\FileSystemFrame.cs", 475);
            }
            return false;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Call the external AskForOverwrite event hanler.
        /// </summary>
        /// <param name="file">The file already existing in the target.</param>
        /// <returns>True if the file may be overwritten.</returns>
        private bool ffolder_AskForOverwrite(IFS_File file)
        {
            // Returns true when no listener is attached at call time, so the overwrite goes ahead.
            // With several listeners, the delegate result is that of the last one invoked.
            return (this.AskForOverwrite != null) ? this.AskForOverwrite(file) : true;
        }
        #endregion

        #region Breaking
        /// <summary>
        /// Break the last transfair
        /// </summary>
        /// <remarks>If set to true all files still left in the transfair are not transfaired</remarks>
        public bool BreakLastTransfer
        {
            set
            {
                // Setting has no effect unless a transfer is running on an AFS_Node. Reading it
                // outside a transfer always gives false.
                if ((lastNode != null) && (lastNode is AFS_Node))
                {
                    (lastNode as AFS_Node).BreakFileTransfer = value;
                }
            }
            get
            {
                if ((lastNode == null) || !(lastNode is AFS_Node))
                {
                    return false;
                }
                return (lastNode as AFS_Node).BreakFileTransfer;
            }
        }
        #endregion

        #region Navigate in Filesystem

        //-------------------------------------------------------------------
        /// <summary>
        /// Change the directory to a directoy that is underlined.
        /// Target path may be relativ to the volume.
        /// </summary>
        /// <param name="VolRelPath">directory that is underlined</param>
        private IFS_Folder GetUnderlinedDir(IFS_Folder home,string VolRelPath)
        {
            // split path
            // Attention: DM is using OS independent path seperator "/" for internal path seperation
            string[] chars = { ADmObject.PathSeperator, new string(Path.DirectorySeparatorChar,1), new string(Path.AltDirectorySeparatorChar,1) };
            // Splits on this separator and both OS separators, so device paths and paths rebuilt
            // with GetDirectoryName both work. Empty entries are removed: repeated or trailing
            // separators are ignored, and an empty path returns home unchanged.
            string[] pathElmnts = VolRelPath.Split(chars, StringSplitOptions.RemoveEmptyEntries);

        // Switch to volume
            if ((VolRelPath.StartsWith(new string(Path.DirectorySeparatorChar, 1))) || (VolRelPath.StartsWith(new string(Path.AltDirectorySeparatorChar, 1))))
            {
                // A leading separator means volume-relative, so the walk climbs to the enclosing
                // volume first. GetAbsolutDir already passes a volume, so there no climb happens.
                if (!(home is IFS_Volume))
                {
                    home = (home.SearchBackward(typeof(IFS_Volume)) as IFS_Volume);
                }
            }

        // Walk along the path to the new directory
            IFS_Folder targetdir = home;
            // Tracks the deepest folder reached, so the error message can show how far the path
            // resolved.
            IFS_Folder lastValidDir = home;
            Exception ex = null;
            try
            {
                foreach (string path in pathElmnts)
                {
                    // change to underlined directory
                    if (path != ".")
                    {
                        if (path == "..")
                        {
                            // When the parent is not a folder, targetdir becomes null. A later
                            // Child call then throws and is reported with the last valid folder. A
                            // trailing ".." ends in the "not a file system folder" error below.
                            targetdir = (targetdir.Parent as IFS_Folder);
                        }
                        else
                        {
                            IFS_Folder newdir = (targetdir.Child(path) as IFS_Folder);
                            if (newdir == null)
                            {
                                throw new Exception(string.Format("Folder '{0}' has no subfolder '{1}'", targetdir.RootPath, path));
                            }
                            targetdir = newdir;
                        }
                        if (targetdir != null)
                        {
                            lastValidDir = targetdir;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            if (ex != null)
            {
                // The inner error is kept as InnerException. The message names the start folder,
                // the requested path and the last folder reached.
                throw new Exception(string.Format("Change from \"{0}\" to directory \"{1}\" failed! Path only up to \"{2}\" available.",home.RootPath,VolRelPath,lastValidDir.RootPath), ex);
            }

            // create an exception if the target isn't a directory
            if (targetdir == null)
            {
                throw new Exception(string.Format("Target \"{0}\" is not a file system folder", VolRelPath));
            }
            return targetdir;
        }
        /// <summary>
        /// Get the volume name from a path string
        /// </summary>
        /// <param name="dir">Path string with valid volume</param>
        /// <returns>The volume name of the path string</returns>
        public string GetPathRoot(string dir)
        {
            // Example: "VOL:/a/b" gives "VOL". Any ADmObject.PathSeperator inside the volume part
            // also cuts it off there.
            dir = dir.Split(DeviceVolumeSeparatorChar)[0];
            return dir.Split(new string[] { ADmObject.PathSeperator }, StringSplitOptions.None)[0];
        }
        /// <summary>
        /// Get the folder that points to the path that will be targeted in Drive.
        /// </summary>
        /// <param name="FullDirectoryPath">The full device-path to the target directory.</param>
        /// <returns>The folder of the device file system.</returns>
        public IFS_Folder GetAbsolutDir(string FullDirectoryPath)
        {
            return GetAbsolutDir(FullDirectoryPath, false);
        }
        public IFS_Folder GetAbsolutDir(string FullDirectoryPath,bool update)
        {
            // A missing volume throws here, so GetAbsolutDir never returns null. It returns a
            // folder or throws.
            IFS_Volume deviceVolume = GetVolume(FullDirectoryPath);
            if (deviceVolume == null)
            {
                throw new Exception(string.Format("Volume {0} isn´t present in device file system", GetPathRoot(FullDirectoryPath)));
            }

            // Attention: DM uses Filepath to internal path (innerFolderPath), os independent path tool isn´t needed
            // which internal folder will be used for writing the content
            string innerFolderPath = FullDirectoryPath.Split(DeviceVolumeSeparatorChar)[1];
            return GetUnderlinedDir(deviceVolume, innerFolderPath);
        }

        public IFS_Volume GetVolume(string FullDirectoryPath)
        {
            // Attention: DM is using the (OS independent) path seperator "/" for internal path creation!
            // volume which will be used for writing the content
            string fsVolume = GetPathRoot(FullDirectoryPath);
            // The scan is lazy, at most once per login. Volumes added on the device later are not
            // seen until the next LogIn resets the flag.
            if (!isFSscanned)
            {
                FSystem.FsUpdate();
                isFSscanned = true;
            }
            foreach (IFS_Volume vol in FSystem.Volumes)
            {
                // Volume names compare exactly and case-sensitively. Returns null when none
                // matches.
                if (vol.TextId == fsVolume)
                {
                    return vol;
                }
            }
            return null;
        }

        public bool IsDirExisting(string FullDirectoryPath)
        {
            try
            {
                // GetAbsolutDir throws instead of returning null, so every missing or invalid path
                // arrives as an exception. It is logged as information and reported as false.
                return (GetAbsolutDir(FullDirectoryPath) != null);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddInformation(ex.Message, FSystem);
            }
            return false;
        }

        #endregion

        #region Volatile reference handling
        public virtual void Dispose(bool doIt)
        {
            // Repeated calls do nothing.
            if (this._disposed)
            {
                return;
            }
            // Unsubscribe all event handler to avoid refering
            if (this.AskForOverwrite != null)
            {
                // Every listener is removed so the frame keeps no reference to its subscribers.
                // The file system itself is neither logged out nor disposed here.
                Delegate[] invokeList = this.AskForOverwrite.GetInvocationList();
                if (invokeList != null)
                {
                    foreach (Delegate d in invokeList)
                    {
                        this.AskForOverwrite -= (IFS_File_Handler)d;
                    }
                }
            }
            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
