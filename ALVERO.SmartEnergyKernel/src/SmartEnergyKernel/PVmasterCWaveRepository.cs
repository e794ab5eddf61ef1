/*
 * Lists the device types this assembly supports. It returns six signatures that all map to the
 * SmartEnergy device class and share one connection description. That description names the UDP
 * channel and UDP manager types. SeConnection is a plain holder of those two type names. Helper
 * switches silent mode on a dialog owned by the main form, which it finds by type name.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class DeviceTypeRepository : IDeviceTypeRepository
    {

        #region Implementation of IDeviceTypeRepository

        public IDeviceTypeSignature[] TypeSignature
        {
            // Forwards to the static property, so every read builds new signature objects and a
            // new array.
            get { return DeviceTypeRepository.typeSignature; }
        }

        #endregion

        public static IDeviceTypeSignature[] typeSignature
        {
            get
            {
                // One connection object is built per read and shared by all six signatures.
                SeConnection connection = new SeConnection()
                {
                    ComFullTypeName = typeof(SmartEnergyUDPChannel).AssemblyQualifiedName,
                    ComManagerFullTypeName = typeof(SmartEnergy_UdpManager).AssemblyQualifiedName
                };

                System.Collections.Generic.List<IDeviceTypeSignature> signatures = new System.Collections.Generic.List<IDeviceTypeSignature>();

                Type type = typeof(DeviceTypeRepository);
                // The assembly that contains this repository, passed to every signature.
                System.Reflection.Assembly sourceAssembly = System.Reflection.Assembly.GetAssembly(type);
                // Every entry uses the same device class and connection; only the number and the
                // display name differ.
                signatures.Add(new ADeviceTypeSignature(30000, typeof(SmartEnergy).AssemblyQualifiedName, "Virtual Smart Energy Base Device", new IConnection[] { connection }, sourceAssembly));
                signatures.Add(new ADeviceTypeSignature(30001, typeof(SmartEnergy).AssemblyQualifiedName, "PVmasterII", new IConnection[] { connection }, sourceAssembly));
                signatures.Add(new ADeviceTypeSignature(30002, typeof(SmartEnergy).AssemblyQualifiedName, "DWR_PVmasterII", new IConnection[] { connection }, sourceAssembly));                
                signatures.Add(new ADeviceTypeSignature(30003, typeof(SmartEnergy).AssemblyQualifiedName, "PVone", new IConnection[] { connection }, sourceAssembly));
                signatures.Add(new ADeviceTypeSignature(30004, typeof(SmartEnergy).AssemblyQualifiedName, "DWR_PVone", new IConnection[] { connection }, sourceAssembly));
                signatures.Add(new ADeviceTypeSignature(30005, typeof(SmartEnergy).AssemblyQualifiedName, "MotGen", new IConnection[] { connection }, sourceAssembly));

                return signatures.ToArray();
            }
        }

    }


    /// <summary>
    /// Plain holder of the two type names that IConnection exposes, filled by DeviceTypeRepository.
    /// </summary>
    public class SeConnection : IConnection
    {
        public String ComFullTypeName
        {
            get;
            set;
        }

        public String ComManagerFullTypeName
        {
            get;
            set;
        }
    }

    public class Helper
    {
        /// <summary>
        /// Any failure, such as a failed IRegisterService cast, a missing main form or a missing
        /// SilentMode property, is swallowed by the empty catch.
        /// </summary>
        public static void SetSilentModeInDeviceLoader(bool silent)
        {
            try
            {

                foreach (System.Windows.Forms.Form tmp in ((IRegisterService)BService.Instance).MainForm.OwnedForms)
                {
                    // The match is by simple type-name string, and the property is set through
                    // dynamic at run time, so no compile-time reference to that dialog type is
                    // needed.
                    if (tmp.GetType().Name == "xDeviceLoaderDialog")
                    {
                        ((dynamic)tmp).SilentMode = silent;
                    }
                }
            }
            catch
            {
                // nothing
            }
        }
    }
}
