// Written for the gap DeviceType: the smart-energy device types by their type ID (SmartEnergy.GetDeviceType
// converts DeviceID to it); the IDs are those that DeviceTypeRepository registers, 30000 the base device.
namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public enum DeviceType : uint
    {
        Unknown = 30000,
        PVmasterII,
        DWR_PVmasterII,
        PVone,
        DWR_PVone,
        MotGen,
        /// <summary>What the device-state view assumes until the device has told its type: the base device.</summary>
        xVersion = Unknown,
        /// <summary>The power stage settings' device type: their message asks for "Powerstage type 5", i.e. 30005.</summary>
        DRIVE_SMALL = MotGen,
    }
}
