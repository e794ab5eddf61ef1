// Written for the gap IMessageCollection.AddDeviceInformation(description, device) (the two-argument form
// that MotorIdentificationAS_PS calls): the device information without a position.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    internal static class MessageCollectionGap
    {
        public static void AddDeviceInformation(this IMessageCollection messages, string description, string device)
        {
            messages.AddDeviceInformation(description, device, "");
        }
    }
}
