using System.Runtime.InteropServices;
using System;
using System.Xml;
using System.IO;
using System.Drawing;
using Diagnosis;
using AlneZo;

namespace LorbeRex
{
    /// <summary>
    /// COM sees this class under a fixed GUID. ClassInterfaceType.None generates no class
    /// interface, so COM clients reach it only through the interfaces it explicitly implements.
    /// Many members below are static, so several instances created through COM still share one
    /// loaded configuration.
    /// </summary>
    [ComVisible(true)]
    [Guid("7519510D-84C1-4EBE-A688-65A1586E49F6")]
    [ClassInterface(ClassInterfaceType.None)]   //# http://msdn.microsoft.com/en-us/library/system.runtime.interopservices.classinterfacetype%28VS.71%29.aspx
    public class Device : SMXInterface, IDisposable
    {
        /// <summary>
        /// The receiver of the close notification. FinalizeRequest calls OnCloseDialog on it after
        /// saving the settings, but only when it has been set through SetDeviceEvent.
        /// </summary>
        public DeviceEvent Device_event;

        /// <summary>
        /// Wraps the static Cfg image. It is built by SaveConfigCompact, SaveConfigModular,
        /// DoBinaryOperationModular and the PMT branch of Init. Every SaveConfig* variant sets it
        /// back to null when it is handed a null buffer.
        /// </summary>
        public BinFileHandler binfilehandler;
        /// <summary>
        /// Compact image decoded by SaveConfigCompact from Cfg. Because it is static, a later load
        /// in any instance replaces it. Each SaveConfig* call with a null buffer resets it to a
        /// default struct.
        /// </summary>
        public static smx_cfg.SMXTransfer_TYP SMX;
        /// <summary>
        /// Modular parameter image decoded from the struct-sized Cfg by SaveConfigModular and
        /// DoBinaryOperationModular.
        /// </summary>
        public static smx100_cfg.SMX_PARAM1_TYP SMX100;
        /// <summary>
        /// Modular program image decoded by SaveProg from a copy of ProgBuffer padded to the struct
        /// size. SaveProg sets it to a default struct when there is no program buffer.
        /// </summary>
        public static smx100_cfg.SMX_PARAM2_TYP SMX100_Prog;
        public static TocExtractor.TocHead TOC;

        /// <summary>
        /// Property Variable begin
        /// </summary>
        public int languageID
        {
            // Backed by the user settings rather than a field. Every entry point writes the
            // caller's language here, and the value becomes persistent the next time Settings.Save
            // runs in FinalizeRequest or Dispose.
            get { return global::LorbeRex.Properties.Settings.Default.iLanguage; }
            set { global::LorbeRex.Properties.Settings.Default.iLanguage = value; }
        }

        /// <summary>
        /// Set only by the constructor. Every DynEnums.ValueOf lookup and the PreConfig call pass
        /// it on. Main passes null.
        /// </summary>
        private string _deviceId;
        public string DeviceId
        {
            get { return _deviceId; }
            private set { _deviceId = value; }
        }

        /// <summary>
        /// Property Variable end
        /// </summary>
        public XmlDocument peXml = new XmlDocument() { XmlResolver = null };
        /// <summary>
        /// The description XML for the current device. Entry points recreate it and then load one
        /// of the PMT_TOC, PMT_Compact or PMT_Modular files next to the executable. When several
        /// loads run in sequence, the last one replaces the whole document.
        /// </summary>
        public XmlDocument LorbeRex_pmt_xml_org;
        /// <summary>
        /// PexmlLoadExtra fills it from the PEX/Description elements. A field that has no element
        /// in the file keeps its earlier value.
        /// </summary>
        public Description Description = new Description();
        /// <summary>
        /// outputFilename is always re-derived from inputFilename. It keeps the directory and base
        /// name and takes the extension ".peXML", so "D:\\p\\a.cfd" gives "D:\\p\\a.peXML".
        /// </summary>
        public string inputFilename = "";
        public string outputFilename = "";
        /// <summary>
        /// A value of 0 means "not set". PexmlLoadExtra takes the XML's VendorID attribute only
        /// while this is 0, and Init resets it to 0. The entry points set Config.PDFReport when the
        /// value is 12 or 2.
        /// </summary>
        public int VendorID = 0;

        public System.Collections.Generic.Dictionary<string, ClassID_Def> ClassId_Definitions = new System.Collections.Generic.Dictionary<string, ClassID_Def>();
        /// <summary>
        /// Holds the normalised text form of the last address given to SetIPAddress, or an empty
        /// string when that text did not parse.
        /// </summary>
        public string IPAdr = "";
        public string RPC_DllPath = "";
        /// <summary>
        /// Set to true when an entry point fails inside its try block, and by Main just before
        /// Dispose.
        /// </summary>
        public bool ForceClose = false;

        //Cache for PRF/PDF... file translation
        public byte[] PRF = null;
        /// <summary>
        /// Each Org* array and its working twin are filled with identical, separate copies by
        /// SavePRF, SaveSMF and SavePDF, so edits to the working copy leave the Org* copy
        /// unchanged. Init sets all six arrays to null.
        /// </summary>
        public byte[] OrgPRF = null;
        public byte[] SMF = null;
        public byte[] OrgSMF = null;

        public byte[] PDF = null;
        public byte[] OrgPDF = null;

        /// <summary>
        /// Raw copy made by SaveConfigNetwork.
        /// </summary>
        public byte[] NetworkConfig = null;
        /// <summary>
        /// Raw copies of the export, configuration and program images. SaveConfigCompact,
        /// SaveConfigModular and SaveProg then copy ConfigBuffer or ProgBuffer into struct-sized
        /// arrays for decoding.
        /// </summary>
        public byte[] ExportBuffer = null;
        public byte[] ConfigBuffer = null;
        public byte[] ProgBuffer = null;

        /// <summary>
        /// Report bytes together with the file or package entry name they came from. Init fills
        /// them from package entries, or from files named base name + Config.ValidationReport (or
        /// Config.ExportReport) + ".PDF" or ".XLSX".
        /// </summary>
        public byte[] ValidationReport = null;
        public string ValidationReportFileName = "";
        public byte[] ExportReport = null;
        public string ExportReportFileName = "";

        /// <summary>
        /// Init sets it to null, together with the other two report buffers.
        /// </summary>
        public byte[] PMTValidationReport = null;
        public string PMTValidationReportFileName = "";
        public string PMTCompleteReportFileName = "";

        /// <summary>
        /// An int taken from DynEnums.ValueOf by name. All comparisons look the names up again
        /// ("Connected_Device_Type.Compact", ".Modular", ".Unknown") instead of using constants, so
        /// the numeric values come only from DynEnums.
        /// </summary>
        public int Device_Type = DynEnums.ValueOf("Connected_Device_Type.Unknown", null);

        /// <summary>
        /// CRC tables from a .CRC file or package entry. Init sets the working and Ori copies from
        /// the same decoded value. In the PMT case, Init refuses a compact project whose Ori table
        /// is still null unless Config.SkipCRCChecks is set. FinalizeRequest clears all four.
        /// </summary>
        public ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact CRC_Table_Compact = null;
        public ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact OriCRC_Table_Compact = null;

        /// <summary>
        /// The modular counterparts of the compact CRC tables, read from .CRCM. The same PMT check
        /// in Init applies to them for modular devices.
        /// </summary>
        public ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular CRC_Table_Modular = null;
        public ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular OriCRC_Table_Modular = null;

        //General information about Modular/Compact
        public Image PictureBoxImage = null;
        /// <summary>
        /// Copied from the startup parameters by the device-oriented entry points, and cleared by
        /// FinalizeRequest.
        /// </summary>
        public FunctionBlockEvent BlockEventHandler = null;
        /// <summary>
        /// AddFunctionBlock forwards each block to every control in this list.
        /// </summary>
        public System.Collections.Generic.List<DiagnosisControl> DiagControls = new System.Collections.Generic.List<DiagnosisControl>();
        public bool ActiveFunctionBlock = false;

        //Infos of loaded Config file
        public bool IsConfigLoaded = false;
        /// <summary>
        /// Set together with PasswordHash whenever a .PSW package entry is read. Its text is
        /// decoded as ASCII.
        /// </summary>
        public bool IsValuesLocked = false;
        public string PasswordHash = "";
        /// <summary>
        /// Reset to false after each successful load.
        /// </summary>
        public bool DataIsDirty = false;
        public uint DeviceSerialNumber = 0;
        public bool Freez = false;
        public uint TOCCRC = 0;
        /// <summary>
        /// Set only by Main. It makes ShowDialog modal and runs FinalizeRequest as soon as the form
        /// closes.
        /// </summary>
        public bool Standalone = false;

        /// <summary>
        /// Struct to pass the program parameters
        /// </summary>
        public StartupParameters StartupParameter = new StartupParameters();
        /// <summary>
        /// Non-null only after the Ex path has run. While it is non-null and allowVarConfigSize is
        /// set, StartDeviceInterfacePrivate keeps the caller's Data_length.
        /// </summary>
        public StartupParameters_Ex StartupParameter_Ex = null;
        /// <summary>
        /// Extra class to pass the communication object
        /// </summary>
        public ConnectionClassLibrary.ConnectionConfig.SCPAxisParameters SCPAxisParameters = new ConnectionClassLibrary.ConnectionConfig.SCPAxisParameters();

        /// <summary>
        /// Created by ShowDialog. FinalizeRequest closes it and sets this field to null.
        /// </summary>
        public DialogForm mform = null;
        public string Xml_DescriptorFile = "";
        /// <summary>
        /// InitializeDeviceTypeXmlDescriptions overwrites it with the marshalled size of the
        /// compact or modular struct, and StartDeviceInterfacePrivate may restore the caller's
        /// value afterwards.
        /// </summary>
        public int Data_length = 0;
        public OEM_COM_INTERFACE_ARG m_OemComIfArg = new OEM_COM_INTERFACE_ARG();
        public bool AnalogFunctions = true;

        /// <summary>
        /// Only stores the id. Nothing is loaded until an entry point or Init runs.
        /// </summary>
        public Device(string deviceId)
        {
            DeviceId = deviceId;
        }

        public void SetDeviceEvent(DeviceEvent DE)
        {
            Device_event = DE;
        }

        ~Device()
        {
        }

        /// <summary>
        /// FinalizeRequest runs first, so the window geometry it writes into the settings is
        /// already in place when Save persists them. A full garbage collection follows.
        /// </summary>
        public void Dispose()
        {
            FinalizeRequest();
            global::LorbeRex.Properties.Settings.Default.Save();
            System.GC.Collect();
        }

