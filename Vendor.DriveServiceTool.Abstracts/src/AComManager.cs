using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Base of the communication managers (TCP, UDP, USB, serial): a tree object whose children
    /// are the communication channels it opened.
    /// </summary>
    public abstract class AComManager : ADmObject, IComManager
    {
        /// <summary>Parameter access time-out in milliseconds that new channels take.</summary>
        public static int General_ParaAccess_TimeOut = 2000;

        protected AComManager() { }
        protected AComManager(string textId) : base(textId) { }
        protected AComManager(uint id, string textId) : base(id, textId) { }
        protected AComManager(uint id, string textId, uint level) : base(id, textId, level) { }

        /// <summary>The hardware kind, told by the manager interfaces the class implements.</summary>
        public virtual InterfaceType InterfaceHardware
        {
            get
            {
                if (this is ITCPComManager) return InterfaceType.TCP_IP;
                if (this is IUDPComMan) return InterfaceType.UDP;
                if (this is IUSBSIOComMan) return InterfaceType.USB_COM;
                return InterfaceType.Unknown;
            }
        }
        public virtual string SupportedDeviceFamilyName { get { return string.Empty; } }
        public virtual int MaxNodes { get { return int.MaxValue; } }
        public virtual bool IsChannelDependent { get { return false; } }
        private int paraAccessTimeOut = General_ParaAccess_TimeOut;
        /// <summary>Parameter access time-out in milliseconds of this manager.</summary>
        public virtual int ParaAccess_TimeOut { get { return paraAccessTimeOut; } set { paraAccessTimeOut = value; } }

        /// <summary>Opens the first channel of this manager.</summary>
        public virtual ICom Open()
        {
            foreach (IDmObject c in Childs)
                if (c is ICom) return (ICom)c;
            return null;
        }
        public virtual ICom Open(uint id) { return Child(id) as ICom; }
        public virtual ICom Open(string textId) { return Child(textId) as ICom; }
        /// <summary>Looks for devices; a manager without a scan keeps its channels.</summary>
        public virtual void ScanNetwork() { }
    }

    /// <summary>A device folder that can show the progress of loading a file into it.</summary>
    public interface IFS_ProgressFolder : IFS_Folder
    {
        bool FsFileLoadFrom(string sourceHostFile, IProgressView progress);
    }
}
