/*
 * Represents one file on a device file system and keeps its last known xsFsBasicEntryStatus as the
 * source of its size and permission flags. The xs2FS_System that carries each request is found by
 * searching up the parent chain. Before each device call the enclosing folder is made the working
 * folder, because commands pass only the bare file name. The static FsFileLoadFrom overloads
 * upload a host file into a folder, FsFileAppendFrom appends a host file to this entry, and
 * FsFileCopyTo downloads it to the host. All three move data in blocks of MaxServiceBlockSize,
 * check BreakFileTransfer between blocks, and close the device file in their finally block.
 */
using System;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SOCKernel.Properties;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SOCKernel
{
  public class xs2FS_File : AFS_File
  {
    /// <summary>
    /// Resolved again on every access, so it yields null while the file is not attached below an
    /// xs2FS_System.
    /// </summary>
    private xs2FS_System system
    {
      get { return this.SearchBackward(typeof(xs2FS_System)) as xs2FS_System; }
    }

    /// <summary>
    /// Cached device status, replaced by FsUpdate and after an append; until then the size and
    /// flags come from a default-constructed record.
    /// </summary>
    private xsFsBasicEntryStatus status = new xsFsBasicEntryStatus();

    public xs2FS_File() : base() { }
    public xs2FS_File(string name, DateTime time, string creator) : base(name, time, creator) { }
    /// <summary>
    /// The timestamp and creator are taken from the status record, and the record itself becomes
    /// the cached status.
    /// </summary>
    public xs2FS_File(string name, xsFsBasicEntryStatus stat) : base(name, stat.Time, stat.Creator) { status = stat; } 

    public xsFsBasicEntryStatus Status
    {
      get { return status; }
    }
    /// <summary>
    /// The deleteable flag is checked against the cached status before any device call. The device
    /// delete runs before base.FsDelete, so if the device throws, the local entry stays in place.
    /// </summary>
    public override void FsDelete()
    {
      if (!Status.fsIsDeleteable)
        throw new Exception(String.Format("File {0} isn´t deleteable", RootPath));

      var folder = this.SearchBackward(typeof (IFS_Folder)) as IFS_Folder;
      folder.FsSetWorkingFolder();
      system.fs_delfile(FsName);
      base.FsDelete();
    }

    /// <summary>
    /// Same order as delete: cached flag check, working folder, device rename, then the local
    /// rename only if the device call returned.
    /// </summary>
    public override void FsRename(string newName)
    {
      if (!Status.fsIsRenameable)
        throw new Exception(String.Format("File {0} isn´t renameable", RootPath));
      
      var folder = this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
      folder.FsSetWorkingFolder();
      system.fs_rename(FsName, newName);
      base.FsRename(newName);
    }

    /// <summary>
    /// Read from the cached status only, so the size is as of the constructor or the last FsUpdate.
    /// </summary>
    public override uint FsFileSize
    {
      get
      {
        return status.Len;
      }
    }

    /// <summary>
    /// Only the device command is issued; no local state changes.
    /// </summary>
    public override void FsExecute()
    {
      if (!Status.fsIsExecuteable)
        throw new Exception(String.Format("File {0} isn´t executeable", RootPath));
      
      var folder = this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
      folder.FsSetWorkingFolder();
      system.fs_execute(FsName);
    }

    
    /// <summary>
    /// clearCaches is not read; the status is always fetched again from the device.
    /// </summary>
    public override void FsUpdate(bool clearCaches)
    {
      var folder = this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
      folder.FsSetWorkingFolder();
      status = system.fs_status(FsName);
    }

    public static Boolean FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder)
    {
      return FsFileLoadFrom(sourceHostFile, folder, false);
    }

    /// <summary>
    /// With silent set, progress is null, and the core overload checks every progress access for
    /// null.
    /// </summary>
    public static Boolean FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder, Boolean silent)
    {
      IProgressView prog = null;

      if (!silent)
        prog = ((IBaseService)BService.Instance).ProgressView;

      return FsFileLoadFrom(sourceHostFile, folder, prog);
    }

    /// <summary>
    /// Returns true once all blocks are written and false when fs_Write reports the file already up
    /// to date. Any other failure is logged, the partly written device file is closed and deleted,
    /// and the original exception is rethrown.
    /// </summary>
    public static Boolean FsFileLoadFrom(string sourceHostFile, xs2FS_Folder folder, IProgressView progress)
    {
      // The device file gets the host file's name without its directory and is created in the
      // folder's working directory.
      var destFile = Path.GetFileName(sourceHostFile);

      if (progress != null)
      {
        progress.Show(String.Format(Resources.FS_UploadingFile, destFile, folder.FsPath + destFile));
      }

      Stream file = null;
      Boolean fileIsOpened = false;

      var system = folder.FileSystem as xs2FS_System;

      //dirty hack to restart virtserialadapter
      var xschw = folder.SearchBackward(typeof(ICom));
      
      try
      {
        folder.FsSetWorkingFolder();
        // fileIsOpened is set only after fs_open returns, so the cleanup paths never close a file
        // that was not opened.
        system.fs_open("w", destFile, File.GetLastWriteTime(sourceHostFile));
        fileIsOpened = true;

        // The flag is cleared before the loop so that a stale break request cannot abort this
        // transfer.
        folder.BreakFileTransfer = false;

        file = File.OpenRead(sourceHostFile);
        var reader = new BinaryReader(file);

        if (progress != null)
          progress.ValueInPercent = 0;

        Byte[] readBuffer;
        var offset = 0;
        var numBytesRead2 = 0;
        do
        {
          // On a user break the partial device file is closed and deleted, and fileIsOpened is
          // cleared before the throw. The catch and finally blocks then skip a second close, and
          // the catch logs the break as an error.
          if (folder.BreakFileTransfer)
          {
            if (fileIsOpened)
            {
              system.fs_close();
              fileIsOpened = false;

              system.fs_delfile(destFile);
            }

            folder.BreakFileTransfer = false;
            throw new Exception("User break in FTPP file transfer");
          }

          // A block shorter than MaxServiceBlockSize, even an empty one, ends the loop. With a
          // block size of 1024, a 2500-byte file sends 1024, 1024 and 452 bytes, while a 2048-byte
          // file sends 1024, 1024 and then an empty block.
          readBuffer = reader.ReadBytes(system.MaxServiceBlockSize);

          numBytesRead2 += readBuffer.Length;

          // fs_Write advances offset to the device's position. A false result returns false, and
          // the finally block still closes the file and registers it in the folder.
          if (!system.fs_Write(ref offset, readBuffer))
          {
            if (progress != null)
              progress.Text = String.Format(Resources.FS_FileAlreadyUpToDate, destFile);

            if (progress != null)
              progress.ValueInPercent = 100;
            return false;
          }

          // After each block the device position must equal the total number of bytes read so far.
          if (offset != numBytesRead2)
          {
            throw new Exception(String.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, folder.RootPath));
          }

          int percent;

          // An empty file counts as 100 to avoid dividing by zero. For example, 1024 of 2500 bytes
          // gives 41.
          if (file.Length == 0)
            percent = 100;
          else
            percent = Convert.ToInt32((Convert.ToDouble(numBytesRead2) * 100) / file.Length);

          if (percent > 100)
            percent = 100;

          if (progress != null)
            progress.ValueInPercent = percent;

          ((IBaseService)BService.Instance).DoDefault();

        } while (readBuffer.Length == system.MaxServiceBlockSize);

        return true;
      }
      catch (Exception e)
      {
        ((IBaseService)BService.Instance).MessageCollection.AddError(String.Format("Error while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, folder.RootPath), e.Message, e.StackTrace);

        //in case of failure close and delete openend file
        if (fileIsOpened)
        {
          try
          {
            system.fs_close();
            fileIsOpened = false;

            system.fs_delfile(destFile);
          }
          catch (Exception ex)
          {
            ((IBaseService)BService.Instance).MessageCollection.AddWarning("Error reaction (close open file) failed", ex.Message, folder);
          }
        }

        throw; //rethrow exception
      }
      finally
      {
        // This block runs after success, after the false return and after an exception.
        if (file != null)
          file.Close();

        if (progress != null)
          progress.Close();

        folder.BreakFileTransfer = false;

        //in case of success close file
        try
        {
          // fileIsOpened is still true here only on the success and already-up-to-date paths.
          // After closing, the code waits 100 ms, then either builds a new entry from the device
          // status and adds it to the folder, or refreshes the existing child. Failures here are
          // only logged as warnings and do not change the return value.
          if (fileIsOpened)
          {
            system.fs_close();
            fileIsOpened = false;
            ((IBaseService)BService.Instance).Sleep(100);

            //WORkaround due to command mismatch after a file upload
            if (folder.Child(destFile) == null)
            {
              try
              {
                var stat = system.fs_status(destFile);
                var newFile = new xs2FS_File(destFile, stat);
                folder.Add(newFile);
              }
              catch (System.Exception e)
              {
                // Carries the file name; the surrounding catch turns this into a warning.
                throw new System.Exception(System.String.Format("Can´t determine status of new copied file \"{0}\"", destFile), e);
              }
            }
            else
            {
              ((AFS_File)(folder.Child(destFile) as xs2FS_File)).FsUpdate();
            }
          }
        }
        catch (Exception e)
        {
          ((IBaseService)BService.Instance).MessageCollection.AddWarning("FTPP close file failed", e.Message, folder);
        }
      }
    }

    #region IFS_File Members
   
    /// <summary>
    /// Appends the host file to the end of this device file. The progress view is always shown, and
    /// there is no catch, so exceptions propagate to the caller. On a user break the device file is
    /// deleted, including the content it held before the append.
    /// </summary>
    public override void FsFileAppendFrom(string sourceHostFile)
    {
      AFS_Folder folder = this.SearchBackward(typeof(IFS_Folder)) as AFS_Folder;
      IProgressView progress = ((IBaseService)BService.Instance).ProgressView;

      string destFile = Path.GetFileName(sourceHostFile);

      progress.Show(String.Format(Resources.FS_UploadingFile, destFile, FsPath));

      Stream file = null;
      Boolean fileIsOpened = false;

      var system = FileSystem as xs2FS_System;

      //dirty hack to restart virtserialadapter
      this.SearchBackward(typeof(ICom));
      
      try
      {
        folder.FsSetWorkingFolder();
        system.fs_append(FsName, File.GetLastWriteTime(sourceHostFile));
        fileIsOpened = true;

        BreakFileTransfer = false;

        file = File.OpenRead(sourceHostFile);
        progress.ValueInPercent = 0;

        // The buffer is reused for every block, and a short final read is copied into an array of
        // exact size so that only valid bytes are sent.
        Byte[] readBuffer = new Byte[system.MaxServiceBlockSize];
        int numBytesRead = 0;
        int numBytesRead2 = 0;
        int offset = 0;
        do
        {
          if (BreakFileTransfer)
          {
            if (fileIsOpened)
            {
              system.fs_close();
              fileIsOpened = false;

              system.fs_delfile(FsName);
            }

            BreakFileTransfer = false;
            throw new Exception("User break in FTPP file transfer");
          }

          numBytesRead = file.Read(readBuffer, 0, readBuffer.Length);

          numBytesRead2 += numBytesRead;

          var block = readBuffer;
          if (numBytesRead < readBuffer.Length)
          {
            block = new Byte[numBytesRead];
            Array.Copy(readBuffer, block, numBytesRead);
          }

          // When the device reports the file already up to date, the method returns early; the
          // finally block still closes the file and reloads its status.
          if (!system.fs_Write(ref offset, block))
          {
            progress.Text = String.Format(Resources.FS_FileAlreadyUpToDate, destFile);
            progress.ValueInPercent = 100;
            return;
          }
          // The device position counts from the start of the file, so it is compared with the
          // bytes sent plus the length before the append. Status is reloaded only in the finally
          // block, so that length stays fixed during the loop. For example, with Status.Len 1000,
          // the offset must be 2024 after the first 1024-byte block.
          if (offset != numBytesRead2 + Status.Len)
          {
            throw new Exception(String.Format("Block mismatch while uploading file \"{0}\" to folder \"{1}\"!", sourceHostFile, folder.RootPath));
          }

          int percent;

          if (file.Length == 0)
            percent = 100;
          else
            percent = Convert.ToInt32((Convert.ToDouble(numBytesRead2) * 100) / file.Length);

          if (percent > 100)
            percent = 100;

          progress.ValueInPercent = percent;

          ((IBaseService)BService.Instance).DoDefault();

        } while (numBytesRead == readBuffer.Length);
      }
      finally
      {
        if (file != null)
          file.Close();

        if (progress != null)
          progress.Close();

        BreakFileTransfer = false;
        
        //in case of success close file
        try
        {
          // Reloading the status after closing makes FsFileSize include the appended bytes.
          if (fileIsOpened)
          {
            system.fs_close();
            status = system.fs_status(FsName);
          }
        }
        catch (Exception e)
        {
          ((IBaseService)BService.Instance).MessageCollection.AddWarning("FTPP close file failed", e.Message, this);
        }
      }
    }

    /// <summary>
    /// Downloads this device file to hostFile and replaces any existing host file, clearing its
    /// read-only flag first if needed. Every failure is rethrown wrapped, with the expected and
    /// device positions in the message.
    /// </summary>
    public override void FsFileCopyTo(string hostFile, IProgressView progress)
    {
      var folder = this.SearchBackward(typeof(IFS_Folder)) as IFS_Folder;
      folder.FsSetWorkingFolder();

      System.IO.Stream file = null;

      BreakFileTransfer = false;

      if (progress != null)
      {
        // A marquee is used when the cached size is zero, since no percentage can then be
        // computed.
        progress.IsMarquee = FsFileSize == 0;
      }

      //dirty hack to restart virtserialadapter
      this.SearchBackward(typeof(ICom));

      int numBytesRead = 0;
      int closedPosition = 0;
      Byte[] bytesToRead;

      try
      {
        system.fs_open("r", FsName, FsTimeStamp);

        var fi = new FileInfo(hostFile);
        if (fi.Exists)
        {
          if (fi.IsReadOnly)
            fi.IsReadOnly = false;

          fi.Delete();
        }

        file = File.Open(hostFile, FileMode.Create, FileAccess.Write);

        while (true) //read until we receive a closed packet
        {
          if (BreakFileTransfer)
          {
            if (file != null)
            {
              file.Close();
              file = null;
              File.Delete(hostFile);
            }

            BreakFileTransfer = false;
            throw new Exception("User break in FTPP file transfer");
          }

          try
          {
            // fs_Read takes the position after the previous block and returns the new one. A
            // negative result marks the last block, whose bytes are still written before the loop
            // exits.
            closedPosition = system.fs_Read(out bytesToRead, closedPosition, Convert.ToInt32(system.MaxServiceBlockSize));
          }
          catch (Exception e)
          {
            throw new Exception(String.Format("Error while reading data from file '{0}'! Calculated position = {1}, real position = {2}", FsFullInternalFilePath, numBytesRead, closedPosition), e);
          }

          numBytesRead += bytesToRead.Length;
          file.Write(bytesToRead, 0, bytesToRead.Length);

          ((IBaseService)BService.Instance).Sleep(10);

          if (closedPosition < 0) //Last block
          {
            if (progress != null)
              progress.ValueInPercent = 100;
            break;
          }

          // For every block except the last, the device position must match the bytes received so
          // far.
          if (closedPosition != numBytesRead)
          {
            throw new System.Exception(System.String.Format("Block mismatch while downloading file \"{0}\"!", RootPath)); 
          }

          try
          {
            // Progress is based on the cached FsFileSize, and any failure while updating it is
            // ignored.
            if (progress != null)
              if (FsFileSize != 0)
                progress.ValueInPercent = Convert.ToInt32(((Convert.ToDouble(numBytesRead)) / FsFileSize) * 100);
          }
          catch { }

          ((IBaseService)BService.Instance).DoDefault();
        }
      }
      catch (Exception e)
      {
        // Wraps every failure, including a user break and a block mismatch.
        throw new Exception(String.Format("Error while reading data from file '{0}'! Calculated position = {1}, real position = {2}", FsFullInternalFilePath, numBytesRead, closedPosition), e);
      }
      finally
      {
        if (file != null)
          file.Close();

        BreakFileTransfer = false;

        //in case of success close file
        try
        {
          // The device file is closed on every path, and a failed close is only logged as a
          // warning.
          system.fs_close();
        }
        catch (Exception e)
        {
          ((IBaseService)BService.Instance).MessageCollection.AddWarning("FTPP close file failed", e.Message, this);
        }
      }
    }

    #endregion

    #region IFS_File Members


    /// <summary>
    /// This and the following flags come from the cached status and are only as current as the
    /// constructor or the last FsUpdate.
    /// </summary>
    public override bool FsIsDeleteable
    {
      get
      {
        return status.fsIsDeleteable;
      }
    }

    public override bool FsIsHidden
    {
      get
      {
        return status.fsIsHidden;
      }
    }

    public override bool FsIsReadable
    {
      get
      {
        return status.fsIsReadable;
      }
    }

    public override bool FsIsWriteable
    {
      get
      {
        return status.fsIsWriteable;
      }
    }

    public override bool FsIsRenameable
    {
      get
      {
        return status.fsIsRenameable;
      }
    }

    public override bool FsIsTextFile
    {
      get
      {
        return status.fsIsTextFile;
      }
    }

    public override bool FsIsExecuteableFile
    {
      get
      {
        return status.fsIsExecuteable;
      }
    }
    #endregion
  }
}
