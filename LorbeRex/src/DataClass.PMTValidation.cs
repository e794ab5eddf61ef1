/*
 * Builds a PMT validation report for a Compact or Modular device and, later, a combined report
 * from it. PMTValidation gathers its inputs either from the connected device (configuration, PRF
 * and SMF data, offset table and CRC table) or, in Direct mode, from buffers the parent object
 * already holds. It passes these to a ReportGenerator together with settings, two parameter XML
 * documents and a packed table of modified variables. The finished bytes are stored on the parent
 * object, where GenerateCompleteReport picks them up together with the export and validation
 * reports. The ReportGen field is created fresh for each run, and ReportGeneration is true while a
 * generator is executing. Device locking, an SMF file CRC sum and small array helpers are also
 * here.
 */
using Base_CS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using AlneZo;
using LibSMXReport;
using Diagnosis;
namespace LorbeRex
{
    public partial class DataClass : IDisposable
    {

        /// <summary>
        /// Returns true once the report is built and, when warn is set, saved. Each failure returns
        /// false with translated text in error_message, and that text is shown in a message box
        /// only when warn is true. Direct chooses the source of the data: false talks to the
        /// device, and true uses Device.Cfg, the parent's PRF and SMF, and Get_Offset_Table. RType
        /// can be overridden by Config.PDFReport, and fileType is handed unchanged to
        /// RunStandalone.
        /// </summary>
        public bool PMTValidation(LibSMXReport.ReportGenerator.ReportType RType, out string error_message, bool warn = true, bool Direct=false, bool useDynamicDesc = false, SharedEnums.ReportFileType? fileType = null)
        {
            error_message = "";


            // A new generator for each call. The binaries and settings added below accumulate on
            // it in call order, so it must exist before the first AddBinary or AddSetting.
            ReportGen = new LibSMXReport.ReportGenerator();

            // Checked before any device traffic, so without a loaded project nothing is connected
            // or stopped.
            if (!MyParentClass.IsConfigLoaded)
            {
                error_message = FastTranslate.Translate("No Project loaded !",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            // Filled by one of the two branches below; the table packing after them dereferences
            // it.
            ConnectionClassLibrary.ConnectionConfig.PMT_OFFSET_TYPE pmtOffsetType = null;


            
            if (!Direct)
            {
                // The run state before this method touches the device, used later to return the
                // device to Run or Stop.
                int devState = ConnectClass.Device_State;

                if (!StartDevice(warn,true)) return false;
                Boarding = FastTranslate.Translate("Checking Firmware Version ...", MyParentClass.languageID);

                // IsSupportVersion result: 2 means the firmware does not support PMT, 0 means the
                // version could not be read, and any other value continues. A device type that is
                // neither Compact nor Modular leaves 0 and ends with the "cannot be retrieved"
                // message.
                int versionSupported = 0;

                if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    versionSupported = IsSupportVersion(Config.MinPMTSupportVersion_Compact);

                else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    versionSupported = IsSupportVersion(Config.MinPMTSupportVersion_Modular);

                if (versionSupported == 2)
                {
                    error_message = FastTranslate.Translate("This firmware version does not support PMT functions!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Boarding = "";
                    return false;
                }
                else if (versionSupported == 0)
                {
                    error_message = FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Boarding = "";
                    return false;
                }

                if (!GetDeviceInfo(true))
                {
                    error_message = FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Reading GotoStop issues the stop request. The configuration, PRF, SMF and offset
                // table are read only after the device is stopped.
                if (!ConnectClass.GotoStop)
                {
                    error_message = FastTranslate.Translate("Cannot goto Stop mode !",MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                
                // Fixed one-second pause between the stop and the first download.
                ConnectionClassLibrary.ConnectClass.Wait(1000);


                Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);
                byte[] config = null;

                config = ConnectClass.Download(AlneZo.DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", DeviceId));
                if (config == null)
                {
                    error_message = FastTranslate.Translate("Cannot read back device configuration!",MyParentClass.languageID);
                    RestoreRunState(devState);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Boarding = "";
                    return false;
                }

                bool prfActive = false;
                bool smfActive = false;

                // Only the Compact layout is parsed here, to learn from nonzero General_flags
                // whether PRF and SMF are in use. Modular keeps the raw configuration, but both
                // flags stay false, so no PRF or SMF is read for it. Any other type passes null to
                // the report.
                if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // The array is pinned so Marshal.PtrToStructure can read the structure from
                    // its address. The handle is freed as soon as the two flags are read.
                    GCHandle CfgConvHandle = GCHandle.Alloc(config, GCHandleType.Pinned);
                    smx_cfg.SMXTransfer_TYP_NoHeader stCfg;
                    stCfg = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(CfgConvHandle.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
                    if (stCfg.Config.Prf.General_flags != 0)
                        prfActive = true;

                    if (stCfg.Config.Smf.General_flags != 0)
                        smfActive = true;
                    CfgConvHandle.Free();
                }
                else if (ConnectClass.ConnectedDeviceType != AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    config = null;
                }

                // The configuration goes in first, then PRF, then SMF; this is the order in which
                // the generator receives the binaries.
                ReportGen.AddBinary(config);

                // An active SMF also pulls the PRF, because either flag leads into this block.
                if (prfActive || smfActive)
                {
                    int CrcPRF;
                    byte[] prf = ConnectClass.Download_PRF(out CrcPRF);
                    if (prf != null)
                    {
                        ReportGen.AddBinary(prf);
                        ReportGen.AddSetting("CRC_PRF", CrcPRF);
                    }
                    else
                    { 
                        ReportGen = null;
                        error_message = FastTranslate.Translate("Cannot read back device PRF Data!",MyParentClass.languageID);
                        RestoreRunState(devState);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Boarding = "";
                        return false;
                    }
                }

                // Short pause between the PRF and SMF downloads.
                ConnectionClassLibrary.ConnectClass.Wait(500);

                if (smfActive)
                {
                    int CrcSMF;
                    byte[] smf = ConnectClass.Download_SMF(out CrcSMF);
                    if (smf != null)
                    {
                        // The device's SMF image passes through ReconstructSMF_Device2Prog before
                        // going into the report. The CRC is the one returned by the download.
                        ReportGen.AddBinary( MyParentClass.ReconstructSMF_Device2Prog(smf));
                        ReportGen.AddSetting("CRC_SMF", CrcSMF);
                    }
                    else
                    {
                        error_message = FastTranslate.Translate("Cannot read back device SMF Data!", MyParentClass.languageID);
                        RestoreRunState(devState);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Boarding = "";
                        ReportGen = null;
                        return false;
                    }
                }

                Boarding = FastTranslate.Translate("Downloading Offset Table", MyParentClass.languageID);
                // Boarding is cleared right after the download, whether or not a table came back.
                pmtOffsetType = ConnectClass.Download_OFFSET_TABLE();
                Boarding = "";

                if (pmtOffsetType == null)
                {
                    error_message = FastTranslate.Translate("Cannot read back device Offset Table!",MyParentClass.languageID);
                    RestoreRunState(devState);

                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    Boarding = "";
                    return false;
                }

                // Returns the device to the state saved in devState. The result of GotoStop or
                // GotoRun is not acted on.
                if (devState == AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId))
                {
                    if (!ConnectClass.GotoStop)
                    { //goto Stop mode again :-)                                                
                    }
                }
                else
                {
                    if (!ConnectClass.GotoRun)
                    {//goto Run mode again :-)                                                
                    }
                }

            }
            else
            {

                // Device.Cfg carries a 500-byte header ahead of the configuration, the same size
                // that MakeCRCHeader prepends. For example, a 4500-byte buffer gives a 4000-byte
                // cfgDirect. Device.Cfg must be longer than 500 bytes, or the array size is
                // negative and allocation throws.
                byte[] cfgDirect = new byte[Device.Cfg.Length - 500]; //remove header
                Buffer.BlockCopy(Device.Cfg, 500, cfgDirect, 0, cfgDirect.Length);
                
                if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    // SetCRC_Compact returns a structure with its CRCs set. That structure is
                    // turned back into bytes and written into Device.Cfg after the header, so the
                    // held configuration is updated as well.
                    cfgDirect = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(cfgDirect));
                    Buffer.BlockCopy(cfgDirect, 0, Device.Cfg, 500, cfgDirect.Length);
                }
                else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    // For Modular, the CRCs are set through the ref arguments on cfgDirect and the
                    // parent's ProgBuffer. Device.Cfg is not written back here.
                    MyParentClass.SetCRC_Modular(ref cfgDirect, ref MyParentClass.ProgBuffer);
                }

                ReportGen.AddBinary(cfgDirect);

                bool prfActive = false;
                bool smfActive = false;

                
                // Same flag test as in the device branch, run on the local copy of the
                // configuration.
                if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    GCHandle CfgConvHandle = GCHandle.Alloc(cfgDirect, GCHandleType.Pinned);
                    smx_cfg.SMXTransfer_TYP_NoHeader stCfg;
                    stCfg = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(CfgConvHandle.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
                    if (stCfg.Config.Prf.General_flags != 0)
                        prfActive = true;

                    if (stCfg.Config.Smf.General_flags != 0)
                        smfActive = true;
                    CfgConvHandle.Free();
                }
                

                // PRF and SMF come from buffers already held by the parent object, not from the
                // device.
                if (prfActive || smfActive)
                {
                    int CrcPRF = 0xFFFF; //Use the max value as we don't need to calculate it
                    ReportGen.AddBinary(MyParentClass.PRF);                    
                    ReportGen.AddSetting("CRC_PRF", CrcPRF);
                }

                ConnectionClassLibrary.ConnectClass.Wait(500);

                if (smfActive)
                {
                    int CrcSMF = 0xFFFF; //Use the max value as we don't need to calculate it

                    ReportGen.AddBinary(MyParentClass.SMF);
                    ReportGen.AddSetting("CRC_SMF", CrcSMF);
                }

                int nError = 0;
                // In this mode the offset table comes from Get_Offset_Table with Direct passed
                // through, not from a download.
                pmtOffsetType = Get_Offset_Table(out nError, Direct);


            }

            // Each entry packs BitInfo into the high 16 bits and ByteOffset into the low 16. For
            // example, BitInfo 3 and ByteOffset 0x12 give 0x00030012.
            uint[] ModifiedVarsTable = new uint[pmtOffsetType.ModifiedVarsTable.Length];
            for (int i = 0; i < pmtOffsetType.ModifiedVarsTable.Length; i++)
            {
                ModifiedVarsTable[i] = (uint)((pmtOffsetType.ModifiedVarsTable[i].BitInfo << 16) | (pmtOffsetType.ModifiedVarsTable[i].ByteOffset & 0xFFFF));
            }

            XmlDocument ReportDef = new XmlDocument();
            // The report definition XML names the template and PMT XML files. Without it the
            // method stops before adding any further settings.
            if (!File.Exists(GetReportPath()))
            {
                error_message = FastTranslate.Translate("Cannot read Report Definition file!", MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Boarding = "";
                return false;
            }

            ReportDef.Load(GetReportPath());

            // Vendor ID padded to at least two digits, so VendorID 7 gives "OEM07".
            ReportGen.SetCfgType(string.Format("OEM{0:00}", MyParentClass.VendorID));

            // Compact reads the Files element and Modular reads FilesM. Each needs xlsm and xmlpmt
            // children, because a missing element makes the XmlNode indexer return null and the
            // chained access throw. Their texts are file names relative to GetReportDirPath.
            string filType = "Files";
            if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                filType += "M";

            ReportGen.SetTemplate(GetReportDirPath() + ReportDef["ReportDef"][filType]["xlsm"].InnerText);
            ReportGen.SetXML(GetReportDirPath() + ReportDef["ReportDef"][filType]["xmlpmt"].InnerText);

            // Created empty so that in Direct mode, where nothing is downloaded, the CRC settings
            // below still have an object to read from.
            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact CRCTableCompact = new ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact();
            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular CRCTableModular = new ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular();


            if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // Compact offset tables are flagged as normalized and Modular tables as not; any
                // other type adds no such setting.
                ReportGen.AddSetting("NormilizedOffsetTable", true);
            }
            else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ReportGen.AddSetting("NormilizedOffsetTable", false);
            }

            // Only a live device supplies the CRC table and the Device_Serial and Device_Uploads
            // settings.
            if (!Direct)
            {
                if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {

                    CRCTableCompact = ConnectClass.Download_CRC_TABLE_Compact();
                    if (CRCTableCompact == null)
                    {
                        error_message = FastTranslate.Translate("Cannot read back device CRC !",MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Boarding = "";
                        return false;
                    }
                }
                else if (MyParentClass.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                {
                    CRCTableModular = ConnectClass.Download_CRC_TABLE_Modular();
                    if (CRCTableModular == null)
                    {
                        error_message = FastTranslate.Translate("Cannot read back device CRC !",MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Boarding = "";
                        return false;
                    }
                }

                ReportGen.AddSetting("Device_Serial", DeviceSerialNumber);
                ReportGen.AddSetting("Device_Uploads", DeviceUploadCounter);
            }

            ReportGen.AddSetting("pmt_mode", "validation");

            ReportGen.AddSetting("language", MyParentClass.languageID);

            // Added in both modes. In Direct mode these hold whatever DeviceSerialNumber,
            // DeviceFirmwareVersion and DeviceUploadCounter already contain.
            ReportGen.AddSetting("FIRMWARE_SERIAL", DeviceSerialNumber);
            ReportGen.AddSetting("FIRMWARE_VERSION", DeviceFirmwareVersion);
            ReportGen.AddSetting("FIRMWARE_UPLOAD_CNT", DeviceUploadCounter);

            FillReportWithDescriptions(useDynamicDesc);

            // This branch follows ConnectClass.ConnectedDeviceType, not MyParentClass.Device_Type
            // as the checks above do.
            if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                ReportGen.AddSetting("CRC_LDV", CRCTableCompact.CRC_LDV);
                ReportGen.AddSetting("CRC_PDV", CRCTableCompact.CRC_PDV);
                ReportGen.AddSetting("CRC_PEV", CRCTableCompact.CRC_PEV);
                ReportGen.AddSetting("SERIAL", CRCTableCompact.Seriennummer);
                ReportGen.AddSetting("BUILD_LDV", CRCTableCompact.BuildNr_LDV);
                ReportGen.AddSetting("BUILD_PDV", CRCTableCompact.BuildNr_PDV);
                ReportGen.AddSetting("BUILD_PEV", CRCTableCompact.BuildNr_PEV);


            }
            else if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                ReportGen.AddSetting("CRC_LDV", CRCTableModular.CRC_LDV);
                ReportGen.AddSetting("CRC_PDV", CRCTableModular.CRC_PDV);
                ReportGen.AddSetting("CRC_PEV", CRCTableModular.CRC_PEV);
                ReportGen.AddSetting("SERIAL", CRCTableModular.Seriennummer);
                ReportGen.AddSetting("BUILD_LDV", CRCTableModular.BuildNr_LDV);
                ReportGen.AddSetting("BUILD_PDV", CRCTableModular.BuildNr_PDV);
                ReportGen.AddSetting("BUILD_PEV", CRCTableModular.BuildNr_PEV);
            }

            // The file name is the output file's base name plus Config.PMTReport. The extension is
            // added once the final report type is known.
            MyParentClass.PMTValidationReportFileName = System.IO.Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + Config.PMTReport; 

            // Each XML document is handed over as a byte array by saving it into a fresh
            // MemoryStream.
            Stream streamParam = new MemoryStream();
            MyParentClass.LorbeRex_pmt_xml_org.Save(streamParam);

            ReportGen.SetParamDesc(StreamToByteArray(streamParam), 1000);

            streamParam = new MemoryStream();
            MyParentClass.peXml.Save(streamParam);
            ReportGen.LoadParamExport(StreamToByteArray(streamParam));

            ReportGen.SetParamTable(ModifiedVarsTable);

            // When Config.PDFReport is set it replaces whatever RType the caller passed.
            if (Config.PDFReport)
                RType = ReportGenerator.ReportType.PDFReport;

            ReportGen.SetReportType(RType);

            // ReportGeneration stays true while the generator runs and is reset on both outcomes.
            ReportGeneration = true;


            // RunStandalone reports success as 1.
            if (1 != ReportGen.RunStandalone(fileType) && warn == true)
            {
                ReportGeneration = false;
                error_message = FastTranslate.Translate("Cannot Execute Validation Report !",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                ReportGen = null;
                return false;
            }

            ReportGeneration = false;

            // Even after a run counted as successful, a missing output stream means there is no
            // report.
            if (ReportGen.OutStream == null)
            {
                error_message = FastTranslate.Translate("Cannot Execute Validation Report !",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                ReportGen = null;
                return false;
            }

            // The whole output is copied into the parent's PMTValidationReport, which
            // GenerateCompleteReport requires.
            MyParentClass.PMTValidationReport = new byte[ReportGen.OutStream.Length];
            ReportGen.OutStream.Read(MyParentClass.PMTValidationReport, 0, (int)ReportGen.OutStream.Length);

            // Only Excel and PDF reports get an extension; other report types keep the bare name.
            switch (ReportGen.GetReportType())
            {
                case LibSMXReport.ReportGenerator.ReportType.ExcelReport:
                    MyParentClass.PMTValidationReportFileName += ".xlsx";
                    break;
                case LibSMXReport.ReportGenerator.ReportType.PDFReport:
                    MyParentClass.PMTValidationReportFileName += ".pdf";
                    break;
            }

            // With warn false the report is only kept in memory. No dialog or file is produced,
            // and true is returned.
            if (warn)
            {
                // A null fileName leads to the "not saved" branch below.
                string fileName = GetSaveAsPath(MyParentClass.PMTValidationReportFileName, MyParentClass.PMTValidationReportFileName, ReportGen.GetReportType());
              

                if (MyParentClass.PMTValidationReport != null && MyParentClass.PMTValidationReport.Length > 0 && fileName != null)
                {
                    // FileMode.Create overwrites an existing file, and FileShare.None blocks other
                    // access while the bytes are written.
                    using (FileStream sr = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        sr.Write(MyParentClass.PMTValidationReport, 0, MyParentClass.PMTValidationReport.Length);
                        sr.Close();
                    }
                    // Opened as the complete report is; a system with no program for its type
                    // keeps the saved file.
                    try { System.Diagnostics.Process.Start(fileName); } catch (System.ComponentModel.Win32Exception) { }
                }
                else
                {
                    error_message = FastTranslate.Translate("Report file not saved!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    ReportGen = null;
                    return false;
                }
            }

            ReportGen = null;

            return true;
        }

        /// <summary>
        /// Merges three stored reports into one PDF. All three must already be set;
        /// PMTValidationReport is set by PMTValidation. Fails with a message for the first one
        /// missing, checked in the order PMT, export, validation.
        /// </summary>
        public bool GenerateCompleteReport(out string error_message, bool warn = true)
        {
            error_message = "";

            if (MyParentClass.PMTValidationReport == null)
            {
                error_message = FastTranslate.Translate("PMT Report should be generated first!",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            if (MyParentClass.ExportReport == null)
            {
                error_message = FastTranslate.Translate("Export Report is not avaliable!",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            if (MyParentClass.ValidationReport == null)
            {
                error_message = FastTranslate.Translate("Validation Report is not avaliable!",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            // A fresh generator that needs only the language setting; the three reports and
            // VendorID are passed directly in the call.
            ReportGen = new LibSMXReport.ReportGenerator();
            ReportGen.AddSetting("language", MyParentClass.languageID);

            ReportGeneration = true;

            if (1 != ReportGen.GenerateCompleteReport(MyParentClass.ValidationReport, MyParentClass.ExportReport, MyParentClass.PMTValidationReport, MyParentClass.VendorID))
            {
                ReportGeneration = false;
                error_message = FastTranslate.Translate("Cannot Execute Complete Report !",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                ReportGen = null;
                return false;
            }

            ReportGeneration = false;

            if (ReportGen.OutStream == null)
            {
                error_message = FastTranslate.Translate("Cannot Execute Complete Report !",MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                ReportGen = null;
                return false;
            }

            // Copies the whole output stream into a local buffer before saving.
            byte[] ComBuf = new byte[ReportGen.OutStream.Length];
            ReportGen.OutStream.Read(ComBuf, 0, (int)ReportGen.OutStream.Length);

            // The default name is the output file's base name plus Config.CompleteReport. It is
            // offered in the save dialog as PDF, and the chosen path replaces
            // PMTCompleteReportFileName, so that field may become null.
            MyParentClass.PMTCompleteReportFileName = System.IO.Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + Config.CompleteReport;

            MyParentClass.PMTCompleteReportFileName = GetSaveAsPath(MyParentClass.PMTCompleteReportFileName, MyParentClass.PMTCompleteReportFileName, ReportGenerator.ReportType.PDFReport);
            if (ComBuf != null && ComBuf.Length > 0 && MyParentClass.PMTCompleteReportFileName !=null)
            {
                using (FileStream sr = new FileStream(MyParentClass.PMTCompleteReportFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    sr.Write(ComBuf, 0, ComBuf.Length);
                    sr.Close();
                }
                // Opens the saved file with the program the system associates with its type.
                System.Diagnostics.Process.Start(MyParentClass.PMTCompleteReportFileName);
            }
            else
            {
                error_message = FastTranslate.Translate("Report file not saved!", MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                ReportGen = null;
                return false;
            }

            ReportGen = null;

            return true;
        }

        /// <summary>
        /// Connects with Connect(0, 0) only when not already connected, then takes the connected
        /// type as the parent's Device_Type so the Modular check below matches the real device. The
        /// confirmation prompt appears even when warn is false; warn only governs the result
        /// messages.
        /// </summary>
        public bool LockConfigbutton(bool warn = true)
        {

            if (ConnectClass.Connection_State != AlneZo.DynEnums.ValueOf("Connect_State.Connected", DeviceId))
                ConnectClass.Connect(0, 0);
            MyParentClass.Device_Type = ConnectClass.ConnectedDeviceType;

            if (!StartDevice(false, true)) return false;


            ConnectionClassLibrary.ConnectClass.Wait(500);

            string str = string.Format(FastTranslate.Translate("By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.Set the device to 'locked' now?\n", MyParentClass.languageID));

            string error_message = "";

            if (DiMessageHelper.ShowMessage(str, FastTranslate.Translate("Warning", MyParentClass.languageID), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                bool MessageBoxIcon_Asterisk = true;
                // Reading SetConfig_Verified performs the configuration step, and Modular devices
                // also need SetProgram_Verified. The program property is read even when the
                // configuration step failed. MessageBoxIcon_Asterisk stays true only if every step
                // read returned true.
                if (!ConnectClass.SetConfig_Verified)
                    MessageBoxIcon_Asterisk = false;
                if (ConnectClass.ConnectedDeviceType == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
                    if (!ConnectClass.SetProgram_Verified)
                        MessageBoxIcon_Asterisk = false;

                if (MessageBoxIcon_Asterisk)
                {
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Device checked and locked Successfully.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    error_message = FastTranslate.Translate("Cannot check and lock the Device!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Boarding = "";
                    return false;
                }
          
                Boarding = "";
            }

            else
            {
                // Declining the prompt returns false without touching the device's lock state.
                error_message = FastTranslate.Translate("Locking cancelled !", MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Lets the user pick any file, sums CreateCRC over its 26-byte blocks and shows the total
        /// in a message box.
        /// </summary>
        public void CalcSMFFileCRC()
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "All Files|*.*";
            if (od.ShowDialog() == DialogResult.Cancel)
                return;
            FileStream fs = null;
            fs = new FileStream(od.FileName, FileMode.Open, FileAccess.Read);
            byte[] smfbuf;
            try
            {
                smfbuf = new byte[fs.Length];
                fs.Read(smfbuf, 0, smfbuf.Length);
            }
            finally
            {
                fs.Close();
            }

            UInt32 CrcSum = 0;
            // Each block goes into a zeroed 28-byte buffer, so the last two bytes are always zero
            // and a short final block is zero-padded. A 60-byte file gives blocks of 26 bytes at 0
            // and 26, and one of 8 bytes at 52 followed by 20 zeros.
            for (int i = 0; i < smfbuf.Length; i += 26)
            {

                byte[] bTemp1 = new byte[26 + 2];
                int count = 26;
                if (smfbuf.Length < i + count)
                    count = smfbuf.Length - i;

                SubArray(smfbuf, i, count).CopyTo(bTemp1, 0);


                UInt32 crc1 = MyParentClass.CreateCRC(bTemp1);

                // The uint sum wraps past 0xFFFFFFFF unless overflow checking is enabled for the
                // build.
                CrcSum += crc1;

            }

            AlneZo.DiMessageHelper.ShowMessage("CRC_Frame:" + CrcSum);
        }

        /// <summary>
        /// Returns the device to Run only when it was not in Stop before, so a device that was
        /// stopped stays stopped. Reading GotoRun issues the request, and its result is ignored.
        /// </summary>
        private void RestoreRunState(int devState)
        {
            if (devState != AlneZo.DynEnums.ValueOf("Device_State.Stop", DeviceId))
            {
                bool restored = ConnectClass.GotoRun;
            }
        }

        /// <summary>
        /// Copies length elements starting at index. Array.Copy throws if that range runs past the
        /// end of data, and a length of 0 returns an empty array.
        /// </summary>
        public static T[] SubArray<T>(T[] data, int index, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        /// <summary>
        /// Fills an N-by-M array row by row from the first M*N bytes, so M is the row width. With M
        /// = 3 and N = 2, arr[4] lands in result[1, 1]. An arr shorter than M*N throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static byte[,] ConvertMatrix(byte[] arr, int M, int N)
        {
            var result = new byte[N, M];
            for (int i = 0; i < M * N; ++i)
            {
                result[i / M, i % M] = arr[i];
            }
            return result;
        }

        /// <summary>
        /// The same reference, including two nulls, counts as equal; a single null or different
        /// lengths counts as unequal. Otherwise bytes are compared in order, stopping at the first
        /// difference.
        /// </summary>
        public static bool ByteArrayCompare(byte[] a1, byte[] a2)
        {
            if (a1 == a2)
                return true;
            if (a1 == null || a2 == null)
                return false;
            if (a1.Length != a2.Length)
                return false;
            for (int i = 0; i < a1.Length; i++)
                if (a1[i] != a2[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Returns a copy of CRCBuf preceded by 500 zero bytes, the same header size that
        /// PMTValidation strips from Device.Cfg. A 100-byte input gives 600 bytes with the data
        /// starting at offset 500.
        /// </summary>
        public byte[] MakeCRCHeader(byte[] CRCBuf)
        {
            byte[] CRCBuffheader = new byte[CRCBuf.Length + 500];
            Buffer.BlockCopy(CRCBuf, 0, CRCBuffheader, 500, CRCBuf.Length);

            return CRCBuffheader;
        }
    }
    
}
