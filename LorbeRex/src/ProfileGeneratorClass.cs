/*
 * Reads path settings from an XML file beside the executable, scans a profiles folder for
 * definition files, and writes an export package chosen through a save dialog. Init should run
 * before LoadProfiles, because LoadProfiles builds its paths from the two settings that Init may
 * override. GetCRCData keeps a copy of a CRC buffer and maps its start onto PMT_CRC_Modular.
 * Export then bundles the profile name, that CRC copy (for one device type only), the given export
 * data and Config_Buffer into one package. Config_Buffer is public and is never assigned inside
 * this class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using AlneZo;

namespace LorbeRex
{
    public class ProfileGeneratorClass
    {
        /// <summary>
        /// These defaults stay in force when the config file or its attributes are absent.
        /// </summary>
        public string DevicePathSetting = "\\SMX 2xx Slaves\\SDC\\def_SDC.xml";
        public string ProfilesFolderSetting = "SCU Profiles";
        public string DeviceXmlFile = "";

        public string ProfilesFolder = "";
        public int languageID = 0;
        /// <summary>
        /// Holds display names in the same order as Profiles, one per definition file found.
        /// </summary>
        List<string> Profileslist = new List<string>();
        public class Connector
        {
            public string Label = "";
            public int FirstIndex = 0;
            public int SecondIndex = 0;
            public bool Input = false;
            public int RealIndex = 0;
        }

        int InputLen1 = 0;
        int InputLen2 = 0;
        int InputLen3 = 0;
        int OutputLen1 = 0;
        int OutputLen2 = 0;
        int OutputLen3 = 0;
        int InstanceCount = 0;
        int DeviceID = 0;
        public class Axis
        {
            public int Instance = 0;
            public bool HasSecond = false;
            public bool FirstIsSpeed = false;
        }

        public List<Connector> Connectors = new List<Connector>();

        public class Parameter
        {
            public string Type = "";
            public string Label = "";
            public string value = "";

            public string SubIndex = "";
            public string Axis = "";
            public string Factor = "";

            public string ExParam = "";
        }
        public List<Parameter> Parameters = new List<Parameter>();

        public List<Axis> Axes = new List<Axis>();

        /// <summary>
        /// Sequential layout maps fields in declared order: two bytes, three UInt16 at offsets 2, 4
        /// and 6, then six uint from offset 8, for 32 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PMT_CRC_Modular
        {
            public byte Identifier;
            public byte Send_Mode;
            public UInt16 BuildNr_LDV;          //unsigned short
            public UInt16 BuildNr_PDV;          //unsigned short
            public UInt16 BuildNr_PEV;          //unsigned short
            public uint CRC_LDV;                //unsigned long
            public uint CRC_PDV;                //unsigned long
            public uint CRC_PEV;                //unsigned long
            public uint CRC_AFB;                //unsigned long
            public uint Seriennummer;           //unsigned long
            public uint Checksum;               //unsigned long
        }
        PMT_CRC_Modular CRC_Table_Modular = null;

        /// <summary>
        /// Null until GetCRCData runs; Export packs this copy, not the parsed table.
        /// </summary>
        byte[] CRC_Buffer;

        public class Profile
        {
            public XmlDocument def_xml = new XmlDocument();
            public string def_file = "";

            public string path = "";
            public string name = "";

            public string Functional_file = "";
            public XmlDocument functional_xml = new XmlDocument();

        }
        List<Profile> Profiles = new List<Profile>();

        byte[] Export_Buffer;
        public byte[] Config_Buffer;

        public void Init()
        {
            
            // For an executable at C:\App\Tool.exe, the settings file is C:\App\Tool.xml.
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            string exeName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);

            string Config_xml_path = exeDir + "\\" + exeName + ".xml";
            if (File.Exists(Config_xml_path))
            {
                XmlDocument Config_xml = new XmlDocument();
                Config_xml.Load(Config_xml_path);

                // A root element not named Config leaves both settings at their defaults.
                if(Config_xml["Config"] != null)
                {
                    if (Config_xml["Config"].Attributes["DevicePath"] != null)
                        DevicePathSetting = Config_xml["Config"].Attributes["DevicePath"].Value;

                    if (Config_xml["Config"].Attributes["ProfileFolder"] != null)
                        ProfilesFolderSetting = Config_xml["Config"].Attributes["ProfileFolder"].Value;
                }
                
            }
        }

        public void LoadProfiles()
        {
            string exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            // The default DevicePathSetting starts with a backslash; a configured value needs one
            // too, because the path is built by plain concatenation.
            DeviceXmlFile = exeDir + "\\Library\\DORNEZA\\Devices" + DevicePathSetting;
            // An early return here leaves the lists from any earlier scan untouched.
            if (!File.Exists(DeviceXmlFile)) return;

            ProfilesFolder = exeDir + "\\Library\\Networks\\" + ProfilesFolderSetting + "\\";
            if (!Directory.Exists(ProfilesFolder)) return;

            Profileslist.Clear();
            Profiles.Clear();
            XmlDocument xdoc = new XmlDocument();

            // Only direct subfolders are searched; files lying in the profiles folder itself are
            // ignored.
            string[] pathes = Directory.GetDirectories(ProfilesFolder);
            foreach (string p in pathes)
            {
                string[] files = Directory.GetFiles(p);
                foreach (string f in files)
                {
                    // The name only has to contain "def_" somewhere, and the extension test is
                    // case-sensitive, so "def_A.XML" is skipped. A folder holding two matching
                    // files yields two profiles.
                    if (Path.GetFileName(f).Contains("def_") && Path.GetExtension(f) == ".xml")
                    {
                        //Profile
                        Profile newProfile = new Profile();
                        newProfile.path = p;
                        newProfile.def_file = f;

                        // A malformed file makes Load throw, ending the scan with the lists only
                        // partly filled.
                        newProfile.def_xml.Load(f);
                        // Without Root or LogicalElement the name stays empty, but the profile is
                        // still added to both lists.
                        if (newProfile.def_xml["Root"] != null)
                            if (newProfile.def_xml["Root"]["LogicalElement"] != null)
                                newProfile.name = newProfile.def_xml["Root"]["LogicalElement"].Attributes["DisplayName"].Value;


                        Profileslist.Add(newProfile.name);
                        Profiles.Add(newProfile);
                    }
                }
            }
        }

        public void GetCRCData(byte[] CRCBuffer)
        {
            CRC_Buffer = new byte[CRCBuffer.Length];
            CRCBuffer.CopyTo(CRC_Buffer, 0);
            // The caller's array, not the copy, is pinned so its address stays fixed while the
            // struct is read, and the handle is freed straight afterwards.
            GCHandle handle = GCHandle.Alloc(CRCBuffer, GCHandleType.Pinned);
            CRC_Table_Modular = (PMT_CRC_Modular)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(PMT_CRC_Modular));
            handle.Free();
        }
        private static byte[] GetBytes(string str)
        {
            // Copies the raw UTF-16 code units with no terminator: "AB" becomes 4 bytes, two per
            // character.
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        public void Export(string InProfileName, byte[] ExportBuffer, int ConnectedDeviceType, string DeviceId)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = Path.GetFileNameWithoutExtension(InProfileName);
            save.DefaultExt = "pak";
            save.Filter = "All Files|*.*|Patch Files|*.Pak";
            // FilterIndex is 1-based, so 2 preselects the Patch Files filter.
            save.FilterIndex = 2;
            // Any dialog result other than Cancel proceeds to the export.
            if (save.ShowDialog() != DialogResult.Cancel)
            {
                string IDFFileName = "SMXProfile.idf";

                // When the device type matches the Modular200 value, the name entry becomes
                // SDCProfile.idf and CRC.dat is also packed.
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    IDFFileName = "SDCProfile.idf";
                }

                
                SimplePackage.Package DevicePackage = new SimplePackage.Package();

                // This entry stores the profile name string itself, not the contents of a file.
                DevicePackage.AddFile(IDFFileName, GetBytes(InProfileName), true);
                if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
                {
                    DevicePackage.AddFile("CRC.dat", CRC_Buffer, true);
                }
                DevicePackage.AddFile("Export.dat", ExportBuffer, true);
                DevicePackage.AddFile("Config.toc", Config_Buffer, true);
                
                // A return of 0 is treated as failure and shows a warning; any other value
                // finishes silently.
                if (DevicePackage.SavePackage(save.FileName, (string)null) == 0)
                {
                    string ExportError = FastTranslate.Translate("Cannot export patch File!", languageID);
                    DiMessageHelper.ShowMessage(ExportError, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
        }

    }
}
