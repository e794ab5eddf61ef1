/*
 * Lists the device types this assembly can create. Each signature ties a numeric type ID to the
 * device class to build, a description, and the TCP channel and manager types, and tags it with
 * this assembly. Callers read the result through TypeSignature.
 */
using System.Collections.Generic;
using System.Reflection;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.LO.Kernel
{
    public class DeviceTypeRepository : IDeviceTypeRepository
    {
        public IDeviceTypeSignature[] TypeSignature
        {
            get { return typeSignature; }
        }

        /// <summary>
        /// Builds a new array on every read. The instance property TypeSignature returns this same
        /// list.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                // This is the assembly that holds DeviceTypeRepository, so every signature is
                // marked as coming from here.
                Assembly assembly = Assembly.GetAssembly(typeof(DeviceTypeRepository));
                List<IDeviceTypeSignature> signatures = new List<IDeviceTypeSignature>();
                // The type ID declared on LeviLineDevice creates a CaldeVel, not a LeviLineDevice.
                signatures.Add(new ADeviceTypeSignature(LeviLineDevice.CaldeVelDeviceType, typeof(CaldeVel).AssemblyQualifiedName, "Magnetic bearings' electronic", typeof(TcpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, assembly));
                // Type 20011 creates a CaldeVel_M, and type 20007 creates a CaldeVel. Both share
                // the same description and TCP types.
                signatures.Add(new ADeviceTypeSignature(CaldeVel_M.CaldeVelDeviceType, typeof(CaldeVel_M).AssemblyQualifiedName, "Magnetic bearings' electronic", typeof(TcpChannel).AssemblyQualifiedName, typeof(TcpManager).AssemblyQualifiedName, assembly));
                return signatures.ToArray();
            }
        }
    }
}
