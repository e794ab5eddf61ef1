// Written for the gap Interfaces.NodeAddress that the newer copy of the service (Apps.SafetyCom.Service)
// passes as the node address of its parameter streams. The older copy passes -1 there: the master node
// of the channel, the drive itself.
namespace Vendor.DriveServiceTool.Interfaces
{
    public enum NodeAddress
    {
        NA_MASTER = -1,
    }
}

namespace Vendor.DriveServiceTool.Apps.SafetyCom.Service
{
    /// <summary>The user level the newer copy reports; the older copy reports 4 for the same service.</summary>
    public enum UserLevel : uint
    {
        individual = 4,
    }
}
