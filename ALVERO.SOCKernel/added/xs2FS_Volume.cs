// Written for the gap `xs2FS_Volume`: a volume of the x2 drives' file system, an entry of the device
// root that xs2FS_System.DetectVolumes finds (built as 070's xsFS_Volume is for the belsabex file
// system): a folder that cannot be deleted or renamed, with the free and used space the device reports.
using System;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public class xs2FS_Volume : xs2FS_Folder, IFS_Volume
    {
        public xs2FS_Volume() { }

        public xs2FS_Volume(string name) : base(name) { }

        private xs2FS_System fileSystem
        {
            get { return SearchBackward(typeof(xs2FS_System)) as xs2FS_System; }
        }

        public override void FsSetWorkingFolder()
        {
            // A volume is a top-level entry of the device root.
            fileSystem.ChangeDir("\\" + FsName);
        }

        public override void FsDelete()
        {
            throw new Exception("Cannot delete target system volumes");
        }

        public override void FsRename(string newName)
        {
            throw new Exception("Cannot rename target system volumes");
        }

        public override bool FsIsDeleteable { get { return false; } }
        public override bool FsIsRenameable { get { return false; } }

        /// <summary>Free plus used space; a failed read counts as 0.</summary>
        public virtual UInt64 FsCapacity
        {
            get { return FsFreeSpace + FsUsedSpace; }
        }

        public virtual UInt64 FsFreeSpace
        {
            get
            {
                try { return fileSystem.fs_freeSpace(); }
                catch (Exception e) { BService.Instance.MessageCollection.AddInformation(e.Message, this); }
                return 0;
            }
        }

        public UInt64 FsUsedSpace
        {
            get
            {
                try { return fileSystem.fs_usedSpace(); }
                catch (Exception e) { BService.Instance.MessageCollection.AddInformation(e.Message, this); }
                return 0;
            }
        }

        protected override string TypeOfId { get { return "File system volume"; } }

        public override string Name { get { return AFS_Volume.name; } }

        [System.Xml.Serialization.XmlIgnore]
        public override Image Icon { get { return AFS_Volume.icon; } }
    }
}
