/*
 * Builds the identification record of a CDA3000 read live over the bus. The device type comes from
 * parameter 28 when that is readable and non-zero, and otherwise from parameter 91 rounded down to
 * a thousand. Optional fields are each read in their own try block and keep their defaults on
 * failure, while a failure of the software version read aborts the whole lookup. The record also
 * carries a speed unit chosen from parameter 935 and its script text, and a compliance value from
 * a fresh device instance.
 */
namespace Vendor.DriveServiceTool.KernelCDA3000
{
	using System;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.cline;
	using Vendor.DriveServiceTool.Interfaces;


	using Vendor.DriveServiceTool.OEM_Resources;

	public class CDAchannel
	: clineChannel
	{
		public CDAchannel()
			: base()
		{
		}

		public CDAchannel( uint Adr )
			: base( Adr )
		{

		}

		public CDAchannel( uint Adr, ParaLBus bus )
			: base( Adr, bus ) { }


		public CDAchannel( uint Adr, string DeviceName )
			: base( Adr, DeviceName )
		{
		}

		public override IDeviceIdentification DeviceIdentification_Online
		{
			get
			{
				UInt32 devType = Convert.ToUInt32(
						Bus.ReadPara( Id, 91, ParaLBus.DataType.USIGN16 ) );

				String unitText = "";

				//Find out precise device ID
				UInt32 preciseID = 0;
				try
				{
					Object fltrObj = Bus.ReadPara( Id, 28, ParaLBus.DataType.USIGN32 );
					if ( fltrObj != null )
					{
						// An unboxing cast to UInt32 that does not match the returned type throws
						// and is swallowed, leaving preciseID at 0.
						preciseID = (UInt32)fltrObj;
					}
				}

				catch { }

				if ( preciseID != 0 ) //Was able to determine Id via parameter 28
				{
					devType = preciseID;
				}

				else //Emulate extrapolation of amended ID calculate from version
				{
					// Integer division drops the last three digits, e.g. 3042 / 1000 * 1000 =
					// 3000, the type number registered in DeviceTypeRepository.
					devType = (devType / 1000) * 1000;
				}

				bool changedDeviceType = false;

				if ( ( ChildCount != 0 ) && ( Childs[ 0 ] is IParaDevice ) )
				{
					// True when the first child is a parameter device whose Id differs from the
					// type just read; the outer catch uses it to pick the exception.
					changedDeviceType = ( Childs[ 0 ].Id != devType );
				}

				//Default
				String fltrNr = null;
				String subtype = null;
				String family = Vendor.DriveServiceTool.OEM_Resources.OEM.ClineGeneralFamilyName;

				int branchDeviceId = 1;
				String vendor = Vendor.DriveServiceTool.OEM_Resources.OEM.CompanyName;

				String userDeviceName = null;
				String model;
				String serialNumber = null;
				String powerStageTypeString = null;
				String mainVoltageTypeString = null;

				// Parameters 3, 6 and 5 are read only when parameter 28 answered; a read that
				// throws keeps the default, but a non-string result sets the field to null through
				// the as-cast.
				if ( preciseID != 0 )
				{
					try
					{
						subtype = Bus.ReadPara( Id, 3, ParaLBus.DataType.STRING ) as String;
					}
					catch { }
					try
					{
						family = Bus.ReadPara( Id, 6, ParaLBus.DataType.STRING ) as String;
					}
					catch { }
					try
					{
						vendor = Bus.ReadPara( Id, 5, ParaLBus.DataType.STRING ) as String;
					}
					catch { }

				}
				else
				{
					subtype = ( (ACom)this ).DeviceInfo;
				}

				//Common for all devices
				double swVersion;
				string swVersionString;
				try
				{
					// This read has no try of its own, so its failure skips everything up to the
					// outer catch.
					swVersion = SubParaFixpoint16.ConvertToDouble(
							Convert.ToUInt16( Bus.ReadPara( Id, 92, ParaLBus.DataType.USIGN16 ) ) );

					swVersionString = SubParaFixpoint16.ConvertToString(
							Convert.ToUInt16( Bus.ReadPara( Id, 92, ParaLBus.DataType.USIGN16 ) ) );
					try
					{ //Recent releases with bugfix counter
						byte bugfix = (byte)Bus.ReadPara( Id, 106, ParaLBus.DataType.USIGN8 );
						// Appends the bugfix counter, e.g. bugfix 3 gives "V" + version text +
						// "-3", and folds it into the numeric version as well.
						swVersionString = String.Format( System.Globalization.CultureInfo.InvariantCulture, "V{0}-{1}", swVersionString, bugfix );
						swVersion = clineChannel.MakeUnifiedDeviceSwVersion( swVersion, bugfix );
					}
					catch { } //Keep regular version, no bugfix counter field available

					//Newer releases now have a dedicated father version field <MAJOR>.<MINOR>
					try
					{
						fltrNr = (String)Bus.ReadPara( Id, 130, ParaLBus.DataType.STRING );
					}
					catch { }

					try
					{
						userDeviceName = ( (String)Bus.ReadPara( Id, 127, ParaLBus.DataType.STRING ) ).Trim();
					}
					catch { }
					model = userDeviceName;

					//Serial no.
					try
					{
						serialNumber = ( (String)Bus.ReadPara( Id, 394, ParaLBus.DataType.STRING ) ).Trim();
					}
					catch { }

					try
					{
						powerStageTypeString = GetPowerStage( true, null );
					}
					catch
					{
						powerStageTypeString = "Any";
					} //unknown HW devices

					try
					{
						mainVoltageTypeString = GetMainSupplyVoltage( true, null );
					}
					catch
					{
						mainVoltageTypeString = "Any";
					}


					//Determine display unit for speed parameter
					try
					{
						Object procMode = Bus.ReadPara( Id, 935, ParaLBus.DataType.USIGN8 );

						if ( procMode != null )
						{
							UInt32 pModeNum = Convert.ToUInt32( procMode );

							//Check firmware name
							clineParaScriptDetector spt = new clineParaScriptDetector( this.Bus, this.Id );
							spt.ReadScript( 935 );

							// Only firmware whose script text for 935 is UNTAC, in any letter
							// case, gets a unit: mode 0 means Hz and any other mode rpm; otherwise
							// unitText stays empty.
							if ( spt.Text.ToUpper( System.Globalization.CultureInfo.InvariantCulture ).Equals( "UNTAC" ) )
							{
								if ( pModeNum == 0 )
								{
									unitText = "Hz";
								}
								else
								{
									unitText = "rpm";
								}
							}
						}
					}
					catch ( Exception fail )
					{
						// Unit lookup failures become warnings instead of aborting the
						// identification.
						BService.Instance.MessageCollection.AddWarning( fail );
					}

				}
				catch ( Exception Ex )
				{
					// A changed device type turns the error into a communication AException;
					// otherwise the original exception is rethrown. Both paths throw, so swVersion
					// is always assigned after this block.
					if ( changedDeviceType )
					{
						throw new AException( ExceptionClassification.Communication,
								Errors.WriteRead_Text, this, Ex );
					}

					throw;
				}

				int compliant = -1;

				try
				{
					// Stays -1 if no instance can be created for devType.
					compliant = BService.Instance.DeviceManager.CreateDeviceInstance( devType ).Compliant;
				}
				catch { }


				return new BDeviceIdentification(
								devType,
								swVersion, swVersionString,
								fltrNr, subtype, family,
								userDeviceName, model, vendor, serialNumber,
								powerStageTypeString, mainVoltageTypeString,
								Convert.ToInt32( branchDeviceId ),
								unitText,
								compliant
						);
			}
		}
	}
}
