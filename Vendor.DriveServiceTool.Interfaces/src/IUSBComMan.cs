/*
 * Communication manager for USB that also holds a settable I/O monitor.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public interface IUSBComMan:IComManager
    {
        IUsbIoMonitor CommunicationMonitor { get; set; }
    }
}
