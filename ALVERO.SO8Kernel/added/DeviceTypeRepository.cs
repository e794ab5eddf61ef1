// Written for the SO8 kernel, which came without its device-type repository (its siblings 059, 071,
// 075 and 083 each have one): the device types of the SO8 drives that this kernel builds, reached over
// the belsabex TCP channel, as the device manager registers them from the kernel assembly. The safety
// variants (20005, 20009) are registered by the safety kernel (071), the TLI drive (20008) by 059.
using System.Collections.Generic;
using System.Reflection;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SO8Kernel
{
    public class DeviceTypeRepository : IDeviceTypeRepository
    {
        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                var ret = new List<IDeviceTypeSignature>();
                var myassembly = Assembly.GetAssembly(typeof(DeviceTypeRepository));
                IConnection[] connection = new IConnection[] { new AConnection(typeof(TcpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName) };
                ret.Add(new ADeviceTypeSignature(ServoOne_AC.DeviceID, typeof(ServoOne_AC).AssemblyQualifiedName, "MSD Single-Axis System", connection, myassembly));
                ret.Add(new ADeviceTypeSignature(ServoOne_DC.DeviceID, typeof(ServoOne_DC).AssemblyQualifiedName, "MSD Multi-Axis System", connection, myassembly));
                ret.Add(new ADeviceTypeSignature(ServoOne_Junior.DeviceID, typeof(ServoOne_Junior).AssemblyQualifiedName, "MSD Compact", connection, myassembly));
                return ret.ToArray();
            }
        }

        public IDeviceTypeSignature[] TypeSignature { get { return typeSignature; } }
    }
}
