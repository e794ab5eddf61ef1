using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Security.Permissions;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.DeviceManager;
using System.Net;

namespace Vendor.DriveServiceTool.belsabex
{
    #region PV_Master1

    /// <summary>
    /// Device class for the blade pitch control unit. It hides the BaseDeviceType of belsaBexDevice
    /// with its own value, and it always reports itself free of errors.
    /// </summary>
    public class PV_Master1 : belsaBexDevice
    {
        /// <summary>
        /// The 'new' modifier hides the base constant. The base value is still used wherever the
        /// member is reached through an belsaBexDevice reference.
        /// </summary>
        public new const int BaseDeviceType = 20006;

        /// <summary>
        /// Constructor of a PV_Master1
        /// </summary>
        public PV_Master1()
            : base()
        { }

        /// <summary>
        /// Constructor of a PV_Master1
        /// </summary>
        public PV_Master1(ACom detectCom)
            : base(detectCom)
        { }

        /// <summary>
        /// Constructor of a PV_Master1
        /// </summary>
        public PV_Master1(IDeviceIdentification ident)
            : base(ident)
        { }

        /// <summary>
        /// Constructor of a PV_Master1
        /// </summary>
        public PV_Master1(uint level, IDeviceIdentification ident)
            : base(level, ident)
        { }

        public override string Introduction
        {
            get
            {
                // A non-empty base text is replaced with the fixed product description. An empty
                // base text is returned unchanged, so an empty introduction stays empty.
                if (base.Introduction != "")
                    return "Electric Blade Pitch Control";
                else
                    return base.Introduction;
            }

            set
            {
                base.Introduction = value;
            }
        }

        /// <summary>
        /// Error state of the device 
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState
        {
            // Always false, so this device never shows an error state, whatever the device
            // reports.
            get
            {
                return false;
            }
            // Writes are ignored, so setting the error state has no effect on what the getter
            // returns.
            set
            {
                // nothing;
            }
        }

        /// <summary>
        /// Error state of the device with caching (cached value)
        /// </summary>
        [XmlIgnore]
        public override bool ErrorState_Cached
        {
            get
            {
                // Matches ErrorState, so the cached and uncached values always agree as false.
                return false;
            }
        }

        /// <summary>
        /// Nothing to refresh, because the cached value is a constant.
        /// </summary>
        public override void ErrorState_UpdateCache()
        {
        }
    }

    #endregion

     /// <summary>
    /// The Drive Service Tool Main Controller class
    /// </summary>
    public abstract class x2ViewDevice : AParaMultiAxisDevice, IParaMultiAxisDevice, IxViewDevice, IGuiParaDevice
    {
        /// <summary>
        /// Parameter numbers in the device's first parameter group, which is this[0].
        /// FrameParameterList also adds these values to the frame parameter ids.
        /// </summary>
        enum Parameter : uint
        {            
            PN_DV_DeviceName         = 2,
            PN_DV_DeviceAliasName    = 3,
            SerialNumber             = 9,
            OEM_SerialNumber         = 10,
            ArticleNumber            = 11,
            IPAddress                = 15
        }

        /// <summary>
        /// Returns a new array in reverse order and leaves the input unchanged. This converts
        /// between the device's word byte order and the network byte order used by IPAddress.
        /// </summary>
        private Byte[] swapBytes(Byte[] bytes)
        {
            Byte[] swapedBytes = new Byte[bytes.Length];

            for (int i = 0; i < bytes.Length; i ++)
            {
                swapedBytes[(bytes.Length - i - 1)] = bytes[i];
            }

            return swapedBytes;
        }

