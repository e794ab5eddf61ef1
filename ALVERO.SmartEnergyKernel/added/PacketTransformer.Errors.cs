// More of PacketTransformer: the error code its write-reply check raises (the gap `Errors` there).
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    internal sealed partial class PacketTransformer
    {
        private enum Errors
        {
            GeneralParaWriteError,
        }
    }
}
