/*
 * Publishes the device types this kernel handles as signatures that pair a numeric type ID and
 * display name with the assembly-qualified names of a device class, a UDP channel class and a UDP
 * manager class. The instance property only forwards to the static getter, which builds a new list
 * and array on every read.
 */
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.Reflection;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
  #region class DeviceTypeRepository
  public class DeviceTypeRepository : IDeviceTypeRepository
  {
    public IDeviceTypeSignature[] TypeSignature 
    {
      get 
      {
        return typeSignature;
      }
    }

    public static IDeviceTypeSignature[] typeSignature 
    {
      get 
      {
        List<IDeviceTypeSignature> ret = new List<IDeviceTypeSignature>();
        // Every signature records the assembly that holds this repository, so all three entries
        // refer to the same assembly.
        Assembly assemblyInfo = Assembly.GetAssembly(typeof(DeviceTypeRepository));
        // The three entries differ only in ID (10000, 10001, 10002) and display name; each names
        // the same device, channel and manager types.
        ret.Add(new ADeviceTypeSignature(10000u, typeof(global::WindEnergyKernel.WindEnergy).AssemblyQualifiedName, "Virtual Wind Energy Base Device", typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergyUDPChannel).AssemblyQualifiedName, typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergy_UdpManager).AssemblyQualifiedName, assemblyInfo));
        ret.Add(new ADeviceTypeSignature(10001u, typeof(global::WindEnergyKernel.WindEnergy).AssemblyQualifiedName, "Wind Energy device II", typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergyUDPChannel).AssemblyQualifiedName, typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergy_UdpManager).AssemblyQualifiedName, assemblyInfo));
        ret.Add(new ADeviceTypeSignature(10002u, typeof(global::WindEnergyKernel.WindEnergy).AssemblyQualifiedName, "Wind Energy device II+", typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergyUDPChannel).AssemblyQualifiedName, typeof(Vendor.DriveServiceTool.WindEnergyKernel.WindEnergy_UdpManager).AssemblyQualifiedName, assemblyInfo));
        return ret.ToArray();
      }
    }
  }

  #endregion class DeviceTypeRepository
}