        /// <summary>
        /// The address is stored as one unsigned 32-bit word in the first sub-parameter of
        /// parameter 15.
        /// </summary>
        [XmlIgnore]
        public override System.Net.IPAddress IpAddress
        {
            get
            {
                try
                {
                    // The value is read directly from the device, not from a cache. Each read of
                    // this property therefore goes to the device.
                    ISubPara ipAdd = (( IParaGroup)this[0]).Parameter((uint)Parameter.IPAddress)[0];
                    // The word is turned into bytes in host order, reversed, and then used as the
                    // address bytes. On a little-endian host, the word 0xC0A8010A gives bytes 0A
                    // 01 A8 C0, which reverse to 192.168.1.10.
                    System.Net.IPAddress ip = new System.Net.IPAddress( BitConverter.GetBytes( BitConverter.ToUInt32( swapBytes( BitConverter.GetBytes( Convert.ToUInt32( ipAdd.DirectAsUnsigned))), 0) ) );
                    return ip;
                }
                catch(Exception ex)
                {
                    // If the device read fails, a warning is logged and the address of the
                    // connection is used instead. A connection without IP support raises an
                    // exception.
                    BService.Instance.MessageCollection.AddWarning(ex.Message, this);
                    if (com is IIPCom)                        
                        return ((IIPCom)com).IP;                    
                    else
                        throw new Exception(String.Format("The connection '{0}' does not support IP communication", com.RootPath));                    
                }
            }
            set
            {
                ((IParaGroup)this[0]).Parameter((uint)Parameter.IPAddress)[0].DirectAsUnsigned = Convert.ToUInt64(System.BitConverter.ToUInt32( swapBytes( value.GetAddressBytes()), 0));
            }
        }

        /// <summary>
        /// Internationalized table of device dictionaries
        /// </summary>
        internal ICultureDictionary cultureDictionary;

        /// <summary>
        /// stores if the alias name has been read and updated once
        /// </summary>
        protected bool aliasChecked = false;

        #region ToolButtons

        private AGroupToolButton[] buttons = new AGroupToolButton[0];

        #region VirtualProperty -IGuiParaDevice
        /// <summary>
        /// Own buttons to be implemented and managed by descendants
        /// </summary>
        [XmlIgnore]
        public virtual IGroupToolButton[] Buttons
        {
            get
            {

                // The export array is filled but never returned.
                IGroupToolButton[] export = new IGroupToolButton[AButtons.Length];
                for (int i = 0; i < AButtons.Length; i++)
                {
                    export[i] = AButtons[i];
                }
                // The getter returns the internal array. Callers that change its elements change
                // the device's buttons.
                return buttons;
            }
            set
            {
                // The array is rebuilt. Elements that are not AGroupToolButton are stored as null.
                // A null value throws.
                buttons = new AGroupToolButton[value.Length];
                for (int i = 0; i < value.Length; i++)
                    buttons[i] = value[i] as AGroupToolButton;
            }
        }
        #endregion
        #region Descendant

        public virtual AGroupToolButton[] AButtons
        {
            get
            {
                return buttons;
            }
            set
            {
                // The caller's array is stored as it is. Later changes to that array show through
                // Buttons.
                buttons = value;
            }
        }

        #endregion

        #endregion

        #region  IGuiParaDevice 


        /// <summary>
        /// parameter ids of the frame
        /// </summary>
        [XmlIgnore]
        public virtual uint[] FrameParameterList
        {
            get
            {
                // The result contains the basic identification ids, then this class's Parameter
                // ids, then each axis's ids. Duplicates are not removed.
                List<uint> returnList = new List<uint>(Enum.GetValues(typeof(x2Channel.BasicDeviceIdentParameter)) as uint[]);
                returnList.AddRange(Enum.GetValues(typeof(Parameter)) as uint[]);
                foreach (xParaAxis axis in Axis)
                {
                    returnList.AddRange(axis.FrameParameterList);
                }
                return returnList.ToArray();
            }
        }

