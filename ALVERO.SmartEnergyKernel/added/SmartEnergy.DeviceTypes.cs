// Written for the gap SmartEnergy.SmartEnergyDeviceType (086's IoStateDigitalOutputs shows its outputs IO11 and
// IO12 only for an ILM3000). The ILM3000 is among no type this kernel registers (DeviceType: 30000-30005) and no id
// came with the code, so it has none here: the comparison is false for every device and IO11/IO12 stay hidden.
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public partial class SmartEnergy
    {
        public static class SmartEnergyDeviceType
        {
            public static readonly DeviceType? ILM3000 = null;
        }
    }
}
