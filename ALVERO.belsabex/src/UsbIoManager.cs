/*
 * Treats the object as online only after at least one USB device can be enumerated under either of
 * two driver interface GUIDs. Setting Online to true first asks an offline parent to go online,
 * then pings for devices. Setting it false logs the release before the base state drops. Open
 * pings again and builds a new-protocol or old-protocol channel, depending on a flag that
 * SetToOldProtocolDriver sets. It then makes trial parameter reads, and adds the channel as a
 * child only if they succeed. The monitor and package-gap properties pass their values through to
 * those child channels.
 */
using System.Drawing;

using System.Globalization;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using Microsoft.Win32.SafeHandles;

using USBIOCOMLib;

#region OEM specific resources

using OEMres = Vendor.DriveServiceTool.OEM_Resources.OEM;

#endregion

namespace Vendor.DriveServiceTool.belsabex
{
    public class UsbIoManager : AComManager, IAUSBComMan
    {
        public override string SupportedDeviceFamilyName
        {
            get { return OEMres.ServoOneGeneralFamilyName; }
        }

        #region Konstruktion + IDmObject

        public UsbIoManager() : this(false) { }
        public UsbIoManager(bool online) : this(online, true) { }
        /// <summary>
        /// Base Online is forced to false first so the Online setter sees a real change and runs
        /// the connect path when online is true.
        /// </summary>
        public UsbIoManager(bool online, bool secureOutStream) : base("USB")
        {
            base.Online = false;
            useSecureOutStream = secureOutStream;
            Online = online;
        }

        [System.Xml.Serialization.XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set
            {
                // Assigning the current value does nothing, so Connect and the log entry run only
                // on an actual transition.
                if (Online == value) { return; }
                if (value)
                {
                    if (!Online)
                    {
                        if (Parent != null)
                        {
                            // If the parent is offline and will not go online without this child,
                            // the setter returns and this object stays offline.
                            if ((!Parent.Online) && (!Parent.GoOnlineWithoutChild(this))) return;
                        }
                        // When no device is found, Connect throws, so base.Online is never set to
                        // true.
                        Connect();
                        BService.Instance.MessageCollection.AddLog("Interface allocated", this);
                    }
                    base.Online = value;
                }
                else
                {
                    // Close runs before the base state is set offline, so the Online check in
                    // Close is true and the release log entry is written on this path.
                    try
                    {
                        Close();
                    }
                    finally
                    {
                        // The finally block makes the object end up offline even if Close throws.
                        base.Online = value;
                    }
                }
            }
        }

        void Connect()
        {
            UsbPing();
        }

        #endregion

        #region Tools

        /// <summary>
        /// Tries the GUIDs in array order and stops at the first one that gives a nonzero count.
        /// For example, if the first GUID finds 0 devices and the second finds 2, the loop ends
        /// with NoDevices at 2 and nothing is thrown. The interface object is closed before the
        /// count is checked.
        /// </summary>
        public static void UsbPing()
        {
            USBIOInterfaceClass driver = new USBIOInterfaceClass();

            int NoDevices = 0;
            for (int i = 0; NoDevices == 0 && i < USBIOdinterfaceGuid.Length; i++)
            {
                driver.EnumerateDevices(USBIOdinterfaceGuid[i], out NoDevices);
            }
            driver.CloseDevice();


            if (NoDevices == 0)
            {
                throw new AException(ExceptionClassification.System, Errors.NoUSBdriveAvailable,
                                     Resource1.Error_NoUSBdriveAvailable);
            }
        }

        #endregion

        #region IAUSBComMan Members


        [System.Xml.Serialization.XmlIgnore]
        public IUsbIoMonitor CommunicationMonitor
        {
            get
            {
                // Returns the monitor of the first matching child only, or null when there is
                // none.
                foreach (IDmObject obj in Childs)
                {
                    if (obj is UsbIoChannel)
                    {
                        if (obj is UsbIoChannelNew)
                            return ((UsbIoChannelNew)obj).UsbMonitor;
                        else
                            return ((UsbIoChannel)obj).UsbMonitor;
                    }
                }
                return null;
            }
            set
            {
                // Unlike the getter, the setter assigns the monitor to every matching child.
                foreach (IDmObject obj in Childs)
                {
                    if (obj is UsbIoChannel)
                    {
                        if (obj is UsbIoChannelNew)
                            ((UsbIoChannelNew)obj).UsbMonitor = (IUsbIoMonitor)value;
                        else
                            ((UsbIoChannel)obj).UsbMonitor = (IUsbIoMonitor)value;
                    }
                }
            }
        }



