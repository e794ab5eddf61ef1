// Written for the gap `DigitalScopeDriver`: the digital scope that the SO8 drives (ServoOne) give for
// themselves, the belsabex digital scope on the device's channel.
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SO8Kernel
{
    public class DigitalScopeDriver : belsabexDigitalScope
    {
        public DigitalScopeDriver(IParaDevice device) : base(device) { }
    }
}
