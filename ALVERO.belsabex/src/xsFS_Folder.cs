/*
 * Represents a folder on the device file system and builds its child nodes from the device
 * listing, creating xsFS_Folder or xsFS_File nodes according to each entry's status. Before
 * sending commands by entry name, the code selects the working folder on the device with
 * FsSetWorkingFolder. Uploads into the folder are handed to the static xsFS_File.FsFileLoadFrom
 * after an overwrite check. Permission flags come from a cached status supplied when the node is
 * created.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Abstracts.Dialogue;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.DmTools;

namespace Vendor.DriveServiceTool.belsabex
{
    public class xsFS_Folder : AFS_Folder
    {
        private xsFS_System system => SearchBackward(typeof(xsFS_System)) as xsFS_System;


        private xsFsBasicEntryStatus status = new xsFsBasicEntryStatus();


        public xsFS_Folder()
        {
        }

        /// <summary>
        /// Keeps the default status, so the flags reflect whatever defaults xsFsBasicEntryStatus
        /// has until a status is assigned.
        /// </summary>
        public xsFS_Folder(string name)
            : base(name)
        {
        }

        public xsFS_Folder(string name, DateTime time, string creator)
            : base(name, time, creator)
        {
            status = new xsFsBasicEntryStatus(time, creator);
        }

        public xsFS_Folder(string name, xsFsBasicEntryStatus stat)
            : base(name, stat.Time, stat.Creator)
        {
            status = stat;
        }

        protected xsFsBasicEntryStatus Status
        {
            get { return status; }
        }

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
            get { return Status.fsIsRenameable; }
        }


        /// <summary>
        /// Builds this folder's path relative to the system node and replaces PathSeperator with a
        /// backslash before sending ChangeDir to the device.
        /// </summary>
        public override void FsSetWorkingFolder()
        {
            system.ChangeDir(PartialRootPath(system).Replace(PathSeperator, "\\"));
        }


        /// <summary>
        /// Rebuilds the children from the device listing and does nothing when the folder is
        /// offline. If the folder goes offline partway through, the children added so far remain. A
        /// failed status query is logged and then rethrown, which aborts the whole update.
        /// </summary>
        public override void FsUpdate(bool clearCache)
        {
            if (!Online)
                return;

            Clear();

            if (clearCache)
                system.UpdatePathCache();
            FsSetWorkingFolder();
            xsFsBasicEntryStatus entryStatus;
            // Every fs_status call for this folder's entries finishes before the subfolders are
            // updated. Updating a subfolder changes the device's working folder, and fs_status is
            // called with bare entry names.
            foreach (string entryName in system.fs_dir())
            {
                if (!Online)
                    return;

                try
                {
                    entryStatus = system.fs_status(entryName);
                }
                catch (Exception exc)
                {
                    BService.Instance.MessageCollection.AddWarning("Error while status determination of node ---> " + exc.Message, entryName, RootPath);
                    throw;
                }

                if (entryStatus.fsIsDirectory)
                {
                    xsFS_Folder item = new xsFS_Folder(entryName, entryStatus);
                    Add(item);
                    item.Online = Online;
                }
                else
                {
                    xsFS_File file = new xsFS_File(entryName, entryStatus);
                    Add(file);
                }
            }
            foreach (IFS_Folder folder in FsFolders)
                folder.FsUpdate(false);
        }

        /// <summary>
        /// Reloads this folder's own status while the parent is the working folder. A failure is
        /// logged only as information, and the old status is kept.
        /// </summary>
        private void UpdateAccessStatus()
        {
            try
            {
                (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
                status = system.fs_status(FsName);
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddInformation(exc.Message, this);
            }
        }

        public override IFS_Folder FsMakeSubFolder(string SubFolderName, DateTime time, string creator)
        {
            FsSetWorkingFolder();
            system.fs_mkdir(SubFolderName, time);

            // The device status is queried right after creation, so the new node carries the flags
            // the device reports. It also takes over this folder's Online state.
            xsFsBasicEntryStatus entryStatus = system.fs_status(SubFolderName);
            xsFS_Folder item = new xsFS_Folder(SubFolderName, entryStatus);
            Add(item);
            item.Online = Online;
            return item;
        }

        public override void FsDelete()
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_delDir(this.FsName);
            base.FsDelete();
        }

        public override void FsRename(string newName)
        {
            (SearchBackward(typeof(IFS_Folder)) as IFS_Folder).FsSetWorkingFolder();
            system.fs_rename(this.FsName, newName);
            base.FsRename(newName);
        }

        /// <summary>
        /// Returns false without uploading when CanOverwritePossiblyExistingFile rejects the file.
        /// Otherwise it uploads with the shared progress view.
        /// </summary>
        public override bool FsFileLoadFrom(string sourceHostFile)
        {
            if (!CanOverwritePossiblyExistingFile(sourceHostFile))
                return false;

            return xsFS_File.FsFileLoadFrom(sourceHostFile, this);
        }

        public override bool FsFileLoadFrom(string sourceHostFile, IProgressView progress)
        {
            if (!CanOverwritePossiblyExistingFile(sourceHostFile))
                return false;

            return xsFS_File.FsFileLoadFrom(sourceHostFile, this, progress);
        }
    }
}
