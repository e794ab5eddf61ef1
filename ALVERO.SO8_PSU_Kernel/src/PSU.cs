/*
 * Models the power supply unit as a belsaBex device and derives its fault flag from bit 3 of the
 * state bits parameter, either refreshed from the device or read from the cached value. Clearing
 * the fault writes 1 to the fault reset parameter while parameter change detection on the
 * communication object found up the object tree is switched off. Identification is assembled from
 * cached parameters, and the device image is chosen by the power stage found in a signature.
 */
using System;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.SO8Kernel;
using IViewDevice = Vendor.DriveServiceTool.belsabex.IxViewDevice;
using Vendor.DriveServiceTool.Interfaces;
using System.Drawing;
using belsaBexDevice = Vendor.DriveServiceTool.belsabex.belsaBexDevice;
using IHexLoader = Vendor.DriveServiceTool.Interfaces.IHexLoader;

namespace Vendor.DriveServiceTool.SO8.PSU.Kernel
{
	/// <summary>
	/// Power supply unit on the belsaBex protocol. The fault flag is read from the state bit
	/// parameter, and a fault is cleared by writing the reset parameter.
	/// </summary>
	public class PSU : belsaBexDevice
	{
		public const int DeviceID = 20003;
		public const int CompliantID = PSU.DeviceID; // compatible to it self

		public override int Compliant { get { return PSU.CompliantID; } }

        [XmlIgnore]
        public override string ImplicitDeviceName { get { return "G396-xxxx0xxxxx"; } }

        public override string GeneralOemDeviceName { get { return OEM.DeviceName_PSU; } }

        public override string introduction { get { return string.Format(OEM.DeviceIntro_PSU, this.PowerStageName); } }

		// ==================================================
		// declarations
		// ==================================================
		enum Parameter : uint
		{
			/// <summary>
			/// Parameter numbers on the device; ErrorState and ErrorState_Cached read StateBits,
			/// the setter writes FaultReset and ErrorState_UpdateCache reads ActualError.
			/// </summary>
			StateEnum = 150,
			StateBits = 151,
            FaultReset = 153,
			ErrorStack = 31,
			ErrorStackPtr = 32,
			ActualError = 33,
			ErrorStackExt = 0x46,
			ActualErrorkExt = 0x47
		};
        
		/// <summary>
		/// Members are bit positions by declaration order, so Fault is bit 3 and its mask is 8.
		/// </summary>
		enum StateBits
		{
			ReadyToSwitchOn,
			SwitchedOn,
			OperationEnabled,
			Fault,
			VoltageEnabled,
			QuickStop,
			SwitchOnDisabled,
			Bit7,
			MotorActiv,
			Warning,
			TargetReached,
			InternalLimitActiv,
			SafetyHoldRequest,
			BrakeActiv,
			Bit14,
			Bit15,
			Bit16,
			Bit17,
			Bit18,
			Bit19,
			Bit20,
			Bit21,
			Bit22,
			Bit23,
			Bit24,
			Bit25,
			Bit26,
			Bit27,
			Bit28,
			Bit29,
			Bit30,
			Bit31
		};
    	#region constructors
		// ==================================================
		// constructors
		// ==================================================
		public PSU()
			: base()
		{
            
		}

		public PSU(uint ID)
			: base(ID)
		{
		}

		public PSU(Vendor.DriveServiceTool.Abstracts.ACom detectCom)
			: base(detectCom)
		{
		}

		public PSU(Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(ident)
		{
		}

		public PSU(uint id, Vendor.DriveServiceTool.Interfaces.IDeviceIdentification ident)
			: base(id, ident)
		{
		}
		#endregion constructors
        
		// ==================================================
		// AParaDevice overrides
		// ==================================================
        [XmlIgnore]
        public override bool ErrorState
        {
            get
            {
                // Without child objects no parameter is looked up and the device is reported as
                // fault free.
                if (ChildCount == 0)
                    return false;
                else
                {
                    ISubPara SutePara = ((IParaGroup)this[(uint)SGroup.para.parameter]).Parameter((uint)Parameter.StateBits)[0];

                    // Refreshes the value from the device before testing, unlike
                    // ErrorState_Cached; a state of 0x0B has bit 3 set and reads as a fault.
                    SutePara.Update();

                    return (SutePara.AsUnsigned & (uint)(1 << (int)StateBits.Fault)) != 0;
                }
            }

            set
            {
                // errors will be reset
                if (value == false)
                {
                    // This check uses the getter, so it reads the state bits from the device once
                    // more before logging.
                    if (this.ErrorState)
                        BService.Instance.MessageCollection.AddLog(string.Format("Resetting actual device error \"{0}\"", this.ActualError.Description), this);

                    Vendor.DriveServiceTool.Interfaces.ICom com = ADmObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom), this) as Vendor.DriveServiceTool.Interfaces.ICom;
					
					if (com == null)
						return;

					// Detection is off while the reset is written and is switched back on in the
					// finally block even if the write throws; with no communication object found,
					// nothing is written.
					com.ParameterChangesDetectionEnabled = false;

					try
					{
						((IParaGroup)this[(uint)SGroup.para.parameter]).Parameter((uint)Parameter.FaultReset)[0].DirectAsDouble = 1;
					}
					finally
					{
						(Vendor.DriveServiceTool.Abstracts.ADmObject.SearchBackward(typeof(Vendor.DriveServiceTool.Interfaces.ICom), this) as Vendor.DriveServiceTool.Interfaces.ICom).ParameterChangesDetectionEnabled = true;
					}
                }
            }
        }


