using System;
#if !ALVERO_COMPACT
using System.ComponentModel;
#endif
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;


namespace Vendor.DriveServiceTool.LO.Kernel
{

    /// <summary>
    /// belsabex-generic LeviLine device
    /// </summary>
    public class LeviLineDevice : belsaBexDevice, IGuiParaDevice
    {
		public override string GeneralOemDeviceName
		{
			get { return "CaldeVel"; }
		}

        /// <summary>
        /// belsaBex device type ID
        /// </summary>
        public new const int CaldeVelDeviceType = 20007;

        public LeviLineDevice() : base() { }
        public LeviLineDevice(uint ID) : base(ID) { }
        public LeviLineDevice(ACom detectCom) : base(detectCom) { }
        public LeviLineDevice(IDeviceIdentification ident)
            : base(ident)
        {
        }
        public LeviLineDevice(uint Id, IDeviceIdentification ident)
            : base(Id, ident)
        {
        }

#if !ALVERO_COMPACT
        [Browsable(false)]
#endif
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                System.Collections.Generic.List<uint> parameters = new System.Collections.Generic.List<uint>();
                foreach (uint uiPara in base.FrameParameterList)
                {
                    if (uiPara == 672)
                    {
                        parameters.Add((uint)DeviceIdentParameter.SerialNumber);
                    }
                    else
                    {
                        parameters.Add(uiPara);
                    }
                }
                return parameters.ToArray();
            }
        }

        public enum DeviceIdentParameter : uint { SerialNumber = 3127, ProductName = 2, FamilyName = 5, VendorName = 8, ArticleNumber = 3135 };

        public override string ID_OEM_SerialNumber
        {
            get { return ID_SerialNumber; }
        }

        public override string ID_SerialNumber
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ID_SerialNumber;
                    return this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_SerialNumber;
                }
            }
        }

        public override string ID_ArticleNumber
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ID_ArticleNumber;
                    return this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ArticleNumber;
                }
            }
        }

        public override string ID_FamilyName
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ID_FamilyName;
                    return this[0].Parameter((uint)DeviceIdentParameter.FamilyName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_FamilyName;
                }
            }
        }

        public override string ID_ProductName
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ID_ProductName;
                    return this[0].Parameter((uint)DeviceIdentParameter.ProductName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ProductName;
                }
            }
        }

        public override string ID_VendorName
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ID_VendorName;
                    return this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_VendorName;
                }
            }
        }

#if !ALVERO_COMPACT
        [Browsable(false)]
#endif 
        [XmlIgnore]
        public override string SerialNumber
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.SerialNumber;
                    return this[0].Parameter((uint)DeviceIdentParameter.SerialNumber)[0].AsString.Trim();
                }
                catch
                {
                    return base.SerialNumber;
                }
            }
            set
            {
                base.SerialNumber = value;
            }
        }


#if !ALVERO_COMPACT
        [Browsable(false)]
#endif 
        [XmlIgnore]
        public override string ArticleNumber
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.ArticleNumber;
                    return this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].AsString.Trim();
                }
                catch
                {
                    return base.ArticleNumber;
                }
            }
            set
            {
                base.ArticleNumber = value;
            }
        }


#if !ALVERO_COMPACT
        [Browsable(false)]
