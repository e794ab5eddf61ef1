/*
 * Represents a file on the device file system inside the host-side object tree. Its flags and size
 * come from a cached xsFsBasicEntryStatus snapshot, which is refreshed from the device by FsUpdate
 * and after an append. Each device operation first makes the parent folder the working folder,
 * because the xs2FS_System calls take only the bare file name, and then calls the system object
 * found by walking up the tree. Transfers move blocks of MaxServiceBlockSize and check the running
 * byte count against the offset the device reports. They test BreakFileTransfer before each block
 * to abort, call DoDefault once per block, and close the device file in a finally block.
 */
using System;
using System.IO;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Application;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// Manages a xs2-File
    /// </summary>
    [Serializable()]
    public class xs2FS_File: AFS_File
    {
        /// <summary>
        /// Walks up the tree on every access to the nearest xs2FS_System. If there is none, the
        /// result is null and the following fs_ calls throw NullReferenceException.
        /// </summary>
        xs2FS_System system
        {
            get
            {
                return SearchBackward(typeof(xs2FS_System)) as xs2FS_System;
            }
        }

        /// <summary>
        /// Container for status of current file/folder
        /// </summary>
        xsFsBasicEntryStatus status = new xsFsBasicEntryStatus();

        /// <summary>
        /// Constructor used during serialization
        /// </summary>
        public xs2FS_File() { }

        #region Constructors
        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="name"></param>
        /// <param name="time"></param>
        /// <param name="creator"></param>
        public xs2FS_File(string name, DateTime time, string creator) : base(name, time, creator) { }

        /// <summary>
        /// Takes the time and creator from stat and keeps stat as the cached status. FsFileLoadFrom
        /// uses this to add a freshly written file.
        /// </summary>
        public xs2FS_File(string name, xsFsBasicEntryStatus stat)
            : base(name, stat.Time, stat.Creator)
        {
            status = stat;
        }
        #endregion

        #region xsFsBasicEntryStatus access methods
        /// <summary>
        /// The last snapshot fetched from the device. In this class it is replaced only by this
        /// constructor, FsUpdate and the end of FsFileAppendFrom.
        /// </summary>
        public xsFsBasicEntryStatus Status
        {
            get { return status; }
        }
        #endregion

        #region Implementation of AFS_File
        #region Operations
        /// <summary>
        /// The permission check uses the cached status, which may be stale until FsUpdate runs. The
        /// device delete runs before base.FsDelete, so if fs_delfile throws, the local tree keeps
        /// the entry.
        /// </summary>
        public override void FsDelete()
        {
            if (!Status.fsIsDeleteable)
                throw new Exception(String.Format("File {0} isn´t deleteable", RootPath));
            IFS_Folder parentFolder = SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
            parentFolder.FsSetWorkingFolder();
            system.fs_delfile(FsName);
            base.FsDelete();
        }

        /// <summary>
        /// Same order as FsDelete: the device rename must succeed before the tree node takes
        /// newName.
        /// </summary>
        public override void FsRename(string newName)
        {
            if (!Status.fsIsRenameable)
                throw new Exception(String.Format("File {0} isn´t renameable", RootPath));
            IFS_Folder parentFolder = SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
            parentFolder.FsSetWorkingFolder();
            system.fs_rename(FsName, newName);
            base.FsRename(newName);
        }
        #endregion

        #region xs2FS specific Attributes / Methods
        #region Attributes
        /// <summary>
        /// Reported from the cached Status.Len, not queried from the device. It can lag behind the
        /// device until FsUpdate runs.
        /// </summary>
        public override uint FsFileSize
        {
            get
            {
                return Status.Len;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The working folder must be set first because fs_execute receives only FsName.
        /// </summary>
        public override void FsExecute()
        {
            if (!Status.fsIsExecuteable)
                throw new Exception(String.Format("File {0} isn´t executeable", RootPath));
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_execute(FsName);
        }

        /// <summary>
        /// Replaces the whole cached status with a fresh device snapshot. All the Fs flag
        /// properties below read from it.
        /// </summary>
        public override void FsUpdate(bool clearCaches)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            status = system.fs_status(FsName);
        }
        #region FS_FilesToHost
        /// <summary>
        /// Not silent, so the shared progress view is shown.
        /// </summary>
        public static bool FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder)
        {
            return FsFileLoadFrom(sourceHostFile, folder, false);
        }

        /// <summary>
        /// silent passes a null progress, and the worker then skips every progress update.
        /// </summary>
        public static bool FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder, bool silent)
        {
            IProgressView progress = null;
            if (!silent)
                progress = BService.Instance.ProgressView;
            return FsFileLoadFrom(sourceHostFile, folder, progress);
        }

        /// <summary>
        /// Writes a host file into folder under the host file's name. It returns true when the data
        /// was written and false when the device reports the file is already up to date. Errors are
        /// logged and rethrown, and the partial target is deleted.
        /// </summary>
        public static bool FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder, IProgressView progress)
        {
            string targetFileName = Path.GetFileName(sourceHostFile);
            if (progress != null)
                progress.Show(String.Format(Resource1.FS_UploadingFile, targetFileName, folder.FsPath + targetFileName));
            System.IO.Stream inputStream = null;
            bool fileIsOpen = false;
            xs2FS_System fs = folder.FileSystem as xs2FS_System;
            folder.SearchBackward(typeof(ICom));   // needed for MaxServiceBlockSize

            try
            {
                folder.FsSetWorkingFolder();
                // Opens the target for writing and passes the host file's last write time to the
                // device.
                fs.fs_open("w", targetFileName, File.GetLastWriteTime(sourceHostFile));
                fileIsOpen = true;

                // open source
                folder.BreakFileTransfer = false;
                inputStream = File.OpenRead(sourceHostFile);
                BinaryReader hostFile = new BinaryReader(inputStream);

                if (progress != null)
                    progress.ValueInPercent = 0;
                int position = 0;
                int positionCalced = 0;
                do
                {
                    // Check if FsFileTransfer was aborted
                    if (folder.BreakFileTransfer)
                    {
                        // An abort closes the target and deletes the partial file. fileIsOpen is
                        // then false, so the catch and finally blocks below do not close or delete
                        // it a second time.
                        if (fileIsOpen)
                        {
                            fs.fs_close();
                            fileIsOpen = false;
                            fs.fs_delfile(targetFileName);
                        }
                        folder.BreakFileTransfer = false;
                        throw new Exception("User break in FTPP file transfer");
                    }

                    // ReadBytes returns fewer bytes at the end of the stream. With a 512-byte
                    // block and a 1024-byte file, the reads return 512, 512 and 0, so the last
                    // pass writes an empty block.
                    byte[] dataBlock = hostFile.ReadBytes(fs.MaxServiceBlockSize);
                    // The running total of bytes read. The offset the device reports must match it
                    // after each write.
                    positionCalced += dataBlock.Length;
                    // Save data in opened file
                    if (!fs.fs_Write(ref position, dataBlock))
                    {
                        // fs_Write returning false is treated as the file already being up to
                        // date. The finally block still closes the target and refreshes the folder
                        // entry.
                        if (progress != null)
                            progress.Text = String.Format(Resource1.FS_FileAlreadyUpToDate, targetFileName);
                        if (progress != null)
                            progress.ValueInPercent = 100;
                        return false;
                    }
                    // fs_Write sets position to the device's offset after the write. Any
                    // difference from the host count aborts the transfer.
                    if (position != positionCalced)
                        throw new Exception(String.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!",
                            sourceHostFile,
                            folder.RootPath
                        ));
                    int percent = 0;
                    // An empty source counts as complete and also avoids dividing by zero.
                    // Otherwise, for example, 512 of 1024 bytes gives 50.
                    if (inputStream.Length == 0)
                        percent = 100;
                    else
                        percent = Convert.ToInt32((Convert.ToDouble(positionCalced) * 100) / inputStream.Length);

                    // Clamps to 100 because the computed percentage is not otherwise limited.
                    if (percent > 100)
                        percent = 100;
                    if (progress != null)
                        progress.ValueInPercent = percent;
                    BService.Instance.DoDefault();
                }
                while (dataBlock.Length == fs.MaxServiceBlockSize);
                return true;
            }
            catch (Exception ex)
            {
                // Logs the failure, closes and deletes the partial target if it is still open,
                // then rethrows.
                BService.Instance.MessageCollection.AddError(
                    String.Format("Error while uploading file \"{0}\" to folder \"{1}\"!",
                        sourceHostFile,
                        folder.RootPath),
                    ex.Message,
                    ex.StackTrace);
                if (fileIsOpen)
                {
                    // close file first, then delete it!
                    try
                    {
                        fs.fs_close();
                        fileIsOpen = false;
                        fs.fs_delfile(targetFileName);
                    }
                    catch (Exception exCatch)
                    {
                        BService.Instance.MessageCollection.AddWarning("Error reaction (close open file) failed", exCatch.Message, folder);
                    }
                }
                throw ex;
            }
            finally
            {
                if (inputStream != null)
                    inputStream.Close();
                if (progress != null)
                    progress.Close();
                folder.BreakFileTransfer = false;

                try
                {
                    // fileIsOpen is still true here only after a full write or the up-to-date
                    // return.
                    if (fileIsOpen)
                    {
                        fs.fs_close();
                        fileIsOpen = false;

                        // Waits 100 ms before asking the device for the new file's status.
                        BService.Instance.Sleep(100);
                        // A name not yet in the folder gets a new node built from the device
                        // status. An existing node is refreshed in place.
                        if (folder.Child(targetFileName) == null)
                        {
                            try
                            {
                                xsFsBasicEntryStatus status = fs.fs_status(targetFileName);
                                xs2FS_File fsFile = new xs2FS_File(targetFileName, status);
                                folder.Add(fsFile);
                            }
                            catch (Exception ex)
                            {
                                // This exception is caught by the handler just below, so it only
                                // becomes a warning and the method's result stands.
                                throw new Exception(String.Format("Can´t determine status of new copied file \"{0}\"", targetFileName), ex);
                            }
                        }
                        else
                            ((folder.Child(targetFileName) as xs2FS_File)).FsUpdate();
                    }
                }
                catch (Exception exCatch)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", exCatch.Message, folder);
                }
            }
        }


        /// <summary>
        /// Appends a host file to the actual xs2FS_File-Object.
        /// </summary>
        /// <param name="sourceHostFile"></param>
        public override void FsFileAppendFrom(string sourceHostFile)
        {
            // Appends a host file to the end of this device file. On an up-to-date report it stops
            // early; this method has no catch, so errors propagate after the finally block runs.
            AFS_Folder folder = SearchBackward(typeof(IFS_Folder)) as AFS_Folder;
            IProgressView progress = BService.Instance.ProgressView;
            string targetFileName = Path.GetFileName(sourceHostFile);
            progress.Show(String.Format(Resource1.FS_UploadingFile, targetFileName, FsPath));
            System.IO.Stream inputStream = null;
            bool fileIsOpen = false;
            xs2FS_System fs = FileSystem as xs2FS_System;
            SearchBackward(typeof(ICom));   // needed for MaxServiceBlockSize

            try
            {
                folder.FsSetWorkingFolder();
                // Opens this file in append mode, using FsName and the host file's last write
                // time.
                fs.fs_append(FsName, File.GetLastWriteTime(sourceHostFile));
                fileIsOpen = true;

                // open source
                this.BreakFileTransfer = false;
                inputStream = File.OpenRead(sourceHostFile);
                progress.ValueInPercent = 0;

                // The buffer is reused for each read. A short final read is copied into an array
                // of exactly countRead bytes so that no stale data is written.
                byte[] dataBlock = new byte[fs.MaxServiceBlockSize];
                int countRead = 0;
                int position = 0;
                int positionCalced = 0;
                do
                {
                    // Check if FsFileTransfer was aborted
                    if (this.BreakFileTransfer)
                    {
                        if (fileIsOpen)
                        {
                            fs.fs_close();
                            fileIsOpen = false;
                            // An abort deletes this target file itself, including the content it
                            // held before the append.
                            fs.fs_delfile(FsName);
                        }
                        this.BreakFileTransfer = false;
                        throw new Exception("User break in FTPP file transfer");
                    }
                    countRead = inputStream.Read(dataBlock, 0, dataBlock.Length);
                    positionCalced += countRead;
                    byte[] writeBlock = dataBlock;
                    if (countRead < dataBlock.Length)
                    {
                        writeBlock = new byte[countRead];
                        Array.Copy(dataBlock, writeBlock, countRead);
                    }
                    // Save data in opened file
                    if (!fs.fs_Write(ref position, writeBlock))
                    {
                        // The up-to-date report ends the append early. The finally block still
                        // closes the file and refreshes the status.
                        progress.Text = String.Format(Resource1.FS_FileAlreadyUpToDate, targetFileName);
                        progress.ValueInPercent = 100;
                        return;
                    }
                    // The device offset includes the existing length, and Status still holds the
                    // pre-append value. For example, with an existing 100-byte file and a first
                    // 512-byte block, position must be 612.
                    if (position != positionCalced + Convert.ToUInt32(this.Status.Len))
                        throw new Exception(String.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!",
                            sourceHostFile,
                            folder.RootPath
                        ));
                    int percent = 0;
                    if (inputStream.Length == 0)
                        percent = 100;
                    else
                        percent = Convert.ToInt32((Convert.ToDouble(positionCalced) * 100) / inputStream.Length);

                    if (percent > 100)
                        percent = 100;
                    progress.ValueInPercent = percent;
                    BService.Instance.DoDefault();
                }
                while (countRead == dataBlock.Length);
            }
            finally
            {
                if (inputStream != null)
                    inputStream.Close();
                if (progress != null)
                    progress.Close();
                this.BreakFileTransfer = false;

                try
                {
                    // Closes the file, then caches its new status so FsFileSize reflects the
                    // appended length.
                    if (fileIsOpen)
                    {
                        fs.fs_close();
                        status = fs.fs_status(FsName);
                    }
                }
                catch (Exception exCatch)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", exCatch.Message, this);
                }
            }
        }
        #endregion

        #region FS_FilesFromHost
        /// <summary>
        /// Exports the actual xs2FS_File-Object with position 0 and length FsFileSize into an host file
        /// </summary>
        /// <param name="hostFile"></param>
        /// <param name="progress"></param>
        public override void FsFileCopyTo(string hostFile, IProgressView progress)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            // Clears any earlier abort request so only a request made during this copy stops it.
            BreakFileTransfer = false;

            // open target file first
            System.IO.Stream outputStream = null;
            // A size of zero gives no basis for a percentage, so the progress view switches to
            // marquee mode.
            if (progress != null)
                progress.IsMarquee = FsFileSize == 0;

            SearchBackward(typeof(ICom));   // needed for MaxServiceBlockSize
            int position = 0;
            int positionActual = 0;
            try
            {
                // Opens the device file for reading before anything happens on the host side.
                system.fs_open("r", FsName, FsTimeStamp);
                FileInfo f = new FileInfo(hostFile);
                // An existing host file is deleted first. Its read-only flag is cleared beforehand
                // so the delete can succeed.
                if (f.Exists)
                {
                    if (f.IsReadOnly)
                    {
                        f.IsReadOnly = false;
                    }
                    f.Delete();
                }
                outputStream = File.Open(hostFile, FileMode.Create, FileAccess.Write);
                while (true)
                {
                    // Check if FsFileTransfer was aborted
                    if (BreakFileTransfer)
                    {
                        if (outputStream != null)
                        {
                            outputStream.Close();
                            outputStream = null;
                            File.Delete(hostFile);
                        }
                        BreakFileTransfer = false;
                        throw new Exception("User break in FTPP file transfer");
                    }
                    byte[] dataBlock;
                    try
                    {
                        // fs_Read returns the device's next read offset. A negative value marks
                        // the end of the file.
                        positionActual = system.fs_Read(out dataBlock, positionActual, Convert.ToInt32(system.MaxServiceBlockSize));
                    }
                    catch (Exception backEx)
                    {
                        throw new Exception(String.Format("Error while reading data from file '{0}'! Calculated position = {1}, real position = {2}", FsFullInternalFilePath, position, positionActual), backEx);
                    }

                    // position counts the bytes received on the host. It is used for the mismatch
                    // check and the error messages.
                    position += dataBlock.Length;
                    // Save data in open file
                    outputStream.Write(dataBlock, 0, dataBlock.Length);
                    BService.Instance.Sleep(10);
                    // The end check comes after the write, so the final block returned with the
                    // negative offset is still saved.
                    if (positionActual < 0)
                    {
                        if (progress != null)
                            progress.ValueInPercent = 100;
                        break;
                    }

                    // Any difference between the host count and the device offset aborts the copy.
                    if (positionActual != position)
                        throw new Exception(String.Format("Block mismatch while downloading file \"{0}\"!",
                            RootPath
                        ));

                    try
                    {
                        // For example, 256 of 1024 bytes gives 25. Any error while setting
                        // progress is ignored.
                        if (progress != null && FsFileSize != 0)
                            progress.ValueInPercent = Convert.ToInt32((Convert.ToDouble(position) / FsFileSize) * 100);
                    }
                    catch { }
                    BService.Instance.DoDefault();
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including aborts and block mismatches, with the path, the
                // host count and the device offset.
                throw new Exception(String.Format("Error while reading data from file '{0}'! Calculated position = {1}, real position = {2}", FsFullInternalFilePath, position, positionActual), ex);
            }
            finally
            {
                if (outputStream != null)
                    outputStream.Close();
                BreakFileTransfer = false;
                try
                {
                    // The device file is closed whatever happened. A failure to close is only
                    // logged as a warning.
                    system.fs_close();
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", e.Message, this);
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region Implementation of IFS_File

        /// <summary>
        /// This and the flag properties below read the cached status and do not query the device.
        /// </summary>
        public override bool FsIsDeleteable
        {
            get { return Status.fsIsDeleteable; }
        }

        public override bool FsIsHidden
        {
            get { return Status.fsIsHidden; }
        }

        public override bool FsIsReadable
        {
            get { return Status.fsIsReadable; }
        }

        public override bool FsIsWriteable
        {
            get { return Status.fsIsWriteable; }
        }

        public override bool FsIsRenameable
        {
            get
            {
                return Status.fsIsRenameable;
            }
        }

        public override bool FsIsTextFile
        {
            get { return Status.fsIsTextFile; }
        }

        public override bool FsIsExecuteableFile
        {
            get { return Status.fsIsExecuteable; }
        }
        #endregion
    }
}
