/*
 * Resolves device descriptors for serial ports, reads parameter metadata from a device's parameter
 * group, and performs single sub-parameter reads and writes over a communication channel. Every
 * method first calls ServiceProvider.SwitchContext(InstanceName), and most repeat it before inner
 * steps. Reads and writes all follow the same path: SubPara_GetCommunication finds the device
 * kernel's communication manager for the requested interface and reuses or opens a channel on it.
 * For cline channels, a bus data type is then registered for the parameter. The value is converted
 * to or from a byte stream. Unless stayOnline is set, the channel, or its manager when that
 * manager allows only one node, is taken offline and removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Kernel;
using Vendor.DriveServiceTool.cline;
using System.Xml.Schema;

namespace Vendor.DriveServiceTool.Apps.ComLib
{
    public partial class DriveServiceEnvironment
    {
        #region Device descriptor

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public Descriptor_Device Device_GetDescription_ServoOne_RS485(string port, int baudrate, uint address)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(int.Parse(port.TrimStart(" COM".ToCharArray())), 20001); }

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public bool TryDevice_GetDescription_ServoOne_RS485(string port, int baudrate, uint address, out Descriptor_Device info)
        {
            // Try variant: info is preset to a fresh Descriptor_Device so the out value is defined
            // even on failure. Any exception is passed to showException and turned into a false
            // result instead of being rethrown.
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The port string is reduced by trimming any leading spaces and the characters C,
                // O and M before int.Parse. For example, "COM3" gives 3 and "COM12" gives 12. A
                // lowercase "com3" or an empty remainder makes int.Parse throw, and the catch
                // below reports that throw.
                info = Device_GetDescription_ServoOne_RS485(port, baudrate, address);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The error is shown here and not rethrown, so callers learn of the failure only
                // through the false result.
                showException(e);
                return false;
            }
        }

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public bool TryDevice_GetDescription_ServoOne_RS485(int port, int baudrate, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Same try-and-report pattern as the overload above. A failure leaves info at its
                // default value.
                info = Device_GetDescription_ServoOne_RS485(port, baudrate);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public Descriptor_Device Device_GetDescription_ServoOne_RS485(string port, int baudrate)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(int.Parse(port.TrimStart(" COM".ToCharArray())), 20001); }

        /// <summary>
        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public bool TryDevice_GetDescription_ServoOne_RS485(string port, int baudrate, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // As in the other Try overloads, the descriptor is only replaced once the inner
                // call returns without throwing.
                info = Device_GetDescription_ServoOne_RS485(port, baudrate);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public Descriptor_Device Device_GetDescription_ServoOne_RS485(string port)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(int.Parse(port.TrimStart(" COM".ToCharArray())), 20001); }

        /// <summary>

        /// Retrieves predefined network address information in case of RS485 servoOne.
        /// </summary>
        public bool TryDevice_GetDescription_ServoOne_RS485(string port, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Single-argument form. The port string goes through the same "COM" prefix
                // trimming and int.Parse as the other string overloads.
                info = Device_GetDescription_ServoOne_RS485(port);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
        /// > Device_GetDescription must return the predefined address datails of the device we are trying to connect to. 
        /// Retrieving here a RS232 cline adapter descriptor info.
        public Descriptor_Device Device_GetDescription_cline_RS232(int port, int baudrate)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(port, 0x1388); }
        /// <summary>
        /// Try form of the cline RS232 lookup for a numeric port. Errors are reported through
        /// showException and a false result.
        /// </summary>
        public bool TryDevice_GetDescription_cline_RS232(int port, int baudrate, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_cline_RS232(port, baudrate);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
        /// > Device_GetDescription must return the predefined address datails of the device we are trying to connect to. 
        /// Retrieving here a RS232 cline adapter descriptor info.
        public Descriptor_Device Device_GetDescription_cline_RS232(int port)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(port, 0x1388); }
        /// <summary>
        /// Same pattern for the port-only overload. info stays a default Descriptor_Device on
        /// failure.
        /// </summary>
        public bool TryDevice_GetDescription_cline_RS232(int port, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                info = Device_GetDescription_cline_RS232(port);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
        /// > Device_GetDescription must return the predefined address datails of the device we are trying to connect to. 
        /// Retrieving here a RS232 cline adapter descriptor info.
        public Descriptor_Device Device_GetDescription_cline_RS232(string port)
        { ServiceProvider.SwitchContext(InstanceName); return Device_GetDescription_Serial(int.Parse(port.TrimStart(" COM".ToCharArray())), 0x1388); }
        public bool TryDevice_GetDescription_cline_RS232(string port, out Descriptor_Device info)
        {
            ServiceProvider.SwitchContext(InstanceName);
            info = new Descriptor_Device();
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The string port is trimmed of leading spaces, C, O and M and then parsed, so
                // "COM4" becomes port 4. Any parse error lands in the catch below.
                info = Device_GetDescription_cline_RS232(port);
                return true;
            }
            catch (Exception e)
            {
                ServiceProvider.SwitchContext(InstanceName);
                showException(e);
                return false;
            }
        }
        #endregion

        #region Parameter access

        /// <summary>
        /// Device-level parameters are always looked up in the child at index 0 of the device, cast
        /// to IParaGroup. The name returned is the parameter's TextId.
        /// </summary>
        public string Para_GetName(uint DeviceId, uint ParaId) { ServiceProvider.SwitchContext(InstanceName); return ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaId).TextId; }
        /// <summary>
        /// Reverse lookup of Para_GetName: finds the parameter by its name in the same index-0
        /// group and returns its Id.
        /// </summary>
        public uint Para_GetId(uint DeviceId, string ParaName) { ServiceProvider.SwitchContext(InstanceName); return ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaName).Id; }
        /// <summary>
        /// The sub-parameter is selected by name through the parameter's indexer, and its Id is
        /// returned as the index.
        /// </summary>
        public uint SubPara_GetIndex(uint DeviceId, uint ParaId, string SubParaName) { ServiceProvider.SwitchContext(InstanceName);return ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaId)[SubParaName].Id; }
        /// <summary>
        /// Axis-specific lookup goes through GetAxisParameter, not through the device's index-0
        /// group.
        /// </summary>
        public uint Para_GetId(uint DeviceId, uint AxisId, string ParaName) { ServiceProvider.SwitchContext(InstanceName); return GetAxisParameter(DeviceId, AxisId, ParaName).Id; }

        /// <inheritdoc cref="DriveServiceEnvironment.SubPara_GetIndex(uint, uint, string)" />
        public uint SubPara_GetIndex(uint DeviceId, uint AxisId, uint ParaId, string SubParaName) { ServiceProvider.SwitchContext(InstanceName); return ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaId)[SubParaName].Id;}
        /// <summary>
        /// Copies the parameter's metadata into a Descriptor_Para value. The parameter comes from
        /// the same index-0 group used by Para_GetName.
        /// </summary>
        public Descriptor_Para Para_GetDescription(uint DeviceId, uint ParaId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            Vendor.DriveServiceTool.Interfaces.IPara e = ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaId);
            // info is declared without new, which compiles only because Descriptor_Para is a value
            // type and every one of its fields is assigned below. A field added to the struct must
            // also be set here, or the method will not compile.
            Descriptor_Para info;
            info.Name = e.TextId;
            info.IsInteractive = e.IsInteractive;
            info.IsProcessSuitable = e.IsProcessSuitable;
            info.IsWriteable = e.IsWriteable();
            // Convert.ToUInt32 throws OverflowException if ChildCount is negative.
            info.SubParaCount = Convert.ToUInt32(e.ChildCount);
            info.Id = e.Id;
            return info;
        }
        /// <inheritdoc cref="DriveServiceEnvironment.Para_GetDescription(uint, uint)" />
        public Descriptor_Para Para_GetDescription(uint DeviceId, uint AxisId, uint ParaId)
        {
            // Builds the same descriptor as the two-argument overload, from the device's index-0
            // parameter group.
            ServiceProvider.SwitchContext(InstanceName);
            Vendor.DriveServiceTool.Interfaces.IPara e = ((IParaGroup)GetDevice(DeviceId)[0x0]).Parameter(ParaId);
            Descriptor_Para info;
            info.Name = e.TextId;
            info.IsInteractive = e.IsInteractive;
            info.IsProcessSuitable = e.IsProcessSuitable;
            info.IsWriteable = e.IsWriteable();
            info.SubParaCount = Convert.ToUInt32(e.ChildCount);
            info.Id = e.Id;
            return info;
        }
        #endregion

        #region Single parameter access
        /// <summary>
        /// Maps a value type to the concrete sub-parameter class that SubPara_NativeWrite
        /// instantiates and that the numeric read passes to ACom.ACom_ReadNumeric. Unlisted values
        /// return null, which makes Activator.CreateInstance in the write throw
        /// ArgumentNullException.
        /// </summary>
        private Type SubPara_GetType(SubPara_ValueTypes nativeType)
        {
            ServiceProvider.SwitchContext(InstanceName);
            switch (nativeType)
            {
                case SubPara_ValueTypes.bool8:
                    return typeof(BSubParaBool8);
                case SubPara_ValueTypes.bool16:
                    return typeof(BSubParaBool16);
                case SubPara_ValueTypes.bool32:
                    return typeof(BSubParaBool32);
                case SubPara_ValueTypes.uint8:
                    return typeof(BSubParaUInt8);
                case SubPara_ValueTypes.int8:
                    return typeof(BSubParaInt8);
                case SubPara_ValueTypes.uint16:
                    return typeof(BSubParaUInt16);
                case SubPara_ValueTypes.int16:
                    return typeof(BSubParaInt16);
                case SubPara_ValueTypes.uint32:
                    return typeof(BSubParaUInt32);
                case SubPara_ValueTypes.int32:
                    return typeof(BSubParaInt32);
                case SubPara_ValueTypes.uint64:
                    return typeof(BSubParaUInt64);
                case SubPara_ValueTypes.int64:
                    return typeof(BSubParaInt64);
                case SubPara_ValueTypes.float32:
                    return typeof(BSubParaFloat);
                case SubPara_ValueTypes.float64:
                    return typeof(BSubParaDouble);
                case SubPara_ValueTypes.String:
                    return typeof(BSubParaString);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Get the native base type of the value we will transmit.
        /// </summary>
        private Type SubPara_GetBaseType(SubPara_ValueTypes nativeType)
        {
            // The three bool widths all map to bool, so width is not carried by the base type.
            // Width comes only from the sub-parameter class chosen by SubPara_GetType. Unlisted
            // values return null.
            ServiceProvider.SwitchContext(InstanceName);
            switch (nativeType)
            {
                case SubPara_ValueTypes.bool8:
                    return typeof(bool);
                case SubPara_ValueTypes.bool16:
                    return typeof(bool);
                case SubPara_ValueTypes.bool32:
                    return typeof(bool);
                case SubPara_ValueTypes.uint8:
                    return typeof(byte);
                case SubPara_ValueTypes.int8:
                    return typeof(sbyte);
                case SubPara_ValueTypes.uint16:
                    return typeof(ushort);
                case SubPara_ValueTypes.int16:
                    return typeof(short);
                case SubPara_ValueTypes.uint32:
                    return typeof(uint);
                case SubPara_ValueTypes.int32:
                    return typeof(int);
                case SubPara_ValueTypes.uint64:
                    return typeof(ulong);
                case SubPara_ValueTypes.int64:
                    return typeof(long);
                case SubPara_ValueTypes.float32:
                    return typeof(float);
                case SubPara_ValueTypes.float64:
                    return typeof(double);
                case SubPara_ValueTypes.String:
                    return typeof(string);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Performs a plain, direct write parameter request. Does not check for resolution definition in the device.
        /// </summary>

        public void SubPara_NativeWrite(InterfaceType itf, string address, uint DeviceTypeId, uint ParaId, uint SubId, SubPara_ValueTypes valueType, object value, bool stayOnline)
        {
            // Opens or reuses a channel, registers the cline bus type when needed, and serialises
            // value into a byte buffer according to the sub-parameter's native type. It then sends
            // the buffer with WriteParaStream.
            ServiceProvider.SwitchContext(InstanceName);
            #region setAdditionally add type
            IACom assignedClient = SubPara_GetCommunication(itf, address, DeviceTypeId);
            // Only cline channels keep a per-parameter data type list, so the registration is
            // skipped for every other channel kind.
            if (assignedClient is clineChannel || assignedClient.GetType().BaseType == typeof(clineChannel))
            {
                ServiceProvider.SwitchContext(InstanceName);
                Dictionary<uint, ParaLBus.DataType> l = ((clineChannel)assignedClient).TypeList;
                // Only a missing ParaId is added, so the first registered type wins. If parameter
                // 100 is first written as uint16, it stays USIGN16 even if it is later read as
                // int32. The modified dictionary is assigned back through the TypeList setter.
                if (!l.ContainsKey(ParaId))
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    l.Add(ParaId, ConvertToClineType(valueType));
                    ((clineChannel)assignedClient).TypeList = l;
                }
            }
            #endregion
            #region value parse & write
            // The channel lookup and type registration above run outside this try. If they throw,
            // the finally cleanup does not run and no channel is taken offline here.
            try
            {

            Type baseType = SubPara_GetBaseType(valueType);
            Type tSubPara = SubPara_GetType(valueType);
            // A sub-parameter instance is created only to ask it for NativeDataType and ByteSize,
            // which drive the conversion below.
            ISubPara sp = Activator.CreateInstance(tSubPara) as ISubPara;
            // Convert.ChangeType throws on values that do not fit. For example, 300 for a uint8
            // sub-parameter raises OverflowException before anything is sent.
            object base_value = Convert.ChangeType(value, sp.NativeDataType);
            byte[] buffer = null;
            // One-byte values are widened to short, so two bytes are sent. Byte 127 becomes {0x7F,
            // 0x00}, and sbyte -1 becomes {0xFF, 0xFF}. BitConverter uses the machine's byte
            // order. A native type that matches none of the branches leaves buffer null.
            if (sp.NativeDataType == typeof(byte)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((short)(byte)base_value); }
            else if (sp.NativeDataType == typeof(sbyte)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((short)(sbyte)base_value); }
            else if (sp.NativeDataType == typeof(short)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((short)base_value); }
            else if (sp.NativeDataType == typeof(int)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((int)base_value); }
            else if (sp.NativeDataType == typeof(long)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((long)base_value); }
            else if (sp.NativeDataType == typeof(ushort)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((ushort)base_value); }
            else if (sp.NativeDataType == typeof(uint)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((uint)base_value); }
            else if (sp.NativeDataType == typeof(ulong)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((ulong)base_value); }
            else if (sp.NativeDataType == typeof(float)) { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((float)base_value); }
            else if (sp.NativeDataType == typeof(double))
            {
                ServiceProvider.SwitchContext(InstanceName);
                // A double sub-parameter that reports a 4-byte size is narrowed to float and sent
                // as 4 bytes. Otherwise all 8 bytes of the double are sent.
                if (sp.ByteSize == 4) {ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes(Convert.ToSingle(base_value)); }
                else { ServiceProvider.SwitchContext(InstanceName); buffer = BitConverter.GetBytes((double)base_value); }
            }
            else if (sp.NativeDataType == typeof(string))
            {
                ServiceProvider.SwitchContext(InstanceName);
                // BinaryWriter.Write(char[]) writes the characters in its default UTF-8 encoding
                // with no length prefix. For example, "AB" becomes {0x41, 0x42}.
                char[] ca = (Convert.ToString(base_value)).ToCharArray();
                MemoryStream ms = new MemoryStream(ca.Length);
                BinaryWriter bw = new BinaryWriter(ms);
                bw.Write(ca);
                buffer = ms.ToArray();
                bw.Close();
            }
            // The buffer goes out unchanged with -1 as the first argument. Whatever buffer holds
            // after the branches, including null, is passed on.
            assignedClient.WriteParaStream(-1, ParaId, SubId, buffer);
            #endregion
            }
            finally
            {
            #region exit

            // With stayOnline false the client is taken offline after the write, even when it fails. If its manager
            // holds only one node, the manager itself is also taken offline and removed; otherwise
            // only this client is removed. Any failure here propagates to the caller, unlike in
            // the read methods.
            if (!stayOnline) { ServiceProvider.SwitchContext(InstanceName); ((IADmObject)assignedClient).Online = false;
                if ((((IADmObject)assignedClient).Parent as IComManager).MaxNodes == 1) { ServiceProvider.SwitchContext(InstanceName); (((IADmObject)assignedClient).Parent as IADmObject).Online = false; (((IADmObject)assignedClient).Parent as IADmObject).Remove(); }
                else { ServiceProvider.SwitchContext(InstanceName); ((IADmObject)assignedClient).Remove(); } }
            #endregion
            }
        }
        /// <summary>
        /// Takes the channel for this interface, address and device type offline and removes it, or
        /// removes its manager when that manager allows only one node. Every error, including a
        /// failed lookup, is swallowed.
        /// </summary>
        public void SubPara_NativeComClose(InterfaceType itf, string address, uint DeviceTypeId)
        {
            ServiceProvider.SwitchContext(InstanceName);
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // The lookup opens a channel if none exists yet, so closing an address that was
                // never used first opens a channel and then removes it.
                IACom assignedClient = SubPara_GetCommunication(itf, address, DeviceTypeId);
                ((IADmObject)assignedClient).Online = false;
                if ((((IADmObject)assignedClient).Parent as IComManager).MaxNodes == 1) { ServiceProvider.SwitchContext(InstanceName); (((IADmObject)assignedClient).Parent as IADmObject).Online = false; (((IADmObject)assignedClient).Parent as IADmObject).Remove(); }
                else { ServiceProvider.SwitchContext(InstanceName); ((IADmObject)assignedClient).Remove(); }
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
                //Ignore
            }
        }
        /// <summary>
        /// Translates a value type into the data type that cline channels keep per parameter. Bools
        /// map to the unsigned type of the same width. Unlisted values give the enum's default.
        /// </summary>
        private ParaLBus.DataType ConvertToClineType(SubPara_ValueTypes valType)
        {
            ServiceProvider.SwitchContext(InstanceName);
            switch (valType)
            {
                case SubPara_ValueTypes.bool16:
                    return ParaLBus.DataType.USIGN16;
                case SubPara_ValueTypes.bool32:
                    return ParaLBus.DataType.USIGN32;
                case SubPara_ValueTypes.bool8:
                    return ParaLBus.DataType.USIGN8;
                case SubPara_ValueTypes.float32:
                    return ParaLBus.DataType.FLOAT32;
                case SubPara_ValueTypes.float64:
                    return ParaLBus.DataType.FLOAT32;
                case SubPara_ValueTypes.int16:
                    return ParaLBus.DataType.INT16;
                case SubPara_ValueTypes.int32:
                    return ParaLBus.DataType.INT32;
                case SubPara_ValueTypes.int64:
                    return ParaLBus.DataType.INT32;
                case SubPara_ValueTypes.int8:
                    return ParaLBus.DataType.INT8;
                case SubPara_ValueTypes.String:
                    return ParaLBus.DataType.STRING;
                case SubPara_ValueTypes.uint16:
                    return ParaLBus.DataType.USIGN16;
                case SubPara_ValueTypes.uint32:
                    return ParaLBus.DataType.USIGN32;
                case SubPara_ValueTypes.uint64:
                    return ParaLBus.DataType.USIGN32;
                case SubPara_ValueTypes.uint8:
                    return ParaLBus.DataType.USIGN8;
                default:
                    return default(ParaLBus.DataType);
            }
        }
        /// <summary>
        /// Read a single subparameter with communication channel creation and closing overhead
        /// </summary>
        /// <param name="DeviceTypeId">Device type Id</param>
        /// <param name="ParaId">The parameter Id of the (sub)parameter we want to read</param>
        /// <param name="SubId">The SubParameter Id of the (cub)parameter we want to read</param>
        /// <param name="valueType">The type of the value we want to read</param>

        public object SubPara_NativeReadNumeric(InterfaceType itf, string address, uint DeviceTypeId, uint ParaId, uint SubId,
            SubPara_ValueTypes valueType, bool stayOnline)
        {
            // Follows the same channel and type registration path as the write. It fetches the raw
            // bytes and decodes them into a boxed value of the base type from SubPara_GetBaseType.
            ServiceProvider.SwitchContext(InstanceName);
            byte[] buffer = null;
            IACom assignedClient = null;
            object ret = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                buffer = null;
                assignedClient = SubPara_GetCommunication(itf, address, DeviceTypeId);
                #region set Additionally add type
                if (assignedClient is clineChannel || assignedClient.GetType().BaseType == typeof(clineChannel))
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Dictionary<uint, ParaLBus.DataType> l = ((clineChannel)assignedClient).TypeList;
                    if (!l.ContainsKey(ParaId))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        l.Add(ParaId, ConvertToClineType(valueType));
                        ((clineChannel)assignedClient).TypeList = l;
                    }
                }
                #endregion
                // The fourth argument is 1, and the channel fills buffer through ref. If buffer is
                // still null, the MemoryStream constructor throws ArgumentNullException.
                assignedClient.ReadParaStream(-1, ParaId, SubId, 1, ref buffer);
                MemoryStream ms = new MemoryStream(buffer);
                // Decoding starts at offset 0 and uses both the sub-parameter class and its base
                // type. An unlisted valueType passes null for both.
                ret = ACom.ACom_ReadNumeric(ms, 0x0, SubPara_GetType(valueType), SubPara_GetBaseType(valueType));
                ms.Close();
            }
            finally
            {
                // Cleanup errors are swallowed here. If channel lookup failed, assignedClient is
                // null, the cast throws, and the original exception continues to the caller.
                ServiceProvider.SwitchContext(InstanceName);
                try
                {

                    ServiceProvider.SwitchContext(InstanceName);
                    if (!stayOnline)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IADmObject)assignedClient).Online = false;
                        if ((((IADmObject)assignedClient).Parent as IComManager).MaxNodes == 1) { ServiceProvider.SwitchContext(InstanceName); (((IADmObject)assignedClient).Parent as IADmObject).Online = false; (((IADmObject)assignedClient).Parent as IADmObject).Remove(); }
                        else { ServiceProvider.SwitchContext(InstanceName); ((IADmObject)assignedClient).Remove(); }
                    }
                }
                catch
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    //Iignore
                }
            }
            // Reached only when the read succeeded. Failures leave the method as exceptions after
            // the cleanup.
            return ret;
        }


        /// <summary>
        /// String form of the read. The parameter is always registered as a STRING type on cline
        /// channels, and the bytes are decoded with a fixed length.
        /// </summary>
        public string SubPara_NativeReadString(InterfaceType itf, string address, uint DeviceTypeId, uint ParaId, uint SubId, int FixLen, bool stayOnline)
        {
            ServiceProvider.SwitchContext(InstanceName);
            byte[] buffer = null;
            IACom assignedClient = null;
            string ret = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                assignedClient = SubPara_GetCommunication(itf, address, DeviceTypeId);
                if (assignedClient is clineChannel || assignedClient.GetType().BaseType == typeof(clineChannel))
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    Dictionary<uint, ParaLBus.DataType> l = ((clineChannel)assignedClient).TypeList;
                    if (!l.ContainsKey(ParaId))
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        // The type is fixed to String here, not taken from a caller's value type.
                        l.Add(ParaId, ConvertToClineType(SubPara_ValueTypes.String));
                        ((clineChannel)assignedClient).TypeList = l;
                    }
                }
                assignedClient.ReadParaStream(-1, ParaId, SubId, 1, ref buffer);
                MemoryStream ms = new MemoryStream(buffer);
                // FixLen is handed to ACom.ACom_ReadString together with offset 0. The decoding
                // rules are in that method.
                ret = ACom.ACom_ReadString(ms, 0x0, FixLen);
                ms.Close();
            }
            finally
            {
                ServiceProvider.SwitchContext(InstanceName);
                try
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    if (!stayOnline)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        ((IADmObject)assignedClient).Online = false;
                        if ((((IADmObject)assignedClient).Parent as IComManager).MaxNodes == 1) { ServiceProvider.SwitchContext(InstanceName); (((IADmObject)assignedClient).Parent as IADmObject).Online = false; (((IADmObject)assignedClient).Parent as IADmObject).Remove(); }
                        else { ServiceProvider.SwitchContext(InstanceName); ((IADmObject)assignedClient).Remove(); }
                    }
                }
                catch
                {
                    // Cleanup failures are ignored, as in the numeric read.
                    ServiceProvider.SwitchContext(InstanceName);
                }
            }
            return ret;
        }


        /// <summary>
        /// Search for matching communication channel and open it.
        /// </summary>
        /// <param name="itf">Communication interface</param>
        /// <param name="address">The network address of the target device</param>
        private IACom SubPara_GetCommunication(InterfaceType itf, string address, uint DeviceTypeId)
        {
            // Finds the kernel's communication manager for the interface, prefers a matching
            // manager already in the project, and switches it online. It then returns an existing
            // child for the address or opens a new channel.
            ServiceProvider.SwitchContext(InstanceName);
            // *** Obtain an open or new communication channel
            // obtain prototype of communication manager from kernel
            IComManager targetComManager = null;
            try
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Each connection listed by the device type's kernel entry names a manager type,
                // which is instantiated to read its InterfaceHardware.
                foreach (IConnection target in BService.Instance.DeviceManager.Entry(DeviceTypeId).Connections)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // create helper class instance of supported communications
                    IComManager kernel_comManager = Activator.CreateInstance(GetTypeFromDeviceKernel(DeviceTypeId,target.ComManagerFullTypeName)) as IComManager;
                    // The first connection whose manager matches the interface wins, and the rest
                    // are not created.
                    if (kernel_comManager.InterfaceHardware == itf)
                    {
                        ServiceProvider.SwitchContext(InstanceName);
                        targetComManager = kernel_comManager;
                        break;
                    }
                }
                // A kernel for the device type with no connection on this interface is reported as well.
                if (targetComManager == null)
                    throw new Exception();
            }
            catch
            {
                ServiceProvider.SwitchContext(InstanceName);
                // Every failure in the search, including an unknown device type, a type that
                // cannot be created, or no matching interface, becomes this one message.
                throw new Exception(string.Format("There´s no plug-in for device '{0}' with '{1}' communication support available!", DeviceTypeId, itf));
            }
            // search for that manager in the current project
            foreach (IComManager target in Project.SearchBranch<IComManager>(3))
            {
                ServiceProvider.SwitchContext(InstanceName);
                // A project manager with the same interface and device family replaces the freshly
                // created prototype, so existing channels on it can be reused.
                if (target.InterfaceHardware == targetComManager.InterfaceHardware && target.SupportedDeviceFamilyName == targetComManager.SupportedDeviceFamilyName)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    targetComManager = target;
                    break;
                }
            }
            ICom assignedClient = null;
            // The manager is switched online before any channel is looked up or opened.
            targetComManager.Online = true;
            if (targetComManager is IIPComManager)
            {
                ServiceProvider.SwitchContext(InstanceName);
                // An existing child with this address is reused. Otherwise the address, or none
                // when it is null, is passed to Open.
                if (targetComManager.Child(address) != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    assignedClient = targetComManager.Child(address) as ICom;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    if (address == null) assignedClient = ((IComManager)(targetComManager as IIPComManager)).Open();
                    else assignedClient = ((IComManager)(targetComManager as IIPComManager)).Open(address);
                }
            }
            else if (targetComManager is IUSBSIOComMan)
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (targetComManager.Child(address) != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    assignedClient = targetComManager.Child(address) as ICom;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // A null address selects COM 1. Otherwise the address string is set as the
                    // port name before Open is called.
                    if (address == null) ((IUSBSIOInfo)(targetComManager as IUSBSIOComMan)).COM = 1;
                    else ((IUSBSIOInfo)(targetComManager as IUSBSIOComMan)).COMstr = address;
                    assignedClient = targetComManager.Open();
                }
            }
            else if (targetComManager is IUSBComMan)
            {
                ServiceProvider.SwitchContext(InstanceName);
                if (targetComManager.Child(address) != null)
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    assignedClient = targetComManager.Child(address) as ICom;
                }
                else
                {
                    ServiceProvider.SwitchContext(InstanceName);
                    // USB managers open a channel without using the address. The address only
                    // serves to find an existing child.
                    assignedClient = targetComManager.Open();
                }
            }
            // Manager kinds other than the three above return null. A channel that is not an IACom
            // also yields null, and callers then fail when they use it.
            return assignedClient as IACom;
        }
        #endregion
    }
}
