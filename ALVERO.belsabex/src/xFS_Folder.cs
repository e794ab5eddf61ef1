/*
 * Represents a remote folder of the belsabex file system as a node whose children are xFS_Folder
 * and xFS_File entries, and maps folder operations to xFS_System commands. FsSetWorkingFolder
 * turns the node's path into a ChangeDir call. Every other remote operation first calls it on this
 * folder or on the enclosing one, because the commands take bare names. FsUpdate rebuilds the
 * subtree from fs_dir and fs_status. The static FsFileLoadFrom uploads a host file block by block
 * through the FTPP parameters and then adds or refreshes the matching xFS_File child.
 */
using ParaContainer = Vendor.DriveServiceTool.Abstracts.APara; // the parameter with sub-parameters, under its older name
namespace Vendor.DriveServiceTool.belsabex
{
    using Vendor.DriveServiceTool.Abstracts;
    using System;
    using System.IO;
    using Vendor.DriveServiceTool.Interfaces;


    public class xFS_Folder : AFS_Folder
    {
        /// <summary>
        /// Defaults for folders built without a status record: deletable, readable and writable,
        /// not hidden.
        /// </summary>
        bool fsIsDeleteable = true;
        bool fsIsHidden;
        bool fsIsReadable = true;
        bool fsIsWriteable = true;

        /// <summary>
        /// Looked up with SearchBackward on every access; null when no xFS_System is found, in
        /// which case every remote call here fails.
        /// </summary>
        private xFS_System system
        {
            get { return SearchBackward(typeof (xFS_System)) as xFS_System; }
        }

        public xFS_Folder()
        {
        }

        /// <summary>
        /// Keeps the field defaults; used by AddSubFolder for nodes that exist only locally.
        /// </summary>
        public xFS_Folder(string name)
            : base(name)
        {

        }

        public xFS_Folder(string name, DateTime time, string creator)
            : base(name, time, creator)
        {
            fsIsDeleteable = true;
            fsIsHidden = false;
            fsIsReadable = true;
            fsIsWriteable = true;
        }

        /// <summary>
        /// Each flag is true exactly when its OdefsFileAbilities bit is set in the status record
        /// from the parent's listing.
        /// </summary>
        public xFS_Folder(string name, xFsBasicEntryStatus stat)
            : base(name, stat.time, stat.creator)
        {
            fsIsDeleteable = ((stat.accessState & (uint)OdefsFileAbilities.DeletableFile) != 0);
            fsIsHidden = ((stat.accessState & (uint)OdefsFileAbilities.StealthFile) != 0);
            fsIsReadable = ((stat.accessState & (uint)OdefsFileAbilities.ReadableFile) != 0);
            fsIsWriteable = ((stat.accessState & (uint)OdefsFileAbilities.WritableFile) != 0);
        }


        public override bool FsIsDeleteable
        {
            get { return fsIsDeleteable; }
        }

        public override bool FsIsHidden
        {
            get { return fsIsHidden; }
        }

        public override bool FsIsReadable
        {
            get { return fsIsReadable; }
        }

        public override bool FsIsWriteable
        {
            get { return fsIsWriteable; }
        }