        /// <summary>
        /// parameter ids of the frame
        /// </summary>
        [XmlIgnore]
        public virtual uint[] OptionalFrameParameterList
        {
            get
            {
                List<uint> returnList = new List<uint>();
                foreach (xParaAxis axis in Axis)
                {
                    returnList.AddRange(axis.OptionalFrameParameterList);
                }
                return returnList.ToArray();
            }
        }
        #endregion  //IGuiParaDevice parameters

        #region constructors/destructor

        /// <summary>
        /// Constructor of a x2ViewDevice
        /// </summary>
        public x2ViewDevice()
            : base()
        { }

        /// <summary>
        /// Constructor of a x2ViewDevice
        /// </summary>
        public x2ViewDevice(ACom detectCom)
            : this(detectCom.DeviceIdentification)
        { }

        /// <summary>
        /// Constructor of a x2ViewDevice
        /// </summary>
        /// <param name="ident">additional Device information</param>
        public x2ViewDevice(IDeviceIdentification ident)
            : base(ident.DeviceID, ident)
        { }

        /// <summary>
        /// Constructor of a x2ViewDevice
        /// </summary>
        /// <param name="ident">additional Device information</param>
        /// <param name="level">the user level for dictionary access </param>
        public x2ViewDevice(uint level, IDeviceIdentification ident)
            : base(level, ident)
        { }

        #endregion

        #region Customizable classes
        /// <summary>
        /// Type of the axis object to be displayed
        /// if the device is multiaxis
        /// </summary>
        [XmlIgnore]
        public virtual Type ParameterAxisType
        {
            get
            {
                return typeof(xParaAxis);
            }
        }

        /// <summary>
        /// Returns a new <see cref="Vendor.DriveServiceTool.Interfaces.IParaAxis"/> object which can be added to the <see cref="Axis"/> collection.
        /// This includes preparation and initialization of the parameter detection.
        /// </summary>
        /// <param name="AxisId">A new axis id</param>
        /// <param name="AxisName">A name of the new axis</param>
        /// <returns></returns>
        public virtual IParaAxis ParaAxisFactory(int AxisId, string AxisName)
        {
            // An id below the current axis count gives a clone axis. Any other id creates a new
            // xParaAxis.
            if (Axis.Length > AxisId)
                return new xParaAxisClone(AxisId, AxisName);

            return new xParaAxis(Convert.ToUInt32(AxisId));
        }

        /// <summary>
        /// Returns the type of a parameter group
        /// </summary>
        [XmlIgnore]
        public virtual Type ParameterGroupType
        {
            get
            {
                return typeof(belsaBexPara);
            }
        }

        /// <summary>
        /// Returns a new <see cref="Vendor.DriveServiceTool.Interfaces.IParaGroup"/> object which can be added to the <see cref="children"/> collection.
        /// </summary>
        /// <param name="textId">A textual identification text for the new parameter group to become added.</param>
        /// <returns></returns>
        public virtual IParaGroup ParaGroupFactory(string textId)
        {
            return new BParaGroup(textId);
        }

        /// <summary>
        /// Returns a new <see cref="Vendor.DriveServiceTool.Interfaces.IParaSet"/> object which can be added to the <see cref="children"/> collection
        /// </summary>
        /// <param name="textId">A textual identification text for the new parameter group to become added.</param>
        /// <param name="level">User level for dictionary access.</param>
        /// <returns></returns>
        public virtual IParaSet ParaSetFactory(string textId, uint level)
        {
            return new x2ParaSet(textId, level);
        }

        /// <summary>
        /// Returns the type of a parameter set containing <see cref="IxLineDevice.ParameterType"/> parameter
        /// </summary>
        [XmlIgnore]
        public virtual Type ParameterSetType
        {
            get
            {
                return typeof(x2ParaSet);
            }
        }

