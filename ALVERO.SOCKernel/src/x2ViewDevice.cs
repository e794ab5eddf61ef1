/*
 * Models a drive device whose identity data (names, serial, article and OEM numbers, vendor,
 * software version, IP address, alias) is read from and written to the parameters of its first
 * child parameter set, `this[0]`. When there are no children, or a read fails, each value falls
 * back to the base class. Most setters write the parameter, clear its OfflineChanged flag and then
 * also store the value in the base. Multi-axis parameters are located by stepping parameter ids by
 * a stride read from parameter 13 of the first child. Save and factory reset run in two phases:
 * Begin writes 1 to a sub-parameter of parameter 20, and End reads that sub-parameter back as a
 * status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Tools;
using System.Xml.Serialization;
using System.Net;
using System.Drawing;

namespace Vendor.DriveServiceTool.SOCKernel
{
    /// <summary>
    /// Abstract base for these devices; it also supplies the x2 parameter, set, group and axis
    /// factories, the save-group texts and the icons.
    /// </summary>
    public abstract class x2ViewDevice : AParaMultiAxisDevice, belsabex.IxViewDevice, IAParaMultiAxisViewDevice
    {
        internal ICultureDictionary cultureDictionary;

        /// <summary>
        /// Becomes true once the alias has been read from an online sub-parameter; after that the
        /// AliasName getter stops reading the device. Setting it back to false makes the next read
        /// go to the device again.
        /// </summary>
        protected bool aliasChecked = false;

        /// <summary>
        /// Ids of device-wide parameters looked up on child 0; every value here is also included in
        /// FrameParameterList.
        /// </summary>
        protected enum Parameter : uint
        {
            PN_DV_DeviceId = 0x0001,
            PN_DV_DeviceName = 0x0002,
            PN_DV_DeviceAliasName = 0x0003,
            PN_DV_SwVersion = 0x0004,
            PN_DV_DeviceFamilyName = 0x0005,
            PN_DV_SwVersionId = 0x0006,
            PN_DV_SwModulVersion = 0x0007,
            PN_DV_VendorName = 0x0008,
            PN_DV_SerialNumber = 0x0009,
            PN_DV_OEM_SerialNumber = 0x000A,
            PN_DV_ArticleNumber = 0x000B,
            PN_DV_AxisCount = 0x000E,
            PN_DV_IPAddress = 0x000F,
            PST_AM_CurrentValues = 0xA5C,
        }

        /// <summary>
        /// Returns a new array holding the input bytes in reverse order and leaves the input
        /// unchanged; an empty array gives an empty array. The IpAddress accessors use it to flip
        /// the byte order of the 32-bit register value.
        /// </summary>
        private byte[] swapBytes(byte[] bytes)
        {
            byte[] s = new byte[bytes.Length];

            for (int j = 0; j < bytes.Length; j++)
            {
                s[bytes.Length - j - 1] = bytes[j];
            }

            return s;
        }

        /// <summary>
        /// Ip address of the device.
        /// </summary>
        [XmlIgnore]
        public override IPAddress IpAddress
        {
            // Without a child parameter set there is no IP register to read, so the base value is
            // returned.
            get
            {
                if (ChildCount == 0)
                {
                    return base.IpAddress;
                }

                try
                {
                    ISubPara ipRegisterSet = this[0]
                        .Parameter(((uint)x2ViewDevice.Parameter.PN_DV_IPAddress))[0];

                    // Traced on a little-endian host: register 0x0A000001 gives bytes
                    // {01,00,00,0A}, swapped to {0A,00,00,01}, read as 0x0100000A and written back
                    // out as {0A,00,00,01}, so the address is 10.0.0.1. The register's most
                    // significant byte becomes the first octet.
                    IPAddress ipAddress = new IPAddress(BitConverter.GetBytes(BitConverter.ToUInt32(swapBytes(
                          BitConverter.GetBytes(Convert.ToUInt32(ipRegisterSet.DirectAsUnsigned))), 0)));
                    return ipAddress;
                }
                catch (Exception ex)
                {
                    // Any failure is reported as a warning, including the OverflowException
                    // Convert.ToUInt32 raises for a register value above 32 bits. The connection's
                    // own IP is then used if the connection implements IIPCom; otherwise a new
                    // exception names the connection.
                    BService.Instance.MessageCollection.AddWarning(ex.Message
                        , this);

                    if (com is IIPCom)
                    {
                        return (com as IIPCom).IP;
                    }
                    else
                    {
                        throw new Exception(string.Format("The connection '{0}' does not support IP communication", com.RootPath));
                    }
                }
            }
            set
            {
                this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_IPAddress))[0].DirectAsUnsigned = Convert.ToUInt64(
                     BitConverter.ToUInt32(swapBytes(value.GetAddressBytes()), 0));
            }
        }

        #region Button methods

        /// <summary>
        /// Backing array shared by Buttons and AButtons. It starts empty, so GetTranslationKeys can
        /// iterate over it before any buttons are assigned.
        /// </summary>
        private AGroupToolButton[] buttons = new AGroupToolButton[0];

        [XmlIgnore]
        public virtual IGroupToolButton[] Buttons
        {
            get
            {
                IGroupToolButton[] aDevice = new IGroupToolButton[AButtons.Length];
                for (int i = 0; i < AButtons.Length; i++)
                {
                    aDevice[i] = AButtons[i];
                }
                // The backing array itself is returned, not a copy, so element changes made
                // through it are also seen through AButtons.
                return this.buttons;
            }
            set
            {
                // A new array of the same length is built. Any entry that is not an
                // AGroupToolButton becomes null through the `as` cast, and a null value throws at
                // value.Length.
                buttons = new AGroupToolButton[value.Length];
                for (int i = 0; i < value.Length; i++)
                {
                    buttons[i] = value[i] as AGroupToolButton;
                }
            }
        }

        public virtual AGroupToolButton[] AButtons
        {
            get { return buttons; }
            // The given array is stored as is, without a copy, and Buttons then returns that same
            // array.
            set { buttons = value; }
        }

        #endregion

        #region Cloning identification

        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get
            {
                // The ids are collected in this order: the basic identification ids from
                // x2Channel, then every id of the Parameter enum, then each axis's list in Axis
                // order. Duplicates are kept.
                List<uint> list = new List<uint>(System.Enum.GetValues(typeof(x2Channel.BasicDeviceIdentParameter)) as uint[]);
                list.AddRange(System.Enum.GetValues(typeof(x2ViewDevice.Parameter)) as uint[]);

                foreach (xParaAxis axis in this.Axis)
                {
                    list.AddRange(axis.FrameParameterList);
                }

                return list.ToArray();
            }
        }

        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get
            {
                // Only the per-axis optional lists are gathered; no device-level id is added here.
                List<uint> list = new List<uint>();

                foreach (xParaAxis axis in this.Axis)
                {
                    list.AddRange(axis.OptionalFrameParameterList);
                }

                return list.ToArray();
            }
        }

        #endregion

        #region Construktors

        public x2ViewDevice()
            : base()
        { }

        public x2ViewDevice(uint ID)
            : base(ID)
        { }

        /// <summary>
        /// Delegates to the identification constructor with the identification the detecting
        /// connection reports.
        /// </summary>
        public x2ViewDevice(ACom detectCom)
            : this(detectCom.DeviceIdentification)
        { }

        /// <summary>
        /// The identification's DeviceID is passed to the base as the id, together with the
        /// identification itself.
        /// </summary>
        public x2ViewDevice(IDeviceIdentification ident)
            : base(ident.DeviceID, ident)
        { }

        public x2ViewDevice(uint level, IDeviceIdentification ident)
            : base(level, ident)
        { }

        #endregion

        #region IParaDevice members

        ///<summary>
        /// Create a parameter axis with this device as the parent.
        ///</summary>
        /// <param name="AxisId">Axis number.</param>
        /// <param name="AxisName">Name of the axis.</param>
        public override IAParaAxis ParaAxisFactory(int AxisId, string AxisName)
        {
            // An AxisId below Axis.Length refers to an existing axis and gets an xParaAxisClone
            // that carries the name. Any other id gets a fresh xParaAxis built from the id alone,
            // and AxisName is dropped. With two axes, AxisId 1 gives a clone and AxisId 2 gives
            // new xParaAxis(2).
            if (Axis.Length > AxisId)
            { return new xParaAxisClone(AxisId, AxisName); }
            else
            { return new xParaAxis(Convert.ToUInt32(AxisId)); }
        }

        public override IAParaGroup ParaGroupFactory(string textId)
        {
            // This and the factories below create the concrete BParaGroup, x2ParaSet and x2Para
            // types, passing their arguments through unchanged.
            return new BParaGroup(textId);
        }

        public override IAParaSet ParaSetFactory(string textId, uint level)
        {
            return new x2ParaSet(textId, level);
        }

        public override IAParaSet ParaSetFactory(uint Id, string textId)
        {
            return new x2ParaSet(Id, textId);
        }

        public override IAPara ParameterFactory(uint id,
            string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new x2Para(id, textId, readLevel, writeLevel, saveGroups);
        }

        public override IAPara ParameterFactory(uint id,
            string textId, uint readLevel, uint writeLevel, bool[] saveGroups,
            IParaStream paraStream)
        {
            return new x2Para(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        #endregion

        [XmlIgnore]
        public override string AliasName
        {
            get
            {
                // With no child parameter set, the alias kept in the base is the only source.
                if (ChildCount == 0)
                {
                    return base.AliasName;
                }

                try
                {
                    // Once aliasChecked is set, the device is not read again and the cached base
                    // value is returned.
                    if (!aliasChecked)
                    {
                        IPara para = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceAliasName));
                        // An uninitialized or missing parameter leaves the base alias untouched
                        // rather than overwriting it with an empty reading.
                        if ((para != null) && (para as IAPara).IsInitialized)
                        {
                            base.AliasName = para[0].DirectAsString;
                            // Only a value that came from the online device sets the flag. An
                            // offline value is re-read on every call until the device comes
                            // online.
                            if (para[0].Online)
                            {
                                aliasChecked = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions classified as Error propagate to the caller; every other
                    // exception is downgraded to a warning.
                    if ((ex is IException) && ((ex as IException).ErrorType == ExceptionClassification.Error))
                    { throw; }

                    BService.Instance.MessageCollection.AddWarning(ex);
                    // After a tolerated failure the alias is cleared to an empty string, and that
                    // empty string is what the getter returns.
                    base.AliasName = "";
                }

                return base.AliasName;
            }
            set
            {
                if (ChildCount != 0)
                {
                    try
                    {
                        IPara para = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceAliasName));
                        // The parameter is written only when its current string differs from the
                        // new value, so assigning an unchanged alias causes no device write.
                        if ((para != null)
                            && (para[0].AsString != value))
                        {
                            para[0].DirectAsString = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Non-Error exceptions are swallowed without a message, and the base alias
                        // is still updated below.
                        if ((ex is IException) && ((ex as IException).ErrorType == ExceptionClassification.Error))
                        { throw; }
                    }
                }

                base.AliasName = value;
            }
        }

        /// <summary>
        /// Sets device name offline,
        /// called if offline device is get online.
        /// </summary>
        /// <param name="name">Device alias name</param>
        /// <param name="NoOfflineChangeFlag">
        /// Flag that marks that the device could have been off-line changed but could be reset
        /// now.
        /// </param>
        public override void SetAliasNameOffline(string name, bool NoOfflineChangeFlag)
        {
            // This goes through the AliasName setter, so both the parameter (if it differs) and
            // the base are updated.
            AliasName = name;

            // OfflineChanged is cleared only when the caller asks for it and the device is
            // offline. The lookup has no null check, so child 0 and its alias parameter must
            // exist.
            if (NoOfflineChangeFlag && !Online)
            {
                ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceAliasName))) as IAPara).OfflineChanged = false;
            }
        }

        /// <summary>
        /// Check alias name of device.
        /// </summary>
        public override void CheckDeviceName()
        {
            try
            {
                // With no child parameter set, the current names are kept.
                if (ChildCount == 0)
                {
                    return;
                }

                // Device values are copied through the property setters. The AliasName setter
                // writes back only if AsString differs, while the DeviceName setter always writes
                // AsString and clears OfflineChanged.
                AliasName = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceAliasName))[0].DirectAsString;
                DeviceName = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))[0].DirectAsString;
            }
            catch (Exception ex)
            {
                if ((ex is IException) && ((ex as IException).ErrorType == ExceptionClassification.Error))
                { throw; }
            }
        }

        /// <summary>
        /// Manufacturer serialnumber of device
        /// </summary>
        [XmlIgnore]
        public override string ID_OEM_SerialNumber
        {
            get
            {
                // The ChildCount check sits inside the try here, and any exception, for example a
                // missing parameter, returns the base value. The device string is trimmed, so
                // trailing padding is not returned.
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_OEM_SerialNumber;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_OEM_SerialNumber;
                }
            }
            set
            {
                // The parameter is written first and its OfflineChanged flag cleared. Exceptions
                // are not caught here, so a failed write also skips the base update below.
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))) as IAPara).OfflineChanged = false;
                }

                base.ID_OEM_SerialNumber = value;
            }
        }

        /// <summary>
        /// Device serialnumber
        /// </summary>
        [XmlIgnore]
        public override string ID_SerialNumber
        {
            // Reads the same parameter as SerialNumber, but through DirectAsString instead of
            // AsString.
            get
            {
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_SerialNumber;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_SerialNumber;
                }
            }
            set
            {
                // Writes the same sub-parameter the SerialNumber setter writes, so with a child
                // present the two properties share one stored value.
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))) as IAPara).OfflineChanged = false;
                }

                base.ID_SerialNumber = value;
            }
        }

        /// <summary>
        /// Article number of device
        /// </summary>
        [XmlIgnore]
        public override string ID_ArticleNumber
        {
            // Shares its parameter with ArticleNumber, reading through DirectAsString instead of
            // AsString.
            get
            {
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_ArticleNumber;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ArticleNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))) as IAPara).OfflineChanged = false;
                }

                base.ID_ArticleNumber = value;
            }
        }

        /// <summary>
        /// Device type
        /// </summary>
        [XmlIgnore]
        public override string ID_FamilyName
        {
            // Shares its parameter with DeviceFamily. This getter trims the string; the
            // DeviceFamily getter does not.
            get
            {
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_FamilyName;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_FamilyName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))) as IAPara).OfflineChanged = false;
                }

                base.ID_FamilyName = value;
            }
        }

        /// <summary>
        /// Device name
        /// </summary>
        [XmlIgnore]
        public override string ID_ProductName
        {
            // Reads the same parameter as DeviceName. Only this getter trims, so the two can
            // differ by surrounding whitespace.
            get
            {
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_ProductName;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_ProductName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))) as IAPara).OfflineChanged = false;
                }

                base.ID_ProductName = value;
            }
        }

        /// <summary>
        /// Cached variant for device type 20100. Null or empty means not yet derived.
        /// </summary>
        private string _variant;

        /// <summary>
        /// Device Variant string
        /// </summary>
        [XmlIgnore]
        public override string Variant
        {
            get
            {
                // A non-empty cache is returned directly. An empty one triggers derivation on each
                // call until a match is found.
                if (_variant == null || _variant == "")
                {
                    // Only device type 20100 derives its variant from the device name; all other
                    // types use the base value.
                    if (this.DeviceType == 20100)
                    {
                        try
                        {
                            // The D3 prefix is tested before the SOCM prefix, so a name matching
                            // both would be classed as D3. When neither matches, nothing is cached
                            // and the next call tries again.
                            if (DeviceName.StartsWith(VariantsSOCM.D3.ToString()))
                            {
                                _variant = VariantsSOCM.D3.ToString();
                            }
                            else if (DeviceName.StartsWith(VariantsSOCM.SOCM.ToString()))
                            {
                                _variant = VariantsSOCM.SOCM.ToString();
                            }
                            else
                            {
                                return base.Variant;
                            }
                        }
                        catch
                        {
                            // Failures, such as a null DeviceName, give the base variant without
                            // caching it.
                            return base.Variant;
                        }
                    }
                    else
                    {
                        return base.Variant;
                    }
                }
                return _variant;
            }
            set
            {
                // For type 20100 the value replaces the cache, and assigning null or an empty
                // string makes the getter derive from the device name again.
                if (this.DeviceType == 20100)
                { _variant = value; }
                else
                {
                    base.Variant = value;
                }
            }
        }

        /// <summary>
        /// Vendor name/OEM identifier
        /// </summary>
        [XmlIgnore]
        public override string ID_VendorName
        {
            // Same pattern as the ID_ properties above: the trimmed DirectAsString of child 0,
            // with the base value on any failure.
            get
            {
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ID_VendorName;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))[0]
                        .DirectAsString.Trim();
                }
                catch
                {
                    return base.ID_VendorName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))) as IAPara).OfflineChanged = false;
                }

                base.ID_VendorName = value;
            }
        }

        /// <summary>
        /// User assigned serialnumber of device
        /// </summary>
        public override string SerialNumber
        {
            get
            {
                // Unlike ID_SerialNumber, this reads through AsString; both trim and both fall
                // back to the base.
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.SerialNumber;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))[0]
                        .AsString.Trim();
                }
                catch
                {
                    return base.SerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber))) as IAPara).OfflineChanged = false;
                }

                base.SerialNumber = value;
            }
        }

        /// <summary>
        /// User assigned article number of device
        /// </summary>
        public override string ArticleNumber
        {
            get
            {
                // Same AsString reading as SerialNumber, using the article number parameter.
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.ArticleNumber;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))[0]
                        .AsString.Trim();
                }
                catch
                {
                    return base.ArticleNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber))) as IAPara).OfflineChanged = false;
                }

                base.ArticleNumber = value;
            }
        }

        /// <summary>
        /// user assigned Vendor name/OEM identifier
        /// </summary>
        public override string VendorName
        {
            get
            {
                // Same AsString reading, using the vendor name parameter that ID_VendorName also
                // reads.
                try
                {
                    if (ChildCount == 0)
                    {
                        return base.VendorName;
                    }

                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))[0]
                        .AsString.Trim();
                }
                catch
                {
                    return base.VendorName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName))) as IAPara).OfflineChanged = false;
                }

                base.VendorName = value;
            }
        }

        /// <summary>
        /// Device firmware version
        /// </summary>
        public override double SwVersion
        {
            // The numeric version comes from the parameter the enum lists as PN_DV_SwVersionId,
            // while SwVersionString uses PN_DV_SwVersion.
            get
            {
                if (ChildCount == 0)
                {
                    return base.SwVersion;
                }

                try
                {
                    // Any failure, including a value that does not convert to double, returns the
                    // base version.
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersionId))[0]
                        .AsDouble;
                }
                catch
                {
                    return base.SwVersion;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersionId))[0].AsDouble = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersionId))) as IAPara).OfflineChanged = false;
                }

                base.SwVersion = value;
            }
        }

        /// <summary>
        /// User assigned software version/revision number of firmware
        /// </summary>
        public override string SwVersionString
        {
            get
            {
                if (ChildCount == 0)
                {
                    return base.SwVersionString;
                }

                try
                {
                    // The string is returned untrimmed, unlike the ID_ properties.
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersion))[0]
                        .AsString;
                }
                catch
                {
                    return base.SwVersionString;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersion))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersion))) as IAPara).OfflineChanged = false;
                }

                base.SwVersionString = value;
            }
        }

        /// <summary>
        /// User assigned product name
        /// </summary>
        public override string DeviceName
        {
            get
            {
                if (ChildCount == 0)
                {
                    return base.DeviceName;
                }

                try
                {
                    // Returned untrimmed. Variant's prefix test uses this value, so leading
                    // whitespace would prevent a match.
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))[0]
                        .AsString;
                }
                catch
                {
                    return base.DeviceName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName))) as IAPara).OfflineChanged = false;
                }

                base.DeviceName = value;
            }
        }

        /// <summary>
        /// (User assigned) Manufacturer serialnumber of device
        /// </summary>
        public override string OEMSerialNumber
        {
            get
            {
                if (ChildCount == 0)
                {
                    return base.OEMSerialNumber;
                }

                try
                {
                    // Untrimmed AsString of the same parameter ID_OEM_SerialNumber reads.
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))[0]
                        .AsString;
                }
                catch
                {
                    return base.OEMSerialNumber;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber))) as IAPara).OfflineChanged = false;
                }

                base.OEMSerialNumber = value;
            }
        }

        public override string PowerStageName
        {
            get
            {
                if (ChildCount == 0)
                {
                    return base.PowerStageName;
                }

                try
                {
                    // Sub-parameter 18 of the current-values parameter, with "A" appended; a
                    // reading of "8" gives "8A".
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PST_AM_CurrentValues))[18]
                        .AsString + "A";
                }
                catch
                {
                    return base.PowerStageName;
                }
            }
            set
            {
                if (ChildCount != 0)
                {
                    // The given text is written to sub-parameter 18 as is, and the base stores the
                    // same text.
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PST_AM_CurrentValues))[18].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PST_AM_CurrentValues))) as IAPara).OfflineChanged = false;
                }

                base.PowerStageName = value;
            }
        }

        public override string MainVoltage
        {
            get
            {
                // The getter always returns "Any", whatever the setter passes to the base.
                return "Any";
            }
            set
            {
                base.MainVoltage = value;
            }
        }

        /// <summary>
        /// User assigned device family
        /// </summary>
        public virtual string DeviceFamily
        {
            get
            {
                // The fallback is the base family name, not a value of its own.
                if (ChildCount == 0)
                {
                    return base.ID_FamilyName;
                }

                try
                {
                    return this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))[0].AsString;
                }
                catch
                {
                    return base.ID_FamilyName;
                }
            }
            set
            {
                // With no child parameter set, this setter stores nothing, because the base is not
                // updated here.
                if (ChildCount != 0)
                {
                    this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))[0].AsString = value;
                    ((this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceFamilyName))) as IAPara).OfflineChanged = false;
                }
            }
        }

        public override void UpdateDeviceIdentification()
        {
            // Without a child parameter set there is nothing to refresh.
            if (ChildCount == 0)
            {
                return;
            }

            IPara ptc_DeviceManufacturerDesc = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_VendorName));
            IPara ptc_DeviceManufacturerOrderCode = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_ArticleNumber));
            IPara ptc_DeviceManufacturerSerialNo = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SerialNumber));
            IPara ptc_DeviceSwVersionMajorMinor = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersion));
            IPara ptc_DeviceSwVersionBuildRev = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_SwVersionId));
            IPara ptc_DeviceProductCode = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_DeviceName));
            IPara ptc_DeviceOemId = this[0].Parameter(((uint)x2ViewDevice.Parameter.PN_DV_OEM_SerialNumber));
            // The current-values parameter is fetched here and again on the next line; both
            // references point to the same parameter id.
            IPara ptc_DeviceCurrent = this[0].Parameter(((uint)Parameter.PST_AM_CurrentValues));
            IPara ptc_DevicePowerStage = this[0].Parameter(((uint)Parameter.PST_AM_CurrentValues));

            // Each parameter is refreshed with Update only if the device defines it, so a missing
            // id is skipped rather than failing the whole refresh.
            if (ptc_DeviceManufacturerDesc != null)
            {
                ptc_DeviceManufacturerDesc.Update();
            }
            if (ptc_DeviceManufacturerOrderCode != null)
            {
                ptc_DeviceManufacturerOrderCode.Update();
            }
            if (ptc_DeviceManufacturerSerialNo != null)
            {
                ptc_DeviceManufacturerSerialNo.Update();
            }
            if (ptc_DeviceSwVersionMajorMinor != null)
            {
                ptc_DeviceSwVersionMajorMinor.Update();
            }
            if (ptc_DeviceSwVersionBuildRev != null)
            {
                ptc_DeviceSwVersionBuildRev.Update();
            }
            if (ptc_DeviceProductCode != null)
            {
                ptc_DeviceProductCode.Update();
            }
            if (ptc_DeviceOemId != null)
            {
                ptc_DeviceOemId.Update();
            }
            if (ptc_DeviceCurrent != null)
            {
                ptc_DeviceCurrent.Update();
            }
            if (ptc_DevicePowerStage != null)
            {
                ptc_DevicePowerStage.Update();
            }
        }

        public override IDeviceIdentification DeviceIdentification
        {
            get
            {
                // A device of type 0 takes its identification straight from the connection.
                if (DeviceType == 0)
                    return com.DeviceIdentification;

                // The identification is rebuilt from this object's properties once identification
                // is ready, or whenever the device is offline. Otherwise the connection's
                // identification is used while online data is not yet ready.
                if (DeviceIdentificationReady ||
                    !Online)
                {
                    // Each argument is read through the properties above, so values come from the
                    // child parameters where they exist and from the base otherwise; the axis
                    // count is Axis.Length.
                    return new BDeviceIdentification(
                        DeviceType, SwVersion, SwVersionString,
                        AliasName, DeviceName, DeviceFamily,
                        SerialNumber, OEMSerialNumber,
                        VendorName, ArticleNumber, PowerStageName,
                        MainVoltage, Axis.Length,
                        Variant,
                        Compliant);
                }
                else
                {
                    return com.DeviceIdentification;
                }
            }
        }

        #region IDeviceTemplate Membjers

        public override IParaAxis GetAxisOf(IPara para)
        {
            // Sub-parameter 0 of parameter 13 on child 0 gives the id distance between consecutive
            // axis copies of a multi-axis parameter.
            uint offset = Convert.ToUInt32(this[0].Parameter(13)[0].AsInt);
            IParaSet ps = (para.SearchBackward(typeof(IParaSet)) as IParaSet);
            int axisNr = 0;
            IPara currentPara = GetFirstAxisParaOf(para);
            // A parameter that is not multi-axis, or whose first-axis copy cannot be found,
            // belongs to no axis.
            if (currentPara == null)
            {
                return null;
            }

            // The walk goes from the first-axis copy in steps of offset. With offset 1000, a first
            // copy at 5000 and para at 7000, the ids checked are 5000, 6000 and 7000, so Axis[2]
            // is returned. No match within Axis.Length steps gives null.
            while (axisNr < Axis.Length)
            {
                if (currentPara.Equals(para) && ((currentPara as x2Para).IsMultiAxis))
                {
                    return Axis[axisNr];
                }
                else
                {
                    currentPara = ps.Parameter(currentPara.Id + offset);
                }
                axisNr++;
            }

            return null;
        }

        public override IPara GetFirstAxisParaOf(IPara ipara)
        {
            // Uses the same stride from parameter 13 as GetAxisOf and GetAxisParaOf.
            uint offset = Convert.ToUInt32(this[0].Parameter(13)[0].AsInt);

            x2Para para = ipara as x2Para;

            if (!(para.IsMultiAxis))
            {
                return null;
            }

            // A first-axis parameter is its own base, so no parameter set lookup is needed.
            if (para.IsFirstAxis)
            {
                return para;
            }

            IParaSet ps = para.SearchBackward(typeof(IParaSet)) as IParaSet;
            // The walk steps backward by offset until it reaches the first-axis copy. With offset
            // 1000 and an id of 7000, it visits 6000 and then 5000. It stops when a lookup returns
            // null or a non-multi-axis parameter.
            while (para != null && para.IsMultiAxis)
            {
                if (para.IsFirstAxis)
                {
                    return para;
                }
                else
                {
                    para = ps.Parameter(para.Id - offset) as x2Para;
                }
            }

            // This is reached only when the backward walk ran out before finding a first-axis
            // copy.
            BService.Instance.MessageCollection.AddWarning("Base parameter of multiple axis parameter not found", ipara);
            return null;
        }

        public override IPara GetAxisParaOf(IPara para, uint axisID)
        {
            uint offset = Convert.ToUInt32(this[0].Parameter(13)[0].AsInt);
            IParaSet ps = (para.SearchBackward(typeof(IParaSet)) as IParaSet);

            // The copy for axisID is the first-axis id plus axisID strides: with first id 5000 and
            // offset 1000, axis 2 gives 7000, and axis 0 gives the first copy itself. The Id of
            // the result of GetFirstAxisParaOf is read directly, so para must be a multi-axis
            // parameter whose first copy can be found.
            return ps.Parameter(
                    GetFirstAxisParaOf(para).Id
                    + (axisID * offset)
                );
        }

	#endregion
        /// <summary>
        /// The public field is excluded from XML serialization so that XmlSerializer writes the
        /// data once, under the property name below.
        /// </summary>
        [XmlIgnore]
        public string[] saveGroupsTextf;
        public string[] saveGroupsText
        {
            get
            {
                return saveGroupsTextf;
            }
            set
            {
                saveGroupsTextf = value;
            }
        }

        /// <summary>
        /// Same field-and-property pairing as saveGroupsText, for the introductions.
        /// </summary>
        [XmlIgnore]
        public string[] saveGroupsIntroductionf;
        public string[] saveGroupsIntroduction
        {
            get
            {
                return saveGroupsIntroductionf;
            }
            set
            {
                saveGroupsIntroductionf = value;
            }
        }

        /// <summary>
        /// Gibt die Grösse der Liste an Saveflags wieder.
        /// </summary>
        [XmlIgnore]
        public override int SaveGroupCount
        {
            get
            {
                // saveGroupsText must be set before this is read; the count is its length.
                return saveGroupsText.Length;
            }
        }

        /// <summary>
        /// Get Save group text strings.
        /// </summary>
        public override string[] SaveGroupText()
        {
            // The stored array itself is returned, so callers share it with saveGroupsText.
            return saveGroupsText;
        }

        /// <summary>
        /// Get Save group introduction strings.
        /// </summary>
        public override string[] SaveGroupIntroduction()
        {
            return saveGroupsIntroduction;
        }

        [XmlIgnore]
        public override System.Drawing.Image LargeIcon
        {
            get { return global::Vendor.DriveServiceTool.SOCKernel.Properties.Resources.ServoOneCMDevice64x64; }
        }

        static System.Drawing.Image icon
        {
            get { return global::Vendor.DriveServiceTool.SOCKernel.Properties.Resources.ServoOne_Compact16x16; }
        }

        static string name
        {
            // Every instance reports this fixed name through Name, including derived classes that
            // do not override Name.
            get { return "x2ViewDevice"; }
        }

        override public string Name
        {
            get { return name; }
        }

        [XmlIgnore]
        public override System.Drawing.Image Icon
        {
            get
            {
                return icon;
            }
        }

        /// <summary>
        /// Minimum password level in navigator to open corresponding hmi commands
        /// (beside password para commands)
        /// </summary>
        public override uint ControlMenuPasswordLevel
        {
            get
            {
                // Fixed level 5 for every device of this class.
                return 5;
            }
        }

        /// <summary>
        /// Device can be restarted by a MS command.
        /// </summary>
        public override bool CanRestartDevice
        {
            get { return true; }
        }

        /// <summary>
        /// Introduction of device
        /// </summary>
        public override string Introduction
        {
            get
            {
                return base.Introduction;
            }
            set
            {
                base.Introduction = value;
            }
        }

        /// <summary>
        /// The level ot use to read from a device when no level is transfered.
        /// </summary>
        public override uint HarmonizeLevel(uint deviceUserLevel)
        {
            // control level should be limited to save level!
            if (deviceUserLevel < 3)
            {
                // The result is the smaller of the input and 3: level 2 stays 2, and level 5
                // becomes 3.
                return deviceUserLevel;
            }
            else
            {
                return 3;
            }
        }

        /// <summary>
        /// Get maximum number of character of a parameter value string
        /// </summary>
        virtual public int MaxParaValueStringSize
        {
            // Fixed limits: 253 characters for value strings and introductions, and 32 for names
            // and units below.
            get { return 253; }
        }

        /// <summary>
        /// Get maximum number of character of a parameter commented value introduction
        /// </summary>
        virtual public int MaxParaIntroductionSize
        {
            get { return 253; }
        }

        /// <summary>
        /// Get maximum number of character of a parameter name
        /// </summary>
        virtual public int MaxParaNameSize
        {
            get { return 32; }
        }

        /// <summary>
        /// Get maximum number of character of a parameter unit
        /// </summary>
        virtual public int MaxParaUnitSize
        {
            get { return 32; }
        }

        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            List<KeyValuePair<string, string>> keys = new List<KeyValuePair<string, string>>();

            // The base keys come first, followed by two entries per button.
            keys.AddRange(base.GetTranslationKeys());

            foreach (IGroupToolButton button in Buttons)
            {
                // The key is the button's own text, and the value only describes what kind of text
                // it is.
                keys.Add(new KeyValuePair<string, string>(button.Text, "Button text"));
                keys.Add(new KeyValuePair<string, string>(button.ToolTipText, "Button tool tip text"));
            }

            return keys.ToArray();
        }

        /// <summary>
        /// Parameter Value has a SubValueText in iPara
        /// </summary>
        public override bool HasNativeValueSubText
        {
            get { return true; }
        }

        /// <summary>
        /// Parameter Introduction has a SubValueTextIntroduction in iPara
        /// </summary>
        public override bool HasNativeValueSubTextIntroduction
        {
            get { return true; }
        }

        /// <summary>
        /// Parameter Value has a BitValueText in iPara
        /// </summary>
        public override bool HasNativeValueBitText
        {
            get { return true; }
        }

        /// <summary>
        /// Parameter Introduction has a ValueBitTextIntroduction in iPara
        /// </summary>
        public override bool HasNativeValueBitTextIntroduction
        {
            get { return true; }
        }

        /// <summary>
        /// Starts a factory reset; EndReset later reads the outcome from the same sub-parameter.
        /// </summary>
        public override void BeginReset()
        {
            if (this.ChildCount == 0)
            {
                return;
            }

            // Change detection is turned off during the command write, and the finally block turns
            // it back on even if the write throws.
            this.com.ParameterChangesDetectionEnabled = false;
            try
            {
                if (Online)
                {
                    // The command is sent only when the device is online; offline, the call does
                    // nothing but toggle detection.
                    this[0].Parameter(20)[2].DirectAsInt = 1;
                    BService.Instance.MessageCollection.AddInformation("Begin reset of device setting to factory setting", this);
                }
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        public override bool EndReset()
        {
            if (this.ChildCount == 0)
            {
                return true; // some devices set their values in hardware
            }

            if (!Online)
            {
                BService.Instance.MessageCollection.AddWarning("End of reset of device adjustment because node is offline", this);
                return true; // some devices set their values in hardware
            }

            // EndReset reads back the status from the same sub-parameter BeginReset wrote.
            ISubPara subPara = this[0].Parameter(20)[2];
            if (subPara == null)
            {
                throw new Exception(string.Format("Parameter {0}[{1}] missing",
                    20, 2));
            }

            try
            {
                // Enum.ToObject does not validate the integer, so any value that is neither Error
                // nor Done reaches the default branch.
                switch ((x2ParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(x2ParaSet.PARA_SetCmd_Status), subPara.DirectAsInt))
                {
                    case x2ParaSet.PARA_SetCmd_Status.Error:
                        // This exception is caught by the handler below, logged as a warning, and
                        // the method then returns false.
                        throw new belsaBexException(ExceptionClassification.Warning, Errors.ResetError, this);
                    case x2ParaSet.PARA_SetCmd_Status.Done:
                        {
                            BService.Instance.MessageCollection.AddLog("End saving device adjustment", this);
                            // Only a reset that reports Done lets child 0 finalize the reset.
                            this[0].FinalizeReset();
                            return true; // no other status allowed!
                        }
                    default:
                        break; // check done below!
                }
            }
            catch (Exception exc)
            {
                // Read failures and the Error status both end up here as warnings, followed by the
                // log line and a false result.
                BService.Instance.MessageCollection.AddWarning(exc);
            }

            // Reached for the Error status, any unmatched status and any read failure.
            BService.Instance.MessageCollection.AddLog(String.Format("Unknown value of parameter {0} detected while saving device adjustment", subPara.RootPath), this);

            return false; // no other status allowed!
        }

        /// <summary>
        /// Begin the saving of one or more device configurations.
        /// Store all device configurations.
        /// The changes are not recognized by save, it have to be done before calling this method.
        /// </summary>
        public override void BeginSave()
        {
            // A device without a child parameter set, or one that is offline, is skipped, and
            // EndSave reports success for both cases.
            if (this.ChildCount == 0)
            {
                return;
            }

            if (!Online)
            {
                return; // nothing to do...
            }

            // Change detection is turned off around the command write and turned back on in
            // finally, as in BeginReset.
            this.com.ParameterChangesDetectionEnabled = false;
            try
            {
                this[0].Parameter(20)[0].DirectAsInt = 1; // store to eeprom
                BService.Instance.MessageCollection.AddLog("Begin saving device adjustment", this);
            }
            finally
            {
                this.com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Waits until all device configurations are stored.
        /// </summary>
        /// <returns>true if all configurations were successfully saved.</returns>
        public override bool EndSave()
        {
            if (this.ChildCount == 0)
            {
                return true; // some devices set their values in hardware
            }

            if (!Online)
            {
                BService.Instance.MessageCollection.AddWarning("End saving device adjustment because node is offline", this);
                return true; // some devices set their values in hardware
            }

            // EndSave reads back the status from the same sub-parameter BeginSave wrote.
            ISubPara subPara = this[0].Parameter(20)[0];
            if (subPara == null)
            {
                throw new Exception(string.Format("Parameter {0}[{1}] missing",
                    20, 0));
            }

            try
            {
                // Only Done returns true. Error throws into the catch below, and every other value
                // falls through to the log line, so all of them return false.
                switch ((x2ParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(x2ParaSet.PARA_SetCmd_Status), subPara.DirectAsInt))
                {
                    case x2ParaSet.PARA_SetCmd_Status.Error:
                        throw new belsaBexException(ExceptionClassification.Warning, Errors.SaveError, this);
                    case x2ParaSet.PARA_SetCmd_Status.Done:
                        {
                            BService.Instance.MessageCollection.AddLog("End saving device adjustment", this);
                            return true; // no other status allowed!
                        }
                    default:
                        break; // Show warnings below!
                }
            }
            catch (Exception exc)
            {
                // The SaveError exception thrown above is logged here as a warning rather than
                // propagating.
                BService.Instance.MessageCollection.AddWarning(exc);
            }

            BService.Instance.MessageCollection.AddLog(String.Format("Unknown value of parameter {0} detected while saving device adjustment", subPara.RootPath), this);

            return false; // no other status allowed!
        }

        /// <summary>
        /// Codes passed to belsaBexException; EndSave uses SaveError and EndReset uses ResetError.
        /// </summary>
        public enum Errors
        {
            SaveError,
            ResetError,
            TimeOutDuringSave,
        }

        /// <summary>
        /// Get the used ".BIN" files and returns them in an array.
        /// </summary>
        [XmlIgnore]
        public override FileInfo[] CacheFiles
        {
            get
            {
                List<FileInfo> infos = new List<FileInfo>(base.CacheFiles);
                // A sibling file with the first base entry's name and a .DSCF extension is added,
                // so "dev.BIN" adds "dev.DSCF". The base list must not be empty, or infos[0]
                // throws.
                infos.Add(new FileInfo(Path.ChangeExtension(infos[0].FullName, ".DSCF")));

                return infos.ToArray();
            }
        }

        /// <summary>
        /// Get the implicit used ".BIN" files and returns them in an array.
        /// </summary>
        [XmlIgnore]
        public override FileInfo[] ImplicitCacheFiles
        {
            get
            {
                List<FileInfo> infos = new List<FileInfo>(base.ImplicitCacheFiles);
                // The same .DSCF sibling is added to the first implicit cache file, with the same
                // non-empty precondition.
                infos.Add(new FileInfo(Path.ChangeExtension(infos[0].FullName, ".DSCF")));

                return infos.ToArray();
            }
        }
    }
}
