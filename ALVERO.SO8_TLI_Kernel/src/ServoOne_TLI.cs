using System;
using Vendor.DriveServiceTool.SO8Kernel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.SO8.TLI.Kernel
{
    /// <summary>
    /// Inherits all drive behaviour from ServoOne_AC and only adds identity: its IDs and names.
    /// </summary>
    public class ServoOne_TLI : ServoOne_AC
    {

        #region  STRUCTURE

        /// <summary>
        /// The constructors only forward to the base, so creation rules are those of ServoOne_AC.
        /// </summary>
        public ServoOne_TLI()
            :base()
        {
        }

        public ServoOne_TLI(UInt32 ID)
            : base(ID)
        {
        }

        public ServoOne_TLI(ACom detectCom)
            : base(detectCom)
        {
        }

        public ServoOne_TLI(IDeviceIdentification ident)
            : base(ident)
        {
        }

        public ServoOne_TLI(UInt32 id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        #endregion

        #region DEVICE IMPLEMENTATION

        // These constants have to be unique within your ALVERO universe.
        public const int DeviceID = 20008;

        /// <summary>
        /// DeviceID is the value registered by DeviceTypeRepository. CompliantID is distinct from
        /// it and is never used in these files.
        /// </summary>
        public const int CompliantID = 20001;
        

        /// <summary>
        /// This is the name that will be stored in the Firmware 
        /// Parameters device name in the device description file
        /// !!! MUST END WITH X's !!! 
        /// </summary>
        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            // must be standardcompliant!
            get { return "SOTLI.xxx.xxx.x"; }
        }

        /// <summary>
        /// This is the name of the Implicit Device.
        /// 
        /// Through this name, the ALVERO is able to identify
        /// the device type during initialisation phase, e.g.
        /// it populates all known device types with next possible 
        /// numeric amount. This can be used to define network target ID's
        /// </summary>
        public override string GeneralOemDeviceName
        {
            // must be standardcompliant!
            get { return OEM.DeviceName_ServoOne_TLI; }
        }

        #endregion

    }
}
