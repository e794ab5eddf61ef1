/*
 * Abstract base for file-system tree nodes. It keeps a creator and a timestamp, exposes the node
 * name through TextId, and builds Windows-style paths by walking up to the nearest IFS_System
 * ancestor. Subclasses supply the capability flags and the cache-clearing update. The other
 * update, delete and rename methods fall back to the base object's tree operations.
 */
using System;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class AFS_Node : ADmComObject, IFS_Node
    {
        /// <summary>The service of the running program, as the file-system classes name it.</summary>
        protected static Vendor.DriveServiceTool.IFrame.IService Service { get { return BService.Instance; } }

        #region InitAndDispose
        #region EventCallbacks
        public virtual event IFS_File_Handler AskForOverwrite;
        public override void RemoveEventCallBacks()
        {
            base.RemoveEventCallBacks();
            // Removes each attached handler one at a time so that no subscriber stays attached
            // after cleanup; nothing happens when no handler is attached.
            if (AskForOverwrite != null)
                foreach (IFS_File_Handler i in AskForOverwrite.GetInvocationList())
                    AskForOverwrite -= i;

        }
        #endregion

        public AFS_Node() { Init(); }
        public AFS_Node(string name, DateTime time, string creater) : base(name)
        {
            // Init runs first so that the creator and time passed in replace its defaults of "?"
            // and the current time.
            Init();
            this.FsCreator = creater;
            this.FsTimeStamp = time;
        }
        void Init()
        {
            IdMode = IdSettingMode.Direct;
            FsCreator = "?";
            FsTimeStamp = DateTime.Now;
        }
        #endregion
        #region Properties
        [XmlIgnore]
        public IFS_System FileSystem
        {
            get
            {
                return SearchBackward(typeof(IFS_System)) as IFS_System;
            }
        }
        public String FsPath
        {
            get
            {
                // Swaps the object-path separator for backslashes in the path below the file
                // system and adds a trailing backslash, so segments A and B give A\B\.
                return PartialRootPath(SearchBackward(typeof(IFS_System))).Replace(ADmObject.PathSeperator, @"\") + @"\";
            }
        }
        public String FsTargetPath
        {
            get
            {
                string tmp = PartialRootPath(SearchBackward(typeof(IFS_System))).Replace(ADmObject.PathSeperator, @"\");
                // Puts a colon before the first backslash, so A\B becomes A:\B; with no backslash,
                // IndexOf returns -1 and Insert throws ArgumentOutOfRangeException.
                return tmp.Insert(tmp.IndexOf(@"\"), ":");
            }
        }
        #endregion
        #region IFS_Node ------------------------------------------ IFS_Node
        #region Internal Data
        bool breakFileTransfer;
        DateTime fsTimeStamp;
        string fsCreator;
        #endregion
        #region Interface IFilesNode

        #region Properties
        public bool BreakFileTransfer
        {
            get { return breakFileTransfer; }
            set { breakFileTransfer = value; }
        }
        public abstract bool FsIsReadable { get; }
        public abstract bool FsIsWriteable { get; }
        public abstract bool FsIsDeleteable { get; }
        public abstract bool FsIsHidden { get; }
        public abstract bool FsIsRenameable { get; }
        public String FsName
        {
            get { return this.TextId; }
            set { this.TextId = value; }
        }
        public DateTime FsTimeStamp
        {
            get { return fsTimeStamp; }
            set { fsTimeStamp = value; }
        }
        public String FsCreator
        {
            get { return fsCreator; }
            set { fsCreator = value; }
        }
        #endregion
        #region Methodes
        public abstract void FsUpdate(Boolean clearCaches);
        public virtual void FsUpdate()
        {
            // The parameterless update always clears caches.
            FsUpdate(true);
        }
        public virtual void FsLocalUpdate(Boolean recursive = false)
        {
            // A non-recursive call does nothing here; only a recursive call runs the full
            // cache-clearing update.
            if (recursive)
                FsUpdate();
        }
        public virtual void FsDelete()
        {
            this.Remove();
        }
        public virtual void FsRename(String newName)
        {
            // Only TextId changes, which is the value FsName returns.
            TextId = newName;
        }
        #endregion
        #endregion
        #endregion
    }
}
