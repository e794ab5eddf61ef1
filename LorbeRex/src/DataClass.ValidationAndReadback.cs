/*
 * Builds a validation report from a device's configuration, moves a project's configuration to a
 * device, and reads a configuration back from a device into the project. Validation either reads
 * the configuration, program, PRF and SMF from the attached device or takes them from the local
 * Device.Cfg, MyParentClass.ProgBuffer, PRF and SMF buffers. It feeds them as binaries and
 * settings into a new LibSMXReport.ReportGenerator held in ReportGen, runs that generator, and
 * leaves the result in MyParentClass.ValidationReport. Device.Cfg is shared by every method here:
 * the configuration always starts 500 bytes into it. The device-facing methods call StartDevice
 * and move the device to Stop mode before they transfer any data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ConnectionClassLibrary;
using SMX_Scope_class;
using TocExtractor;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using AlneZo;


namespace LorbeRex
{
    public partial class DataClass:IDisposable
    {
        /// <summary>
        /// Starting to produce validation Report
        /// when this function is called with the Direct false,The Device is read back
        /// when Direct is true, the local buffer of the device is used    
        /// </summary>
        public bool Validation(LibSMXReport.ReportGenerator.ReportType RType,out string error_message,bool warn=true,bool Direct=false,bool useDynamicDesc=false, SharedEnums.ReportFileType? fileType=null)// if warn : show up messages, if direct : use the local buffer to make the report, else read back the attached device
        {
            // Earlier results are cleared first, so a caller that sees false never picks up a
            // report from a previous run.
            MyParentClass.ValidationReport = null;
            MyParentClass.ValidationReportFileName = "";
            ReportGen = new LibSMXReport.ReportGenerator();

            // Every failure path below returns false after setting error_message; the message box
            // is shown only when warn is true.
            error_message = "";
            #region Read Back From Device
            // Read-back mode: the device must be connected, started and stopped before any block
            // is downloaded.
            if (!Direct)
            {                

                // Connection_State is compared with the value DynEnums gives for this DeviceId;
                // Connect(0, 0) is called only when the state differs.
                if (!(this.ConnectClass.Connection_State == DynEnums.ValueOf("Connect_State.Connected", this.DeviceId)))
                    this.ConnectClass.Connect(0, 0);
                // From here on, the report's device type is the type of the connected hardware,
                // not the type of the loaded project.
                MyParentClass.Device_Type = this.ConnectClass.ConnectedDeviceType;

                // The state is saved before StartDevice and GotoStop change it, so the block near
                // the end of read-back can return the device to Run or Stop.
                int stat = this.ConnectClass.Device_State;
                if (!this.StartDevice(warn, true))
                        return false;
                if (!this.GetDeviceInfo(true))// Get Device status

                {
                    error_message = FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Reading GotoStop is what moves the device to Stop mode; false means the switch
                // failed.
                if (!this.ConnectClass.GotoStop)
                {
                    error_message = FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID);

                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;

                }
                ConnectClass.Wait(500);



                this.Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);

                byte[] deviceCfg = null;// Download Configuration

                deviceCfg = ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", this.DeviceId), 0x00);



                if (deviceCfg == null)
                {
                    error_message = FastTranslate.Translate("Cannot read back device configuration!", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // EncoderBox, SCP and Modular200 keep a TOC-structured configuration. The raw
                // bytes are mirrored into Device.Cfg, and the TOC is parsed straight into
                // ReportGen.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", this.DeviceId) || MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId) ||
                    MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", this.DeviceId))
                {
                     // Device.Cfg keeps the configuration at offset 500, after a 500-byte leading
                     // area. For example, a 2000-byte read needs a 2500-byte buffer. The buffer is
                     // allocated only when it is null, so an existing one must already be at least
                     // deviceCfg.Length + 500 bytes.
                     if(Device.Cfg==null)  Device.Cfg = new byte[deviceCfg.Length + 500];
                    System.Buffer.BlockCopy(deviceCfg, 0, Device.Cfg, 500, deviceCfg.Length);

                    TocHead toc_head = new TocHead();
                    Stream stream = new MemoryStream(deviceCfg, 0, deviceCfg.Length);
                    BinaryReader br = new BinaryReader(stream);
                    // The class-id map and header parser are set up from the PMT XML before
                    // ReadRecurently parses the stream, because the parse resolves class ids
                    // through them.
                    ClassIdToClassName.InitializeClassIdToClassNameMap(MyParentClass.LorbeRex_pmt_xml_org.DocumentElement);
                    ClassIdToClassName.InitializecHeaderParser();
                    toc_head.ReadRecurently(br, ReportGen);
                    // The CRC that the TOC parse produced is reported as the configuration CRC.
                    ReportGen.AddSetting("CRC Device Config", toc_head.Get_CRC());
                }
                #region Device SMF PRF states
                Boarding = FastTranslate.Translate("Reading Program", MyParentClass.languageID);
                // Device Programm Data
                byte[] program = null;//Program buffer
                // Only Modular devices have a separate program block. It is downloaded with the
                // same request code plus the second flash-sector code, and a null result ends
                // validation.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    program = ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", this.DeviceId), DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", this.DeviceId));
                    if (program == null)
                    {
                        error_message = FastTranslate.Translate("Cannot read back device program!", MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                bool PRF_Exists = false;
                bool SMF_Exists = false;
                // Compact configurations are pinned and marshalled into SMXTransfer_TYP_NoHeader;
                // a non-zero General_flags on Prf or Smf marks that block as present. The handle
                // is freed right after the copy, so nothing keeps the array pinned.
                if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                {
                    GCHandle pinnedPacket = GCHandle.Alloc(deviceCfg, GCHandleType.Pinned);
                    smx_cfg.SMXTransfer_TYP_NoHeader Cfg_Compact_Org = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
                    if (Cfg_Compact_Org.Config.Prf.General_flags != 0) PRF_Exists = true;
                    if (Cfg_Compact_Org.Config.Smf.General_flags != 0) SMF_Exists = true;
                    pinnedPacket.Free();
                }
                else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId) 
                    || ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", this.DeviceId) ||
                     ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId) ||
                     ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", this.DeviceId)) 
                {
                    //Do Nothing
                }
                else
                    deviceCfg = null;

                #region reconstruct PRF Smf

                // Binaries are added in a fixed order: configuration, then program (Modular), then
                // PRF, then SMF.
                ReportGen.AddBinary(deviceCfg);    

                //we need to report the PRF and the SMK                
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                    ReportGen.AddBinary(program);
                // PRF is downloaded when either flag is set. An SMF-only configuration therefore
                // still adds the PRF before the SMF.
                if (PRF_Exists || SMF_Exists)
                {

                    int PRF_CRC;
                    byte[] prf = this.ConnectClass.Download_PRF(out PRF_CRC); // Read the Buffer of Device
                    if (prf != null)
                    {
                        ReportGen.AddBinary(prf);
                        ReportGen.AddSetting("CRC_PRF", (int)PRF_CRC);
                    }
                    else
                    {

                        error_message = FastTranslate.Translate("Cannot read back device PRF Data!", MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On a failed PRF or SMF download the partly filled generator is dropped
                        // along with returning false.
                        ReportGen = null;
                        return false;

                    }

                }
                ConnectClass.Wait(500);
                if (SMF_Exists)
                {
                    int SMF_CRC;
                    byte[] smf = this.ConnectClass.Download_SMF(out SMF_CRC); // Read the Buffer of Device
                    if (smf != null)
                    {
                        // The SMF as read from the device is converted by
                        // ReconstructSMF_Device2Prog before it is added, so the report sees the
                        // form used by the program.
                        ReportGen.AddBinary(MyParentClass.ReconstructSMF_Device2Prog(smf));
                        ReportGen.AddSetting("CRC_SMF", (int)SMF_CRC);
                    }
                    else
                    {

                        error_message = FastTranslate.Translate("Cannot read back device SMF Data!", MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ReportGen = null;
                        return false;

                    }
                }

                #endregion
                #endregion

                // Reading GotoStop or GotoRun performs the transition, and the result is not
                // checked. A device that was in Stop before validation is left in Stop; any other
                // saved state leads to Run.
                if (stat == DynEnums.ValueOf("Device_State.Stop", this.DeviceId))
                {
                    if (this.ConnectClass.GotoStop) ;
                }
                else
                {
                    if (this.ConnectClass.GotoRun) ;
                }
                #endregion

            }
            #region From Local Memory
            else
            {
                // we COULD SET THE CRC EXPLICITELY , SOME OF THE OLD VERSION OF THE PARAMETER EDITOR DOES'NT SET UP CRC EXPLICITELY
                byte[] b_config = new byte[Device.Cfg.Length - 500];
                System.Buffer.BlockCopy(Device.Cfg, 500, b_config, 0, b_config.Length);
                // CRC_TOC and TOC_exclude_classIds are filled only by SetCRC_TOC and are not read
                // afterwards in this method.
                UInt32 CRC_TOC=0;
                List<Int16> TOC_exclude_classIds=new List<Int16>();
                // For Compact, the CRC is recomputed through SetCRC_Compact and the resulting
                // structure is written back into Device.Cfg, so Direct validation also updates the
                // local buffer.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                {
                    b_config = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(b_config), 0);                    
                    System.Buffer.BlockCopy(b_config, 0, Device.Cfg, 500, b_config.Length);
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    // SetCRC_Modular works on b_config and ProgBuffer by reference. The updated
                    // configuration is reported from b_config but is not copied back into
                    // Device.Cfg here.
                    MyParentClass.SetCRC_Modular(ref b_config,ref MyParentClass.ProgBuffer);
                }

                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", this.DeviceId) ||
                    
                    MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId) ||
                    MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", this.DeviceId))
                {
                    // SetCRC_TOC returns the buffer with its CRC set, and that buffer is copied
                    // back at offset 500. The block copy needs the returned array to fit in
                    // Device.Cfg after the leading 500 bytes.
                    b_config = MyParentClass.SetCRC_TOC(b_config, out CRC_TOC , ref TOC_exclude_classIds);
                    System.Buffer.BlockCopy(b_config, 0, Device.Cfg, 500, b_config.Length);

                    TocHead toc_head = new TocHead();
                    Stream stream = new MemoryStream(b_config, 0, b_config.Length);
                    BinaryReader br = new BinaryReader(stream);
                    ClassIdToClassName.InitializeClassIdToClassNameMap(MyParentClass.LorbeRex_pmt_xml_org.DocumentElement);
                    ClassIdToClassName.InitializecHeaderParser();
                    toc_head.ReadRecurently(br, ReportGen);
                    ReportGen.AddSetting("CRC Device Config", toc_head.Get_CRC());

                }

                // Unlike read-back, every device type adds its configuration here, including types
                // that match no branch above.
                ReportGen.AddBinary(b_config);
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    // The program buffer is copied before it is added, so the report gets its own
                    // array rather than ProgBuffer itself.
                    byte[] prog = new byte[MyParentClass.ProgBuffer.Length];
                    System.Buffer.BlockCopy(MyParentClass.ProgBuffer, 0, prog, 0, prog.Length);
                    ReportGen.AddBinary(prog);
                }

                // The PRF and SMF flags come from the same General_flags test as in read-back,
                // applied to the local configuration. Every type other than Compact leaves both
                // flags false.
                bool PRF_Exists = false;
                bool SMF_Exists = false;
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                {
                    GCHandle pinnedPacket = GCHandle.Alloc(b_config, GCHandleType.Pinned);
                    smx_cfg.SMXTransfer_TYP_NoHeader Cfg_Compact_Org = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
                    if (Cfg_Compact_Org.Config.Prf.General_flags != 0) PRF_Exists = true;
                    if (Cfg_Compact_Org.Config.Smf.General_flags != 0) SMF_Exists = true;
                    pinnedPacket.Free();
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    
                }
                if (PRF_Exists || SMF_Exists)
                {

                    // No CRC is computed for local PRF and SMF data; the fixed value set here is
                    // what the report receives as CRC_PRF, and CRC_SMF gets its own fixed value
                    // below.
                    UInt16 PRF_CRC=0xFFFF;
                     ReportGen.AddBinary(MyParentClass.PRF);
                     ReportGen.AddSetting("CRC_PRF", (int)PRF_CRC);

                }
                ConnectClass.Wait(500);

                if (SMF_Exists)
                {
                    UInt16 SMF_CRC=0xFFFF;                   

                    // The local SMF goes through the same ReconstructSMF_Device2Prog conversion as
                    // a device read.
                    ReportGen.AddBinary(MyParentClass.ReconstructSMF_Device2Prog(MyParentClass.SMF));
                    ReportGen.AddSetting("CRC_SMF", (int)SMF_CRC);

                }
            }
            #endregion

            #region  Generate report

            // Report assembly is shared by both modes and needs the definition file at
            // GetReportPath.
            XmlDocument xml = new XmlDocument();
            if (!File.Exists(GetReportPath()))
            {
                error_message = FastTranslate.Translate("Cannot read Report Definition file!", MyParentClass.languageID);
                if (warn)
                    AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }
            else
            {
                xml.Load(GetReportPath());


                // The configuration type is the vendor id padded to two digits, for example
                // VendorID 7 gives "OEM07".
                ReportGen.SetCfgType(string.Format("OEM{0:00}", MyParentClass.VendorID));
                // Selects the definition node: "FilesM" for Modular, "FilesTOC" for EncoderBox,
                // SCP or Modular200, and plain "Files" for any other type. The XmlNode indexers
                // return null for a missing element, so a definition file without that node throws
                // here.
                string C = "Files";
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId)) C += "M";
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.EncoderBox", this.DeviceId) || MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.SCP", this.DeviceId) ||
                    MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular200", this.DeviceId)) C += "TOC";
                ReportGen.SetTemplate(GetReportDirPath() + xml["ReportDef"][C]["xlsm"].InnerText);
                ReportGen.SetXML(GetReportDirPath() + xml["ReportDef"][C]["xml"].InnerText);

                ReportGen.AddSetting("language", MyParentClass.languageID);
                // Adding the Firmware verison
                if (!Direct)
                {
                    ReportGen.AddSetting("FIRMWARE_SERIAL", this.DeviceSerialNumber);
                    ReportGen.AddSetting("FIRMWARE_VERSION", this.DeviceFirmwareVersion);
                    ReportGen.AddSetting("FIRMWARE_UPLOAD_CNT", this.DeviceUploadCounter);
                }

                else
                {

                    ReportGen.AddSetting("FIRMWARE_SERIAL", 999);
                    ReportGen.AddSetting("FIRMWARE_VERSION", "9.9.9.9");
                    ReportGen.AddSetting("FIRMWARE_UPLOAD_CNT", 9999);
                }

                // Add Config data for making description columns by referring SMX_config.xml
                FillReportWithDescriptions(useDynamicDesc);

                // Without an output file name the report is named Config.ValidationReport.
                // Otherwise the name is the project file's directory and base name with
                // Config.ValidationReport appended, for example "proj.ext" gives "proj" +
                // Config.ValidationReport. The extension is added after generation.
                if (MyParentClass.outputFilename.Length == 0)
                    MyParentClass.ValidationReportFileName = Config.ValidationReport;
                else
                    MyParentClass.ValidationReportFileName = MyParentClass.GetDirectoryNameX(MyParentClass.outputFilename) + Path.GetFileNameWithoutExtension(MyParentClass.outputFilename) + Config.ValidationReport;




                // The PMT XML is saved into a memory stream. StreamToByteArray rewinds that stream
                // before it reads, which is why the stream can be read straight after Save.
                Stream TXT_PMT = new MemoryStream();

                if (MyParentClass.LorbeRex_pmt_xml_org != null)
                {
                    MyParentClass.LorbeRex_pmt_xml_org.Save(TXT_PMT);
                    ReportGen.SetParamDesc(StreamToByteArray(TXT_PMT),1000);
                }
                // NormilizedOffsetTable is true for Compact and false for Modular. For TOC devices
                // the setting is not added.
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                {
                    ReportGen.AddSetting("NormilizedOffsetTable", true);
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                    ReportGen.AddSetting("NormilizedOffsetTable", false);
                }

                // Take Signature

                if (MyParentClass.peXml.InnerText != "") //  Export list is not empty and the Report Generator use the XML in the signature
                {

                    // A fresh stream is used so the parameter export is not appended after the PMT
                    // XML that was already written.
                    TXT_PMT = new MemoryStream();
                    MyParentClass.peXml.Save(TXT_PMT);
                    ReportGen.LoadParamExport(StreamToByteArray(TXT_PMT));

                }

                // Set  if PDF or XLSX

                if (Config.PDFReport) RType = LibSMXReport.ReportGenerator.ReportType.PDF;
                // Config.PDFReport overrides the report type that the caller asked for.
                ReportGen.SetReportType(RType);

                //Set Report Generation Status
                ReportGeneration = true;
                // RunStandalone returning 1 counts as success. With warn false this branch is not
                // taken, and a failed run is then caught only when OutStream is null below.
                if (!(ReportGen.RunStandalone(fileType) == 1) && warn)
                {
                    ReportGeneration = false;
                    error_message = FastTranslate.Translate("Cannot Execute Validation Report !", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ReportGen = null;
                    return false;
                }
                // ReportGeneration is true only while RunStandalone runs.
                ReportGeneration = false;
                if (ReportGen.OutStream == null)
                {
                    ReportGeneration = false;
                    error_message = FastTranslate.Translate("Cannot Execute Validation Report !", MyParentClass.languageID);
                    if (warn)
                        AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ReportGen = null;
                    return false;
                }

                // The whole OutStream is copied with a single Read into a new array that becomes
                // MyParentClass.ValidationReport.
                MyParentClass.ValidationReport = new byte[ReportGen.OutStream.Length];
                ReportGen.OutStream.Read(MyParentClass.ValidationReport, 0, (int)(ReportGen.OutStream.Length));
                // The extension follows the type the generator reports: XLSM gets ".xlsx", PDF
                // gets ".pdf", and any other type gets none.
                switch (ReportGen.GetReportType())
                {
                    case LibSMXReport.ReportGenerator.ReportType.XLSM:
                        MyParentClass.ValidationReportFileName += ".xlsx";
                        break;
                    case LibSMXReport.ReportGenerator.ReportType.PDF:
                        MyParentClass.ValidationReportFileName += ".pdf";
                        break;
                }

                // Saving and opening happen only in interactive mode; callers with warn false take
                // the bytes and name from MyParentClass.
                if (warn)
                {
                    //save file
                    string strFileName = GetSaveAsPath(MyParentClass.ValidationReportFileName, MyParentClass.ValidationReportFileName, ReportGen.GetReportType());
                    // A null path from GetSaveAsPath, for example a cancelled dialog, or an empty
                    // report leads to the "not saved" failure in the else branch.
                    if (MyParentClass.ValidationReport != null && MyParentClass.ValidationReport.Length > 0 && strFileName != null)
                    {
                        try
                        {

                            // FileMode.Create overwrites an existing file. After writing,
                            // Process.Start opens the file with whatever program the shell has for
                            // its extension.
                            using (FileStream fi = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                            {
                                fi.Write(MyParentClass.ValidationReport, 0, MyParentClass.ValidationReport.Length);
                                fi.Close();
                            }
                            System.Diagnostics.Process.Start(strFileName);
                        }
                        catch (System.Exception e)
                        {
                            // Any write or open error becomes error_message and the method returns
                            // false, even though ValidationReport has already been filled.
                            ReportGeneration = false;
                            error_message = e.Message;
                            if (warn)
                                AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ReportGen = null;
                            return false;
                        };
                    }
                    else
                    {
                        error_message = FastTranslate.Translate("Report file not saved!", MyParentClass.languageID);
                        if (warn)
                            AlneZo.DiMessageHelper.ShowMessage(error_message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ReportGen = null;
                        return false;
                    };
                }
                // The generator is released on success, while ValidationReport and
                // ValidationReportFileName stay on MyParentClass for the caller.
                ReportGen = null;
                #endregion
            }
            return true;
        }


        /// <summary>
        /// Returns the stream's content from its start, whatever its current position. The stream
        /// must be readable (otherwise ArgumentException) and must support Length.
        /// </summary>
        public static byte[] StreamToByteArray(Stream inputStream)
        {

            if (!inputStream.CanRead)
            {
                throw new ArgumentException();
            }

            // This is optional
            if (inputStream.CanSeek)
            {
                // Without this rewind, a MemoryStream that was just written to would be read from
                // its end.
                inputStream.Seek(0, SeekOrigin.Begin);
            }

            byte[] output = new byte[inputStream.Length];

            // A single Read call fills the array; bytesRead is not checked against output.Length.
            int bytesRead = inputStream.Read(output, 0, output.Length);

            return output;
        }


        /// <summary>
        /// Sends the local configuration, with its CRC recomputed, to the device, and for Modular
        /// devices also sends the program buffer. It returns Error when the device cannot be
        /// started or its type differs, Success only when every upload step succeeds, and None
        /// otherwise.
        /// </summary>
        public UploadState UploadCurrentConfiguration()
        {
            // Try Connect to the device
            if (!this.StartDevice(true,true)) // it gets attached
                return UploadState.Error;
            // retVal stays None when GotoStop fails; in that case only Boarding is cleared and
            // None is returned.
            UploadState retVal = UploadState.None;

            if (ConnectClass.GotoStop)
            {
                ConnectClass.Wait(1000);
                Boarding = FastTranslate.Translate("Sending Configuration", MyParentClass.languageID);

                // The upload buffer is Device.Cfg without its 500-byte leading area, for example
                // 2500 bytes give 1900 + 100 = 2000 bytes sent.
                byte[] ConfigBuffer = new byte[Device.Cfg.Length - 500];
                System.Buffer.BlockCopy(Device.Cfg, 500, ConfigBuffer, 0, ConfigBuffer.Length);
                if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                {
                    // The CRC is set on a copy before sending. Unlike Validation in Direct mode,
                    // Device.Cfg itself is not updated for Compact.
                    ConfigBuffer = Device.StructureToByteArray(MyParentClass.SetCRC_Compact(ConfigBuffer), 0);
                }
                else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                {
                   MyParentClass.SetCRC_Modular(ref ConfigBuffer,ref MyParentClass.ProgBuffer);
                }

                // The project's device type must match the connected hardware. A mismatch shows a
                // warning and returns Error, not the NotCompatible value held in retVal.
                if (MyParentClass.Device_Type != ConnectClass.ConnectedDeviceType)
                {

                    retVal = DataClass.UploadState.NotCompatible;
                    AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Hardware is not compatible !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return UploadState.Error;

                }
                if (retVal == DataClass.UploadState.None) // Checking is done before
                {
                    Boarding = FastTranslate.Translate("Sending Configuration", MyParentClass.languageID);
                    // Only Compact and Modular are uploaded; for any other type retVal stays None
                    // and nothing is sent.
                    if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
                    {
                        if (ConnectClass.Upload(ConfigBuffer, DynEnums.ValueOf("UploadCommand.Config", this.DeviceId)) == DynEnums.ValueOf("Upload_State.Success", this.DeviceId))
                            retVal = DataClass.UploadState.Success;
                    }
                    else if (MyParentClass.Device_Type == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
                    {
                        // The Modular sequence is flash sector 1, configuration, flash sector 2,
                        // then ProgBuffer. The first step that fails stops the chain and leaves
                        // retVal at None.
                        if (ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR1", this.DeviceId)))
                            if (ConnectClass.Upload(ConfigBuffer, DynEnums.ValueOf("UploadCommand.Config", this.DeviceId)) == DynEnums.ValueOf("Upload_State.Success", this.DeviceId))
                                if (ConnectClass.SetFlashSector(DynEnums.ValueOf("Command_Code.DS_SETFLASHSECTOR2", this.DeviceId)))
                                    if (ConnectClass.Upload(MyParentClass.ProgBuffer, DynEnums.ValueOf("UploadCommand.Config", this.DeviceId)) == DynEnums.ValueOf("Upload_State.Success", this.DeviceId))
                                        retVal = DataClass.UploadState.Success;
                    }
                }
            }
            Boarding = "";
            // The success message is shown only for Success; None and Error return without a
            // message from this point.
            if (retVal == DataClass.UploadState.Success) AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Sending Successfull.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return retVal;
        }
        /// <summary>
        /// Replaces the project's configuration with the one stored on the device. Before any data
        /// moves it needs a loaded project, a started device, matching CRC tables and the user's
        /// confirmation.
        /// </summary>
        public bool Readback()
        {
            bool retval = false;
            if (!MyParentClass.IsConfigLoaded)
            {
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("No Project loaded !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return retval;
            }
            if (!this.StartDevice(true,true))
                return retval;


            // The device's CRC table is compared with the project's through Equals. A difference
            // means the device configuration came from another PMT project, and its values are
            // refused.
            ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact tfx = ConnectClass.Download_CRC_TABLE_Compact();
            if (!MyParentClass.CRC_Table_Compact.Equals(tfx))
            {
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("The values cannot be used because the configuration on the device was created with a different PMT project.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return retval;
            }
            string message = FastTranslate.Translate("Are you sure that you want to discard all changes and take the values of all parameters from the device?", MyParentClass.languageID);
            string caption = FastTranslate.Translate("User Confirmation", MyParentClass.languageID);
            // Only an explicit Yes continues; any other answer returns false with no change made.
            if (DiMessageHelper.ShowMessage(FastTranslate.Translate(message, MyParentClass.languageID), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return retval;

            if (!ConnectClass.GotoStop) {
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return retval;
            }
            

            Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);

            byte[] deviceCfg = ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", this.DeviceId), 0x00);

            if (deviceCfg != null)
            {
                // The configuration read from the device goes in after the 500-byte leading area.
                // Device.Cfg must hold at least 500 + deviceCfg.Length bytes.
                deviceCfg.CopyTo(Device.Cfg, 500);

                // A new BinFileHandler is built over the updated Device.Cfg, so later parameter
                // access sees the read-back values.
                MyParentClass.binfilehandler = new BinFileHandler(Device.Cfg);
                retval = true;
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Configuration exchanged successfully.", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot read back device configuration!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return retval;
        }

        /// <summary>
        /// Checks the firmware version, stops the device and downloads its configuration to find
        /// out whether PRF and SMF blocks exist. The flags are set only for Compact devices.
        /// </summary>
        public bool ReadbackSMFPRF(out bool PRFExists, out bool SMFExists)
        {

            // Both flags are cleared first, so every early false return leaves them false.
            PRFExists = false;
            SMFExists = false;

            if (!this.StartDevice(true, true)) return false;

           

            Boarding = FastTranslate.Translate("Checking Firmware Version ...", MyParentClass.languageID);

            // IsSupportVersion is compared with Config.MinPRFSMFVersion: 2 means the firmware is
            // too old and 0 means the version could not be read. Any other result continues.
            switch (IsSupportVersion(Config.MinPRFSMFVersion))
            { 
                case 2: //2
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("This firmware version does not support for this functions!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                     Boarding = "";
                     return false;
                case 0: // ERROR
                    DiMessageHelper.ShowMessage(FastTranslate.Translate("Device information cannot be retrived!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Boarding = "";
                    return false;
                default:
                    break;
            }

            Boarding = FastTranslate.Translate("Preparing Device ...", MyParentClass.languageID);
            if (!ConnectClass.GotoStop)
            {
                DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot goto Stop mode !", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;

            }
            // Called after Stop mode, before the configuration request, in the same order as in
            // Validation.
            ConnectClass.Wait(500);

            Boarding = FastTranslate.Translate("Reading Configuration", MyParentClass.languageID);

            byte[] deviceCfg = null;// Download Configuration

            deviceCfg = ConnectClass.Download(DynEnums.ValueOf("Command_Code.DL_REQDATABLOCK_CFG", this.DeviceId), 0x00);



            if (deviceCfg == null)
            {
                DiMessageHelper.ShowMessage(FastTranslate.Translate("Cannot read back device configuration!", MyParentClass.languageID), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // Presence is decided by the same non-zero General_flags test on the marshalled
            // Compact structure used in Validation.
            if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
            {
                GCHandle pinnedPacket = GCHandle.Alloc(deviceCfg, GCHandleType.Pinned);
                smx_cfg.SMXTransfer_TYP_NoHeader Cfg_Compact_Org = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
                if (Cfg_Compact_Org.Config.Prf.General_flags != 0) PRFExists = true;
                if (Cfg_Compact_Org.Config.Smf.General_flags != 0) SMFExists = true;
                pinnedPacket.Free();
            }
            else if (ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
            {
                //Do Nothing
            }
            else
                deviceCfg = null;

            return true;

        }
    }
}