        /// <summary>
        /// Returns a new <see cref="IPara"/> object which can be added to a <see cref="IParaGroup"/> object usually a <see cref="IParaSet"/>
        /// </summary>
        /// <param name="id">A unique id for the parameter in its group.</param>
        /// <param name="textId">textual identification text for the new parameter.</param>
        /// <param name="userLevel">Useserlevel for writing the paramater value</param>
        /// <param name="writeLevel">Userlevel for writing the paramater value</param>
        /// <param name="saveGroups">Save groups where the parameter takes part</param>
        /// /// <returns></returns>
        public virtual IPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
        {
            return new x2Para(id, textId, readLevel, writeLevel, saveGroups);
        }

        /// <summary>
        /// Returns a new <see cref="IPara"/> object which can be added to a <see cref="IParaGroup"/> object usually a <see cref="IParaSet"/>
        /// </summary>
        /// <param name="id">A unique id for the parameter in its group.</param>
        /// <param name="textId">textual identification text for the new parameter.</param>
        /// <param name="userLevel">Useserlevel for writing the paramater value</param>
        /// <param name="writeLevel">Userlevel for writing the paramater value</param>
        /// <param name="saveGroups">Save groups where the parameter takes part</param>
        /// <param name="paraStream">ParaStream</param>
        /// /// <returns></returns>
        public virtual IPara ParameterFactory(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
        {
            return new x2Para(id, textId, readLevel, writeLevel, saveGroups, paraStream);
        }

        /// <summary>
        /// Returns the type of a parameter contained in a <see cref="ParameterSetType"/> parameter
        /// </summary>
        [XmlIgnore]
        public virtual Type ParameterType
        {
            get
            {
                return typeof(x2Para);
            }
        }
        #endregion


        #region ID
        /// <summary>
        /// Device alias name
        /// extender to status information
        /// </summary>
        [XmlIgnore]
        public override string AliasName
        {
            get
            {
                // Before any parameter group is loaded, the base value is returned and the device
                // is not read.
                if (this.ChildCount == 0)
                    return base.AliasName;

                try
                {
                    // The device is only read until one read succeeds while the parameter is
                    // online. After that, the stored base value is returned.
                    if (!aliasChecked)
                    {
                        IPara alias = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName);
                        // A device without the alias parameter gives an empty name, and
                        // aliasChecked stays false.
                        if (alias == null)
                            return "";

                        base.AliasName = alias[0].DirectAsString;
                        if (alias[0].Online)
                            aliasChecked = true;
                    }
                }
                catch (Exception ex)
                {
                    // External station errors are passed up. Any other failure clears the alias to
                    // an empty string.
                    if (ex is IException &&
                        (ex as IException).ErrorType == ExceptionClassification.ExternalStationError)
                        throw ex;
                    base.AliasName = "";
                }
                return base.AliasName;
            }
            set
            {
                try
                {
                    IPara para = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName);
                    // The device is written only when the value differs, which avoids needless
                    // device writes.
                    if (para != null && para[0].AsString != value)
                        para[0].DirectAsString = value;
                }
                catch (Exception ex)
                {
                    if (ex is IException &&
                        (ex as IException).ErrorType == ExceptionClassification.ExternalStationError)
                        throw ex;
                }
                // The local value is always updated, even when the device write failed with a
                // non-external error.
                base.AliasName = value;
            }
        }

