/*
 * Defines the PV master as a PSU subclass with its own device ID, names and introduction text,
 * while reporting PSU compliance so it inherits the PSU fault handling, identification, images and
 * boot loader.
 */
using System.Xml.Serialization;
using belsaBexDevice = Vendor.DriveServiceTool.belsabex.belsaBexDevice;
using Vendor.DriveServiceTool.belsabex;
using IHexLoader = Vendor.DriveServiceTool.Interfaces.IHexLoader;
using IPara = Vendor.DriveServiceTool.Interfaces.IPara;
using ICom = Vendor.DriveServiceTool.Interfaces.ICom;

namespace Vendor.DriveServiceTool.SO8.PSU.Kernel
{
	public class PV : PSU
	{
		public const int DeviceID = 20006;
		/// <summary>
		/// Compliant returns the PSU device ID rather than PV's own ID.
		/// </summary>
		public const int CompliantID = PSU.DeviceID; // PV Master is compliant with PSU

		public override int Compliant { get { return PV.CompliantID; } }

        [XmlIgnore]
        public override string ImplicitDeviceName { get { return "G396-xxxx0xxxxx"; } }

        /// <summary>
        /// The power stage name is inserted after "PV-Master", matching OEM.DeviceIntro_PV.
        /// </summary>
        public override string introduction { get { return string.Format("PV-Master {0}", this.PowerStageName); } }

        public override string GeneralOemDeviceName { get { return "PV-Master"; } }

		// ==================================================
		// constructors
		// ==================================================
		#region constructors
		public PV()
			: base()
		{
		}

		public PV(uint ID)
			: base(ID)
		{
		}

		public PV(Vendor.DriveServiceTool.Abstracts.ACom detectCom)
			: base(detectCom)
		{
		}

		public PV(Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(ident)
		{
		}

		public PV(uint id, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(id, ident)
		{
		}
		#endregion constructors
    
            
        public override string Introduction
        {
            get
            {
                // An empty base introduction falls back to the PSU intro text "Power Supply Unit";
                // any other value, including one set through the setter, is returned unchanged.
                if (base.Introduction == "")
                {
                    return OEM.DeviceIntro_PSU;
                }
                return base.Introduction;
            }
            set
            {
                base.Introduction = value;
            }
        }
	}
}