        /// <summary>
        /// Reports the version of the executing assembly, which is the assembly that contains this
        /// class, not the COM caller's.
        /// </summary>
        public string GetProgramVersion()
        {
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public void SetRPCDllPath(string RPCDllPath)
        {
            RPC_DllPath = RPCDllPath;
        }

        public void SetIPAddress(string IPAddressParam)
        {
            // The field is cleared first, so input that does not parse leaves an empty address
            // rather than the previous one.
            IPAdr = "";
            System.Net.IPAddress tempIPAddress;
            // Only text that IPAddress.TryParse accepts is stored, and it is stored in the
            // address's normalised form. For example, "0:0:0:0:0:0:0:1" is stored as "::1".
            if (System.Net.IPAddress.TryParse(IPAddressParam, out tempIPAddress))
                IPAdr = tempIPAddress.ToString();
        }

        public void SetOEMParameters(OEM_COM_INTERFACE_ARG OemComIfArg)
        {
            m_OemComIfArg = OemComIfArg;
        }

        public void AddFunctionBlock(FunctionBlockStruct FB)
        {
            // With no controls registered, the block is dropped without error.
            foreach (DiagnosisControl DC in DiagControls)
                DC.AddFunctionBlock(FB);
        }

        /// <summary>
        /// Save PRF file content to local buffer
        /// </summary>
        /// <param name="bArray"></param>
        /// <returns>True - positions read successful</returns>
        public bool SavePRF(byte[] bArray)
        {
            // PRF is cleared before decoding, so any failure leaves it null. OrgPRF is not cleared
            // here and may still hold an earlier file.
            this.PRF = null;
            try
            {
                // The array is pinned so PtrToStructure can read it as PRF_Transfer_Typ. Only
                // PositionTables.General_flags from the decoded struct is used in this method.
                GCHandle pinnedtelegram = GCHandle.Alloc(bArray, GCHandleType.Pinned);
                smx_cfg.PRF_Transfer_Typ PRF_Struct = (smx_cfg.PRF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.PRF_Transfer_Typ));
                pinnedtelegram.Free();

                // When the flags are 0, nothing is stored but true is still returned. The caller
                // then sees PRF as null while OrgPRF keeps whatever it held before.
                if (PRF_Struct.PositionTables.General_flags != 0)
                {
                    this.PRF = new byte[bArray.Length];
                    this.OrgPRF = new byte[bArray.Length];
                    bArray.CopyTo(this.OrgPRF, 0);
                    // The CRC fields are recomputed in OrgPRF first, and PRF is then copied from
                    // it, so both buffers hold the same CRC-corrected bytes.
                    SetCRC_PRF(ref this.OrgPRF);
                    this.OrgPRF.CopyTo(this.PRF, 0);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the bytes in PRF and OrgPRF as given: no struct is decoded, no flag is checked
        /// and no CRC is recomputed. A null array leaves buffer null, so reading its Length throws
        /// and the catch returns false with PRF null.
        /// </summary>
        public bool SaveSPM(byte[] bArray)
        {
            this.PRF = null;
            try
            {
                byte[] buffer = null;
                if (null != bArray)
                {
                    buffer = new byte[bArray.Length];
                    for (int i = 0; i < bArray.Length; i++) buffer[i] = bArray[i];
                }
                this.PRF = new byte[buffer.Length];
                this.OrgPRF = new byte[buffer.Length];
                buffer.CopyTo(this.OrgPRF, 0);
                this.OrgPRF.CopyTo(this.PRF, 0);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Works like SavePRF, but on the PDF table: it decodes PDFTable.General_flags, and when
        /// the flags are nonzero it fills OrgPDF with recomputed CRCs and copies OrgPDF into PDF.
        /// The input is copied into a private buffer before pinning, so the caller's array is never
        /// modified. Any exception returns false with PDF left null.
        /// </summary>
        public bool SavePDF(byte[] bArray)
        {
            this.PDF = null;

            try
            {
                byte[] buffer = null;
                if (null != bArray)
                {
                    buffer = new byte[bArray.Length];
                    for (int i = 0; i < bArray.Length; i++) buffer[i] = bArray[i];
                }


                GCHandle pinnedtelegram = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                smx_cfg.PDF_Transfer_Typ PDF_Struct = (smx_cfg.PDF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.PDF_Transfer_Typ));
                pinnedtelegram.Free();

                if (PDF_Struct.PDFTable.General_flags != 0)
                {
                    this.PDF = new byte[buffer.Length];
                    this.OrgPDF = new byte[buffer.Length];
                    buffer.CopyTo(this.OrgPDF, 0);
                    SetCRC_PDF(ref this.OrgPDF);
                    this.OrgPDF.CopyTo(this.PDF, 0);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The caller's array is copied, not kept. A null array throws inside the try, so the
        /// method returns false and NetworkConfig stays null.
        /// </summary>
        public bool SaveConfigNetwork(byte[] bArray)
        {
            this.NetworkConfig = null;
            try
            {
                this.NetworkConfig = new byte[bArray.Length];
                bArray.CopyTo(this.NetworkConfig, 0);
                return true;
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// Converts an SMF buffer from the program layout to the device layout. The first 208 bytes
        /// are copied unchanged. The Anzahl_X × Anzahl_Y cells, which Cellvalue holds with a fixed
        /// stride of 128 per x, are then packed row by row with stride Anzahl_X. With X=3 and Y=2,
        /// the output is 214 bytes long, and cell (x=2, y=1) moves from Cellvalue[257] to byte
        /// 208+2+3·1 = 213.
        /// </summary>
        private byte[] ReconstructSMF_Prog2Device(byte[] bArray)
        {
            GCHandle pinnedtelegram = GCHandle.Alloc(bArray, GCHandleType.Pinned);
            smx_cfg.SMF_Transfer_Typ SMF_Struct = (smx_cfg.SMF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMF_Transfer_Typ));
            pinnedtelegram.Free();

            int SMF_sizelength = 208 + SMF_Struct.Anzahl_Y * SMF_Struct.Anzahl_X;
            byte[] SMF_tmp_buffer = new byte[SMF_sizelength];

            Buffer.BlockCopy(bArray, 0, SMF_tmp_buffer, 0, 208);

            for (int y = 0; y < SMF_Struct.Anzahl_Y; y++)
            {
                for (int x = 0; x < SMF_Struct.Anzahl_X; x++)
                {
                    byte c = SMF_Struct.Cellvalue[x * 128 + y];
                    SMF_tmp_buffer[208 + x + SMF_Struct.Anzahl_X * y] = c;
                }
            }
            return SMF_tmp_buffer;
        }

        /// <summary>
        /// The reverse of ReconstructSMF_Prog2Device. The output is always the full marshalled size
        /// of SMF_Transfer_Typ. Each packed cell at byte 208 + x + X·y of the input is written to
        /// byte 208 + x·128 + y, and bytes covered by neither the header nor a cell stay zero. Of
        /// the decoded struct, only Anzahl_X and Anzahl_Y are used.
        /// </summary>
        public byte[] ReconstructSMF_Device2Prog(byte[] bArray)
        {
            byte[] SMF_Prog_buffer = new byte[Marshal.SizeOf(typeof(smx_cfg.SMF_Transfer_Typ))];
            Buffer.BlockCopy(bArray, 0, SMF_Prog_buffer, 0, 208);

            GCHandle pinnedtelegram = GCHandle.Alloc(bArray, GCHandleType.Pinned);
            smx_cfg.SMF_Transfer_Typ SMF_Struct = new smx_cfg.SMF_Transfer_Typ();
            SMF_Struct = (smx_cfg.SMF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMF_Transfer_Typ));
            pinnedtelegram.Free();

            int SMF_sizelength = 208 + SMF_Struct.Anzahl_Y * SMF_Struct.Anzahl_X;
            for (int y = 0; y < SMF_Struct.Anzahl_Y; y++)
            {
                for (int x = 0; x < SMF_Struct.Anzahl_X; x++)
                {
                    byte c = bArray[208 + x + SMF_Struct.Anzahl_X * y];
                    SMF_Prog_buffer[208 + x * 128 + y] = c;
                }
            }

            return SMF_Prog_buffer;
        }


        /// <summary>
        /// Throws, as Array.Copy does, when index + length runs past the end of data. With length 0
        /// it returns an empty array.
        /// </summary>
        public static T[] SubArray<T>(T[] data, int index, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        /// <summary>
        /// Save SMF file content to local buffer
        /// </summary>
        /// <param name="bArray"></param>
        /// <returns>True - cell matrix read successful</returns>
        public bool SaveSMF(byte[] bArray, bool Reconstruct = false)
        {
            // Clears SMF first, so a failure leaves it null while OrgSMF keeps its earlier value.
            // Unlike SavePRF and SavePDF, this method does not recompute any CRC.
            SMF = null;
            try
            {
                GCHandle pinnedtelegram = GCHandle.Alloc(bArray, GCHandleType.Pinned);
                // Decoded as SMF_Frame_Typ only to read General_flags. When the flags are 0,
                // nothing is stored and true is returned.
                smx_cfg.SMF_Frame_Typ SMF_Struct = (smx_cfg.SMF_Frame_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMF_Frame_Typ));
                pinnedtelegram.Free();

                if (SMF_Struct.General_flags != 0)
                {
                    byte[] smf_tmp_buffer = null;
                    // With Reconstruct set, the input is treated as program layout and repacked,
                    // so both stored copies become shorter than the input: 208 + X·Y bytes.
                    // Otherwise the bytes are copied as given.
                    if (Reconstruct)
                    {
                        smf_tmp_buffer = ReconstructSMF_Prog2Device(bArray);
                    }
                    else
                    {
                        smf_tmp_buffer = new byte[bArray.Length];
                        bArray.CopyTo(smf_tmp_buffer, 0);
                    }
                    SMF = new byte[smf_tmp_buffer.Length];
                    OrgSMF = new byte[smf_tmp_buffer.Length];
                    smf_tmp_buffer.CopyTo(SMF, 0);
                    smf_tmp_buffer.CopyTo(OrgSMF, 0);

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false for a null array, and SCPAxisParameters then stays unchanged. The bytes
        /// are copied into a private buffer and the whole buffer is decoded as one
        /// SCPAxisParameters struct.
        /// </summary>
        public bool SaveSCPAxisParameters(byte[] bArray)
        {
            try
            {
                byte[] buffer = null;
                if (null != bArray)
                {
                    buffer = new byte[bArray.Length];
                    for (int i = 0; i < bArray.Length; i++) buffer[i] = bArray[i];
                    GCHandle pinnedtelegram = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                    this.SCPAxisParameters = (ConnectionClassLibrary.ConnectionConfig.SCPAxisParameters)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(ConnectionClassLibrary.ConnectionConfig.SCPAxisParameters));
                    pinnedtelegram.Free();
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool SaveConfigExport(byte[] bArray)
        {
            try
            {
                // A null input clears ExportBuffer and still returns true. Any other input is
                // copied byte by byte.
                this.ExportBuffer = null;
                if (bArray != null)
                {
                    this.ExportBuffer = new byte[bArray.Length];
                    for (int i = 0; i < bArray.Length; i++)
                        this.ExportBuffer[i] = bArray[i];
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps the image undecoded. The static Cfg and BakCfg take the input's own length instead
        /// of a struct size, and UnknownStruct is set to true. A null input resets the shared state
        /// instead: SMX gets a default struct, and binfilehandler, Cfg and BakCfg become null.
        /// </summary>
        public bool SaveConfig(byte[] bArray)
        {
            try
            {
                this.ConfigBuffer = null;
                if (bArray != null)
                {
                    this.ConfigBuffer = new byte[bArray.Length];
                    for (int i = 0; i < bArray.Length; i++)
                        this.ConfigBuffer[i] = bArray[i];
                }
                if (ConfigBuffer != null)
                {
                    // BakCfg receives a separate copy of Cfg as it was loaded, so later edits to
                    // Cfg do not reach it.
                    Device.Cfg = new byte[ConfigBuffer.Length];
                    Device.BakCfg = new byte[Cfg.Length];
                    ConfigBuffer.CopyTo(Device.Cfg, 0);
                    Cfg.CopyTo(Device.BakCfg, 0);
                    Device.UnknownStruct = true;
                    IsConfigLoaded = true;
                }
                else
                {
                    Device.SMX = new smx_cfg.SMXTransfer_TYP();
                    binfilehandler = null;
                    Device.Cfg = null;
                    Device.BakCfg = null;
                    IsConfigLoaded = false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The compact image is stored in a Cfg array sized to SMXTransfer_TYP, whatever the input
        /// length. A shorter input leaves the tail zero; with a struct of N bytes, an input of N−4
        /// bytes ends in 4 zero bytes. An input longer than the struct makes CopyTo throw, and the
        /// catch returns false.
        /// </summary>
        public bool SaveConfigCompact(byte[] bArray)
        {
            try
            {
                this.ConfigBuffer = null;
                if (bArray != null)
                {
                    this.ConfigBuffer = new byte[bArray.Length];
                    bArray.CopyTo(this.ConfigBuffer, 0);
                }

                if (ConfigBuffer != null)
                {
                    Device.Cfg = new byte[Marshal.SizeOf(typeof(smx_cfg.SMXTransfer_TYP))];
                    Device.BakCfg = new byte[Cfg.Length];
                    ConfigBuffer.CopyTo(Device.Cfg, 0);
                    Cfg.CopyTo(Device.BakCfg, 0);

                    // The pinned Cfg is decoded into the static SMX, and the same Cfg array is
                    // then wrapped by the new BinFileHandler. UnknownStruct goes back to false
                    // because this image has a known layout.
                    GCHandle pinnedtelegram = GCHandle.Alloc(Device.Cfg, GCHandleType.Pinned);
                    Device.SMX = (smx_cfg.SMXTransfer_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP));
                    pinnedtelegram.Free();
                    binfilehandler = new BinFileHandler(Device.Cfg);

                    UnknownStruct = false;
                    IsConfigLoaded = true;
                }
                else
                {
                    Device.SMX = new smx_cfg.SMXTransfer_TYP();
                    binfilehandler = null;
                    Device.Cfg = null;
                    Device.BakCfg = null;
                    IsConfigLoaded = false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does the same as SaveConfigCompact for the modular image. Cfg is sized to SMX_PARAM1_TYP
        /// and decoded into the static SMX100. A null input resets the same shared fields as the
        /// compact variant.
        /// </summary>
        public bool SaveConfigModular(byte[] bArray)
        {
            try
            {
                this.ConfigBuffer = null;
                if (bArray != null)
                {
                    this.ConfigBuffer = new byte[bArray.Length];
                    bArray.CopyTo(this.ConfigBuffer, 0);
                }

                if (ConfigBuffer != null)
                {
                    Device.Cfg = new byte[Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM1_TYP))];
                    Device.BakCfg = new byte[Cfg.Length];
                    ConfigBuffer.CopyTo(Device.Cfg, 0);
                    Cfg.CopyTo(Device.BakCfg, 0);

                    GCHandle pinnedtelegram = GCHandle.Alloc(Device.Cfg, GCHandleType.Pinned);
                    Device.SMX100 = (smx100_cfg.SMX_PARAM1_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM1_TYP));
                    pinnedtelegram.Free();
                    binfilehandler = new BinFileHandler(Device.Cfg);


                    UnknownStruct = false;
                    IsConfigLoaded = true;
                }
                else
                {
                    Device.SMX = new smx_cfg.SMXTransfer_TYP();
                    binfilehandler = null;
                    Device.Cfg = null;
                    Device.BakCfg = null;
                    IsConfigLoaded = false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Decodes the program image into SMX100_Prog, using a temporary array sized to
        /// SMX_PARAM2_TYP so that a short input is padded with zeros. Cfg, BakCfg and
        /// binfilehandler are not touched. A null input gives a default struct and still returns
        /// true.
        /// </summary>
        public bool SaveProg(byte[] bArray)
        {
            try
            {
                this.ProgBuffer = null;
                if (bArray != null)
                {
                    this.ProgBuffer = new byte[bArray.Length];
                    bArray.CopyTo(this.ProgBuffer, 0);
                }

                if (ProgBuffer != null)
                {
                    byte[] prog_buffer = new byte[Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM2_TYP))];
                    ProgBuffer.CopyTo(prog_buffer, 0);

                    GCHandle pinnedtelegram = GCHandle.Alloc(prog_buffer, GCHandleType.Pinned);
                    Device.SMX100_Prog = (smx100_cfg.SMX_PARAM2_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM2_TYP));
                    pinnedtelegram.Free();
                }
                else
                {
                    Device.SMX100_Prog = new smx100_cfg.SMX_PARAM2_TYP();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Get the main window handle object
        /// </summary>
        /// <returns>NativeWindow object or null</returns>
        public System.Windows.Forms.NativeWindow MainWindow()
        {

            // Wraps the process's main window handle with NativeWindow.AssignHandle. NativeWindow
            // implements IWin32Window, so the result can go wherever an owner window is expected.
            // The method returns null when the process has no main window (the handle is zero).
            System.Diagnostics.Process ProcessOfCurrentApplication = System.Diagnostics.Process.GetCurrentProcess();

            if (null == ProcessOfCurrentApplication)
                return null;
            IntPtr WindowHandle = ProcessOfCurrentApplication.MainWindowHandle;
            if (System.IntPtr.Zero == WindowHandle)
                return null;


            System.Windows.Forms.NativeWindow SystemWindow = new System.Windows.Forms.NativeWindow();
            SystemWindow.AssignHandle(WindowHandle);
            return SystemWindow;
        }


        public DialogForm ShowDialog(bool isLibrary = false, ConnectionClassLibrary.ConnectClass connectClass = null)
        {
            // The DialogForm constructor receives this instance and may already have finalized
            // itself. When it has, nothing below runs and the form is returned unshown.
            mform = new DialogForm(this, DeviceId, connectClass, isLibrary);

            if (!mform.Finilized)
            {
                // There are two sets of saved geometry: the Device-prefixed settings are used for
                // the Device case, and the plain settings for every other case. FinalizeRequest
                // writes back to the same set that is chosen here.
                if (Config.FormCase == Config.ShowingCase.Device)
                {
                    // A stored value of 0 means "never saved", so the form then keeps its designer
                    // size or position. For this reason a saved Top or Left of exactly 0 is not
                    // restored.
                    if (global::LorbeRex.Properties.Settings.Default.DeviceiHeight != 0)
                        mform.Height = global::LorbeRex.Properties.Settings.Default.DeviceiHeight;
                    if (global::LorbeRex.Properties.Settings.Default.DeviceiWidth != 0)
                        mform.Width = global::LorbeRex.Properties.Settings.Default.DeviceiWidth;
                    if (global::LorbeRex.Properties.Settings.Default.DeviceiTop != 0)
                    {
                        mform.Top = global::LorbeRex.Properties.Settings.Default.DeviceiTop;
                        // Windows Forms honours Top and Left on first show only when StartPosition
                        // is Manual. Without this line, the saved position would be overridden.
                        mform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    }
                    if (global::LorbeRex.Properties.Settings.Default.DeviceiLeft != 0)
                    {
                        mform.Left = global::LorbeRex.Properties.Settings.Default.DeviceiLeft;
                        mform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    }
                    // The state is stored as a byte. FinalizeRequest never saves a minimized
                    // window, so the stored value is 0 (Normal) or 2 (Maximized), and only
                    // Maximized gets past this check.
                    if (global::LorbeRex.Properties.Settings.Default.DevicebWindowsState != 0)
                        mform.WindowState = (System.Windows.Forms.FormWindowState)((int)global::LorbeRex.Properties.Settings.Default.DevicebWindowsState);
                    mform.OnTop = global::LorbeRex.Properties.Settings.Default.DevicebTopMost;
                }
                else
                {
                    if (global::LorbeRex.Properties.Settings.Default.iHeight != 0)
                        mform.Height = global::LorbeRex.Properties.Settings.Default.iHeight;
                    if (global::LorbeRex.Properties.Settings.Default.iWidth != 0)
                        mform.Width = global::LorbeRex.Properties.Settings.Default.iWidth;
                    if (global::LorbeRex.Properties.Settings.Default.iTop != 0)
                    {
                        mform.Top = global::LorbeRex.Properties.Settings.Default.iTop;
                        mform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    }
                    if (global::LorbeRex.Properties.Settings.Default.iLeft != 0)
                    {
                        mform.Left = global::LorbeRex.Properties.Settings.Default.iLeft;
                        mform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    }
                    if (global::LorbeRex.Properties.Settings.Default.bWindowsState != 0)
                        mform.WindowState = (System.Windows.Forms.FormWindowState)((int)global::LorbeRex.Properties.Settings.Default.bWindowsState);
                    // In the PMT case the form's OnTop value is neither restored here nor saved by
                    // FinalizeRequest.
                    if (Config.FormCase != Config.ShowingCase.PMT)
                        mform.OnTop = global::LorbeRex.Properties.Settings.Default.bTopMost;
                }

                if (Standalone)
                {
                    // ShowDialog blocks until the form closes. Cleanup then follows on the same
                    // thread. (Application.Run ends only on the quit message the closed form posts,
                    // which under Mono a DoEvents running then takes: a ConnectClass.Wait, as in
                    // every tick of the scope's clock.)
                    mform.ShowDialog();
                    FinalizeRequest();

                }
                else
                {
                    // In library mode the form is built and returned but not shown, so showing and
                    // closing it is left to the caller.
                    if (!isLibrary)
                    {
                        mform.Show();
                    }
                }
            }

            return mform;
        }

        public void FinalizeRequest()
        {
            // With mform null, the method still saves the settings, raises OnCloseDialog and
            // clears the handler and CRC tables. This makes it usable from every catch block and
            // from Dispose, even after an earlier call.
            if (mform != null)
            {
                if (Config.FormCase == Config.ShowingCase.Device)
                {
                    global::LorbeRex.Properties.Settings.Default.DevicebTopMost = mform.OnTop;
                    // A minimized window saves nothing. Size and position are saved only in the
                    // Normal state, so a maximized window's bounds never replace the restored
                    // size, while the Maximized state itself is still recorded.
                    if (mform.WindowState != System.Windows.Forms.FormWindowState.Minimized)
                    {
                        if (mform.WindowState == System.Windows.Forms.FormWindowState.Normal)
                        {
                            global::LorbeRex.Properties.Settings.Default.DeviceiHeight = mform.Height;
                            global::LorbeRex.Properties.Settings.Default.DeviceiWidth = mform.Width;
                            global::LorbeRex.Properties.Settings.Default.DeviceiTop = mform.Top;
                            global::LorbeRex.Properties.Settings.Default.DeviceiLeft = mform.Left;
                        }

                        global::LorbeRex.Properties.Settings.Default.DevicebWindowsState = (byte)((int)mform.WindowState);
                    }
                }
                else
                {
                    if (Config.FormCase != Config.ShowingCase.PMT)
                        global::LorbeRex.Properties.Settings.Default.bTopMost = mform.OnTop;
                    if (mform.WindowState != System.Windows.Forms.FormWindowState.Minimized)
                    {
                        if (mform.WindowState == System.Windows.Forms.FormWindowState.Normal)
                        {
                            global::LorbeRex.Properties.Settings.Default.iHeight = mform.Height;
                            global::LorbeRex.Properties.Settings.Default.iWidth = mform.Width;
                            global::LorbeRex.Properties.Settings.Default.iTop = mform.Top;
                            global::LorbeRex.Properties.Settings.Default.iLeft = mform.Left;
                        }

                        global::LorbeRex.Properties.Settings.Default.bWindowsState = (byte)((int)mform.WindowState);
                    }
                }

                // The form is closed only after its geometry has been read. Reading Height, Top or
                // WindowState after Close would not reflect the window as the user left it.
                mform.Close();
            }

            // Settings are saved here rather than left to Dispose, so a session that ends through
            // FinalizeRequest alone still keeps its geometry and language.
            global::LorbeRex.Properties.Settings.Default.Save();
            if (Device_event != null) Device_event.OnCloseDialog();
            BlockEventHandler = null;
            CRC_Table_Compact = null;
            OriCRC_Table_Compact = null;
            CRC_Table_Modular = null;
            OriCRC_Table_Modular = null;
            mform = null;
        }

        /// <summary>
        /// Asks Windows Forms to end every message loop of the application. Nothing is saved here,
        /// so settings depend on an earlier FinalizeRequest or Dispose.
        /// </summary>
        public void FinalizeApplication()
        {
            System.Windows.Forms.Application.Exit();
        }



        //Make CRC with table CRC_TABLE
        public UInt16 Make_CRC16_SMXCOM(byte[] Buf, uint aktcrc_pol)
        {
            // A table-driven 16-bit CRC, used by SetCRC_Modular for the per-block CRC fields. For
            // each byte, the index is the low byte of ((crc >> 8) ^ data), and the new value is
            // table[index] ^ (crc << 8). An empty Buf returns the seed truncated to 16 bits.
            UInt32[] CRC_TABLE = new UInt32[]
				{
					0, 51308, 22708, 37080, 45416, 30980, 59868, 8624,
					43708, 25296, 61960, 14948, 7124, 54200, 17248, 35596,
					40212, 21880, 50592, 3532, 11388, 58384, 29896, 48292,
					14248, 65476, 28444, 42864, 34496, 20140, 56948, 5656,
					62020, 14888, 43760, 25244, 17196, 35648, 7064, 54260,
					22776, 37012, 76, 51232, 59792, 8700, 45348, 31048,
					28496, 42812, 14308, 65416, 56888, 5716, 34444, 20192,
					50668, 3456, 40280, 21812, 29828, 48360, 11312, 58460,
					11492, 58504, 29776, 48188, 40332, 21984, 50488, 3412,
					34392, 20020, 57068, 5760, 14128, 65372, 28548, 42984,
					45552, 31132, 59716, 8488, 152, 51444, 22572, 36928,
					6988, 54048, 17400, 35732, 43556, 25160, 62096, 15100,
					56992, 5836, 34324, 20088, 28616, 42916, 14204, 65296,
					29724, 48240, 11432, 58564, 50548, 3352, 40384, 21932,
					17332, 35800, 6912, 54124, 62172, 15024, 43624, 25092,
					59656, 8548, 45500, 31184, 22624, 36876, 212, 51384,
					22984, 37284, 380, 51472, 59552, 8396, 45076, 30840,
					62324, 15128, 43968, 25516, 16924, 35440, 6824, 53956,
					50396, 3248, 40040, 21508, 30132, 48600, 11520, 58732,
					28256, 42508, 14036, 65208, 57096, 5988, 34748, 20432,
					43916, 25568, 62264, 15188, 6884, 53896, 16976, 35388,
					304, 51548, 22916, 37352, 45144, 30772, 59628, 8320,
					13976, 65268, 28204, 42560, 34800, 20380, 57156, 5928,
					39972, 21576, 50320, 3324, 11596, 58656, 30200, 48532,
					29996, 48448, 11672, 58868, 50244, 3112, 40176, 21660,
					57232, 6140, 34596, 20296, 28408, 42644, 13900, 65056,
					59448, 8276, 45196, 30944, 22864, 37180, 484, 51592,
					17028, 35560, 6704, 53852, 62444, 15232, 43864, 25396,
					34664, 20228, 57308, 6064, 13824, 65132, 28340, 42712,
					11732, 58808, 30048, 48396, 40124, 21712, 50184, 3172,
					6780, 53776, 17096, 35492, 43796, 25464, 62368, 15308,
					45248, 30892, 59508, 8216, 424, 51652, 22812, 37232
				};

            UInt32 Akt_CRC;
            UInt32 temp;
            UInt32 idx;

            Akt_CRC = aktcrc_pol;
            // The register is never masked. The bits it gains above 16 never reach the index,
            // because the byte cast keeps only bits 8–15 of crc >> 8, and they never reach the
            // returned low 16 bits. With seed 0 and a leading 0x00 byte, the index is 0 and
            // table[0] is 0, so the CRC stays 0.
            for (idx = 0; idx < Buf.Length; idx++)
            {
                temp = (Akt_CRC << 8);
                UInt32 temp2 = (Akt_CRC >> 8);
                Akt_CRC = (CRC_TABLE[(int)(byte)(temp2 ^ Buf[idx])]) ^ (temp);
            }
            return (UInt16)Akt_CRC;
        }

        public Int16 CreateCRC_Short(byte[] Buf, uint aktcrc_pol)
        {


            // A different table-driven 16-bit CRC, shared with CreateCRC. For each byte, the new
            // value is table[crc >> 8] ^ ((crc & 0xFF) << 8) ^ data. This one returns a signed
            // Int16, for the SMX31_CRC fields, which SetCompact fills with it.
            uint[] tabelle = new uint[]
			{
				15063, 4129, 8258, 12387, 16516, 20645, 24774, 28903,
				33032, 37161, 41290, 45419, 49548, 53677, 57806, 61935,
				4657, 528, 12915, 8786, 21173, 17044, 29431, 25302,
				37689, 33560, 45947, 41818, 54205, 50076, 62463, 58334,
				9314, 13379, 1056, 5121, 25830, 29895, 17572, 21637,
				42346, 46411, 34088, 38153, 58862, 62927, 50604, 54669,
				13907, 9842, 5649, 1584, 30423, 26358, 22165, 18100,
				46939, 42874, 38681, 34616, 63455, 59390, 55197, 51132,
				18628, 22757, 26758, 30887, 2112, 6241, 10242, 14371,
				51660, 55789, 59790, 63919, 35144, 39273, 43274, 47403,
				23285, 19156, 31415, 27286, 6769, 2640, 14899, 10770,
				56317, 52188, 64447, 60318, 39801, 35672, 47931, 43802,
				27814, 31879, 19684, 23749, 11298, 15363, 3168, 7233,
				60846, 64911, 52716, 56781, 44330, 48395, 36200, 40265,
				32407, 28342, 24277, 20212, 15891, 11826, 7761, 3696,
				65439, 61374, 57309, 53244, 48923, 44858, 40793, 36728,
				37256, 33193, 45514, 41451, 53516, 49453, 61774, 57711,
				4224, 161, 12482, 8419, 20484, 16421, 28742, 24679,
				33721, 37784, 41979, 46042, 49981, 54044, 58239, 62302,
				689, 4752, 8947, 13010, 16949, 21012, 25207, 29270,
				46570, 42443, 38312, 34185, 62830, 58703, 54572, 50445,
				13538, 9411, 5280, 1153, 29798, 25671, 21540, 17413,
				42971, 47098, 34713, 38840, 59231, 63358, 50973, 55100,
				9939, 14066, 1681, 5808, 26199, 30326, 17941, 22068,
				55628, 51565, 63758, 59695, 39368, 35305, 47498, 43435,
				22596, 18533, 30726, 26663, 6336, 2273, 14466, 10403,
				52093, 56156, 60223, 64286, 35833, 39896, 43963, 48026,
				19061, 23124, 27191, 31254, 2801, 6864, 10931, 14994,
				64814, 60687, 56684, 52557, 48554, 44427, 40424, 36297,
				31782, 27655, 23652, 19525, 15522, 11395, 7392, 3265,
				61215, 65342, 53085, 57212, 44955, 49082, 36825, 40952,
				28183, 32310, 20053, 24180, 11923, 16050, 3793, 7920
			};

            UInt32 Akt_CRC;
            UInt32 temp;
            UInt32 temp2;
            UInt32 idx;

            Akt_CRC = aktcrc_pol;
            // The index crc >> 8 stays within 0..255 only while the register fits in 16 bits.
            // Every listed entry is below 65536 and the other two terms are below 65536 as well,
            // so a seed up to 0xFFFF keeps it there, while a larger seed indexes past the table
            // and throws.
            for (idx = 0; idx < Buf.Length; idx++)
            {
                temp = (Akt_CRC & 0xFF) << 8;
                temp2 = (Akt_CRC >> 8);
                Akt_CRC = (tabelle[temp2]) ^ (temp) ^ (Buf[idx]);
            }


            // In the default unchecked context, values from 32768 up come out negative. For
            // example, 40000 becomes −25536, which keeps the same 16 bits as the UInt16 that
            // CreateCRC returns for the same input.
            return (short)Akt_CRC;
        }

        public UInt16 CreateCRC(byte[] Buf, uint aktcrc_pol = 0)
        {
            // Computes the same CRC as CreateCRC_Short but returns it as UInt16, with a default
            // seed of 0. SetCRC_PRF, SetCRC_PDF, SetCRC_PRF_Config and SetCRC_Compact all call it
            // with seed 0.
            uint[] tabelle = new uint[]
			{
				15063, 4129, 8258, 12387, 16516, 20645, 24774, 28903,
				33032, 37161, 41290, 45419, 49548, 53677, 57806, 61935,
				4657, 528, 12915, 8786, 21173, 17044, 29431, 25302,
				37689, 33560, 45947, 41818, 54205, 50076, 62463, 58334,
				9314, 13379, 1056, 5121, 25830, 29895, 17572, 21637,
				42346, 46411, 34088, 38153, 58862, 62927, 50604, 54669,
				13907, 9842, 5649, 1584, 30423, 26358, 22165, 18100,
				46939, 42874, 38681, 34616, 63455, 59390, 55197, 51132,
				18628, 22757, 26758, 30887, 2112, 6241, 10242, 14371,
				51660, 55789, 59790, 63919, 35144, 39273, 43274, 47403,
				23285, 19156, 31415, 27286, 6769, 2640, 14899, 10770,
				56317, 52188, 64447, 60318, 39801, 35672, 47931, 43802,
				27814, 31879, 19684, 23749, 11298, 15363, 3168, 7233,
				60846, 64911, 52716, 56781, 44330, 48395, 36200, 40265,
				32407, 28342, 24277, 20212, 15891, 11826, 7761, 3696,
				65439, 61374, 57309, 53244, 48923, 44858, 40793, 36728,
				37256, 33193, 45514, 41451, 53516, 49453, 61774, 57711,
				4224, 161, 12482, 8419, 20484, 16421, 28742, 24679,
				33721, 37784, 41979, 46042, 49981, 54044, 58239, 62302,
				689, 4752, 8947, 13010, 16949, 21012, 25207, 29270,
				46570, 42443, 38312, 34185, 62830, 58703, 54572, 50445,
				13538, 9411, 5280, 1153, 29798, 25671, 21540, 17413,
				42971, 47098, 34713, 38840, 59231, 63358, 50973, 55100,
				9939, 14066, 1681, 5808, 26199, 30326, 17941, 22068,
				55628, 51565, 63758, 59695, 39368, 35305, 47498, 43435,
				22596, 18533, 30726, 26663, 6336, 2273, 14466, 10403,
				52093, 56156, 60223, 64286, 35833, 39896, 43963, 48026,
				19061, 23124, 27191, 31254, 2801, 6864, 10931, 14994,
				64814, 60687, 56684, 52557, 48554, 44427, 40424, 36297,
				31782, 27655, 23652, 19525, 15522, 11395, 7392, 3265,
				61215, 65342, 53085, 57212, 44955, 49082, 36825, 40952,
				28183, 32310, 20053, 24180, 11923, 16050, 3793, 7920
			};

            uint Akt_CRC;
            uint temp, temp2;
            uint idx;

            Akt_CRC = aktcrc_pol;
            for (idx = 0; idx < Buf.Length; idx++)
            {
                temp = (Akt_CRC & 0xFF) << 8; ;
                temp2 = (Akt_CRC >> 8);
                Akt_CRC = (tabelle[temp2]) ^ (temp) ^ (Buf[idx]);
            }

            return (UInt16)Akt_CRC;
        }


        public UInt32 CreateCRC32(byte[] Buf, uint aktcrc_pol)
        {
            // A byte-wise 32-bit CRC: for each byte, crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8).
            // The caller's seed is used as given and the result is returned without any final
            // transformation. SetCRC_Modular passes 0.
            UInt64[] table = new UInt64[]
			{
				0, 1996959894, 3993919788, 2567524794, 
				124634137, 1886057615, 3915621685, 2657392035, 
				249268274, 2044508324, 3772115230, 2547177864, 
				162941995, 2125561021, 3887607047, 2428444049, 
				498536548, 1789927666, 4089016648, 2227061214, 
				450548861, 1843258603, 4107580753, 2211677639, 
				325883990, 1684777152, 4251122042, 2321926636, 
				335633487, 1661365465, 4195302755, 2366115317, 
				997073096, 1281953886, 3579855332, 2724688242, 
				1006888145, 1258607687, 3524101629, 2768942443, 
				901097722, 1119000684, 3686517206, 2898065728, 
				853044451, 1172266101, 3705015759, 2882616665, 
				651767980, 1373503546, 3369554304, 3218104598, 
				565507253, 1454621731, 3485111705, 3099436303, 
				671266974, 1594198024, 3322730930, 2970347812, 
				795835527, 1483230225, 3244367275, 3060149565, 
				1994146192, 31158534, 2563907772, 4023717930, 
				1907459465, 112637215, 2680153253, 3904427059, 
				2013776290, 251722036, 2517215374, 3775830040, 
				2137656763, 141376813, 2439277719, 3865271297, 
				1802195444, 476864866, 2238001368, 4066508878, 
				1812370925, 453092731, 2181625025, 4111451223, 
				1706088902, 314042704, 2344532202, 4240017532, 
				1658658271, 366619977, 2362670323, 4224994405, 
				1303535960, 984961486, 2747007092, 3569037538, 
				1256170817, 1037604311, 2765210733, 3554079995, 
				1131014506, 879679996, 2909243462, 3663771856, 
				1141124467, 855842277, 2852801631, 3708648649, 
				1342533948, 654459306, 3188396048, 3373015174, 
				1466479909, 544179635, 3110523913, 3462522015, 
				1591671054, 702138776, 2966460450, 3352799412, 
				1504918807, 783551873, 3082640443, 3233442989, 
				3988292384, 2596254646, 62317068, 1957810842, 
				3939845945, 2647816111, 81470997, 1943803523, 
				3814918930, 2489596804, 225274430, 2053790376, 
				3826175755, 2466906013, 167816743, 2097651377, 
				4027552580, 2265490386, 503444072, 1762050814, 
				4150417245, 2154129355, 426522225, 1852507879, 
				4275313526, 2312317920, 282753626, 1742555852, 
				4189708143, 2394877945, 397917763, 1622183637, 
				3604390888, 2714866558, 953729732, 1340076626, 
				3518719985, 2797360999, 1068828381, 1219638859, 
				3624741850, 2936675148, 906185462, 1090812512, 
				3747672003, 2825379669, 829329135, 1181335161, 
				3412177804, 3160834842, 628085408, 1382605366, 
				3423369109, 3138078467, 570562233, 1426400815, 
				3317316542, 2998733608, 733239954, 1555261956, 
				3268935591, 3050360625, 752459403, 1541320221, 
				2607071920, 3965973030, 1969922972, 40735498, 
				2617837225, 3943577151, 1913087877, 83908371, 
				2512341634, 3803740692, 2075208622, 213261112, 
				2463272603, 3855990285, 2094854071, 198958881, 
				2262029012, 4057260610, 1759359992, 534414190, 
				2176718541, 4139329115, 1873836001, 414664567, 
				2282248934, 4279200368, 1711684554, 285281116, 
				2405801727, 4167216745, 1634467795, 376229701, 
				2685067896, 3608007406, 1308918612, 956543938, 
				2808555105, 3495958263, 1231636301, 1047427035, 
				2932959818, 3654703836, 1088359270, 936918000, 
				2847714899, 3736837829, 1202900863, 817233897, 
				3183342108, 3401237130, 1404277552, 615818150, 
				3134207493, 3453421203, 1423857449, 601450431, 
				3009837614, 3294710456, 1567103746, 711928724, 
				3020668471, 3272380065, 1510334235, 755167117 
			};


            uint c;
            UInt64 crc = aktcrc_pol;
            for (c = 0; c < Buf.Length; c++)
            {
                // The UInt64 register never exceeds 32 bits: the seed is a uint, each step shifts
                // right, and every listed entry is below 2^32. The final cast therefore loses
                // nothing.
                crc = table[(crc ^ Buf[c]) & 0xFF] ^ (crc >> 8);
            }
            return (UInt32)crc;
        }

        /// <summary>
        /// Marshals obj into unmanaged memory, copies the whole image back, and returns only the
        /// bytes from index to the end. With a 40-byte struct and index 6, the result holds bytes
        /// 6–39, 34 in all. Any exception returns null.
        /// </summary>
        public static byte[] StructureToByteArray(object obj, int index = 0)
        {
            try
            {

                int len = Marshal.SizeOf(obj);
                byte[] tmp_buffer = new byte[len - index];
                byte[] arr = new byte[len];
                IntPtr pStructure = Marshal.AllocHGlobal(len);
                Marshal.StructureToPtr(obj, pStructure, true);
                Marshal.Copy(pStructure, arr, 0, len);
                Buffer.BlockCopy(arr, index, tmp_buffer, 0, len - index);
                Marshal.FreeHGlobal(pStructure);
                return tmp_buffer;
            }
            catch
            {
                return null;
            }
        }

        public static UInt32[] StructureToUIntArray(object obj, int index = 0)
        {
            try
            {

                int len = Marshal.SizeOf(obj);
                UInt32[] tmp_buffer = new UInt32[len - index];
                int[] arr = new int[(len + 3) / 4];
                IntPtr pStructure = Marshal.AllocHGlobal(arr.Length * 4);
                Marshal.StructureToPtr(obj, pStructure, true);
                Marshal.Copy(pStructure, arr, 0, arr.Length);
                Buffer.BlockCopy(arr, index, tmp_buffer, 0, len - index);
                Marshal.FreeHGlobal(pStructure);
                return tmp_buffer;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The number of bytes read is the marshalled size of obj's current runtime type, so
        /// bytearray must be at least that long or Marshal.Copy throws. The parameter is ref
        /// because obj is replaced by a new instance built from the bytes.
        /// </summary>
        public static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            int len = Marshal.SizeOf(obj);
            IntPtr i = Marshal.AllocHGlobal(len);

            Marshal.Copy(bytearray, 0, i, len);

            // create structure from ptr 
            obj = Marshal.PtrToStructure(i, obj.GetType());

            Marshal.FreeHGlobal(i);
        }

        /// <summary>
        /// SetCRC
        /// </summary>
        /// <param name="PRFBuffer"></param>
        public smx_cfg.PRF_Transfer_Typ SetCRC_PRF(ref byte[] PRFBuffer)
        {
            // Recomputes both CRCs of a PRF image and writes the struct back over the caller's
            // buffer from offset 0. Bytes beyond the struct's size are left as they were. The
            // decoded struct is also returned.
            GCHandle pinnedtelegram = GCHandle.Alloc(PRFBuffer, GCHandleType.Pinned);
            smx_cfg.PRF_Transfer_Typ PRF_Struct = (smx_cfg.PRF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.PRF_Transfer_Typ));
            pinnedtelegram.Free();


            // CRC_Frame is zeroed before the frame CRC is taken over the whole struct, so the
            // checksum never covers its own old value. CRC_PositionTable is filled first, so the
            // frame CRC includes it. Swapping the two steps would make the frame CRC cover a stale
            // table CRC.
            PRF_Struct.CRC_Frame = 0;
            PRF_Struct.CRC_PositionTable = CreateCRC(StructureToByteArray(PRF_Struct.PositionTables, 0), 0);
            PRF_Struct.CRC_Frame = CreateCRC(StructureToByteArray(PRF_Struct), 0);

            StructureToByteArray(PRF_Struct).CopyTo(PRFBuffer, 0);

            return PRF_Struct;
        }

        public smx_cfg.SMXTransfer_TYP SetCRC_PRF_Config(ref byte[] SMXConfigBuffer, ref byte[] PRFBuffer)
        {

            //Convert byte array for Marshalling
            GCHandle pinnedtelegram = GCHandle.Alloc(SMXConfigBuffer, GCHandleType.Pinned);
            // Only the decoded copies are changed: the position table CRC of the PRF buffer is
            // stored in the config struct, which is then returned. Neither buffer is written, so a
            // caller that needs bytes must marshal the result itself.
            smx_cfg.SMXTransfer_TYP SMXConfig_Struct = (smx_cfg.SMXTransfer_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP));
            pinnedtelegram.Free();

            pinnedtelegram = GCHandle.Alloc(PRFBuffer, GCHandleType.Pinned);
            smx_cfg.PRF_Transfer_Typ PRF_Struct = (smx_cfg.PRF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.PRF_Transfer_Typ));
            pinnedtelegram.Free();



            SMXConfig_Struct.Config.Prf.PositionTableCRC = 0;

            int TmpCRC = 0;
            // CreateCRC yields 0..65535, so the Int32 field holds that value unchanged, with no
            // sign change.
            TmpCRC = (Int32)CreateCRC(StructureToByteArray(PRF_Struct.PositionTables, 0), 0);
            SMXConfig_Struct.Config.Prf.PositionTableCRC = TmpCRC;

            return SMXConfig_Struct;
        }

        public smx_cfg.PDF_Transfer_Typ SetCRC_PDF(ref byte[] PDFBuffer)
        {
            // Does the same as SetCRC_PRF for the PDF image. CRC_PDFTable is computed first, then
            // CRC_Frame over the whole struct with the frame field zeroed, and the result is
            // written back over the caller's buffer.
            GCHandle pinnedtelegram = GCHandle.Alloc(PDFBuffer, GCHandleType.Pinned);
            smx_cfg.PDF_Transfer_Typ PDF_Struct = (smx_cfg.PDF_Transfer_Typ)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.PDF_Transfer_Typ));
            pinnedtelegram.Free();


            PDF_Struct.CRC_Frame = 0;
            PDF_Struct.CRC_PDFTable = CreateCRC(StructureToByteArray(PDF_Struct.PDFTable, 0), 0);
            PDF_Struct.CRC_Frame = CreateCRC(StructureToByteArray(PDF_Struct), 0);

            StructureToByteArray(PDF_Struct).CopyTo(PDFBuffer, 0);
            return PDF_Struct;
        }

        public smx_cfg.SMXTransfer_TYP_NoHeader SetCRC_Compact(byte[] SMXConfigNoHeaderBuffer)
        {
            //Convert byte array for Marshalling
            GCHandle pinnedtelegram = GCHandle.Alloc(SMXConfigNoHeaderBuffer, GCHandleType.Pinned);
            smx_cfg.SMXTransfer_TYP_NoHeader SMXConfigNoHeader_Struct = (smx_cfg.SMXTransfer_TYP_NoHeader)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx_cfg.SMXTransfer_TYP_NoHeader));
            pinnedtelegram.Free();

            // All five CRC fields are zeroed first, so every checksum below is taken with zeros in
            // the fields it does not yet own. The input buffer is only read; the updated struct is
            // returned.
            SMXConfigNoHeader_Struct.CRC_Config = 0;
            SMXConfigNoHeader_Struct.CRC_PLC = 0;
            SMXConfigNoHeader_Struct.CRC_Rahmen = 0;
            SMXConfigNoHeader_Struct.Config.SMX31[0].SMX31_CRC = 0;
            SMXConfigNoHeader_Struct.Config.SMX31[1].SMX31_CRC = 0;

            UInt16 CRC_Rahmen = 0;
            UInt16 CRC_Config = 0;
            UInt16 CRC_PLC = 0;
            Int16 CRC_SMX31_0 = 0;
            Int16 CRC_SMX31_1 = 0;

            CRC_PLC = CreateCRC(StructureToByteArray(SMXConfigNoHeader_Struct.PLC_Daten, 0), 0);
            CRC_Config = CreateCRC(StructureToByteArray(SMXConfigNoHeader_Struct.Config, 0), 0);

            // The stored config CRC covers the leading SizeOf(SMXConfiguration_TYP) bytes of the
            // serialized no-header struct. At this point the SMX31 CRC fields are still zero, so
            // this CRC and the PLC CRC both see them as zero.
            byte[] tmp_buffer = new byte[Marshal.SizeOf(typeof(smx_cfg.SMXConfiguration_TYP))];
            Buffer.BlockCopy(StructureToByteArray(SMXConfigNoHeader_Struct), 0, tmp_buffer, 0, tmp_buffer.Length);
            CRC_Config = CreateCRC(tmp_buffer, 0);

            // The two SMX31 block CRCs are taken over each block with its own CRC field zeroed,
            // using the signed variant so they fit the Int16 fields. Index 1 requires SMX31 to
            // hold at least two entries.
            CRC_SMX31_0 = CreateCRC_Short(StructureToByteArray(SMXConfigNoHeader_Struct.Config.SMX31[0], 0), 0);
            CRC_SMX31_1 = CreateCRC_Short(StructureToByteArray(SMXConfigNoHeader_Struct.Config.SMX31[1], 0), 0);

            SMXConfigNoHeader_Struct.CRC_PLC = CRC_PLC;
            SMXConfigNoHeader_Struct.CRC_Config = CRC_Config;
            SMXConfigNoHeader_Struct.Config.SMX31[0].SMX31_CRC = CRC_SMX31_0;
            SMXConfigNoHeader_Struct.Config.SMX31[1].SMX31_CRC = CRC_SMX31_1;

            // The frame CRC comes last, with CRC_Rahmen still zero and all the other CRCs already
            // stored, so it covers their final values.
            CRC_Rahmen = CreateCRC(StructureToByteArray(SMXConfigNoHeader_Struct), 0);
            SMXConfigNoHeader_Struct.CRC_Rahmen = CRC_Rahmen;
            return SMXConfigNoHeader_Struct;
        }



        public void SetCRC_Modular(ref byte[] SMX100ConfigNoHeaderBuffer, ref byte[] SMX100ProgramNoHeaderBuffer)
        {
            // Both buffers are replaced with new arrays of the full struct sizes, holding the
            // recomputed images. The block CRCs are set before the CRC32 values because every
            // block lies inside the area each CRC32 covers.
            GCHandle pinnedtelegram = GCHandle.Alloc(SMX100ConfigNoHeaderBuffer, GCHandleType.Pinned);
            smx100_cfg.SMX_PARAM1_TYPNoHeader SMXConfigNoHeader_Struct = (smx100_cfg.SMX_PARAM1_TYPNoHeader)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM1_TYPNoHeader));
            pinnedtelegram.Free();

            pinnedtelegram = GCHandle.Alloc(SMX100ProgramNoHeaderBuffer, GCHandleType.Pinned);
            smx100_cfg.SMX_PARAM2_TYP SMXProgramNoHeader_Struct = (smx100_cfg.SMX_PARAM2_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM2_TYP));
            pinnedtelegram.Free();

            uint temp_crc_param1 = SMXConfigNoHeader_Struct.smx100_param1_Header.crc_param1;

            int i;
            for (i = 0; i < 6; i++)
            {
                // Each block CRC is taken over its block from byte 6 onward, so the block's first
                // 6 bytes are excluded. There are fixed counts: 6 AchsBG, 8 SMX31 and 4 SMX33. The
                // SMX33 value is cast to short, so results from 32768 up are stored as negative
                // numbers.
                SMXConfigNoHeader_Struct.AchsBG[i].ABG_CRC = Make_CRC16_SMXCOM(StructureToByteArray(SMXConfigNoHeader_Struct.AchsBG[i], 6), 0);
            }
            for (i = 0; i < 8; i++)
            {
                SMXConfigNoHeader_Struct.SMX31[i].SMX31_CRC = Make_CRC16_SMXCOM(StructureToByteArray(SMXConfigNoHeader_Struct.SMX31[i], 6), 0);
            }
            for (i = 0; i < 4; i++)
            {
                SMXConfigNoHeader_Struct.SMX33[i].SMX32_CRC = (short)Make_CRC16_SMXCOM(StructureToByteArray(SMXConfigNoHeader_Struct.SMX33[i], 6), 0);
            }

            // The CRC32 covers the serialized struct after its header (offset = marshalled header
            // size), so the crc_param1 field in the header lies outside the covered area. It is
            // zeroed first all the same. The program image gets the same treatment with its own
            // header.
            SMXConfigNoHeader_Struct.smx100_param1_Header.crc_param1 = 0;
            SMXConfigNoHeader_Struct.smx100_param1_Header.crc_param1 = CreateCRC32(StructureToByteArray(SMXConfigNoHeader_Struct, Marshal.SizeOf(typeof(smx100_cfg.SMX100PARAM1_HEADER_TYP))), 0);

            SMXProgramNoHeader_Struct.smx100_param2_Header.crc_param2 = 0;
            SMXProgramNoHeader_Struct.smx100_param2_Header.crc_param2 = CreateCRC32(StructureToByteArray(SMXProgramNoHeader_Struct, Marshal.SizeOf(typeof(smx100_cfg.SMX100PARAM2_HEADER_TYP))), 0);


            SMX100ConfigNoHeaderBuffer = StructureToByteArray(SMXConfigNoHeader_Struct);
            SMX100ProgramNoHeaderBuffer = StructureToByteArray(SMXProgramNoHeader_Struct);
        }


        public byte[] SetCRC_TOC(byte[] TocData, out uint CRC, ref System.Collections.Generic.List<short> CRC_Offsets)
        {
            // A null TocData returns null with CRC 0 and leaves CRC_Offsets untouched. Otherwise
            // TocHead reads and recalculates from offset 0, appends the CRC positions to the
            // caller's list, and returns the TocHead's data in place of the input.
            CRC = 0;
            if (TocData != null)
            {
                TocExtractor.TocHead AxisTOC = new TocExtractor.TocHead(ref TocData);
                AxisTOC.ReadRecurently(0);
                AxisTOC.CalcCRC(0);

                AxisTOC.OffsetTable_CRCPoints(0, ref CRC_Offsets);

                TocData = AxisTOC.Data;
                CRC = AxisTOC.Get_CRC();
            }
            return TocData;
        }

        public void PexmlLoadExtra()
        {
            // An empty document or a missing PEX root leaves Description and VendorID untouched.
            // Several loads in sequence therefore merge: each one overwrites only the elements it
            // contains.
            if (peXml.InnerXml == "")
                return;
            if (peXml["PEX"] == null)
                return;

            // The file's vendor applies only when none has been set. Text that does not parse
            // makes int.TryParse store 0, so VendorID stays unset.
            if (peXml["PEX"].Attributes["VendorID"] != null)
            {
                if (VendorID == 0)
                    int.TryParse(peXml["PEX"].Attributes["VendorID"].InnerText, out VendorID);
            }

            if (peXml["PEX"]["Description"] != null)
            {
                // Text fields are copied verbatim when their element exists. Some element names
                // differ from the target fields: Phone fills Phone1 and Fax fills Fax1.
                if (peXml["PEX"]["Description"]["Installation"] != null)
                    Description.Installation = peXml["PEX"]["Description"]["Installation"].InnerText;
                if (peXml["PEX"]["Description"]["Customer"] != null)
                    Description.Customer = peXml["PEX"]["Description"]["Customer"].InnerText;
                if (peXml["PEX"]["Description"]["Supplier"] != null)
                    Description.Supplier = peXml["PEX"]["Description"]["Supplier"].InnerText;
                if (peXml["PEX"]["Description"]["Installer"] != null)
                    Description.Installer = peXml["PEX"]["Description"]["Installer"].InnerText;
                if (peXml["PEX"]["Description"]["Version"] != null)
                    Description.Version = peXml["PEX"]["Description"]["Version"].InnerText;
                if (peXml["PEX"]["Description"]["Phone"] != null)
                    Description.Phone1 = peXml["PEX"]["Description"]["Phone"].InnerText;
                if (peXml["PEX"]["Description"]["Phone2"] != null)
                    Description.Phone2 = peXml["PEX"]["Description"]["Phone2"].InnerText;
                if (peXml["PEX"]["Description"]["Phone3"] != null)
                    Description.Phone3 = peXml["PEX"]["Description"]["Phone3"].InnerText;
                if (peXml["PEX"]["Description"]["Phone4"] != null)
                    Description.Phone4 = peXml["PEX"]["Description"]["Phone4"].InnerText;
                if (peXml["PEX"]["Description"]["AKZ"] != null)
                    Description.AKZ = peXml["PEX"]["Description"]["AKZ"].InnerText;
                if (peXml["PEX"]["Description"]["Fax"] != null)
                    Description.Fax1 = peXml["PEX"]["Description"]["Fax"].InnerText;
                if (peXml["PEX"]["Description"]["Fax2"] != null)
                    Description.Fax2 = peXml["PEX"]["Description"]["Fax2"].InnerText;
                if (peXml["PEX"]["Description"]["Fax3"] != null)
                    Description.Fax3 = peXml["PEX"]["Description"]["Fax3"].InnerText;
                if (peXml["PEX"]["Description"]["Fax4"] != null)
                    Description.Fax4 = peXml["PEX"]["Description"]["Fax4"].InnerText;
                if (peXml["PEX"]["Description"]["FunctionalCharacteristic"] != null)
                    Description.FunctionalCharacteristic = peXml["PEX"]["Description"]["FunctionalCharacteristic"].InnerText;
                if (peXml["PEX"]["Description"]["Desc"] != null)
                    Description.Desc = peXml["PEX"]["Description"]["Desc"].InnerText;
                if (peXml["PEX"]["Description"]["EndCustomer"] != null)
                    Description.EndCustomer = peXml["PEX"]["Description"]["EndCustomer"].InnerText;
                if (peXml["PEX"]["Description"]["Labelling"] != null)
                    Description.Labelling = peXml["PEX"]["Description"]["Labelling"].InnerText;
                if (peXml["PEX"]["Description"]["Location"] != null)
                    Description.Location = peXml["PEX"]["Description"]["Location"].InnerText;
                if (peXml["PEX"]["Description"]["InstallerDesc"] != null)
                    Description.InstallerDesc = peXml["PEX"]["Description"]["InstallerDesc"].InnerText;
                if (peXml["PEX"]["Description"]["Configuration"] != null)
                    Description.Configuration = peXml["PEX"]["Description"]["Configuration"].InnerText;
                if (peXml["PEX"]["Description"]["Date"] != null)
                    Description.Date = peXml["PEX"]["Description"]["Date"].InnerText;
                if (peXml["PEX"]["Description"]["Hardware"] != null)
                    Description.Hardware = peXml["PEX"]["Description"]["Hardware"].InnerText;

                // Boolean.TryParse accepts "True" or "false" in any letter case, with surrounding
                // white space. Any other text sets the flag to false rather than keeping its
                // earlier value.
                if (peXml["PEX"]["Description"]["InstallationLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["InstallationLock"].InnerText, out Description.InstallationLock);
                if (peXml["PEX"]["Description"]["CustomerLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["CustomerLock"].InnerText, out Description.CustomerLock);
                if (peXml["PEX"]["Description"]["SupplierLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["SupplierLock"].InnerText, out Description.SupplierLock);
                if (peXml["PEX"]["Description"]["InstallerLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["InstallerLock"].InnerText, out Description.InstallerLock);
                if (peXml["PEX"]["Description"]["VersionLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["VersionLock"].InnerText, out Description.VersionLock);
                // PhoneLock fills PhoneLock1, and FaxLock further down fills FaxLock1. The
                // numbered variants map to the fields with the same number.
                if (peXml["PEX"]["Description"]["PhoneLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PhoneLock"].InnerText, out Description.PhoneLock1);
                if (peXml["PEX"]["Description"]["PhoneLock2"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PhoneLock2"].InnerText, out Description.PhoneLock2);
                if (peXml["PEX"]["Description"]["PhoneLock3"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PhoneLock3"].InnerText, out Description.PhoneLock3);
                if (peXml["PEX"]["Description"]["PhoneLock4"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PhoneLock4"].InnerText, out Description.PhoneLock4);
                if (peXml["PEX"]["Description"]["AKZLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["AKZLock"].InnerText, out Description.AKZLock);
                if (peXml["PEX"]["Description"]["FaxLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["FaxLock"].InnerText, out Description.FaxLock1);
                if (peXml["PEX"]["Description"]["FaxLock2"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["FaxLock2"].InnerText, out Description.FaxLock2);
                if (peXml["PEX"]["Description"]["FaxLock3"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["FaxLock3"].InnerText, out Description.FaxLock3);
                if (peXml["PEX"]["Description"]["FaxLock4"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["FaxLock4"].InnerText, out Description.FaxLock4);
                if (peXml["PEX"]["Description"]["FunctionalCharacteristicLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["FunctionalCharacteristicLock"].InnerText, out Description.FunctionalCharacteristicLock);
                if (peXml["PEX"]["Description"]["DescLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["DescLock"].InnerText, out Description.DescLock);
                if (peXml["PEX"]["Description"]["EndCustomerLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["EndCustomerLock"].InnerText, out Description.EndCustomerLock);
                if (peXml["PEX"]["Description"]["LabellingLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["LabellingLock"].InnerText, out Description.LabellingLock);
                if (peXml["PEX"]["Description"]["LocationLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["LocationLock"].InnerText, out Description.LocationLock);
                if (peXml["PEX"]["Description"]["InstallerDescLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["InstallerDescLock"].InnerText, out Description.InstallerDescLock);
                if (peXml["PEX"]["Description"]["ConfigurationLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["ConfigurationLock"].InnerText, out Description.ConfigurationLock);
                if (peXml["PEX"]["Description"]["DateLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["DateLock"].InnerText, out Description.DateLock);
                if (peXml["PEX"]["Description"]["HardwareLock"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["HardwareLock"].InnerText, out Description.HardwareLock);

                // The PMT* elements switch individual project actions on or off.
                // PMTGeneratePMTReportType is the only one kept as text.
                if (peXml["PEX"]["Description"]["PMTSaveProject"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTSaveProject"].InnerText, out Description.PMTSaveProject);
                if (peXml["PEX"]["Description"]["PMTSendConfiguration"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTSendConfiguration"].InnerText, out Description.PMTSendConfiguration);
                if (peXml["PEX"]["Description"]["PMTSendPRF"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTSendPRF"].InnerText, out Description.PMTSendPRF);
                if (peXml["PEX"]["Description"]["PMTSendPDF"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTSendPDF"].InnerText, out Description.PMTSendPDF);
                if (peXml["PEX"]["Description"]["PMTSendSMF"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTSendSMF"].InnerText, out Description.PMTSendSMF);
                if (peXml["PEX"]["Description"]["PMTGeneratePMTReport"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTGeneratePMTReport"].InnerText, out Description.PMTGeneratePMTReport);
                if (peXml["PEX"]["Description"]["PMTGenerateCompleteReport"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTGenerateCompleteReport"].InnerText, out Description.PMTGenerateCompleteReport);
                if (peXml["PEX"]["Description"]["PMTGeneratePMTReportType"] != null)
                    Description.PMTGeneratePMTReportType = peXml["PEX"]["Description"]["PMTGeneratePMTReportType"].InnerText;
                if (peXml["PEX"]["Description"]["PMTLockConfiguration"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTLockConfiguration"].InnerText, out Description.PMTLockConfiguration);
                if (peXml["PEX"]["Description"]["PMTAllowCP"] != null)
                    Boolean.TryParse(peXml["PEX"]["Description"]["PMTAllowCP"].InnerText, out Description.PMTAllowCP);
            }
        }

        public void DoBinaryOperationModular(StartupParametersSMXModular inval)
        {
            // Unlike the other entry points, this one neither calls PreConfig nor ReadProject. The
            // Config flags keep whatever values they already have, and only ConfigBuffer supplies
            // an image.
            Device_Type = DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);

            // IsLocked is static, so this also changes the value seen by every other instance.
            IsLocked = inval.IsLocked;
            this.languageID = inval.languageID;
            this.VendorID = inval.VendorID;
            if (this.VendorID == 12 || this.VendorID == 2)
                Config.PDFReport = true;

            LorbeRex_pmt_xml_org = new XmlDocument();
            this.outputFilename = this.inputFilename = inval.DocName;
            // The "Untitled" substitution touches only inputFilename. An empty DocName therefore
            // ends up as outputFilename "Untitled.peXML", since GetDirectoryName("Untitled") is
            // empty.
            if (inputFilename.Length == 0) inputFilename = "Untitled";

            try
            {

                // A bare file name keeps a relative output name. Otherwise the directory with a
                // trailing backslash is prefixed, so "D:\\p\\a.cfd" becomes "D:\\p\\a.peXML". A
                // root path such as "C:\\" makes GetDirectoryName return null, and the Length
                // access then throws into the catch.
                if (Path.GetDirectoryName(inputFilename).Length == 0)
                    outputFilename = Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";
                else
                    outputFilename = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";

                // An earlier load wins. peXml is rebuilt only when it is still empty. A
                // placeholder PEX root with a time-stamped comment is created first, and an
                // existing .peXML next to the document then replaces the whole placeholder.
                if (this.peXml.InnerXml == "")
                {
                    this.peXml = new XmlDocument() { XmlResolver = null };
                    this.peXml.LoadXml("<PEX> </PEX>\n<!--Created by LorbeRex Pmt-Export: " + DateTime.Now.ToString() + "-->");
                    if (System.IO.File.Exists(outputFilename))
                    {
                        peXml.Load(outputFilename);
                        PexmlLoadExtra();
                    }
                }


                int len = 0;



                // GetDirectoryNameX ends in a backslash, so the file name can be appended
                // directly.
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Modular.xml");
                len = Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM1_TYP));




                // Without a ConfigBuffer, Cfg keeps whatever a previous load left in it. With one,
                // the buffer is copied into a struct-sized Cfg, snapshotted into BakCfg, decoded
                // into SMX100 and wrapped by a new BinFileHandler, as SaveConfigModular does.
                if (this.ConfigBuffer != null)
                {
                    Device.Cfg = new byte[Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM1_TYP))];
                    Device.BakCfg = new byte[Cfg.Length];
                    this.ConfigBuffer.CopyTo(Device.Cfg, 0);
                    Cfg.CopyTo(Device.BakCfg, 0);

                    GCHandle pinnedtelegram = GCHandle.Alloc(Device.Cfg, GCHandleType.Pinned);
                    Device.SMX100 = (smx100_cfg.SMX_PARAM1_TYP)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(smx100_cfg.SMX_PARAM1_TYP));
                    pinnedtelegram.Free();
                    this.binfilehandler = new BinFileHandler(Device.Cfg);
                    this.IsConfigLoaded = true;
                }


                DataIsDirty = false;
                Config.FormCase = Config.ShowingCase.Export;
                // GetEncoderTable runs first and short-circuits. A null ProgBuffer throws at
                // Length, and the catch then sets ForceClose, reports the message and finalizes.
                if (GetEncoderTable() && ProgBuffer.Length != 0)
                    ShowDialog();



            }
            catch (Exception ex)
            {
                this.ForceClose = true;
                DiMessageHelper.ShowMessage(ex.Message);
                FinalizeRequest();
            }
        }

        public void DoBinaryOperationCompact(StartupParametersSMXCompact inval)
        {
            Device_Type = DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId);

            IsLocked = inval.IsLocked;
            this.languageID = inval.languageID;
            this.VendorID = inval.VendorID;
            string tconfig = "";
            // PreConfig is called only for its effect on the static Config flags. The type and
            // argument it returns through ref land in locals that are dropped, so Device_Type is
            // unaffected.
            int ydt = this.Device_Type;
            PreConfig(ref tconfig, ref ydt, this.DeviceId);

            LorbeRex_pmt_xml_org = new XmlDocument();
            this.outputFilename = this.inputFilename = inval.DocName;
            if (inputFilename.Length == 0) inputFilename = "Untitled";

            if (this.VendorID == 12 || this.VendorID == 2)
                Config.PDFReport = true;

            try
            {
                // The result is not checked. A cancelled password prompt still lets loading
                // continue with whatever peXml holds.
                ReadProject();

                if (Path.GetDirectoryName(inputFilename).Length == 0)
                    outputFilename = Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";
                else
                    outputFilename = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";
                if (peXml.InnerXml == "")
                {
                    peXml = new XmlDocument() { XmlResolver = null };
                    peXml.LoadXml("<PEX> </PEX>\n<!--Created by LorbeRex Pmt-Export: " + DateTime.Now.ToString() + "-->");
                    if (System.IO.File.Exists(outputFilename))
                    {
                        peXml.Load(outputFilename);
                        this.PexmlLoadExtra();
                    }
                }

                // This is loaded after the peXml handling, and it replaces the description
                // document created a few lines above.
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Compact.xml");

                DataIsDirty = false;
                Config.FormCase = Config.ShowingCase.Export;
                if (GetEncoderTable())
                    ShowDialog();


            }
            catch (Exception ex)
            {
                this.ForceClose = true;
                DiMessageHelper.ShowMessage(ex.Message);
                FinalizeRequest();
            }
        }

        public void DoDeviceOperationModular(StartupParametersSMXModular inval)
        {
            // Opens the dialog in the Device case without checking the encoder table and without
            // reading the project or a .peXML, unlike the binary variant.
            Device_Type = DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);
            IsLocked = inval.IsLocked;
            this.languageID = inval.languageID;
            this.VendorID = inval.VendorID;
            string tconfig = "";
            int ydt = this.Device_Type;
            PreConfig(ref tconfig, ref ydt, this.DeviceId);


            if (this.VendorID == 12 || this.VendorID == 2)
                Config.PDFReport = true;

            this.BlockEventHandler = inval.BlockEventHandler;
            this.ActiveFunctionBlock = inval.ActFunctionBlock;

            LorbeRex_pmt_xml_org = new XmlDocument();
            this.outputFilename = this.inputFilename = inval.DocName;
            if (inputFilename.Length == 0) inputFilename = "Untitled";

            try
            {
                // The directory-less branch used elsewhere is not needed here: GetDirectoryNameX
                // returns an empty string for a bare name, so "Untitled" again gives
                // "Untitled.peXML".
                outputFilename = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";


                int len = 0;
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Modular.xml");

                len = Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM1_TYP));



                Config.FormCase = Config.ShowingCase.Device;
                ShowDialog();
            }
            catch (Exception ex)
            {
                this.ForceClose = true;
                DiMessageHelper.ShowMessage(ex.Message);
                FinalizeRequest();
            }
        }

        public void StartDeviceInterface(StartupParameters Parameters)
        {
            // The non-library path: no connection object is passed and the form is shown
            // modelessly (or modally when Standalone).
            StartDeviceInterfacePrivate(Parameters, null, false);
        }

        public DialogForm StartDeviceInterfaceExFromSafePlc2(StartupParameters_Ex Parameters, ConnectionClassLibrary.ConnectClass connectClass, bool doNotShowDialog)
        {
            // doNotShowDialog is passed on as isLibrary, so true builds the form and returns it
            // without showing it.
            return StartDeviceInterfaceExPrivate(Parameters, connectClass, doNotShowDialog);
        }
        private DialogForm StartDeviceInterfacePrivate(StartupParameters Parameters, ConnectionClassLibrary.ConnectClass connectClass, bool isLibrary)
        {
            // Parameters are stored before PreConfig runs. PreConfig can change the static Config
            // flags, including FormCase, but FormCase is overwritten below from
            // Parameters.ShowCase, so the caller's case wins over the XML.
            StartupParameter = Parameters;
            Device_Type = Parameters.Device_Type;
            IsLocked = Parameters.IsLocked;
            this.languageID = Parameters.languageID;
            this.VendorID = Parameters.VendorID;
            string tconfig = "";
            int ydt = this.Device_Type;
            PreConfig(ref tconfig, ref ydt, this.DeviceId);

            if (this.VendorID == 12 || this.VendorID == 2)
                Config.PDFReport = true;

            this.BlockEventHandler = Parameters.BlockEventHandler;
            this.ActiveFunctionBlock = Parameters.ActFunctionBlock;
            this.Xml_DescriptorFile = Parameters.Xml_DescriptorFile;
            this.Data_length = Parameters.Data_length;
            LorbeRex_pmt_xml_org = new XmlDocument();
            this.outputFilename = this.inputFilename = Parameters.DocName;
            if (inputFilename.Length == 0) inputFilename = "Untitled";

            DialogForm form = null;
            try
            {
                ReadProject();
                if (Path.GetDirectoryName(inputFilename).Length == 0)
                    outputFilename = Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";
                else
                    outputFilename = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";

                // FormCase has to be set before the peXml branch and before ShowDialog, because
                // both read it to choose their behaviour.
                Config.FormCase = Parameters.ShowCase;
                if (Config.FormCase == Config.ShowingCase.Export)
                {
                    if (peXml.InnerXml == "")
                    {
                        peXml = new XmlDocument() { XmlResolver = null };
                        peXml.LoadXml("<PEX> </PEX>\n<!--Created by LorbeRex Pmt-Export: " + DateTime.Now.ToString() + "-->");
                        if (System.IO.File.Exists(outputFilename))
                        {
                            peXml.Load(outputFilename);
                            this.PexmlLoadExtra();
                        }
                    }
                    DataIsDirty = false;
                }

                // Description files are loaded in increasing order of precedence, and each Load
                // replaces the whole document. PMT_TOC.xml comes first; for an Unknown device, an
                // existing descriptor file replaces it; finally,
                // InitializeDeviceTypeXmlDescriptions loads the compact or modular file for a
                // known type.
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_TOC.xml");

                bool doProceed = true;
                if (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", DeviceId))
                {
                    if (System.IO.File.Exists(Xml_DescriptorFile))
                        LorbeRex_pmt_xml_org.Load(Xml_DescriptorFile);
                }

                /// xml format description file load last to replace previously loaded xml description file
                InitializeDeviceTypeXmlDescriptions(Device_Type);

                // Only compact devices need the encoder table before the dialog opens. When the
                // table cannot be loaded, doProceed becomes false and null is returned.
                if (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                {
                    doProceed = GetEncoderTable();
                }

                // InitializeDeviceTypeXmlDescriptions has just set Data_length to a struct size.
                // For an Ex caller that allows a variable size, this restores the requested
                // length. For example, a compact start with Data_length 100 ends at 100 instead of
                // the compact struct's size.
                if (this.StartupParameter_Ex != null && this.StartupParameter_Ex.allowVarConfigSize) this.Data_length = this.StartupParameter.Data_length; 

                if (doProceed) form = ShowDialog(isLibrary, connectClass);

            }
            catch (Exception ex)
            {

                ForceClose = true;
                DiMessageHelper.ShowMessage(ex.Message);
                FinalizeRequest();
            }
            // Null when the form was not created: on any failure, or when the encoder table was
            // missing.
            return form;
        }
        public void StartDeviceInterfaceEx(StartupParameters_Ex Parameters)
        {
            StartDeviceInterfaceExPrivate(Parameters, null, false);
        }
        private DialogForm StartDeviceInterfaceExPrivate(StartupParameters_Ex Parameters, ConnectionClassLibrary.ConnectClass connectClass, bool isLibrary)
        {
            // The Ex parameters are copied field by field into the existing StartupParameter
            // object, so the shared non-Ex path serves both kinds of caller. Fields that exist
            // only in the Ex type stay available through StartupParameter_Ex.
            this.StartupParameter_Ex = Parameters;
            this.StartupParameter.Device_Type = Parameters.Device_Type;
            this.StartupParameter.IsLocked = Parameters.IsLocked;
            this.StartupParameter.languageID = Parameters.languageID;
            this.StartupParameter.VendorID = Parameters.VendorID;
            this.StartupParameter.BlockEventHandler = Parameters.BlockEventHandler;
            this.StartupParameter.ActFunctionBlock = Parameters.ActFunctionBlock;
            this.StartupParameter.Xml_DescriptorFile = Parameters.Xml_DescriptorFile;
            this.StartupParameter.Data_length = Parameters.Data_length;
            this.StartupParameter.DocName = Parameters.DocName;
            this.StartupParameter.ShowCase = Parameters.ShowCase;
            this.StartupParameter.DeviceAddress = Parameters.DeviceAddress;
            this.StartupParameter.SetDefaults = Parameters.SetDefaults;
            this.StartupParameter.DefaultConnection_Media = Parameters.DefaultConnection_Media;
            this.StartupParameter.Device_Type = Parameters.Device_Type;
            this.StartupParameter.DefaultIP = Parameters.DefaultIP;
            this.StartupParameter.DefaultRPCIP = Parameters.DefaultRPCIP;
            this.StartupParameter.DefaultRPCDLLPath = Parameters.DefaultRPCDLLPath;
            this.StartupParameter.DisableScope = Parameters.DisableScope;
            this.StartupParameter.DisableDiagnosis = Parameters.DisableDiagnosis;
            this.StartupParameter.DisableDiagnosisEncoders = Parameters.DisableDiagnosisEncoders;
            return StartDeviceInterfacePrivate(StartupParameter, connectClass,isLibrary);
        }

        public void DoDeviceOperationCompact(StartupParametersSMXCompact inval)
        {
            // The compact counterpart of DoDeviceOperationModular. It runs PreConfig for the
            // static flags, loads PMT_Compact.xml, sets the Device case, and opens the dialog only
            // when the encoder table loads.
            Device_Type = DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId);
            IsLocked = inval.IsLocked;
            this.languageID = inval.languageID;
            this.VendorID = inval.VendorID;
            this.BlockEventHandler = inval.BlockEventHandler;
            this.ActiveFunctionBlock = inval.ActFunctionBlock;




            string tconfig = "";
            int ydt = this.Device_Type;
            PreConfig(ref tconfig, ref ydt, this.DeviceId);

            if (this.VendorID == 12 || this.VendorID == 2)
                Config.PDFReport = true;

            LorbeRex_pmt_xml_org = new XmlDocument();
            this.outputFilename = this.inputFilename = inval.DocName;
            if (inputFilename.Length == 0) inputFilename = "Untitled";
            try
            {
                outputFilename = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".peXML";


                int len = 0;
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Compact.xml");

                len = Marshal.SizeOf(typeof(smx_cfg.SMXTransfer_TYP));


                Config.FormCase = Config.ShowingCase.Device;
                if (GetEncoderTable())
                    ShowDialog();
            }
            catch (Exception ex)
            {
                this.ForceClose = true;
                DiMessageHelper.ShowMessage(ex.Message);
                FinalizeRequest();
            }
        }

        public bool GetEncoderTable()
        {
            try
            {
                // GetEncCombinationTable fills the static encCombTable in place. Any result other
                // than 1, or any exception, is reported in a message box and returns false.
                if (1 != GetEncCombinationTable(ref encCombTable))
                {
                    AlneZo.DiMessageHelper.ShowMessage("Can't load encoder information from dllAxisCfg.dll");
                    return false;
                }
            }
            catch (Exception ex)
            {
                AlneZo.DiMessageHelper.ShowMessage(ex.Message);
                return false;
            }
            return true;
        }

        public string GetDirectoryNameX(string path)
        {
            // Appends a backslash unless the directory already ends in one. "D:\\p\\a.cfd" gives
            // "D:\\p\\" and "D:\\a.cfd" gives "D:\\" unchanged. A bare "a.cfd" gives an empty
            // string with no backslash, so appended names stay relative. A null or root path makes
            // GetDirectoryName return null, and the Length check then throws.
            var directory = Path.GetDirectoryName(path);
            {
                if (directory.Length > 0)
                    if (directory[directory.Length - 1] != '\\')
                        directory += '\\';
            }
            return directory;
        }

        public void InitializeDeviceTypeXmlDescriptions(int type)
        {
            // Types other than compact and modular leave both the loaded description and
            // Data_length unchanged.
            if (type == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Compact.xml");
                Data_length = Marshal.SizeOf(typeof(smx_cfg.SMXTransfer_TYP));
            }

            if (type == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId))
            {
                LorbeRex_pmt_xml_org.Load(GetDirectoryNameX(System.Windows.Forms.Application.ExecutablePath) + "PMT_Modular.xml");
                Data_length = Marshal.SizeOf(typeof(smx100_cfg.SMX_PARAM1_TYP));
            }
        }

        public bool ReadProject()
        {
            // Acts only when inputFilename ends in exactly ".PMT", a case-sensitive match, and the
            // rebuilt path exists. For example, "a.pmt" is skipped and the method returns true
            // without reading anything.
            string cfg = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PMT";
            if (System.IO.File.Exists(cfg) && Path.GetExtension(inputFilename).Equals(".PMT"))
            {
                Exp.PCradioButton.Checked = Config.PackageContainer = true;
                SimplePackage.Package Pkg = new SimplePackage.Package();

                // The package is first opened without a password. Any result other than 1 starts a
                // prompt loop that repeats until a password loads the package or the user cancels.
                // Cancel returns false. Each attempted password is mirrored into the export form
                // and Config.password.
                if (1 != Pkg.LoadPackage(cfg, null))
                {
                    Exp.EPcheckBox.Checked = Config.PassProtect = true;
                    LorbeRex.PasswordForm f = new LorbeRex.PasswordForm(languageID);
                    int status = 0;
                    while (status != 1)
                    {
                        f.ShowDialog();
                        if (f.DialogResult == System.Windows.Forms.DialogResult.Cancel) return false;
                        status = Pkg.LoadPackage(cfg, f.PasstextBox.Text);
                        Exp.CPasstextBox.Text = Exp.PasstextBox.Text = f.PasstextBox.Text;
                        Config.password = f.PasstextBox.Text;
                    }
                }

                // Only .PSW and .PEXML entries are used here; Init reads the full set. An
                // exception on any entry reports it and returns false, so the remaining entries
                // are not read.
                foreach (string file in Pkg.FileNames())
                {
                    try
                    {
                        switch (Path.GetExtension(file).ToUpper())
                        {
                            case ".PSW":
                                this.PasswordHash = System.Text.Encoding.ASCII.GetString(Pkg.GetFileContent(file));
                                this.IsValuesLocked = true;
                                break;
                            case ".PEXML":
                                MemoryStream strm = new MemoryStream(Pkg.GetFileContent(file));
                                peXml.Load(strm);
                                this.PexmlLoadExtra();
                                strm.Close();
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        AlneZo.DiMessageHelper.ShowMessage(e.Message);
                        return false;
                    }
                }
            }
            return true;
        }

        public bool Init()
        {
            // Every buffer, report and CRC table from a previous load is cleared first, so a
            // failed Init never leaves a mix of two projects. Because Cfg and OrgCfg are static,
            // this also clears them for other instances.
            IsConfigLoaded = false;
            this.ValidationReport = this.PMTValidationReport = this.ExportReport = null;
            this.CRC_Table_Compact = this.OriCRC_Table_Compact = null;
            this.CRC_Table_Modular = this.OriCRC_Table_Modular = null;
            OrgCfg = null;
            Cfg = null;
            ProgBuffer = null;
            PasswordHash = "";
            this.OrgPRF = this.OrgSMF = this.OrgPDF = this.PDF = this.PRF = this.SMF = null;
            string pexml = "";
            string cfg = "";
            VendorID = 0;

            // The extension decides which files are used. The ToUpper call makes the match
            // case-insensitive; any other extension leaves cfg empty, so the method ends up
            // returning false because Cfg is null.
            switch (Path.GetExtension(inputFilename).ToUpper())
            {
                case ".CFD":
                    // A sibling .PEXML is optional except in the PMT case, which refuses a .CFD
                    // that has no parameter export beside it.
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PEXML"))
                        pexml = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PEXML";
                    else if (Config.FormCase == Config.ShowingCase.PMT)
                    {
                        AlneZo.DiMessageHelper.ShowMessage("No Parameter Export file detected !");
                        return false;
                    }
                    cfg = inputFilename;
                    break;
                case ".CFD100CONF1":
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PEXML"))
                        pexml = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PEXML";
                    else if (Config.FormCase == Config.ShowingCase.PMT)
                    {
                        AlneZo.DiMessageHelper.ShowMessage("No Parameter Export file detected !");
                        return false;
                    }
                    // A modular configuration is accepted only when its program file .CFD100PROG1
                    // sits next to it.
                    if (!System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CFD100PROG1"))
                    {
                        AlneZo.DiMessageHelper.ShowMessage("No Prog file detected !");
                        return false;
                    }
                    cfg = inputFilename;
                    break;
                case ".PEXML":
                    // A .PEXML input needs a sibling binary configuration. .CFD is preferred, and
                    // .CFD100CONF1 is used only when no .CFD exists.
                    if (!System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CFD") &&
                        !System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CFD100CONF1"))
                    {
                        AlneZo.DiMessageHelper.ShowMessage("No Binary Config file detected !");
                        return false;
                    }
                    pexml = inputFilename;
                    cfg = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CFD";
                    if (!System.IO.File.Exists(cfg))
                        cfg = GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CFD100CONF1";
                    if (!System.IO.File.Exists(cfg))
                        return false;
                    break;
                // A package supplies everything from its entries, so cfg stays empty and the
                // file-reading block below is skipped.
                case ".PMT":
                    Exp.PCradioButton.Checked = Config.PackageContainer = true;
                    SimplePackage.Package Pkg = new SimplePackage.Package();
                    if (!System.IO.File.Exists(inputFilename))
                    {
                        AlneZo.DiMessageHelper.ShowMessage("No file detected !");
                        return false;
                    }

                    if (1 != Pkg.LoadPackage(inputFilename, null))
                    {
                        Exp.EPcheckBox.Checked = Config.PassProtect = true;
                        LorbeRex.PasswordForm f = new LorbeRex.PasswordForm(languageID);
                        int status = 0;
                        while (status != 1)
                        {
                            f.ShowDialog();
                            if (f.DialogResult == System.Windows.Forms.DialogResult.Cancel) return false;
                            status = Pkg.LoadPackage(inputFilename, f.PasstextBox.Text);
                            Exp.CPasstextBox.Text = Exp.PasstextBox.Text = f.PasstextBox.Text;
                            Config.password = f.PasstextBox.Text;
                        }
                    }

                    foreach (string file in Pkg.FileNames())
                    {
                        try
                        {
                            switch (Path.GetExtension(file).ToUpper())
                            {
                                case ".IMG":
                                    // An image entry that cannot be decoded is ignored, and
                                    // PictureBoxImage stays null.
                                    try { this.PictureBoxImage = new Bitmap(new MemoryStream(Pkg.GetFileContent(file))); }
                                    catch
                                    {
                                    }
                                    break;
                                case ".PSW":
                                    this.PasswordHash = System.Text.Encoding.ASCII.GetString(Pkg.GetFileContent(file));
                                    this.IsValuesLocked = true;
                                    break;
                                case ".PRF":
                                    this.SavePRF(Pkg.GetFileContent(file));
                                    break;
                                case ".PDFBIN":
                                    this.SavePDF(Pkg.GetFileContent(file));
                                    break;
                                case ".SMF":
                                    this.SaveSMF(Pkg.GetFileContent(file));
                                    break;
                                case ".PDF":
                                case ".XLSX":
                                    // Each check is independent, so an entry whose name contains
                                    // both report names fills both buffers.
                                    if (file.Contains(Config.ValidationReport))
                                    {
                                        this.ValidationReportFileName = file;
                                        this.ValidationReport = new byte[Pkg.GetFileContent(file).Length];
                                        Pkg.GetFileContent(file).CopyTo(this.ValidationReport, 0);
                                    }
                                    if (file.Contains(Config.ExportReport))
                                    {
                                        this.ExportReportFileName = file;
                                        this.ExportReport = new byte[Pkg.GetFileContent(file).Length];
                                        Pkg.GetFileContent(file).CopyTo(this.ExportReport, 0);
                                    }
                                    break;
                                case ".CRC":
                                    // An entry of exactly the struct's size is taken as it is. Any
                                    // other length is read from offset 500, so an entry shorter
                                    // than 500 bytes plus the struct size makes BlockCopy throw,
                                    // and Init returns false.
                                    byte[] tsbw = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact))];
                                    if (Pkg.GetFileContent(file).Length == tsbw.Length)
                                        Pkg.GetFileContent(file).CopyTo(tsbw, 0);
                                    else
                                        Buffer.BlockCopy(Pkg.GetFileContent(file), 500, tsbw, 0, tsbw.Length);

                                    GCHandle pinnedtelegram = GCHandle.Alloc(tsbw, GCHandleType.Pinned);
                                    this.CRC_Table_Compact = this.OriCRC_Table_Compact = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact));
                                    pinnedtelegram.Free();
                                    break;

                                case ".CRCM":
                                    tsbw = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular))];
                                    if (Pkg.GetFileContent(file).Length == tsbw.Length)
                                        Pkg.GetFileContent(file).CopyTo(tsbw, 0);
                                    else
                                        Buffer.BlockCopy(Pkg.GetFileContent(file), 500, tsbw, 0, tsbw.Length);
                                    pinnedtelegram = GCHandle.Alloc(tsbw, GCHandleType.Pinned);
                                    this.CRC_Table_Modular = this.OriCRC_Table_Modular = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular));
                                    pinnedtelegram.Free();
                                    break;

                                case ".CFD":
                                    Cfg = new byte[Pkg.GetFileContent(file).Length];
                                    Pkg.GetFileContent(file).CopyTo(Cfg, 0);
                                    // In the PMT case, the device type comes from which
                                    // configuration entry the package holds, not from the startup
                                    // parameters.
                                    if (Config.FormCase == Config.ShowingCase.PMT)
                                        Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId);

                                    break;
                                case ".CFD_ORI":
                                    OrgCfg = new byte[Pkg.GetFileContent(file).Length];
                                    Pkg.GetFileContent(file).CopyTo(OrgCfg, 0);
                                    break;
                                case ".CFD100CONF1_ORI":
                                    OrgCfg = new byte[Pkg.GetFileContent(file).Length];
                                    Pkg.GetFileContent(file).CopyTo(OrgCfg, 0);
                                    break;
                                case ".CFD100CONF1":
                                    Cfg = new byte[Pkg.GetFileContent(file).Length];
                                    Pkg.GetFileContent(file).CopyTo(Cfg, 0);
                                    // The program buffer always has the fixed size of 24636 bytes.
                                    // Its entry is found by the configuration entry's base name
                                    // plus ".CFD100PROG1". A longer program entry makes CopyTo
                                    // throw, and Init returns false.
                                    ProgBuffer = new byte[24636];
                                    Pkg.GetFileContent(Path.GetFileNameWithoutExtension(file) + ".CFD100PROG1").CopyTo(ProgBuffer, 0);

                                    if (Config.FormCase == Config.ShowingCase.PMT)
                                        Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);
                                    break;
                                case ".PEXML":
                                    MemoryStream strm = new MemoryStream(Pkg.GetFileContent(file));
                                    peXml.Load(strm);
                                    this.PexmlLoadExtra();
                                    strm.Close();
                                    break;
                                default:
                                    break;
                            }

                        }
                        catch (Exception e)
                        {
                            AlneZo.DiMessageHelper.ShowMessage(e.Message);
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }

            try
            {
                if (cfg.Length != 0)
                {
                    System.IO.FileStream ufile = null;
                    // FileMode.Open throws for a missing file, and the outer catch reports it and
                    // returns false. Each file is read with a single Read call sized to its
                    // length.
                    ufile = new System.IO.FileStream(cfg, System.IO.FileMode.Open);
                    Cfg = new byte[ufile.Length];
                    ufile.Read(Cfg, 0, (int)ufile.Length);
                    ufile.Close();

                    if (Config.FormCase == Config.ShowingCase.PMT)
                    {
                        // "_ORI" is appended after the extension, so "a.CFD" looks for
                        // "a.CFD_ORI". In the PMT case, a missing original ends the load.
                        if (System.IO.File.Exists(cfg + "_ORI"))
                        {
                            ufile = new System.IO.FileStream(cfg + "_ORI", System.IO.FileMode.Open);
                            OrgCfg = new byte[ufile.Length];
                            ufile.Read(OrgCfg, 0, (int)ufile.Length);
                            ufile.Close();
                        }
                        else
                        {
                            AlneZo.DiMessageHelper.ShowMessage("No Binary Original Config file detected !");
                            return false;
                        }


                        if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CRC"))
                        {
                            ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CRC", System.IO.FileMode.Open);
                            byte[] tsbw = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact))];
                            // Same rule as for package entries: a file of exactly the struct's
                            // size is read from its start, and any other file is read from
                            // position 500.
                            if (ufile.Length == tsbw.Length)
                                ufile.Read(tsbw, 0, Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact)));
                            else
                            {
                                ufile.Position = 500;
                                ufile.Read(tsbw, 0, Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact)));
                            }
                            ufile.Close();

                            GCHandle pinnedtelegram = GCHandle.Alloc(tsbw, GCHandleType.Pinned);
                            this.CRC_Table_Compact = this.OriCRC_Table_Compact = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Compact));
                            pinnedtelegram.Free();
                        }

                        if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CRCM"))
                        {
                            ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".CRCM", System.IO.FileMode.Open);
                            byte[] tsbw = new byte[Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular))];
                            if (ufile.Length == tsbw.Length)
                                ufile.Read(tsbw, 0, Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular)));
                            else
                            {
                                ufile.Position = 500;
                                ufile.Read(tsbw, 0, Marshal.SizeOf(typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular)));
                            }
                            ufile.Close();

                            GCHandle pinnedtelegram = GCHandle.Alloc(tsbw, GCHandleType.Pinned);
                            this.CRC_Table_Modular = this.OriCRC_Table_Modular = (ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular)Marshal.PtrToStructure(pinnedtelegram.AddrOfPinnedObject(), typeof(ConnectionClassLibrary.ConnectionConfig.PMT_CRC_Modular));
                            pinnedtelegram.Free();
                        }
                    }

                    bool skip = false;
                    if (Config.FormCase == Config.ShowingCase.PMT || skip)
                    {
                        // Position and cell files next to the configuration are read only in the
                        // PMT case. They pass through SavePRF and SaveSMF, so their flags and CRC
                        // handling apply.
                        if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PRF"))
                        {
                            ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".PRF", System.IO.FileMode.Open);
                            byte[] tbuffer = new byte[ufile.Length];
                            ufile.Read(tbuffer, 0, (int)ufile.Length);
                            ufile.Close();
                            SavePRF(tbuffer);
                        }
                        if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".SMF"))
                        {
                            ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + ".SMF", System.IO.FileMode.Open);
                            byte[] tbuffer = new byte[ufile.Length];
                            ufile.Read(tbuffer, 0, (int)ufile.Length);
                            ufile.Close();
                            SaveSMF(tbuffer);
                        }
                    }


                    /// merge here the validation report
                    ValidationReportFileName = "";
                    // The XLSX check runs second, so when both report files exist the XLSX one is
                    // chosen.
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + Config.ValidationReport + ".PDF"))
                        ValidationReportFileName = Path.GetFileNameWithoutExtension(inputFilename) + Config.ValidationReport + ".PDF";
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + Config.ValidationReport + ".XLSX"))
                        ValidationReportFileName = Path.GetFileNameWithoutExtension(inputFilename) + Config.ValidationReport + ".XLSX";
                    if (ValidationReportFileName.Length > 0)
                    {
                        ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + ValidationReportFileName, System.IO.FileMode.Open);
                        ValidationReport = new byte[ufile.Length];
                        ufile.Read(ValidationReport, 0, (int)ufile.Length);
                        ufile.Close();
                    }

                    ExportReportFileName = "";
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + Config.ExportReport + ".PDF"))
                        ExportReportFileName = Path.GetFileNameWithoutExtension(inputFilename) + Config.ExportReport + ".PDF";
                    if (System.IO.File.Exists(GetDirectoryNameX(inputFilename) + Path.GetFileNameWithoutExtension(inputFilename) + Config.ExportReport + ".XLSX"))
                        ExportReportFileName = Path.GetFileNameWithoutExtension(inputFilename) + Config.ExportReport + ".XLSX";
                    if (ExportReportFileName.Length > 0)
                    {
                        ufile = new System.IO.FileStream(GetDirectoryNameX(inputFilename) + ExportReportFileName, System.IO.FileMode.Open);
                        ExportReport = new byte[ufile.Length];
                        ufile.Read(ExportReport, 0, (int)ufile.Length);
                        ufile.Close();
                    }



                    // In the PMT case, the configuration file's extension sets the device type.
                    // The modular case also reads the program file.
                    switch (Path.GetExtension(cfg).ToUpper())
                    {
                        case ".CFD":
                            if (Config.FormCase == Config.ShowingCase.PMT)
                                Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId);
                            break;
                        case ".CFD100CONF1":
                            if (Config.FormCase == Config.ShowingCase.PMT)
                                Device_Type = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId);
                            try
                            {
                                ufile = new System.IO.FileStream(GetDirectoryNameX(cfg) + Path.GetFileNameWithoutExtension(cfg) + ".CFD100PROG1", System.IO.FileMode.Open);
                                // The program file is read into the fixed 24636-byte buffer. A
                                // shorter file leaves the rest zero, while a longer one makes Read
                                // throw; the inner catch then closes the stream, reports the error
                                // and returns false.
                                ProgBuffer = new byte[24636];
                                ufile.Read(ProgBuffer, 0, (int)ufile.Length);
                                ufile.Close();
                            }
                            catch (System.Exception ex)
                            {
                                if (ufile != null) ufile.Close();
                                AlneZo.DiMessageHelper.ShowMessage(ex.Message);
                                return false;
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                AlneZo.DiMessageHelper.ShowMessage(ex.Message);
                return false;
            }

            // In the PMT case, a project counts as validated only when it carries the CRC table
            // that matches its device type. Config.SkipCRCChecks lets a project through without
            // one.
            if (Config.FormCase == Config.ShowingCase.PMT)
                if ((Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId) && OriCRC_Table_Compact == null) ||
                    (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) && OriCRC_Table_Modular == null))
                {
                    if (!Config.SkipCRCChecks)
                    {
                        AlneZo.DiMessageHelper.ShowMessage(FastTranslate.Translate("There is no CRC file included in this project! This project is not yet validated for export.", this.languageID));
                        return false;
                    }
                }


            // With no known device type or no image, Init fails here. This is also the outcome for
            // unrecognised extensions.
            if (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", this.DeviceId) || Cfg == null) return false;
            LorbeRex_pmt_xml_org = new XmlDocument();

            if (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", this.DeviceId))
            {
                LorbeRex_pmt_xml_org.Load((System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PMT_Compact.xml"));
            }
            else if (Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", this.DeviceId))
            {
                LorbeRex_pmt_xml_org.Load((System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PMT_Modular.xml"));
            }

            // BakCfg is a snapshot of Cfg as loaded.
            BakCfg = new byte[Cfg.Length];
            Cfg.CopyTo(BakCfg, 0);

            DataIsDirty = false;
            if (Config.FormCase == Config.ShowingCase.Export)
            {
                // In the Export case, OrgCfg is a copy of the loaded image. In the PMT case it
                // comes from the _ORI file or the package entry instead.
                OrgCfg = new byte[Cfg.Length];
                Cfg.CopyTo(OrgCfg, 0);
            }
            else if (Config.FormCase == Config.ShowingCase.PMT)
            {
                // In the PMT case, a sibling .PEXML found earlier is loaded over peXml. The
                // encoder table must then load, or Init fails after all the buffers have been
                // filled.
                if (pexml.Length != 0)
                {
                    peXml.Load(pexml);
                    this.PexmlLoadExtra();
                }
                else if (Config.FormCase == Config.ShowingCase.Export && peXml.ChildNodes.Count == 0)
                    peXml.LoadXml("<PEX> </PEX>\n<!--Created by LorbeRex Pmt-Export: " + DateTime.Now.ToString() + "-->");

                binfilehandler = new BinFileHandler(Device.Cfg);
                if (!GetEncoderTable())
                    return false;
            }

            IsConfigLoaded = true;
            return true;
        }

        private static void PreConfig(ref string inputarg, ref int dt, string deviceId)
        {
            // The config file is named after the executable and placed next to it, so "Tool.exe"
            // reads "Tool.xml". Without the file nothing changes, and dt and inputarg keep the
            // caller's values.
            string configPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            if (System.IO.File.Exists(configPath + "\\" + System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".xml"))
            {
                System.Xml.XmlDocument config = new System.Xml.XmlDocument();
                config.Load(configPath + "\\" + System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".xml");

                if (config["Config"] != null)
                {
                    if (config["Config"].Attributes["PdfReport"] != null)
                    {
                        // Matches are case-sensitive against "True". Each attribute can only move
                        // its flag in one direction: PdfReport only switches reporting on, and the
                        // *Deactive attributes only switch features off. An absent or different
                        // value leaves the current static unchanged.
                        if (config["Config"].Attributes["PdfReport"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.PDFReport = true;
                    }

                    if (config["Config"].Attributes["PRFDeactive"] != null)
                    {
                        if (config["Config"].Attributes["PRFDeactive"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.PRFActivate = false;
                    }
                    if (config["Config"].Attributes["PDFDeactive"] != null)
                    {
                        if (config["Config"].Attributes["PDFDeactive"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.PDFActivate = false;
                    }
                    if (config["Config"].Attributes["SMFDeactive"] != null)
                    {
                        if (config["Config"].Attributes["SMFDeactive"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.SMFActivate = false;
                    }
                    if (config["Config"].Attributes["AnalogFunctionsDeactivate"] != null)
                    {
                        if (config["Config"].Attributes["AnalogFunctionsDeactivate"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.AnalogFunctions = false;
                    }
                    if (config["Config"].Attributes["FRam_Read"] != null)
                    {
                        if (config["Config"].Attributes["FRam_Read"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.FRam_Read = true;
                    }
                    if (config["Config"].Attributes["PMTInfoDeactive"] != null)
                    {
                        if (config["Config"].Attributes["PMTInfoDeactive"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.PMTInfoActivate = false;
                    }


                    if (config["Config"].Attributes["LockConfigDeactive"] != null)
                    {
                        if (config["Config"].Attributes["LockConfigDeactive"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.LockConfigActivate = false;
                    }
                    if (config["Config"].Attributes["SDDCInfoActivate"] != null)
                    {
                        if (config["Config"].Attributes["SDDCInfoActivate"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.SDDCInfoActivate = true;
                    }
                    if (config["Config"].Attributes["BlinkDeviceActivate"] != null)
                    {
                        if (config["Config"].Attributes["BlinkDeviceActivate"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.BlinkDeviceActivate = true;
                    }

                    if (config["Config"].Attributes["ShowCase"] != null)
                    {
                        // An existing ShowCase attribute first sets the case to None, so a value
                        // other than E, P or D leaves no case selected.
                        LorbeRex_Conf.Config.FormCase = LorbeRex_Conf.Config.ShowingCase.None;

                        if (config["Config"].Attributes["ShowCase"].InnerText.Equals("E"))
                            LorbeRex_Conf.Config.FormCase = LorbeRex_Conf.Config.ShowingCase.Export;
                        if (config["Config"].Attributes["ShowCase"].InnerText.Equals("P"))
                            LorbeRex_Conf.Config.FormCase = LorbeRex_Conf.Config.ShowingCase.PMT;
                        if (config["Config"].Attributes["ShowCase"].InnerText.Equals("D"))
                            LorbeRex_Conf.Config.FormCase = LorbeRex_Conf.Config.ShowingCase.Device;
                    }
                    if (config["Config"].Attributes["SkipCRC"] != null)
                        if (config["Config"].Attributes["SkipCRC"].InnerText.Equals("True"))
                            LorbeRex_Conf.Config.SkipCRCChecks = true;

                    // Whenever a Config root exists, the type is reset to Unknown. Only a Device
                    // element with the text C or M sets it to compact or modular.
                    dt = DynEnums.ValueOf("Connected_Device_Type.Unknown", deviceId);

                    if (config["Config"]["Device"] != null)
                    {
                        if (config["Config"]["Device"].InnerText.Equals("C"))
                            dt = DynEnums.ValueOf("Connected_Device_Type.Compact", deviceId);

                        if (config["Config"]["Device"].InnerText.Equals("M"))
                            dt = DynEnums.ValueOf("Connected_Device_Type.Modular", deviceId);
                    }

                    // The Args element replaces the caller's argument, which in Main is the
                    // command-line file name.
                    if (config["Config"]["Args"] != null)
                        inputarg = config["Config"]["Args"].InnerText;
                }
            }
        }

        static public int ConfigVendorID = 0;



        static public bool DebugMode = false;

        /// <summary>
        /// The working image, its snapshot as loaded, and the original image used in the PMT and
        /// Export cases. All three are static, so every instance in the process reads and replaces
        /// the same arrays.
        /// </summary>
        static public byte[] Cfg = null;
        static public byte[] BakCfg = null;
        static public byte[] OrgCfg = null;
        /// <summary>
        /// True only after SaveConfig stored an undecoded image. The compact and modular loaders
        /// set it back to false.
        /// </summary>
        static public bool UnknownStruct = false;
        /// <summary>
        /// Static, so the lock state copied from the last entry point's parameters applies to every
        /// instance.
        /// </summary>
        static public bool IsLocked = false;



        /// <summary>
        /// The encoder combinations of the axis configurations: 002 holds them in managed code
        /// (AxisID_Table, whose encoder types are numbered as IF_ENCTYP), so the table is filled
        /// from there; 1 on success, as the native call answered.
        /// </summary>
        public static int GetEncCombinationTable(ref Config.IF_ENC_COMB_TABLE table)
        {
            // Copies the managed axis configuration records into a new array of
            // Config.NUMBER_ENC_COMBINATIONS slots. The count is the smaller of the two lengths:
            // with 40 records and 32 slots, only the first 32 are copied. Unused slots keep
            // default values. The method always returns 1.
            Configuration.AxisID_Table.AXISCFGRECORD_TYP[] ids = Configuration.AxisID_Table.safePLC_AxisCfgIdTable;
            table.m_CombRecords = new Config.IF_ENC_COMB_RECORD[Config.NUMBER_ENC_COMBINATIONS];
            table.m_NbrOfCombinations = Math.Min(ids.Length, table.m_CombRecords.Length);
            for (int i = 0; i < table.m_NbrOfCombinations; i++)
            {
                table.m_CombRecords[i].m_AxisCfgID = ids[i].id;
                table.m_CombRecords[i].m_EncA = (Config.IF_ENCTYP)ids[i].typEncoderA;
                table.m_CombRecords[i].m_EncB = (Config.IF_ENCTYP)ids[i].typEncoderB;
            }
            return 1;
        }



        /// <summary>
        /// Shared by all instances and refilled by every GetEncoderTable call.
        /// </summary>
        public static Config.IF_ENC_COMB_TABLE encCombTable = new Config.IF_ENC_COMB_TABLE();


        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment, which is why the attribute is
        /// required.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The protocol tables (Devices/Connection/DiDyn) are loaded before any value is looked up.
            ConnectionClassLibrary.DiDynData.Load();
            // PMT is the default case. PreConfig runs afterwards and can replace it from the
            // ShowCase attribute, and can replace the command-line file through the Args element.
            Config.FormCase = Config.ShowingCase.PMT;


            string configarg = "";
            if (args.Length != 0)
                configarg = args[0];

            int dt = AlneZo.DynEnums.ValueOf("Connected_Device_Type.Unknown", null);
            PreConfig(ref configarg, ref dt, null);
            Device sdi = null;

            sdi = new Device(null);
            sdi.Device_Type = dt;
            sdi.Standalone = true;

            // In the Device case, a given file is loaded through Init before the dialog opens.
            // Without one, the dialog starts empty.
            if (Config.FormCase == Config.ShowingCase.Device)
            {
                if (configarg.Length != 0)
                {
                    sdi.inputFilename = sdi.outputFilename = configarg;
                    sdi.Init();
                }
                sdi.ShowDialog();
            }
            else
            {
                bool isProcessed = false;
                if (configarg.Length != 0)
                {
                    sdi.inputFilename = sdi.outputFilename = configarg;
                    // Init runs here only in cases other than PMT. In the PMT case, the dialog
                    // opens without a file being loaded at this point.
                    if (Config.FormCase != Config.ShowingCase.PMT)
                        if (sdi.Init()) isProcessed = true;
                }

                isProcessed = true;
                if (Config.FormCase == Config.ShowingCase.PMT)
                    sdi.ShowDialog();
                else if (isProcessed)
                {
                    if (sdi.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Compact", null)) ///< Compact
                    {
                        StartupParametersSMXCompact Cparam = new StartupParametersSMXCompact();
                        Cparam.DocName = sdi.outputFilename;
                        // SaveConfigCompact copies the Cfg that Init loaded into ConfigBuffer
                        // before replacing Cfg with a struct-sized array, so a file shorter than
                        // the struct ends up zero-padded.
                        sdi.SaveConfigCompact(Cfg);
                        Cparam.languageID = (byte)sdi.languageID;
                        sdi.DoBinaryOperationCompact(Cparam);
                    }
                    else if (sdi.Device_Type == AlneZo.DynEnums.ValueOf("Connected_Device_Type.Modular", null)) ///< Modular
                    {
                        StartupParametersSMXModular Cparam = new StartupParametersSMXModular();
                        Cparam.DocName = sdi.outputFilename;
                        // The same as the compact path, but the modular image is decoded into
                        // SMX100.
                        sdi.SaveConfigModular(Cfg);
                        Cparam.languageID = (byte)sdi.languageID;
                        sdi.DoBinaryOperationModular(Cparam);
                    }
                }
            }
            if (sdi != null)
            {
                // Dispose runs FinalizeRequest and saves the settings once more before the
                // application is asked to exit.
                sdi.ForceClose = true;
                sdi.Dispose();
            }
            System.Windows.Forms.Application.Exit();
        }
        /// <summary>
        /// Created when the class is first used. ReadProject and Init write the package and
        /// password state into its controls.
        /// </summary>
        static public ExportForm Exp = new ExportForm();
        static public Version Ver = new Version();
    }
}