        public override bool FsIsRenameable
        {
            get { return base.FsIsRenameable; }
        }
        /// <summary>
        /// Changes the remote directory to this folder's path relative to system, with each
        /// AFS_Folder.PathSeperator replaced by a backslash.
        /// </summary>
        public override void FsSetWorkingFolder()
        {
            system.ChangeDir(PartialRootPath(system).Replace(AFS_Folder.PathSeperator, @"\"));
        }
        // assumes, that the path part is already transfered by the path base class
        public override void FsUpdate(bool clearCache)
        {
            // Clear drops all children first, so entries removed remotely disappear and the
            // children come only from the new listing.
            Clear();
            if (clearCache)
            {
                // Only the top-level call can clear the path cache, because the recursive calls
                // below pass false.
                system.UpdatePathCache();
            }
            // fs_dir and fs_status work on the current remote directory, so it must be this folder
            // before listing.
            FsSetWorkingFolder();

            string[] FNames = system.fs_dir();
            foreach (string FName in FNames)
            {
                xFsBasicEntryStatus nodeStatus;
                try
                {
                    nodeStatus = system.fs_status(FName);
                }
                catch
                {
                    // A failing status is logged with the entry name and the folder path and then
                    // rethrown, so one unreadable entry stops the whole update.
                    BService.Instance.MessageCollection.AddWarning("Error while status determination of node", FName, RootPath);
                    throw;
                }
                // The SubDirectory bit alone decides between creating a folder and a file.
                if ((nodeStatus.accessState & (uint)OdefsFileAbilities.SubDirectory) != 0)
                {
                    xFS_Folder subFolder =
                        new xFS_Folder(
                            FName, nodeStatus);
                    Add(subFolder);
                    // Subfolders take over this folder's Online state.
                    subFolder.Online = Online;
                }
                else
                {
                    xFS_File file = new xFS_File(FName, nodeStatus);
                    Add(file);
                }
            }

            // Recursion starts only after every entry here has its status, because each child
            // update changes the working directory. The whole subtree is rebuilt depth first.
            foreach (IFS_Folder subFolder in FsFolders)
            {
                subFolder.FsUpdate(false);
            }
        }

        /// <summary>
        /// Re-reads this folder's own flags from the enclosing folder; a failure is recorded only
        /// as information and the old flags stay.
        /// </summary>
        void UpdateAccessStatus()
        {
            try
            {
                (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
                xFsBasicEntryStatus stat = system.fs_status(FsName);
                fsIsDeleteable = ((stat.accessState & (uint)OdefsFileAbilities.DeletableFile) != 0);
                fsIsHidden = ((stat.accessState & (uint)OdefsFileAbilities.StealthFile) != 0);
                fsIsReadable = ((stat.accessState & (uint)OdefsFileAbilities.ReadableFile) != 0);
                fsIsWriteable = ((stat.accessState & (uint)OdefsFileAbilities.WritableFile) != 0);
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddInformation(ex.Message, this);
            }
        }


        /// <summary>
        /// The remote directory is created before the local node, so a failing fs_mkdir leaves the
        /// tree unchanged; the new node gets the default flags.
        /// </summary>
        public override IFS_Folder FsMakeSubFolder(string SubFolderName, DateTime time, string creator)
        {
            FsSetWorkingFolder();
            system.fs_mkdir(SubFolderName, time);

            xFS_Folder folder = new xFS_Folder(SubFolderName, time, creator);
            Add(folder);
            return folder;
        }

        /// <summary>
        /// Same order as for files: enclosing folder as working folder, fs_delDir by name, then
        /// base.FsDelete only if that did not throw.
        /// </summary>
        public override void FsDelete()
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_delDir(FsName);

            base.FsDelete();
        }

        public override void FsRename(string newName)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_rename(FsName, newName);

            base.FsRename(newName);
        }

        /// <summary>
        /// Uploads sourceHostFile under its own file name into folder. Returns true after the last
        /// block, and false when a block reports FileAlreadyUpToDate. The block protocol matches
        /// xFS_File.FsFileAppendFrom, but the file is opened with "w" and progress is counted from
        /// the total sent so far.
        /// </summary>
        public static bool FsFileLoadFrom(string sourceHostFile, AFS_Folder folder, IProgressView progress)
        {
            string FileName = System.IO.Path.GetFileName(sourceHostFile);
            if (progress != null)
            {
                progress.Show(String.Format(Resource1.FS_UploadingFile, FileName,
                                                          folder.FsPath + FileName));
            }
            Stream sourceHostFileStream = null;
            bool fileOpen = false;
            xFS_System zxFSS = (folder.FileSystem as xFS_System);
            ICom icom = folder.SearchBackward(typeof(ICom)) as ICom;
            icom.ParameterChangesDetectionEnabled = false;
            try
            {
                zxFSS.SetCommandTimeOut(xFS_System.FTP_Timeout_Extended);
                folder.FsSetWorkingFolder();
                zxFSS.fs_open("w", FileName, File.GetLastWriteTime(sourceHostFile));
                icom.ParameterChangesDetectionEnabled = false;
                fileOpen = true;

                folder.BreakFileTransfer = false;
                sourceHostFileStream = File.OpenRead(sourceHostFile);
                if (progress != null)
                {
                    progress.ValueInPercent = 0;
                }

                // Four bytes per child of FTPP_Data; a read shorter than this ends the loop, even
                // a read of 0 bytes after a full last block.
                byte[] buffer = new Byte[(zxFSS.FTPP_Data as ParaContainer).ChildCount * 4];	// because of byte access
                int readLen = 0;
                double doValue = 0;
                do
                {
                    if (folder.BreakFileTransfer)
                    {
                        if (fileOpen)
                        {
                            zxFSS.fs_close();
                            fileOpen = false;
                            zxFSS.fs_delfile(FileName);
                        }
                        folder.BreakFileTransfer = false;
                        throw (new Exception("User break in FTPP file transfer"));
                    }
                    readLen = sourceHostFileStream.Read(buffer, 0, buffer.Length);
                    zxFSS.FTPP_Data.ParaStream.BaseStream.Position = 0;
                    zxFSS.FTPP_Data.ParaStream.BaseStream.Write(buffer, 0, readLen);
                    zxFSS.FTPP_Data.AllDirty = true;
                    (zxFSS.FTPP_Data as ParaContainer).Flush();

                    zxFSS.FTPP_Length.DirectAsDouble = Convert.ToDouble(readLen);
                    zxFSS.FTPP_Access.DirectAsDouble = 2;
                    BService.Instance.Sleep(10);

                    //Wait for acknowledgement of partial data transfer
                    {
                        int loopCount = 0;
                        while (zxFSS.FTPP_Access.DirectAsDouble > 0)
                        {
                            // This limit is 2000 polls, each with Sleep(15), instead of the 1500
                            // polls with Sleep(10) used by xFS_File.
                            if (loopCount > 2000)
                            {
                                throw new System.Exception("Timeout for acknowledgement of processed data block elapsed");
                            }
                            BService.Instance.DoDefault();
                            BService.Instance.Sleep(15);
                            loopCount++;
                        }
                    }
                    BService.Instance.DoDefault();
                    BService.Instance.Sleep(10);
                    int ret = zxFSS.ShowErrorStateWindow(false, false);

                    if ((xFS_System.ErrorStatus)Enum.ToObject(typeof(xFS_System.ErrorStatus), ret) ==
                        xFS_System.ErrorStatus.FileAlreadyUpToDate)
                    {
                        if (progress != null)
                        {
                            progress.Text = String.Format(Resource1.FS_FileAlreadyUpToDate, FileName);
                            progress.ValueInPercent = 100;
                        }
                        return false;
                    }
                    if (ret != 0)
                    {
                        zxFSS.ShowErrorStateWindow(false);
                    }
                    // With a running total, a 1000-byte file in 256-byte blocks shows 26, 51, 77
                    // and 100.
                    doValue += readLen;

                    int progressValue;
                    if (sourceHostFileStream.Length == 0)
                    {
                        progressValue = 100;
                    }
                    else
                    {
                        progressValue = Convert.ToInt32(doValue / (double)(sourceHostFileStream.Length) * 100);
                    }
                    if (progressValue > 100)
                    {
                        progressValue = 100;
                    }

                    if (progress != null)
                    {
                        progress.ValueInPercent = progressValue;
                    }
                    BService.Instance.DoDefault();
                }
                while (readLen == buffer.Length);
                return true;
            }
            catch
            {
                // On any failure an opened remote file is closed and deleted, so no partial file
                // stays behind. fileOpen is cleared so finally does not close it again, and the
                // exception is rethrown.
                if (fileOpen)
                {
                  try
                  {
                    zxFSS.fs_close();
                    fileOpen = false;
                    zxFSS.fs_delfile(FileName);
                  }
                  catch (Exception ex)
                  {
                    BService.Instance.MessageCollection.AddWarning("Error reaction (close opened file) failed",
                                                                   ex.Message, folder);
                  }
                }
                throw;
            }
            finally
            {
                zxFSS.ResetCommandTimeOut();
                if (icom != null)
                {
                    icom.ParameterChangesDetectionEnabled = true;
                }
                if (sourceHostFileStream != null)
                {
                    sourceHostFileStream.Close();
                }
                if (progress != null)
                {
                    progress.Close();
                }
                folder.BreakFileTransfer = false;

                try
                {
                    // Still true after a full upload or after the up-to-date return. The file is
                    // closed, and after Sleep(2000) a new child is added from fs_status, or the
                    // existing child is refreshed.
                    if (fileOpen)
                    {
                        zxFSS.fs_close();
                        fileOpen = false;

                        BService.Instance.Sleep(2000);
                        if (folder.Child(FileName) == null)
                        {
                            xFsBasicEntryStatus fileStatus;
                            try
                            {
                                fileStatus = zxFSS.fs_status(FileName);
                                xFS_File file = new xFS_File(FileName, fileStatus);
                                folder.Add(file);
                            }
                            catch (Exception ex)
                            {
                                // Caught by the surrounding catch and recorded only as a warning,
                                // like a failed close.
                                throw new Exception(string.Format("Can´t determine status of new copied file \"{0}\"",FileName),ex);
                            }
                        }
                        else
                        {
                            (folder.Child(FileName) as xFS_File).FsUpdate();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", ex.Message, folder);
                }
            }
        }
        public static bool FsFileLoadFrom(string sourceHostFile, AFS_Folder folder)
        {
            // Not silent, so the default progress view from BService is used.
            return FsFileLoadFrom(sourceHostFile, folder, false);
        }

        public static bool FsFileLoadFrom(string sourceHostFile, AFS_Folder folder, bool silent)
        {
            IProgressView progress = null;
            // silent true uploads with no progress view at all.
            if (!silent)
            {
                progress = BService.Instance.ProgressView;
            }
            return FsFileLoadFrom(sourceHostFile, folder, progress);
        }

        public override bool FsFileLoadFrom(string sourceHostFile, IProgressView progress)
        {
            // Returns false without touching the remote side when CanOverwritePossiblyExistingFile
            // refuses.
            if (!CanOverwritePossiblyExistingFile(sourceHostFile))
            {
                return false;
            }
            return FsFileLoadFrom(sourceHostFile, this, progress);
        }
        public override bool FsFileLoadFrom(string sourceHostFile)
        {
            // Goes through the static overloads with the default progress view and without calling
            // CanOverwritePossiblyExistingFile.
            return FsFileLoadFrom(sourceHostFile, this);
        }

        /// <summary>
        /// Adds a local node only; unlike FsMakeSubFolder it creates no remote directory.
        /// </summary>
        public override IFS_Folder AddSubFolder(string SubFolderName)
        {
            xFS_Folder subFolder = new xFS_Folder(SubFolderName);
            Add(subFolder);
            return subFolder;
        }

    }
}