        #endregion

        #region IAComMan: Members


        private bool useSecureOutStream;
        /// <summary>
        /// Only SetToOldProtocolDriver sets this, and nothing here clears it, so every later Open
        /// builds an old-protocol channel.
        /// </summary>
        private bool takeOldProtocolDriver = false;

        public override ICom Open()
        {
            return Open(0);
        }

        #endregion

        #region IAComMan: Members

        public override ICom Open(uint id)
        {
            Connect();

            IAUSBCom com;
            if (takeOldProtocolDriver)
                com = new UsbIoChannel(true);
            else
                com = new UsbIoChannelNew(true, this.useSecureOutStream);

            byte[] ver = null;
            try
            {
                // These reads prove the channel answers before it is kept; each read overwrites
                // ver. The old protocol makes two further reads.
                com.ReadParaStream(-1, 1, 0, 1, ref ver);
                if (takeOldProtocolDriver)
                {
                    com.ReadParaStream(-1, 2, 0, 1, ref ver);
                    com.ReadParaStream(-1, 4, 0, 1, ref ver);
                }
            }
            catch
            {
                // A failure in Close is swallowed, so the bare throw rethrows the original read
                // error with its stack intact.
                try
                {
                    com.Close();
                }
                catch
                {
                }
                throw;
            }

            // Only a channel that passed the reads becomes a child, where CommunicationMonitor and
            // UsbPackageGabPauseTime can find it.
            Add(com);

            if (takeOldProtocolDriver)
                BService.Instance.MessageCollection.AddLog(
                    "USB interface opened in old protocol mode without detection",
                    this);
            else
                BService.Instance.MessageCollection.AddLog(
                    "USB interface opened (new mode)",
                    this);
            return com;
        }
        public override ICom Open(string textId)
        {
            // Parsing uses the invariant culture; text that is not a number, or is out of range,
            // throws before Connect runs.
            return Open(uint.Parse(textId, CultureInfo.InvariantCulture));
        }


        #endregion

        #region IAComMan Members
        /// <summary>
        /// Only writes the release log, and only while online; child channels are not touched here.
        /// </summary>
        public virtual void Close()
        {
            if (Online)
            {
                BService.Instance.MessageCollection.AddLog("USB interface released", this);
            }
        }

        #endregion

        #region AObject Member

        /// <summary>
        /// The order matters because UsbPing tries index 0 first.
        /// </summary>
        public static string[] USBIOdinterfaceGuid = new string[] { "{880DAE76-9C4C-4e5c-9F13-6B8266B6A41D}", "{325ddf96-938c-11d3-9e34-0080c82727f4}" };

        static Image icon { get { return Resource1.UsbIoManager; } }
        static string name { get { return "UsbIoManager"; } }
        public override string Name { get { return UsbIoManager.name; } }
        [System.Xml.Serialization.XmlIgnore]
        public override Image Icon { get { return UsbIoManager.icon; } }

        #endregion

        #region AbCom Attributes

        [System.Xml.Serialization.XmlIgnore]
        public override bool IsChannelDependent
        {
            get
            {
                return true;
            }
        }

        public override int MaxNodes
        {
            get
            {
                // Only one node is allowed on this interface.
                return 1;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get or set the pause time between two USB packages at low level, in order to facilitate slower recipients
        /// or bus debugging
        /// </summary>
        public int UsbPackageGabPauseTime
        {
            get
            {
                // Only the first IAUSBCom child is checked. If it is not a UsbIoChannelNew or has
                // no OutStream, the getter reports 0 and the setter drops the value, which is not
                // kept for channels opened later.
                UsbIoChannelNew channel = this.SearchFirst<IAUSBCom>() as UsbIoChannelNew;
                if (channel == null)
                    return 0;
                if (channel.OutStream != null)
                    return channel.OutStream.UsbPackageGabPauseTime;
                return 0;
            }
            set
            {
                UsbIoChannelNew channel = this.SearchFirst<IAUSBCom>() as UsbIoChannelNew;
                if (channel == null)
                    return;
                if (channel.OutStream != null)
                    channel.OutStream.UsbPackageGabPauseTime = value;
            }
        }
        #endregion

        #region Error handling

        enum Errors
        {
            NoUSBdriveAvailable
        }

        #endregion

        #region USB takeover driver
        
        /// <summary>
        /// Has to be called before Open to take effect; channels that are already open keep their
        /// protocol.
        /// </summary>
        public void SetToOldProtocolDriver()
        {
            this.takeOldProtocolDriver = true;
        }
        #endregion
    }
}
