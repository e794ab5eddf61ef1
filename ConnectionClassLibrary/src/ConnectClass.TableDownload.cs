/*
 * Reads tables and data blocks from a connected device through SendCommand and Download, choosing
 * commands by ConnectedDeviceType through DynEnums lookups. CRC and offset tables come back in one
 * reply and are laid over marshaled structure types. PRF, PDF and SMF blocks are pulled in pieces
 * of at most MAX_DOWNLOADDATA bytes by handler methods running on a worker thread, which the
 * public Download_ methods start and then wait for. The UploadDownload field allows one such
 * transfer at a time, Transmit_State is checked for Abort during a transfer and reset to Idle at
 * its end, LastPacket can force a retry, and CurrentProcessPercent reports block progress. Flash
 * sector and verify helpers, and a CRC poll that requests no data, share the same command channel.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AlneZo;
using static ConnectionClassLibrary.ConnectionConfig;

namespace ConnectionClassLibrary
{
    /// <summary>
    /// Defines a COM visible class to derive from when creating an interface to establish a 
    /// relationship between managed code elements and COM elements.
    /// </summary>
    /// <exclude/>
    public partial class ConnectClass : Connection, IConnectClass
    {
        #region public variables
        /// <summary>
        /// Returns false at once, without setting ErrorMessage, when IdleRequest is false. A
        /// FlashSector equal to Command_Code.NONE is replaced by DS_SETFLASHSECTOR1, so passing
        /// NONE selects sector 1. Compact devices report success without any command being sent.
        /// Modular, Modular200, SCP and EncoderBox devices send the sector code as a command and
        /// succeed only on Command_State.Success. Any other device type leaves Status false.
        /// </summary>
        public bool SetFlashSector(int FlashSector)
        {
            bool Status = false;

            if(IdleRequest == false)
            {
                return false;
            }

            //Set Default flash sector for device
            if (FlashSector == DynEnums.ValueOf("Command_Code.NONE", DeviceId) )
            {
                FlashSector = DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId);
            }

            if(ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                Status = true;
            }
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) 
                || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                Command command = SendCommand(FlashSector, 3, CurrentSendMode);
                Status = command.State == DynEnums.ValueOf("Command_State.Success", DeviceId);
            }
            // Both a rejected device type and a failed send reach this message; the IdleRequest
            // exit above does not.
            if(Status == false)
            {
                ErrorMessage = "Set Flash Sector Error!";
            }
            return Status;
        }
        /// <summary>
        /// Reading this property talks to the device: it may send a sector command, sets
        /// Transmit_State to Verify and sends SYSTEM_VERIFY, so every read, including one from a
        /// debugger watch, repeats that traffic. It returns true only when the verify command
        /// succeeds and the first reply byte is 0.
        /// </summary>
        public bool SetConfig_Verified
        {
            get
            {
                // EncoderBox is not in this list, so for it and for Compact devices no sector
                // command is sent before the verify. A failed switch to sector 1 returns false
                // before any verify is sent.
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                {
                    if (SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)) == false)
                    {
                        return false;
                    }
                }
                Transmit_State = DynEnums.ValueOf("Transmit_State.Verify", DeviceId);
                Command Cmd = SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_VERIFY", DeviceId), 1, 0);
                if (Cmd.State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    if (Cmd.RecievePacket.Data[0] == 0) //Verified can write
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Unlike SetConfig_Verified, only Modular, Modular200 and SCP devices can pass here: every
        /// other type, Compact included, returns false without sending anything. A read sends the
        /// sector 2 command and then the same SYSTEM_VERIFY check, and a failed sector command
        /// returns false without verifying.
        /// </summary>
        public bool SetProgram_Verified
        {
            get
            {
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
                {
                    if(SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", DeviceId)) )
                    {
                        Transmit_State = DynEnums.ValueOf("Transmit_State.Verify", DeviceId);
                        Command Cmd = SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_VERIFY", DeviceId), 1, 0);
                        if (Cmd.State == DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (Cmd.RecievePacket.Data[0] == 0) //Verified can write
                            {
                                return true;
                            }
                        }
                    }
                    
                }
                return false;
            }
        }
        #endregion

        #region Compact Dpad CRC
        /// <summary>
        /// Fetches the raw block with Download and returns null when it yields none. The bytes are
        /// copied to unmanaged memory only so PtrToStructure can lay them over the PMT_CRC_Compact
        /// layout; the result is a managed copy, which is why the memory can be freed before
        /// returning.
        /// </summary>
        public PMT_CRC_Compact Download_CRC_TABLE_Compact()
        {
            byte[] Data = null;
            
            Data = Download(DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC", DeviceId), 0);
            if (Data == null) {
                return null;
            }

            IntPtr ptr = Marshal.AllocHGlobal(Data.Length);
            Marshal.Copy(Data, 0, ptr, Data.Length);
            PMT_CRC_Compact Table = (PMT_CRC_Compact)Marshal.PtrToStructure(ptr, typeof(PMT_CRC_Compact));
            Marshal.FreeHGlobal(ptr);
            return Table;
        }
        #endregion

        #region Modular Dpad CRC
        /// <summary>
        /// Uses one DS_PMT_CRC command instead of a block download. The reply data is cut to
        /// exactly the marshaled size of PMT_CRC_Modular, so extra reply bytes are ignored, and a
        /// missing reply packet gives null.
        /// </summary>
        public PMT_CRC_Modular Download_CRC_TABLE_Modular()
        {
            PMT_CRC_Modular Table = new PMT_CRC_Modular();
            Table.Send_Mode = 1;
            Command cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_PMT_CRC", DeviceId), 0, CurrentSendMode, DeviceId);
            SendCommand(ref cmd);
            byte[] Data = new byte[Marshal.SizeOf(Table)];

            if (cmd.RecievePacket == null) {
                return null;
            }
            System.Buffer.BlockCopy(cmd.RecievePacket.Data, 0, Data, 0, Marshal.SizeOf(Table));

            // The array is pinned so the garbage collector cannot move it while PtrToStructure
            // reads through its raw address; the handle is freed right after the copy.
            GCHandle handle = GCHandle.Alloc(Data, GCHandleType.Pinned);
            Table = (PMT_CRC_Modular)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(PMT_CRC_Modular));
            handle.Free();
            return Table;
        }
        #endregion

        #region TEST Dpad OFFSETS
        /// <summary>
        /// Returns null unless Connection_State is Connected, and null when Download returns no
        /// data; otherwise the block is marshaled into PMT_OFFSET_TYPE the same way as the compact
        /// CRC table.
        /// </summary>
        public PMT_OFFSET_TYPE Download_TEST_OFFSET_TABLE()
        {
            byte[] Data = null;
            
            if(Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                return null;
            }
            Data = Download(DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_TEST_OFFSET", DeviceId), 0);
            if(Data == null)
            {
                return null;
            }

            PMT_OFFSET_TYPE Offset = new PMT_OFFSET_TYPE();
            IntPtr ptr = Marshal.AllocHGlobal(Data.Length);
            Marshal.Copy(Data, 0, ptr, Data.Length);
            Offset = (PMT_OFFSET_TYPE)Marshal.PtrToStructure(ptr, typeof(PMT_OFFSET_TYPE));
            Marshal.FreeHGlobal(ptr);
            return Offset;
        }
        #endregion

        #region Device OFFSETS
        /// <summary>
        /// Same result type as Download_TEST_OFFSET_TABLE, but the request depends on the device:
        /// Compact uses a direct block download, while Modular, Modular200 and SCP ask through
        /// DL_REQDATABLOCK_CFG with DS_PMT_OFFSETS as the second argument. Any other device type
        /// never sets Data and so gets null.
        /// </summary>
        public PMT_OFFSET_TYPE Download_OFFSET_TABLE()
        {
            byte[] Data = null;
            if (Connection_State != DynEnums.ValueOf("Connect_State.Connected", DeviceId))
            {
                return null;
            }
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                Data = Download(DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_OFFSET",DeviceId), 0);
            }
            else if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
            {
                Data = Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), DynEnums.ValueOf("Command_Code.DS_PMT_OFFSETS", DeviceId));
            }
            if (Data == null)
            {
                return null;
            }

            PMT_OFFSET_TYPE Offset = new PMT_OFFSET_TYPE();
            IntPtr ptr = Marshal.AllocHGlobal(Data.Length);
            Marshal.Copy(Data, 0, ptr, Data.Length);
            Offset = (PMT_OFFSET_TYPE)Marshal.PtrToStructure(ptr, typeof(PMT_OFFSET_TYPE));
            Marshal.FreeHGlobal(ptr);
            return Offset;
        }
        #endregion

        #region PDF PRF download
        /// <summary>
        /// Runs on the UploadDownload thread started by Download_PDF or Download_PRF and reports
        /// through its out parameters. On success buffer holds Len bytes; on any failure or abort
        /// it is null. CRC holds the value from the opening reply. The sequence is one opening
        /// request with mode byte 1, then a loop of block requests with mode byte 2, then
        /// SYSTEM_IDLE and a return of Transmit_State to Idle, which runs on every path.
        /// </summary>
        private void Download_PRFPDFCommandHandler(out byte[] buffer, out int CRC, int Len)
        {
            CRC = 0;
            DateTime dStart = DateTime.Now;
            buffer = new byte[Len];

            Command Cmd;

            // The four-byte command is sent first only when CurrentFirmware is set and compaire(2,
            // 0, 2, 100) returns zero or less. Its result is not checked, so a failure here does
            // not stop the download.
            if (CurrentFirmware != null && CurrentFirmware.compaire(2, 0, 2, 100) <= 0) //Disable continuous debug packets if supported
            {
                Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
                Cmd.StopModeSendPacket.Data[0] = (byte)10;
                Cmd.StopModeSendPacket.Data[1] = (byte)0;
                Cmd.StopModeSendPacket.Data[2] = (byte)1;
                Cmd.StopModeSendPacket.Data[3] = (byte)253;
                SendCommand(ref Cmd);
            }

            // SendCounter starts at 1. It is both the block number sent and the Packet_Counter
            // expected back, and it only advances when a block is stored.
            int totalDataRecieved = 0;
            Int16 SendCounter = 1;
            Datenblock_Typ Datenblock = new Datenblock_Typ();
            Datenblock.Framelen = buffer.Length;
            Datenblock.blocklen = (UInt16)buffer.Length;
            Datenblock.blockoffset = (UInt16)0;

            Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);

            Datenblock.blockoffset = (UInt16)totalDataRecieved;
            Datenblock.blocklen = (UInt16)(Datenblock.Framelen - Datenblock.blockoffset);
            if (Datenblock.blocklen > MAX_DOWNLOADDATA)
            {
                Datenblock.blocklen = MAX_DOWNLOADDATA;
            }

            Cmd.SendCounter = SendCounter;
            // The opening request carries only the mode byte, and the first four bytes of its
            // reply are read as the CRC.
            Cmd.StopModeSendPacket.Data[0] = (byte)1; //PRF or PDF (1)no CRC packet only 2 byte cfg length

            if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                CRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 0);
            }
            else
            {
                // A failed opening request nulls buffer. That skips the loop entirely, but
                // SYSTEM_IDLE is still sent below.
                buffer = null;
            }

            if (buffer != null)
            {
                // The loop ends when all bytes are in, when Transmit_State becomes Abort, or on a
                // break after a failed retry.
                while ((totalDataRecieved < buffer.Length) && (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId)) && (buffer != null))
                {
                    Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);

                    // Each block asks for the bytes from the current offset, capped at
                    // MAX_DOWNLOADDATA, so only the last block can be shorter.
                    Datenblock.blockoffset = (UInt16)totalDataRecieved;
                    Datenblock.blocklen = (UInt16)(Datenblock.Framelen - Datenblock.blockoffset);
                    if (Datenblock.blocklen > MAX_DOWNLOADDATA)
                    {
                        Datenblock.blocklen = MAX_DOWNLOADDATA;
                    }

                    // The block description is marshaled through unmanaged memory into the start
                    // of the send data. The mode byte is written afterwards because the copy would
                    // otherwise overwrite index 0.
                    IntPtr ptrCmd = Marshal.AllocHGlobal(Marshal.SizeOf(Datenblock));
                    Marshal.StructureToPtr(Datenblock, ptrCmd, true);
                    Marshal.Copy(ptrCmd, Cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(Datenblock));
                    Marshal.FreeHGlobal(ptrCmd);

                    // TotalBlocks is Framelen divided by MAX_DOWNLOADDATA, rounded up: with a
                    // block size of 100, a length of 250 gives 2, plus 1 for the remainder, so 3.
                    Cmd.TotalBlocks = (Int16)(Datenblock.Framelen / MAX_DOWNLOADDATA);
                    if (Datenblock.Framelen % MAX_DOWNLOADDATA != 0)
                    {
                        Cmd.TotalBlocks += 1;
                    }
                    Cmd.SendCounter = SendCounter;
                    Cmd.StopModeSendPacket.Data[0] = (byte)2; //PRF or PDF (2)No CRC packet only 1 byte cfg length
                    // Progress is SendCounter times 100 over TotalBlocks in integer math, so block
                    // 2 of 3 reports 66. Single-block transfers never update it.
                    if ((Cmd.TotalBlocks > 1) && (Cmd.SendCounter != 0))
                    {
                        CurrentProcessPercent = ((Cmd.SendCounter * 100) / (Int16)Cmd.TotalBlocks);
                        
                    }
                    bool LastPacketFlag = false;
                    // LastPacket is never set true by this method; when it is set, it forces the
                    // retry request below on this pass and is cleared here so it applies once. The
                    // normal request is still sent, and a matching reply clears the flag again.
                    if (LastPacket == true)//Abort loop wait for debug packet to stop continuous debug packets
                    {
                        LastPacketFlag = true;
                        LastPacket = false;
                    }
                    if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        // A matching Packet_Counter stores the block at the current offset and
                        // advances. A higher counter means the reply is ahead of the request and
                        // triggers the retry. A lower one stores nothing, so the same block is
                        // requested again on the next pass.
                        if (Cmd.RecievePacket.Packet_Counter == SendCounter)
                        {
                            System.Buffer.BlockCopy(Cmd.RecievePacket.Data, 0, buffer, totalDataRecieved, Datenblock.blocklen);
                            totalDataRecieved += Datenblock.blocklen;
                            SendCounter += 1;
                            LastPacketFlag = false;
                        }
                        else if (Cmd.RecievePacket.Packet_Counter > SendCounter)
                        {
                            LastPacketFlag = true;
                        }
                    }
                    else
                    {
                        LastPacketFlag = true;
                    }
                    if (LastPacketFlag)
                    {
                        // The retry sends E_SEND_LAST_PACKET with the same block count, counter
                        // and mode byte, with Act set from Command_Ack for DL_REQDATABLOCK_CFG.
                        // Its reply is judged the same way, but a failed retry or a counter still
                        // ahead ends the whole transfer with a null buffer.
                        Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        Cmd.TotalBlocks = (Int16)(Datenblock.Framelen / MAX_DOWNLOADDATA);
                        if (Datenblock.Framelen % MAX_DOWNLOADDATA != 0)
                        {
                            Cmd.TotalBlocks += 1;
                        }
                        Cmd.SendCounter = SendCounter;
                        Cmd.StopModeSendPacket.Data[0] = (byte)2; //PRF or PDF (2)No CRC packet only 1 byte cfg length
                        Cmd.Act = Command_Ack(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), ConnectedDeviceType, DeviceId);
                        LastPacketFlag = false;

                        if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (Cmd.RecievePacket.Packet_Counter == SendCounter)
                            {
                                System.Buffer.BlockCopy(Cmd.RecievePacket.Data, 0, buffer, totalDataRecieved, Datenblock.blocklen);
                                totalDataRecieved += Datenblock.blocklen;
                                SendCounter += 1;
                                LastPacketFlag = false;
                            }
                            else if (Cmd.RecievePacket.Packet_Counter > SendCounter)
                            {
                                LastPacketFlag = true;
                            }
                        }
                        else
                        {
                            LastPacketFlag = true;
                        }
                        if (LastPacketFlag) //no more loop
                        {
                            buffer = null;
                            break;
                        }
                    }
                }
            }
            // SYSTEM_IDLE is sent and Transmit_State reset after success, failure and abort alike,
            // so the shared state leaves transfer mode before the worker ends.
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            if (buffer != null)
            {
                // A loop ended by Abort leaves fewer bytes than requested, and such a partial
                // buffer is discarded. Callers therefore see either a full buffer or null.
                if (totalDataRecieved != buffer.Length)
                {
                    buffer = null;
                }
            }
        }
        /// <summary>
        /// Starts the shared handler with Device_PDFLen on a new thread and blocks the caller,
        /// calling Wait(40) until the thread ends. A non-null UploadDownload means another transfer
        /// is running, so the call returns null with PDFCRC 0 instead of starting a second one.
        /// </summary>
        public byte[] Download_PDF(out int PDFCRC)
        {
            PDFCRC = 0;
            if (UploadDownload != null)
            {
                return null;
            }
            int CRC = 0;
            byte[] Buffer = null;
            // C# does not let a lambda capture out parameters, so the worker writes into these
            // locals. They are copied out only after the thread has finished.
            UploadDownload = new Thread(() => this.Download_PRFPDFCommandHandler(out Buffer, out CRC, Device_PDFLen));
            UploadDownload.Start();
            while (UploadDownload.IsAlive)
            {
                Wait(40);
            }
            // Clearing the field after the thread ends is what lets the next transfer start.
            UploadDownload = null;
            PDFCRC = CRC;
            return Buffer;
        }
        /// <summary>
        /// Identical to Download_PDF except that the length requested is Device_PRFLen. Both share
        /// UploadDownload, so a PRF and a PDF transfer also exclude each other.
        /// </summary>
        public byte[] Download_PRF(out int PRFCRC)
        {
            PRFCRC = 0;
            if(UploadDownload != null)
            {
                return null;
            }
            int CRC = 0;
            byte[] Buffer = null;
            UploadDownload = new Thread(() => this.Download_PRFPDFCommandHandler(out Buffer, out CRC, Device_PRFLen));
            UploadDownload.Start();
            while (UploadDownload.IsAlive)
            {
                Wait(40);
            }
            UploadDownload = null;
            PRFCRC = CRC;
            return Buffer;
        }
        #endregion

        #region SMF download
        /// <summary>
        /// Checks a size announced by the device before the buffer is replaced. The new length must
        /// hold at least the first block already received, and the offset of its last block must
        /// fit the UInt16 blockoffset field. With a block size of 100, a length of 250 gives a last
        /// offset of (249 / 100) * 100 = 200, which fits; a length whose last block starts above
        /// 65535 is rejected.
        /// </summary>
        private bool SMFLengthFits(int Length, int FirstBlockLen)
        {
            if (Length < FirstBlockLen)
            {
                return false;
            }
            int LastOffset = ((Length - 1) / MAX_DOWNLOADDATA) * MAX_DOWNLOADDATA;
            return LastOffset <= UInt16.MaxValue;
        }
        /// <summary>
        /// Works like the PRF and PDF handler, except that the total size is not known in advance.
        /// The buffer starts at Device_SMFLen and is replaced after the first block, whose header
        /// gives the real size. Blocks use mode byte 4, and replies only count when their Reserved
        /// field is 4. After the data, a separate request with mode byte 5 fetches the CRC.
        /// </summary>
        private void Download_SMFCommandHandler(out byte[] buffer, out int SMFCRC)
        {
            SMFCRC = 0;
            DateTime dStart = DateTime.Now;
            buffer = new byte[Device_SMFLen];

            Command Cmd;

            if(CurrentFirmware != null && CurrentFirmware.compaire(2, 0, 2, 100) <= 0)//Disable continuous debug packets if supported
            {
                Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
                Cmd.StopModeSendPacket.Data[0] = (byte)10;
                Cmd.StopModeSendPacket.Data[1] = (byte)0;
                Cmd.StopModeSendPacket.Data[2] = (byte)1;
                Cmd.StopModeSendPacket.Data[3] = (byte)253;
                SendCommand(ref Cmd);
            }

            #region Transfer sequence Download
            int totalDataRecieved = 0;
            Int16 SendCounter = 1;
            Datenblock_Typ Datenblock = new Datenblock_Typ();

            // The opening request uses send counter 0 and mode byte 3. If it fails, buffer is null
            // and the loop never runs.
            Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
            Cmd.SendCounter = 0;
            Cmd.StopModeSendPacket.Data[0] = (byte)3;//SMF
            if (SendCommand(ref Cmd) != DynEnums.ValueOf("Command_State.Success", DeviceId))
            {
                buffer = null;
            }
            // FailedCounter counts consecutive failed retries. The value 10 is also used as a
            // marker that ends the transfer on the next failed retry.
            Int16 Start_X = 0;
            Int16 Start_Y = 0;
            Int16 FailedCounter = 0;
            while ((buffer != null) && (totalDataRecieved < buffer.Length) && (Transmit_State != DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
                // Framelen is reloaded from buffer.Length on every pass because the buffer is
                // replaced after block 1. From block 2 on, block sizes and TotalBlocks follow the
                // size reported by the device.
                Datenblock.Framelen = buffer.Length;
                Datenblock.blockoffset = (UInt16)totalDataRecieved;
                Datenblock.blocklen = (UInt16)(Datenblock.Framelen - Datenblock.blockoffset);
                if (Datenblock.blocklen > MAX_DOWNLOADDATA)
                {
                    Datenblock.blocklen = MAX_DOWNLOADDATA;
                }

                IntPtr ptrCmd = Marshal.AllocHGlobal(Marshal.SizeOf(
                   Datenblock));

                Marshal.StructureToPtr(Datenblock, ptrCmd, true);
                Marshal.Copy(ptrCmd, Cmd.StopModeSendPacket.Data, 0, Marshal.SizeOf(Datenblock));
                Marshal.FreeHGlobal(ptrCmd);

                Cmd.TotalBlocks = (Int16)(Datenblock.Framelen / MAX_DOWNLOADDATA);
                if (Datenblock.Framelen % MAX_DOWNLOADDATA != 0)
                {
                    Cmd.TotalBlocks += 1;
                }
                Cmd.SendCounter = SendCounter;
                Cmd.StopModeSendPacket.Data[0] = (byte)4;//SMF
                if ((Cmd.TotalBlocks > 1) && (Cmd.SendCounter != 0))
                {
                    CurrentProcessPercent = ((Cmd.SendCounter * 100) / (Int16)Cmd.TotalBlocks);
                }
                bool LastPacketFlag = false;
                if (LastPacket == true)//Abort loop wait for debug packet to stop continuous debug packets
                {
                    LastPacketFlag = true;
                    LastPacket = false;
                }
                // Unlike the PRF and PDF handler, a pending LastPacket skips the normal request
                // and goes straight to the retry. A reply whose Reserved is not 4 is ignored,
                // which leaves LastPacketFlag false so the same block is asked for again.
                if ((LastPacketFlag == false) && (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId)))
                {
                    if (Cmd.RecievePacket.Reserved == 4)
                    {
                        if (Cmd.RecievePacket.Packet_Counter == SendCounter)
                        {
                            // The first block starts with an SMF_Transfer_Typ header, and the
                            // buffer size is 208 plus Anzahl_X times Anzahl_Y, so 10 by 20 gives
                            // 408 bytes. The Int16 values are multiplied as int, so the product
                            // cannot wrap. Negative counts or a size failing SMFLengthFits end the
                            // transfer with a null buffer; otherwise block 1 is copied into the
                            // new buffer at offset 0.
                            if (SendCounter == 1)
                            {
                                GCHandle handle = GCHandle.Alloc(Cmd.RecievePacket.Data, GCHandleType.Pinned);
                                SMF_Transfer_Typ SMFData = (SMF_Transfer_Typ)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(SMF_Transfer_Typ));
                                handle.Free();
                                Start_X = SMFData.Anzahl_X;
                                Start_Y = SMFData.Anzahl_Y;
                                if (Start_X < 0 || Start_Y < 0 || !SMFLengthFits(208 + Start_X * Start_Y, Datenblock.blocklen))
                                {
                                    buffer = null;
                                    break;
                                }
                                buffer = new byte[(208 + Start_X * Start_Y)];
                            }
                            LastPacketFlag = false;
                            FailedCounter = 0;
                            System.Buffer.BlockCopy(Cmd.RecievePacket.Data, 0, buffer, totalDataRecieved, Datenblock.blocklen);
                            totalDataRecieved += Datenblock.blocklen;
                            SendCounter += 1;
                        }
                        else if (Cmd.RecievePacket.Packet_Counter > SendCounter)
                        {
                            // A reply counter ahead of the request sets FailedCounter to 10. A
                            // failed retry right after it then ends the transfer instead of being
                            // counted.
                            FailedCounter = 10;//ends loop
                            LastPacketFlag = true;
                        }
                    }
                }
                else
                {
                    LastPacketFlag = true;
                }
                if (LastPacketFlag)
                {
                    // The retry mirrors the PRF and PDF version but also requires Reserved 4. It
                    // may itself deliver block 1, so the header handling is repeated here.
                    Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                    Cmd.TotalBlocks = (Int16)(Datenblock.Framelen / MAX_DOWNLOADDATA);
                    if (Datenblock.Framelen % MAX_DOWNLOADDATA != 0)
                    {
                        Cmd.TotalBlocks += 1;
                    }
                    Cmd.SendCounter = SendCounter;
                    Cmd.StopModeSendPacket.Data[0] = (byte)4;//SMF
                    Cmd.Act = Command_Ack(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), ConnectedDeviceType, DeviceId);

                    LastPacketFlag = false;
                    if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        if ((Cmd.RecievePacket.Packet_Counter == SendCounter) && (Cmd.RecievePacket.Reserved == 4))
                        {
                            if (SendCounter == 1)
                            {
                                GCHandle handle = GCHandle.Alloc(Cmd.RecievePacket.Data, GCHandleType.Pinned);
                                SMF_Transfer_Typ SMFData = (SMF_Transfer_Typ)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(SMF_Transfer_Typ));
                                handle.Free();
                                Start_X = SMFData.Anzahl_X;
                                Start_Y = SMFData.Anzahl_Y;
                                if (Start_X < 0 || Start_Y < 0 || !SMFLengthFits(208 + Start_X * Start_Y, Datenblock.blocklen))
                                {
                                    buffer = null;
                                    break;
                                }
                                buffer = new byte[(208 + Start_X * Start_Y)];
                            }
                            LastPacketFlag = false;
                            FailedCounter = 0;
                            System.Buffer.BlockCopy(Cmd.RecievePacket.Data, 0, buffer, totalDataRecieved, Datenblock.blocklen);
                            totalDataRecieved += Datenblock.blocklen;
                            SendCounter += 1;
                        }
                        else if (Cmd.RecievePacket.Packet_Counter > SendCounter)
                        {
                            FailedCounter = 10;//ends loop
                            LastPacketFlag = true;
                        }
                    }
                    else
                    {
                        LastPacketFlag = true;
                    }
                    // Failed retries are tolerated up to a limit. FailedCounter climbs from 0 to
                    // 10 over ten failures, and the eleventh, or any failure once it is 10, nulls
                    // buffer and ends the loop. A stored block resets it to 0.
                    if ((LastPacketFlag == true) && (FailedCounter >= 10))
                    {
                        buffer = null;
                        break;
                    }
                    else if (LastPacketFlag)
                    {
                        FailedCounter += 1;
                    }
                }
            }
            #endregion
            #region Ask for SMF CRC
            // The CRC is requested whenever buffer is still non-null, which includes a loop ended
            // by Abort; the check below then discards such a partial buffer. If this request
            // fails, a complete buffer is still returned with SMFCRC 0.
            if (buffer != null)
            {
                Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 3, CurrentSendMode, DeviceId);
                Cmd.StopModeSendPacket.Data[0] = (byte)5;
                if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                {
                    SMFCRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 0);
                }
            }
            #endregion
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            if (buffer != null)
            {
                if (totalDataRecieved != buffer.Length)
                {
                    buffer = null;
                }
            }
        }
        /// <summary>
        /// Same thread-and-wait pattern as Download_PDF, sharing the UploadDownload guard; SMF_CRC
        /// is a local for the same reason as there.
        /// </summary>
        public byte[] Download_SMF(out int SMFCRC)
        {
            SMFCRC = 0;
            if (UploadDownload != null)
            {
                return null;
            }
            byte[] Buffer = null;
            int SMF_CRC = 0;
            UploadDownload = new Thread(() => Download_SMFCommandHandler(out Buffer, out SMF_CRC));
            UploadDownload.Start();
            while (UploadDownload.IsAlive)
            {
                Wait(40);
            }
            UploadDownload = null;
            SMFCRC = SMF_CRC;
            return Buffer;
        }
        #endregion

        #region PRF SMF CRC
        /// <summary>
        /// Polls the device for both CRCs without downloading data and returns true only if a reply
        /// with Reserved 7 arrives; both outputs stay 0 otherwise. It returns false at once when
        /// CurrentFirmware is set and compaire(2, 0, 2, 100) is above zero, the opposite of the
        /// test the download handlers use. A null CurrentFirmware lets it proceed.
        /// </summary>
        public bool Download_PRFSMF_CRC(out int SMFCRC, out int PRFCRC)
        {
            PRFCRC = SMFCRC = 0;
            DateTime dStart = DateTime.Now;
            bool Success = false;
            if (CurrentFirmware != null && CurrentFirmware.compaire(2, 0, 2, 100) > 0)
            {
                return false;
            }
            Command Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
            Cmd.StopModeSendPacket.Data[0] = (byte)10;
            Cmd.StopModeSendPacket.Data[1] = (byte)0;
            Cmd.StopModeSendPacket.Data[2] = (byte)1;
            Cmd.StopModeSendPacket.Data[3] = (byte)253;

            int CRCCounter = 0;
            DateTime CRCStart = DateTime.Now;
            // In DebugMode the list box on FMain is cleared, then filled with one timing line per
            // Reserved 8 reply and a total at the end.
            if (DebugMode && FMain != null)
            {
                FMain.DebuglistBox.Items.Clear();
            }
            // If the opening four-byte command fails, no polling happens; the method still sends
            // SYSTEM_IDLE and returns false.
            if ( SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId) ) // start to send debug packets
            {
                TimeSpan EndCRCSpan;
                // The do-while polls at least once. The timeout is measured from dStart at method
                // entry, so time spent on the opening command counts against CRCRetriveTimeout.
                do
                {
                    DateTime HalfCRCStart;
                    DateTime EndCRCStart;
                    Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
                    Cmd.StopModeSendPacket.Data[0] = (byte)7;// Debug Packet, PRF
                    HalfCRCStart = DateTime.Now;
                    CRCCounter += 1;
                    if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                    {
                        if (DebugMode)
                        {
                            // Reserved 8 replies are only logged; they do not end the loop.
                            if (Cmd.RecievePacket.Reserved == 8)
                            {
                                if (FMain != null)
                                {
                                    FMain.DebuglistBox.Items.Add(CRCCounter.ToString() + " : " + DateTime.Now.Subtract(HalfCRCStart).TotalMilliseconds);
                                    FMain.DebuglistBox.SelectedIndex = (FMain.DebuglistBox.Items.Count - 1);

                                }
                            }
                        }
                        // The SMF CRC is read from bytes 0 to 3 and the PRF CRC from bytes 4 to 7,
                        // and the loop ends without the sleep below.
                        if (Cmd.RecievePacket.Reserved == 7)// CRC received SMF -> 4 Byte, PRF -> 4 Byte
                        {
                            SMFCRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 0);
                            PRFCRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 4);
                            Success = true;
                            break;
                        }
                        // After a successful reply without the CRC, the thread sleeps 8 ms before
                        // the next poll.
                        System.Threading.Thread.Sleep(8);
                    }
                    else // cannot receive debug packet command failed, try once more
                    {
                        // A failed poll gets one E_SEND_LAST_PACKET retry. If that also fails the
                        // loop stops, while a retry reply without the CRC just continues polling.
                        Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        Cmd.Act = Command_Ack(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), ConnectedDeviceType, DeviceId);
                        Cmd.StopModeSendPacket.Data[0] = (byte)7;// Debug Packet, PRF
                        if (SendCommand(ref Cmd) != DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            break;//error occured
                        }
                        if (Cmd.RecievePacket.Reserved == 7)// CRC received SMF -> 4 Byte, PRF -> 4 Byte
                        {
                            SMFCRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 0);
                            PRFCRC = BitConverter.ToInt32(Cmd.RecievePacket.Data, 4);
                            Success = true;
                            break; //while loops ends
                        }
                    }
                    EndCRCStart = DateTime.Now;
                    EndCRCSpan = EndCRCStart.Subtract(dStart);
                } while (EndCRCSpan.TotalMilliseconds <= CRCRetriveTimeout);//while loops while time out not occurs
            }
            if (DebugMode && FMain != null)
            {
                FMain.DebuglistBox.Items.Add("Total Time : " + DateTime.Now.Subtract(CRCStart).TotalMilliseconds);
            }
            // SYSTEM_IDLE and the Idle state are set on every path past the firmware check,
            // whether or not a CRC arrived.
            SendCommand(DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0, CurrentSendMode);
            Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            return Success;
        }
        #endregion

        /// <summary>
        /// Sends only the four-byte DL_REQDATABLOCK_CFG command that also opens the download and
        /// CRC sequences, with no firmware check and no SYSTEM_IDLE afterwards, and returns whether
        /// it succeeded.
        /// </summary>
        public bool Set100Firmware()
        {
            Command Cmd = new Command(ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0, CurrentSendMode, DeviceId);
            Cmd.StopModeSendPacket.Data[0] = (byte)10;
            Cmd.StopModeSendPacket.Data[1] = (byte)0;
            Cmd.StopModeSendPacket.Data[2] = (byte)1;
            Cmd.StopModeSendPacket.Data[3] = (byte)253;
            if (SendCommand(ref Cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId)) // start to send debug packets
            {
                return true;
            }
            return false;
        }
    }
}
