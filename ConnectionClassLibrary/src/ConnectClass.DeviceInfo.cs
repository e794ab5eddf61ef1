/*
 * Reads diagnostic and identity records from the connected device and reports the memory and
 * transfer sizes that apply to its device type. Each Diag_ getter checks Connection_State and gets
 * reply bytes, either by sending one command or by calling GetDiagData. It widens those bytes with
 * PadToStructSize and converts them through an unmanaged buffer into a ConnectionConfig record. It
 * returns null when any step does not happen, except the Modular system-info getter, which returns
 * its stored SystemInfo. The four system-info getters also copy the firmware version fields into
 * the shared CurrentFirmware. Every constant and command code comes from DynEnums.ValueOf by name
 * and DeviceId, and SetActiveDevice and SetActiveDeviceSCP send SYSTEM_IDLE before the
 * device-selection command.
 */
using System;
using System.Runtime.InteropServices;
using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IDisposable, IConnectClass
    {

        /// <summary>
        /// Diag_SystemInfo_Compact - collect system level info
        /// </summary>
        public ConnectionConfig.SystemInfo_Compact_Typ Diag_SystemInfo_Compact
        {
            // Reading this property sends a command to the device. When connected and no
            // FL_SYSTEM_INFO command is already queued, it sends one, decodes the reply as
            // SystemInfo_Compact_Typ and updates CurrentFirmware. It returns null if the state is
            // anything other than Connected, if that command is already queued, or if the reply
            // state is not Success. Callers must therefore null-check the result and should not
            // read it in a tight loop.
            get
            {
                // Stays null unless the Success branch below fills it; this one variable is the
                // return value on every path.
                ConnectionConfig.SystemInfo_Compact_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    //send command system info
                    if (!IsCommandQeued( DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId)))
                    {
                        // SendCommand hands back the Command object whose State and RecievePacket
                        // are read next; every SendCommand-based getter in this file passes the
                        // same (Byte)6 and 0 arguments.
                        ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId), (Byte)6, 0);
                        // Every DynEnums value, including this Success state, is looked up by name
                        // for this DeviceId, so the comparison uses whatever number that device's
                        // table defines.
                        if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                        {
                            // The reply may be shorter than the native size of the record, and
                            // PadToStructSize zero-fills it up to Marshal.SizeOf. For example, a
                            // 30-byte reply for a 48-byte record becomes 48 bytes with the last 18
                            // zero, so the trailing fields decode as zero.
                            Byte[] SysInfo_data = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.SystemInfo_Compact_Typ));
                            // The bytes are staged in unmanaged memory because
                            // Marshal.PtrToStructure reads from an IntPtr. The buffer is sized to
                            // the byte array, which after padding is at least the record size.
                            IntPtr SysInfo_params = Marshal.AllocHGlobal(SysInfo_data.Length);
                            Marshal.Copy(SysInfo_data, 0, SysInfo_params, SysInfo_data.Length);
                            // PtrToStructure builds a new record object from the buffer using the
                            // type's marshalling layout and reads only Marshal.SizeOf bytes, so
                            // any reply bytes beyond the record are ignored.
                            returnsys = (ConnectionConfig.SystemInfo_Compact_Typ)Marshal.PtrToStructure(SysInfo_params, typeof(ConnectionConfig.SystemInfo_Compact_Typ));
                            // The buffer is released as soon as the record is built; the record
                            // holds its own field values, so nothing refers to the freed memory
                            // afterwards.
                            Marshal.FreeHGlobal(SysInfo_params);
                            // Wait(40) runs only after a successful decode, before CurrentFirmware
                            // is touched; skipped or failed commands return without it.
                            Wait(40);

                            // Copies the four firmware version parts into the shared
                            // CurrentFirmware, so reading any system-info property changes what
                            // other code sees as the current firmware.
                            CurrentFirmware.Firm_V1 = returnsys.Firm_V1;
                            CurrentFirmware.Firm_V2 = returnsys.Firm_V2;
                            CurrentFirmware.Firm_V3 = returnsys.Firm_V3;
                            CurrentFirmware.Firm_V4 = returnsys.Firm_V4;
                        }
                        command = null;
                    }

                }
                return returnsys;
            }
        }


        /// <summary>
        /// Diag_SystemInfo_Modular - collect system level info
        /// </summary>
        public ConnectionConfig.SystemInfo_Modular_Typ Diag_SystemInfo_Modular
        {
            // Unlike the other system-info getters, this one stores the decoded record in the
            // SystemInfo member and returns that member. When not connected, when FL_SYSTEM_INFO
            // is already queued, or when the command fails, nothing new is read. The getter then
            // returns whatever SystemInfo already holds from an earlier read.
            get
            {
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId)== Connection_State)
                {
                    //send command system info
                    if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId)))
                    {
                        // Same command and arguments as the Compact getter; only the record type
                        // used for decoding differs.
                        ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId), (Byte)6, 0);
                        if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                        {
                            Byte[] SysInfo_data = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.SystemInfo_Modular_Typ));
                            IntPtr SysInfo_params = Marshal.AllocHGlobal(SysInfo_data.Length);
                            Marshal.Copy(SysInfo_data, 0, SysInfo_params, SysInfo_data.Length);
                            // SystemInfo is overwritten only on Success, so a failed read leaves
                            // the previous record in place for later callers.
                            this.SystemInfo = (ConnectionConfig.SystemInfo_Modular_Typ)Marshal.PtrToStructure(SysInfo_params, typeof(ConnectionConfig.SystemInfo_Modular_Typ));
                            Marshal.FreeHGlobal(SysInfo_params);
                            Wait(40);
                            // Any exception raised while copying the version fields is caught and
                            // ignored, so the getter still returns the new SystemInfo.
                            // CurrentFirmware may then hold only the parts copied before the
                            // exception.
                            try
                            { 
                            CurrentFirmware.Firm_V1 = SystemInfo.Firm_V1;
                            CurrentFirmware.Firm_V2 = SystemInfo.Firm_V2;
                            CurrentFirmware.Firm_V3 = SystemInfo.Firm_V3;
                            CurrentFirmware.Firm_V4 = SystemInfo.Firm_V4;
                            }
                            catch { }

                        }
                        command = null;
                    }

                }
                // Returns the member rather than a local, so two reads can return the same stored
                // record when the second one does not reach the Success branch.
                return SystemInfo;
            }
        }


        /// <summary>
        /// Diag_SystemInfo_SCP - collect system level info
        /// </summary>
        public ConnectionConfig.SystemInfo_SCP_Typ Diag_SystemInfo_SCP
        {
            // Same flow as the Compact getter, but decodes the FL_SYSTEM_INFO reply as
            // SystemInfo_SCP_Typ. No device-type check is made, so the caller must pick the
            // property that matches the connected device; the bytes are decoded with whichever
            // layout is asked for.
            get
            {
                ConnectionConfig.SystemInfo_SCP_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    //send command system info
                    if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId)))
                    {
                        ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId), (Byte)6, 0);
                        if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                        {
                            // Padding uses the SCP record's own size, so the same reply can be
                            // zero-filled to a different length than in the other system-info
                            // getters.
                            Byte[] SysInfo_data = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.SystemInfo_SCP_Typ));
                            IntPtr SysInfo_params = Marshal.AllocHGlobal(SysInfo_data.Length);
                            Marshal.Copy(SysInfo_data, 0, SysInfo_params, SysInfo_data.Length);
                            returnsys = (ConnectionConfig.SystemInfo_SCP_Typ)Marshal.PtrToStructure(SysInfo_params, typeof(ConnectionConfig.SystemInfo_SCP_Typ));
                            Marshal.FreeHGlobal(SysInfo_params);
                            Wait(40);

                            // As in the Compact getter, a successful read also refreshes
                            // CurrentFirmware.
                            CurrentFirmware.Firm_V1 = returnsys.Firm_V1;
                            CurrentFirmware.Firm_V2 = returnsys.Firm_V2;
                            CurrentFirmware.Firm_V3 = returnsys.Firm_V3;
                            CurrentFirmware.Firm_V4 = returnsys.Firm_V4;
                        }
                        command = null;
                    }

                }
                return returnsys;
            }
        }



        /// <summary>
        /// Diag_SystemInfo_EncoderBox - collect system level info
        /// </summary>
        public ConnectionConfig.SystemInfo_EncoderBox_Typ Diag_SystemInfo_EncoderBox
        {
            // Same flow again with the EncoderBox record layout and, like the SCP getter, no check
            // of ConnectedDeviceType before sending FL_SYSTEM_INFO.
            get
            {
                ConnectionConfig.SystemInfo_EncoderBox_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    //send command system info
                    if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId)))
                    {
                        ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId), (Byte)6, 0);
                        if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                        {
                            // A reply longer than the EncoderBox record is passed through
                            // unchanged and only its first Marshal.SizeOf bytes are decoded.
                            Byte[] SysInfo_data = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.SystemInfo_EncoderBox_Typ));
                            IntPtr SysInfo_params = Marshal.AllocHGlobal(SysInfo_data.Length);
                            Marshal.Copy(SysInfo_data, 0, SysInfo_params, SysInfo_data.Length);
                            returnsys = (ConnectionConfig.SystemInfo_EncoderBox_Typ)Marshal.PtrToStructure(SysInfo_params, typeof(ConnectionConfig.SystemInfo_EncoderBox_Typ));
                            Marshal.FreeHGlobal(SysInfo_params);
                            Wait(40);

                            // CurrentFirmware is updated only when a record was decoded; a null
                            // result leaves it unchanged.
                            CurrentFirmware.Firm_V1 = returnsys.Firm_V1;
                            CurrentFirmware.Firm_V2 = returnsys.Firm_V2;
                            CurrentFirmware.Firm_V3 = returnsys.Firm_V3;
                            CurrentFirmware.Firm_V4 = returnsys.Firm_V4;
                        }
                        command = null;
                    }

                }
                return returnsys;
            }
        }



        /// <summary>
        /// Diag_HiddenFirmwareParam - collect hidden firmware params info
        /// </summary>
        public ConnectionConfig.FirmwareInfo_Modular_Typ Diag_HiddenFirmwareParam_Modular
        {
            // Sends FL_HIDDEN_FIRMWARE_PARAMS only for Modular, EncoderBox, Modular200 and SCP
            // devices. For Compact, Unknown or any other type it returns null without contacting
            // the device. Unlike the system-info getters, it never touches CurrentFirmware.
            get
            {
                ConnectionConfig.FirmwareInfo_Modular_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    // All four accepted types decode into FirmwareInfo_Modular_Typ here, including
                    // SCP, which also has its own layout in Diag_HiddenFirmwareParam_SCP.
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                        ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId) ||
                        ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                            ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)
                       )
                    {
                        //send command 
                        if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", DeviceId)))
                        {
                            // Reached only when no FL_HIDDEN_FIRMWARE_PARAMS command is already
                            // queued. A queued one makes this read return null instead of waiting
                            // for that result.
                            ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", DeviceId), (Byte)6, 0);
                            if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                            {
                                // Zero-fills a short reply to the Modular firmware record size
                                // before conversion.
                                Byte[] Data_bytes = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.FirmwareInfo_Modular_Typ));
                                IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                                Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                                returnsys = (ConnectionConfig.FirmwareInfo_Modular_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.FirmwareInfo_Modular_Typ));
                                Marshal.FreeHGlobal(Data_params);
                                // As in the other SendCommand-based getters, Wait(40) follows only
                                // a successful decode.
                                Wait(40);
                            }
                            command = null;
                        }
                    }
                }
                return returnsys;
            }
        }

        /// <summary>
        /// Diag_HiddenFirmwareParam - collect hidden firmware params info
        /// </summary>
        public ConnectionConfig.FirmwareInfo_SCP_Typ Diag_HiddenFirmwareParam_SCP
        {
            // Uses the same command code as the Modular variant but is limited to SCP devices and
            // decodes FirmwareInfo_SCP_Typ. Every other device type returns null.
            get
            {
                ConnectionConfig.FirmwareInfo_SCP_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                    {
                        //send command 
                        if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", DeviceId)))
                        {
                            ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_HIDDEN_FIRMWARE_PARAMS", DeviceId), (Byte)6, 0);
                            if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                            {
                                // The SCP firmware layout decides the padded length, so a reply
                                // sized for the Modular record may be padded or truncated
                                // differently here.
                                Byte[] Data_bytes = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.FirmwareInfo_SCP_Typ));
                                IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                                Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                                returnsys = (ConnectionConfig.FirmwareInfo_SCP_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.FirmwareInfo_SCP_Typ));
                                Marshal.FreeHGlobal(Data_params);
                                Wait(40);
                            }
                            command = null;
                        }
                    }
                }
                return returnsys;
            }
        }



        /// <summary>
        /// Diag_FSoE_EncoderBox - collect FSoE info for encoderbox
        /// </summary>
        public ConnectionConfig.FSoE_EncoderBox_Typ Diag_FSoE_EncoderBox
        {
            // For EncoderBox devices only, sends FL_DIAG_FBUS and decodes the reply as
            // FSoE_EncoderBox_Typ. Any other type, an already queued FL_DIAG_FBUS command, or a
            // reply state other than Success gives null.
            get
            {
                ConnectionConfig.FSoE_EncoderBox_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                    {
                        //send command 
                        if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_DIAG_FBUS", DeviceId)))
                        {
                            // Sent only when the queue holds no FL_DIAG_FBUS command, so two
                            // overlapping reads cannot both issue it.
                            ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_DIAG_FBUS", DeviceId), (Byte)6, 0);
                            if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                            {
                                // A short bus-diagnostic reply decodes with zeros in its missing
                                // trailing fields rather than failing.
                                Byte[] Data_bytes = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.FSoE_EncoderBox_Typ));
                                IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                                Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                                returnsys = (ConnectionConfig.FSoE_EncoderBox_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.FSoE_EncoderBox_Typ));
                                Marshal.FreeHGlobal(Data_params);
                                Wait(40);
                            }
                            command = null;
                        }
                    }
                }
                return returnsys;
            }
        }


        /// <summary>
        /// Diag_Diag_EncoderBox - collect Diag_Picenconder info for encoderbox
        /// </summary>
        public ConnectionConfig.Diag_EncoderBox_Typ Diag_Diag_EncoderBox
        {
            // Reads through GetDiagData instead of SendCommand, passing the FL_PASS1_PICENCODER
            // code and 60, and decodes whatever byte array comes back. This path has no
            // IsCommandQeued check and no Wait(40). A null array from GetDiagData leaves the
            // result null.
            get
            {
                ConnectionConfig.Diag_EncoderBox_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                    {
                        //get  command 
                        Byte[] returndata = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", DeviceId), 60);
                        // Null is the only failure signal checked here; any non-null array,
                        // whatever its length, is padded and decoded.
                        if (returndata != null)
                        {
                            Byte[] Data_bytes = PadToStructSize(returndata, typeof(ConnectionConfig.Diag_EncoderBox_Typ));
                            IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                            Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                            // The record is built from at least Marshal.SizeOf bytes, so
                            // PtrToStructure never reads beyond the unmanaged buffer allocated
                            // just above.
                            returnsys = (ConnectionConfig.Diag_EncoderBox_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.Diag_EncoderBox_Typ));
                            Marshal.FreeHGlobal(Data_params);
                        }
                    }
                }
                return returnsys;
            }
        }

        /// <summary>
        /// Diag_Analog_EncoderBox - collect analog info for encoderbox
        /// </summary>
        public ConnectionConfig.Analog_EncoderBox_Typ Diag_Analog_EncoderBox
        {
            // Same GetDiagData path as Diag_Diag_EncoderBox, with the FL_PASS1_ANALOG code and the
            // Analog_EncoderBox_Typ layout, and likewise limited to EncoderBox devices.
            get
            {
                ConnectionConfig.Analog_EncoderBox_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                    {
                        //get command 
                        Byte[] returndata = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PASS1_ANALOG", DeviceId), 60);
                        if (returndata != null)
                        {
                            // A reply longer than the analog record is kept unchanged, and
                            // PtrToStructure then ignores the extra tail.
                            Byte[] Data_bytes = PadToStructSize(returndata, typeof(ConnectionConfig.Analog_EncoderBox_Typ));
                            IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                            Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                            returnsys = (ConnectionConfig.Analog_EncoderBox_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.Analog_EncoderBox_Typ));
                            Marshal.FreeHGlobal(Data_params);
                        }
                    }
                }
                return returnsys;
            }
        }



        /// <summary>
        /// Diag_PerformanceTrace - collect PerformanceTrace for encoderbox
        /// </summary>
        public ConnectionConfig.PerformanceTrace_EncoderBox_Typ Diag_PerformanceTrace
        {
            // EncoderBox only: sends FL_PASS1_PT through SendCommand with the queued-command
            // guard, then decodes the reply as PerformanceTrace_EncoderBox_Typ. Other types return
            // null without sending anything.
            get
            {
                ConnectionConfig.PerformanceTrace_EncoderBox_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                    {
                        //send command 
                        if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_PASS1_PT", DeviceId)))
                        {
                            ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_PASS1_PT", DeviceId), (Byte)6, 0);
                            if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                            {
                                Byte[] Data_bytes = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.PerformanceTrace_EncoderBox_Typ));
                                IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                                Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                                // The decoded trace is a new object on each successful read;
                                // earlier results are not updated.
                                returnsys = (ConnectionConfig.PerformanceTrace_EncoderBox_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.PerformanceTrace_EncoderBox_Typ));
                                Marshal.FreeHGlobal(Data_params);
                                Wait(40);
                            }
                            command = null;
                        }
                    }
                }
                return returnsys;
            }
        }

        /// <summary>
        /// Diag_FC_SCU - collect FC SCU info
        /// </summary>
        public ConnectionConfig.FC_SCU_Typ Diag_FC_SCU
        {
            // Has no device-type check. For any connected device it sends FL_PASS1_PICENCODER, the
            // same code Diag_Diag_EncoderBox passes to GetDiagData, and decodes the reply as
            // FC_SCU_Typ.
            get
            {
                ConnectionConfig.FC_SCU_Typ returnsys = null;
                //Command Mode
                if (DynEnums.ValueOf("Connect_State.Connected", DeviceId) == Connection_State)
                {
                    //send command 
                    if (!IsCommandQeued(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", DeviceId)))
                    {
                        ConnectionConfig.Command command = SendCommand(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", DeviceId), (Byte)6, 0);
                        if (command.State == DynEnums.ValueOf("Command_State.Success", DeviceId)) //success
                        {
                            // The same reply bytes are read here with the FC_SCU_Typ layout and
                            // padded to that record's size.
                            Byte[] Data_bytes = PadToStructSize(command.RecievePacket.Data, typeof(ConnectionConfig.FC_SCU_Typ));
                            IntPtr Data_params = Marshal.AllocHGlobal(Data_bytes.Length);
                            Marshal.Copy(Data_bytes, 0, Data_params, Data_bytes.Length);
                            returnsys = (ConnectionConfig.FC_SCU_Typ)Marshal.PtrToStructure(Data_params, typeof(ConnectionConfig.FC_SCU_Typ));
                            Marshal.FreeHGlobal(Data_params);
                            Wait(40);
                        }
                        command = null;
                    }
                }
                return returnsys;
            }
        }



        /// <summary>
        /// Device_ConfigLen - get the cfg size for device
        /// </summary>
        public int Device_ConfigLen
        {
            // Returns the configuration length for the current device type. Unknown uses this
            // instance's UnknownDevice_Length and Compact has its own entry, while Modular,
            // Modular200 and SCP share the Modular entry. EncoderBox and any other type fall
            // through to 0, so callers sizing a buffer from this value get an empty length for
            // them.
            get
            {
                // Unknown is tested first, so an unidentified device still gets the length held in
                // UnknownDevice_Length rather than 0.
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                {
                    return this.UnknownDevice_Length;
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Config_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                        ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                {
                    // Modular200 and SCP have no separate entry here and reuse the Modular
                    // configuration length.
                    return DynEnums.ValueOf("Device_Config_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }


        /// <summary>
        /// Device_PRFLen get total PRF array slot
        /// </summary>
        public int Device_PRFLen
        {
            // Only Compact and Modular have PRF lengths here. Modular200, SCP, EncoderBox and
            // Unknown all get 0, unlike Device_ConfigLen, which maps Modular200 and SCP to the
            // Modular value.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PRF_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PRF_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Device_PDFLen get total PDF array slot
        /// </summary>
        public int Device_PDFLen
        {
            // Same two-type mapping as Device_PRFLen: Compact or Modular give their PDF entries,
            // and every other type gives 0.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PDF_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PDF_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Device_SMFLen - get total SMF array slot
        /// </summary>
        public int Device_SMFLen
        {
            // Only Compact and Modular have SMF lengths; Modular200 and SCP get 0 here even though
            // they share other Modular sizes.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_SMF_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    return DynEnums.ValueOf("Device_SMF_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }
        /// <summary>
        /// Device_ProgLen - get CAM program array size
        /// </summary>
        public int Device_ProgLen
        {
            // The program array size follows the same Compact/Modular split, so any other device
            // type reports 0 slots.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Prog_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Prog_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Device_PMT_CRCLen - CRC size for profiles
        /// </summary>
        public int Device_PMT_CRCLen
        {
            // Compact has its own CRC length, and Modular, Modular200 and SCP share the Modular
            // entry. EncoderBox and other types return 0.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PMT_CRC_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PMT_CRC_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary> 
        /// Device_PMT_OFFSETLen - Offset size value in bytes
        /// </summary>
        public int Device_PMT_OFFSETLen
        {
            // Maps device types exactly like Device_PMT_CRCLen; both values are looked up from
            // separate DynEnums names.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PMT_OFFSET_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                {
                    return DynEnums.ValueOf("Device_PMT_OFFSET_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }
        }





        /// <summary>
        /// Device_FRAMLen - get total size for FRAM
        /// </summary>
        public int Device_FRAMLen
        {
            // FRAM size uses the Compact entry for Compact and the Modular entry for Modular, SCP
            // and Modular200; EncoderBox and other types get 0.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    return DynEnums.ValueOf("Device_FRAM_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    return DynEnums.ValueOf("Device_FRAM_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Device_FirmwareLen - firmware file size
        /// </summary>
        public int Device_FirmwareLen
        {
            // EncoderBox shares the Compact firmware length, which no other size property here
            // does. Modular has one branch and SCP with Modular200 another, and both return the
            // same Modular entry.
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) ||
                   ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Firmware_Len.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Firmware_Len.Modular", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    return DynEnums.ValueOf("Device_Firmware_Len.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }

        /// <summary>
        /// Largest download block for the device type: Compact and EncoderBox use the Compact
        /// entry, Modular, SCP and Modular200 the Modular entry, and anything else 0.
        /// </summary>
        public UInt16 MAX_DOWNLOADDATA
        {
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
                {
                    // DynEnums gives an int, and the cast to UInt16 in the default unchecked
                    // context keeps only the low 16 bits. For example, 65537 would become 1, so
                    // the configured value must fit 0 to 65535.
                    return (UInt16)DynEnums.ValueOf("MAX_DOWNLOADDATA.Compact", DeviceId);
                }
                else
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                    ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    return (UInt16)DynEnums.ValueOf("MAX_DOWNLOADDATA.Modular", DeviceId);
                }
                else
                {
                    return 0;
                }
            }

        }


        /// <summary>
        /// SetActiveDevice - sets active device for modular
        /// </summary>
        public Boolean SetActiveDevice(int Device)
        {
            // Only Modular, SCP and EncoderBox are accepted. Compact, Modular200 and other types
            // return false without sending any command.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)
            )
            {
                // Starts as the device 0 code, so a Device outside 0 to 8 (for example -1 or 9)
                // matches no case and selects device 0 instead of being rejected.
                int FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId);
                switch (Device)
                {
                    case 0:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId);
                        break;
                    case 1:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE1", DeviceId);
                        break;
                    case 2:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE2", DeviceId);
                        break;
                    case 3:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE3", DeviceId);
                        break;
                    case 4:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE4", DeviceId);
                        break;
                    case 5:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE5", DeviceId);
                        break;
                    case 6:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE6", DeviceId);
                        break;
                    case 7:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE7", DeviceId);
                        break;
                    case 8:
                        FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE8", DeviceId);
                        break;
                }
                // The device is first put into SYSTEM_IDLE, and the selection command is sent only
                // if that succeeds. A failed idle returns false with no selection attempted. Both
                // commands use CurrentSendMode, not the (Byte)6 used by the Diag_ getters.
                if (SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode).State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    ConnectionConfig.Command ReturnCommand = SendCommand(FinalCode, 0, CurrentSendMode);
                    // True only when both the idle command and the selection command returned
                    // Success.
                    return (ReturnCommand.State ==  DynEnums.ValueOf("Command_State.Success", DeviceId));
                }
            }
            return false;
        }
        public Boolean SetActiveDeviceSCP(int Device)
        {
            // Unlike SetActiveDevice, this checks no device type, so it sends the idle and
            // selection commands to whatever device is connected. Out-of-range values again fall
            // back to the device 0 code.
            int FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId);
            switch (Device)
            {
                case 0:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId);
                    break;
                case 1:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE1", DeviceId);
                    break;
                case 2:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE2", DeviceId);
                    break;
                case 3:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE3", DeviceId);
                    break;
                case 4:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE4", DeviceId);
                    break;
                case 5:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE5", DeviceId);
                    break;
                case 6:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE6", DeviceId);
                    break;
                case 7:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE7", DeviceId);
                    break;
                case 8:
                    FinalCode = DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE8", DeviceId);
                    break;
            }
            // Same idle-first order as SetActiveDevice; a failed idle returns false before the
            // selection command is built.
            if (SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode).State == DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                // special for SCP
                ConnectionConfig.Command ReturnCommand = new ConnectionConfig.Command(DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId), FinalCode, 0, CurrentSendMode, DeviceId);
                // The selection command is built by hand with the SCP device type, and its Act is
                // set from Command_Ack for this code and type. The integer SendCommand overload is
                // not used to build it.
                ReturnCommand.Act = ConnectionConfig.Command_Ack(FinalCode, DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId), DeviceId);
                // The ref overload is used so that the State checked below is read from this same
                // Command object after the exchange.
                SendCommand(ref ReturnCommand);
                return (ReturnCommand.State == DynEnums.ValueOf("Command_State.Success", DeviceId));
            }
            return false;
        }

        /// <summary>
        /// PadToStructSize - extends received data with zeros up to the native size of the given type
        /// </summary>
        private static Byte[] PadToStructSize(Byte[] data, Type type)
        {
            // Marshal.SizeOf gives the unmanaged size of the type's layout, which is the number of
            // bytes PtrToStructure will read. A null data array throws at data.Length.
            int size = Marshal.SizeOf(type);
            if (data.Length >= size)
            {
                // Data at least as long as the record is returned as the same array, not a copy;
                // callers only copy it into unmanaged memory.
                return data;
            }
            // A new byte array starts zeroed, so copying the reply into its front leaves every
            // missing trailing byte zero. A 10-byte reply for a 16-byte record gives the 10 reply
            // bytes followed by 6 zeros.
            Byte[] padded = new Byte[size];
            Array.Copy(data, padded, data.Length);
            return padded;
        }


    }
}
