/*
 * Loads an RPC library either as a managed assembly through reflection or, if that fails, as a
 * native DLL whose exports are bound to delegates, and releases it again. Each received raw packet
 * is classified by its length into a device type and converted. It can then complete the command
 * at the head of the shared Commands list, and its acknowledgement code drives Connection_State,
 * Device_State and Transmit_State. Two polling loops meant for their own threads share that list.
 * One ages the head command into Retry or Timeout. The other sends waiting commands, drops
 * finished or expired ones, queues SYSTEM_IDLE when the list is empty, and disconnects once
 * RetryCounter reaches one. Every access to Commands in these methods happens under a lock on the
 * list itself, so the receive path and both loops see a consistent head entry.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IDisposable, IConnectClass
    {
        /// <summary>
        /// initialises the DLL Interface
        /// </summary>
        public bool initDllInterface()
        {
            // RetVal is returned only on the native path; the managed path returns true directly
            // once Is_CSharp_RPC is set.
            bool RetVal = false;

            // The managed path is tried first; any exception while loading or reflecting lands in
            // the catch and selects the native path instead.
            try
            {
                RPC_CSharp = Assembly.LoadFile(RPCDLL);
                if (RPC_CSharp != null)
                {
                    // GetType returns null when the type is absent, and CreateInstance then throws
                    // ArgumentNullException, which also falls into the catch.
                    RPCClass = RPC_CSharp.GetType("RPCClassLibrary.RPCClass");

                    RPCClassObj = Activator.CreateInstance(RPCClass);

                    CSharp_OpenConnection_IP = RPCClass.GetMethod("_OpenConnection_IP");
                    CSharp_OpenConnection = RPCClass.GetMethod("_OpenConnection");
                    CSharp_CloseConnection = RPCClass.GetMethod("_CloseConnection");
                    // Both variants take the same method names "_ReadData" and "_WriteData";
                    // ExtendedReadWriteRPC only decides which pair of fields receives them.
                    if (ExtendedReadWriteRPC)
                    {
                        CSharp_ReadDataEx = RPCClass.GetMethod("_ReadData");
                        CSharp_WriteDataEx = RPCClass.GetMethod("_WriteData");
                    }
                    else
                    {
                        CSharp_ReadData = RPCClass.GetMethod("_ReadData");
                        CSharp_WriteData = RPCClass.GetMethod("_WriteData");
                    }

                    Is_CSharp_RPC = true;
                }
                else
                {
                    Is_CSharp_RPC = false;
                }
                
            }
            catch
            {
                Is_CSharp_RPC = false;
            }

            // A successful managed load ends here, so no native module is loaded alongside it.
            if (Is_CSharp_RPC)
            {
                return true;
            }


            // If a native module is already loaded, the call returns false and keeps the delegates
            // bound earlier; CloseDllInterface resets the handle so a new load is possible.
            if (hDllModule != IntPtr.Zero)
                return RetVal;

            // LoadLibrary returns a zero handle on failure, which leaves RetVal false.
            hDllModule = LoadLibrary(RPCDLL);
            if (hDllModule == IntPtr.Zero)
                return RetVal;

            // RetVal starts true and any missing export clears it; once cleared, later delegates
            // are not bound even when their exports exist, so a false result can leave some
            // delegates set and others not.
            RetVal = true;
            // Each entry point is looked up under its plain name first and then under the "_SEW_"
            // prefixed name; only if both are absent does the load count as failed.
            IntPtr addr = GetProcAddress(hDllModule, "_OpenConnection");
            if (addr == IntPtr.Zero)
            {
                addr = GetProcAddress(hDllModule, "_SEW_OpenConnection");
                if (addr == IntPtr.Zero)
                {
                    RetVal = false;
                }
            }
            if (RetVal)
            {
                openconnection = (_OpenConnection)Marshal.GetDelegateForFunctionPointer(
                         addr, typeof(_OpenConnection));
            }

            addr = GetProcAddress(hDllModule, "_CloseConnection");
            if (addr == IntPtr.Zero)
            {
                addr = GetProcAddress(hDllModule, "_SEW_CloseConnection");
                if (addr == IntPtr.Zero)
                {
                    RetVal = false;
                }
            }
            if (RetVal)
            {
                closeconnection = (_CloseConnection)Marshal.GetDelegateForFunctionPointer(
                         addr, typeof(_CloseConnection));
            }

            // The read export is wrapped either as the extended or as the plain delegate type,
            // chosen by the same ExtendedReadWriteRPC flag as the managed path.
            addr = GetProcAddress(hDllModule, "_ReadData");
            if (addr == IntPtr.Zero)
            {
                addr = GetProcAddress(hDllModule, "_SEW_ReadData");
                if (addr == IntPtr.Zero)
                {
                    RetVal = false;
                }
            }
            if (RetVal)
            {
                if (ExtendedReadWriteRPC)
                {
                    readdataEx = (_ReadDataEX)Marshal.GetDelegateForFunctionPointer(
                             addr, typeof(_ReadDataEX));
                }
                else
                {
                    readdata = (_ReadData)Marshal.GetDelegateForFunctionPointer(
                             addr, typeof(_ReadData));
                }
            }

            // The write export follows the same lookup and flag rule as the read export.
            addr = GetProcAddress(hDllModule, "_WriteData");
            if (addr == IntPtr.Zero)
            {
                addr = GetProcAddress(hDllModule, "_SEW_WriteData");
                if (addr == IntPtr.Zero)
                {
                    RetVal = false;
                }
            }
            if (RetVal)
            {
                if (ExtendedReadWriteRPC)
                {
                    writedataEx = (_WriteDataEX)Marshal.GetDelegateForFunctionPointer(
                             addr, typeof(_WriteDataEX));

                }
                else
                {
                    writedata = (_WriteData)Marshal.GetDelegateForFunctionPointer(
                             addr, typeof(_WriteData));
                }
            }



            // True only when all four exports were found under one of their two names.
            return RetVal;
           
        }


        /// <summary>
        /// closes the DLL Interface
        /// </summary>
        public void CloseDllInterface()
        {
            // Dropping the assembly reference does not unload a loaded assembly; the native module
            // is freed and its handle zeroed so initDllInterface can load again.
            RPC_CSharp = null;
            FreeLibrary(hDllModule);
            hDllModule = IntPtr.Zero;
        }

        /// <summary>
        /// recieve packet preparation
        /// </summary>
        private void Receive_Packet(byte[] RecBuffer)
        {
            // Any incoming packet resets RetryCounter to zero, which is what keeps CommandHandler
            // from calling FinlizeDisconnect after an earlier timeout.
            ReceiveCounter++;

            RetryCounter = 0;
            RecieveTime = DateTime.Now;
            

            // An expected EncoderBox is fixed as the connected type with 32-byte packets whatever
            // the buffer length is.
            if (SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId);
                RecievePacketLength = 32;
            }

            // While the type is still unknown it is inferred from the buffer length: 32 bytes
            // gives Compact, 140 gives Modular, and any other length leaves both the type and
            // RecievePacketLength unchanged.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
            {
                if (RecBuffer.Length == 32)
                {
                    SupposedDeviceType = ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId);
                    RecievePacketLength = 32;
                }
                if (RecBuffer.Length == 140)
                {
                    SupposedDeviceType = ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);
                    RecievePacketLength = 140;
                }
            }


            ConnectionConfig.RecievePacket TempPacket = new ConnectionConfig.RecievePacket();
            ConvertReceivePacket(RecBuffer, ref TempPacket);

            // In the Stop state alarm and error codes are zeroed before the packet is stored in
            // Packet or in a command.
            if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
            {
                TempPacket.AlarmCode = TempPacket.FehlerCode = 0;
            }
           

            lock (Commands)
            {
                // Only a packet with a nonzero ack can complete a command, and only the head entry
                // Commands[0] is ever matched. A match needs the head in Execute and one of three
                // cases: Act is the Any wildcard, the configured ack for Cmd equals the received
                // ack, or Act itself equals the received ack.
                if (TempPacket.CommandAck != 0 && Commands.Count != 0)
                {
                    Packet = TempPacket;
                    if ((Commands[0].State == DynEnums.ValueOf("Command_State.Execute", DeviceId)) &&
                        (Commands[0].Act == DynEnums.ValueOf("Command_Code.Any", DeviceId)))
                    {
                        Commands[0].RecievePacket = TempPacket;

                        Commands[0].State = DynEnums.ValueOf("Command_State.Success", DeviceId);
                    }
                    else if ((Commands[0].State == DynEnums.ValueOf("Command_State.Execute", DeviceId)) &&
                      (ConnectionConfig.ContainsCommand_Ack(Commands[0].Cmd,ConnectedDeviceType, DeviceId)) &&
                      (ConnectionConfig.Command_Ack(Commands[0].Cmd, ConnectedDeviceType, DeviceId) == TempPacket.CommandAck))
                    {
                        Commands[0].RecievePacket = TempPacket;

                        Commands[0].State = DynEnums.ValueOf("Command_State.Success", DeviceId);
                    }
                    else if ((Commands[0].State == DynEnums.ValueOf("Command_State.Execute", DeviceId)) &&
                        (Commands[0].Act == TempPacket.CommandAck))
                    {
                        Commands[0].RecievePacket = TempPacket;

                        Commands[0].State = DynEnums.ValueOf("Command_State.Success", DeviceId);
                    }
                }
            }

            // Safe mode is the top bit of Reserved; for example 0x81 gives true and 0x7F gives
            // false.
            Safe_Mode = (TempPacket.Reserved & 0x80) != 0 ? true : false;

            // The ack code is checked against this chain in order and the first match wins.
            // Process-data and scope acks hit an empty branch and leave Transmit_State untouched,
            // and a code matching no branch resets Transmit_State to Idle.
            lock (Commands)
            {
                 
                if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT_ACK", DeviceId)))
                {
                    // On connect the first raw byte is kept as the communication id.
                    KommunikationsID = RecBuffer[0];

                    Device_State = TempPacket.Device_State;
                    Connection_State = DynEnums.ValueOf("Connect_State.Connected", DeviceId);

                    // The first data byte is the device sub type. Values 4, 6 and 7 mean
                    // Modular200 and 5 means SCP; any other value keeps the length-derived type.
                    // When Data is null the previous sub type is reused.
                    if (TempPacket.Data != null)
                    {
                        ConnectedDeviceSubType = (int)TempPacket.Data[0];
                    }
                    
                    if (ConnectedDeviceSubType == 4)
                    {
                        ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId);
                    }

                    if (ConnectedDeviceSubType == 5)
                    {
                        ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId);
                    }

                    if (ConnectedDeviceSubType == 6)
                    {
                        ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId);
                    }
                    if (ConnectedDeviceSubType == 7)
                    {
                        ConnectedDeviceType = DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId);
                    }

                    // The handler is copied to a local so an unsubscribe between the check and the
                    // call cannot cause a null invocation. Subscribers run while the Commands lock
                    // is held, so a subscriber that waits on another thread needing that lock will
                    // block.
                    EventHandler handler = OnConnect;
                    if (handler != null)
                    {
                        handler(this, EventArgs.Empty);
                    }

                    // Compact devices report the verification flags directly, while Modular,
                    // Modular200 and SCP report them inverted, hence the negation; Program_Verify
                    // is only set for the latter group.
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        Config_Verify = TempPacket.Is_Config_Verified;
                        Serial_Verify = TempPacket.Is_ValidKI;
                    }
                    else if ((ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) ||
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) ||
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
                    {
                        Config_Verify = !TempPacket.Is_Config_Verified;
                        Program_Verify = !TempPacket.Is_Program_Verified;
                        Serial_Verify = !TempPacket.Is_ValidKI;                        
                    }
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.SYSTEM_DISCONECT_ACK", DeviceId)))
                {
                    // A disconnect ack completes whatever command is at the head before
                    // FinlizeDisconnect runs.
                    if (Commands.Count != 0)
                        Commands[0].State = DynEnums.ValueOf("Command_State.Success", DeviceId);
                    FinlizeDisconnect();
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.SYSTEM_GOTORUN_ACK", DeviceId)))
                {
                    // Entering Init also makes CommandHandler sleep 5 s per loop on TCP or RPC
                    // until the device leaves Init.
                    Device_State = DynEnums.ValueOf("Device_State.Init", DeviceId);
                    Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.SYSTEM_GOTOSTOP_ACK", DeviceId)))
                {
                    Device_State = DynEnums.ValueOf("Device_State.Stop", DeviceId);
                    Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.SYSTEM_IDLE_ACK", DeviceId)))
                {
                    // The idle ack copies the device state and refreshes the verification flags
                    // with the same per-type polarity as on connect.
                    Device_State = TempPacket.Device_State;

                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        Config_Verify = TempPacket.Is_Config_Verified;
                        Serial_Verify = TempPacket.Is_ValidKI;
                    }
                    else if ((ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId)) ||
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) ||
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
                    {
                        Config_Verify = !TempPacket.Is_Config_Verified;
                        Program_Verify = !TempPacket.Is_Program_Verified;
                        Serial_Verify = !TempPacket.Is_ValidKI;
                    }
                }

                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DL_DATADNLOAD_ACK_CFG", DeviceId)))
                {
                    // Download acks advance the transfer unless it was aborted, so an Abort state
                    // survives late acks.
                    if (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.DownloadBinary", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DL_DATADNLOAD_ACK_FRAM", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DL_DATADNLOAD_ACK_FW", DeviceId))
                        || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_ACK_OFFSET", DeviceId))
                        || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_TEST_OFFSET_ACK", DeviceId))
                        || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC_ACK", DeviceId))
                        )
                {
                    if (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Download", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_PRF", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_PRF", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_PRF", DeviceId))
                     || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_INIT_PRF", DeviceId))
                    )
                {
                    // Profile upload acks set UploadPrf unconditionally, even out of Abort.
                    Transmit_State = DynEnums.ValueOf("Transmit_State.UploadPrf", DeviceId);
                }

                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_SMF", DeviceId))
                     || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_SMF", DeviceId))
                    )
                {
                    // SMF upload acks likewise set UploadSmf without checking for Abort.
                    Transmit_State = DynEnums.ValueOf("Transmit_State.UploadSmf", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATACHECK_INIT_ACK_CFG", DeviceId))
                     || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATACHECK_INIT_ACK_OFFSET", DeviceId))
                     || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATACHECK_ACK_OFFSET", DeviceId))
                    )
                {
                    // Data-check acks move to CheckValid, again unless the transfer was aborted.
                    if (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.CheckValid", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_OFFSET", DeviceId)))
                {
                    // Only a Compact device moves to Upload on this ack; other types keep their
                    // current transmit state.
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Upload", DeviceId);
                    }
                }

                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_OFFSET", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_CRC", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_CRC", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_CFG", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_DVID", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_CFG", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_FRAM", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_ACK_FW", DeviceId))
                        )
                {
                    if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_SET_ACKN_BUTTON_ACK", DeviceId)) &&
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                    else
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Upload", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO_ACK", DeviceId)))
                {
                    Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }

                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_PMT_VAL_ACK", DeviceId)))
                {
                    // The parameter value ack only starts an upload for a Modular device; other
                    // types keep their current state.
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    {
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Upload", DeviceId);
                    }
                }

                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_INIT_ACK_FW", DeviceId)))
                {
                    // The firmware upload init ack ends a Verify pass by going to Idle; in every
                    // other state it starts an Upload.
                    if ((Transmit_State != DynEnums.ValueOf("Transmit_State.Verify", DeviceId)))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Upload", DeviceId);
                    else
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_PROZESSDATA_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCESS3_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCESS4_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCOPE_ELC_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCESS1_ACHSE1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_PSC1_ACHSE2FILTER_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_MSC1_ACHSE1FILTER_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_PSC1_ACHSE1FILTER_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE2_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCOPE_ENCODER_PASS1_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.FL_SCESS1_ACHSE2_ACK", DeviceId))
                || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DL_PROZESSABBILD_TABLE_ACK", DeviceId))
                )
                {
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATACHECK_FIN_ACK_CFG", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FIN_ACK_CRC", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FIN_ACK_OFFSET", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATACHECK_FIN_ACK_OFFSET", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_CFG", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_DVID", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_FW", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_PRF", DeviceId))
                    || (TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_SMF", DeviceId))
                    )
                {

                    // Finish acks end the transfer in Idle, except that the DVID finish on an SCP
                    // device moves to Diagnosis.
                    if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_DATAUPLOAD_FIN_ACK_DVID", DeviceId)) &&
                        (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Diagnosis", DeviceId);
                    else
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
                else if ((TempPacket.CommandAck == DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_ACK", DeviceId)))
                {
                    // On SCP devices this ack leaves the transmit state unchanged; all other types
                    // return to Idle.
                    if (ConnectedDeviceType != DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
                else
                {
                    // Any unlisted ack code, including a zero ack, falls back to Idle.
                    Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                }
            }
            
        }

        #region "Transmit Command"
        /// <summary>
        /// The lock is re-entrant, so CommandHandler can call this while already holding Commands.
        /// Index must be a valid position, and the entry is taken out of the list before it is
        /// disposed.
        /// </summary>
        private void RemoveCommand(int Index)
        {
            ConnectionConfig.Command TempCommand;
            lock (Commands)
            {

                TempCommand = Commands[Index];
                Commands.RemoveAt(Index);
                TempCommand.Dispose();
                TempCommand = null;
            }
        }


        /// <summary>
        /// Every 50 ms only the head command is checked against its TimeOutInterval. Each tick past
        /// the interval decrements MaxRetry once while it is positive, and only a command still in
        /// Execute changes state. For example, with MaxRetry 1 the first late tick leaves it at 0
        /// and moves Execute to Retry; later ticks turn a command in Execute into Timeout.
        /// </summary>
        private void TimeoutEventHandler()
        {
            do
            {
                Wait(50);
                lock (Commands)
                {
                    if (Commands.Count == 0)
                    {
                        // In a do-while, continue jumps to the loop condition, so the lock is
                        // released and the loop keeps polling.
                        continue;
                    }

                    if ((DateTime.Now.Subtract(Commands[0].StartPoint)).TotalMilliseconds >= Commands[0].TimeOutInterval)
                    {
                        if (Commands[0].MaxRetry > 0)
                        {
                            Commands[0].MaxRetry--;
                            if ((Commands[0].State == DynEnums.ValueOf("Command_State.Execute", DeviceId)))
                                Commands[0].State = DynEnums.ValueOf("Command_State.Retry", DeviceId);
                        }
                        else
                        {
                            if ((Commands[0].State == DynEnums.ValueOf("Command_State.Execute", DeviceId)))
                                Commands[0].State = DynEnums.ValueOf("Command_State.Timeout", DeviceId);
                        }
                    }
                }
            } while (TimeoutHandler.ThreadState != ThreadState.AbortRequested);
        }

        /// <summary>
        /// blExecutedCommand sets the pacing: after a send it waits 40 ms in Stop and 8 ms
        /// otherwise, and it waits 1 ms when nothing was sent.
        /// </summary>
        private void CommandHandler()
        {
            bool blExecutedCommand = false;
            do
            {
                if (blExecutedCommand)
                {
                    if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
                    {
                        Wait(40);
                    }
                    else
                    {
                        Wait(8);
                    }
                }
                else
                {
                    Wait(1);
                }

                // On TCP or RPC, while the device is in Init or SelfCheck, each iteration adds a 5
                // s pause before the queue is handled.
                if ((Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId)) || (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId)))
                {
                    if ((Device_State == DynEnums.ValueOf("Device_State.Init", DeviceId)) || (Device_State == DynEnums.ValueOf("Device_State.SelfCheck", DeviceId)))
                    {
                        Wait(5000);
                    }
                }

                // RetryCounter is raised when a timed-out auto-remove command is dropped and
                // cleared by any received packet. One timeout with no packet arriving afterwards
                // therefore leads to FinlizeDisconnect on the next pass.
                if (RetryCounter >= 1)
                {
                    FinlizeDisconnect();
                }
                else
                {
                    lock (Commands)
                    {
                        blExecutedCommand = false;

                        // With an empty list, a connected and idle link gets a SYSTEM_IDLE command
                        // queued; otherwise the pass ends. The code below reads Commands[0] and
                        // relies on QeueCommand having added an entry.
                        if (Commands.Count == 0)
                        {
                            if ((Connection_State == DynEnums.ValueOf("Connect_State.Connected", DeviceId)) && (Transmit_State == DynEnums.ValueOf("Transmit_State.Idle", DeviceId)))
                            {
                                QeueCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0,0);
                            }
                            else
                            {
                                continue;
                            }
                        }

                        // Any head entry not in Wait that is older than Command_Expire ms since
                        // its StartPoint is dropped, whatever its AutoRemove setting. This keeps a
                        // finished or stuck entry from blocking the list for good.
                        if (Commands[0].State != DynEnums.ValueOf("Command_State.Wait", DeviceId))
                        {
                            if (DateTime.Now.Subtract(Commands[0].StartPoint).TotalMilliseconds > ConnectionConfig.Command_Expire)
                            {
                                RemoveCommand(0);
                                continue;
                            }
                        }
                        // Auto-remove entries in Finilize, Success or Timeout are dropped at once,
                        // and a Timeout also counts toward disconnect. Entries without AutoRemove
                        // stay at the head until they expire as above.
                        if (Commands[0].AutoRemove)
                        {
                            if ((Commands[0].State == DynEnums.ValueOf("Command_State.Finilize", DeviceId)) ||
                                (Commands[0].State == DynEnums.ValueOf("Command_State.Success", DeviceId)) ||
                                (Commands[0].State == DynEnums.ValueOf("Command_State.Timeout", DeviceId)))
                            {
                                if (Commands[0].State == DynEnums.ValueOf("Command_State.Timeout", DeviceId))
                                    RetryCounter++;

                                RemoveCommand(0);
                                continue;
                            }
                        }
                        // Only a head entry in Wait is sent; any other state leaves it in place
                        // and nothing behind it is sent.
                        if (Commands[0].State != DynEnums.ValueOf("Command_State.Wait", DeviceId))
                        {
                            continue;
                        }
                        // SendCounter counts each send, and the increment is undone when the media
                        // is None.
                        SendCounter++;
                        SendPacket(Commands[0]);
                        blExecutedCommand = true;
                        if (Connection_Media == DynEnums.ValueOf("Connect_Media.None", DeviceId))
                        {
                            SendCounter--;
                        }
                    }
                    // The short pause is taken outside the lock so the receive path and the
                    // timeout loop can take it.
                    Wait(1);
                }
            } while (ExecCommand.ThreadState != ThreadState.AbortRequested);
        }
        #endregion
    }
}