#endif 
        [XmlIgnore]
        public override string VendorName
        {
            get
            {
                try
                {
                    if (ChildCount == 0)
                        return base.VendorName;
                    return this[0].Parameter((uint)DeviceIdentParameter.VendorName)[0].AsString.Trim();
                }
                catch
                {
                    return base.VendorName;
                }
            }
            set
            {
                base.VendorName = value;
            }
        }


        public override void UpdateDeviceIdentification()
        {
            if (ChildCount == 0)
                return;
            try
            {
                IPara vendorpara = this[0].Parameter((uint)DeviceIdentParameter.VendorName);
                IPara articlepara = this[0].Parameter((uint)DeviceIdentParameter.ArticleNumber);
                IPara serialpara = this[0].Parameter((uint)DeviceIdentParameter.SerialNumber);
                if (vendorpara != null)
                    vendorpara.Update();
                if (articlepara != null)
                    articlepara.Update();
                if (serialpara != null)
                    serialpara.Update();
            }
            catch (System.Exception x)
            {
                throw x;
            }
        }

        #region Errors

        enum Parameter : uint
        {
            StateBits = 3403,
            StateText = 152,
            FaultReset = 3074,
            Err1 = 3095,
            Err2 = 3096,
            Err3 = 3097,
            Err4 = 3098
        }

        enum StateBits { Fault, Warning, TargetReached, Bit3, Active, StandStill, QuickStop, ReadyToSwitchOn, Bit8, MovementRight, MovementLeft, RideThroughMode };

        public override bool ErrorState
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                uint uiState = (uint)this[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned;
                return Bit(uiState, (int)StateBits.Fault) ||  Bit(uiState, (int)StateBits.Warning); 
            }
            set
            {
                if (value == false)
                {
                    {
                        ICom com = ADmObject.SearchBackward(typeof(ICom), this) as ICom;
                        if (com == null)
                            return;
                        com.ParameterChangesDetectionEnabled = false;
                        try
                        {
                            this[0].Parameter((uint)Parameter.FaultReset)[0].DirectAsDouble = 1;
                        }
                        finally
                        {
                            (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
                        }
                    }
                }
            }
        }

        public override bool ErrorState_Cached
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                uint uiState = (uint)this[0].Parameter((uint)Parameter.StateBits)[0].AsUnsigned;
                return Bit(uiState, (int)StateBits.Fault) || Bit(uiState, (int)StateBits.Warning); 
            }
        }

        public override void ErrorState_UpdateCache()
        {
            if (ChildCount == 0)
                return;
            (this[0].Parameter((uint)Parameter.StateBits)[0]).Update();
        }

        public override bool DeviceActive
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                return Bit(this[0].Parameter((uint)Parameter.StateBits)[0].DirectAsUnsigned, (int)StateBits.Active);
            }
        }

        public override void Blink()
        {
            if (ChildCount == 0)
                return;
            {
                ICom com = ADmObject.SearchBackward(typeof(ICom), this) as ICom;
                if (com == null)
                    return;
                com.ParameterChangesDetectionEnabled = false;
                try
                {
                    this.ParaSets[0].Parameter(42)[0].DirectAsDouble = 1;
                }
                finally
                {
                    (ADmObject.SearchBackward(typeof(ICom), this) as ICom).ParameterChangesDetectionEnabled = true;
                }

            }
        }

        public override bool HasBlinkFunction
        {
            get
            {
                if (ChildCount == 0)
                    return false;
                try
                {
                    return (this.ParaSets[0].Parameter(42).Id != 0);
                }
                catch (Exception x)
                {
                    if (x is IException && (x as IException).ErrorType == ExceptionClassification.EXC_INTERNAL_ERROR)
                        throw x;
                    return false;
                }
            }
        }

        #endregion

        public static IDeviceIdentification DeviceIdentification_Online(IACom com)
        {
            byte[] imported = null;

            // belsaBex intrinsic device identification
            uint uiId;

            com.ReadParaStream(-1, 1, 0, 1, ref imported);
            System.IO.BinaryReader br = new System.IO.BinaryReader(new System.IO.MemoryStream(imported));
            uiId = (uint)br.ReadUInt32();

            // 1964098 -- Protect wrong EOC configuration, possibly going to provoke a program crash with exception error
            bool DetectedOnWrongSlot = false;
            if (com.ChildCount != 0)
                if (com.Childs[0] is IParaDevice)
                    DetectedOnWrongSlot = !(com.Childs[0].Id == uiId);

            // LeviLine specific
            string strSerialNumber;
            string strProductName;
            string strFamilyName;
            string strVendorName;
            double VersionValue;
            Int32 AxisCount = -1;
            string strArticleNumber;
            string strAliasName;
            string strOemFamilyName = "???";
            string strIdentLabelName = "Any";
            string strIdentLabelVersion = "Any";

            try
            {
                com.ReadParaStream(-1, 4, 0, 1, ref imported);
                strSerialNumber = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                com.ReadParaStream(-1, 3, 0, 1, ref imported);
                strProductName = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                com.ReadParaStream(-1, 2, 0, 1, ref imported);
                strFamilyName = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                try
                {
                    com.ReadParaStream(-1, (uint)DeviceIdentParameter.FamilyName, 0, 1, ref imported);
                    strOemFamilyName = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                }
                catch (Exception x)
                {
                    Exception familyNameError = new Exception(String.Format("Cannot identify family name (parameter {0}[{1}]) of device \"{2}\" connected via \"{3}\"", (uint)DeviceIdentParameter.FamilyName, 0, strFamilyName, com.RootPath), x);
                    Abstracts.BService.Instance.MessageCollection.AddError(familyNameError);
                    strOemFamilyName = "Magnetic-Bearing";
                }
                com.ReadParaStream(-1, 6, 0, 1, ref imported);
                VersionValue = System.Convert.ToDouble((System.UInt32)new System.IO.BinaryReader(new System.IO.MemoryStream(imported)).ReadUInt32());
                AxisCount = (Int32)1;
                com.ReadParaStream(-1, (uint)DeviceIdentParameter.VendorName, 0, 1, ref imported);
                strVendorName = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                // ArticleNumber
                com.ReadParaStream(-1, (uint)DeviceIdentParameter.SerialNumber, 0, 1, ref imported);
                strArticleNumber = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32);
                strAliasName = strArticleNumber; // No alias known inside the device itself
                try
                {
                    com.ReadParaStream(-1, (uint)DeviceIdentParameter.ArticleNumber, 0, 1, ref imported);
                    strIdentLabelName = (string)com.ReadString(new System.IO.BinaryReader(new System.IO.MemoryStream(imported), System.Text.Encoding.ASCII), 32).Trim();
                }
                catch { }
            }
            catch (System.Exception x)
            {
                if (DetectedOnWrongSlot)
                {
                    throw new AException(ExceptionClassification.PARA_ERR, belsaBexBaseDevice.Errors.ErrLoaderWithProgramm, com, x);
                }
                else
                {
                    throw x;
                }
            }

            IDeviceIdentification Ident = new BDeviceIdentification(uiId, VersionValue, strSerialNumber, strProductName, strFamilyName, strOemFamilyName, strArticleNumber, strAliasName, strVendorName, strIdentLabelName, null, null, System.Convert.ToInt32(AxisCount), strIdentLabelVersion, -1);

            return Ident;
        }


        #region Special function parameters

