// Written for the other half of 071's DeviceTypeRepository (its file returns `typeSignature`, which no
// file declared): the safety variants of the SO8 drives, whose classes the SO8 kernel (073) holds
// (ServoOne_AC_FS 20005, ServoOne_DC_FS 20009, as the project migrator maps the old safety types),
// reached over the belsabex TCP channel.
using System.Reflection;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.SO8Kernel;

namespace Vendor.DriveServiceTool.SO8.Safety.Kernel
{
    public partial class DeviceTypeRepository
    {
        private static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                Assembly myassembly = Assembly.GetAssembly(typeof(DeviceTypeRepository));
                IConnection[] connection = new IConnection[] { new AConnection(typeof(TcpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName) };
                return new IDeviceTypeSignature[]
                {
                    new ADeviceTypeSignature(ServoOne_AC_FS.DeviceID, typeof(ServoOne_AC_FS).AssemblyQualifiedName, OEM.DeviceName_ServoOneSafety, connection, myassembly),
                    new ADeviceTypeSignature(ServoOne_DC_FS.DeviceID, typeof(ServoOne_DC_FS).AssemblyQualifiedName, OEM.DeviceName_ServoOneSafety, connection, myassembly),
                };
            }
        }
    }
}
