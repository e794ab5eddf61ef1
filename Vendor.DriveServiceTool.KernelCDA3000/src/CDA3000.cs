/*
 * Models the CDA3000 drive as a clineDevice: it reports fixed names, icons and one save group, and
 * derives its state, activity and fault flags from parameter 403 of its first child device. Each
 * flag has a direct getter reading DirectAsUnsigned and a _Cached getter reading AsUnsigned, and
 * each _UpdateCache method calls Update on that same parameter element. With no children, every
 * such member falls back to the base class. Restart is not offered, and the device image is always
 * the not-available picture.
 */
namespace Vendor.DriveServiceTool.KernelCDA3000
{
	using System;
	using System.Drawing;
	using System.Text;
	using System.Xml.Serialization;

	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.cline;
	using Vendor.DriveServiceTool.Interfaces;
	using Vendor.DriveServiceTool.KernelCDA3000.Properties;
	using Vendor.DriveServiceTool.OEM_Resources;


	[Serializable]
	public class CDA3000 : clineDevice
	{

		/// <summary>
		/// Bit positions within the 16-bit status word of parameter 403: values 0 to 7 lie in byte
		/// 0 and 8 to 11 are bits 0 to 3 of byte 1, so FollowError = 8 is mask 0x100.
		/// </summary>
		private enum Statusbits
		: Int32
		{
			Fault = 0,            //Bit 0, status byte 0
			Warning = 1,            //Bit 1, status byte 0
			TargetReached = 2,            //Bit 2, status byte 0
			InternalLimitActiv = 3,            //Bit 3, status byte 0
			MotorActiv = 4,            //Bit 4, status byte 0
			MotorStill = 5,            //Bit 5, status byte 0
			RotRight = 6,            //Bit 6, status byte 0

			RotLeft = 7,            //Bit 7, status byte 0
			FollowError = 8,            //Bit 0, status byte 1
			ErrReacActive = 9,            //Bit 1, status byte 1
			Off = 10,           //Bit 2, status byte 1

			QuickStop = 11             //Bit 3, status byte 1


		}

		public override string ImplicitDeviceName
		{
			get
			{
				return "CDA3000";
			}
		}


		/// <summary>
		/// Every view direction gets the shared not-available image, and the signature is not
		/// consulted.
		/// </summary>
		public override System.Drawing.Image GetDeviceImage( DeviceImageViewDirection view, ICachedDeviceTypeSignature sig )
		{
			return Vendor.DriveServiceTool.OEM_Resources.OEM.GetDeviceImage_NotAvailable( view );
		}


		/// <summary>
		/// State numbers held in bits 12 and up of parameter 403; DeviceState turns the enum name
		/// into a resource key.
		/// </summary>
		private enum States
		: Int32
		{
			PowerOff = 0,
			SwitchOnDisabled = 1,
			ReadyToSwitchOn = 2,

			FluxConstruction = 3,
			SwitchedOn = 4,
			Parameterization = 5,
			QuickStop = 6,
			Test = 7,
			FaultReactionActive = 8,
			Fault = 9,
			ControllerInitialization = 10,
			HomingMode = 11,
		}

		public override string GeneralOemDeviceName
		{
			get
			{
				return "CDA3000";
			}
		}

		public CDA3000()
			: base()
		{
		}

		public CDA3000( UInt32 ID )
			: base( ID )
		{
		}

		public CDA3000( UInt32 id, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident )
			: base( id, ident )
		{
			// One entry per CdaSaveGroups name, so the single text "Setup"; SaveGroupText returns
			// this array and SaveGroupCount its length.
			saveGroupText = Enum.GetNames( typeof( CdaSaveGroups ) );
		}


		public CDA3000( UInt32 id, string oemFamily,
									string deviceName, string aliasName, UInt32 deviceType,
									double swVersion, string swVersionString,
									string serialNumber, string oEMserialNumber,
									string vendorName, string articleName )
			: base( id, oemFamily, deviceName, aliasName, deviceType,
						swVersion, swVersionString, serialNumber, oEMserialNumber,
						vendorName, articleName )
		{
			saveGroupText = Enum.GetNames( typeof( CdaSaveGroups ) );
		}


		public CDA3000( UInt32 level, UInt32 id, string oemFamily,
									string deviceName, string aliasName, UInt32 deviceType,
									double swVersion, string swVersionString,
									string serialNumber, string oEMserialNumber,
									string vendorName, string articleName )
			: base( level, id, oemFamily, deviceName, aliasName, deviceType, swVersion,
						swVersionString, serialNumber, oEMserialNumber,
						vendorName, articleName )
		{
			saveGroupText = Enum.GetNames( typeof( CdaSaveGroups ) );
		}

