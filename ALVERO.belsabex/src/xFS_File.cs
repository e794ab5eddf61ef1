/*
 * Represents one remote file of the belsabex file system in the local tree and carries out its
 * operations through the xFS_System found above it. The flags and size come from an
 * xFsBasicEntryStatus, given either at construction or on FsUpdate, and the property overrides
 * just return those stored values. Each remote command gets only the bare FsName, so the enclosing
 * folder is made the working folder first. Uploads and downloads move the data one block at a time
 * through FTPP_Data, FTPP_Length and FTPP_Access, and FTPP_Access is polled for each block's
 * acknowledgement. Meanwhile change detection on ICom is off and the command timeout is extended
 * until the transfer ends.
 */
using ParaContainer = Vendor.DriveServiceTool.Abstracts.APara; // the parameter with sub-parameters, under its older name
namespace Vendor.DriveServiceTool.belsabex
{
    using Vendor.DriveServiceTool.Abstracts;

    using System;
    using System.IO;
    using Vendor.DriveServiceTool.Interfaces;


    public class xFS_File : AFS_File
    {
        /// <summary>
        /// Defaults that hold until SetStatus runs, which the parameterless and name/time/creator
        /// constructors never call: deletable, readable and writable, not hidden, size zero,
        /// neither text nor executable.
        /// </summary>
        bool fsIsDeleteable = true;
        bool fsIsHidden;
        bool fsIsReadable = true;
        bool fsIsWriteable = true;
        uint fsFileSize;
        bool fsIsTextFile;
        bool fsIsExecuteableFile;

        /// <summary>
        /// Looked up with SearchBackward on every access rather than stored; the as cast gives null
        /// if the found object is not an xFS_System, so each remote call below needs such an object
        /// above this entry.
        /// </summary>
        private xFS_System system
        {
            get { return SearchBackward(typeof (xFS_System)) as xFS_System; }
        }

        public xFS_File()
        {
        }

        public xFS_File(string name, DateTime time, string creator)
            : base(name, time, creator)
        {
        }

        /// <summary>
        /// Builds the entry from a remote status record, so its flags, size, creator and timestamp
        /// match what fs_status or a folder listing reported.
        /// </summary>
        public xFS_File(string name, xFsBasicEntryStatus stat)
            : base(name, stat.time, stat.creator)
        {
            SetStatus(stat);           
        }

        /// <summary>
        /// Each flag is true exactly when its OdefsFileAbilities bit is set in accessState; a state
        /// holding only the ReadableFile bit gives readable true and all other flags false.
        /// Creator, length and timestamp are copied as well, so a later FsUpdate replaces all of
        /// them.
        /// </summary>
        void SetStatus(xFsBasicEntryStatus stat)
        {
            fsIsDeleteable = ((stat.accessState & (uint)OdefsFileAbilities.DeletableFile) != 0);
            fsIsHidden = ((stat.accessState & (uint)OdefsFileAbilities.StealthFile) != 0);
            fsIsReadable = ((stat.accessState & (uint)OdefsFileAbilities.ReadableFile) != 0);
            fsIsWriteable = ((stat.accessState & (uint)OdefsFileAbilities.WritableFile) != 0);
            fsFileSize = stat.len;
            fsIsTextFile = ((stat.accessState & (uint)OdefsFileAbilities.TextFile) != 0);
            fsIsExecuteableFile = ((stat.accessState & (uint)OdefsFileAbilities.ExecuteableFile) != 0);

            FsCreator = stat.creator;
            fsFileSize = stat.len;
            FsTimeStamp = stat.time;

            if (FsFileSize == 0)
            {
                fsFileSize = 0;
            }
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
        /// base.FsDelete is reached only if fs_delfile returned without an exception.
        /// </summary>
        public override void FsDelete()
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_delfile(FsName);

            base.FsDelete();
        }
        /// <summary>
        /// Same order as FsDelete: working folder, remote rename under the old FsName, then
        /// base.FsRename only if the remote call did not throw.
        /// </summary>
        public override void FsRename(string newName)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_rename(FsName, newName);
            base.FsRename(newName);
        }

