/*
 * Sends a byte buffer to the connected device block by block, in four variants: a sequence-driven
 * upload with a flash erase and, for SMF data, a length taken from the buffer's own header; a
 * firmware upload whose erase command carries a header byte; a FRAM upload after selecting flash
 * sector 1; and a raw upload with a caller-given command code. Each public Upload method starts
 * its handler on the UploadDownload thread, waits in Wait until that thread ends, and returns the
 * UploadState the handler stored last. Every handler shares one send loop: each block carries a
 * 1-based number, the device's echoed Packet_Counter decides whether the byte offset advances, and
 * failed blocks are repeated with E_SEND_LAST_PACKET until PacketFailure passes its limit.
 * Handlers that get past their entry checks end by sending SYSTEM_IDLE and setting Transmit_State
 * to Idle, which also clears an Abort.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AlneZo;

namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IDisposable, IConnectClass
    {
        /// <summary>
        /// Runs on the UploadDownload thread and reports only through UploadState, in three steps:
        /// erase with the Initialize step, send the blocks with the Upload step, then finish by
        /// device type. The step command codes come from the Upload_Sequence table keyed by
        /// UploadCmd.
        /// </summary>
        void UploadCommandHandler(byte[] buffer, int UploadCmd)
        {
            CurrentProcessPercent = 0;
            DateTime startDate = DateTime.Now;

            // A null buffer or a device that is not in Stop returns None at once, without
            // SYSTEM_IDLE and without changing Transmit_State.
            if (buffer == null) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }
            int result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId);
            if (Device_State != (int)DynEnums.ValueOf("Device_State.Stop", DeviceId)) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }

            // The erase timeout is measured from here, so the time spent on the entry checks does
            // not count toward it.
            startDate = DateTime.Now;

            // Starts as EraseFlashError, so an Abort seen before or during the erase loop ends
            // that loop with this result. Only a confirmed erase or a sequence that does not wait
            // for the erase resets it to None, and the timeout replaces it with EraseFlashTimeout.
            result = (int)DynEnums.ValueOf("Upload_State.EraseFlashError", DeviceId);
            bool bFirst = false;
            // Polls the erase every 20 ms. The first command carries 0x01 in Data[0] and every
            // later one 0x02, tracked by bFirst. The erase counts as done once a send succeeds and
            // the reply's Data[0] is 0x02.
            while (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
            {
                ConnectionConfig.Command erase_cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", UploadCmd, (int)DynEnums.ValueOf("Upload_Sequence_Definition.Initialize", DeviceId)), 0, CurrentSendMode, DeviceId);
                if (!bFirst) { erase_cmd.StopModeSendPacket.Data[0] = 0x01; bFirst = true; }
                else { erase_cmd.StopModeSendPacket.Data[0] = 0x02; }
                if (SendCommand(ref erase_cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId) && erase_cmd.RecievePacket.Data[0] == 0x02) { result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); break; }

                // When Upload_Erase_Wait is false for this UploadCmd, one erase command is enough:
                // the loop leaves with None after the first send, whatever the reply was.
                if (!DynDicts.IntToBool(DynDicts.ValueOf(DeviceId, "Upload_Erase_Wait", UploadCmd, 0))) { result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); break; }

                //Wait for erasing
                if (DateTime.Now.Subtract(startDate).TotalMilliseconds > ConnectionConfig.EraseFlash_Timeout) { result = (int)DynEnums.ValueOf("Upload_State.EraseFlashTimeout", DeviceId); break; }

                // Keeps the progress value at zero for as long as the erase is being polled.
                CurrentProcessPercent = 0;
                // A new Thread that is not given an apartment state runs as MTA, so on this thread
                // Wait skips DoEvents and only sleeps in 1 ms steps.
                Wait(20);
            }

            // Number of bytes to send, counted from buffer[0]; normally the whole buffer.
            int tempCounter = buffer.Length;
            // For SMF uploads the length comes from the SMF_Transfer_Typ structure at the start of
            // the buffer. The bytes are copied to unmanaged memory only so that PtrToStructure can
            // read that structure, and the memory is freed right afterward. With Anzahl_X = 10 and
            // Anzahl_Y = 20, 208 + 200 = 408 bytes are sent.
            if (UploadCmd == (int)DynEnums.ValueOf("UploadCommand.SMF", DeviceId))
            {
                IntPtr smfptr;
                smfptr = Marshal.AllocHGlobal(buffer.Length);
                Marshal.Copy(buffer, 0, smfptr, buffer.Length);

                SMF_Transfer_Typ SMF = (SMF_Transfer_Typ)Marshal.PtrToStructure(smfptr, typeof(SMF_Transfer_Typ));
                Marshal.FreeHGlobal(smfptr);
                tempCounter = 208 + (SMF.Anzahl_X * SMF.Anzahl_Y);
            }

            // Sending starts only after the erase step ended with None and no abort is pending.
            // Otherwise result keeps its erase outcome and control goes straight to SYSTEM_IDLE.
            if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                // Counter is the byte offset of the next unacknowledged block. MaxCounter is that
                // block's 1-based number, which the device must echo in Packet_Counter.
                // PacketFailure counts failed attempts for that block. retry_stopmode is declared
                // outside the loop, so a resend still pending at the end of one pass makes the
                // next pass skip the normal send and go straight to E_SEND_LAST_PACKET.
                int Counter = 0;
                Int16 MaxCounter = 1;
                Int16 PacketFailure = 0;
                bool retry_stopmode = false;
                while (Counter < tempCounter && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    // A fresh command is built on each pass from the Upload step code. A zero
                    // DataBufferLength ends the loop with PacketSendError. A zero
                    // UploadDataBufferLength ends it with result still None and Counter short, so
                    // the checks below do not report Success unless nothing was to be sent.
                    ConnectionConfig.Command cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", UploadCmd, (int)DynEnums.ValueOf("Upload_Sequence_Definition.Upload", DeviceId)), 0, CurrentSendMode, DeviceId);
                    if (cmd.DataBufferLength == 0) { result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId); break; }
                    if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                    // TotalBlocks is the byte count divided by the block size, rounded up: 1000
                    // bytes in 256-byte blocks gives 3 with remainder 232, so 4 blocks.
                    cmd.TotalBlocks = (Int16)(tempCounter / cmd.UploadDataBufferLength);
                    if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks = (Int16)(cmd.TotalBlocks + 1); }
                    // SendCounter is this block's number, the value the reply's Packet_Counter is
                    // compared with below.
                    cmd.SendCounter = MaxCounter;

                    // Every block is a full UploadDataBufferLength except the last, which takes
                    // what remains: at Counter 768 of 1000 with 256-byte blocks, 232 bytes are
                    // copied.
                    int tempPageSize = cmd.UploadDataBufferLength;
                    if (tempCounter < (Counter + tempPageSize)) { tempPageSize = tempCounter - Counter; }
                    Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);

                    // Progress is set from the block number before the send, so block 2 of 4 shows
                    // 50 and the last block shows 100 while it is still unacknowledged. A
                    // single-block upload leaves the value unchanged.
                    if (cmd.TotalBlocks > 1 && cmd.SendCounter != 0) { CurrentProcessPercent = (cmd.SendCounter * 100) / cmd.TotalBlocks; }
                    // A set LastPacket sends this block through the E_SEND_LAST_PACKET path once
                    // and clears the flag.
                    if (LastPacket) { retry_stopmode = true; LastPacket = false; }

                    if (!retry_stopmode)
                    {
                        if (SendCommand(ref cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            // An echo equal to MaxCounter acknowledges the block: the failure
                            // count resets, and the block number and byte offset both move on. An
                            // echo below MaxCounter changes nothing, so the same block is sent
                            // again on the next pass without counting a failure.
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            // This check runs after any advance, so it compares against the next
                            // block number. A device that is ahead sets PacketFailure to 10, which
                            // allows exactly one resend; if that resend fails or is answered ahead
                            // again, the limit is hit at once and the upload fails.
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        else
                            retry_stopmode = true;
                    }

                    // Resend path: the bytes at Counter are sent again with the E_SEND_LAST_PACKET
                    // code and Act taken from Command_Ack of the Upload step code, and the echo is
                    // judged as above. PacketFailure is raised here and, if the resend also fails,
                    // again at the end of the pass. Starting from zero, the sixth failed resend in
                    // a row therefore reaches 11 and ends with PacketSendError.
                    if (retry_stopmode)
                    {
                        retry_stopmode = false;
                        PacketFailure = (Int16)(PacketFailure + 1);

                        cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        // A zero block size for the resend command ends the loop with result still
                        // None.
                        if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                        cmd.SendCounter = MaxCounter;

                        cmd.TotalBlocks = (Int16)(tempCounter / cmd.UploadDataBufferLength);
                        if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks = (Int16)(cmd.TotalBlocks + 1); }
                            
                        // tempPageSize still holds the size worked out for this block above, so
                        // the resend carries exactly the block being repeated.
                        Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);
                        cmd.Act = ConnectionConfig.Command_Ack((int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", UploadCmd, (int)DynEnums.ValueOf("Upload_Sequence_Definition.Upload", DeviceId)), ConnectedDeviceType, DeviceId);
                        if (SendCommand(ref cmd) != (int)DynEnums.ValueOf("Command_State.Success", DeviceId)) retry_stopmode = true;
                        else
                        {
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        if ((retry_stopmode) && (PacketFailure >= 10))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId);
                            break;
                        }
                    }
                    // Second increment for a pass whose resend is still pending; because of it,
                    // each failed resend counts twice toward the limit of 10.
                    if (retry_stopmode) { PacketFailure = (Int16)(PacketFailure + 1); }
       
                }

                // Reached with None only when the send loop ended without an error; an abort
                // during sending skips this and keeps None.
                if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    // Compact devices need every byte acknowledged and a successful Finilize step
                    // command sent with 0x01. Anything else, including a short byte count, is
                    // FinilizeError.
                    if (ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) //Compact
                    {
                        if ((Counter == tempCounter) && (SendCommand((int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", UploadCmd, (int)DynEnums.ValueOf("Upload_Sequence_Definition.Finilize", DeviceId)), 0x01, 0).State == (int)DynEnums.ValueOf("Command_State.Success", DeviceId)))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId);
                        }
                        else { result = (int)DynEnums.ValueOf("Upload_State.FinilizeError", DeviceId); }
                    }
                    else if (ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) || ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)) //Modular and SCP
                    {
                        // Modular, SCP and Modular200 succeed when every byte to be sent is
                        // acknowledged. For any other device type the result stays None.
                        if (Counter == tempCounter) { result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId); }
                    }
                }
            }

            // Sent on every path past the entry checks, including erase failures and aborts.
            // Setting Transmit_State to Idle clears an Abort so the next upload can run.
            // UploadState is written last because the waiting Upload call reads it once this
            // thread has ended.
            SendCommand((int)DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0x00, CurrentSendMode);
            Transmit_State = (int)DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            UploadState = result;
        }

        /// <summary>
        /// Same erase, send and finish steps as UploadCommandHandler, but using the FW entries of
        /// Upload_Sequence and Upload_Erase_Wait, with HeaderData added to the erase command and
        /// without the SMF length handling.
        /// </summary>
        void UploadFWCommandHandler(byte[] buffer, byte HeaderData)
        {
            DateTime startDate = DateTime.Now;
            if (buffer == null) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }
            int result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId);
            // Null buffer or a device not in Stop: None, with no SYSTEM_IDLE and Transmit_State
            // untouched.
            if (Device_State != (int)DynEnums.ValueOf("Device_State.Stop", DeviceId)) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }
            
            startDate = DateTime.Now;

            result = (int)DynEnums.ValueOf("Upload_State.EraseFlashError", DeviceId);
            bool bFirst = false;
            while (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
            {
                ConnectionConfig.Command erase_cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", (int)DynEnums.ValueOf("UploadCommand.FW", DeviceId), (int)DynEnums.ValueOf("Upload_Sequence_Definition.Initialize", DeviceId)), 0, CurrentSendMode, DeviceId);
                // HeaderData goes into Data[1] of every erase command, the first and each repeat,
                // while Data[0] carries 0x01 and then 0x02 as in the sequence upload.
                erase_cmd.StopModeSendPacket.Data[1] = HeaderData;
                if (!bFirst) { erase_cmd.StopModeSendPacket.Data[0] = 0x01; bFirst = true; }
                else { erase_cmd.StopModeSendPacket.Data[0] = 0x02; }
                if (SendCommand(ref erase_cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId) && erase_cmd.RecievePacket.Data[0] == 0x02) { result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); break; }

                if (!DynDicts.IntToBool(DynDicts.ValueOf(DeviceId, "Upload_Erase_Wait", (int)DynEnums.ValueOf("UploadCommand.FW", DeviceId), 0))) { result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); break; }

                //Wait for erasing
                if (DateTime.Now.Subtract(startDate).TotalMilliseconds > ConnectionConfig.EraseFlash_Timeout) { result = (int)DynEnums.ValueOf("Upload_State.EraseFlashTimeout", DeviceId); break; }
                // Polls every 20 ms until a 0x02 reply, a no-wait FW sequence, the erase timeout
                // or an abort.
                Wait(20);
            }

            // Firmware is always sent whole: the byte count is the buffer length.
            int tempCounter = buffer.Length;
            if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                int Counter = 0;
                Int16 MaxCounter = 1;
                Int16 PacketFailure = 0;
                bool retry_stopmode = false;
                // Same block loop, offsets, progress and resend rules as in UploadCommandHandler,
                // using the FW Upload step code.
                while (Counter < tempCounter && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    ConnectionConfig.Command cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", (int)DynEnums.ValueOf("UploadCommand.FW", DeviceId), (int)DynEnums.ValueOf("Upload_Sequence_Definition.Upload", DeviceId)), 0, CurrentSendMode, DeviceId);
                    if (cmd.DataBufferLength == 0) { result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId); break; }
                    if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                    cmd.TotalBlocks = (Int16)(tempCounter / cmd.UploadDataBufferLength);
                    if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks += 1; }
                    cmd.SendCounter = MaxCounter;

                    int tempPageSize = cmd.UploadDataBufferLength;
                    if (tempCounter < (Counter + tempPageSize)) { tempPageSize = tempCounter - Counter; }
                    Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);

                    if (cmd.TotalBlocks > 1 && cmd.SendCounter != 0) { CurrentProcessPercent = (cmd.SendCounter * 100) / cmd.TotalBlocks; }
                    if (LastPacket) { retry_stopmode = true; LastPacket = false; }

                    if (!retry_stopmode)
                    {
                        if (SendCommand(ref cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        else
                            retry_stopmode = true;
                    }

                    if (retry_stopmode)
                    {
                        retry_stopmode = false;
                        PacketFailure = (Int16)(PacketFailure + 1);

                        cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                        cmd.SendCounter = MaxCounter;

                        // buffer.Length equals tempCounter in this handler, so this block count
                        // matches the one used for the normal send.
                        cmd.TotalBlocks = (Int16)(buffer.Length / cmd.UploadDataBufferLength);
                        if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks += 1; }
                            
                        Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);
                        cmd.Act = ConnectionConfig.Command_Ack((int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", (int)DynEnums.ValueOf("UploadCommand.FW", DeviceId), (int)DynEnums.ValueOf("Upload_Sequence_Definition.Upload", DeviceId)), ConnectedDeviceType, DeviceId);
                        if (SendCommand(ref cmd) != (int)DynEnums.ValueOf("Command_State.Success", DeviceId)) retry_stopmode = true;
                        else
                        {
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        if ((retry_stopmode) && (PacketFailure >= 10))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId);
                            break;
                        }
                    }
                    if (retry_stopmode) { PacketFailure = (Int16)(PacketFailure + 1); }
                }
                
                if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    // Compact firmware uploads end with the FW Finilize step. Modular, Modular200
                    // and SCP depend on the byte count alone, and other device types keep None.
                    if (ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId)) //Compact
                    {
                        if ((Counter == tempCounter) && (SendCommand((int)DynDicts.ValueOf(DeviceId, "Upload_Sequence", (int)DynEnums.ValueOf("UploadCommand.FW", DeviceId), (int)DynEnums.ValueOf("Upload_Sequence_Definition.Finilize", DeviceId)), 0x01, 0).State == (int)DynEnums.ValueOf("Command_State.Success", DeviceId)))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId);
                        }
                        else { result = (int)DynEnums.ValueOf("Upload_State.FinilizeError", DeviceId); }
                    }
                    else if (ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) || ConnectedDeviceType == (int)DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)) //Modular and SCP
                    {
                        // Counter grows only by acknowledged block sizes, so reaching
                        // buffer.Length means the final partial block was acknowledged too.
                        if (Counter == buffer.Length) { result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId); }
                    }
                }
            }

            // Same closing steps as the sequence upload: SYSTEM_IDLE, then Transmit_State Idle,
            // then UploadState for the waiting caller.
            SendCommand((int)DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0x00, CurrentSendMode);
            Transmit_State = (int)DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            UploadState = result;
        }

        /// <summary>
        /// Writes buffer to the device with DS_UPLDATABLOCK_FRAM blocks after selecting flash
        /// sector 1. There is no erase and no finish command; success depends only on every byte
        /// being acknowledged, and each reply must also carry 10 in Data[0].
        /// </summary>
        void UploadFRAMCommandHandler(byte[] buffer)
        {
            DateTime startDate = DateTime.Now;

            if (buffer == null) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }
            int result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId);
            if (Device_State != (int)DynEnums.ValueOf("Device_State.Stop", DeviceId)) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }

            startDate = DateTime.Now;
            int tempCounter = buffer.Length;
            // Declared outside the send block because the success check at the end reads Counter
            // even when the sector switch failed or an abort skipped sending.
            int Counter = 0;

            //Flash sector set to sector 1
            if (SetFlashSector((int)DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", DeviceId)) == false) { result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId); }

            // A failed sector switch leaves PacketSendError and skips sending, but SYSTEM_IDLE is
            // still sent below.
            if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
            {
                Counter = 0;
                Int16 MaxCounter = 1;
                Int16 PacketFailure = 0;
                bool retry_stopmode = false;
                while (Counter < tempCounter && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    ConnectionConfig.Command cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FRAM", DeviceId), 0, CurrentSendMode, DeviceId);
                    if (cmd.DataBufferLength == 0) { result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId); break; }
                    if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                    cmd.TotalBlocks = (Int16)(tempCounter / cmd.UploadDataBufferLength);
                    if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks += 1; }
                    cmd.SendCounter = MaxCounter;

                    int tempPageSize = cmd.UploadDataBufferLength;
                    if (tempCounter < (Counter + tempPageSize)) { tempPageSize = tempCounter - Counter; }
                    Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);

                    if (cmd.TotalBlocks > 1 && cmd.SendCounter != 0) { CurrentProcessPercent = (cmd.SendCounter * 100) / cmd.TotalBlocks; }
                    if (LastPacket) { retry_stopmode = true; LastPacket = false; }

                    if (!retry_stopmode)
                    {
                        // On the normal send, a reply without 10 in Data[0] is not a failure by
                        // itself; it only sends the block down the resend path.
                        if (SendCommand(ref cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (cmd.RecievePacket.Data[0] != 10) retry_stopmode = true; //Response correct code recived
                            else
                            {
                                if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                                {
                                    retry_stopmode = false;
                                    PacketFailure = 0;
                                    MaxCounter = (Int16)(MaxCounter + 1);
                                    Counter = Counter + tempPageSize;
                                }
                                if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                            }
                        }
                        else
                            retry_stopmode = true;
                    }

                    if (retry_stopmode)
                    {
                        retry_stopmode = false;
                        PacketFailure = (Int16)(PacketFailure + 1);

                        cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                        cmd.SendCounter = MaxCounter;

                        cmd.TotalBlocks = (Int16)(buffer.Length / cmd.UploadDataBufferLength);
                        if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks += 1; }
                        Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);
                        cmd.Act = ConnectionConfig.Command_Ack((int)DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_FRAM", DeviceId), ConnectedDeviceType, DeviceId);
                        if (SendCommand(ref cmd) != (int)DynEnums.ValueOf("Command_State.Success", DeviceId)) retry_stopmode = true;
                        else
                        {
                            // On a resend, a missing 10 ends the upload at once with
                            // EraseFlashError rather than PacketSendError, and no further resend
                            // is tried.
                            if (cmd.RecievePacket.Data[0] != 10)
                            {
                                result = (int)DynEnums.ValueOf("Upload_State.EraseFlashError", DeviceId);
                                retry_stopmode = true;
                                break;
                            }

                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        if ((retry_stopmode) && (PacketFailure >= 10))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId);
                            break;
                        }
                    }
                    // Same double count as in the other handlers, so six failed resends in a row
                    // end the upload.
                    if (retry_stopmode) { PacketFailure = (Int16)(PacketFailure + 1); }
                }
            }

            // A FRAM upload that ended with None counts as Success only when every byte was
            // acknowledged.
            if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Counter == tempCounter)) { result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId); }

            // Closing steps match the other handlers, so an abort is cleared and the result
            // becomes visible to UploadFRAM.
            SendCommand((int)DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0x00, CurrentSendMode);
            Transmit_State = (int)DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            UploadState = result;
        }

        /// <summary>
        /// Sends buffer using UploadCmd directly as the block command code, not looked up in
        /// Upload_Sequence. There is no erase, no sector selection and no finish command.
        /// </summary>
        void UploadRawCommandHandler(byte[] buffer, int UploadCmd)
        {
            DateTime startDate = DateTime.Now;
            if (buffer == null) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }
            // A raw upload starts as None. It becomes Success only when every byte is
            // acknowledged, so an abort reports None.
            int result = (int)DynEnums.ValueOf("Upload_State.None", DeviceId);
            if (Device_State != (int)DynEnums.ValueOf("Device_State.Stop", DeviceId)) { UploadState = (int)DynEnums.ValueOf("Upload_State.None", DeviceId); return; }

            startDate = DateTime.Now;
            int tempCounter = buffer.Length;

            // An abort pending before the start skips sending entirely and reports None.
            if (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId))
            {
                CurrentProcessPercent = 0;
                int Counter = 0;
                Int16 MaxCounter = 1;
                Int16 PacketFailure = 0;
                bool retry_stopmode = false;
                while (Counter < tempCounter && (Transmit_State != (int)DynEnums.ValueOf("Transmit_State.Abort", DeviceId)))
                {
                    // Each block uses UploadCmd as its command code. Block sizes, progress and
                    // echo checks follow the sequence upload.
                    ConnectionConfig.Command cmd = new ConnectionConfig.Command(ConnectedDeviceType, UploadCmd, 0, CurrentSendMode, DeviceId);
                    if (cmd.DataBufferLength == 0) { result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId); break; }
                    if (cmd.UploadDataBufferLength == 0) { retry_stopmode = true; break; }
                    cmd.TotalBlocks = (Int16)(tempCounter / cmd.UploadDataBufferLength);
                    if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks = (Int16)(cmd.TotalBlocks + 1); }
                    cmd.SendCounter = MaxCounter;

                    int tempPageSize = cmd.UploadDataBufferLength;
                    if (tempCounter < (Counter + tempPageSize)) { tempPageSize = tempCounter - Counter; }
                    Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);
                    if (cmd.TotalBlocks > 1 && cmd.SendCounter != 0) { CurrentProcessPercent = (cmd.SendCounter * 100) / cmd.TotalBlocks; }
                    if (LastPacket) { retry_stopmode = true; LastPacket = false; }

                    if (!retry_stopmode)
                    {
                        if (SendCommand(ref cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        else
                            retry_stopmode = true;
                    }

                    if (retry_stopmode)
                    {
                        retry_stopmode = false;
                        PacketFailure = (Int16)(PacketFailure + 1);
                        // The resend takes Act from Command_Ack of UploadCmd itself, so it is
                        // acknowledged like the block it repeats.
                        cmd = new ConnectionConfig.Command(ConnectedDeviceType, (int)DynEnums.ValueOf("Command_Code.E_SEND_LAST_PACKET", DeviceId), 3, CurrentSendMode, DeviceId);
                        cmd.SendCounter = MaxCounter;

                        cmd.TotalBlocks = (Int16)(buffer.Length / cmd.UploadDataBufferLength);
                        if (tempCounter % cmd.UploadDataBufferLength != 0) { cmd.TotalBlocks = (Int16)(cmd.TotalBlocks + 1); }

                        Buffer.BlockCopy(buffer, Counter, cmd.StopModeSendPacket.Data, 0, tempPageSize);
                        cmd.Act = ConnectionConfig.Command_Ack(UploadCmd, ConnectedDeviceType, DeviceId);
                        if (SendCommand(ref cmd) == (int)DynEnums.ValueOf("Command_State.Success", DeviceId))
                        {
                            if (cmd.RecievePacket.Packet_Counter == MaxCounter)
                            {
                                retry_stopmode = false;
                                PacketFailure = 0;
                                MaxCounter = (Int16)(MaxCounter + 1);
                                Counter = Counter + tempPageSize;
                            }
                            if (cmd.RecievePacket.Packet_Counter > MaxCounter) { PacketFailure = 10; retry_stopmode = true; }
                        }
                        else
                            retry_stopmode = true;

                        if ((retry_stopmode) && (PacketFailure >= 10))
                        {
                            result = (int)DynEnums.ValueOf("Upload_State.PacketSendError", DeviceId);
                            break;
                        }
                    }

                    if (retry_stopmode) { PacketFailure = (Int16)(PacketFailure + 1); }
                }
                // Success requires every byte to be acknowledged. PacketSendError, or a short
                // count after a zero block size, keeps the earlier result.
                if ((result == (int)DynEnums.ValueOf("Upload_State.None", DeviceId)) && (Counter == tempCounter)) { result = (int)DynEnums.ValueOf("Upload_State.Success", DeviceId); }
            }

            SendCommand((int)DynEnums.ValueOf("Command_Code.SYSTEM_IDLE", DeviceId), 0x00, CurrentSendMode);
            Transmit_State = (int)DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
            UploadState = result;
        }

        /// <summary>
        /// Runs UploadCommandHandler on a new thread stored in UploadDownload and blocks the caller
        /// until that thread ends. A non-null UploadDownload makes the call return None at once
        /// without sending anything.
        /// </summary>
        public int Upload(byte[] buffer, int UploadCmd)
        {
            if (UploadDownload != null) { return (int)DynEnums.ValueOf("Upload_State.None", DeviceId); }

            this.UploadDownload = new Thread(delegate() { UploadCommandHandler(buffer, UploadCmd); });
            this.UploadDownload.Start();
            // Polled through Wait every 40 ms, so when called on an STA thread, window messages
            // keep being processed while the upload runs.
            while (UploadDownload.IsAlive) { Wait(40); }
            // Cleared after the thread ends so that a later call is allowed. The return value is
            // whatever the handler wrote to UploadState last.
            UploadDownload = null;
            return UploadState;
        }

        /// <summary>
        /// Same start, wait and result as Upload, running UploadFWCommandHandler with the header
        /// byte.
        /// </summary>
        public int UploadFW(byte[] buffer, byte HeaderData)
        {
            if (UploadDownload != null) { return (int)DynEnums.ValueOf("Upload_State.None", DeviceId); }

            this.UploadDownload = new Thread(delegate() { UploadFWCommandHandler(buffer, HeaderData); });
            this.UploadDownload.Start();
            while (UploadDownload.IsAlive) { Wait(40); }
            UploadDownload = null;
            return UploadState;
        }

        /// <summary>
        /// Same start, wait and result as Upload, running UploadFRAMCommandHandler.
        /// </summary>
        public int UploadFRAM(byte[] buffer)
        {
            if (UploadDownload != null) { return (int)DynEnums.ValueOf("Upload_State.None", DeviceId); }
            this.UploadDownload = new Thread(delegate() { UploadFRAMCommandHandler(buffer); });
            this.UploadDownload.Start();
            while (UploadDownload.IsAlive) { Wait(40); }
            UploadDownload = null;
            return UploadState;
        }

        /// <summary>
        /// Same start, wait and result as Upload, running UploadRawCommandHandler with the caller's
        /// command code.
        /// </summary>
        public int UploadRaw(byte[] buffer, int UploadCmd)
        {
            if (UploadDownload != null) { return (int)DynEnums.ValueOf("Upload_State.None", DeviceId); }

            this.UploadDownload = new Thread(delegate() { UploadRawCommandHandler(buffer, UploadCmd); });
            this.UploadDownload.Start();
            while (UploadDownload.IsAlive) { Wait(40); }
            UploadDownload = null;
            return UploadState;
        }

        /// <summary>
        /// Blocks the calling thread for about milisec milliseconds of wall-clock time, sleeping 1
        /// ms per step and calling DoEvents each time; zero or a negative value returns at once.
        /// The actual wait can overrun by one DoEvents call plus the Sleep granularity.
        /// </summary>
        public static void Wait(int milisec)
        {
            DateTime StartWaitTime;
            StartWaitTime = DateTime.Now;
            while ((DateTime.Now.Subtract(StartWaitTime).TotalMilliseconds < milisec))
            {
                DoEvents(); //To prevent the Windows freeze
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Application.DoEvents on a UI (STA) thread only. The connection's worker threads and the
        /// serial port's event thread own no window: under Mono's X11 driver a DoEvents there takes
        /// the display's events that the UI thread waits for, which then hangs (e.g. redrawing a
        /// scroll bar).
        /// </summary>
        private static void DoEvents()
        {
            // Only threads set to STA, such as the usual Windows Forms UI thread, pump messages
            // here; on all other threads the caller's loop just sleeps.
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
                Application.DoEvents();
        }
    }
}
