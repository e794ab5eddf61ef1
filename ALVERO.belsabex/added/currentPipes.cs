// Written for the gap `currentPipes`: the USB endpoints (pipes) of the belsabex drives; the out
// stream binds endpoint 2, the in stream reads endpoint 0x81.
namespace Vendor.DriveServiceTool.belsabex
{
    public enum currentPipes : byte
    {
        EP2 = 0x02,
    }
}
