using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using KernelCore=Vendor.DriveServiceTool.KernelCDD3000;
using Vendor.DriveServiceTool.cline;
namespace Vendor.DriveServiceTool.KernelCDD3000
{
    /// <summary>
    /// This repository provides the implemented device-type definitions and how to create them.
    /// </summary>
    public class DeviceTypeRepository : IDeviceTypeRepository
    {
        /// <summary>
        /// Return the signatures of the supported device types by this kernel.
        /// </summary>
        public IDeviceTypeSignature[] TypeSignature
        {
            get
            {
                return typeSignature;
            }
        }

        /// <summary>
        /// The known PHG object definitions of the different device types.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature
        {
            // Builds a new array on every read, so callers may modify it freely, but the results
            // are not the same instance between reads.
            get
            {
                // [2.00.00.00]
                List<IDeviceTypeSignature> listOfSig = new List<IDeviceTypeSignature>();
                Assembly selfAssembly = Assembly.GetAssembly(typeof(KernelCore.DeviceTypeRepository));
                // 4000 is the type id of this drive; the kernel, channel and link types are passed
                // as assembly-qualified names so that they can be loaded later by name.
                listOfSig.Add(new ADeviceTypeSignature(4000, typeof(KernelCore.CDD3000).AssemblyQualifiedName, "Drive controller of the Economy Class, optimized for interaction with synchronous servomotors", typeof(Vendor.DriveServiceTool.cline.clineChannel).AssemblyQualifiedName, typeof(Vendor.DriveServiceTool.cline.RS232).AssemblyQualifiedName, selfAssembly));
                return listOfSig.ToArray();
            }
        }

    } // public class DeviceTypeRepository : IDeviceTypeRepository
}