        /// <summary>
        /// checks if the device/kernel/level startup has enough information for external identification
        /// </summary>
        public override void CheckDeviceName()
        {
            try
            {
                // The device name is read only if the alias read succeeded. An exception skips
                // both reads.
                AliasName = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceAliasName)[0].DirectAsString;
                DeviceName = ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceName)[0].DirectAsString;
            }
            catch (Exception ex)
            {
                if (ex is IException &&
                    (ex as IException).ErrorType == ExceptionClassification.ExternalStationError)
                    throw ex;
            }
        }

        /// <summary>
        /// Id parameter, gives serialnumber (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_OEM_SerialNumber
        {
            get
            {
                try
                {
                    // The getters below read the device on every call. If anything fails,
                    // including a missing parameter, they fall back to the base value.
                    return ((IParaGroup)this[0]).Parameter((uint)Parameter.OEM_SerialNumber)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_OEM_SerialNumber;
                }
            }
        }


        /// <summary>
        /// Id parameter, gives serialnumber (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_SerialNumber
        {
            get
            {
                try
                {
                    return ((IParaGroup)this[0]).Parameter((uint)Parameter.SerialNumber)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_SerialNumber;
                }
            }
        }

        /// <summary>
        /// Id parameter, gives article number (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_ArticleNumber
        {
            get
            {
                try
                {
                    return ((IParaGroup)this[0]).Parameter((uint)Parameter.ArticleNumber)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_ArticleNumber;
                }
            }
        }

        /// <summary>
        /// Id parameter, gives family name (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_FamilyName
        {
            get
            {
                try
                {
                    // Parameter number 5 has no entry in the Parameter enum. FrameParameterList
                    // may include it through the basic identification ids.
                    return ((IParaGroup)this[0]).Parameter(5)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_FamilyName;
                }
            }
        }

        /// <summary>
        /// Id parameter, gives product name (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_ProductName
        {
            get
            {
                try
                {

                    return ((IParaGroup)this[0]).Parameter((uint)Parameter.PN_DV_DeviceName)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_ProductName;
                }
            }
        }

        /// <summary>
        /// Id parameter, gives vendor name (cached)
        /// </summary>
        [XmlIgnore]
        public override string ID_VendorName
        {
            get
            {
                try
                {
                    return ((IParaGroup)this[0]).Parameter(8)[0].DirectAsString;
                }
                catch
                {
                    return base.ID_VendorName;
                }
            }
        }
        #endregion ID

        /// <summary>
        /// Returns the axis of multi axis parameters
        /// </summary>
        /// <param name="para">A parameter instance</param>
        /// <returns>a axis object or null</returns>
        public override IParaAxis GetAxisOf(IPara para)
        {
            // Parameter 13 of the first group gives the distance between the ids of the same
            // parameter on neighbouring axes.
            uint AxisOffset = Convert.ToUInt32(((IParaGroup)this[0]).Parameter(13)[0].AsInt);

            IParaSet axisparaset = para.SearchBackward(typeof(IParaSet)) as IParaSet;
            // This returns null for a parameter that is not multi-axis, and then the result is
            // null.
            IPara axisPara = GetFirstAxisParaOf(para);
            if (axisPara == null)
                return null;
            for (int i = 0; i < Axis.Length; i++)
            {
                // The loop steps axisPara forward by the offset until it matches para. The number
                // of steps is the axis index.
                if (axisPara.Equals(para) && (axisPara as x2Para).IsMultiAxis)
                {
                    return this.Axis[i];
                }
                // A missing id makes Parameter return null, and the next Equals call throws.
                axisPara = (axisparaset).Parameter(axisPara.Id + AxisOffset);
            }
            // null means para was not found within Axis.Length steps.
            return null;
        }

        /// <summary>
        /// Returns the first axis of multi axis parameter
        /// </summary>
        /// <param name="ipara">multi axis parameter</param>
        /// <returns>first axis parameter</returns>
        public override IPara GetFirstAxisParaOf(IPara ipara)
        {
            uint AxisOffset = Convert.ToUInt32(((IParaGroup)this[0]).Parameter(13)[0].AsInt);

            x2Para para = ipara as x2Para;
            // This throws if ipara is not an x2Para.
            if (!para.IsMultiAxis)
                return null;
            if (para.IsFirstAxis)
                return para;

            IParaSet axisparaset = para.SearchBackward(typeof(IParaSet)) as IParaSet;


            // The loop steps back by the offset until it reaches the first-axis parameter. With an
            // offset of 100, id 305 visits 205, then 105, and so on.
            while (para.IsMultiAxis)
            {
                if (para.IsFirstAxis)
                {
                    return para;
                }

                // Parameter returns null or a non-x2Para when there is no such id. The next
                // IsMultiAxis call then throws. With an offset of 0 and no first axis, the loop
                // never ends.
                para = axisparaset.Parameter(para.Id - AxisOffset) as x2Para;
            }
            BService.Instance.MessageCollection.AddWarning("Base parameter of multiple axis parameter not found", ipara);
            return null;
        }

        /// <summary>
        /// Returns the second axis for easy axis handling to 
        /// user interface which expects a base parameter (h) 
        /// </summary>
        /// <param name="para">Parameter of the first axis</param>
        /// <param name="axisID">Axis offset</param>
        /// <returns>para Parameter of selected axis</returns>
        public override  IPara GetAxisParaOf(IPara para, uint axisID)
        {
            uint AxisOffset = Convert.ToUInt32(((IParaGroup)this[0]).Parameter(13)[0].AsInt);
            IParaSet axisparaset = para.SearchBackward(typeof(IParaSet)) as IParaSet;
            // The result is the first-axis id plus axisID times the offset. For base id 105,
            // offset 100 and axisID 2, this is id 305. Axis numbering starts at 0.
            return ((axisparaset)).Parameter(((x2Para)GetFirstAxisParaOf(para)).Id + (axisID * AxisOffset));            
        }
        #region Save/Restore

        [XmlIgnore]
        public string[] saveGroupsTextf;
        [XmlIgnore]
        public string[] saveGroupsIntroductionf;

        /// <summary>
        /// Texts of all savegoups
        /// </summary>
        public string[] saveGroupsText
        {
            get { return saveGroupsTextf; }
            set { saveGroupsTextf = value; }
        }

        /// <summary>
        /// Texts of all savegoups
        /// </summary>
        public string[] saveGroupsIntroduction
        {
            get { return saveGroupsIntroductionf; }
            set { saveGroupsIntroductionf = value; }
        }


        /// <summary>
        /// returns the number of save groups
        /// </summary>
        [XmlIgnore]
        public override int SaveGroupCount
        {
            get
            {
                // This throws if the save group texts have not been set.
                return saveGroupsText.Length;
            }
        }

        /// <summary>
        /// Texts of devices save groups
        /// </summary>
        public override string[] SaveGroupText()
        {
            return saveGroupsText;
        }

        /// <summary>
        /// Texts of devices save groups
        /// </summary>
        public override string[] SaveGroupIntroduction()
        {
            return saveGroupsIntroduction;
        }
        #endregion

        #region Icons/Images

        /// <summary>
        /// The large Icon of the Kernel
        /// </summary>
        [XmlIgnore]
        public override Image LargeIcon
        {
            get
            {
                return OEM.ServoOneCMDevice50x60;
            }
        }

        /// <summary>
        /// Returns an optional right side sectional family image
        /// </summary>
        [XmlIgnore]
        public override Image FamilyIcon
        {
            get
            {
                return OEM.belsabexFamily400x150;
            }
        }

        /// <summary>
        /// The Icon of the Kernel
        /// </summary>
        private static Image icon
        {
            get
            {
                return OEM.belsabexDevice16x16;
            }
        }

        /// <summary>
        /// class name 
        /// </summary>
        private static string name
        {
            get
            {
                return "x2ViewDevice";
            }
        }

        public override string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Returns iconic picture
        /// </summary>
        [XmlIgnore]
        public override Image Icon
        {
            get
            {
                return icon;
            }
        }
        #endregion


        #region IParaDevice


        /// <summary>
        /// password level required to enter the control menu
        /// </summary>
        public override uint ControlMenuPasswordLevel
        {
            get
            {
                return 5;
            }
        }


        /// <summary>
        /// Restart
        /// </summary>
        public override bool CanRestartDevice
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// returns text for cells and nodes
        /// </summary>
        public override string Introduction
        {
            get
            {
                if (IsBiosMode)
                    return "BIOS of device is running. Load firmware please!";
                else
                    return base.Introduction;
            }

            set
            {
                base.Introduction = value;
            }
        }

        #endregion // IParaDevice


        #region Harmonizing with the user level of communication層

        /// <summary>
        /// Harmonize devices user level of with its forced/supported user level
        /// </summary>
        /// <param name="deviceUserLevel">Causing level</param>
        /// <returns>Returns the "safe" user level</returns>
        public virtual uint HarmonizeLevel(uint deviceUserLevel)
        {
            // The level is capped at 3. Values 0 to 2 pass through and anything higher becomes 3.
            if (deviceUserLevel < 3)
                return deviceUserLevel;
            return 3;
        }
        #endregion                

        #region sizing
        /// <summary>
        /// Maximum text size for parameter value strings
        /// </summary>
        public virtual int MaxParaValueStringSize
        {
            get
            {
                return 253;
            }
        }

        /// <summary>
        /// Maximum text size for parameter introductions
        /// </summary>
        public virtual int MaxParaIntroductionSize
        {
            get
            {
                return 253;
            }
        }

        /// <summary>
        /// Maximum text size for parameter names
        /// </summary>
        public virtual int MaxParaNameSize
        {
            get
            {
                return 32;
            }
        }

        /// <summary>
        /// Maximum text size for parameter units
        /// </summary>
        public virtual int MaxParaUnitSize
        {
            get
            {
                return 32;
            }
        }

        #endregion sizing


        #region File translation

        /// <summary>
        /// Gets all Translatable Keys which could be transated
        /// </summary>
        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            List<KeyValuePair<string, string>> translatables = new List<KeyValuePair<string, string>>();
            // Parent
            translatables.AddRange(base.GetTranslationKeys());
            // The getter returns the button array. Null entries throw here.
            foreach (IGroupToolButton tb in Buttons)
            {
                translatables.Add(new KeyValuePair<string, string>(tb.Text, "Button text"));
                translatables.Add(new KeyValuePair<string, string>(tb.ToolTipText, "Button tool tip text"));
            }
            return translatables.ToArray();
        }

        #endregion File translation

        #region native value text

        /// <summary>
        /// Returns if the enabled option parameter translation is supported, here home and absolute
        /// </summary>
        public override bool HasNativeValueSubText
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns if the option parameter translation is supported, here home and absolute
        /// </summary>
        public override bool HasNativeValueSubTextIntroduction
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns if the enabled option bit translation is supported
        /// </summary>
        public override bool HasNativeValueBitText
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns if the option bit translation is supported, here home switch and absolute encoder
        /// </summary>
        public override bool HasNativeValueBitTextIntroduction
        {
            get
            {
                return true;
            }
        }


        #endregion native value text

        #region Reset/Save

        /// <summary>
        /// Resets hardware adjustments to factory settings
        /// </summary>
        public override void BeginReset()
        {
            // Change detection is turned off during the command write, so the write is not
            // reported as a user change. The finally block always turns it back on.
            com.ParameterChangesDetectionEnabled = false;

            try
            {                
                if (Online)
                {
                    ((IParaGroup)this[0]).Parameter(20)[2].DirectAsInt = 1;
                    BService.Instance.MessageCollection.AddInformation("Begin reset of device setting to factory setting", this);
                }
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Checks if the device has performed the reset of device
        /// </summary>
        /// <returns>true if reset has been done</returns>
        public override bool EndReset()
        {
            bool allIsFine = false;
            ISubPara para = null;

            // An offline device ends the reset as done, so that callers stop polling.
            if (!Online)
            {
                BService.Instance.MessageCollection.AddWarning("End of reset of device adjustment because node is offline", this);
                return true;
            }

            para = ((IParaGroup)this[0]).Parameter(20)[2];
            if (para == null)
                throw new Exception(string.Format("Parameter {0}[{1}] missing", 20, 2));

            try
            {
                // Status values that are neither Ready nor Error fall to default. They count as
                // not finished, so the caller polls again.
                switch ((x2ParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(x2ParaSet.PARA_SetCmd_Status), para.DirectAsInt))
                {
                    case x2ParaSet.PARA_SetCmd_Status.Ready:
                        BService.Instance.MessageCollection.AddLog("End saving device adjustment", this);
                        allIsFine = true;
                        break;
                    case x2ParaSet.PARA_SetCmd_Status.Error:
                        // This is caught just below and logged as a warning, so EndReset returns
                        // false and does not throw.
                        throw new belsaBexException(ExceptionClassification.DeviceFailure, x2ViewDevice.Errors.ResetError, this);
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

            // This log line is also written on Error and on any status still in progress.
            if (!allIsFine)
                BService.Instance.MessageCollection.AddLog(string.Format("Unknown value of parameter {0} detected while saving device adjustment", para.RootPath), this);

            return allIsFine;
        }

        /// <summary>
        /// Triggers the saving of device parameter values, where applicable
        /// </summary>
        public override void BeginSave()
        {
            if (!Online)
                return;

            com.ParameterChangesDetectionEnabled = false;
            try
            {
                ((IParaGroup)this[0]).Parameter(20)[0].DirectAsInt = 1;
                BService.Instance.MessageCollection.AddLog("Begin saving device adjustment", this);
            }
            finally
            {
                com.ParameterChangesDetectionEnabled = true;
            }
        }

        /// <summary>
        /// Auxillary Error type for saving
        /// </summary>
        public enum Errors : int
        {
            /// <summary>
            /// Save error
            /// </summary>
            SaveError,

            /// <summary>
            /// Reset error
            /// </summary>
            ResetError,

            /// <summary>
            /// Device is silent for long
            /// </summary>
            TimeOutDuringSave
        }

        /// <summary>
        /// Checks if the device has performed the storage of device parameter values, where necessary
        /// </summary>
        /// <returns>true if storage has been done</returns>
        public override bool EndSave()
        {
            bool allIsFine = false;
            ISubPara para = null;

            if (!Online)
            {
                BService.Instance.MessageCollection.AddWarning("End saving device adjustment because node is offline", this);
                // An offline device ends the save as done, so that callers stop polling.
                return true;
            }

            para = ((IParaGroup)this[0]).Parameter(20)[0];
            if (para == null)
                throw new Exception(string.Format("Parameter {0}[{1}] missing", 20, 0));

            try
            {
                switch ((x2ParaSet.PARA_SetCmd_Status)Enum.ToObject(typeof(x2ParaSet.PARA_SetCmd_Status), para.DirectAsInt))
                {
                    case x2ParaSet.PARA_SetCmd_Status.Ready:
                        BService.Instance.MessageCollection.AddLog("End saving device adjustment", this);
                        allIsFine = true;
                        break;
                    case x2ParaSet.PARA_SetCmd_Status.Error:
                        // This is caught just below and logged, so EndSave returns false and does
                        // not throw.
                        throw new belsaBexException(ExceptionClassification.DeviceFailure, x2ViewDevice.Errors.SaveError, this);
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }

            if (!allIsFine)
                BService.Instance.MessageCollection.AddLog(string.Format("Unknown value of parameter {0} detected while saving device adjustment", para.RootPath), this);

            return allIsFine;
        }

        /// <summary>
        /// Provides firmware filenames for automatically initialization of firmware with cache file
        /// </summary>
        [XmlIgnore]
        public override FileInfo[] CacheFiles
        {
            get
            {
                List<FileInfo> dummy = new List<FileInfo>(base.CacheFiles);
                // A .DSCF file is added next to the first base cache file. This throws if the base
                // list is empty.
                dummy.Add(new FileInfo(Path.ChangeExtension(dummy[0].FullName, ".DSCF")));
                return dummy.ToArray();
            }
        }

        #endregion Reset/Save
    }
}
