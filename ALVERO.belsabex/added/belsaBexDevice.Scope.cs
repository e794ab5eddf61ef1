// Written for the overridable scope factory that the SO8 kernel's devices (073) override: the digital
// scope a belsabex device gives for itself, by default the belsabex scope.
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public abstract partial class belsaBexDevice
    {
        public virtual IDigitalScope DigitalScopeFactory(IParaDevice device)
        {
            return new belsabexDigitalScope(device as xViewDevice);
        }
    }
}
