using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Reflection;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SO8.TLI.Kernel
{
    /// <summary>
    /// Register all known device kernels
    /// </summary>
    public class DeviceTypeRepository : IDeviceTypeRepository
    {

        /// <summary>
        /// Builds a fresh array on every read, so callers never share or mutate a cached list. Each
        /// signature ties the device ID and kernel type name to its connection channels and to this
        /// assembly.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                var ret = new List<IDeviceTypeSignature>();
                // Signatures carry this assembly so the service can load the kernel type named by
                // its assembly-qualified name.
                var myassembly = Assembly.GetAssembly(typeof(DeviceTypeRepository));

                // first define how to connect to device:
                IConnection[] _connLine = new IConnection[]
                {                   
                    new AConnection(typeof(TcpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName)
                    // add another connection channels to this device
                };

                // Use following lines to add devices to the plugIn
                ret.Add(new ADeviceTypeSignature(ServoOne_TLI.DeviceID, typeof(ServoOne_TLI).AssemblyQualifiedName,
                    OEM.DeviceName_ServoOne_TLI, _connLine, myassembly));


                return ret.ToArray();
            }
        }

        /// <summary>
        /// Instance access for the interface. It returns the same content as the static property,
        /// which can be read without an instance.
        /// </summary>
        public IDeviceTypeSignature[] TypeSignature { get { return typeSignature; } }
    }
}
