/*
 * Reads data blocks from the connected device in numbered packets and joins them into one byte
 * array. It also holds a single-packet FRAM read and two requests that send a serial number.
 * Download is the entry point: it finds the total length, either from fixed device lengths or from
 * a table-of-contents header it reads first, then runs a packet handler on the UploadDownload
 * thread and polls until that thread ends. Each handler loops over blocks of at most
 * MAX_DOWNLOADDATA bytes, sends the offset and length as a marshalled struct and checks the packet
 * counter in the reply. On a fault it asks once for the last packet again, and it finishes with an
 * idle command. A null result means the transfer failed, was aborted or came back incomplete.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IDisposable , IConnectClass 
    {
        #region Frame-Daten für Download

         /// <summary>
         /// Fills buffer with a whole data block whose length is set by Command_Code and, for
         /// configuration reads, by Sector. Runs on the UploadDownload thread started by Download.
         /// buffer ends null when no length matches, the flash sector cannot be set, the transfer
         /// is aborted or a block fails twice.
         /// </summary>
         private void DownloadCommandHandler(out byte[] buffer, int Command_Code, int Sector)
        {
            DateTime st = DateTime.Now;
            // Stays empty when no branch below matches, and the length check further down turns
            // that into a null result.
            buffer = new byte[] { };

            // determine the length of source buffer.
            if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId))
            {
                // For configuration reads the sector picks the area and its length; NONE is
                // treated like the first sector.
                if (((Sector == DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)) || (Sector == DynEnums.ValueOf("Command_Code.NONE", DeviceId))))
                    buffer = new byte[Device_ConfigLen];
                
                else if (Sector == DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId))
                    buffer = new byte[Device_ProgLen];

                else if (Sector == DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId))
                    buffer = new byte[Device_PMT_OFFSETLen];
            }
            else if (Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC", DeviceId))
                buffer = new byte[Device_PMT_CRCLen];
            else if ((Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_OFFSET", DeviceId)) || (Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_TEST_OFFSET", DeviceId)))
                buffer = new byte[Device_PMT_OFFSETLen];
            else if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FRAM", DeviceId))
                buffer = new byte[Device_FRAMLen];
            else if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FW", DeviceId))
                buffer = new byte[Device_FirmwareLen];
            // Only these device types switch the flash sector before reading; for the others
            // Sector only matters for the length chosen above.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
            {
                if(!SetFlashSector(Sector))
                {
                    buffer = null;
                    return;
                }
            }

            // Checked after the sector switch, so an unknown command code still sends the sector
            // command before the method gives up.
            if (buffer.Length == 0)
            {
                buffer = null;
                return;
            }
            // NewOffset counts the bytes already copied into buffer; Packet_Counter is the
            // sequence number expected in the next reply and starts at 1.
            int NewOffset = 0;
            Int16 Packet_Counter = 1;
            // The struct carries the request parameters: total frame length, this block's offset
            // and this block's length.
            ConnectionConfig.Datenblock_Typ struct_Daten = new ConnectionConfig.Datenblock_Typ();
            struct_Daten.Framelen = buffer.Length;
            struct_Daten.blocklen = (UInt16)buffer.Length;
            struct_Daten.blockoffset = 0;
            ConnectionConfig.Command m_Cmd;
            // Setting Transmit_State to Abort elsewhere stops the loop between packets; the final
            // length check then drops the partial result.
            while ((NewOffset < buffer.Length) && (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, Command_Code, 0, CurrentSendMode, DeviceId);
                    // Each request asks for the rest of the frame from NewOffset, capped at
                    // MAX_DOWNLOADDATA. With a cap of 256 and a 600-byte frame the requests ask
                    // for 256, 256, then 88 bytes.
                    struct_Daten.blockoffset =(UInt16)NewOffset;
                    struct_Daten.blocklen = (UInt16)( struct_Daten.Framelen - struct_Daten.blockoffset);
                if (struct_Daten.blocklen > MAX_DOWNLOADDATA)
                        struct_Daten.blocklen = MAX_DOWNLOADDATA;
                // The struct is marshalled to unmanaged memory, its raw bytes are copied into the
                // packet's data area, and the memory is released at once.
                IntPtr structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(struct_Daten));
                Marshal.StructureToPtr(struct_Daten, structPointer, true);
                Marshal.Copy(structPointer, m_Cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(struct_Daten));
                Marshal.FreeHGlobal(structPointer);

                // Ceiling division: 600 bytes at 256 per block gives 2, plus 1 for the remainder,
                // so 3 blocks.
                m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                    m_Cmd.TotalBlocks++;
                m_Cmd.SendCounter = Packet_Counter;
                m_Cmd.StopModeSendPacket.Data[0] = 0;
                if (m_Cmd.TotalBlocks > 1 && m_Cmd.SendCounter != 0)
                {
                    // Progress as a percentage of blocks; with 3 blocks, sending packet 2 reports
                    // 66. A single-block transfer leaves the value unchanged.
                    CurrentProcessPercent = (m_Cmd.SendCounter *100/ m_Cmd.TotalBlocks);
                }
                bool Fault = false;
                // A pending LastPacket flag sets Fault in advance, so a reply with a lower counter
                // than expected goes to the resend path instead of the block simply being asked
                // for again. A matching reply still clears Fault. The flag is reset so it affects
                // only this packet.
                if (LastPacket)
                {
                    Fault = true;
                    LastPacket = false;
                }

                if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    // Only a reply carrying the expected counter is accepted, and its first
                    // blocklen bytes go into buffer at NewOffset. A lower counter leaves Fault as
                    // it was, so without LastPacket the loop asks for the same block again.
                    if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                    {
                        System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                        NewOffset = NewOffset + struct_Daten.blocklen;
                        Packet_Counter++;
                        Fault = false;
                    }
                    else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                        Fault = true; //letztes Paket war falsch!
                }
                else
                {
                    Fault = true;
                }

                if (Fault)
                {
                    // Recovery step: asks the device to send the last packet again, with the
                    // original command's acknowledge code and the same expected counter. A failed
                    // send or a higher counter here ends the download with a null buffer, so a
                    // block gets one resend per pass.
                    m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                    m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                    if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                        m_Cmd.TotalBlocks++;
                    m_Cmd.SendCounter = Packet_Counter;
                    m_Cmd.Act = ConnectionConfig.Command_Ack(Command_Code, ConnectedDeviceType, DeviceId);
                    Fault = false;
                    if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                        {
                            System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                            NewOffset = NewOffset + struct_Daten.blocklen;
                            Packet_Counter++;
                            Fault = false;
                        }
                        else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                            Fault = true; //letztes Paket war falsch!
                    }
                    else
                    {
                        Fault = true;
                    }

                    if (Fault)
                    {
                        buffer = null;
                        break;
                    }
                }

            }

            // Runs on every way out of the loop, including abort and failure, to put the device
            // back to idle before Transmit_State is reset.
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            // Anything shorter than the full length, such as after an abort, is reported as null.
            if (buffer != null)
                    if (NewOffset != buffer.Length)
                buffer = null;
        }
        /// <summary>
        /// Uses the same packet loop as DownloadCommandHandler, but Download passes in the total
        /// length. A BufferSize of 0 skips the loop and returns an empty array rather than null.
        /// </summary>
        private void DownloadVariableCommandHandler(out byte[] buffer, int Command_Code, int Sector, UInt32 BufferSize)
        {
            DateTime st = DateTime.Now;
            buffer = new byte[BufferSize];
            // This is the same set of device types for which Download calls this method, so for
            // those calls the sector is set before reading.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                if (!SetFlashSector(Sector))
                {
                    buffer = null;
                    return;
                }
            }
            int NewOffset = 0;
            Int16 Packet_Counter = 1;
            ConnectionConfig.Datenblock_Typ struct_Daten = new ConnectionConfig.Datenblock_Typ();
            struct_Daten.Framelen = buffer.Length;
            struct_Daten.blocklen = (UInt16)buffer.Length;
            struct_Daten.blockoffset = 0;
            // Same loop and abort rule as above: each pass asks for up to MAX_DOWNLOADDATA bytes
            // from NewOffset and resends once on a fault.
            while ((NewOffset < buffer.Length) && (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                ConnectionConfig.Command m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, Command_Code, 0, CurrentSendMode, DeviceId);
                struct_Daten.blockoffset = (UInt16)NewOffset;
                struct_Daten.blocklen = (UInt16)(struct_Daten.Framelen - struct_Daten.blockoffset);
                if (struct_Daten.blocklen > MAX_DOWNLOADDATA)
                    struct_Daten.blocklen = MAX_DOWNLOADDATA;
                IntPtr structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(struct_Daten));
                Marshal.StructureToPtr(struct_Daten, structPointer, true);
                Marshal.Copy(structPointer, m_Cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(struct_Daten));
                Marshal.FreeHGlobal(structPointer);

                m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                    m_Cmd.TotalBlocks++;
                m_Cmd.SendCounter = Packet_Counter;
                m_Cmd.StopModeSendPacket.Data[0] = 0;
                if (m_Cmd.TotalBlocks > 1 && m_Cmd.SendCounter != 0)
                {
                    CurrentProcessPercent = (m_Cmd.SendCounter * 100 / m_Cmd.TotalBlocks);
                }
                bool Fault = false;
                if (LastPacket)
                {
                    Fault = true;
                    LastPacket = false;
                }

                if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                    {
                        // An accepted block is appended at NewOffset; BlockCopy throws if the
                        // reply's data area is shorter than blocklen.
                        System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                        NewOffset = NewOffset + struct_Daten.blocklen;
                        Packet_Counter++;
                        Fault = false;
                    }
                    else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                        Fault = true; //letztes Paket war falsch!
                }
                else
                {
                    Fault = true;
                }

                if (Fault)
                {
                    // Same single resend as in DownloadCommandHandler, acknowledged with the code
                    // of the command that was passed in.
                    m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                    m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                    if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                        m_Cmd.TotalBlocks++;
                    m_Cmd.SendCounter = Packet_Counter;
                    m_Cmd.Act = ConnectionConfig.Command_Ack(Command_Code, ConnectedDeviceType, DeviceId);
                    Fault = false;
                    if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                        {
                            System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                            NewOffset = NewOffset + struct_Daten.blocklen;
                            Packet_Counter++;
                            Fault = false;
                        }
                        else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                            Fault = true; //letztes Paket war falsch!
                    }
                    else
                    {
                        Fault = true;
                    }

                    if (Fault)
                    {
                        buffer = null;
                        break;
                    }
                }

            }

            // As in DownloadCommandHandler, the idle command and the state reset run however the
            // loop ended.
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            if (buffer != null)
                if (NewOffset != buffer.Length)
                    buffer = null;

        }
        /// <summary>
        /// Reads the table-of-contents header at the start of the configuration block, so that
        /// Download can learn how long the data really is. It uses the current flash sector, which
        /// Download sets before starting this thread.
        /// </summary>
        private void DownloadTocHeaderCommandHandler(out byte[] buffer)
        {
            DateTime st = DateTime.Now;
            
            
            // Marshal.SizeOf gives the unmanaged size of TocHead, which matches the layout
            // PtrToStructure expects when Download decodes these bytes.
            buffer = new byte[Marshal.SizeOf(typeof(TocHead))];
            int NewOffset = 0;
            Int16 Packet_Counter = 1;
            ConnectionConfig.Datenblock_Typ struct_Daten = new ConnectionConfig.Datenblock_Typ();
            struct_Daten.Framelen = buffer.Length;
            struct_Daten.blocklen = (UInt16)buffer.Length;
            struct_Daten.blockoffset = 0;
            while ((NewOffset < buffer.Length) && (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                // The command code is fixed to the configuration read, and the resend below uses
                // that code's acknowledge value too.
                ConnectionConfig.Command m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
                    struct_Daten.blockoffset = (UInt16)NewOffset;
                    struct_Daten.blocklen = (UInt16)(struct_Daten.Framelen - struct_Daten.blockoffset);
                if (struct_Daten.blocklen > MAX_DOWNLOADDATA)
                    struct_Daten.blocklen = MAX_DOWNLOADDATA;
                IntPtr structPointer = Marshal.AllocHGlobal(Marshal.SizeOf(struct_Daten));
                Marshal.StructureToPtr(struct_Daten, structPointer, true);
                Marshal.Copy(structPointer, m_Cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(struct_Daten));
                Marshal.FreeHGlobal(structPointer);

                m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                    m_Cmd.TotalBlocks++;
                m_Cmd.SendCounter = Packet_Counter;
                m_Cmd.StopModeSendPacket.Data[0] = 0;
                if (m_Cmd.TotalBlocks > 1 && m_Cmd.SendCounter != 0)
                {
                    CurrentProcessPercent = (m_Cmd.SendCounter * 100 / m_Cmd.TotalBlocks);
                }
                bool Fault = false;
                if (LastPacket)
                {
                    Fault = true;
                    LastPacket = false;
                }

                if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                    {
                        // The header bytes fill buffer in order; if TocHead is no larger than
                        // MAX_DOWNLOADDATA this finishes in one pass.
                        System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                        NewOffset = NewOffset + struct_Daten.blocklen;
                        Packet_Counter++;
                        Fault = false;
                    }
                    else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                        Fault = true; //letztes Paket war falsch!
                }
                else
                {
                    Fault = true;
                }

                if (Fault)
                {
                    m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                    m_Cmd.TotalBlocks = (short)(((Int32)struct_Daten.Framelen) / MAX_DOWNLOADDATA);
                    if ((((Int32)struct_Daten.Framelen) % MAX_DOWNLOADDATA) != 0)
                        m_Cmd.TotalBlocks++;
                    m_Cmd.SendCounter = Packet_Counter;
                    m_Cmd.Act = ConnectionConfig.Command_Ack(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), ConnectedDeviceType, DeviceId);
                    Fault = false;
                    if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        if (m_Cmd.RecievePacket.Packet_Counter == Packet_Counter)
                        {
                            System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, NewOffset, struct_Daten.blocklen);
                            NewOffset = NewOffset + struct_Daten.blocklen;
                            Packet_Counter++;
                            Fault = false;
                        }
                        else if (m_Cmd.RecievePacket.Packet_Counter > Packet_Counter)
                            Fault = true; //letztes Paket war falsch!
                    }
                    else
                    {
                        Fault = true;
                    }

                    if (Fault)
                    {
                        buffer = null;
                        break;
                    }
                }

            }

            // The idle command also follows a header read, so the device is idle again before
            // Download starts the main transfer.
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            if (buffer != null)
                if (NewOffset != buffer.Length)
                    buffer = null;
        }

        /// <summary>
        /// Public entry point that returns the requested block or null. Only one transfer runs at a
        /// time: a non-null UploadDownload thread makes the call return null at once. The calling
        /// thread polls every 40 ms until the worker ends.
        /// </summary>
        public byte[] Download(int Command_Code, int Sector = 0)
        {
            if (UploadDownload != null)
                return null;

            byte[] m_buffer=null;

            // For these device types the length is worked out here and the variable-length handler
            // is used; all other types use DownloadCommandHandler, which picks its own length.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId) ||
               ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
                ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                byte[] TocHeader = null;
               TocHead Header;
                UInt32 datalen = 0;
                if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId))
                {
                    if (((Sector == DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)) || (Sector == DynEnums.ValueOf("Command_Code.NONE", DeviceId))))
                    {
                        // The sector is set here because the header handler does not set it.
                        SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId));
                        // The header read uses the same UploadDownload field, so the busy check
                        // above covers this step too. The field is cleared before the main
                        // transfer starts.
                        UploadDownload = new Thread(() => DownloadTocHeaderCommandHandler(out TocHeader));
                        UploadDownload.Start();
                        while (UploadDownload.IsAlive)
                            Wait(40);
                        UploadDownload = null;
                        if (TocHeader == null)
                            return null;
                        Header = new TocHead();
                        // Pinning keeps the byte array at a fixed address while PtrToStructure
                        // reads the header from it; the handle is freed right after.
                        GCHandle headerHandle = GCHandle.Alloc(TocHeader, GCHandleType.Pinned);

                        Header = (TocHead)Marshal.PtrToStructure(
                                headerHandle.AddrOfPinnedObject(), typeof(TocHead));
                        headerHandle.Free();
                        // The length to read runs from the start of the block to the end of the
                        // data. For example, _dataOffset 64 and _dataLen 1000 give 1064.
                        datalen = (UInt32)Header._dataLen + (UInt32)Header._dataOffset;
                    }
                    // PMT offsets use a fixed length. Any other configuration sector leaves
                    // datalen at 0, which yields an empty array.
                    if (Sector == DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId))
                        datalen = (UInt32)Device_PMT_OFFSETLen;
                }
                // The other commands use the fixed lengths held by the class, the same ones
                // DownloadCommandHandler uses.
                if (Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC", DeviceId))
                    datalen = (UInt32)Device_PMT_CRCLen;
                if ((Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_OFFSET", DeviceId)) || (Command_Code == DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_TEST_OFFSET", DeviceId)))
                    datalen = (UInt32)Device_PMT_OFFSETLen;
                if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FRAM", DeviceId))
                    datalen = (UInt32)Device_FRAMLen;
                if (Command_Code == DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_FW", DeviceId))
                    datalen = (UInt32)Device_FirmwareLen;
                // The lambda captures m_buffer, so the worker's out parameter writes straight into
                // the variable returned after the thread ends.
                UploadDownload = new Thread(() => DownloadVariableCommandHandler(out m_buffer, Command_Code, Sector, datalen));

            }
            else
                UploadDownload = new Thread(() => DownloadCommandHandler(out m_buffer, Command_Code, Sector));
            UploadDownload.Start();
            while (UploadDownload.IsAlive)
                Wait(40);
            // Clearing the field lets the next call pass the busy check.
            UploadDownload = null;
            return m_buffer;
        }

        #endregion 

        #region FRAM-Daten download

        /// <summary>
        /// Reads one FRAM sector with a single command and no packet loop. On failure buffer is an
        /// empty array, not null.
        /// </summary>
        public void DownloadFRamBlock(out byte[] buffer, Int16 Sector)
        {
            buffer = new byte[] { };

            ConnectionConfig.Command m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_DATADNLOAD_FRAM", DeviceId), 0, CurrentSendMode, DeviceId);
            // The sector is sent little-endian in the first two data bytes; sector 0x0102 becomes
            // 0x02, then 0x01.
            m_Cmd.StopModeSendPacket.Data[0] = (byte)(Sector & 0xff);
            m_Cmd.StopModeSendPacket.Data[1] = (byte)((Sector >> 8) & 0xff);

            if (SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                // The whole receive data area is copied, so the result's length is that array's
                // length.
                buffer = new byte[m_Cmd.RecievePacket.Data.Length];
                 System.Buffer.BlockCopy(m_Cmd.RecievePacket.Data, 0, buffer, 0, buffer.Length);
            }



        }
        #endregion 
       


        #region TCP-Funktionen

        /// <summary>
        /// Sends a numeric serial with the FL_KI_SEND_CRC command in TCP non-stop mode and returns
        /// true only when SendCommand reports success. The value is formatted and parsed back into
        /// TCPNonStopValue, and for a UInt32 that parse always succeeds.
        /// </summary>
        public bool Request_SendSerial(UInt32 Serial)
        {

            bool ret=false;
            ConnectionConfig.Command m_Cmd =new ConnectionConfig.Command ( ConnectedDeviceType, DynEnums.ValueOf("Command_Code.FL_KI_SEND_CRC", DeviceId), 1, DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId) ,DeviceId);
            string sreial = Serial.ToString();

            if (!uint.TryParse(sreial, out m_Cmd.TCPNonStopValue))
                    return false;
            ret = SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId);

            m_Cmd = null;
            return ret;

        }
        /// <summary>
        /// String form: makes sure the device is running, asks the user for the serial when none is
        /// given, then sends it like the numeric form.
        /// </summary>
        public bool Request_SendSerial(string Serial =null)
        {

            bool ret = false;
            // A stopped device is switched to run first. If GotoRun fails nothing is sent;
            // otherwise the method waits 5000 ms before sending.
            if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))
            {
                if (!GotoRun)
                    return ret;
                Wait(5000);
            }
            ConnectionConfig.Command m_Cmd = new ConnectionConfig.Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.FL_KI_SEND_CRC", DeviceId), 1, DynEnums.ValueOf("Send_Mode.TCP_NonStop", DeviceId), DeviceId);
            string sreial = Serial;
            if (sreial == null)
            {
               
                // A modal input dialog, titled in LanguageID, supplies the serial; any result
                // other than OK returns false.
                using (InputForm iform = new InputForm())
                {
                    iform.Titlelabel.Text = FastTranslate.Translate("Input Device Serial No. :", LanguageID);
                    iform.ShowDialog();
                    iform.Focus();
                    if (iform.DialogResult != System.Windows.Forms.DialogResult.OK)
                        return ret;
                    sreial = iform.InputtextBox.Text;
                }
            }
            // Text that is not an unsigned 32-bit number, such as empty or negative input, returns
            // false without sending anything.
            if (!uint.TryParse(sreial, out m_Cmd.TCPNonStopValue))
                return false;
            ret = SendCommand(ref m_Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId);

            m_Cmd = null;
            return ret;

        }

        #endregion TCP-Funktionen

    }
}
