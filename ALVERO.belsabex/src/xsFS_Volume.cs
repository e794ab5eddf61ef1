/*
 * Represents one top-level folder of the target file system as a volume. It finds the owning
 * xsFS_System by walking up the object tree and sends its directory changes and space queries
 * through it. Delete and rename are refused, the access flags are fixed in fields, and name and
 * icon come from static members of AFS_Volume.
 */
namespace Vendor.DriveServiceTool.belsabex
{
    using System;
    using System.Drawing;

    using Vendor.DriveServiceTool.Abstracts;
    using Vendor.DriveServiceTool.Interfaces;

    public class xsFS_Volume : xsFS_Folder, IFS_Volume
    {
        /// <summary>
        /// Fixed flags: readable and writeable, not deleteable or hidden; no shown member changes
        /// them.
        /// </summary>
        private bool fsIsDeleteable = false;
        private bool fsIsHidden = false;
        private bool fsIsReadable = true;
        private bool fsIsWriteable = true;

        public xsFS_Volume()
        {
        }

        public xsFS_Volume(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Looked up on each access; null when no xsFS_System is above this volume.
        /// </summary>
        private xsFS_System system
        {
            get
            {
                return SearchBackward(typeof(xsFS_System)) as xsFS_System;
            }
        }

        public override void FsSetWorkingFolder()
        {
            // Absolute path from the root, e.g. a volume named C gives \C, handed to ChangeDir.
            this.system.ChangeDir("\\" + this.FsName);
        }

        public override void FsDelete()
        {
            throw new Exception("Cannot delete target system volumes");
        }

        public override void FsRename(string newName)
        {
            throw new Exception("Cannot rename target system volumes");
        }

        public virtual UInt64 FsCapacity
        {
            get
            {
                // Two separate target queries; since each failure reads as 0, the sum may cover
                // only one of them.
                return this.FsFreeSpace + this.FsUsedSpace;
            }
        }

        public virtual UInt64 FsFreeSpace
        {
            get
            {
                // Failures are logged as information and read as 0 bytes instead of being thrown.
                try
                {
                    return this.system.fs_freeSpace();
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddInformation(e.Message, this);
                }
                return 0;
            }
        }

        public UInt64 FsUsedSpace
        {
            get
            {
                try
                {
                    return this.system.fs_usedSpace();
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddInformation(e.Message, this);
                }
                return 0;
            }
        }

        protected override string TypeOfId
        {
            get
            {
                return "File system volume";
            }
        }

        public override string Name
        {
            get
            {
                // Shared name from AFS_Volume, not FsName.
                return AFS_Volume.name;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override Image Icon
        {
            get
            {
                return AFS_Volume.icon;
            }
        }

        public override bool FsIsDeleteable
        { 
            get
            {
                return this.fsIsDeleteable;
            }
        }

        public override bool FsIsHidden
        {
            get
            {
                return this.fsIsHidden;
            }
        }

        public override bool FsIsReadable
        {
            get
            {
                return this.fsIsReadable;
            }
        }

        public override bool FsIsWriteable
        {
            get
            {
                return this.fsIsWriteable;
            }
        }
    }
}