        [XmlIgnore]
		public override bool ErrorState_Cached
		{
			get
			{
				if (ChildCount == 0)
					return false;
				else
				{
					ISubPara StatePara = ((IParaGroup)this[(uint)SGroup.para.parameter]).Parameter((uint)Parameter.StateBits)[0];

					// Tests the same bit as ErrorState but without Update, so the result is only
					// as fresh as the last read.
					return (StatePara.AsUnsigned & (uint)(1 << (int)StateBits.Fault)) != 0;
				}
			}
		}

		public override void ErrorState_UpdateCache()
		{
			// Returns silently when no parameter set or no ActualError parameter exists; otherwise
			// hands that parameter to belsaBexError to refresh the error details.
			IParaSet ps = this.SearchFirst(typeof(IParaSet)) as IParaSet;
			
			if (ps == null)
				return;

			IPara ActualErroParam = ps.Parameter((uint)Parameter.ActualError);
			if (ActualErroParam == null) 
				return;

			belsaBexError.Update(ActualErroParam);
		}
	
		#region IDeviceConnectionInfoAdapter Members
		public override Abstracts.BDeviceIdentification GetIdentFromCache(baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache)
		{
			// Reads name and software version from the first device description row and the other
			// fields from cached parameters at subindex 0 as text; the main voltage gets a "V"
			// suffix and the axis count is fixed at 1.
			belsaBexDeviceParaCache.TB_DeviceDescriptionRow dd = ParaCache.TB_DeviceDescription[0];
			Vendor.DriveServiceTool.Abstracts.BDeviceIdentification rgr = new Vendor.DriveServiceTool.Abstracts.BDeviceIdentification();

			rgr.DeviceID = DeviceId;
			rgr.DeviceName = dd.Name;
			rgr.SwVersionString = dd.SwVersionString;
			rgr.SwVersion = dd.SwVersion;
			rgr.ArticleNumber = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.ArticleNumber)[0].AsString;
			rgr.OEMSerialNumber = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemSerialNumber)[0].AsString;
            rgr.PowerStage = AParaDevice.BuildPowerStageName(com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemDevNamePowerStage), 7);
            rgr.MainVoltage = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemMainVoltage)[0].AsString + "V";
			rgr.SerialNumber = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemDevClassSerialNumber)[0].AsString;
			rgr.OemFamilyName = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemDevClassName)[0].AsString;
			rgr.VendorName = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemVendorId)[0].AsString;
			rgr.AliasName = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemUserDeviceName)[0].AsString;            
			rgr.AxisCount = 1;
			rgr.VendorName = com.GetCachedParameter(null, null, ParaCache, (uint)GroupNumbers.OemVendorId)[0].AsString;

			return rgr;
		}

		#endregion
		// ==================================================
		// Image handling
		// ==================================================
		public override System.Drawing.Image GetDeviceImage(Vendor.DriveServiceTool.Interfaces.DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
		{
			try
			{
                // An unknown power stage falls back to the PSU_BG5 image.
                if (sig.PowerStage == null || sig.PowerStage == "" || sig.PowerStage == "Any")
                    return Properties.Resources.PSU_BG5;
				else
				{
					// Trailing spaces and 'A' are trimmed before parsing, so "76A" gives 76; a
					// front view below 80 keeps PSU_BG5, while "115A" or any other view goes to
					// ServoOne_AC.
					double pwrStageNo = double.Parse(sig.PowerStage.TrimEnd(new char[] { ' ', 'A' }), System.Globalization.CultureInfo.InvariantCulture);

					if (view == DeviceImageViewDirection.Front)
					{
						if (pwrStageNo < 80)
							return Properties.Resources.PSU_BG5;
					}

					return ServoOne_AC.GetDeviceImageSO8_AC_ByPowerStage(sig.PowerStage, sig.MainVoltage, view);
				}
			}
			catch { }

			// Any exception, such as a null signature or an unparsable power stage, ends here with
			// the not-available image for the requested view.
			return OEM_Resources.OEM.GetDeviceImage_NotAvailable(view);
		}

		public override IHexLoader GetHexLoaderInstance()
		{
			// Each call creates a new boot loader bound to this device.
			return new belsabexBootLoader(this);
		}
	}
}
