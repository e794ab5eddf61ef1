/*
 * Fills the diagnosis tabs of the control with values from device data and manages which view is
 * active. Each Show method takes a data object, or reads a field such as FBus, SDDC_Modular or
 * SMMC_DIAG, and writes its values into fixed row and cell positions of a grid or text box. Each
 * Hide method writes "-" over a grid. Status codes are turned into text with FastTranslate in the
 * language set by CLanguageID. Tab Enter handlers set DisplayMode to choose the active view, and
 * the tabs that depend on a device first rebuild their device list. Function block rows are kept
 * in FBIndexes so a double-click can find the block behind a row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ConnectionClassLibrary;
using static ConnectionClassLibrary.ConnectionConfig;

using AlneZo;

namespace Diagnosis
{
    public partial class DiagnosisControl : UserControl
    {
        /// <summary>
        /// Fills one row per FBus slot for slots 0 to 7, so the grid needs at least 8 rows. When
        /// FBus.Data is present it also needs at least 8 entries. Cell 0 gets the 1-based slot
        /// number even when Data is null, so the numbering appears before any data arrives. Returns
        /// without changes if FBus is null.
        /// </summary>
        public void ShowFBusInfo()
        {
            if (FBus == null) return;
            for (int i = 0; i < 8; i++)
            {
                FBusdataGridView.Rows[i].Cells[0].Value = i + 1;
                if (FBus.Data != null)
                {
                    string FSoESA = "-";
                    // Known FSoE state bytes become translated labels. Any other byte is shown as
                    // its decimal number, so a value of 0x10 shows as "16".
                    switch (FBus.Data[i].FSoESA)
                    {
                        case 0x2A: FSoESA = FastTranslate.Translate("FSoE Status RESET", CLanguageID); break;
                        case 0x4E: FSoESA = FastTranslate.Translate("FSoE Status SESSION", CLanguageID); break;
                        case 0x64: FSoESA = FastTranslate.Translate("FSoE Status CONNECTION", CLanguageID); break;
                        case 0x52: FSoESA = FastTranslate.Translate("FSoE Status PARAMETER", CLanguageID); break;
                        case 0x08: FSoESA = FastTranslate.Translate("FSoE Status DATA with Fail-Safe data", CLanguageID); break;
                        case 0x36: FSoESA = FastTranslate.Translate("FSoE Status DATA with Process data", CLanguageID); break;
                        default: FSoESA = FBus.Data[i].FSoESA.ToString(); break;
                    }
                    FBusdataGridView.Rows[i].Cells[1].Value = FSoESA;  
                    FBusdataGridView.Rows[i].Cells[2].Value = FBus.Data[i].FSoEAdr.ToString();
                    String CommFaultReasonMaster = "-";
                    // Codes 0x01 to 0x0B give translated texts. Other codes, 0 included, fall to
                    // the default branch and show as decimal numbers.
                    switch (FBus.Data[i].CommFaultReasonMaster)
                    {
                        case 0x01: CommFaultReasonMaster = FastTranslate.Translate("invalid command", CLanguageID); break;
                        case 0x02: CommFaultReasonMaster = FastTranslate.Translate("unknown command", CLanguageID); break;
                        case 0x03: CommFaultReasonMaster = FastTranslate.Translate("invalid ConnectionID", CLanguageID); break;
                        case 0x04: CommFaultReasonMaster = FastTranslate.Translate("wrong CRC", CLanguageID); break;
                        case 0x05: CommFaultReasonMaster = FastTranslate.Translate("Watchdog expired", CLanguageID); break;
                        case 0x06: CommFaultReasonMaster = FastTranslate.Translate("wrong Slave Address", CLanguageID); break;
                        case 0x07: CommFaultReasonMaster = FastTranslate.Translate("invalid Safe data", CLanguageID); break;
                        case 0x08: CommFaultReasonMaster = FastTranslate.Translate("wrong length of communication parameter", CLanguageID); break;
                        case 0x09: CommFaultReasonMaster = FastTranslate.Translate("invalid Watchdog time", CLanguageID); break;
                        case 0x0A: CommFaultReasonMaster = FastTranslate.Translate("wrong length of application parameter", CLanguageID); break;
                        case 0x0B: CommFaultReasonMaster = FastTranslate.Translate("invalid application parameter", CLanguageID); break;
                        default: CommFaultReasonMaster = FBus.Data[i].CommFaultReasonMaster.ToString(); break;
                    }
                    FBusdataGridView.Rows[i].Cells[3].Value = CommFaultReasonMaster; 
                    String CommFaultReasonSlave = "-";
                    // Uses the same table as the master column, plus the three codes 0x80 to 0x82
                    // that only this slave column decodes.
                    switch (FBus.Data[i].CommFaultReasonSlave)
                    {
                        case 0x01: CommFaultReasonSlave = FastTranslate.Translate("invalid command", CLanguageID); break;
                        case 0x02: CommFaultReasonSlave = FastTranslate.Translate("unknown command", CLanguageID); break;
                        case 0x03: CommFaultReasonSlave = FastTranslate.Translate("invalid ConnectionID", CLanguageID); break;
                        case 0x04: CommFaultReasonSlave = FastTranslate.Translate("wrong CRC", CLanguageID); break;
                        case 0x05: CommFaultReasonSlave = FastTranslate.Translate("Watchdog expired", CLanguageID); break;
                        case 0x06: CommFaultReasonSlave = FastTranslate.Translate("wrong Slave Address", CLanguageID); break;
                        case 0x07: CommFaultReasonSlave = FastTranslate.Translate("invalid Safe data", CLanguageID); break;
                        case 0x08: CommFaultReasonSlave = FastTranslate.Translate("wrong length of communication parameter", CLanguageID); break;
                        case 0x09: CommFaultReasonSlave = FastTranslate.Translate("invalid Watchdog time", CLanguageID); break;
                        case 0x0A: CommFaultReasonSlave = FastTranslate.Translate("wrong length of application parameter", CLanguageID); break;
                        case 0x0B: CommFaultReasonSlave = FastTranslate.Translate("invalid application parameter", CLanguageID); break;
                        case 0x80: CommFaultReasonSlave = FastTranslate.Translate("Program data CRC has changed", CLanguageID); break;
                        case 0x81: CommFaultReasonSlave = FastTranslate.Translate("Configuration data CRC has changed", CLanguageID); break;
                        case 0x82: CommFaultReasonSlave = FastTranslate.Translate("PMT data CRC has changed", CLanguageID); break;
                        default: CommFaultReasonSlave = FBus.Data[i].CommFaultReasonSlave.ToString(); break;
                    }
                    FBusdataGridView.Rows[i].Cells[4].Value = CommFaultReasonSlave;
                }
            }
        }

        /// <summary>
        /// Copies nine encoder box FSoE fields in a fixed order into column 1 of rows 0 to 8. The
        /// grid must already have those rows. A null argument leaves the grid unchanged.
        /// </summary>
        public void ShowFSoE_EncoderBoxInfo(FSoE_EncoderBox_Typ FSoE_EncoderBox)
        {
            if (FSoE_EncoderBox == null) return;
            FSoEdataGridView.Rows[0].Cells[1].Value = FSoE_EncoderBox.FSoE_State.ToString();
            FSoEdataGridView.Rows[1].Cells[1].Value = FSoE_EncoderBox.Error_State.ToString();
            FSoEdataGridView.Rows[2].Cells[1].Value = FSoE_EncoderBox.Slave_Adr.ToString();
            FSoEdataGridView.Rows[3].Cells[1].Value = FSoE_EncoderBox.ConnectionID.ToString();
            FSoEdataGridView.Rows[4].Cells[1].Value = FSoE_EncoderBox.DataCommand.ToString();
            FSoEdataGridView.Rows[5].Cells[1].Value = FSoE_EncoderBox.WD_Time.ToString();
            FSoEdataGridView.Rows[6].Cells[1].Value = FSoE_EncoderBox.MasterSeqNo.ToString();
            FSoEdataGridView.Rows[7].Cells[1].Value = FSoE_EncoderBox.OldCRC0Rec.ToString();
            FSoEdataGridView.Rows[8].Cells[1].Value = FSoE_EncoderBox.OldCRC0Send.ToString();
        }

        /// <summary>
        /// Writes twelve rows (0 to 11) into column 1. The eight Diagnosis_No entries go to rows 3
        /// to 10, so that array must have at least 8 elements.
        /// </summary>
        public void ShowDiag_EncoderBoxInfo(Diag_EncoderBox_Typ Diag_EncoderBox)
        {
            if (Diag_EncoderBox == null) return;
            // Shows the value in decimal and then in uppercase hex in brackets. For example, 255
            // becomes "255  (FF)".
            EncoderBoxDiagnosedataGridView.Rows[0].Cells[1].Value = string.Format("{0}  ({0:X})", Diag_EncoderBox.Row_Position);
            EncoderBoxDiagnosedataGridView.Rows[1].Cells[1].Value = Diag_EncoderBox.Safe_State.ToString();
            // Builds the serial text from a start character, the serial number in uppercase hex,
            // and an end character. For example, Serial_St 65, Serial 0x1F and Serial_en 66 give
            // "A1FB".
            EncoderBoxDiagnosedataGridView.Rows[2].Cells[1].Value = string.Format("{0}{1:X}{2}", (char)Diag_EncoderBox.Serial_St,Diag_EncoderBox.Serial,(char)Diag_EncoderBox.Serial_en);
            EncoderBoxDiagnosedataGridView.Rows[3].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[0].ToString();
            EncoderBoxDiagnosedataGridView.Rows[4].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[1].ToString();
            EncoderBoxDiagnosedataGridView.Rows[5].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[2].ToString();
            EncoderBoxDiagnosedataGridView.Rows[6].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[3].ToString();
            EncoderBoxDiagnosedataGridView.Rows[7].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[4].ToString();
            EncoderBoxDiagnosedataGridView.Rows[8].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[5].ToString();
            EncoderBoxDiagnosedataGridView.Rows[9].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[6].ToString();
            EncoderBoxDiagnosedataGridView.Rows[10].Cells[1].Value = Diag_EncoderBox.Diagnosis_No[7].ToString();
            // The stored temperature is divided by 10 before display.
            EncoderBoxDiagnosedataGridView.Rows[11].Cells[1].Value = (Diag_EncoderBox.temperatur/10).ToString();
        }

        /// <summary>
        /// Lays three arrays and one value out in one column using a running row index. The grid
        /// therefore needs at least 27 rows, and ADC_A, ADC_B and Enc_temperatur need at least 10,
        /// 10 and 6 entries.
        /// </summary>
        public void ShowAnalog_EncoderBoxInfo(Analog_EncoderBox_Typ Analog_EncoderBox)
        {
            if (Analog_EncoderBox == null) return;
            // The counter i carries on across the three loops, so each block starts right after
            // the one before it.
            int i=0;
            for(int j=0; j < 10; j++)
            {
                AnalogEBoxdataGridView.Rows[i].Cells[1].Value = Analog_EncoderBox.ADC_A[j];  // 0..9
                i++;
            }
            for (int j = 0; j < 10; j++)
            {
                AnalogEBoxdataGridView.Rows[i].Cells[1].Value = Analog_EncoderBox.ADC_B[j]; // 10..19
                i++;
            }
            for (int j = 0; j < 6; j++)
            {
                AnalogEBoxdataGridView.Rows[i].Cells[1].Value = Analog_EncoderBox.Enc_temperatur[j]; // 20..25
                i++;
            }
            // After the loops i is 26, so the single gear box temperature takes the last row.
            AnalogEBoxdataGridView.Rows[i].Cells[1].Value = Analog_EncoderBox.GBox_temperatur; // 26
       }

        /// <summary>
        /// Writes two runtime counters into rows 0 and 1 as raw values. Does nothing when the trace
        /// is null.
        /// </summary>
        public void ShowPerformanceTrace(PerformanceTrace_EncoderBox_Typ PerformanceTrace)
        {
            if (PerformanceTrace == null) return;
            PerformanceTracedataGridView.Rows[0].Cells[1].Value = PerformanceTrace.Max_System_runtime;  
            PerformanceTracedataGridView.Rows[1].Cells[1].Value = PerformanceTrace.Working_Counter; 
        }

        /// <summary>
        /// Shows eight fast-channel status values as uppercase hex with no prefix. For example, 26
        /// is shown as "1A".
        /// </summary>
        public void ShowFC_SCU(FC_SCU_Typ FC_SCU)
        {
            if (FC_SCU == null) return;
            FC_SCUdataGridView.Rows[0].Cells[1].Value = string.Format("{0:X}", FC_SCU.StatusFastchannelKanal);
            FC_SCUdataGridView.Rows[1].Cells[1].Value = string.Format("{0:X}", FC_SCU.FCInfoGBox1In);
            FC_SCUdataGridView.Rows[2].Cells[1].Value = string.Format("{0:X}", FC_SCU.FCInfoGBox2In);
            FC_SCUdataGridView.Rows[3].Cells[1].Value = string.Format("{0:X}", FC_SCU.FCInfoSCPOut);
            FC_SCUdataGridView.Rows[4].Cells[1].Value = string.Format("{0:X}", FC_SCU.FCInfoGBox1Out);
            FC_SCUdataGridView.Rows[5].Cells[1].Value = string.Format("{0:X}", FC_SCU.FCInfoGBox2Out);
            FC_SCUdataGridView.Rows[6].Cells[1].Value = string.Format("{0:X}", FC_SCU.StatusFBusSlave);
            FC_SCUdataGridView.Rows[7].Cells[1].Value = string.Format("{0:X}", FC_SCU.StatusProzessdaten);
        }

        /// <summary>
        /// Returns early unless SDDC_Modular and both its DeviceId and MacAddress arrays exist,
        /// because the loop below indexes both arrays for slots 0 to 7.
        /// </summary>
        public void ShowSDDCInfo()
        {
            if (SDDC_Modular == null || SDDC_Modular.DeviceId == null || SDDC_Modular.MacAddress == null) return;
            string SDDC_Status="";
            // The status text computed here is used twice: in the bus status box, and in the row
            // of the device reported as faulty.
            switch (SDDC_Modular.Bus_Status)
            {
                case 0x03: SDDC_Status = FastTranslate.Translate("Synchronization of SDDC slave devices", CLanguageID); break;
                case 0x08: SDDC_Status = FastTranslate.Translate("Configuration of SDDC slave devices", CLanguageID); break;
                case 0x0A: SDDC_Status = FastTranslate.Translate("SDDC in RUN", CLanguageID); break;
                case 0x0C: SDDC_Status = FastTranslate.Translate("Internal SDDC error", CLanguageID); break;
                default: SDDC_Status = SDDC_Modular.Bus_Status.ToString(); break;
            }
            SDDC_BusStatustextBox.Text = SDDC_Status;
            SDDC_DevNrErrortextBox.Text = SDDC_Modular.dev_nr_error.ToString();
            string errornumber = "";
            // Compares the slave status with the Device_State values resolved for the current
            // DeviceId. A match adds "Failure" or "Alarm" in front of the error code; otherwise
            // only the number is shown.
            if ( SDDC_Modular.Slave_Status == (byte)DynEnums.ValueOf("Device_State.Failure", DeviceId))
            {
                errornumber = FastTranslate.Translate("Failure", CLanguageID) + " ";
            }
            else if ( SDDC_Modular.Slave_Status == (byte)DynEnums.ValueOf("Device_State.Alarm", DeviceId))
            {
                errornumber = FastTranslate.Translate("Alarm", CLanguageID) + " ";
            }
            errornumber = errornumber + SDDC_Modular.error_code.ToString();
            SDDC_ErrorNumbertextBox.Text = errornumber;
            for (int i = 0; i < 8; i++)
            {
                SDDC_DevicedataGridView.Rows[i].Cells[0].Value = (i + 1).ToString();
                string DeviceName;
                // Falls back to the numeric id when DeviceNameDictionary has no name for it.
                if (!DeviceNameDictionary.TryGetValue(SDDC_Modular.DeviceId[i], out DeviceName))
                {
                    DeviceName = SDDC_Modular.DeviceId[i].ToString();
                }
                SDDC_DevicedataGridView.Rows[i].Cells[1].Value = DeviceName;
                // The bits above bit 21 of the MAC value are added to 5000, and the sum is looked
                // up in the same DeviceNameDictionary. For example, 0x00C00005 >> 22 is 3, which
                // gives 5003.
                int type = (UInt16)(5000 + (SDDC_Modular.MacAddress[i] >> 22));
                if (!DeviceNameDictionary.TryGetValue(type, out DeviceName))
                {
                    DeviceName = type.ToString();
                }
                SDDC_DevicedataGridView.Rows[i].Cells[2].Value = DeviceName;
                // The low 22 bits become the serial text. For the same 0x00C00005 this gives "5".
                string serial = (SDDC_Modular.MacAddress[i] & 0x3FFFFF).ToString();
                SDDC_DevicedataGridView.Rows[i].Cells[3].Value = serial;
                // dev_nr_error counts devices from 1. Only the matching row gets the status text,
                // every other row is cleared, and a value of 0 clears all eight rows.
                if (SDDC_Modular.dev_nr_error == i + 1)
                {
                    SDDC_DevicedataGridView.Rows[i].Cells[4].Value = SDDC_Status;
                }
                else
                {
                    SDDC_DevicedataGridView.Rows[i].Cells[4].Value = "";
                }
            }

        }

        /// <summary>
        /// Shows the provider id, then one row per peer for peers 0 to 3, writing cells 1 to 6.
        /// Cell 0 is left as it is. tPeer needs at least 4 entries.
        /// </summary>
        public void ShowSMMCInfo()
        {
            if (SMMC_DIAG == null) return;
            SMMC_ProvidertextBox.Text = SMMC_DIAG.ProviderID.ToString();

            for(int i=0; i<4; i++)
            {
                string Status = "";
                // Status bytes 0 to 4 get translated labels, and any other byte is shown as a
                // decimal number.
                switch (SMMC_DIAG.tPeer[i].bStatus)
                {
                    case 0x00: Status = FastTranslate.Translate("Off", CLanguageID); break;
                    case 0x01: Status = FastTranslate.Translate("Wait For Telegram", CLanguageID); break;
                    case 0x02: Status = FastTranslate.Translate("Receive UID", CLanguageID); break;
                    case 0x03: Status = FastTranslate.Translate("Pre Process", CLanguageID); break;
                    case 0x04: Status = FastTranslate.Translate("Process", CLanguageID); break;

                    default: Status = SMMC_DIAG.tPeer[i].bStatus.ToString(); break;
                }
                SMMC_DevicedataGridView.Rows[i].Cells[1].Value = Status;
                SMMC_DevicedataGridView.Rows[i].Cells[2].Value = SMMC_DIAG.tPeer[i].bDelay.ToString();
                SMMC_DevicedataGridView.Rows[i].Cells[3].Value = SMMC_DIAG.tPeer[i].bDelayMax.ToString();
                SMMC_DevicedataGridView.Rows[i].Cells[4].Value = SMMC_DIAG.tPeer[i].bError.ToString();
                SMMC_DevicedataGridView.Rows[i].Cells[5].Value = SMMC_DIAG.tPeer[i].bErrorFirst.ToString();
                SMMC_DevicedataGridView.Rows[i].Cells[6].Value = SMMC_DIAG.tPeer[i].bErrorCount.ToString();
            }
        }

        /// <summary>
        /// Only enables the two blink buttons. Nothing in this file disables them again.
        /// </summary>
        public  void ShowBlinkDevice()
        {
            BlinkDeviceOnbutton.Enabled = true;
            BlinkDeviceOffbutton.Enabled = true;
        }


        /// <summary>
        /// Writes five rows of the shared firmware grid: the serial number, then each CRC as stored
        /// in FRAM next to its calculated value.
        /// </summary>
        public void ShowFirmwareInfo_Modular(FirmwareInfo_Modular_Typ FI)
        {
            if (FI == null) return;
            FirmwareInfodataGridView.Rows[0].Cells[1].Value = FI.Seriennummer.ToString();
            FirmwareInfodataGridView.Rows[1].Cells[1].Value = FI.crcA_Fram.ToString();
            FirmwareInfodataGridView.Rows[2].Cells[1].Value = FI.crcA_calculated.ToString();
            FirmwareInfodataGridView.Rows[3].Cells[1].Value = FI.crcB_Fram.ToString();
            FirmwareInfodataGridView.Rows[4].Cells[1].Value = FI.crcB_calculated.ToString();
        }

        /// <summary>
        /// Uses the same grid as the modular version but writes only rows 0 to 3. Row 4 keeps
        /// whatever was written there before.
        /// </summary>
        public void ShowFirmwareInfo_SCP(FirmwareInfo_SCP_Typ FI)
        {
            if (FI == null) return;
            FirmwareInfodataGridView.Rows[0].Cells[1].Value = FI.Seriennummer.ToString();
            FirmwareInfodataGridView.Rows[1].Cells[1].Value = FI.crcA_Fram.ToString();
            FirmwareInfodataGridView.Rows[2].Cells[1].Value = FI.crcB_Fram.ToString();
            FirmwareInfodataGridView.Rows[3].Cells[1].Value = FI.validierungscode.ToString();
        }

        public void HidePMTInfo()
        {
            // This clears the PMT grid filled by ShowPMTInfo.
            foreach (DataGridViewRow Row in PMTInfodataGridView.Rows)
            {
                Row.Cells[1].Value = "-";
            }
        }

        /// <summary>
        /// Fills the three CRC rows of the PMT grid from a compact device record.
        /// </summary>
        public void ShowPMTInfo(PMT_CRC_Compact PI)
        {
            if (PI == null) return;
            PMTInfodataGridView.Rows[0].Cells[1].Value = PI.CRC_LDV.ToString();
            PMTInfodataGridView.Rows[1].Cells[1].Value = PI.CRC_PDV.ToString();
            PMTInfodataGridView.Rows[2].Cells[1].Value = PI.CRC_PEV.ToString();
        }

        /// <summary>
        /// Same layout as the compact overload. The argument type alone decides which overload is
        /// used.
        /// </summary>
        public void ShowPMTInfo(PMT_CRC_Modular PI)
        {
            if (PI == null) return;
            PMTInfodataGridView.Rows[0].Cells[1].Value = PI.CRC_LDV.ToString();
            PMTInfodataGridView.Rows[1].Cells[1].Value = PI.CRC_PDV.ToString();
            PMTInfodataGridView.Rows[2].Cells[1].Value = PI.CRC_PEV.ToString();
        }

        /// <summary>
        /// Puts "-" in column 1 of every row of the encoder position grid. Columns 2 and 3 are not
        /// touched.
        /// </summary>
        public void HideEncoderSpeed()
        {
            foreach (DataGridViewRow Row in EncPositiondataGridView.Rows)
            {
                Row.Cells[1].Value = "-";
            }
        }

        /// <summary>
        /// Shows the current positions in column 1 and the stored reference positions
        /// s_positionOrgA/B in column 2. Column 3 shows current minus reference. For example, a
        /// position of 1500 against a reference of 1200 shows 300.
        /// </summary>
        public void ShowEncoderSpeed(Scope_SpeedEncoder_Typ SpeedEncoder)
        {
            if (SpeedEncoder == null) return;
            EncPositiondataGridView.Rows[0].Cells[1].Value = SpeedEncoder.positionOrgA.ToString();
            EncPositiondataGridView.Rows[1].Cells[1].Value = SpeedEncoder.positionOrgB.ToString();
            EncPositiondataGridView.Rows[0].Cells[2].Value = (s_positionOrgA);
            EncPositiondataGridView.Rows[1].Cells[2].Value = (s_positionOrgB);
            // A reference of 0 is treated as not set, so column 3 keeps its previous content
            // instead of showing a difference.
            if (s_positionOrgA != 0) EncPositiondataGridView.Rows[0].Cells[3].Value = (SpeedEncoder.positionOrgA - s_positionOrgA);
            if (s_positionOrgB != 0) EncPositiondataGridView.Rows[1].Cells[3].Value = (SpeedEncoder.positionOrgB - s_positionOrgB);
        }

        public void HideEncoderInterface()
        {
            foreach (DataGridViewRow Row in EncInterfacedataGridView.Rows)
            {
                Row.Cells[1].Value = "-";
            }
        }

        /// <summary>
        /// Requires both the outer object and both system records, because rows 0 to 16 mix values
        /// from system A and system B.
        /// </summary>
        public void ShowEncoderInterface(PicEncoderPass1s_Typ PicEncoder)
        {
            if (PicEncoder == null) return;
            if (PicEncoder.PicEncoderPass1SysA == null) return;
            if (PicEncoder.PicEncoderPass1SysB == null) return;
            // Values that exist for both systems go in A/B pairs on neighbouring rows. Rows 4 to 6
            // come from system A only.
            EncInterfacedataGridView.Rows[0].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.U_Diff_Treiber1.ToString();
            EncInterfacedataGridView.Rows[1].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.U_Diff_Treiber1.ToString();
            EncInterfacedataGridView.Rows[2].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.U_Diff_Treiber2.ToString();
            EncInterfacedataGridView.Rows[3].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.U_Diff_Treiber2.ToString();
            EncInterfacedataGridView.Rows[4].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.resFreqence.ToString();
            EncInterfacedataGridView.Rows[5].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.Zeigerlaenge.ToString();
            // FormFactor is divided by 100 before display.
            EncInterfacedataGridView.Rows[6].Cells[1].Value = (PicEncoder.PicEncoderPass1SysA.FormFactor / 100).ToString();
            EncInterfacedataGridView.Rows[7].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.AnalogPass1.ToString();
            EncInterfacedataGridView.Rows[8].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.AnalogPass1.ToString();
            EncInterfacedataGridView.Rows[9].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.AnalogPass2.ToString();
            EncInterfacedataGridView.Rows[10].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.AnalogPass2.ToString();
            EncInterfacedataGridView.Rows[11].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.AnalogFilter1.ToString();
            EncInterfacedataGridView.Rows[12].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.AnalogFilter1.ToString();
            EncInterfacedataGridView.Rows[13].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.AnalogFilter2.ToString();
            EncInterfacedataGridView.Rows[14].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.AnalogFilter2.ToString();
            EncInterfacedataGridView.Rows[15].Cells[1].Value = PicEncoder.PicEncoderPass1SysA.AnalogAddierer.ToString();
            EncInterfacedataGridView.Rows[16].Cells[1].Value = PicEncoder.PicEncoderPass1SysB.AnalogAddierer.ToString();
        }

        /// <summary>
        /// Resets columns 1 to 3 of every row to "-", matching the three columns that
        /// ShowAlarmMuting fills.
        /// </summary>
        public void HideAlarmMuting()
        {
            foreach (DataGridViewRow Row in AlarmMutingdataGridView.Rows)
            {
                Row.Cells[1].Value = "-";
                Row.Cells[2].Value = "-";
                Row.Cells[3].Value = "-";
            }
        }

        public void ShowAlarmMuting(GAMDiagnosis_Typ GAMData)
        {
            if (GAMData == null) return;
            // Bit 0x10 of the reset counter byte is shown as a True/False flag, and the low four
            // bits as the count. For example, 0x13 gives "True" and "3".
            AlarmMutingdataGridView.Rows[0].Cells[1].Value = ((GAMData.GAM1_ResetCounter & 0x10)!=0).ToString();
            AlarmMutingdataGridView.Rows[1].Cells[1].Value = ((GAMData.GAM2_ResetCounter & 0x10) != 0).ToString(); 
            AlarmMutingdataGridView.Rows[0].Cells[2].Value = (GAMData.GAM1_ResetCounter & 0x0F).ToString();
            AlarmMutingdataGridView.Rows[1].Cells[2].Value = (GAMData.GAM2_ResetCounter & 0x0F).ToString();
            AlarmMutingdataGridView.Rows[0].Cells[3].Value = GAMData.GAM1_Alarm.ToString();
            AlarmMutingdataGridView.Rows[1].Cells[3].Value = GAMData.GAM2_Alarm.ToString();
        }
        private void Statustimer_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads two data sets for SCP and Modular200 devices only. Each set is fetched once and
        /// cached in ConnectClass, and the method returns at once when both are already present.
        /// </summary>
        private void Get_AWL_Data(DisplayModes DM)
        {
            if ((ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)) || (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId)))
            {
                if ((ConnectClass.AWL_SCP != null) && (ConnectClass.AWL_Trans_SCP != null)) return;
                // Switches to the wait view while the fetch runs, then restores the caller's mode
                // DM afterwards.
                DisplayMode = DisplayModes.Wait;
                if (ConnectClass.AWL_SCP == null)
                {
                    // The boolean argument selects which of the two data sets is read. A failed
                    // read resets the field to null, so the next call tries again.
                    if (!ConnectClass.Diag_AWL_SCP(ref ConnectClass.AWL_SCP, true))
                    {
                        ConnectClass.AWL_SCP = null;
                    }
                }
                if (ConnectClass.AWL_Trans_SCP == null)
                {
                    if (!ConnectClass.Diag_AWL_SCP(ref ConnectClass.AWL_Trans_SCP, false))
                    {
                        ConnectClass.AWL_Trans_SCP = null;
                    }
                }
                DisplayMode = DM;
            }
        }

        private void ProcessImgtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.ProcessImage;
        }

        private void SystemInfotabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.SystemInfo;
        }

        /// <summary>
        /// Rebuilds the device list each time the tab is entered, labelling the entries from
        /// "Device 0" up to Devices.Count − 1.
        /// </summary>
        private void EncoderPositiontabPage_Enter(object sender, EventArgs e)
        {
            EncoderPosition_DevicecomboBox.Items.Clear();
            for (int i = 0; i < Devices.Count; i++)
            {
                EncoderPosition_DevicecomboBox.Items.Add(FastTranslate.Translate("Device", CLanguageID) + " " + i.ToString());
            }
            if (EncoderPosition_DevicecomboBox.Items.Count > 0)
            {
                // Keeps CurrentDevice selected when it is still in range. Otherwise selects the
                // first entry. An empty list leaves nothing selected.
                if (CurrentDevice < EncoderPosition_DevicecomboBox.Items.Count)
                {
                    EncoderPosition_DevicecomboBox.SelectedIndex = (int)CurrentDevice;
                }
                else
                {
                    EncoderPosition_DevicecomboBox.SelectedIndex = 0;
                }
            }
            // DisplayMode is set only after the list and its selection are ready.
            DisplayMode = DisplayModes.EncoderPosition;
        }

        /// <summary>
        /// Builds the device list and selection the same way as the encoder position tab, then
        /// switches to the interface view.
        /// </summary>
        private void EncoderInterfacetabPage_Enter(object sender, EventArgs e)
        {
            EncoderInterface_DevicecomboBox.Items.Clear();
            for (int i = 0; i < Devices.Count; i++)
            {
                EncoderInterface_DevicecomboBox.Items.Add(FastTranslate.Translate("Device", CLanguageID) + " " + i.ToString());
            }
            if (EncoderInterface_DevicecomboBox.Items.Count > 0)
            {
                if (CurrentDevice < EncoderInterface_DevicecomboBox.Items.Count)
                {
                    EncoderInterface_DevicecomboBox.SelectedIndex = (int)CurrentDevice;
                }
                else
                {
                    EncoderInterface_DevicecomboBox.SelectedIndex = 0;
                }
            }
            DisplayMode = DisplayModes.EncoderInterface;
        }

        private void PMTtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.PMTInfo;
        }

        private void FunctionBlocktabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.FunctionBlock;
        }

        private void AlarmMutingtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.AlarmMuting;
        }
        private void PrfSmfCRCtabPage_Enter(object sender, EventArgs e)
        {
            DisplayMode = DisplayModes.PrfSmfCRC;
        }

        /// <summary>
        /// Builds the device list and selection the same way as the encoder tabs, then switches to
        /// firmware view.
        /// </summary>
        private void FirmwareInfotabPage_Enter(object sender, EventArgs e)
        {
            FirmwareInfo_DevicecomboBox.Items.Clear();
            for (int i = 0; i < Devices.Count; i++)
            {
                FirmwareInfo_DevicecomboBox.Items.Add(FastTranslate.Translate("Device", CLanguageID) + " " + i.ToString());
            }
            if (FirmwareInfo_DevicecomboBox.Items.Count > 0)
            {
                if (CurrentDevice < FirmwareInfo_DevicecomboBox.Items.Count)
                {
                    FirmwareInfo_DevicecomboBox.SelectedIndex = (int)CurrentDevice;
                }
                else
                {
                    FirmwareInfo_DevicecomboBox.SelectedIndex = 0;
                }
            }
            DisplayMode = DisplayModes.FirmwareInfo;
        }

        private void AxiscomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CurrentAxis counts from 1, so list index 0 selects axis 1.
            CurrentAxis = (byte)(AxiscomboBox.SelectedIndex + 1);
        }

        /// <summary>
        /// Starts the refresh timer once the control has loaded.
        /// </summary>
        private void DiagnosisControl_Load(object sender, EventArgs e)
        {
           DiagRefresh.Start();
        }

        /// <summary>
        /// Adds a grid row for a function block unless FBIndexes already has a block with the same
        /// pCnctr, so repeated calls for one block add only one row.
        /// </summary>
        public void AddFunctionBlock(FunctionBlockStruct FB) 
        {            
            FunctionBlockIndex entry = new FunctionBlockIndex();
            entry.FB = FB;

            if (FBIndexes.Exists(item => item.FB.pCnctr == FB.pCnctr) == false)
            {
                // The columns are block id, symbol address, an empty third column and the
                // description. Rows.Add returns the new row's index.
                int i = FunctionBlockdataGridView.Rows.Add(new string[] { entry.FB.BlockID.ToString(), entry.FB.SymbolAddress, "", entry.FB.Description });
                // Keeping a reference to the row lets the double-click handler find the block
                // again even after the grid is sorted or rows move.
                entry.row = FunctionBlockdataGridView.Rows[i];
                FBIndexes.Add(entry);
            }
        }

        /// <summary>
        /// For each selected row that belongs to a known block, sends that block to every listener
        /// in m_listeners through OnSelectBlock. Selected rows with no matching entry are skipped.
        /// </summary>
        private void FunctionBlockdataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            foreach (DataGridViewRow Row in FunctionBlockdataGridView.SelectedRows)
            {
                if (FBIndexes.Exists(item => item.row == Row))
                {
                    foreach (FunctionBlockEvent handler in m_listeners)
                    {
                        handler.OnSelectBlock(FBIndexes.Find(item => item.row == Row).FB);
                    }
                }
            }
        }
    }
}
