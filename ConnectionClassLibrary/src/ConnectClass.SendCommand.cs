/*
 * Sends commands to a connected device over TCP, serial or RPC, and turns the device's raw replies
 * into response records. SendCommand adds a command to the shared Commands list and then blocks,
 * polling its State until it leaves Wait, Execute and Retry. On Retry it calls RetryHandle and
 * FlushBuffer, and on Timeout it calls TimeoutHandle. SendPacket writes a command's bytes to
 * whichever medium is active, and ConvertReceivePacket decodes a reply buffer. Every state, code
 * and type value is looked up through DynEnums.ValueOf with this instance's DeviceId, and each
 * access to Commands is made under a lock on the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IDisposable, IConnectClass
    {
        /// <summary>
        /// Blocks until the command is settled and returns its final State code. It also records
        /// the total elapsed milliseconds in Chronometer and calls Dispose on Cmd before returning,
        /// so the returned value is the reliable result.
        /// </summary>
        public Int32 SendCommand(ref ConnectionConfig.Command Cmd)
        {
            DateTime start = System.DateTime.Now;

            // When not connected, any command other than SYSTEM_CONNECT is marked Finilize at
            // once. Finilize is not a waiting state, so the polling loop below is skipped, but the
            // command is still added to and removed from Commands.
            if (this.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId) && Cmd.Cmd != DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId))
            {
                Cmd.State = DynEnums.ValueOf("Command_State.Finilize", DeviceId);
            }

            // A command with an Unknown device type takes EncoderBox when that is the supposed
            // type, so it is handled as an EncoderBox command.
            if (Cmd.Device == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) && this.SupposedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                Cmd.Device = DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId);
            }


            lock (Commands)
            {
                Commands.Add(Cmd);
            }

            // The command counts as pending only while its State is Wait, Execute or Retry. Any
            // other state ends the wait.
            while (Cmd.State == DynEnums.ValueOf("Command_State.Wait", DeviceId) || Cmd.State == DynEnums.ValueOf("Command_State.Execute", DeviceId) || Cmd.State == DynEnums.ValueOf("Command_State.Retry", DeviceId))
            {
                lock (Commands)
                {
                    // An empty list means nothing is pending, even this command. Marking it
                    // Finilize lets the loop end instead of polling forever.
                    if (Commands.Count == 0)
                    {
                        Cmd.State = DynEnums.ValueOf("Command_State.Finilize", DeviceId);
                    }
                        
                }

                // A retry first updates device state and discards stale bytes, then returns the
                // command to Wait so it is treated as pending again.
                if (Cmd.State == DynEnums.ValueOf("Command_State.Retry", DeviceId))
                {
                    this.RetryHandle(Cmd);
                    this.FlushBuffer();

                    lock (Cmd)
                    {
                        Cmd.State = DynEnums.ValueOf("Command_State.Wait", DeviceId);
                    }
                }

                // Command code 115 skips the pause and polls again at once.
                if (Cmd.Cmd != 115)
                {
                    DateTime s = System.DateTime.Now;

                    // Waits at least 8 ms between polls, calling DoEvents after each 1 ms sleep.
                    while (System.DateTime.Now.Subtract(s).TotalMilliseconds < 8)
                    {
                        DoEvents();
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }

            lock (Commands)
            {
                Commands.Remove(Cmd);
            }

            // A timeout is handled only after the command has left the list.
            if (Cmd.State == DynEnums.ValueOf("Command_State.Timeout", DeviceId))
            {
                this.TimeoutHandle(Cmd);
            }

            this.Chronometer = (int)System.DateTime.Now.Subtract(start).TotalMilliseconds;

            // The state is read before Dispose is called on the command.
            Int32 state = Cmd.State;
            Cmd.Dispose();

            return state;
        }

        /// <summary>
        /// Builds a command for the current ConnectedDeviceType and runs it through the blocking
        /// SendCommand. The returned Cmd has already had Dispose called, so its State holds the
        /// final result.
        /// </summary>
        public ConnectionConfig.Command SendCommand(Int32 Command, Byte MaxRetry = 0, Int32 ForceMode = 0)
        {
            ConnectionConfig.Command Cmd = new ConnectionConfig.Command(this.ConnectedDeviceType, Command, MaxRetry, ForceMode, DeviceId);
            this.SendCommand(ref Cmd);
            return Cmd;
        }

        /// <summary>
        /// Queues a command without waiting for it. AutoRemove is set, and the EncoderBox device
        /// substitution used by SendCommand is not applied here. Inserting at Commands.Count
        /// appends to the end of the list.
        /// </summary>
        public void QeueCommand(Int32 Command, byte MaxRetry, Int32 ForceMode = 0)
        {
            ConnectionConfig.Command Cmd = new ConnectionConfig.Command(this.ConnectedDeviceType, Command, MaxRetry, ForceMode, DeviceId);
            Cmd.AutoRemove = true;

            if (this.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId) && Cmd.Cmd != DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId))
            {
                Cmd.State = DynEnums.ValueOf("Command_State.Finilize", DeviceId);
            }


            lock (Commands)
            {
                Commands.Insert(Commands.Count, Cmd);
            }
        }

        /// <summary>
        /// Discards pending bytes on the active medium and does nothing when the port is not
        /// connected. On TCP it flushes the stream, then reads and drops data in 1024-byte chunks
        /// while DataAvailable holds. On serial it clears both the input and output buffers.
        /// </summary>
        private void FlushBuffer()
        {
            if (!this.IsPortConnected)
            {
                return;

            }

            try
            {

                if (this.Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                {
                    this.NS.Flush();

                    byte[] stale = new byte[1024];
                    while (this.NS.DataAvailable)
                    {
                        this.NS.Read(stale, 0, stale.Length);
                    }
                }
                else if (this.Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                {

                    this.SP.DiscardOutBuffer();
                    this.SP.DiscardInBuffer();
                }
            }
            catch (Exception e)
            {
                // Any failure while flushing is recorded in ErrorMessage and ends the connection.
                this.ErrorMessage = "Flush Buffer: " + e.Message;
                this.FinlizeDisconnect();
            }

        }

        /// <summary>
        /// Writes one command to the device. SYSTEM_CONNECT always takes RelatedRunMode as its send
        /// mode. When not connected, any other command is set to Finilize and nothing is sent.
        /// </summary>
        private void SendPacket(ConnectionConfig.Command CurrentCommand)
        {
            if (CurrentCommand.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId))
            {
                CurrentCommand.Mode = this.RelatedRunMode;
            }
            else if (this.Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                CurrentCommand.State = DynEnums.ValueOf("Command_State.Finilize", DeviceId);
                return;
            }
            
            // A command with no explicit mode uses the current send mode.
            if (CurrentCommand.Mode == DynEnums.ValueOf("Send_Mode.None", DeviceId))
            {
                CurrentCommand.Mode = CurrentSendMode;
            }

            CurrentCommand.Execute();

            // SendDelayChronometer records how many milliseconds have passed since RecieveTime,
            // measured just before the write.
            this.SendDelayChronometer = (int)System.DateTime.Now.Subtract(this.RecieveTime).TotalMilliseconds;

            try
            {

                if (Connection_Media == DynEnums.ValueOf("Connect_Media.TCP", DeviceId))
                {
                    // TCP and RPC writes stamp the command with the current KommunikationsID;
                    // serial writes do not.
                    CurrentCommand.KommunikationsID = KommunikationsID;
                    this.NS.Write(CurrentCommand.Data, 0, CurrentCommand.DataLength);
                }
                else if (Connection_Media == DynEnums.ValueOf("Connect_Media.Serial", DeviceId))
                {
                    this.SP.Write(CurrentCommand.Data, 0, CurrentCommand.DataLength);
                }
                else if (Connection_Media == DynEnums.ValueOf("Connect_Media.RPC", DeviceId))
                {

                    CurrentCommand.KommunikationsID = KommunikationsID;
                    
                    // RPC sends a copy of the whole Data array, so its length is Data.Length,
                    // while TCP and serial send only DataLength bytes.
                    byte[] Data = new byte[CurrentCommand.Data.Length];
                    CurrentCommand.Data.CopyTo(Data, 0);

                    bool retu = false;

                    // Four write paths exist. The CSharp_ variants are called by reflection on
                    // RPCClassObj, and the Ex variants also pass RPCAddress. In each path a
                    // nonzero return counts as success.
                    if (Is_CSharp_RPC)
                    {
                        if (this.ExtendedReadWriteRPC)
                        {
                            retu = !((int)this.CSharp_WriteDataEx.Invoke(this.RPCClassObj, new object[] { RPCAddress, (ushort)Data.Length, Data }) == 0);
                        }
                        else
                        {
                            retu = !((int)this.CSharp_WriteData.Invoke(this.RPCClassObj, new object[] { (ushort)Data.Length, Data }) == 0);
                        }
                    }
                    else if (this.ExtendedReadWriteRPC)
                    {
                        retu = !(this.writedataEx(RPCAddress, (ushort)Data.Length, Data) == 0);
                    }
                    else
                    {
                        retu = !(this.writedata((ushort)Data.Length, Data) == 0);
                    }

                    if (!retu)
                    {
                        this.ErrorMessage = "RPC Write Error ";
                    }
                }
            }
            catch (Exception e)
            {
                // A send exception first ends the connection, then records the message.
                FinlizeDisconnect();
                this.ErrorMessage = "Send : " + e.Message;
            }
        }

        /// <summary>
        /// Adjusts the tracked device state after a retry. Code 0 and SYSTEM_CONNECT are ignored,
        /// and disconnect, upload-block and verify commands change nothing. SYSTEM_IDLE and
        /// FL_SYSTEM_INFO set Device_State to the Send_Mode.None value and increase RetryCounter.
        /// GOTORUN and GOTOSTOP assume the requested state. Any other command copies Device_State
        /// from the last Packet.
        /// </summary>
        private void RetryHandle(ConnectionConfig.Command Cmd)
        {
            if (Cmd.Cmd == 0)
            {
                return;
            }

            if (Cmd.Cmd != DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId))
            {
                if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_DISCONNECT", DeviceId))
                {
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId) || Cmd.Cmd == DynEnums.ValueOf("Command_Code.FL_SYSTEM_INFO", DeviceId))
                {
                    this.Device_State = DynEnums.ValueOf("Send_Mode.None", DeviceId);
                    RetryCounter++;
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTORUN", DeviceId))
                {
                    Device_State = DynEnums.ValueOf("Device_State.Run", DeviceId);
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTOSTOP", DeviceId))
                {
                    Device_State = DynEnums.ValueOf("Device_State.Stop", DeviceId);
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_INIT_CFG", DeviceId) || Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_CFG", DeviceId))
                {
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FIN_CFG", DeviceId))
                {
                    return;
                }
                else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_VERIFY", DeviceId))
                {
                    return;
                }

                Device_State = this.Packet.Device_State;

            }
        }

        /// <summary>
        /// Reacts to a timed-out command. A connect or disconnect timeout ends the connection. A
        /// GOTORUN or GOTOSTOP timeout sets the state opposite to the one requested and sets
        /// Transmit_State to Idle.
        /// </summary>
        private void TimeoutHandle(ConnectionConfig.Command Cmd)
        {
            if (Cmd.Cmd == 0)
            {
                return;
            }

            if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_CONNECT", DeviceId) || Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_DISCONNECT", DeviceId))
            {
                this.FinlizeDisconnect();
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId))
            {
                this.Device_State = DynEnums.ValueOf("Send_Mode.None", DeviceId);
                // RetryCounter is shared with RetryHandle and is not reset here. For example, a
                // counter of 5 becomes 6 on one timeout, and the next SYSTEM_IDLE timeout ends the
                // connection.
                if (RetryCounter >= 6)
                {
                    this.FinlizeDisconnect();
                }
                else
                {
                    RetryCounter++;
                }
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTORUN", DeviceId))
            {
                Device_State = DynEnums.ValueOf("Device_State.Stop", DeviceId);
                Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_GOTOSTOP", DeviceId))
            {
                Device_State = DynEnums.ValueOf("Device_State.Run", DeviceId);
                Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_INIT_CFG", DeviceId) || Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_CFG", DeviceId))
            {
                return;
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FIN_CFG", DeviceId))
            {
                return;
            }
            else if (Cmd.Cmd == DynEnums.ValueOf("Command_Code.SYSTEM_VERIFY", DeviceId))
            {
                Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                return;
            }
            else
            {
                this.Device_State = this.Packet.Device_State;

            }
        }

        /// <summary>
        /// Decodes a reply buffer into Response and returns false only when buf is null. The header
        /// takes bytes 0 to 11, so a shorter buffer throws. Packet_Counter is read with
        /// BitConverter, which follows the platform's byte order.
        /// </summary>
        public bool ConvertReceivePacket(Byte[] buf, ref ConnectionConfig.RecievePacket Response)
        {
            if (buf == null)
            {
                return false;
            }

            Response.StartSign = buf[0];
            Response.Packet_Counter = BitConverter.ToUInt16(buf, 1);
            Response.CommandAck = buf[3];
            Response.Betriebsart = buf[4];

            // Compact and EncoderBox send their 16-bit fields with the high byte first. For
            // example, buf[5]=0x01 and buf[6]=0x02 give an AlarmCode of 0x0102, which is 258. For
            // any device type not listed, these fields and Reserved are left unchanged.
            if (this.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) || this.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                Response.AlarmCode = (UInt16)(buf[5] << 8);
                Response.AlarmCode += (UInt16)buf[6];
                Response.FehlerCode = (UInt16)(buf[7] << 8);
                Response.FehlerCode += (UInt16)buf[8];
                Response.Systemticker = (UInt16)(buf[9] << 8);
                Response.Systemticker += (UInt16)buf[10];
                Response.Reserved = buf[11];
            }
            else if (this.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || this.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || this.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
            {
                // Modular, Modular200 and SCP send the low byte first, so the same bytes give an
                // AlarmCode of 0x0201, which is 513.
                Response.AlarmCode = (UInt16)(buf[6] << 8);
                Response.AlarmCode += (UInt16)buf[5];
                Response.FehlerCode = (UInt16)(buf[8] << 8);
                Response.FehlerCode += (UInt16)buf[7];
                Response.Systemticker = (UInt16)(buf[10] << 8);
                Response.Systemticker += (UInt16)buf[9];
                Response.Reserved = buf[11];
            }

            // Bytes after the 12-byte header become the payload. For a 20-byte buffer, Data gets 8
            // bytes from buf[12] to buf[19]. For exactly 12 bytes, Response.Data is left as it
            // was.
            if (buf.Length > 12)
            {
                Response.Data = new Byte[buf.Length - 12];

                for (int i = 0; i < buf.Length - 12; i++)
                {
                    Response.Data[i] = buf[i + 12];
                }
            }
           
            return true;
        }


    }
}