		public override Vendor.DriveServiceTool.cline.clineParaScriptDetector GetParaScriptDetector( ParaLBus Bus, UInt32 ID )
		{
			return new OldStyleParaScriptDetector( Bus, ID );
		}

		/// <summary>
		/// In this untyped overload, a bus that is not a ParaLBus reaches the detector as null
		/// through the as-cast.
		/// </summary>
		public override object GetParaScriptDetector( object Bus, UInt32 ID )
		{
			return new OldStyleParaScriptDetector( Bus as ParaLBus, ID );
		}

		public override string[] SaveGroupText()
		{
			return saveGroupText;
		}

		public override Int32 SaveGroupCount
		{
			get
			{
				return saveGroupText.Length;
			}
		}

		public enum CdaSaveGroups
		: UInt32
		{
			Setup
		}

		#region State

		[XmlIgnore()]
		public override String DeviceState
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.DeviceState;
				}

				// Shifts the raw word right by 12 to get the state number, e.g. 0x4010 >> 12 = 4
				// gives SwitchedOn and the key "CDD_State_SwitchedOn"; a number outside States
				// keeps its digits in the key, and ResourceManager.GetString returns null for a
				// key it lacks.
				return  Resources.ResourceManager.GetString( "CDD_State_" +
									 Enum.ToObject( typeof( CDA3000.States ),
											((AParaDevice)this )[0].Parameter( 403 ) [0].DirectAsUnsigned >> 0xC ) );
			}
		}

		public override String DeviceState_Cached
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.DeviceState_Cached;
				}

				// Same decoding as DeviceState, but from AsUnsigned instead of DirectAsUnsigned.
				return Resources.ResourceManager.GetString( "CDD_State_" +
									 Enum.ToObject( typeof( CDA3000.States ),
											((AParaDevice)this )[0].Parameter( 403 ) [0].AsUnsigned >> 0xC ) );
			}
		}

		/// <summary>
		/// The state, active and error cache methods all call Update on the same parameter 403
		/// element, so any one of them updates the element that all three _Cached getters read.
		/// </summary>
		public override void DeviceState_UpdateCache()
		{
			if ( ChildCount == 0 )
			{
				return;
			}

			((AParaDevice)this )[0].Parameter( 403 ) [0].Update();
		}

		#endregion


		#region Device active

		[XmlIgnore()]
		public override bool DeviceActive
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.DeviceActive;
				}

				// Mask 0x10 is bit 4, MotorActiv in Statusbits; e.g. 0x4010 gives true.
				return ( ((AParaDevice)this )[0].Parameter( 403 ) [0].DirectAsUnsigned & 0x10 ) != 0;
			}
		}

		[XmlIgnore()]
		public override bool DeviceActive_Cached
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.DeviceActive_Cached;
				}

				return ( ((AParaDevice)this )[0].Parameter( 403 ) [0].AsUnsigned & 0x10 ) != 0;
			}
		}

		public override void DeviceActive_UpdateCache()
		{
			if ( ChildCount == 0 )
			{
				return;
			}

			((AParaDevice)this )[0].Parameter( 403 ) [0].Update();
		}

		#endregion


		#region Error state

		[XmlIgnore()]
		public override bool ErrorState
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.ErrorState;
				}

				// Mask 0x01 tests bit 0, Fault in Statusbits.
				return ( ((AParaDevice)this )[0].Parameter( 403 ) [0].DirectAsUnsigned & 0x01 ) != 0;
			}
			// Whatever value is assigned, true or false, the setter writes 1 to parameter 74 of
			// the first child.
			set
			{
				((AParaDevice)this )[0].Parameter( 74 ) [0].DirectAsDouble = 1;
			}
		}

		[XmlIgnore()]
		public override bool ErrorState_Cached
		{
			get
			{
				if ( ChildCount == 0 )
				{
					return base.ErrorState_Cached;
				}

				return ( ((AParaDevice)this )[0].Parameter( 403 ) [0].AsUnsigned & 0x01 ) != 0;
			}
		}

		public override void ErrorState_UpdateCache()
		{
			if ( ChildCount == 0 )
			{
				return;
			}

			((AParaDevice)this )[0].Parameter( 403 ) [0].Update();
		}

		#endregion

		#region Visual

		public override System.Drawing.Image Icon
		{
			get
			{
				return Resources.CDA_16;
			}
		}

		public override System.Drawing.Image LargeIcon
		{
			get
			{
				return Resources.CDA_64x64;
			}
		}

		public override string HexLoaderVariantName
		{
			get
			{
				return null;
			}
		}

		public override bool CanRestartDevice
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// CanRestartDevice is always false, and this throws an Exception naming the device instead
		/// of restarting it.
		/// </summary>
		public override void RestartDevice()
		{
			throw new Exception( String.Format( "SW Restart is not supported by device \"{0}\"",
						DeviceName ) );
		}

		#endregion
	}
}