        public override uint FsFileSize
        {
            get
            {
                return fsFileSize;
            }
        }

        public override bool FsIsTextFile
        {
            get { return fsIsTextFile; }
        }

        public override bool FsIsExecuteableFile
        {
            get { return fsIsExecuteableFile; }
        }

        /// <summary>
        /// Only starts the remote command for this name in the enclosing folder; nothing local
        /// changes.
        /// </summary>
        public override void FsExecute()
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_execute(FsName);
        }

        // assumes, that the path part is already transfered by the path base class
        //
        // Files on the box doesn´t need a seperate updating because this isn´t cached.
        public override void FsUpdate(bool clearCaches)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            // Re-reads this file's status by name from the working folder set above and applies it
            // through SetStatus.
            SetStatus(system.fs_status(FsName));
        }
        /// <summary>
        /// Appends a host file to this remote file, which fs_append opens with the host file's last
        /// write time. The data is then sent block by block until a read returns less than a full
        /// buffer. A FileAlreadyUpToDate status after a block ends the method early without an
        /// exception. In both cases finally closes the remote file because fileOpen is still true.
        /// </summary>
        public override void FsFileAppendFrom(string sourceHostFile)
        {
            AFS_Folder currentDir = SearchBackward(typeof(IFS_Folder)) as AFS_Folder;
            IProgressView progress = BService.Instance.ProgressView;
            String FileName = System.IO.Path.GetFileName(sourceHostFile);
            progress.Show(String.Format(Resource1.FS_UploadingFile, FileName, FsPath));

            Stream sourceHostFileStream = null;
            bool fileOpen = false;
            xFS_System zxFSS = (this.FileSystem as xFS_System);
            ICom icom = SearchBackward(typeof(ICom)) as ICom;
            // Switched off before the try and back on in finally, so an exception anywhere in the
            // transfer does not leave change detection off.
            icom.ParameterChangesDetectionEnabled = false;
            try
            {
                zxFSS.SetCommandTimeOut(xFS_System.FTP_Timeout_Extended);
                currentDir.FsSetWorkingFolder();
                zxFSS.fs_append(FsName, System.IO.File.GetLastWriteTime(sourceHostFile));
                // From here on finally must close the remote file; the cancel branch clears this
                // flag itself after closing, so the file is not closed twice.
                fileOpen = true;

                BreakFileTransfer = false;
                sourceHostFileStream = System.IO.File.OpenRead(sourceHostFile);
                progress.ValueInPercent = 0;

                // A block is four bytes per child of FTPP_Data: with 64 children it is 256 bytes.
                // This size also decides when the loop stops.
                byte[] buffer = new Byte[(zxFSS.FTPP_Data as ParaContainer).ChildCount * 4];	// because of byte access
                int readLen = 0;
                do
                {
                    // On cancel the remote file is closed and then deleted by FsName of this
                    // entry.
                    if (BreakFileTransfer)
                    {
                        if (fileOpen)
                        {
                            zxFSS.fs_close();
                            fileOpen = false;
                            zxFSS.fs_delfile(FsName);
                        }
                        BreakFileTransfer = false;
                        // The exception leaves the remaining cleanup to finally, which finds
                        // fileOpen false and does not close again.
                        throw (new Exception("User break in FTPP file transfer"));
                    }
                    // A read shorter than the buffer marks the last block. For a 512-byte file and
                    // 256-byte blocks the reads return 256, 256 and 0, so a final block of length
                    // 0 is still sent.
                    readLen = sourceHostFileStream.Read(buffer, 0, buffer.Length);
                    (zxFSS.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                    try
                    {
                        // The block is written from the start of the parameter stream, marked
                        // dirty and flushed before FTPP_Length gets the byte count. Setting
                        // FTPP_Access to 2 comes last and hands the block over.
                        zxFSS.FTPP_Data.ParaStream.BaseStream.Position = 0;
                        zxFSS.FTPP_Data.ParaStream.BaseStream.Write(buffer, 0, readLen);
                        zxFSS.FTPP_Data.AllDirty = true;
                        (zxFSS.FTPP_Data as ParaContainer).Flush();

                        zxFSS.FTPP_Length.DirectAsDouble = Convert.ToDouble(readLen);
                        zxFSS.FTPP_Access.DirectAsDouble = 2;

                    }
                    finally
                    {
                        (zxFSS.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                    }
                    BService.Instance.Sleep(10);
                    //Wait for acknowledgement of partial data transfer
                    {
                        int loopCount = 0;
                        // The loop ends when FTPP_Access is no longer positive, which the code
                        // takes as the acknowledgement. After more than 1500 polls, each with
                        // DoDefault and Sleep(10), it throws.
                        while (zxFSS.FTPP_Access.DirectAsDouble > 0)
                        {
                            if (loopCount > 25 * 60)
                            {
                                throw new System.Exception("Timeout for acknowledgement of processed data block elapsed");
                            }
                            BService.Instance.DoDefault();
                            BService.Instance.Sleep(10);
                            loopCount++;
                        }
                    }
                    BService.Instance.DoDefault();
                    BService.Instance.Sleep(10);
                    // The returned status is checked against FileAlreadyUpToDate first, so that
                    // status ends the upload as finished instead of being passed on as an error.
                    int ret = zxFSS.ShowErrorStateWindow(false, false);

                    if ((xFS_System.ErrorStatus)Enum.ToObject(typeof(xFS_System.ErrorStatus), ret) == xFS_System.ErrorStatus.FileAlreadyUpToDate)
                    {
                        progress.Text = String.Format(Resource1.FS_FileAlreadyUpToDate, FileName);
                        progress.ValueInPercent = 100;
                        return;
                    }
                    // Any other nonzero status is handed to the one-argument ShowErrorStateWindow.
                    if (ret != 0)
                    {
                        zxFSS.ShowErrorStateWindow(false);
                    }

                    int DoValue;
                    // An empty host file has no size to divide by, so progress goes straight to
                    // 100.
                    if (sourceHostFileStream.Length == 0)
                    {
                        DoValue = 100;
                    }
                    else
                    {
                        // Adds this block's rounded share to the value already shown. For a
                        // 1000-byte file in 256-byte blocks the values are 26, 52, 78 and then
                        // 101, which the cap below turns into 100.
                        DoValue = Convert.ToInt32(Convert.ToDouble(readLen) / (double)(sourceHostFileStream.Length) * 100) + progress.ValueInPercent;
                    }
                    if (DoValue > 100)
                    {
                        DoValue = 100;
                    }
                    progress.ValueInPercent = DoValue;
                    BService.Instance.DoDefault();
                }
                while (readLen == buffer.Length);
            }
            finally
            {
                // A failed close becomes a warning, so the rest of the cleanup still runs and an
                // exception already in flight is not replaced.
                try
                {
                    if (fileOpen)
                    {
                        zxFSS.fs_close();
                    }
                }
                catch (System.Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", ex.Message, this);
                }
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
                // Cleared again so the next transfer on this entry does not start cancelled.
                BreakFileTransfer = false;
            }
        }

        /// <summary>
        /// Downloads this remote file into hostFile, creating or overwriting it. Each round asks
        /// for one full buffer and waits for the acknowledgement. It then reads the delivered count
        /// from FTPP_Length and writes that many bytes to the host file. A round that delivers
        /// fewer bytes than the buffer ends the loop. On cancel the partly written host file is
        /// closed and deleted before the exception is thrown.
        /// </summary>
        public override void FsFileCopyTo(string hostFile, IProgressView progress)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            BreakFileTransfer = false;
            int readLength = 0;
            Stream hostStream = null;
            if (progress != null)
            {
                // A size of zero gives no percentage to compute, so the view runs as a marquee.
                progress.IsMarquee = (FsFileSize == 0);
            }
            ICom icom = SearchBackward(typeof(ICom)) as ICom;
            icom.ParameterChangesDetectionEnabled = false;
            bool fileOpen = false;
            try
            {
                system.SetCommandTimeOut(xFS_System.FTP_Timeout_Extended);
                // Opened for reading with the stored timestamp; fileOpen tells the cleanup whether
                // a close is still needed.
                system.fs_open("r", FsName, FsTimeStamp);
                fileOpen = true;
                hostStream = System.IO.File.Open(hostFile, FileMode.Create, FileAccess.Write);
                byte[] buffer = new Byte[(system.FTPP_Data as ParaContainer).ChildCount * 4];	// because of byte access

                int transferedBytes = 0;
                do
                {
                    if (BreakFileTransfer)
                    {
                        if (hostStream != null)
                        {
                            hostStream.Close();
                            hostStream = null;
                            System.IO.File.Delete(hostFile);
                        }
                        BreakFileTransfer = false;
                        throw (new Exception("User break in FTPP file transfer"));
                    }
                    (system.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = false;
                    try
                    {
                        // Asks for a full buffer; setting FTPP_Access to 1 starts the read, and
                        // the wait below uses the same 1500-poll limit as the upload.
                        system.FTPP_Length.DirectAsDouble = Convert.ToDouble(buffer.Length);
                        system.FTPP_Access.DirectAsDouble = 1;
                        BService.Instance.Sleep(10);
                        //Wait for acknowledgement of partial data transfer
                        {
                            int loopCount = 0;
                            while (system.FTPP_Access.DirectAsDouble > 0)
                            {
                                if (loopCount > 25 * 60)
                                {
                                    throw new System.Exception("Timeout for acknowledgement of processed data block elapsed");
                                }
                                BService.Instance.DoDefault();
                                BService.Instance.Sleep(10);
                                loopCount++;
                            }
                        }
                        system.ShowErrorStateWindow(false);
                        // After the acknowledgement FTPP_Length holds the count actually
                        // delivered, which can be below the request. Only that many bytes are
                        // copied out of FTPP_Data, after Update has refreshed it.
                        transferedBytes = Convert.ToInt32(system.FTPP_Length.DirectAsDouble);
                        system.FTPP_Data.Update();
                        system.FTPP_Data.ParaStream.BaseStream.Position = 0;
                        system.FTPP_Data.ParaStream.BaseStream.Read(buffer, 0, transferedBytes);

                        hostStream.Write(buffer, 0, transferedBytes);
                        readLength += transferedBytes;
                    }
                    finally
                    {
                        (system.SearchBackward(typeof(ICom)) as ICom).ParameterChangesDetectionEnabled = true;
                    }
                    try
                    {
                        // Uses the size from the last status, so 512 of 1000 bytes shows 51. The
                        // empty catch keeps a progress failure from stopping the download.
                        if ((progress != null) && (FsFileSize != 0))
                        {
                            progress.ValueInPercent = Convert.ToInt32(Convert.ToDouble(readLength) / (double)(FsFileSize) * 100);
                        }
                    }
                    catch
                    {
                    }
                    BService.Instance.DoDefault();
                }
                while (transferedBytes == buffer.Length);
                // The normal end closes here and clears fileOpen, so finally closes only when an
                // exception left the file open.
                if (fileOpen)
                {
                    system.fs_close();
                    fileOpen = false;
                }
            }
            finally
            {
                system.ResetCommandTimeOut();
                if (icom != null)
                {
                    icom.ParameterChangesDetectionEnabled = true;
                }
                if (hostStream != null)
                {
                    hostStream.Close();
                }
                BreakFileTransfer = false;
                // The close in finally comes last, after the host stream is closed; a failure
                // there becomes a warning.
                try
                {
                    if (fileOpen)
                    {
                        system.fs_close();
                    }
                }
                catch (System.Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning("FTPP close file failed", ex.Message, this);
                }
            }
        }
    }
}
