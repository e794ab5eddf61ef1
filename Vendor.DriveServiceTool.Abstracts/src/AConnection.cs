using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>A way to reach a device type: the channel type and the manager type that opens it.</summary>
    public class AConnection : IConnection
    {
        public AConnection(string comFullTypeName, string comManagerFullTypeName)
        {
            ComFullTypeName = comFullTypeName;
            ComManagerFullTypeName = comManagerFullTypeName;
        }
        public string ComFullTypeName { get; private set; }
        public string ComManagerFullTypeName { get; private set; }
    }
}
