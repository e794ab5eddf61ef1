/*
 * Holds a device's identifying data (ID, firmware version as number and text, names, serial and
 * article numbers, vendor, power stage, main voltage, variant, axis count and a compliance value)
 * behind the overridable properties of ADeviceIdentification. Fields start as placeholder text,
 * empty strings, "Any" or -1. Constructors overwrite those defaults from another identification,
 * from a cached device type signature, or from explicit arguments. Every argument constructor ends
 * in the one taking swVersionString and Compliant, which sets the shared fields, and overloads
 * then add axis count, power stage, main voltage or variant. A null string argument or an axis
 * count below zero keeps the field's default.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Basic implentation of a device identification
	/// </summary>
	public class BDeviceIdentification : ADeviceIdentification
	{
		protected uint deviceID;
		protected double swVersion;
		protected string swVersionString = "Unknown SW-version";
		protected string aliasName = "";
		protected string deviceName = "Unknown device";
		protected string oemfamilyName = "Unknown device family";
		protected string serialNumber = "Unknown serial number";
		protected string oEMSerialNumber = "Unknown OEM serial number";
		protected string articleNumber = "Unknown article number";
		protected string vendorName = "Unknown vendor";
		protected string powerStage = "Any";
		protected string mainVoltage = "Any";
		protected string variant = "";
		/// <summary>
		/// -1 is the starting value; the argument constructors only replace it with counts of zero
		/// or more.
		/// </summary>
		protected int axisCount = -1;
        /// <summary>
        /// Starts at -1, which is also the default Compliant argument of the explicit constructors.
        /// </summary>
        protected int compliant = -1;
		/// <summary>
		/// Default constructor of class BDeviceItentification
		/// </summary>
		public BDeviceIdentification()
		{
		}

		/// <summary>
		/// Copies every value as it stands, null strings included, so unlike the argument
		/// constructors it does not fall back to the placeholder texts.
		/// </summary>
		public BDeviceIdentification(IDeviceIdentification other)
		{
            this.deviceID = other.DeviceID;
            this.swVersion = other.SwVersion;
            this.swVersionString =  other.SwVersionString;
			this.aliasName = other.AliasName;
			this.deviceName = other.DeviceName;
			this.oemfamilyName = other.OemFamilyName;
			this.serialNumber = other.SerialNumber;
			this.oEMSerialNumber = other.OEMSerialNumber;
			this.vendorName = other.VendorName;
			this.articleNumber = other.ArticleNumber;
			this.powerStage = other.PowerStage;
			this.mainVoltage = other.MainVoltage;
			this.variant = other.Variant;
			this.axisCount = other.AxisCount;
            this.compliant = other.Compliant;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="BDeviceIdentification"/> class  from a <see cref="ICachedDeviceTypeSignature"/>.
        /// </summary>
        /// <param name="sig">The cached device type signature.</param>
        public BDeviceIdentification(ICachedDeviceTypeSignature sig)
		{
			// Alias name, family name, vendor and both serial numbers are not read from the
			// signature and keep their placeholder texts.
			this.articleNumber = sig.ArticleNumber;
			// Convert.ToInt32 throws if the signature's axis count lies outside the int range, so
			// no instance is created.
			this.axisCount =  Convert.ToInt32(sig.AxisCount);
			this.deviceName = sig.DeviceName;
			this.DeviceID = sig.DeviceTypeID;
			this.swVersion = sig.FirmwareVersionId;
			this.swVersionString = sig.Firmware;
			this.mainVoltage = sig.MainVoltage;
			this.powerStage = sig.PowerStage;
			this.variant = sig.Variant;
            this.Compliant= sig.Compliant;
		}


		/// <summary>
		/// Builds the version text with double.ToString(), which uses the current culture, so 1.5
		/// may become "1,5".
		/// </summary>
		public BDeviceIdentification(uint deviceID, double swVersion, string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
                string articleName, int Compliant = -1) :
            this(deviceID, swVersion, swVersion.ToString(), aliasName, deviceName,
                oemfamilyName, serialNumber, oEMserialNumber, vendorName,
                articleName, Compliant )
		{
		}
        /// <summary>
        /// Initializes a new instance of the <see cref="BDeviceIdentification"/> class.
        /// </summary>
        public BDeviceIdentification(uint deviceID, double swVersion, string swVersionString, string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
                string articleName, int Compliant = -1)
        {
			// The ID, numeric version, compliance and version text are assigned even when null or
			// zero; only the string fields below are null-checked.
			this.deviceID = deviceID;
			this.swVersion = swVersion;
			this.compliant = Compliant;
            this.swVersionString = swVersionString;
            // Each null check keeps the placeholder: passing null as deviceName leaves "Unknown
            // device".
            if (aliasName != null)
			{
				this.aliasName = aliasName;
			}
			if (deviceName != null)
			{
				this.deviceName = deviceName;
			}
			if (oemfamilyName != null)
			{
				this.oemfamilyName = oemfamilyName;
			}
			if (serialNumber != null)
			{
				this.serialNumber = serialNumber;
			}
			if (oEMserialNumber != null)
			{
				oEMSerialNumber = oEMserialNumber;
			}
			if (vendorName != null)
			{
				this.vendorName = vendorName;
			}
			if (articleName != null)
			{
				articleNumber = articleName;
			}
		}

		/// <summary>
		/// Chains through the overload that derives the version text from swVersion, so no text can
		/// be passed here.
		/// </summary>
		public BDeviceIdentification(uint deviceID, double swVersion, string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
            string articleName, int axisCount, int Compliant) : 
			this(deviceID,swVersion,aliasName,deviceName,oemfamilyName,serialNumber,oEMserialNumber,vendorName,
			articleName, Compliant)
		{
			// Any negative count, not only -1, leaves axisCount at -1.
			if (axisCount > -1)
			{
				this.axisCount = axisCount ;
			}
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BDeviceIdentification"/> class.
        /// </summary>
        public BDeviceIdentification(uint deviceID, double swVersion,string swVersionString, string aliasName, string deviceName,
            string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
                string articleName, int axisCount, int Compliant) :
            this(deviceID, swVersion, swVersionString, aliasName, deviceName,
                oemfamilyName, serialNumber, oEMserialNumber, vendorName,
                articleName, Compliant)
        {
			
			if (axisCount > -1)
			{
				this.axisCount = axisCount ;
			}
		}

		public BDeviceIdentification(uint deviceID, double swVersion, string swVersionString , string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
            string articleName, string powerStage, string mainVoltage, string variant, int Compliant) :
			this(deviceID, swVersion,  swVersionString , aliasName, deviceName,
				oemfamilyName, serialNumber, oEMserialNumber, vendorName,
                articleName, Compliant)
		{

			// Overwrites "Any" only for non-null arguments; axisCount stays -1 because this
			// overload takes none.
			if (mainVoltage != null)
			{
				this.mainVoltage = mainVoltage;
			}
			if (powerStage != null)
			{
				this.powerStage = powerStage;
			}
			if (variant != null)
			{
				this.variant = variant;
			}


		}

		/// <summary>
		/// Variant is not taken here and stays an empty string.
		/// </summary>
		public BDeviceIdentification(uint deviceID, double swVersion, string swVersionString , string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
            string articleName, string powerStage, string mainVoltage, int axisCount, int Compliant) : 
			this(deviceID, swVersion,  swVersionString, aliasName, deviceName,
				oemfamilyName, serialNumber, oEMserialNumber, vendorName,
                articleName, Compliant)
		{

			if (mainVoltage != null)
			{
				this.mainVoltage = mainVoltage;
			}
			if (powerStage != null)
			{
				this.powerStage = powerStage;
			}
			if (axisCount > -1)
			{
				this.axisCount = axisCount;
			}
		}

		/// <summary>
		/// Sets every optional field, each under the same null or negative check as the narrower
		/// overloads.
		/// </summary>
		public BDeviceIdentification(uint deviceID, double swVersion, string swVersionString , string aliasName, string deviceName,
			string oemfamilyName, string serialNumber, string oEMserialNumber, string vendorName,
            string articleName, string powerStage, string mainVoltage, int axisCount, string variant, int Compliant) : 
			this(deviceID, swVersion,  swVersionString, aliasName, deviceName,
				oemfamilyName, serialNumber, oEMserialNumber, vendorName,
                articleName, Compliant)
        {

			if (mainVoltage != null)
			{
				this.mainVoltage = mainVoltage;
			}
			if (powerStage != null)
			{
				this.powerStage = powerStage;
			}

			if (axisCount > -1)
			{
				this.axisCount = axisCount;
			}

			if (variant != null)
			{
				this.variant = variant;
			}
		}

		#region IDeviceIdentification Members

		/// <summary>
		/// Like every property below, the setter stores the value without checks, so a null or
		/// negative value the constructors would skip can be set here.
		/// </summary>
		public override uint DeviceID
		{
			get
			{
				return deviceID;
			}
			set
			{
				deviceID = value;
			}
		}

		public override string SwVersionString
		{
			get
			{
				return swVersionString;
			}
			set
			{
				swVersionString = value;
			}
		}

		public override double SwVersion
		{
			get
			{
				return swVersion;
			}
			set
			{
				swVersion = value;
			}
		}

		public override string AliasName
		{
			get
			{
				return aliasName;
			}
			set
			{
				aliasName = value;
			}
		}

		public override string DeviceName
		{
			get
			{
				return deviceName;
			}
			set
			{
				deviceName = value;
			}
		}

		public override string OemFamilyName
		{
			get
			{
				return oemfamilyName;
			}
			set
			{
				oemfamilyName = value;
			}
		}

		public override string SerialNumber
		{
			get
			{
				return serialNumber;
			}
			set
			{
				serialNumber = value;
			}
		}

		public override string OEMSerialNumber
		{
			get
			{
				return oEMSerialNumber;
			}
			set
			{
				oEMSerialNumber = value;
			}
		}

		public override string ArticleNumber
		{
			get
			{
				return articleNumber;
			}
			set
			{
				articleNumber = value;
			}
		}

		public override string VendorName
		{
			get
			{
				return vendorName;
			}
			set
			{
				vendorName = value;
			}
		}

		public override string PowerStage
		{
			get
			{
				return powerStage;
			}
			set
			{
				powerStage = value;
			}
		}

		public override string MainVoltage
		{
			get
			{
				return mainVoltage;
			}
			set
			{
				mainVoltage = value;
			}
		}

		public override string Variant
		{
			get
			{
				return variant;
			}
			set
			{
				variant = value;
			}
		}

		/// <summary>
		/// -1 unless a constructor or this setter supplied a count.
		/// </summary>
		public override int AxisCount
		{
			get
			{
				return axisCount;
			}
			set
			{
				axisCount = value;
			}
		}

        public override int Compliant
        {
            get
            {
                return compliant;
            }
            set
            {
                compliant = value;
            }
        }
        #endregion
    }
}
