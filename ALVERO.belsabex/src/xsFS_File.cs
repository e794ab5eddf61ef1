/*
 * Represents one file on the device file system and carries out its operations by sending commands
 * through the ancestor xsFS_System. Each command that names the file first makes the parent folder
 * the device's working folder, because the commands receive only the entry name. Transfers run in
 * blocks of up to MaxServiceBlockSize and compare the running byte count that the device reports
 * with what was sent or received. Between blocks they honour BreakFileTransfer and update the
 * progress view, and they close the device file in finally. Permission flags and size come from a
 * cached xsFsBasicEntryStatus, which FsUpdate, the upload and the append refresh.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DmTools;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts.Dialogue;

namespace Vendor.DriveServiceTool.belsabex
{
    public class xsFS_File : AFS_File
    {
        /// <summary>
        /// Looked up again through SearchBackward on every access rather than stored, so it always
        /// resolves through the current ancestors of this node.
        /// </summary>
        private xsFS_System system => SearchBackward(typeof(xsFS_System)) as xsFS_System;

        /// <summary>
        /// Cached device status that supplies the size and the permission flags; it stays at its
        /// default until a constructor or a refresh replaces it.
        /// </summary>
        private xsFsBasicEntryStatus status = new xsFsBasicEntryStatus();

        public xsFS_File()
        {
        }

        public xsFS_File(string name, DateTime time, string creator)
            : base(name, time, creator)
        {
        }


        /// <summary>
        /// Takes time and creator from the status reported by the device, so the node and its
        /// cached flags agree from the start.
        /// </summary>
        public xsFS_File(string name, xsFsBasicEntryStatus stat)
            : base(name, stat.Time, stat.Creator)
        {
            status = stat;
        }

        public xsFsBasicEntryStatus Status
        {
            get { return status; }
        }


        /// <summary>
        /// The cached flag is checked before any device command, so a file that is not deleteable
        /// is never touched. The parent becomes the working folder because fs_delfile gets only
        /// FsName. The base class is called only after the device delete has succeeded.
        /// </summary>
        public override void FsDelete()
		{
            if (!Status.fsIsDeleteable)
                throw new Exception(string.Format("File {0} isn´t deleteable", RootPath));

			(SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_delfile(this.FsName);
            base.FsDelete();
        }


        /// <summary>
        /// Renames on the device before calling base.FsRename, so that if the device call throws,
        /// the node keeps its old name.
        /// </summary>
        public override void FsRename(string newName)
		{
            if (!Status.fsIsRenameable)
                throw new Exception(string.Format("File {0} isn´t renameable", RootPath));

			(SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_rename(this.FsName, newName);
            base.FsRename(newName);
        }

		
		/// <summary>
		/// Reports the Len from the cached status, so the value is only as current as the last
		/// FsUpdate, upload or append.
		/// </summary>
		public override uint FsFileSize
		{
			get
			{
				return status.Len;
			}
		}


        public override void FsExecute() 
		{
            if (!Status.fsIsExecuteable)
                throw new Exception(string.Format("File {0} isn´t executeable", RootPath));

			(SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_execute(this.FsName);
        }

        /// <summary>
        /// The clearCaches argument is ignored; the only effect is to replace the cached status
        /// with fresh data from the device.
        /// </summary>
        public override void FsUpdate(bool clearCaches)
		{
			(SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
			status = system.fs_status(FsName);
		}

		public static bool FsFileLoadFrom(string sourceHostFile, xsFS_Folder folder)
		{
            return FsFileLoadFrom(sourceHostFile, folder, false);
        }

		/// <summary>
		/// When silent is false, the shared BService progress view is used; when it is true, null
		/// is passed and every progress call below is skipped.
		/// </summary>
		public static bool FsFileLoadFrom(string sourceHostFile, xsFS_Folder folder, bool silent)
		{
            IProgressView progress = null;
			if (!silent)
			{
				progress = BService.Instance.ProgressView;
			}
            return FsFileLoadFrom(sourceHostFile, folder, progress);
        }

        /// <summary>
        /// Uploads a host file into folder under the same file name and returns false if the device
        /// reports it as already up to date. Any other failure is logged, the partial device file
        /// is closed and deleted, and the exception is rethrown. On success or up to date, finally
        /// closes the file and creates or refreshes the child node.
        /// </summary>
        public static bool FsFileLoadFrom(string sourceHostFile, xsFS_Folder folder, IProgressView progress)
        {
            string name = Path.GetFileName(sourceHostFile);
            if (progress != null)
                progress.Show(string.Format(Resource1.FS_UploadingFile, name, folder.FsPath + name));


            Stream sourceStream = null;
            // Set to true once the device file is open; each cleanup path checks it so that
            // fs_close runs only once.
            bool locked = false;
            xsFS_System system = folder.FileSystem as xsFS_System;
            folder.SearchBackward(typeof(ICom));
            try
            {
                folder.FsSetWorkingFolder();
                // The host file's last write time is sent with the open, which presumably lets the
                // device decide later that the file is already up to date.
                system.fs_open("w", name, File.GetLastWriteTime(sourceHostFile));
                locked = true;
                folder.BreakFileTransfer = false;
                sourceStream = File.OpenRead(sourceHostFile);
                BinaryReader sourceReader = new BinaryReader(sourceStream);
                if (progress != null)
                    progress.ValueInPercent = 0;
                byte[] buf;
                int length = 0;
                int sendLength = 0;
                do
                {
                    if (folder.BreakFileTransfer)
                    {
                        if (locked)
                        {
                            system.fs_close();
                            locked = false;

                            system.fs_delfile(name);
                        }
                        folder.BreakFileTransfer = false;
                        throw new Exception("User break in FTPP file transfer");
                    }
                    // ReadBytes returns fewer bytes than requested only at end of file. For a
                    // 600-byte file and a 256-byte block size, the reads are 256, 256 and 88 bytes
                    // and the loop ends after the third. For a file of exactly 512 bytes, a final
                    // empty block is sent.
                    buf = sourceReader.ReadBytes(system.MaxServiceBlockSize);

                    sendLength += buf.Length;
                    // The device returns the total number of bytes it has received through length,
                    // which is checked against sendLength below.
                    if (system.fs_Write(ref length, buf) == false) // File already up to date!
                    {
                        if (progress != null)
                        {
                            progress.Text = string.Format(Resource1.FS_FileAlreadyUpToDate, name);
                            progress.ValueInPercent = 100;
                        }
                        return false;
                    }
                    // A difference between the two counts means a block was lost or duplicated, so
                    // the transfer is aborted.
                    if (length != sendLength)
                        throw new Exception(string.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, folder.RootPath));

                    // An empty source counts as 100 percent, which avoids dividing by zero.
                    // Otherwise, 512 of 600 bytes gives 85.33, which rounds to 85.
                    int percent = 0;
                    if (sourceStream.Length == 0)
                        percent = 100;
                    else
                        percent = Convert.ToInt32((Convert.ToDouble(sendLength) * 100) / sourceStream.Length);

                    if (percent > 100)
                        percent = 100;
                    if (progress != null)
                        progress.ValueInPercent = percent;

					// Processes pending UI work between blocks, which is presumably how a cancel
					// request can set BreakFileTransfer during the loop.
					BService.Instance.DoDefault();
                }
                while (buf.Length == system.MaxServiceBlockSize);

                return true;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddError(string.Format("Error while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, folder.RootPath), exc.Message, exc.StackTrace);

                // Tries to remove the incomplete device file. A failure here is only logged as a
                // warning, so the original exception is the one rethrown.
                if (locked)
                {
                    try
                    {
                        system.fs_close();
                        locked = false;

                        system.fs_delfile(name);
                    }
                    catch (Exception close)
                    {
                        BService.Instance.MessageCollection.AddWarning("Error reaction (close open file) failed", close.Message, folder);
                    }
                }
                throw;
            }
            finally
            {
                if (sourceStream != null)
                    sourceStream.Close();
                if (progress != null)
                    progress.Close();

                folder.BreakFileTransfer = false;

				// This runs only when locked is still true, that is, after success or an
				// up-to-date result; the error paths have already closed the file and cleared the
				// flag.
				try
				{
					if (locked)
					{
						system.fs_close();
						locked = false;

                        // Waits briefly before asking the device for the status of the file that
                        // was just closed.
                        BService.Instance.Sleep(100);
						// A new file gets a child node built from its device status, while an
						// existing child only has its cached status refreshed.
						if (folder.Child(name) == null)
						{
							try
							{
								xsFsBasicEntryStatus statusCheck = system.fs_status(name);
								xsFS_File file = new xsFS_File(name, statusCheck);
								folder.Add(file);
							}
							catch (Exception exc)
							{
								throw new Exception(string.Format("Can´t determine status of new copied file \"{0}\"", name), exc);
							}
						}
						else
						{
							(folder.Child(name) as xsFS_File).FsUpdate();
						}
					}
				}
				catch (Exception close)
				{
					BService.Instance.MessageCollection.AddWarning("FTPP close file failed", close.Message, folder);
				}
			}
        }

		/// <summary>
		/// Appends a host file to this device file. Unlike the upload, a failure leaves the file
		/// open until finally closes it and does not delete it. The cached status is refreshed
		/// afterwards.
		/// </summary>
		public override void FsFileAppendFrom(string sourceHostFile)
		{
			// Appends to this file on the device. The block check below relies on the device
			// counting bytes from the file's existing length.
			AFS_Folder directory = SearchBackward(typeof(IFS_Folder)) as AFS_Folder;
			IProgressView progress = BService.Instance.ProgressView;
			string name = Path.GetFileName(sourceHostFile);
            progress.Show(string.Format(Resource1.FS_UploadingFile, name, FsPath));

			Stream sourceStream = null;
			bool locked = false;
			xsFS_System system = FileSystem as xsFS_System;
			SearchBackward(typeof(ICom));
			try
			{
				directory.FsSetWorkingFolder();
				system.fs_append(FsName, File.GetLastWriteTime(sourceHostFile));
				locked = true;
				BreakFileTransfer = false;
				sourceStream = File.OpenRead(sourceHostFile);
				progress.ValueInPercent = 0;
				byte[] buf = new byte[system.MaxServiceBlockSize];
				int length = 0;
				int fileLength = 0;
				int received = 0;
				do
				{
					if (BreakFileTransfer)
					{
						if (locked)
						{
							system.fs_close();
							locked = false;

                            system.fs_delfile(FsName);
						}
						BreakFileTransfer = false;
						throw new Exception("User break in FTPP file transfer");
					}
					// Shrinking buf to the bytes actually read sends only those bytes. This
					// happens only on the last block, because the loop exits when received is
					// below the block size.
					received = sourceStream.Read(buf, 0, buf.Length);
					if (received < buf.Length)
						Array.Resize(ref buf, received);
					fileLength += received;
					if (system.fs_Write(ref length, buf) == false) // File already up to date!
					{
						progress.Text = string.Format(Resource1.FS_FileAlreadyUpToDate, name);
						progress.ValueInPercent = 100;
						return;
					}
					// The device reports the total file length, so the expected value is the old
					// cached Len plus the bytes appended so far. For example, with Len 1000 and a
					// first block of 256 bytes, the device should report 1256.
					if (length != (fileLength + Status.Len))
						throw new Exception(string.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, directory.RootPath));
					int percent = 0;
					if (sourceStream.Length == 0)
						percent = 100;
					else
						percent = Convert.ToInt32((Convert.ToDouble(fileLength) * 100) / sourceStream.Length);

					if (percent > 100)
						percent = 100;
					progress.ValueInPercent = percent;

					BService.Instance.DoDefault();
				}
				while (received == system.MaxServiceBlockSize);
			}
			finally
			{
				if (sourceStream != null)
					sourceStream.Close();
				if (progress != null)
					progress.Close();

				BreakFileTransfer = false;

				try
				{
					if (locked)
					{
						system.fs_close();
						// Refreshes the cached status after closing, so FsFileSize includes the
						// appended bytes.
						status = system.fs_status(FsName);
					}
				}
				catch (Exception close)
				{
					BService.Instance.MessageCollection.AddWarning("FTPP close file failed", close.Message, this);
				}
			}
		}

		/// <summary>
		/// Downloads this file to hostFile and overwrites any existing host file. Cancelling closes
		/// and deletes the partial host file before throwing.
		/// </summary>
		public override void FsFileCopyTo(string hostFile, IProgressView progress)
		{
			(SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
			BreakFileTransfer = false;

			Stream hostFileStream = null;
			if (progress != null)
				progress.IsMarquee = (FsFileSize == 0);

			SearchBackward(typeof(ICom));
			try
			{
				system.fs_open("r", FsName, FsTimeStamp);

				hostFileStream = File.Open(hostFile, FileMode.Create, FileAccess.Write);

				int total = 0;
				int blockLength = 0;
				while (true)
				{
					if (BreakFileTransfer)
					{
						if (hostFileStream != null)
						{
							hostFileStream.Close();
							hostFileStream = null;

							File.Delete(hostFile);
						}
						BreakFileTransfer = false;
						throw new Exception("User break in FTPP file transfer");
					}
					byte[] bytes;
					// Passes the previous running count and gets back the device's new total, or a
					// negative value after the last block. The bytes returned with the negative
					// value are still written above before the loop stops.
					blockLength = system.fs_Read(out bytes, blockLength, Convert.ToInt32(system.MaxServiceBlockSize));
					total += bytes.Length;
					hostFileStream.Write(bytes, 0, bytes.Length);

					if (blockLength < 0)
					{
						if (progress != null)
						{
							progress.ValueInPercent = 100;
							BService.Instance.DoDefault();
						}
						break;
					}

					// Each new total from the device must equal the bytes written so far, or the
					// download is aborted.
					if (blockLength != total)
						throw new Exception(string.Format("Block mismatch while downloading file \"{0}\"!", RootPath));

					// Errors while computing or setting the percentage are ignored, so a faulty
					// progress display cannot stop the download.
					try
					{
						if ((progress != null) && (FsFileSize != 0))
							progress.ValueInPercent = Convert.ToInt32((Convert.ToDouble(total) / FsFileSize) * 100);
					}
					catch
					{
					}

					BService.Instance.DoDefault();
				}
			}
			finally
			{
				if (hostFileStream != null)
					hostFileStream.Close();

				BreakFileTransfer = false;

				try
				{
					// Runs even when fs_open failed; a close error is only logged as a warning and
					// does not replace any exception in flight.
					system.fs_close();
				}
				catch (Exception close)
				{
					BService.Instance.MessageCollection.AddWarning("FTPP close file failed", close.Message, this);
				}
			}
		}

        /// <summary>
        /// These flags read the cached status directly, so they may be stale until the next
        /// refresh.
        /// </summary>
        public override bool FsIsDeleteable
        {
            get { return status.fsIsDeleteable; }
        }

        public override bool FsIsHidden
        {
            get { return status.fsIsHidden; }
        }

        public override bool FsIsReadable
        {
            get { return status.fsIsReadable; }
        }

        public override bool FsIsWriteable
        {
            get { return status.fsIsWriteable; }
        }

        public override bool FsIsRenameable
        {
            get { return status.fsIsRenameable; }
        }

        public override bool FsIsTextFile
        {
            get { return status.fsIsTextFile; }
        }

        public override bool FsIsExecuteableFile
        {
            get { return status.fsIsExecuteable; }
        }
    }
}
