/*
 * Builds a parameter export report (Excel or PDF) and reads device identity data over the device
 * connection. ExportReport loads the report definition XML, feeds the parameter descriptions, a
 * configuration binary, a packed offset table and CRC/firmware settings into a ReportGenerator,
 * runs it, and then offers a save dialog. The binary and offset table come either from the
 * connected device (Direct false) or from the in-memory project (Direct true), through
 * Get_Offset_Table. GetDeviceInfo caches serial, upload counter and firmware in fields that
 * ExportReport and PMTValidateExport later write into the report and the confirmation dialog.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using LibSMXReport;
using System.Diagnostics;
using AlneZo;

namespace LorbeRex
{
    public partial class DataClass:IDisposable
    {
        #region member method
        /// <summary>
        /// Shows a save dialog and returns the chosen full path, or null when the user does not
        /// confirm with OK. The filter and default extension are set only for PDF and EXCEL; for
        /// any other type the dialog has no filter. A non-empty path sets the start directory to
        /// its directory part. Only when filename is null is the suggested name taken from path
        /// with its extension swapped. For example, filename null, path "C:\out\a.xlsx" and PDF
        /// give start directory "C:\out" and suggested name "a.pdf".
        /// </summary>
        public static string GetSaveAsPath(string filename, string path, ReportGenerator.ReportType CurrentReportType)
        {
            // Stays empty unless the report type is PDF or EXCEL, and is only used to rebuild the
            // suggested name from path.
            string Extension = "";
            FileDialog save_file_dlg = new SaveFileDialog();
            save_file_dlg.AddExtension = true;
            if (CurrentReportType == ReportGenerator.ReportType.PDF)
            {
                save_file_dlg.Filter = "PDF File (*.pdf)|*.pdf|All Files (*.*)|*.*";
                save_file_dlg.DefaultExt = "pdf";
                Extension = "pdf";
            }
            else if (CurrentReportType == ReportGenerator.ReportType.EXCEL)
            {
                save_file_dlg.Filter = "Excel File (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                save_file_dlg.DefaultExt = "xlsx";
                Extension = "xlsx";
            }
            save_file_dlg.FileName = filename;
            save_file_dlg.RestoreDirectory = false;
            save_file_dlg.ValidateNames = true;
            if (path != null && path.Length > 0)
            {
                save_file_dlg.InitialDirectory = Path.GetDirectoryName(path);
                if (filename == null)
                {
                    save_file_dlg.FileName = System.IO.Path.ChangeExtension(Path.GetFileName(path), Extension);
                }
            }
            else
                save_file_dlg.InitialDirectory = Directory.GetCurrentDirectory();
            if (save_file_dlg.ShowDialog() == DialogResult.OK)
                return save_file_dlg.FileName;
            return null;
        }

        /// <summary>
        /// Produces the export report bytes in MyParentClass.ExportReport and returns true on
        /// success; on any failure it returns false, sets error_message and shows it only when warn
        /// is true. With warn false nothing is saved and no dialog appears, so the caller takes the
        /// bytes and ExportReportFileName from MyParentClass. Direct false reads the configuration
        /// and offset table back from the device; Direct true builds them from Device.Cfg and the
        /// project. useDynamicDesc is passed through to FillReportWithDescriptions.
        /// </summary>
        public bool ExportReport(ReportGenerator.ReportType RType, out string error_message, bool warn = true, bool Direct = false,bool useDynamicDesc=false,SharedEnums.ReportFileType? fileType=null)
        {
            // Clears the previous result first, so a failed run leaves ExportReport null rather
            // than stale bytes; the extension is appended to the file name only after the run.
            MyParentClass.ExportReport = null;
            MyParentClass.ExportReportFileName = MyParentClass.outputFilename + Config.ExportReport;
            error_message = "";

            ReportGen = new ReportGenerator();

            ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE Table;

            XmlDocument rXml = new XmlDocument();

            if (!File.Exists(GetReportPath()))
            {
                error_message = FastTranslate.Translate("Cannot read Report Definition file!", MyParentClass.languageID);
                if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                return false;
            }

            rXml.Load(GetReportPath());

            // The two-digit format pads the vendor number, so VendorID 7 gives "OEM07".
            ReportGen.SetCfgType(string.Format("OEM{0:00}", MyParentClass.VendorID));

            // Modular devices read their template and parameter XML names from the "FilesM"
            // element, all other types from "Files". If the chosen element or its "xlsm"/"xmlpmt"
            // child is absent, the chained indexer yields null and the next access throws instead
            // of returning false.
            string Files = "Files";
            if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                Files += "M";
            ReportGen.SetTemplate(GetReportDirPath() + rXml["ReportDef"][Files]["xlsm"].InnerText);
            ReportGen.SetXML(GetReportDirPath() + rXml["ReportDef"][Files]["xmlpmt"].InnerText);

            rXml = null;

            // The parameter description document is serialised to memory and handed to the
            // generator as bytes; Temp is then replaced by a fresh stream for the second document
            // so the two are not mixed.
            Stream Temp = new MemoryStream();

            MyParentClass.LorbeRex_pmt_xml_org.Save(Temp);
            ReportGen.SetParamDesc(StreamToByteArray(Temp), 1000);

            Temp = new MemoryStream();
            MyParentClass.peXml.Save(Temp);
            // The NormilizedOffsetTable setting is added only for Compact and Modular; other
            // device types leave it unset before LoadParamExport.
            if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                ReportGen.AddSetting("NormilizedOffsetTable", true);
            }
            else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ReportGen.AddSetting("NormilizedOffsetTable", false);
            }
            ReportGen.LoadParamExport(StreamToByteArray(Temp));


            // Device path: each check below returns early, in this order, because later steps
            // depend on earlier ones (the forced info read supplies serial and firmware for the
            // report settings, and the device must be in Stop before the configuration block is
            // downloaded).
            if (Direct == false)
            {
                // Only the original CRC table for the connected type is checked; a device type
                // that is neither Compact nor Modular passes this check.
                bool WrongCRC = false;

                if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    if (MyParentClass.OriCRC_Table_Compact == null)
                        WrongCRC = true;
                }
                else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    if (MyParentClass.OriCRC_Table_Modular == null)
                        WrongCRC = true;
                }

                if (WrongCRC)
                {
                    error_message = FastTranslate.Translate("CRC not present!", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }

                // To ensure that FWInfo is available.
                if (!GetDeviceInfo(true))
                {
                    error_message = FastTranslate.Translate("Device information cannot be retrived!",MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }

                if (!ConnectClass.GotoStop)
                {
                    error_message = FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }

                // Boarding carries the progress text for the current step; it is set to empty
                // after the offset table read.
                Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);
                byte[] Data = null;
                Data = ConnectClass.Download(AlneZo.DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId), 0);
                if (Data == null)
                {
                    error_message = FastTranslate.Translate("Cannot read back device configuration!", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }

                ReportGen.SetBinary(Data);

                Boarding = FastTranslate.Translate("Reading Offset Table", MyParentClass.languageID);

                Table = ConnectClass.Download_TEST_OFFSET_TABLE();

                Boarding = "";

                if (Table == null)
                {
                    error_message = FastTranslate.Translate("Cannot read back device Offset Table!", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }
            }
            else//direct
            {
                // Direct path: everything from byte 500 of Device.Cfg onward is taken as the
                // configuration binary. For a 2500-byte Cfg, TempByteArray holds 2000 bytes copied
                // from index 500.
                int Counter = 0;
                byte[] TempByteArray = new byte[Device.Cfg.Length - 500];
                Buffer.BlockCopy(Device.Cfg, 500, TempByteArray, 0, TempByteArray.Length);
                if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // For Compact the CRCs are set on the copied bytes and the result is written
                    // back into Device.Cfg at offset 500, so the project buffer itself changes.
                    // For Modular SetCRC_Modular works by reference on TempByteArray and
                    // ProgBuffer, and Device.Cfg is not rewritten here.
                    TempByteArray = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(TempByteArray), 0);
                    Buffer.BlockCopy(TempByteArray, 0, Device.Cfg, 500, TempByteArray.Length);
                }
                else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    MyParentClass.SetCRC_Modular(ref TempByteArray, ref MyParentClass.ProgBuffer);
                }

                ReportGen.SetBinary(TempByteArray);

                // The offset table is computed from the project by comparing configuration
                // buffers; Counter receives the number of modified entries but is not used further
                // here.
                Table = Get_Offset_Table(out Counter, false);

                if (Table == null)
                {
                    error_message = FastTranslate.Translate("Cannot generate offset table !", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }

                // Both original CRC tables are replaced by newly constructed objects, so the CRC,
                // serial and build settings added below come from these new instances on the
                // Direct path.
                MyParentClass.OriCRC_Table_Compact = new ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact(); ;
                MyParentClass.OriCRC_Table_Modular = new ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular(); ;
            }

            // Packs each modified-variable entry into one 32-bit word: BitInfo in the high 16
            // bits, ByteOffset masked to the low 16 bits. For example, BitInfo 3 and ByteOffset
            // 0x0120 give 0x00030120. The mask keeps a negative Int16 offset from spilling sign
            // bits into the high half; Get_Offset_Table reverses this packing.
            UInt32[] VarTable = new UInt32[Table.ModifiedVarsTable.Length];
            for (int I = 0; I < Table.ModifiedVarsTable.Length; I++)
            {
                VarTable[I] = (UInt32)((Table.ModifiedVarsTable[I].BitInfo << 16) | (Table.ModifiedVarsTable[I].ByteOffset & 0xFFFF));
            }

            // The FIRMWARE_* values come from the fields GetDeviceInfo fills; on the Direct path
            // they are whatever was last read or already set.
            ReportGen.AddSetting("pmt_mode", "export");
            ReportGen.AddSetting("language", MyParentClass.languageID);
            ReportGen.AddSetting("FIRMWARE_SERIAL", DeviceSerialNumber);
            ReportGen.AddSetting("FIRMWARE_VERSION", DeviceFirmwareVersion);
            ReportGen.AddSetting("FIRMWARE_UPLOAD_CNT", DeviceUploadCounter);
            FillReportWithDescriptions(useDynamicDesc);

            // The CRC settings are chosen by ConnectClass.ConnectedDeviceType, while the template
            // and NormilizedOffsetTable above use MyParentClass.Device_Type; if the connected type
            // is neither Compact nor Modular, no CRC, serial or build settings are added.
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                ReportGen.AddSetting("CRC_LDV", MyParentClass.OriCRC_Table_Compact.CRC_LDV);
                ReportGen.AddSetting("CRC_PDV", MyParentClass.OriCRC_Table_Compact.CRC_PDV);
                ReportGen.AddSetting("CRC_PEV", MyParentClass.OriCRC_Table_Compact.CRC_PEV);
                ReportGen.AddSetting("SERIAL", MyParentClass.OriCRC_Table_Compact.Seriennummer);
                ReportGen.AddSetting("BUILD_LDV", MyParentClass.OriCRC_Table_Compact.BuildNr_LDV);
                ReportGen.AddSetting("BUILD_PDV", MyParentClass.OriCRC_Table_Compact.BuildNr_PDV);
                ReportGen.AddSetting("BUILD_PEV", MyParentClass.OriCRC_Table_Compact.BuildNr_PEV);
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ReportGen.AddSetting("CRC_LDV", MyParentClass.OriCRC_Table_Modular.CRC_LDV);
                ReportGen.AddSetting("CRC_PDV", MyParentClass.OriCRC_Table_Modular.CRC_PDV);
                ReportGen.AddSetting("CRC_PEV", MyParentClass.OriCRC_Table_Modular.CRC_PEV);
                ReportGen.AddSetting("SERIAL", MyParentClass.OriCRC_Table_Modular.Seriennummer);
                ReportGen.AddSetting("BUILD_LDV", MyParentClass.OriCRC_Table_Modular.BuildNr_LDV);
                ReportGen.AddSetting("BUILD_PDV", MyParentClass.OriCRC_Table_Modular.BuildNr_PDV);
                ReportGen.AddSetting("BUILD_PEV", MyParentClass.OriCRC_Table_Modular.BuildNr_PEV);
            }
            ReportGen.SetParamTable(VarTable);
            // The Config.PDFReport setting overrides the requested type, so the extension and the
            // save dialog follow the generator's type rather than RType.
            if (Config.PDFReport)
                RType = ReportGenerator.ReportType.PDF;
            ReportGen.SetReportType(RType);
            // ReportGeneration is true only while RunStandalone runs and is cleared on both the
            // failure and success paths.
            ReportGeneration = true;
            int RunResult = ReportGen.RunStandalone(fileType);
            // A result other than 1 ends the export only when warn is true; with warn false the
            // run continues to the OutStream check, which is then the only failure test.
            if (RunResult != 1 && warn)
            {
                ReportGeneration = false;
                error_message = FastTranslate.Translate("Cannot Execute Export Report !", MyParentClass.languageID);
                if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                ReportGen = null;
                return false;
            }
            ReportGeneration = false;
            if (ReportGen.OutStream == null)
            {
                error_message = FastTranslate.Translate("Cannot Execute Export Report !", MyParentClass.languageID);
                if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                ReportGen = null;
                return false;
            }
            // The buffer is sized to the stream length and filled with a single Read from the
            // stream's current position.
            MyParentClass.ExportReport = new byte[ReportGen.OutStream.Length];
            ReportGen.OutStream.Read(MyParentClass.ExportReport, 0, MyParentClass.ExportReport.Length);
            // The extension is appended only after the run, from the type the generator reports,
            // so "Report" becomes "Report.xlsx" or "Report.pdf"; any other type leaves the name
            // unchanged.
            switch (ReportGen.GetReportType())
            {
                case ReportGenerator.ReportType.EXCEL:
                    MyParentClass.ExportReportFileName += ".xlsx";
                    break;
                case ReportGenerator.ReportType.PDF:
                    MyParentClass.ExportReportFileName += ".pdf";
                    break;
                default:
                    break;
            }
            if (warn)
            {
                // The file name is passed as both name and path, so the dialog starts in the
                // name's directory part and, since the name is not null, suggests it unchanged.
                string finalpath = GetSaveAsPath(MyParentClass.ExportReportFileName, MyParentClass.ExportReportFileName, ReportGen.GetReportType());
                if (MyParentClass.ExportReport != null && MyParentClass.ExportReport.Length > 0 && finalpath != null)
                {
                    // FileMode.Create overwrites an existing file at the chosen path; the saved
                    // file is then opened with the program the shell associates with its
                    // extension.
                    FileStream fs = new FileStream(finalpath, FileMode.Create, FileAccess.Write, FileShare.None);
                    fs.Write(MyParentClass.ExportReport, 0, MyParentClass.ExportReport.Length);
                    fs.Close();
                    Process.Start(finalpath);
                }
                else
                {
                    error_message = FastTranslate.Translate("Report file not saved!", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    ReportGen = null;
                    return false;
                }
            }

            // ReportGen is dropped on every return after the generator run so the next export
            // starts with a new instance.
            ReportGen = null;
            return true;
        }

        /// <summary>
        /// Confirms an already generated export before saving the project. It requires at least one
        /// generated CRC table, starts the device, downloads the device's current CRC table and
        /// compares it with the stored one, so any change on the device since generation stops the
        /// save. The user must then confirm the displayed CRCs with Yes, and only then is
        /// SaveProject called. warn only controls the error message boxes; the confirmation dialog
        /// is always shown.
        /// </summary>
        public bool PMTValidateExport(out string error_message, bool warn = true)
        {
            error_message = "";

            if (MyParentClass.CRC_Table_Compact == null && MyParentClass.CRC_Table_Modular == null)
            {
                error_message = FastTranslate.Translate("CRCs are not generated! Please generate export first.", MyParentClass.languageID);
                if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                return false;
            }

            if (!StartDevice(warn, true))
                return false;

            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact CurrentCrcTable_Compact;
            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular CurrentCrcTable_Modular;
            // These stay 0 when the connected type is neither Compact nor Modular, so the dialog
            // would show zeros.
            UInt32 CRC_LDV = 0;
            UInt32 CRC_PDV = 0;
            UInt32 CRC_PEV = 0;
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                CurrentCrcTable_Compact = ConnectClass.Download_CRC_TABLE_Compact();
                // The comparison uses Equals of the stored table with the freshly downloaded one;
                // the displayed CRCs are taken from the stored table, which at this point matches
                // the device.
                if (!MyParentClass.CRC_Table_Compact.Equals(CurrentCrcTable_Compact))
                {
                    error_message = FastTranslate.Translate("Device CRCs are changed! Please generate export again.", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }
                CRC_LDV = MyParentClass.CRC_Table_Compact.CRC_LDV;
                CRC_PDV = MyParentClass.CRC_Table_Compact.CRC_PDV;
                CRC_PEV = MyParentClass.CRC_Table_Compact.CRC_PEV;
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                CurrentCrcTable_Modular = ConnectClass.Download_CRC_TABLE_Modular();
                if (!MyParentClass.CRC_Table_Modular.Equals(CurrentCrcTable_Modular))
                {
                    error_message = FastTranslate.Translate("Device CRCs are changed! Please generate export again.", MyParentClass.languageID);
                    if (warn) AlneZo.DiMessageHelper.ShowMessage(error_message);
                    return false;
                }
                CRC_LDV = MyParentClass.CRC_Table_Modular.CRC_LDV;
                CRC_PDV = MyParentClass.CRC_Table_Modular.CRC_PDV;
                CRC_PEV = MyParentClass.CRC_Table_Modular.CRC_PEV;
            }

            // The serial number and transfer count come from the fields filled by GetDeviceInfo,
            // not from the CRC table; any answer but Yes cancels without a message box and returns
            // false with error_message set.
            if (AlneZo.DiMessageHelper.ShowMessage(
                    string.Format(FastTranslate.Translate(
                    "Please make sure that the configurations are valid and the CRCs are correct\nusing the Validation Report and meets all requirements and guidelines.\n\n" +
                    "Serial number:\t{0}\n\n" +
                    "Transfer Count:\t\t\t{1}\n\n" +
                    "CRC for the PLC Code LDV:\t\t{2}\n" +
                    "CRC for the parameter data PDV:\t{3}\n" +
                    "CRC for the Offset Table PEV:\t\t{4}\n\n" +
                    "By clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\n"
                    + "can save exported file now?\n", MyParentClass.languageID),
                        DeviceSerialNumber, DeviceUploadCounter, CRC_LDV, CRC_PDV,CRC_PEV),
                        FastTranslate.Translate("Warning", MyParentClass.languageID),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
                error_message = FastTranslate.Translate("Export save Canceled", MyParentClass.languageID);
                return false;
            }

            if (!SaveProject(out error_message, warn, true, false))
                return false;

            return true;
        }

        /// <summary>
        /// Retrieve device Info Firmware, UploadCounter and SerialNbr.
        /// </summary>
        /// <returns></returns>
        public bool GetDeviceInfoEx()
        {
            // Polls the connection's system-info property for the connected device family until it
            // is non-null, waiting 500 ms between attempts. The loop ends early when the
            // connection state is no longer Connected, and in any case after four times
            // FirmwareRetriveTimeout milliseconds. Only a non-null result updates the serial,
            // upload counter and firmware fields and makes the method return true; otherwise the
            // fields keep their old values.
            bool Result = false;
            DateTime startedWaitingAt = DateTime.Now;

            // Compact and EncoderBox share the Compact system-info structure.
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) ||
                ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.EncoderBox", DeviceId))
            {
                ConnectionClassLibrary.ConnectionConfig.SystemInfo_Compact_Typ SysInfoC = null;

                while (DateTime.Now.Subtract(startedWaitingAt).TotalMilliseconds < ConnectionClassLibrary.ConnectionConfig.FirmwareRetriveTimeout * 4 && ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                {
                    SysInfoC = ConnectClass.Diag_SystemInfo_Compact;
                    if (SysInfoC != null)
                        break;
                    ConnectionClassLibrary.ConnectClass.Wait(500);
                }
                if (!(null == SysInfoC))
                {
                    DeviceSerialNumber = SysInfoC.SeriellNbr;
                    DeviceUploadCounter = SysInfoC.UploadCount;
                    DeviceFirmware = new ConnectionClassLibrary.ConnectionConfig.Firmware(SysInfoC.Firm_V1, SysInfoC.Firm_V2, SysInfoC.Firm_V3, SysInfoC.Firm_V4);
                    DeviceFirmwareVersion = SysInfoC.Firm_V1 + "." + SysInfoC.Firm_V2 + "." + SysInfoC.Firm_V3 + "." + SysInfoC.Firm_V4;
                    Result = true;
                }
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ConnectionClassLibrary.ConnectionConfig.SystemInfo_Modular_Typ SysInfoM = null;

                while (DateTime.Now.Subtract(startedWaitingAt).TotalMilliseconds < ConnectionClassLibrary.ConnectionConfig.FirmwareRetriveTimeout * 4 && ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                {
                    SysInfoM = ConnectClass.Diag_SystemInfo_Modular;
                    if (SysInfoM != null)
                        break;
                    ConnectionClassLibrary.ConnectClass.Wait(500);
                }
                if (!(null == SysInfoM))
                {
                    DeviceSerialNumber = SysInfoM.SeriellNbr;
                    DeviceUploadCounter = SysInfoM.UploadCount;
                    DeviceFirmware = new ConnectionClassLibrary.ConnectionConfig.Firmware(SysInfoM.Firm_V1, SysInfoM.Firm_V2, SysInfoM.Firm_V3, SysInfoM.Firm_V4);
                    DeviceFirmwareVersion = SysInfoM.Firm_V1 + "." + SysInfoM.Firm_V2 + "." + SysInfoM.Firm_V3 + "." + SysInfoM.Firm_V4;
                    Result = true;
                }
            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId) ||
                     ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
            {
                ConnectionClassLibrary.ConnectionConfig.SystemInfo_SCP_Typ SysInfoSCP = null;

                while (DateTime.Now.Subtract(startedWaitingAt).TotalMilliseconds < ConnectionClassLibrary.ConnectionConfig.FirmwareRetriveTimeout * 4 && ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                {
                    SysInfoSCP = ConnectClass.Diag_SystemInfo_SCP;
                    if (SysInfoSCP != null)
                        break;
                    ConnectionClassLibrary.ConnectClass.Wait(500);
                }
                if (!(null == SysInfoSCP))
                {
                    DeviceSerialNumber = SysInfoSCP.SeriellNbr;
                    DeviceUploadCounter = SysInfoSCP.UploadCount;
                    DeviceFirmware = new ConnectionClassLibrary.ConnectionConfig.Firmware(SysInfoSCP.Firm_V1, SysInfoSCP.Firm_V2, SysInfoSCP.Firm_V3, SysInfoSCP.Firm_V4);
                    // Unlike the other families the text includes Firm_V5, e.g. "1.2.3.4.5", while
                    // DeviceFirmware holds only the first four parts.
                    DeviceFirmwareVersion = SysInfoSCP.Firm_V1 + "." + SysInfoSCP.Firm_V2 + "." + SysInfoSCP.Firm_V3 + "." + SysInfoSCP.Firm_V4 + "." + SysInfoSCP.Firm_V5;
                    Result = true;
                }
            }

            return Result;
        }

        /// <summary>
        /// retrieve Device-Info - Firmware, Uploadcounter and Serial 
        /// </summary>
        /// <param name="Force"></param>
        /// <param name="SkipRun"></param>
        /// <returns></returns>
        public bool GetDeviceInfo(bool Force = false, bool SkipRun = false)
        {
            bool Found = false;

            if (DeviceFirmware.compaire(0, 0, 0, 0) == 0 || Force)
            {
                bool StateStop = ConnectClass.Device_State == AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId);
                DateTime startedWaitingAt = DateTime.Now;
                Found = GetDeviceInfoEx();

                // The two ifs are nested: GotoRun is read only when SkipRun is false and the
                // serial number is 0, and the block below runs only when it reads true.
                if (!SkipRun && this.DeviceSerialNumber == 0)
                if (ConnectClass.GotoRun)
                {
                    // it seems like we have to wait before communication can be started
                    if (!(ConnectClass.Connection_Media == AlneZo.DynEnums.ValueOf("Connect_Media.Serial", DeviceId)))
                    {
                        // The while loop is the single statement under if (StateStop), so the
                        // following else pairs with that if. A device that was in Stop is polled
                        // every 500 ms, for at most FirmwareRetriveTimeout milliseconds from the
                        // start of the method, until it is Connected and in Run or reports
                        // RunIntern. A device already running gets one fixed wait of
                        // Command_Timeout_Interval.
                        if (StateStop)
                        while (DateTime.Now.Subtract(startedWaitingAt).TotalMilliseconds < ConnectionClassLibrary.ConnectionConfig.FirmwareRetriveTimeout &&
                            (!(ConnectClass.Connection_State == AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId) && ConnectClass.Device_State == AlneZo.DynEnums.ValueOf("Device_State.Run", DeviceId))
                            && !(ConnectClass.Device_State == AlneZo.DynEnums.ValueOf("Device_State.RunIntern", DeviceId))))
                        {
                            ConnectionClassLibrary.ConnectClass.Wait(500);
                        }
                        else
                            ConnectionClassLibrary.ConnectClass.Wait(ConnectionClassLibrary.ConnectionConfig.Command_Timeout_Interval);
                    }
                    else
                        ConnectionClassLibrary.ConnectClass.Wait(1000);

                    // Revert back if previous status is Stop
                    if (StateStop)
                        if (ConnectClass.GotoStop)
                        { }

                    Found = GetDeviceInfoEx();
                }
                // This extra 500 ms wait follows every read in which SkipRun is false, whether or
                // not a run transition happened.
                if (!SkipRun)
                    ConnectionClassLibrary.ConnectClass.Wait(500);
            }
            else if (DeviceFirmware.compaire(0, 0, 0, 0) != 0)
                Found = true;

            return Found;
        }


        /// <summary>
        /// Returns 0 when device info cannot be obtained, 1 when Version.compaire against the
        /// device's four firmware parts returns 0 or more, and 2 when it returns a negative value.
        /// GetDeviceInfo is called without Force, so a cached firmware is used without talking to
        /// the device.
        /// </summary>
        public int IsSupportVersion(ConnectionClassLibrary.ConnectionConfig.Firmware Version)
        {
            int Result = 0;


            if (GetDeviceInfo(false))
            {
                if (Version.compaire(DeviceFirmware.Firm_V1, DeviceFirmware.Firm_V2, DeviceFirmware.Firm_V3, DeviceFirmware.Firm_V4) >= 0)
                    Result = 1;
                else Result = 2;
            }

            return Result;
        }

        /// <summary>
        /// Builds the offset table of modified parameters from the project with a private
        /// ReportGenerator, set up with the same descriptions, export XML and normalisation setting
        /// that ExportReport uses. In the PMT form case, and only when Direct is false,
        /// Device.OrgCfg is compared with Device.Cfg; otherwise Device.Cfg is compared with itself.
        /// ModifiedCounter receives the count the generator returns.
        /// </summary>
        public ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE Get_Offset_Table(out int ModifiedCounter, bool Direct = false)
        {
            Stream Temp = new MemoryStream();
            MyParentClass.LorbeRex_pmt_xml_org.Save(Temp);
            ReportGenerator RGen = new ReportGenerator();
            RGen.SetParamDesc(StreamToByteArray(Temp), 1000);
            Temp = new MemoryStream();
            MyParentClass.peXml.Save(Temp);
            if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                RGen.AddSetting("NormilizedOffsetTable", true);
            }
            else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                RGen.AddSetting("NormilizedOffsetTable", false);
            }
            RGen.LoadParamExport(StreamToByteArray(Temp));
            if (Config.FormCase == Config.ShowingCase.PMT && !Direct)
                ModifiedCounter = RGen.LoadParamModified(Device.OrgCfg, Device.Cfg);
            else ModifiedCounter = RGen.LoadParamModified(Device.Cfg, Device.Cfg);
            ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE RReturn = new ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE();
            UInt32[] Table = RGen.GetParamTable();
            // A null parameter table from the generator gives a null offset table. ExportReport
            // checks for a null offset table and stops the export.
            if (null == Table)
                return null;
            // Unpacks each word in the reverse of the ExportReport packing: the low 16 bits become
            // ByteOffset and the high 16 bits BitInfo, both cast to Int16. For example, 0x00038001
            // gives BitInfo 3 and ByteOffset -32767, which the 0xFFFF mask in ExportReport turns
            // back into 0x8001.
            RReturn.ModifiedVarsTable = new ConnectionClassLibrary.ConnectionConfig.PMT_VAR_TYPE[Table.Length];
            for (int I = 0; I < Table.Length; I++)
            {
                RReturn.ModifiedVarsTable[I].ByteOffset = (Int16)((UInt32)Table[I] & 0xFFFF);
                RReturn.ModifiedVarsTable[I].BitInfo = (Int16)((UInt32)Table[I] >> 16);
            }
            RGen = null;
            return RReturn;
        }
        #endregion
    }
}
