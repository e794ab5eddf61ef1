#pragma warning disable 0108
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public abstract class belsabexViewDevice : xViewDevice
    {
        /// <summary>
        /// Parameter IDs used for the device name and alias; they are appended to the frame
        /// parameter list.
        /// </summary>
        enum Parameter : uint
        {
            PN_DV_DeviceName = 2,
            PN_DV_DeviceAliasName = 3
        }

        /// <summary>
        /// Set once the alias has been read from an online parameter, so later reads use the cached
        /// base value.
        /// </summary>
        protected bool aliasChecked;

        /// <summary>
        /// Complete frame parameter list of current device
        /// </summary>
        /// <value>
        /// uint array with the parameters ID or the requested device
        /// </value>
        [XmlIgnore]
        public override uint[] FrameParameterList
        {
            get 
            {
                List<uint> lst = new List<uint>();
                // The list holds the basic ident parameters followed by the two name parameters of
                // this class.
                lst.AddRange(System.Enum.GetValues(typeof(belsaBexChannel.BasicDeviceIdentParameter)) as uint[]);
                lst.AddRange(System.Enum.GetValues(typeof(belsabexViewDevice.Parameter)) as uint[]);
                return lst.ToArray();
            }

        }


        /// <summary>
        /// Optional frame parameter list of current device
        /// </summary>
        /// <value>
        /// empty uint array
        /// </value>
        [XmlIgnore]
        public override uint[] OptionalFrameParameterList
        {
            get { return new uint[] { }; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public belsabexViewDevice()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ID"></param>
        public belsabexViewDevice(uint ID)
            : base(ID)
        {
        }

        public belsabexViewDevice(ACom detectCom)
            : this(detectCom.DeviceIdentification)
        {
        }

        public belsabexViewDevice(IDeviceIdentification ident)
            : base(ident)
        {
        }
        public belsabexViewDevice(uint id, IDeviceIdentification ident)
            : base(id, ident)
        {
        }

        /// <summary>
        /// Parameter group factory
        /// </summary>
        /// <param name="textId">Parameter group text Id</param>
        /// <returns>Typed instance</returns>
        public override IAParaGroup ParaGroupFactory(string textId)
        {
            return new belsaBexParaGroup(textId);
        }

        /// <summary>
        /// Parameter set factory
        /// </summary>
        /// <param name="textId">Parameter set text Id</param>
        /// <returns>Typed instance</returns>
        public override IAParaSet ParaSetFactory(string textId, UInt32 level)
        {
            return new belsaBexParaSet(textId, level);
        }

        /// <summary>
        /// Parameter list factory
        /// </summary>
        /// <param name="textId">Parameter list text Id</param>
        /// <returns>Typed instance</returns>
        public override IAParaSet ParaSetFactory(uint Id, string textId)
        {
            // Both arguments are ignored; the set always gets level 0 and the native parameter
            // list name.
            return new belsaBexParaSet(0, Resource1.NameNativeParaList);
        }

        /// <summary>
        /// Parameter factory
        /// </summary>
        /// <param name="id">Parameter id number</param>
        /// <param name="textId">Parameter text Id</param>
        /// <param name="readLevel">Required read level</param>
        /// <param name="writeLevel">Required write level</param>
        /// <param name="saveGroup">Save group role</param>
        /// <returns>Typed instance</returns>
        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new belsaBexPara(id, textId, readLevel, writeLevel, saveGroups);
        }


        public override IAPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new belsaBexPara(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Provides parameter alias text
        /// </summary>
        [XmlIgnore]
        public override string AliasName
        {
            get
            {
                // Without child groups there is no parameter to read, so the stored alias is
                // returned.
                if (ChildCount == 0)
                    return base.AliasName;
                try
                {
                    if (!aliasChecked)
                    {
                        IPara p = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName);
                        if (p != null)
                        {
                            try
                            {
                                if ((p as IAPara).IsInitialized)
                                {
                                    // The alias is only marked as checked when read online;
                                    // offline reads are tried again next time.
                                    // Without a base stream the alias cannot be read, so an empty
                                    // string is returned and nothing is cached.
                                    if (p.ParaStream.BaseStream != null)
                                    {
                                        base.AliasName = p[0].DirectAsString;
                                        if (p[0].Online)
                                            aliasChecked = true;
                                    }
                                    else return "";
                                }
                            }
                            catch (Exception e)
                            {
                                if (e is IException && (e as IException).ErrorType == ExceptionClassification.Communication)
                                    throw;
                                return "";
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Communication errors are rethrown so the caller sees a lost connection;
                    // other errors clear the alias.
                    if (e is IException && (e as IException).ErrorType == ExceptionClassification.Communication)
                        throw;
                    BService.Instance.MessageCollection.AddWarning(e);
                    base.AliasName = "";
                }

                return base.AliasName;
            }

            set
            {
                if (ChildCount != 0)
                {
                    IPara p = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName);
                    if (p != null)
                    {
                        // Writes to the device only when the value differs, which avoids needless
                        // writes.
                        if (p[0].AsString != value)
                            p[0].DirectAsString = value;
                    }
                    else
                        BService.Instance.MessageCollection.AddWarning("Alias parameter " + (uint)Parameter.PN_DV_DeviceAliasName + " of device not found", this);
                }
                base.AliasName = value;
            }
        }


        /// <summary>
        /// Set alias text or alias number (returns in DevieName(XView)) in off line condition
        /// </summary>
        /// <param name="name">Text or serial no.</param>
        /// <param name="NoOfflineChangeFlag">True if not possible to change while being on line</param>
        /// <remarks>This method is used for closing a project where the offline changes need to be refused</remarks> 
        public override void SetAliasNameOffline(string name, bool NoOfflineChangeFlag)
        {
            AliasName = name;
            // Clears the offline-changed flag so closing the project does not count the alias as a
            // pending change.
            if (NoOfflineChangeFlag && !Online)
                (((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName) as IAPara).OfflineChanged = false;
        }


        public override void CheckDeviceName()
        {
            try
            {
                if (ChildCount == 0)
                    return;
                // Both names are read from the device; only communication errors are rethrown,
                // others are ignored.
                AliasName = (((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName))[0].DirectAsString;
                DeviceName = (((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceName))[0].DirectAsString;
            }
            catch (Exception e)
            {
                if (e is IException && (e as IException).ErrorType == ExceptionClassification.Communication)
                    throw;
            }
        }
    }
}
