namespace Vendor.DriveServiceTool.KernelCDB2000
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Vendor.DriveServiceTool.cline;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.Abstracts;

    /// <summary>
    /// This class provides the "table of contents" of all DeviceType signature specifications i.e. this class
    /// enumerates all ALVERO.+Interface.IDeviceTypeSignature objects.
    /// </summary>
    public class DeviceTypeRepository : IDeviceTypeRepository
    {
        /// <summary>
        /// Returns a table with device type specification.
        /// </summary>
        public IDeviceTypeSignature[] TypeSignature {
            // The instance property only hands out the static table, so both give the same
            // contents.
            get { return typeSignature; }
        }

        /// <summary>
        /// Builds a new list on every read, so each caller gets its own array. It always holds
        /// exactly one signature, the CDB2000 one.
        /// </summary>
        public static IDeviceTypeSignature[] typeSignature  {
            get {
                List<IDeviceTypeSignature>  InfoListe = new List<IDeviceTypeSignature>();
                // The signature records this assembly as the owner of the type information.
                Assembly HostOrOwnerOfTheInformation = Assembly.GetAssembly(typeof(DeviceTypeRepository));

                // Now add the signature of this device type to the collection of supported device types
                InfoListe.Add(new ADeviceTypeSignature(13000,
                                                         typeof(CDB2000).AssemblyQualifiedName,
                                                         "CDB2000",
                                                         typeof(clineChannel).AssemblyQualifiedName,
                                                         typeof(RS232).AssemblyQualifiedName,
                                                         HostOrOwnerOfTheInformation));
                return InfoListe.ToArray();
            }
        }
    }
}
