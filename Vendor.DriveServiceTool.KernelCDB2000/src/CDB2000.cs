/*
 * Describes the CDB2000 drive device to the cline framework. It inherits all behaviour from
 * clineDevice2 and passes each constructor's arguments unchanged to the base. It overrides only
 * the display name, the images and the hex loader variant name. The images come from the
 * assembly's embedded resources.
 */
namespace Vendor.DriveServiceTool.KernelCDB2000
{
    using System;
    using Vendor.DriveServiceTool.Interfaces;
    using Vendor.DriveServiceTool.cline;
    using System.Drawing;
    using Vendor.DriveServiceTool.OEM_Resources;

    /// <summary>
    /// Base class for devices of the the "Economy class" for the "cline" family of controllers/drives.
    /// </summary>
    [Serializable()]
    public class CDB2000 : clineDevice2
    {
        public override string GeneralOemDeviceName { get { return "CDB2000"; } }

        public CDB2000() : base() { 
        }

        public CDB2000(uint ID)
            : base(ID)
        {
        }

        public CDB2000(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        public CDB2000(uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string swVersionString, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName)
        {
        }
        /// <summary>
        /// Same as the previous overload with an extra level value, which is also passed straight
        /// to the base.
        /// </summary>
        public CDB2000(uint level, uint id, string oemFamily, string deviceName, string aliasName, uint deviceType, double swVersion, string swVersionString, string serialNumber, string oEMserialNumber, string vendorName, string articleName)
            : base(level, id, oemFamily, deviceName, aliasName, deviceType, swVersion, swVersionString, serialNumber, oEMserialNumber, vendorName, articleName)
        {
        }
       
        
        /// <summary>
        /// Only the front view has its own picture. Every other view direction falls through to the
        /// shared not-available image that OEM_Resources supplies for that view. The signature
        /// argument is not consulted.
        /// </summary>
        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig) {
            switch (view) {
            case DeviceImageViewDirection.Front:
                    return Properties.Resources.CDB2000_Front;
            default:
                    return OEM_Resources.OEM.GetDeviceImage_NotAvailable(view);
            }
        }

        public override Image Icon {get { return Properties.Resources.CDB2000_16; }}

        public override Image LargeIcon {get { return Properties.Resources.CDB2000_64x64; }}

        /// <summary>
        /// Returns null instead of a variant name, so callers must handle a null value for this
        /// device.
        /// </summary>
        public override string HexLoaderVariantName {
            get { return null; }
        }
    }
}
