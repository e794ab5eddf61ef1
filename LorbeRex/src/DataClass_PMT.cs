/*
 * Locks a connected device for PMT use after the configuration and offset table have been sent,
 * validated and confirmed by the user. It checks that a project and a CRC table are loaded, starts
 * the device, checks the firmware version, builds the offset table, switches to Stop mode, uploads
 * the original configuration and the offset table, reads back the CRC values, restores the earlier
 * run or stop state, and asks for confirmation before setting the verified flags. Compact and
 * Modular devices use different upload commands at each step. Status text goes to Boarding, and
 * every failure sets a translated error_message before returning false.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;
using ConnectionClassLibrary;
using AlneZo;
using AlneZo.Localization;
using AlneZo.Logging;

namespace LorbeRex
{
    public partial class DataClass : IDisposable
    {
        /// <summary>
        /// Returns true only when the user confirmed and every verified flag was set. With warn
        /// false, no warning or result dialogs appear, but the final Yes/No confirmation is still
        /// shown.
        /// </summary>
        public bool PMTLockConfigbutton(out string error_message, bool warn = true)
        {
            // Stays empty on success, so callers can treat an empty string as no error.
            error_message = "";
            if (!this.MyParentClass.IsConfigLoaded)
            {
                error_message = FastTranslate.Translate("No Project loaded !", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // This check uses the connection's reported type, not the project's Device_Type. Any
            // other type skips the CRC check.
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                if (MyParentClass.CRC_Table_Compact == null)
                {
                    error_message = FastTranslate.Translate("CRC not present !", MyParentClass.languageID);
                    if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

            }
            else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                if (MyParentClass.CRC_Table_Modular == null)
                {
                    error_message = FastTranslate.Translate("CRC not present !", MyParentClass.languageID);
                    if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            // Captured before StartDevice and GotoStop change the state, so the run or stop mode
            // can be restored after the CRCs are read.
            int CurrentDeviceState = this.ConnectClass.Device_State;
            if (!this.StartDevice(warn,true))
                return false;
            this.Boarding = "Checking Firmware Version ...";
            // From IsSupportVersion, 2 means the firmware is too old and 0 means the device info
            // could not be read; any other value continues. If Device_Type is neither Compact nor
            // Modular, cond stays 0 and the method fails with the "cannot be retrieved" message.
            int cond = 0;
            if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                cond = IsSupportVersion(Config.MinPMTSupportVersion_Compact);
            }
            else if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                cond = IsSupportVersion(Config.MinPMTSupportVersion_Modular);
            }
            if (cond == 2)
            {
                error_message = FastTranslate.Translate("This firmware version does not support PMT functions!", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            if (cond == 0)
            {
                error_message = FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            this.Boarding = FastTranslate.Translate("Preparing Device ...", MyParentClass.languageID);
            ConnectClass.Wait(500);
            int error_position = 0;
            // Get_Offset_Table runs with a fresh generator in ReportGen, which is reset to null
            // once a table exists.
            ReportGen = new LibSMXReport.ReportGenerator();
            ConnectionConfig.PMT_OFFSET_TYPE table = Get_Offset_Table(out error_position, false);
            if (table == null)
            {
                error_message = FastTranslate.Translate("Cannot generate offset table !", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            ReportGen = null;
            UploadState _uploadstate = UploadState.None;
            // Reading GotoStop performs the switch to Stop mode and reports whether it worked. The
            // uploads below run only in Stop mode.
            if (!this.ConnectClass.GotoStop)
            {
                error_message = FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            // The project's device type must equal the connected one, so the upload branches
            // below, which switch on Device_Type, match the hardware.
            if (!(this.MyParentClass.Device_Type == this.ConnectClass.ConnectedDeviceType))
            {
                error_message = FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            ConnectClass.Wait(1000);
            this.Boarding = FastTranslate.Translate("Sending Original Configuration",  MyParentClass.languageID);
            // The first 500 bytes of OrgCfg are skipped. For example, a 2548-byte OrgCfg sends
            // 2048 bytes copied from offset 500. An OrgCfg shorter than 500 bytes gives a negative
            // length, and the array allocation throws.
            Byte[] download_data = new Byte[Device.OrgCfg.Length - 500];
            Buffer.BlockCopy(Device.OrgCfg, 500, download_data, 0, download_data.Length);

            // _uploadstate is still None here, so this block always runs and leaves Success only
            // when the upload reports success.
            if (_uploadstate == DataClass.UploadState.None)
            {
                if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // Compact devices take the configuration in a single Upload with the
                    // Config_Ori command.
                    if (this.ConnectClass.Upload(download_data, DynEnums.ValueOf("UploadCommand.Config_Ori", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
                        _uploadstate = UploadState.Success;
                }
                else if (this.MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    // Modular devices first get a VALINIT command. The raw VALCFGORI upload is
                    // tried only if that command succeeds.
                    ConnectionConfig.Command cmd = new ConnectionConfig.Command(this.ConnectClass.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_PMT_VALINIT", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
                    if (ConnectClass.SendCommand(ref cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                        if (ConnectClass.UploadRaw(download_data, DynEnums.ValueOf("Command_Code.DS_PMT_VALCFGORI", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
                            _uploadstate = UploadState.Success;
                }
            }

            // Any failed command or upload leaves the state at None, which ends the method here.
            if (!(_uploadstate == DataClass.UploadState.Success))
            {

                error_message = FastTranslate.Translate("Cannot send configuration !", MyParentClass.languageID);
                if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Boarding = "";
                return false;
            }
            this.Boarding = FastTranslate.Translate("Sending Offset Table", MyParentClass.languageID);
            //Marshaling
            download_data = new byte[Marshal.SizeOf(table)];
            IntPtr ptrInst = Marshal.AllocHGlobal(Marshal.SizeOf(table));
            Marshal.StructureToPtr(table, ptrInst, true);
            Marshal.Copy(ptrInst, download_data, 0, Marshal.SizeOf(table));
            // The unmanaged buffer is freed as soon as its bytes are copied out.
            Marshal.FreeHGlobal(ptrInst);

            // On Modular devices the table goes up raw with VALOT, and then a VALFIN command
            // returns a validation result in its receive packet.
            if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                if (_uploadstate == DataClass.UploadState.Success)
                {
                    if (this.ConnectClass.UploadRaw(download_data, DynEnums.ValueOf("Command_Code.DS_PMT_VALOT", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
                    {
                        ConnectionConfig.Command cmd = new ConnectionConfig.Command(this.ConnectClass.ConnectedDeviceType, DynEnums.ValueOf("Command_Code.DS_PMT_VALFIN", DeviceId), 0, this.ConnectClass.CurrentSendMode, DeviceId);
                        // Holds the first 6 reply bytes: byte 0 is the configuration check, byte 1
                        // is the offset table check, bytes 2–3 are the configuration error offset
                        // and bytes 4–5 are the table entry, each read as Int16.
                        byte[] buffer = new byte[6];
                        this.Boarding = "";
                        if (ConnectClass.SendCommand(ref cmd) == DynEnums.ValueOf("Command_State.Success", DeviceId))
                            Array.Copy(cmd.RecievePacket.Data, buffer, 6);
                        else
                        {
                            // Transmit_State goes back to Idle on every exit from this exchange,
                            // whether it succeeded or failed.
                            ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                            _uploadstate = UploadState.Error;
                            error_message = FastTranslate.Translate("Cannot do validation check!", MyParentClass.languageID);
                            if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                        // Both check bytes must be 0x01. For example, the reply
                        // {0x01,0x00,0,0,0x07,0x00} fails only the table check, and on a
                        // little-endian machine it reports entry 7.
                        if (buffer[0] == 0x01 && buffer[1] == 0x01)
                            _uploadstate = DataClass.UploadState.Success;
                        else
                        {
                            _uploadstate = UploadState.Error;
                            // When warn is false, nothing returns here; the Error state leads to
                            // the general "Cannot send Offset Table" message below. When warn is
                            // true, the detailed message is returned, which is empty if neither
                            // byte is 0x00.
                            if (warn)
                            {
                                string msg = "";

                                if (buffer[0] == 0x00)
                                {
                                    msg = FastTranslate.Translate("There is error in configuration validating at offset: ", MyParentClass.languageID) + BitConverter.ToInt16(buffer, 2).ToString()+System.Environment.NewLine;
                                }

                                if (buffer[1] == 0x00)
                                {
                                    msg += FastTranslate.Translate("There is error in Offset Table validating at offset table entry: ", MyParentClass.languageID) + BitConverter.ToInt16(buffer, 4).ToString();
                                }
                                error_message = msg;
                                if (msg.Length > 0)
                                    if (warn)
                                        DiMessageHelper.ShowMessage(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                                
                            }
                        }
                    }
                    else
                    {
                        // A failed VALOT upload also ends in the general offset-table failure
                        // below.
                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                        _uploadstate = UploadState.Error;
                    }
                }
            }
            else if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // Compact devices take the table through Upload with the Offset_Table command, and
                // there is no separate validation reply.
                if (this.ConnectClass.Upload(download_data, DynEnums.ValueOf("UploadCommand.Offset_Table", DeviceId)) == DynEnums.ValueOf("Upload_State.Success", DeviceId))
                    _uploadstate = DataClass.UploadState.Success;
                else
                    _uploadstate = DataClass.UploadState.Error;
            }

            if (!(_uploadstate == DataClass.UploadState.Success))
            {
                error_message = FastTranslate.Translate("Cannot send Offset Table !", MyParentClass.languageID);
                this.Boarding = "";
                if (warn)  DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Stay zero until the device's CRC table is read. Only Compact and Modular can reach
            // this point, because the device type was already matched.
            UInt32 CRC_LDV = 0;
            UInt32 CRC_PDV = 0;
            UInt32 CRC_PEV = 0;

            if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // The CRCs are read from the device after both uploads and shown to the user for
                // comparison with the Validation Report.
                ConnectionConfig.PMT_CRC_Compact _crc = this.ConnectClass.Download_CRC_TABLE_Compact();
                if (_crc == null)
                {
                    error_message = FastTranslate.Translate("Cannot read CRC table !", MyParentClass.languageID);
                    if(warn)DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Boarding = "";
                    return false;
                }

                CRC_LDV = _crc.CRC_LDV;
                CRC_PDV = _crc.CRC_PDV;
                CRC_PEV = _crc.CRC_PEV;
            }
            else if (this.ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ConnectionConfig.PMT_CRC_Modular _crc = this.ConnectClass.Download_CRC_TABLE_Modular();
                if (_crc == null)
                {
                    error_message = FastTranslate.Translate("Cannot read CRC table !", MyParentClass.languageID);
                    if (warn) DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Boarding = "";
                    return false;
                }

                CRC_LDV = _crc.CRC_LDV;
                CRC_PDV = _crc.CRC_PDV;
                CRC_PEV = _crc.CRC_PEV;
            }

            // Puts the device back in Stop if it was stopped before, otherwise in Run. Both
            // results are ignored, so a failed switch does not stop the lock.
            if(CurrentDeviceState == DynEnums.ValueOf("Device_State.Stop", DeviceId))
            {
                if (this.ConnectClass.GotoStop)
                { }
            }
            else if (this.ConnectClass.GotoRun)
            { }
            
            // Placeholders {0}–{4} take the serial number, the upload count and the three CRCs.
            // Translations must keep all five placeholders.
            String info_UploadCount = String.Format(FastTranslate.Translate("By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.\n\nSerial number of the device to be locked:\t{0}\n\nTransfer Count:\t\t\t{1}\n\nCRC for the PLC Code LDV:\t\t{2}\nCRC for the parameter data PDV:\t{3}\nCRC for the Offset Table PEV:\t\t{4}\n\nBy clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\nSet the device to 'locked' now?\n", MyParentClass.languageID), DeviceSerialNumber, DeviceUploadCounter, CRC_LDV, CRC_PDV, CRC_PEV);
            // Shown whatever the value of warn, because locking always needs an explicit Yes.
            DialogResult iResult = DiMessageHelper.ShowMessage(info_UploadCount, FastTranslate.Translate("Warning", MyParentClass.languageID), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (iResult == DialogResult.Yes)
            {
                // Compact devices need only SetConfig_Verified, while Modular devices also need
                // SetProgram_Verified. SetProgram_Verified is read even if the first step failed,
                // and either failure makes the lock fail.
                bool flg = true;
                if (!ConnectClass.SetConfig_Verified)
                    flg = false;

                if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    if (!ConnectClass.SetProgram_Verified)
                        flg = false;
                if (flg)
                {
                    if (warn)
                        DiMessageHelper.ShowMessage(FastTranslate.Translate("Device checked and locked Successfully.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Boarding = "";
                }
                else
                {
                    error_message = FastTranslate.Translate("Cannot check and lock the Device!", MyParentClass.languageID);
                    if (warn)  DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Boarding = "";
                    return false;
                }
            }
            else
            {
                // Cancelling shows no dialog and returns false with this message.
                error_message = FastTranslate.Translate("Locking cancelled !", MyParentClass.languageID);
                return false;

            }
            // Reached only after a confirmed and successful lock.
            this.Boarding = "";
            return true;

        }
    }
}
