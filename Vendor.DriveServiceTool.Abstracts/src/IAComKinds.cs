using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    // The administrated (IA...) forms of the channel and manager interfaces of each interface
    // hardware kind, as the belsabex channels and managers (070) and the main program name them.

    /// <summary>A TCP channel of the administrated object tree.</summary>
    public interface IATCPCom : IAIPCom, ITCPCom { }

    /// <summary>A UDP channel of the administrated object tree.</summary>
    public interface IAUDPCom : IAIPCom, IUDPCom { }

    /// <summary>A USB channel of the administrated object tree.</summary>
    public interface IAUSBCom : IACom, IUSBCom { }

    /// <summary>A channel over a serial (USB serial) port of the administrated object tree.</summary>
    public interface IAUSBSIOCom : IACom, IUSBSIOCom { }

    /// <summary>The manager of the TCP channels.</summary>
    public interface IATCPComManager : IAIPComManager, ITCPComManager { }

    /// <summary>The manager of the UDP channels.</summary>
    public interface IAUDPComManager : IAIPComManager, IUDPComMan { }

    /// <summary>The manager of the USB channels.</summary>
    public interface IAUSBComMan : IADmObject, IUSBComMan { }

    /// <summary>The manager of the channels over a serial port.</summary>
    public interface IAUSBSIOComMan : IADmObject, IUSBSIOComMan
    {
        /// <summary>The number of the serial port (3 for COM3).</summary>
        int COM { get; set; }
    }
}
