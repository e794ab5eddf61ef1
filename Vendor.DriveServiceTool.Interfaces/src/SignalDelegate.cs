/*
 * Callback given a signal together with a parameter device.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void SignalDelegate(ISignal signal, IParaDevice dev);
}