#if !ALVERO_COMPACT
        [Browsable(false)]
#endif
        [XmlIgnore]
        public override ISubPara[] PasswordParameter
        {
            get
            {
                if (ChildCount == 0)
                    return new ISubPara[] { };
                System.Collections.Generic.List<ISubPara> result = new System.Collections.Generic.List<ISubPara>();
                try
                {
                    IPara PasswordForParameterEeprom = this[0].Parameter(90);
                    IPara PasswordForParaValue = this[0].Parameter(91);
                    IPara PasswordForAutomaticTuning = this[0].Parameter(92);
                    IPara PasswordForSeriesMode = this[0].Parameter(93);
                    IPara PasswordForPersistencForExcitedFrequencies = this[0].Parameter(94);
                    if (PasswordForParameterEeprom != null) result.Add(PasswordForParameterEeprom[0]);
                    if (PasswordForParaValue != null) result.Add(PasswordForParaValue[0]);
                    if (PasswordForAutomaticTuning != null) result.Add(PasswordForAutomaticTuning[0]);
                    if (PasswordForSeriesMode != null) result.Add(PasswordForSeriesMode[0]);
                    if (PasswordForPersistencForExcitedFrequencies != null) result.Add(PasswordForPersistencForExcitedFrequencies[0]);

                }
                catch (Exception x)
                {
                    Abstracts.BService.Instance.MessageCollection.AddWarning(x);
                }
                return result.ToArray(); 
            }
        }

        #endregion


        public override BDeviceIdentification GetIdentFromCache(baseChannel com, uint DeviceId, belsaBexDeviceParaCache ParaCache)
        {
            /*
             * Read the parameters for the ident fields from the provided cache
             */
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow device = ParaCache.TB_DeviceDescription[0];
            BDeviceIdentification ident = new BDeviceIdentification();
            ident.DeviceID = DeviceId;
            ident.DeviceName = device.Name;
            ident.SwVersionString = device.SwVersionString;
            ident.SwVersion = (double)device.SwVersion;

            ident.ArticleNumber = ((com.GetCachedParameter(null, null, ParaCache, (uint)DeviceIdentParameter.ArticleNumber))[0]).AsString;
            ident.SerialNumber = (com.GetCachedParameter(null, null, ParaCache, (uint)DeviceIdentParameter.SerialNumber))[0].AsString;
            ident.OEMSerialNumber = ident.SerialNumber;
            ident.OemFamilyName = ((com.GetCachedParameter(null, null, ParaCache, (uint)DeviceIdentParameter.FamilyName))[0]).AsString;
            ident.VendorName = ((com.GetCachedParameter(null, null, ParaCache, (uint)DeviceIdentParameter.VendorName))[0]).AsString;
            ident.AliasName = ((com.GetCachedParameter(null, null, ParaCache, 3))[0]).AsString;
            ident.AxisCount = 1;

            // VendorName
            ident.VendorName = ((com.GetCachedParameter(null, null, ParaCache, (uint)DeviceIdentParameter.VendorName))[0]).AsString;

            return ident;
        }


        public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
        {
            return OEM_Resources.OEM.GetDeviceImage_NotAvailable(view);
        }

	}
}
