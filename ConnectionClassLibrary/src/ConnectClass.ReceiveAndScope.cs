/*
 * Receives raw bytes over a TCP socket or serial port, cuts them into packets sized by
 * ConnectedDeviceType and passes each one to Receive_Packet. The same partial class offers request
 * methods that build a ConnectionConfig.Command, send it with SendCommand and turn the reply's
 * Data into a byte array or a struct. Packets are 32 bytes for Compact and EncoderBox, 140 for
 * Modular, SCP and Modular200, and for Unknown whatever is waiting. GetDiagData gathers a reply
 * spread over numbered packets; GetScopeData and GetScopeDataSCP take one packet of
 * MAX_DOWNLOADDATA bytes, and the Scope_* methods marshal that into a typed struct. The data
 * getters return null when Connection_State is not Connected or the same command code is already
 * in the Commands queue.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IConnectClass, IDisposable
    {
        //# TCP data-receive event

        private void TCP_DataReceived()
        {
            byte[] RecieveBuff;
			do
            {
                // Until a connected socket exists the loop only calls Wait(100) and checks again,
                // so this thread can be started before the connection is made. In a do-while,
                // continue jumps to the loop condition, so the abort check still runs on every
                // pass.
                if ((TCPSocket == null) || (!TCPSocket.Connected))
                {
                    Wait(100);
                    continue;
                }

                // Nothing is read until at least RecievePacketLength bytes are queued; the loop
                // polls with Wait(8) meanwhile. With a RecievePacketLength of 0 this gate never
                // holds the loop back.
                if (TCPSocket.Available < RecievePacketLength) { Wait(8);    continue; }
                // For a device type that matches none of the branches below, recvBytes stays 0,
                // nothing is read, and the loop only pauses.
                int recvBytes = 0;

                // An Unknown device gets everything that is queued as a single packet, so 57
                // waiting bytes become one 57-byte buffer.
                if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown" , DeviceId)) recvBytes = TCPSocket.Available;
                    
                else if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) ||
                         ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)) recvBytes = 32;

                else if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || 
                         ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || 
                         ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) recvBytes = 140;

                if (recvBytes > 0)
                {
                    RecieveBuff = new byte[recvBytes];

                    try
                    {
                        // Read and Receive_Packet errors are stored in ErrorMessage with the
                        // method name in front, and the loop keeps running.
                        NS.Read(RecieveBuff, 0, recvBytes);
                        Receive_Packet(RecieveBuff);
                    }
                    catch (Exception ex) { ErrorMessage = "TCP_DataReceived : " + ex.Message; }
                }

                // The loop keeps going until RecieveThread reports ThreadState.AbortRequested,
                // which is the only way out.
                Wait(1);
            } while (RecieveThread.ThreadState != ThreadState.AbortRequested);
        }

        //# Serial data-receive event
        private void SP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] RecieveBuff;

            // If no packet length is set, the handler calls Wait(100) and goes on only if
            // IsPortConnected still holds.
            if (RecievePacketLength == 0) { Wait(100); if (IsPortConnected == false) return; }

            try
            {
                if (SP == null) return;
                // When too few bytes are waiting, the handler returns without reading. The bytes
                // stay in the port buffer and are read by a later DataReceived call.
                if (SP.BytesToRead < RecievePacketLength) return;
            }
            catch (Exception ex) { ErrorMessage = "SP_DataReceived : " + ex.Message; return; }

            int recvBytes = 0;
            if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
            {
                // For an Unknown device the handler waits and calls DoEvents before it samples
                // BytesToRead, which gives more of a reply of unknown length time to arrive.
                Wait(100);
                DoEvents();
                recvBytes = SP.BytesToRead;
            }
            else if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) ||
                     ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId)) recvBytes = 32;
            else if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                     ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                     ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) recvBytes = 140;

            try
            {
                // The byte count is reduced to one of 140, 32 or 0. An Unknown device with 200
                // bytes waiting reads 140 and leaves 60 in the buffer. With 57 waiting it reads
                // nothing in this call. Compact keeps 32 and Modular keeps 140.
                if (recvBytes >= 140)
                {
                    recvBytes = 140;
                }
                else if (recvBytes == 32) recvBytes = 32;
                else
                {
                    recvBytes = 0;
                    DoEvents();
                }

                if (recvBytes > 0)
                {
                    RecieveBuff = new byte[recvBytes];
                    // One buffer of exactly recvBytes is filled and passed on. Exceptions from
                    // reading or from Receive_Packet end up in ErrorMessage, as in the TCP loop.
                    SP.Read(RecieveBuff, 0, recvBytes);
                    Receive_Packet(RecieveBuff);
                }
            }
            catch (Exception ex) { ErrorMessage = "SP_DataReceived : " + ex.Message; }
        }

        public bool IsPortConnected
        {
            get
            {
                // The connection check depends on Connection_Media. TCP uses TCPSocket.Connected,
                // Serial uses SP.IsOpen, C# RPC checks that RPC_CSharp is not null, and other RPC
                // checks that hDllModule is not IntPtr.Zero. If the matching object is missing, or
                // the media is none of these, the result is false.
                return (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.TCP", DeviceId) && TCPSocket != null) ? TCPSocket.Connected :
                       (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId) && SP != null) ? SP.IsOpen :
                       (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.RPC", DeviceId) && Is_CSharp_RPC) ? RPC_CSharp != null :
                       (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.RPC", DeviceId)) ? hDllModule != IntPtr.Zero : false;
            }
        }

        public bool IsCommandQeued(int Command)
        {
            // Searches Commands under its lock and is true if any queued item has Cmd equal to
            // Command. The getters below use it to avoid asking for a code that is already
            // pending.
            lock (Commands)
                return Commands.Exists(item => item.Cmd == Command);
        }

        public byte[] GetGAMDiagData()
        {
            return null;
        }

        /// <summary>
        /// Gathers Length bytes by sending CmdCode again and again and copying up to
        /// MAX_DOWNLOADDATA bytes from each reply. With a chunk limit of 128 and a Length of 300,
        /// the chunks are 128, 128 and 44 bytes, and the replies must carry Packet_Counter 1, 2 and
        /// 3. Any failure returns null instead of partial data.
        /// </summary>
        public byte[] GetDiagData(int CmdCode, int Length)
        {
            if (AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId) != Connection_State) return null;
            if (IsCommandQeued(CmdCode)) return null;

            byte[] Buff = new byte[Length];
            int Index = 0;
            UInt32 DataLen = (ushort)Buff.Length;
            Int16 CombiNo = 1;
            // If an idle request is already set, no transfer starts and the result is null. The
            // SYSTEM_IDLE reset below still runs.
            if (IdleRequestState == false)
            {
                // Transmit_State stays at Diagnosis for the whole loop and goes back to Idle only
                // after the final reset.
                Transmit_State = AlneZo.DynEnums.ValueOf("Transmit_State.Diagnosis", DeviceId);
                bool recieveOK = true;

                while (Index < Buff.Length)
                {
                    ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0 , CurrentSendMode, DeviceId);
                    // DataLen is what remains, capped at MAX_DOWNLOADDATA, so only the last chunk
                    // can be shorter.
                    DataLen = (UInt32)Buff.Length - (UInt32)Index;
                    if (DataLen > MAX_DOWNLOADDATA) DataLen = MAX_DOWNLOADDATA;

                    if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        // Each reply's Packet_Counter must equal CombiNo, which starts at 1 and
                        // goes up by one per accepted chunk. A skipped or repeated packet rejects
                        // the whole transfer.
                        if (CombiNo != CMD.RecievePacket.Packet_Counter) recieveOK = false;
                        if (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                        {
                            // Over serial, the transfer also fails if IdleRequestState turns true
                            // while it runs, or if the first reply's StartSign is not 0xC3.
                            if (IdleRequestState == true || (CombiNo == 1 && CMD.RecievePacket.StartSign != 0xC3)) recieveOK = false;
                        }

                        if (recieveOK == true)
                        {
                            // Only DataLen bytes are taken from the reply's Data, so the last
                            // short chunk does not overrun Buff.
                            Buffer.BlockCopy(CMD.RecievePacket.Data, 0, Buff, Index, (int)DataLen);
                            Index += (int)DataLen;
                            CombiNo++;
                        } 
                        else
                        {
                            // Setting Buff to null makes the caller see a failure. The break still
                            // leads on to the SYSTEM_IDLE reset below.
                            Buff = null;
                            CMD = null;
                            break;
                        }
                    }
                    else
                    {
                        // A command that does not end in Success is handled the same way as a
                        // rejected reply.
                        Buff = null;
                        CMD = null;
                        break;
                    }

                    CMD = null;
                }

            }
            else Buff = null;

            //-- Reset State --
            SendCommand(AlneZo.DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            // This and the SYSTEM_IDLE send above run on every path past the two entry checks,
            // success or failure.
            Transmit_State = AlneZo.DynEnums.ValueOf("Transmit_State.Idle", DeviceId);

            return Buff;
        }

        /// <summary>
        /// Sends CmdCode once for the connected device type. Act comes from
        /// ConnectionConfig.Command_Ack for that code. Unlike GetDiagData, there is no SYSTEM_IDLE
        /// reset here and Transmit_State stays at Scope afterwards.
        /// </summary>
        public byte[] GetScopeData(int CmdCode)
        {
            if (AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId) != Connection_State) return null;
            if (IsCommandQeued(CmdCode)) return null;

            byte[] Buff = null;
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);
            CMD.Act = ConnectionConfig.Command_Ack(CmdCode, ConnectedDeviceType, DeviceId);
            if (IdleRequestState == false)
            {
                Transmit_State = AlneZo.DynEnums.ValueOf("Transmit_State.Scope", DeviceId);
                if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    bool recieveOK = true;
                    if (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                    {
                        // Over serial, a reply whose StartSign is not 0xC3 gives null. Other media
                        // skip this check.
                        if (CMD.RecievePacket.StartSign != 0xC3) recieveOK = false;
                    }

                    if (recieveOK == true)
                    {
                        Buff = new byte[MAX_DOWNLOADDATA];
                        // Exactly MAX_DOWNLOADDATA bytes are copied, so the reply's Data must hold
                        // at least that many. Otherwise Buffer.BlockCopy throws, and nothing here
                        // catches it.
                        Buffer.BlockCopy(CMD.RecievePacket.Data, 0, Buff, 0, (int)MAX_DOWNLOADDATA);
                    }
                }
            }

            CMD = null;

            return Buff;
        }


        /// <summary>
        /// Works like GetScopeData, but both the command and its Act are always built for the SCP
        /// device type, whatever ConnectedDeviceType is.
        /// </summary>
        public byte[] GetScopeDataSCP(int CmdCode)
        {
            if (AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId) != Connection_State) return null;
            if (IsCommandQeued(CmdCode)) return null;

            byte[] Buff = null;
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId), CmdCode, 0, CurrentSendMode, DeviceId);
            CMD.Act = ConnectionConfig.Command_Ack(CmdCode, AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) , DeviceId);
            if (IdleRequestState == false)
            {
                Transmit_State = AlneZo.DynEnums.ValueOf("Transmit_State.Scope", DeviceId);
                if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    bool recieveOK = true;
                    if (Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                    {
                        if (CMD.RecievePacket.StartSign != 0xC3) recieveOK = false;
                    }

                    if (recieveOK == true)
                    {
                        Buff = new byte[MAX_DOWNLOADDATA];
                        Buffer.BlockCopy(CMD.RecievePacket.Data, 0, Buff, 0, (int)MAX_DOWNLOADDATA);
                    }
                }
            }

            CMD = null;

            return Buff;
        }

        public bool SetAccessID(byte AccessID)
        {
            // Access IDs map onto consecutive command codes starting at DS_SET_ZUGRIFFSINDEX_01.
            // AccessID 3 gives _01 + 2. Any result past DS_SET_ZUGRIFFSINDEX_64 is refused before
            // anything is sent.
            if (AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + AccessID - 1 > AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_64", DeviceId)) return false;

            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + AccessID - 1;
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);
            // Act is set to the shared DS_SET_ZUGRIFFSINDEX_ACK code, whatever the index.
            CMD.Act = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_ACK", DeviceId);

            bool OK = false;
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                // SYSTEM_IDLE is sent only after a successful select. Its result is ignored, so OK
                // reflects only the select command.
                SendCommand(AlneZo.DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
                OK = true;
            }

            CMD = null;

            return OK;
        }

        /// <summary>
        /// Uses the single DS_SET_ZUGRIFFSINDEX code and carries the index in the first data byte,
        /// counted from zero. AccessID 1 sends 0 and AccessID 5 sends 4. AccessID 0 is refused
        /// because the byte subtraction would wrap to 255.
        /// </summary>
        public bool SetEBAccessID(byte AccessID)
        {
            if (AccessID == 0) return false;
            AccessID = (byte)(AccessID - 1);

            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX", DeviceId);
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);
            CMD.StopModeSendPacket.Data[0] = AccessID;
            CMD.Act = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_ACK", DeviceId);

            bool OK = false;
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                OK = true;
            }

            CMD = null;

            return OK;
        }

        public bool RequestSafeMode()
        {
            // Sends DS_SET_ACKN_BUTTON with no Act set and returns true only when SendCommand
            // reports Success.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ACKN_BUTTON", DeviceId);
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);

            bool OK = false;
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                OK = true;
            }

            CMD = null;

            return OK;
        }

        public bool ExitSafeMode()
        {
            // Same pattern as RequestSafeMode, with DS_RESET_SAFECOMM.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_RESET_SAFECOMM", DeviceId);
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);

            bool OK = false;
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                OK = true;
            }

            CMD = null;

            return OK;
        }

        public bool SetAccessIDGuard(byte AccessID, byte DeviceID)
        {
            int id;
            int device;
            // For AccessID above 61, the two inputs trade roles. With AccessID 64 and DeviceID 1,
            // id becomes 63 and device becomes 2. With AccessID 10, id is 10 and device is
            // DeviceID.
            if (AccessID > 61)
            {
                id = 62 + DeviceID;
                device = AccessID - 62;
            }
            else
            {
                id = AccessID;
                device = DeviceID;
            }
            bool OK = false;
            // Same index mapping and upper-bound check as SetAccessID, applied to the derived id.
            if ((AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + id - 1) > AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_64", DeviceId)) return false;

            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + id - 1;
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode, 0, CurrentSendMode, DeviceId);
            CMD.Act = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_ACK", DeviceId);
            
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            { 
                // The diagnostic-device code goes up in steps of two from FL_DIAGDEVICE0, so
                // device 2 gives FL_DIAGDEVICE0 + 4. Codes past FL_DIAGDEVICE8 return false even
                // though the access index was already set.
                if((AlneZo.DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId) + device * 2) > AlneZo.DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE8", DeviceId)) return false;

                
                int CmdCode2 = AlneZo.DynEnums.ValueOf("Command_Code.FL_DIAGDEVICE0", DeviceId) + device * 2;
                ConnectionConfig.Command CMD2 = new ConnectionConfig.Command(ConnectedDeviceType, CmdCode2, 0, CurrentSendMode , DeviceId);
                // The ack for the second command is always worked out for the SCP device type,
                // while the command itself uses ConnectedDeviceType.
                CMD2.Act = ConnectionConfig.Command_Ack(CmdCode2, AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId), DeviceId);
                    
                // OK is true only when both the index select and the diagnostic-device command
                // succeed.
                if (SendCommand(ref CMD2) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    OK = true;
                }                           
            }
            CMD = null;

            return OK;
        }

        /// <summary>
        /// Like SetAccessID, but it refuses AccessID 0, builds the command for the SCP device type,
        /// and sends no SYSTEM_IDLE afterwards.
        /// </summary>
        public bool SetAccessIDSCP(byte AccessID)
        {
            if (AccessID == 0) return false;
            if ((AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + AccessID - 1) > AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_64", DeviceId)) return false;

            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_01", DeviceId) + AccessID - 1;
            ConnectionConfig.Command CMD = new ConnectionConfig.Command(AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId), CmdCode, 0, CurrentSendMode, DeviceId);
            CMD.Act = AlneZo.DynEnums.ValueOf("Command_Code.DS_SET_ZUGRIFFSINDEX_ACK", DeviceId);

            bool OK = false;
            if (SendCommand(ref CMD) == AlneZo.DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                OK = true;
            }

            CMD = null;

            return OK;
        }

        //
        // Wert für Drehzahl Results an der Achse 1 bzw. 2
        //
        public bool Scope_SpeedEncoder(ref ConnectionConfig.Scope_SpeedEncoder_Typ SpeedEncoder, byte AchsNo = 1)
        {
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE1", DeviceId);
            // Only a Compact device asking for axis 2 gets the ACHSE2 code. Every other
            // combination requests ACHSE1.
            if (ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) && AchsNo == 2) CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE2", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                // The buffer goes through a block of unmanaged memory of the same length so that
                // PtrToStructure can lay it out as the target struct. The block is freed straight
                // away, because the returned value does not point into it. On failure the ref
                // argument is left unchanged and false is returned.
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                SpeedEncoder = (ConnectionConfig.Scope_SpeedEncoder_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SpeedEncoder_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SLA(ref ConnectionConfig.Scope_SLA_Typ SLA, byte AccessID = 1, bool ExtendedPI = false)
        {

            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCSLA", DeviceId);
            // ExtendedPI swaps in the FL_SCSLAGEN2 code. The reply is decoded into the same
            // Scope_SLA_Typ either way.
            if (ExtendedPI) CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCSLAGEN2", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);

            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                SLA = (ConnectionConfig.Scope_SLA_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLA_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SpeedEncoderSCP(ref ConnectionConfig.Scope_SpeedEncoderSCP_Typ SpeedEncoder, byte AchsNo = 1)
        {
            // Always requests the axis-1 speed code through GetScopeData, then decodes it into the
            // SCP speed struct.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SPEED_ENCODER_ACHSE1", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                SpeedEncoder = (ConnectionConfig.Scope_SpeedEncoderSCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SpeedEncoderSCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SDI-Variablen
        //
        public bool Scope_SDI_SCP(ref ConnectionConfig.Scope_SDI_SCP_Typ Data, byte AccessID = 1)
        {
            // Fetches FL_SCOPE_SDI_SCP through GetScopeData, so the command uses
            // ConnectedDeviceType, and decodes it into Scope_SDI_SCP_Typ.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SDI_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SDI_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SDI_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SLI-Variablen
        //
        public bool Scope_SLI_SCP(ref ConnectionConfig.Scope_SLI_SCP_Typ Data, byte AccessID = 1)
        {
            // Same fetch-and-decode pattern for FL_SCOPE_SLI_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SLI_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLI_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLI_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SEL-Variablen
        //
        public bool Scope_SEL_SCP(ref ConnectionConfig.Scope_SEL_SCP_Typ Data, byte AccessID = 1)
        {
            // Same fetch-and-decode pattern for FL_SCOPE_SEL_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SEL_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SEL_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SEL_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SSX-Variablen
        //
        public bool Scope_SSX_SCP(ref ConnectionConfig.Scope_SSX_SCP_Typ Data, byte AccessID = 1)
        {
            // Same fetch-and-decode pattern for FL_SCOPE_SSX_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SSX_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SSX_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SSX_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SLP-Variablen
        //
        public bool Scope_SLP_SCP(ref ConnectionConfig.Scope_SLP_SCP_Typ Data, byte AccessID = 1)
        {
            // Same fetch-and-decode pattern for FL_SCOPE_SLP_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SLP_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLP_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLP_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        //
        // SLS-Variablen
        //
        public bool Scope_SLS_SCA_SCP(ref ConnectionConfig.Scope_SLS_SCA_SCP_Typ Data, int CmdCode, byte AccessID = 1)
        {
            // The command code comes from the caller and is not checked here. Scope_SLS_SCP and
            // Scope_SCA_SCP below decode their own fixed codes into the same struct type.
            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLS_SCA_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLS_SCA_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SLS_SCP(ref ConnectionConfig.Scope_SLS_SCA_SCP_Typ Data, byte AccessID = 1)
        {
            // Equivalent to Scope_SLS_SCA_SCP called with FL_SCOPE_SLS_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SLS_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLS_SCA_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLS_SCA_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SCA_SCP(ref ConnectionConfig.Scope_SLS_SCA_SCP_Typ Data, byte AccessID = 1)
        {
            // Equivalent to Scope_SLS_SCA_SCP called with FL_SCOPE_SCA_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SCA_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLS_SCA_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLS_SCA_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SCA_Position_SCP(ref ConnectionConfig.Scope_SCAPos_SCP_Typ Data, byte AccessID = 1)
        {
            // Decodes the FL_SCOPE_SCA_Pos_SCP reply into its own position struct rather than the
            // shared SLS/SCA type.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SCA_Pos_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SCAPos_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SCAPos_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SOS_SCP(ref ConnectionConfig.Scope_SOS_SCP_Typ Data, byte AccessID = 1)
        {
            // Same fetch-and-decode pattern for FL_SCOPE_SOS_SCP.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_SOS_SCP", DeviceId);

            byte[] Buff = GetScopeData(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SOS_SCP_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SOS_SCP_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_RobotAxis_SCP(ref ConnectionConfig.Scope_RobotAxis_Typ Data)
        {
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_ROBOTAXIS", DeviceId);

            // From here on the requests go through GetScopeDataSCP, so command and ack are built
            // for the SCP device type even if ConnectedDeviceType is something else.
            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_RobotAxis_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_RobotAxis_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_TcpPosition_SCP(ref ConnectionConfig.Scope_TcpPosition_Typ Data)
        {
            // Fetches FL_SCOPE_KRS_TCPPOS the SCP way and decodes it into Scope_TcpPosition_Typ.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_TCPPOS", DeviceId);

            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_TcpPosition_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_TcpPosition_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_TcpOrientation_SCP(ref ConnectionConfig.Scope_TcpOrientation_Typ Data)
        {
            // Fetches FL_SCOPE_KRS_TCPORIENT the SCP way and decodes it into
            // Scope_TcpOrientation_Typ.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_TCPORIENT", DeviceId);

            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_TcpOrientation_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_TcpOrientation_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_Guard_SCP(ref ConnectionConfig.Scope_Guard_Typ Data)
        {
            // Fetches FL_SCOPE_KRS_SCOPEGUARD the SCP way and decodes it into Scope_Guard_Typ.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_SCOPEGUARD", DeviceId);

            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_Guard_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_Guard_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SLSc_SCP(ref ConnectionConfig.Scope_SLSc_Typ Data)
        {
            // Fetches FL_SCOPE_KRS_SLSC the SCP way and decodes it into Scope_SLSc_Typ.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_SLSC", DeviceId);

            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SLSc_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SLSc_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }

        public bool Scope_SZMc_SCP(ref ConnectionConfig.Scope_SZMc_Typ Data)
        {
            // Fetches FL_SCOPE_KRS_SZMC the SCP way and decodes it into Scope_SZMc_Typ. As in
            // every Scope_* method, null from the getter leaves Data unchanged and returns false.
            int CmdCode = AlneZo.DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_SZMC", DeviceId);

            byte[] Buff = GetScopeDataSCP(CmdCode);
            if (Buff != null)
            {
                IntPtr IntPointerReceive = Marshal.AllocHGlobal(Buff.Length);
                Marshal.Copy(Buff, 0, IntPointerReceive, Buff.Length);
                Data = (ConnectionConfig.Scope_SZMc_Typ)Marshal.PtrToStructure(IntPointerReceive, typeof(ConnectionConfig.Scope_SZMc_Typ));

                Marshal.FreeHGlobal(IntPointerReceive);
                return true;
            }

            return false;
        }
    }
}
