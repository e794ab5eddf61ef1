/*
 * Builds profile definition files from a device's pipe-delimited text export and an optional
 * binary CRC block, using XML templates. Init chooses the device description path and profiles
 * folder name. LoadProfiles turns both into full paths and lists existing profiles. GetExportData
 * or GetExportDataSMXcompact fill the shared lists and bus length fields, and GetCRCData fills
 * CRC_Table_Modular. Export reads all of this state, so it runs last: it copies templates into a
 * folder named after the profile, injects elements, saves the copies, and may add an entry to the
 * device file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Shell;
using AlneZo;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Holds state that one call leaves for the next: the parse methods write the lists and length
    /// fields, GetCRCData writes CRC_Table_Modular, and LoadProfiles writes DeviceXmlFile and
    /// ProfilesFolder. Export only reads this state. An instance is therefore meant to be driven in
    /// that order, and a second export re-parses into the same lists after they are cleared.
    /// </summary>
    public class ProfileGeneratorClass
    {
        /// <summary>
        /// Display names of discovered profiles, kept in the same order as Profiles. A profile
        /// whose definition lacks Root/LogicalElement is still listed here, with an empty name.
        /// </summary>
        private List<String> Profileslist = new List<String>();

        /// <summary>
        /// Fieldbus connectors parsed from FBUS_In and FBUS_Out lines by both parse methods. Export
        /// numbers inputs and outputs separately in list order, and the same 1-based numbering is
        /// used in code.xml and in the functional file.
        /// </summary>
        public List<Connector> Connectors = new List<Connector>();
        /// <summary>
        /// Scalar parameters, filled only by GetExportData. Export gives the n-th entry the
        /// property id IDP_Param{n}, so list order decides the ids.
        /// </summary>
        public List<Parameter> Parameters = new List<Parameter>();
        /// <summary>
        /// SLP MaxAcc parameters, kept apart because each one carries a ramp time and produces two
        /// properties in Export, not one.
        /// </summary>
        public List<SLPMaxAccParameter> SLPMaxAccParameters = new List<SLPMaxAccParameter>();
        /// <summary>
        /// Axes that Export turns into encoder and axis children. GetExportData reads them directly
        /// from Axis lines; GetExportDataSMXcompact builds them by merging SpeedAxes and PosAxes.
        /// </summary>
        public List<Axis> Axes = new List<Axis>();
        /// <summary>
        /// Intermediate speed-axis records, used only by GetExportDataSMXcompact before merging
        /// into Axes.
        /// </summary>
        public List<SpeedAxis> SpeedAxes = new List<SpeedAxis>();
        /// <summary>
        /// Intermediate position-axis records, used only by GetExportDataSMXcompact before merging
        /// into Axes.
        /// </summary>
        public List<PosAxis> PosAxes = new List<PosAxis>();
        
        /// <summary>
        /// One entry per definition file found by LoadProfiles, in directory enumeration order.
        /// </summary>
        private List<Profile> Profiles = new List<Profile>();

        public int languageID;

        /// <summary>
        /// Input lengths of instances 1 to 3, from fields 1 to 3 of the BusTSize line.
        /// GetExportData adds InputLen1, or InputLen1 + InputLen2, to an input connector's
        /// SecondIndex to get its RealIndex.
        /// </summary>
        private int InputLen1;
        private int InputLen2;
        private int InputLen3;
        /// <summary>
        /// Output lengths of instances 1 to 3, from fields 4 to 6 of the BusTSize line, used the
        /// same way for output connectors' RealIndex.
        /// </summary>
        private int OutputLen1;
        private int OutputLen2;
        private int OutputLen3;
        /// <summary>
        /// Logical input lengths, from fields 8 to 10 of the BusTSize line. Export writes them
        /// divided by 8, with integer division, into WriteInt nodes of the definition template.
        /// </summary>
        private int InputLogicLen1;
        private int InputLogicLen2;
        private int InputLogicLen3;
        /// <summary>
        /// Logical output lengths, from fields 11 to 13 of the BusTSize line, written by Export
        /// divided by 8 in the same way.
        /// </summary>
        private int OutputLogicLen1;
        private int OutputLogicLen2;
        private int OutputLogicLen3;
        /// <summary>
        /// Starts at 3 and drops by one for each of InputLen2 and InputLen3 that is zero. It counts
        /// zeros, not positions.
        /// </summary>
        private int InstanceCount;
        /// <summary>
        /// Field 7 of the BusTSize line. Export maps 9001–9003 to one axis, 9004–9006 to two and
        /// 9007–9009 to three; any other value leaves the axis property empty or 0.
        /// </summary>
        private int DeviceID;

        /// <summary>
        /// Null until GetCRCData runs. Export emits the CRC properties, the CRC children and the
        /// WriteInt patching only when it is set.
        /// </summary>
        public PMT_CRC_Modular CRC_Table_Modular;
        /// <summary>
        /// Private copy of the last buffer given to GetCRCData, so later changes to the caller's
        /// array do not reach it.
        /// </summary>
        private byte[] CRC_Buffer;
        /// <summary>
        /// Private copy of the last export buffer given to either parse method.
        /// </summary>
        private byte[] Export_Buffer;

        /// <summary>
        /// Path fragment that LoadProfiles appends to the device library folder. It begins with a
        /// backslash, and a configured DevicePath needs one too, because the join is plain string
        /// concatenation. Init may replace it.
        /// </summary>
        public string DevicePathSetting = @"\SMX 2xx Slaves\SDC\def_SDC.xml";
        /// <summary>
        /// Name of the subfolder of the network library that holds profiles. Init may replace it
        /// from the config file.
        /// </summary>
        public string ProfilesFolderSetting = "SCU Profiles";

        /// <summary>
        /// Full path of the device description file. It stays empty until LoadProfiles finds the
        /// file, and Export both loads and may save it.
        /// </summary>
        public string DeviceXmlFile = "";
        /// <summary>
        /// Full profiles folder path, ending in a backslash so that Export can append folder names
        /// directly. LoadProfiles sets it only after the device file has been found.
        /// </summary>
        public string ProfilesFolder = "";

        /// <summary>
        /// PMT Modular Relevant CRC-Memory-Structures (changed to "native" C#)
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class PMT_CRC_Modular
        {
            /// <summary>
            /// With sequential layout, Marshal.PtrToStructure fills these fields in declared order
            /// with natural alignment. The offsets are 0, 1, 2, 4 and 6 for the byte and ushort
            /// fields, then 8, 12, 16, 20, 24 and 28 for the six uints, 32 bytes in all. Reordering
            /// fields or changing a type changes which bytes GetCRCData maps to each value, and the
            /// source buffer must hold at least 32 bytes.
            /// </summary>
            public byte Identifier = 0;                                                 //Number to mark struct state (Default / Lock / Unlock)
            public byte Send_Mode = 0;                                                  //Divider for CRC-Transfer over SRM
            public ushort BuildNr_LDV = 0;                                              //Build-Number from INA-Parameter Import
            public ushort BuildNr_PDV = 0;                                              //Build-Number from INA-Parameter Export
            public ushort BuildNr_PEV = 0;                                              //Build-Number from INA-Drive Program Export
            public uint CRC_LDV = 0;                                                    //CRC of Parameter Import (last transmitted to SCU)
            public uint CRC_PDV = 0;                                                    //CRC of Parameter Export (last received from SCU)
            public uint CRC_PEV = 0;                                                    //CRC of Functional Export (last received from SCU)
            public uint CRC_AFB = 0;                                                    //CRC of Active Function Block of PLC-Programm
            public uint Seriennummer = 0;                                               //Serialnumber of SCU Device
            public uint Checksum = 0;                                                   //Checksumm-algorithm for structure (CRC32)

            /// <summary>
            /// Marshal.PtrToStructure(IntPtr, Type) creates the object itself, and for that it
            /// needs this public parameterless constructor.
            /// </summary>
            public PMT_CRC_Modular()
            {
            }
        }

        /// <summary>
        /// One discovered profile: its folder, its definition file path, the loaded definition XML
        /// and the display name read from that XML.
        /// </summary>
        public class Profile
        {
            /// <summary>
            /// Loaded by LoadProfiles with XmlResolver set to null, so external DTDs and entities
            /// named in the file are not fetched.
            /// </summary>
            public XmlDocument def_xml = new XmlDocument();
            /// <summary>
            /// Full path of the file whose name contains def_ and whose extension is .xml.
            /// </summary>
            public String def_file = "";
            /// <summary>
            /// Folder that contains def_file, one level below ProfilesFolder.
            /// </summary>
            public String path = "";
            /// <summary>
            /// DisplayName of Root/LogicalElement, or empty when that element is missing.
            /// </summary>
            public String name = "";

            public String Functional_file = "";
            public XmlDocument functional_xml = new XmlDocument();
        }
        /// <summary>
        /// Sets the two path settings in a fixed order. First, values from an optional config file
        /// beside the executable: same base name, .xml extension, with DevicePath and ProfileFolder
        /// attributes on a root element named Config. Then the two recognised profile names
        /// override DevicePathSetting, whatever the config said. Any other name keeps the config or
        /// the current value, since nothing is reset to the defaults. Must run before LoadProfiles,
        /// which reads both settings.
        /// </summary>
        public void Init(string ProfileName)
        {    
            // The executable's directory, taken from the WinForms Application class. Every library
            // path in this class is relative to it.
            string workpath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            // The config file is optional: when it is absent, the current settings are kept. When
            // it is malformed, Load throws to the caller.
            if (File.Exists(workpath + "\\" + Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".xml"))
            {
                XmlDocument invdoc = new XmlDocument();
                // Turns off resolution of external resources named in the config file.
                invdoc.XmlResolver = null;
                invdoc.Load(workpath + "\\" + Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".xml");

                // The indexer returns the first child element named Config. On an XmlDocument that
                // child can only be the root element.
                if (invdoc["Config"] != null)
                {
                    // Each attribute replaces its setting only when present, so a config can
                    // override just one of the two.
                    if (invdoc["Config"].Attributes["DevicePath"] != null) DevicePathSetting = invdoc["Config"].Attributes["DevicePath"].Value;
                    if (invdoc["Config"].Attributes["ProfileFolder"] != null) ProfilesFolderSetting = invdoc["Config"].Attributes["ProfileFolder"].Value;
                }
            }
            // Exact, case-sensitive comparison, so "sdc" matches neither branch and keeps the
            // earlier path.
            if (ProfileName == "SDC")
            {
                DevicePathSetting = @"\SMX 2xx Slaves\SDC\def_SDC.xml";
            }
            if (ProfileName == "SMXCompact")
            {
                DevicePathSetting = @"\SMX 2xx Slaves\SMX Compact\def_SMX_Compact.xml";
            }
        }
        /// <summary>
        /// Resolves DeviceXmlFile and ProfilesFolder, then loads every definition file found one
        /// folder below the profiles folder. It returns early if the device file or the profiles
        /// folder is missing. In that case the paths set so far stay as they are, and Profiles and
        /// Profileslist are not refilled. Export depends on the two paths set here.
        /// </summary>
        public void LoadProfiles()
        {
            string workpath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            // For example, with the default setting the path becomes the executable directory plus
            // \Library\…\Devices followed by the setting text, which already begins with a
            // backslash.
            DeviceXmlFile = workpath + "\\Library\\DORNEZA\\Devices" + DevicePathSetting;
            // Nothing else is set when the device file is missing, so ProfilesFolder keeps its
            // earlier value.
            if (!File.Exists(DeviceXmlFile)) return;

            // The trailing backslash is relied on by Export, which forms paths such as
            // ProfilesFolder + "Profile\\" by plain concatenation.
            ProfilesFolder = workpath + "\\Library\\Networks\\" + ProfilesFolderSetting + "\\";
            if (!Directory.Exists(ProfilesFolder)) return;

            // Resets the name list so that a repeated call does not list names twice.
            Profileslist.Clear();

            XmlDocument DefaultXml = new XmlDocument();

            // Only immediate subfolders are scanned, and files lying directly in ProfilesFolder
            // are ignored. The template folder Profile, which holds def_SCU_Profile.xml, is itself
            // a subfolder and so is listed like any profile. Its nested functional folder is one
            // level deeper and is not scanned.
            foreach (string pDir in Directory.GetDirectories(ProfilesFolder))
            {
                foreach (string pFile in Directory.GetFiles(pDir))
                {
                    // The name test is a case-sensitive substring test and the extension test is
                    // an exact match. A folder holding two matching files yields two profiles with
                    // the same path.
                    if (Path.GetFileName(pFile).Contains("def_") && Path.GetExtension(pFile) == ".xml")
                    {
                        Profile tempProfile = new Profile();

                        tempProfile.path = pDir;
                        tempProfile.def_file = pFile;
                        tempProfile.def_xml.XmlResolver = null;
                        // Load throws on malformed XML. There is no catch here, so one bad file
                        // stops the scan and the exception reaches the caller.
                        tempProfile.def_xml.Load(pFile);

                        // The DisplayName attribute is read without a null check, so a
                        // LogicalElement without it throws. A file without Root or LogicalElement
                        // is still added, with an empty name.
                        if (tempProfile.def_xml["Root"] != null)
                        {
                            if (tempProfile.def_xml["Root"]["LogicalElement"] != null)
                            {
                                tempProfile.name = tempProfile.def_xml["Root"]["LogicalElement"].Attributes["DisplayName"].Value;
                            }
                        }
                        // Both lists are appended together, so index n of Profileslist names
                        // Profiles[n] for the entries added in this call.
                        Profileslist.Add(tempProfile.name);
                        Profiles.Add(tempProfile);
                    }
                }
            }
        }

        /// <summary>
        /// Sort Hwdata-Parameters from Export-File into different categories
        /// </summary>
        /// <param name="ExportBuffer"></param>
        public void GetExportData(byte[] ExportBuffer)
        {
            // Keeps its own copy of the input, so later changes to the caller's array do not reach
            // the stored buffer.
            Export_Buffer = new byte[ExportBuffer.Length];
            ExportBuffer.CopyTo(Export_Buffer, 0);

            // Clears these four lists so that repeated calls do not accumulate entries. The length
            // fields and DeviceID are not reset: if the new export has no valid BusTSize line,
            // they keep the previous export's values.
            Connectors.Clear();
            Parameters.Clear();
            SLPMaxAccParameters.Clear();
            Axes.Clear();

            // StreamReader detects a byte-order mark and otherwise decodes as UTF-8. The using
            // block disposes the reader and the underlying MemoryStream.
            Stream stream = new MemoryStream(ExportBuffer);

            using (StreamReader sr = new StreamReader(stream))
            {
                // The first line is skipped unparsed as a header, even if it carries data.
                sr.ReadLine();
                String line;
                int i = 0;

                while ((line = sr.ReadLine()) != null)
                {
                    // Each line is trimmed first, so leading spaces cannot break the fixed-offset
                    // Substring calls in the connector branch.
                    line = line.Trim();
                    if (line == "") continue;

                    // The BusTSize branch reads up to index 13, so it requires at least 14 fields.
                    if (line.Contains("BusTSize"))
                    {
                        // Fields are split on '|', and field 0 is the tag. The `continue` below
                        // skips all later checks for this line, not just this branch.
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 14) continue;

                        // Int32.TryParse sets its output to 0 when parsing fails. An unparsable
                        // field therefore overwrites the stored length with 0 rather than keeping
                        // the old value.
                        Int32.TryParse(invalue[1], out InputLen1);
                        Int32.TryParse(invalue[2], out InputLen2);
                        Int32.TryParse(invalue[3], out InputLen3);
                        Int32.TryParse(invalue[4], out OutputLen1);
                        Int32.TryParse(invalue[5], out OutputLen2);
                        Int32.TryParse(invalue[6], out OutputLen3);
                        Int32.TryParse(invalue[7], out DeviceID);
                        Int32.TryParse(invalue[8], out InputLogicLen1);
                        Int32.TryParse(invalue[9], out InputLogicLen2);
                        Int32.TryParse(invalue[10], out InputLogicLen3);
                        Int32.TryParse(invalue[11], out OutputLogicLen1);
                        Int32.TryParse(invalue[12], out OutputLogicLen2);
                        Int32.TryParse(invalue[13], out OutputLogicLen3);

                        // For example, InputLen2 = 0 and InputLen3 = 8 gives 3 - 1 = 2. With both
                        // zero the count is 1.
                        InstanceCount = 3;
                        if (InputLen2 == 0) InstanceCount--;
                        if (InputLen3 == 0) InstanceCount--;
                    }

                    // Timer layout: tag, label, subindex, value, extra parameter. There is no axis
                    // or factor. Export writes ExParam as the timer's IDP_Cycle_Time.
                    if (line.Contains("PLC Timer|"))
                    {
                        string[] invalue = line.Split('|');
                        // ExParam reads index 4, so at least 5 fields are required.
                        if (invalue.Count() < 5) continue;

                        // Values are stored as raw text. Unlike axis parameters, the timer value
                        // keeps any decimal comma, because Replace is not applied here.
                        Parameter tempParam = new Parameter();

                        tempParam.Type = invalue[0];
                        tempParam.Label = invalue[1];
                        tempParam.SubIndex = invalue[2];
                        tempParam.value = invalue[3];
                        tempParam.ExParam = invalue[4];

                        Parameters.Add(tempParam);
                    }

                    // Most tags are matched with their trailing '|', but DEM Speed, DEM Hysteresis
                    // and SLP Position are matched without it. A line containing one of those
                    // words anywhere therefore qualifies too. Required layout: tag, label, axis,
                    // subindex, value, factor, so at least six fields.
                    if (line.Contains("SCA Speed|") || line.Contains("SCA MinPos|") || line.Contains("SCA MaxPos|") || line.Contains("SCA MaxAcc|") || line.Contains("SDI Limit|") || line.Contains("SRX Position|") || line.Contains("SRX Tolerance|")
                                                    || line.Contains("SLI Limit|") || line.Contains("SLI Step|") || line.Contains("SOS Limit|") || line.Contains("ESM TimeLimit|") || line.Contains("DEM Speed") || line.Contains("DEM Hysteresis")
                                                    || line.Contains("SSX SpeedTol|") || line.Contains("SSX MaxAcc|") || line.Contains("SLS Speed|") || line.Contains("SLS MaxAcc|") || line.Contains("SLA Speed|") || line.Contains("SLA MaxAcc|") ||  line.Contains("SLP Position"))
                    {
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 6) continue;

                        Parameter tempParam = new Parameter();

                        tempParam.Type = invalue[0];
                        tempParam.Label = invalue[1];
                        tempParam.Axis = invalue[2];
                        tempParam.SubIndex = invalue[3];
                        // Decimal commas become dots, so "1,5" is stored as "1.5" and later
                        // written into the XML DefaultValue and IDP_Factor in that form.
                        tempParam.value = invalue[4].Replace(',', '.');
                        tempParam.Factor = invalue[5].Replace(',', '.');

                        // Only a line with exactly seven fields supplies the cycle time. Otherwise
                        // ExParam stays "", and Export still writes that empty string as
                        // IDP_Cycle_Time.
                        if (line.Contains("SSX MaxAcc") && invalue.Count() == 7) tempParam.ExParam = invalue[6].Replace(',', '.');

                        Parameters.Add(tempParam);
                    }
                    // These five tags have no factor column: tag, label, axis, subindex, value.
                    // Export skips IDP_Factor for exactly these types.
                    if (line.Contains("SCA Direction|") || line.Contains("SSX DiffMaxAcc|") || line.Contains("SSX Latency|") || line.Contains("SLP Typ|") || line.Contains("SLP DiffMaxAcc|"))
                    {
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 5) continue;

                        Parameter tempParam = new Parameter();

                        tempParam.Type = invalue[0];
                        tempParam.Label = invalue[1];
                        tempParam.Axis = invalue[2];
                        tempParam.SubIndex = invalue[3];
                        tempParam.value = invalue[4].Replace(',', '.');

                        Parameters.Add(tempParam);
                    }

                    // SLP MaxAcc needs nine fields: the six common ones, then ramp time (6), ramp
                    // flag (7) and the label for the ramp-time property (8). It goes to
                    // SLPMaxAccParameters, not Parameters.
                    if (line.Contains("SLP MaxAcc|"))
                    {
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 9) continue;

                        SLPMaxAccParameter tempSLPMaxAcc = new SLPMaxAccParameter();

                        tempSLPMaxAcc.Type = invalue[0];
                        tempSLPMaxAcc.Label = invalue[1];
                        tempSLPMaxAcc.Axis = invalue[2];
                        tempSLPMaxAcc.SubIndex = invalue[3];
                        tempSLPMaxAcc.value = invalue[4].Replace(',', '.');
                        tempSLPMaxAcc.Factor = invalue[5].Replace(',', '.');
                        tempSLPMaxAcc.RampTime = invalue[6].Replace(',', '.');
                        // Only the exact text "1" sets the flag. "true", " 1" or "2" all leave
                        // HasRampTime false.
                        if (invalue[7] == "1") tempSLPMaxAcc.HasRampTime = true;
                        tempSLPMaxAcc.SRampLabel = invalue[8];

                        SLPMaxAccParameters.Add(tempSLPMaxAcc);
                    }

                    // The expected form is the tag, an address of at least three dot-separated
                    // parts, " - " and a label. For example, "FBUS_In A.1.4 - Start" gives Input
                    // true, Label "Start", FirstIndex 1 and SecondIndex 4. Any exception while
                    // parsing drops the line silently through the empty catch.
                    if (line.Contains("FBUS_Out") || line.Contains("FBUS_In"))
                    {
                        Connector tempConnector = new Connector();

                        try
                        {
                            if (line.Contains("FBUS_In"))
                            {
                                // Removes exactly seven characters, the length of FBUS_In, so the
                                // tag must start the trimmed line. A tag found later in the line
                                // would cut the wrong text.
                                line = line.Substring(7, line.Length - 7);
                                tempConnector.Input = true;
                            }
                            // Removes the eight characters of FBUS_Out. After an FBUS_In cut, this
                            // runs only if the remaining text still contains FBUS_Out.
                            if (line.Contains("FBUS_Out")) line = line.Substring(8, line.Length - 8);

                            // If " - " is missing, IndexOf returns -1 and cut becomes 2.
                            // Substring(0, -1) below then throws, and the catch drops the
                            // connector.
                            int cut = line.IndexOf(" - ") + 3;
                            tempConnector.Label = line.Substring(cut, line.Length - cut).Trim();
                            line = line.Substring(0, cut - 3).Trim();

                            // Part 0 of the address is ignored. Fewer than three parts throw
                            // IndexOutOfRangeException and the connector is dropped. A non-numeric
                            // part becomes 0 through TryParse.
                            Int32.TryParse(line.Split('.')[1], out tempConnector.FirstIndex);
                            Int32.TryParse(line.Split('.')[2], out tempConnector.SecondIndex);

                            // RealIndex is a flat index across instances, made by adding the
                            // lengths of earlier instances. It is correct only if the BusTSize
                            // line came earlier in the file than this connector.
                            tempConnector.RealIndex = 0;

                            // Example: input with FirstIndex 2, SecondIndex 3, InputLen1 = 16 and
                            // InputLen2 = 8 gives 3 + 16 + 8 = 27. FirstIndex 0, or any value
                            // other than 1 or 2, leaves RealIndex equal to SecondIndex.
                            if (tempConnector.Input)
                            {
                                tempConnector.RealIndex = tempConnector.SecondIndex;
                                if (tempConnector.FirstIndex == 1) tempConnector.RealIndex += InputLen1;
                                if (tempConnector.FirstIndex == 2) tempConnector.RealIndex += InputLen1 + InputLen2;
                            }
                            else
                            {
                                tempConnector.RealIndex = tempConnector.SecondIndex;
                                if (tempConnector.FirstIndex == 1) tempConnector.RealIndex += OutputLen1;
                                if (tempConnector.FirstIndex == 2) tempConnector.RealIndex += OutputLen1 + OutputLen2;
                            }

                            // This runs only when parsing succeeded. The code has also cut `line`
                            // down to its address part, so the Axis check below sees the shortened
                            // text.
                            Connectors.Add(tempConnector);
                        }
                        catch (Exception)
                        {

                        }
                    }

                    // The test is a plain substring test, so any line containing "Axis" is tried.
                    // Only lines with at least 16 fields become axes; shorter ones are skipped by
                    // `continue`.
                    if (line.Contains("Axis"))
                    {
                        string[] invalue = line.Split('|');
                        // Indices up to 15 are read, so at least 16 fields are required.
                        if (invalue.Count() < 16) continue;

                        Axis tempAxis = new Axis();

                        // Layout: instance (1), type of first channel (2), type of second (3),
                        // unit (4), mode (5), max speed (6), max acceleration (7), low and high
                        // measuring values (8, 9), position and speed factors (10, 11), then
                        // offset/length pairs (12–15).
                        Int32.TryParse(invalue[1], out tempAxis.Instance);

                        int pInt1 = 0;
                        int pInt2 = 0;

                        Int32.TryParse(invalue[2], out pInt1);
                        Int32.TryParse(invalue[3], out pInt2);
                        Int32.TryParse(invalue[4], out tempAxis.Unit);
                        Int32.TryParse(invalue[5], out tempAxis.Mode);
                        Int32.TryParse(invalue[6], out tempAxis.MaxSpeed);
                        Int32.TryParse(invalue[7], out tempAxis.MaxAcc);
                        Int32.TryParse(invalue[8], out tempAxis.MessLo);
                        Int32.TryParse(invalue[9], out tempAxis.MessHi);
                        Int32.TryParse(invalue[10], out tempAxis.FactorPos);
                        Int32.TryParse(invalue[11], out tempAxis.FactorSpeed);
                        Int32.TryParse(invalue[12], out tempAxis.Offset1);
                        Int32.TryParse(invalue[13], out tempAxis.Length1);
                        Int32.TryParse(invalue[14], out tempAxis.Offset2);
                        Int32.TryParse(invalue[15], out tempAxis.Length2);

                        // The raw type codes are kept as well, because Export writes Type1 and
                        // Type2 unchanged into the configuration WriteInt nodes.
                        tempAxis.Type1 = pInt1;
                        tempAxis.Type2 = pInt2;
                        // Type1 of 1 means the first channel is not speed and 2 means it is. Other
                        // codes leave the default false.
                        switch (pInt1)
                        {
                            case 1: tempAxis.FirstIsSpeed = false; break;
                            case 2: tempAxis.FirstIsSpeed = true; break;
                        }
                        // A second channel of type 1 or 2 forces FirstIsSpeed to true whatever
                        // Type1 said. For example, Type1 1 and Type2 2 give HasSecond true and
                        // FirstIsSpeed true. Type2 0 or an unknown code leaves HasSecond false.
                        switch (pInt2)
                        {
                            case 0: tempAxis.HasSecond = false; break;
                            case 1:
                            case 2: tempAxis.HasSecond = true; tempAxis.FirstIsSpeed = true; break;
                        }

                        // Axes keep file order. Export numbers its axis children from this order,
                        // not from Instance.
                        Axes.Add(tempAxis);
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Parser for the second export format. It handles the same header and blank lines as
        /// GetExportData, but reads only connector, SpeedAxis and PosAxis lines. There is no
        /// BusTSize line, so the length fields and DeviceID keep whatever an earlier call set, and
        /// connectors get no RealIndex. Parameters is cleared and not refilled, so Export emits no
        /// IDP_Param entries after this parser. The speed and position records are merged into Axes
        /// at the end.
        /// </summary>
        public void GetExportDataSMXcompact(byte[] ExportBuffer)
        {
            Export_Buffer = new byte[ExportBuffer.Length];
            ExportBuffer.CopyTo(Export_Buffer, 0);

            Connectors.Clear();
            Parameters.Clear();
            // SpeedAxes and PosAxes are cleared together with Axes, because Axes is rebuilt
            // entirely from them.
            SpeedAxes.Clear();
            PosAxes.Clear();
            Axes.Clear();

            Stream stream = new MemoryStream(ExportBuffer);

            using (StreamReader sr = new StreamReader(stream))
            {
                // The first line is a header, as in GetExportData.
                sr.ReadLine();
                String line;
                int i = 0;

                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line == "") continue;

                    // Same connector parsing as in GetExportData, without the RealIndex step:
                    // RealIndex stays 0 and Input defaults to false for outputs.
                    if (line.Contains("FBUS_Out") || line.Contains("FBUS_In"))
                    {
                        Connector tempConnector = new Connector();

                        try
                        {
                            if (line.Contains("FBUS_In"))
                            {
                                line = line.Substring(7, line.Length - 7);
                                tempConnector.Input = true;
                            }
                            if (line.Contains("FBUS_Out")) line = line.Substring(8, line.Length - 8);

                            int cut = line.IndexOf(" - ") + 3;
                            tempConnector.Label = line.Substring(cut, line.Length - cut).Trim();
                            line = line.Substring(0, cut - 3).Trim();

                            Int32.TryParse(line.Split('.')[1], out tempConnector.FirstIndex);
                            Int32.TryParse(line.Split('.')[2], out tempConnector.SecondIndex);

                            Connectors.Add(tempConnector);
                        }
                        catch (Exception)
                        {

                        }
                    }

                    // Needs twelve fields. Fields 2 and 3 are parsed into locals only, so axes
                    // built here have Type1, Type2, the offsets and the lengths all 0.
                    if (line.Contains("SpeedAxis"))
                    {
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 12) continue;

                        SpeedAxis tempAxis = new SpeedAxis();
                        Int32.TryParse(invalue[1], out tempAxis.Instance);
                        
                        int pInt1 = 0;
                        int pInt2 = 0;
                        
                        Int32.TryParse(invalue[2], out pInt1);
                        Int32.TryParse(invalue[3], out pInt2);
                        Int32.TryParse(invalue[4], out tempAxis.Unit);
                        Int32.TryParse(invalue[5], out tempAxis.Mode);
                        Int32.TryParse(invalue[6], out tempAxis.MaxSpeed);
                        Int32.TryParse(invalue[7], out tempAxis.MaxAcc);
                        Int32.TryParse(invalue[8], out tempAxis.MessLo);
                        Int32.TryParse(invalue[9], out tempAxis.MessHi);
                        Int32.TryParse(invalue[10], out tempAxis.FactorPos);
                        Int32.TryParse(invalue[11], out tempAxis.FactorSpeed);

                        SpeedAxes.Add(tempAxis);
                    }

                    // Same twelve-field layout as SpeedAxis. A line cannot match both branches,
                    // since "SpeedAxis" does not contain "PosAxis".
                    if (line.Contains("PosAxis"))
                    {
                        string[] invalue = line.Split('|');
                        if (invalue.Count() < 12) continue;

                        PosAxis tempAxis = new PosAxis();
                        Int32.TryParse(invalue[1], out tempAxis.Instance);
                        
                        int pInt1 = 0;
                        int pInt2 = 0;
                        
                        Int32.TryParse(invalue[2], out pInt1);
                        Int32.TryParse(invalue[3], out pInt2);
                        Int32.TryParse(invalue[4], out tempAxis.Unit);
                        Int32.TryParse(invalue[5], out tempAxis.Mode);
                        Int32.TryParse(invalue[6], out tempAxis.MaxSpeed);
                        Int32.TryParse(invalue[7], out tempAxis.MaxAcc);
                        Int32.TryParse(invalue[8], out tempAxis.MessLo);
                        Int32.TryParse(invalue[9], out tempAxis.MessHi);
                        Int32.TryParse(invalue[10], out tempAxis.FactorPos);
                        Int32.TryParse(invalue[11], out tempAxis.FactorSpeed);

                        PosAxes.Add(tempAxis);
                    }
                    i++;
                }

                // Merge step. Each speed record becomes an axis with a speed first channel, and it
                // has a second channel exactly when a position record has the same Instance. For
                // example, speed instances {1, 2} and position instances {2, 3} give axes 1
                // (single), 2 (HasSecond) and 3 (position only), in that order.
                foreach (SpeedAxis tempSpeedAxes in SpeedAxes)
                {
                    bool HasPos = false;

                    foreach (PosAxis tempPosAxes in PosAxes)
                    {
                        if (tempSpeedAxes.Instance == tempPosAxes.Instance) HasPos = true;
                    }

                    Axis tempAxis = new Axis();

                    tempAxis.Instance = tempSpeedAxes.Instance;

                    // When both records exist, every numeric value is copied from the speed record
                    // and the position record's values are not used.
                    if (HasPos)
                    {
                        tempAxis.HasSecond = true;
                        tempAxis.FirstIsSpeed = true;
                    }
                    if (!HasPos)
                    {
                        tempAxis.HasSecond = false;
                        tempAxis.FirstIsSpeed = true;
                    }

                    tempAxis.Unit = tempSpeedAxes.Unit;
                    tempAxis.Mode = tempSpeedAxes.Mode;
                    tempAxis.MaxSpeed = tempSpeedAxes.MaxSpeed;
                    tempAxis.MaxAcc = tempSpeedAxes.MaxAcc;
                    tempAxis.MessLo = tempSpeedAxes.MessLo;
                    tempAxis.MessHi = tempSpeedAxes.MessHi;

                    tempAxis.FactorPos = tempSpeedAxes.FactorPos;
                    tempAxis.FactorSpeed = tempSpeedAxes.FactorSpeed;

                    Axes.Add(tempAxis);
                }
                // Second pass: only position records without a matching speed instance are added,
                // after all speed-derived axes, each with FirstIsSpeed false and no second
                // channel.
                foreach (PosAxis tempPosAxes in PosAxes)
                {
                    bool HasSpeed = false;

                    foreach (SpeedAxis tempSpeedAxes in SpeedAxes)
                    {
                        if (tempSpeedAxes.Instance == tempPosAxes.Instance) HasSpeed = true;
                    }
                    if (!HasSpeed)
                    {
                        Axis tempAxis = new Axis();

                        tempAxis.Instance = tempPosAxes.Instance;
                        tempAxis.HasSecond = false;
                        tempAxis.FirstIsSpeed = false;
                        tempAxis.Unit = tempPosAxes.Unit;
                        tempAxis.Mode = tempPosAxes.Mode;
                        tempAxis.MaxSpeed = tempPosAxes.MaxSpeed;
                        tempAxis.MaxAcc = tempPosAxes.MaxAcc;
                        tempAxis.MessLo = tempPosAxes.MessLo;
                        tempAxis.MessHi = tempPosAxes.MessHi;

                        tempAxis.FactorPos = tempPosAxes.FactorPos;
                        tempAxis.FactorSpeed = tempPosAxes.FactorSpeed;

                        Axes.Add(tempAxis);
                    }
                }
            }
        }
        /// <summary>
        /// Reads the fixed 32-byte CRC block into a new PMT_CRC_Modular object. Fields take the
        /// byte order of the running platform. Export later writes the four CRC values from it as
        /// split 16-bit properties.
        /// </summary>
        public void GetCRCData(byte[] CRCBuffer)
        {
            // The private copy is taken before marshalling, so later changes by the caller do not
            // reach the stored buffer.
            CRC_Buffer = new byte[CRCBuffer.Length];
            CRCBuffer.CopyTo(CRC_Buffer, 0);
            
            // The caller's array is pinned, not the copy, so that the garbage collector cannot
            // move it while its address is in use.
            GCHandle handle = GCHandle.Alloc(CRCBuffer, GCHandleType.Pinned);

            // PtrToStructure copies the bytes into a new object. After this line the object no
            // longer refers to the pinned memory.
            this.CRC_Table_Modular = (ProfileGeneratorClass.PMT_CRC_Modular)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(PMT_CRC_Modular));
            // The pin is released right away, because the structure already holds its own values.
            handle.Free();
        }
        // convert string to byte[]
        private static byte[] GetBytes(string str)
        {
            // Two bytes per char, because .NET chars are UTF-16 code units. "AB" gives 4 bytes.
            byte[] bytes = new byte[str.Length * sizeof(char)];
            // BlockCopy copies raw memory, so each char's bytes come out in the platform's byte
            // order, with no encoding conversion.
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }
        /// <summary>
        /// Export DefineFile with CreateProfiles into Folder specified in ProfilesPath (DataExport)
        /// </summary>
        /// <param name="InProfileName"></param>
        public void Export(string InProfileName)
        {
            // Everything below runs in one try block. Any exception shows two messages and ends
            // the export, and files already copied or saved are left as they are. The early
            // `return`s further on exit without any message.
            try
            {
                // "Profile" is the template folder's own name, and ProfilesFolder + "Profile"
                // equals ProfilePath, so exporting under it would write over the templates. The
                // check is on the trimmed text and is case-sensitive.
                if (InProfileName.Trim() == "Profile") return;

                // pName keeps its spaces and becomes the display name shown for the profile.
                string pName = InProfileName.Trim();
                // Spaces become underscores for folder names, file names and ids. For example, "My
                // Cell 1" gives the folder My_Cell_1.
                string CleanName = pName.Replace(' ', '_');

                // For "My Cell 1" this is IDE_SCU_My_Cell_1. It becomes the LogicalElement Id, the
                // Combination Id in the device file, and the stem of the functional Id.
                string pDeviceTypeName = "IDE_SCU_" + CleanName;

                // One counter reused through the method: parameter numbering, connector numbering
                // and the label passes. Each section resets it before use.
                int i = 0;

                XmlDocument myDevicedoc = new XmlDocument();
                myDevicedoc.XmlResolver = null;
                // DeviceXmlFile comes from LoadProfiles. If it is still empty, Load throws and the
                // catch reports the failure.
                myDevicedoc.Load(DeviceXmlFile);

                // A device file without Root/LogicalDevice ends the export before any profile file
                // is written.
                if (myDevicedoc["Root"] == null) return;
                if (myDevicedoc["Root"]["LogicalDevice"] == null) return;

                // New EncoderCombinations elements are appended here, but the device file is saved
                // only at the very end, after all profile files are written.
                XmlNode LogicalDevice = myDevicedoc["Root"]["LogicalDevice"];
                bool HasEncoderCombination = false;

                // Only direct children are checked, and only the first Combination inside each
                // EncoderCombinations element. A matching Id in a later Combination child is not
                // seen.
                foreach(XmlNode pNode in LogicalDevice)
                {
                    
                    if (pNode.Name == "EncoderCombinations" && pNode["Combination"] != null)
                    {
                        if (pNode["Combination"].Attributes["Id"] != null)
                        {
                            if (pNode["Combination"].Attributes["Id"].Value == pDeviceTypeName)
                            {
                                HasEncoderCombination = true;
                            }
                        }
                    }
                }
                // When no entry exists, one EncoderCombinations element with one Combination and
                // one Connection is appended. Running Export twice with the same name adds it only
                // once, because the second run finds the first run's Id.
                if (!HasEncoderCombination)
                {
                    XmlNode EncoderCombinationNode = myDevicedoc.CreateNode(XmlNodeType.Element, "EncoderCombinations", "");
                    XmlAttribute la1 = myDevicedoc.CreateAttribute("Axis"); la1.Value = "1";
                    EncoderCombinationNode.Attributes.Append(la1);
                    XmlAttribute la2 = myDevicedoc.CreateAttribute("PropertyValueIsTrue_Id");
                    // The three ranges are disjoint, so at most one branch sets the value. For
                    // other DeviceIDs the attribute is written with an empty value.
                    if (DeviceID == 9009 || DeviceID == 9008 || DeviceID == 9007) la2.Value = "IDP_Three_Axis";
                    if (DeviceID == 9006 || DeviceID == 9005 || DeviceID == 9004) la2.Value = "IDP_Two_Axis";
                    if (DeviceID == 9003 || DeviceID == 9002 || DeviceID == 9001) la2.Value = "IDP_One_Axis";
                    EncoderCombinationNode.Attributes.Append(la2);
                    XmlNode CombinationNode = myDevicedoc.CreateNode(XmlNodeType.Element, "Combination", "");
                    XmlAttribute la3 = myDevicedoc.CreateAttribute("Id"); la3.Value = pDeviceTypeName;
                    CombinationNode.Attributes.Append(la3);
                    XmlNode ConnectionNode = myDevicedoc.CreateNode(XmlNodeType.Element, "Connection", "");
                    XmlAttribute la4 = myDevicedoc.CreateAttribute("Encoder"); la4.Value = "IDCH_SSIAbsolut";
                    ConnectionNode.Attributes.Append(la4);
                    XmlAttribute la5 = myDevicedoc.CreateAttribute("EncoderConnector"); la5.Value = "ID_Log_Con_EncoderOut_01";
                    ConnectionNode.Attributes.Append(la5);
                    XmlAttribute la6 = myDevicedoc.CreateAttribute("DeviceConnector"); la6.Value = "ID_Log_Con_EncoderInp_01";
                    ConnectionNode.Attributes.Append(la6);
                    CombinationNode.AppendChild(ConnectionNode);
                    EncoderCombinationNode.AppendChild(CombinationNode);
                    // The new element ends up as the last child of LogicalDevice.
                    LogicalDevice.AppendChild(EncoderCombinationNode);
                }

                // Folder holding the templates: SCU_Profile.png, def_SCU_Profile.xml, code.xml and
                // the functional subfolder.
                string ProfilePath = ProfilesFolder + "Profile\\";

                // ProfilesFolder normally exists already, since LoadProfiles checked it. The
                // target profile folder is created when new.
                if (!Directory.Exists(ProfilesFolder)) Directory.CreateDirectory(ProfilesFolder);
                if (!Directory.Exists(ProfilesFolder + CleanName)) Directory.CreateDirectory(ProfilesFolder + CleanName);

                string fname = "SCU_Profile.png";
                // Overwrite is true, so exporting the same name again replaces the earlier files.
                File.Copy(ProfilePath + fname, ProfilesFolder + CleanName + "\\" + fname, true);

                fname = "def_SCU_" + CleanName + ".xml";
                // The definition template is copied under the new file name, then loaded, changed
                // and saved in place at the same path.
                File.Copy(ProfilePath + "def_SCU_Profile.xml", ProfilesFolder + CleanName + "\\" + fname, true);

                XmlDocument ResultXmlDocument = new XmlDocument();
                ResultXmlDocument.XmlResolver = null;
                // The copy is loaded with external resolution off, like the other documents in
                // this class.
                ResultXmlDocument.Load(ProfilesFolder + CleanName + "\\" + fname);

                // An early return here leaves the copied template in the profile folder unchanged,
                // and shows no message.
                if (ResultXmlDocument["Root"] == null) return;
                if (ResultXmlDocument["Root"]["LogicalElement"] == null) return;
                XmlNode xn = ResultXmlDocument["Root"]["LogicalElement"];

                // The Id and DisplayName attributes must already exist in the template; only their
                // values are replaced.
                if (xn.Attributes["Id"] == null) return;
                xn.Attributes["Id"].Value = pDeviceTypeName;

                if (xn.Attributes["DisplayName"] == null) return;
                xn.Attributes["DisplayName"].Value = pName;

                // Every Requirements child must carry a ResourceName attribute. The template's
                // resource name is rewritten to use pDeviceTypeName, the same id given to the
                // Combination element in the device file.
                foreach (XmlNode rNode in xn["Requirements"].ChildNodes)
                {
                    if (rNode.Attributes["ResourceName"].Value == "ENCODER_COMBINATIONS_AXIS_IDE_SCU_Profile")
                    {
                        rNode.Attributes["ResourceName"].Value = "ENCODER_COMBINATIONS_AXIS_" + pDeviceTypeName;
                    }
                }

                // Without Properties the method returns after the file renames. Nothing is saved,
                // so the copied definition keeps the template's content.
                if (xn["Properties"] == null) return;

                // All generated properties and children are created inside this loop, and only for
                // a Category whose Id is IDC_Import_Parameters. Without such a category, the only
                // later changes to the definition are the CRC children and the WriteInt patching.
                // Every Category must carry an Id attribute.
                foreach (XmlNode pNode in xn["Properties"]["PropertyGrid"].ChildNodes)
                {
                    if (pNode.Name == "Category" && pNode.Attributes["Id"].Value == "IDC_Import_Parameters")
                    {
                        // c counts axes and turns list position into suffixes for child Ids.
                        i = 0;
                        int c = 0;

                        // With no axes, one placeholder encoder child and one axis child with
                        // fixed values are added: two connectors and a speed first channel.
                        if (Axes.Count == 0)
                        {
                            XmlNode childnode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");

                            XmlAttribute A = ResultXmlDocument.CreateAttribute("Id");
                            // c is still 0 here, so this always yields plain IDCH_SSIAbsolut.
                            if (c == 0) A.Value = "IDCH_SSIAbsolut"; else A.Value = "IDCH_SSIAbsolut" + c.ToString();
                            XmlAttribute B = ResultXmlDocument.CreateAttribute("LibraryObjectId"); B.Value = "IDE_SSI_Absolut_Dummy_Ch";

                            childnode0.Attributes.Append(A);
                            childnode0.Attributes.Append(B);

                            XmlNode overridenode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode0a = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_EncoderIndex";
                            propertynode0a.Attributes.Append(A);
                            propertynode0a.InnerText = "0";
                            overridenode0.AppendChild(propertynode0a);

                            XmlNode propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_ImpulsMultiplier";
                            propertynode0b.Attributes.Append(A);
                            propertynode0b.InnerText = "1";
                            overridenode0.AppendChild(propertynode0b);

                            childnode0.AppendChild(overridenode0);
                            xn["Children"].AppendChild(childnode0);

                            XmlNode childnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDCH_Axis1";
                            B = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                            B.Value = "IDE_Profile_Axis_Ch";

                            childnode.Attributes.Append(A);
                            childnode.Attributes.Append(B);

                            XmlNode overridenode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Encoder_Type";
                            propertynode1.Attributes.Append(A);
                            propertynode1.InnerText = "SingleEncoder";
                            overridenode.AppendChild(propertynode1);

                            XmlNode propertynode2 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Cfg_AxisCfgId";
                            propertynode2.Attributes.Append(A);
                            propertynode2.InnerText = "77";
                            overridenode.AppendChild(propertynode2);

                            XmlNode propertynode5 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Number_Of_Connectors";
                            propertynode5.Attributes.Append(A);
                            propertynode5.InnerText = "2";
                            overridenode.AppendChild(propertynode5);

                            XmlNode propertynode7 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_First_Is_Speed";
                            propertynode7.Attributes.Append(A);
                            propertynode7.InnerText = "True";
                            overridenode.AppendChild(propertynode7);

                            childnode.AppendChild(overridenode);
                            xn["Children"].AppendChild(childnode);
                        }

                        // Each axis adds an encoder child, then an axis child, under Children, so
                        // the children alternate in list order.
                        foreach (Axis ProfileAxis in Axes)
                        {
                            c++;
                            XmlNode childnode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");

                            XmlAttribute A = ResultXmlDocument.CreateAttribute("Id");
                            // Only the first encoder has no suffix. For example, three axes give
                            // IDCH_SSIAbsolut, IDCH_SSIAbsolut2 and IDCH_SSIAbsolut3.
                            if (c == 1) A.Value = "IDCH_SSIAbsolut"; 
                            else A.Value = "IDCH_SSIAbsolut" + c.ToString(); 
                            XmlAttribute B = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                            B.Value = "IDE_SSI_Absolut_Dummy_Ch";

                            childnode0.Attributes.Append(A);
                            childnode0.Attributes.Append(B);

                            XmlNode overridenode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode0a = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_EncoderIndex";
                            propertynode0a.Attributes.Append(A);
                            propertynode0a.InnerText = "0";
                            overridenode0.AppendChild(propertynode0a);

                            XmlNode propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_ImpulsMultiplier";
                            propertynode0b.Attributes.Append(A);
                            propertynode0b.InnerText = "1";
                            overridenode0.AppendChild(propertynode0b);

                            childnode0.AppendChild(overridenode0);
                            xn["Children"].AppendChild(childnode0);

                            XmlNode childnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");
                            A = ResultXmlDocument.CreateAttribute("Id");

                            // The Id comes from list position, while the library object below
                            // comes from Instance, so the two can differ.
                            A.Value = "IDCH_Axis" + c.ToString();

                            B = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                            // Instance 0 is treated as axis 1. For example, instances 0 and 2 give
                            // IDE_Profile_Axis1_Ch and IDE_Profile_Axis2_Ch.
                            switch (ProfileAxis.Instance)
                            {
                                case 0: B.Value = "IDE_Profile_Axis1_Ch"; break;
                                default: B.Value = "IDE_Profile_Axis" + ProfileAxis.Instance.ToString() + "_Ch"; break;
                            }

                            childnode.Attributes.Append(A);
                            childnode.Attributes.Append(B);

                            XmlNode overridenode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Encoder_Type";
                            propertynode1.Attributes.Append(A);
                            propertynode1.InnerText = "SingleEncoder";
                            overridenode.AppendChild(propertynode1);

                            XmlNode propertynode2 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Cfg_AxisCfgId";
                            propertynode2.Attributes.Append(A);
                            propertynode2.InnerText = "77";
                            overridenode.AppendChild(propertynode2);

                            XmlNode propertynode5 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Number_Of_Connectors";
                            propertynode5.Attributes.Append(A);
                            // The connector count follows HasSecond: 2 for a dual-channel axis, 1
                            // otherwise.
                            if (ProfileAxis.HasSecond) propertynode5.InnerText = "2";
                            else propertynode5.InnerText = "1";

                            overridenode.AppendChild(propertynode5);

                            XmlNode propertynode7 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_First_Is_Speed";
                            propertynode7.Attributes.Append(A);
                            // Written as the text "True" or "False", not a lowercase boolean.
                            if (ProfileAxis.FirstIsSpeed) propertynode7.InnerText = "True";
                            else propertynode7.InnerText = "False";

                            overridenode.AppendChild(propertynode7);

                            // Units 1 and 2 are linear and units 3 to 5 rotatory, each with its
                            // own unit string. Any other unit code writes neither IDP_Axis_Type
                            // nor a unit property.
                            if (ProfileAxis.Unit == 1 || ProfileAxis.Unit == 2)
                            {
                                XmlNode propertynode9 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                A = ResultXmlDocument.CreateAttribute("Id");
                                A.Value = "IDP_Axis_Type";
                                propertynode9.Attributes.Append(A);
                                propertynode9.InnerText = "Linear";
                                overridenode.AppendChild(propertynode9);

                                XmlNode propertynode10 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                A = ResultXmlDocument.CreateAttribute("Id");
                                A.Value = "IDP_Linear_Unit";
                                propertynode10.Attributes.Append(A);
                                if (ProfileAxis.Unit == 1) propertynode10.InnerText = "IDS_mm_s";
                                if (ProfileAxis.Unit == 2) propertynode10.InnerText = "IDS_m_s";
                                overridenode.AppendChild(propertynode10);
                            }
                            // The rotatory branch uses a different property id, IDP_Rotatory_Unit,
                            // from the linear one.
                            if (ProfileAxis.Unit == 3 || ProfileAxis.Unit == 4 || ProfileAxis.Unit == 5)
                            {
                                XmlNode propertynode9 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                A = ResultXmlDocument.CreateAttribute("Id");
                                A.Value = "IDP_Axis_Type";
                                propertynode9.Attributes.Append(A);
                                propertynode9.InnerText = "Rotatory";
                                overridenode.AppendChild(propertynode9);

                                XmlNode propertynode10 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                A = ResultXmlDocument.CreateAttribute("Id");
                                A.Value = "IDP_Rotatory_Unit";
                                propertynode10.Attributes.Append(A);
                                if (ProfileAxis.Unit == 3) propertynode10.InnerText = "IDS_degr_s";
                                if (ProfileAxis.Unit == 4) propertynode10.InnerText = "IDS_rev_s";
                                if (ProfileAxis.Unit == 5) propertynode10.InnerText = "IDS_rpm";
                                overridenode.AppendChild(propertynode10);
                            }

                            XmlNode propertynode11 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_SingleTurn";
                            propertynode11.Attributes.Append(A);
                            // Bit value 4 of Mode sets the single-turn flag. Mode 6 gives 6 & 4 =
                            // 4, so "True"; Mode 3 gives 0, so "False".
                            if ((ProfileAxis.Mode & 4) == 4) propertynode11.InnerText = "True";
                            else propertynode11.InnerText = "False";
                            overridenode.AppendChild(propertynode11);

                            XmlNode propertynode12 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Cfg_Modes";
                            propertynode12.Attributes.Append(A);
                            // The whole Mode value is also written, so every other bit reaches the
                            // profile as well.
                            propertynode12.InnerText = ProfileAxis.Mode.ToString();
                            overridenode.AppendChild(propertynode12);

                            XmlNode propertynode13 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Maximal_Speed";
                            propertynode13.Attributes.Append(A);
                            propertynode13.InnerText = ProfileAxis.MaxSpeed.ToString();
                            overridenode.AppendChild(propertynode13);

                            XmlNode propertynode14 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Max_Acceleration";
                            propertynode14.Attributes.Append(A);
                            propertynode14.InnerText = ProfileAxis.MaxAcc.ToString();
                            overridenode.AppendChild(propertynode14);

                            XmlNode propertynode15 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Sect_Length";
                            propertynode15.Attributes.Append(A);
                            // The high measuring value goes to IDP_Sect_Length and the low one to
                            // IDP_Sect_Length_Lo.
                            propertynode15.InnerText = ProfileAxis.MessHi.ToString();
                            overridenode.AppendChild(propertynode15);

                            XmlNode propertynode23 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Sect_Length_Lo";
                            propertynode23.Attributes.Append(A);
                            propertynode23.InnerText = ProfileAxis.MessLo.ToString();
                            overridenode.AppendChild(propertynode23);

                            XmlNode propertynode17 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Cfg_FactorPos";
                            propertynode17.Attributes.Append(A);
                            propertynode17.InnerText = ProfileAxis.FactorPos.ToString();
                            overridenode.AppendChild(propertynode17);

                            XmlNode propertynode18 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            A = ResultXmlDocument.CreateAttribute("Id");
                            A.Value = "IDP_Cfg_FactorSpeed";
                            propertynode18.Attributes.Append(A);
                            propertynode18.InnerText = ProfileAxis.FactorSpeed.ToString();
                            overridenode.AppendChild(propertynode18);

                            childnode.AppendChild(overridenode);
                            xn["Children"].AppendChild(childnode); ;
                        }

                        // Added to Properties, not to the category, once for each matching
                        // category.
                        XmlNode propertynode3 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                        XmlAttribute AA = ResultXmlDocument.CreateAttribute("Id");
                        AA.Value = "IDP_Number_Of_Axis";
                        propertynode3.Attributes.Append(AA);
                                                
                        XmlNode propertynode4 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");

                        // The same DeviceID ranges as the EncoderCombinations attribute. Any other
                        // ID writes 0.
                        int axv = 0;
                        if (DeviceID == 9009 || DeviceID == 9008 || DeviceID == 9007) axv = 3;
                        if (DeviceID == 9006 || DeviceID == 9005 || DeviceID == 9004) axv = 2;
                        if (DeviceID == 9003 || DeviceID == 9002 || DeviceID == 9001) axv = 1;

                        propertynode4.InnerText = axv.ToString();

                        propertynode3.AppendChild(propertynode4);

                        xn["Properties"].AppendChild(propertynode3);

                        // Adds two properties for each of the four CRCs, in index order AFB (1),
                        // LDV (2), PDV (3) and PEV (4). The CRC children added after the category
                        // loop refer to these properties by name.
                        if (CRC_Table_Modular != null)
                        {
                            for (int CRC_Index = 1; CRC_Index <= 4; CRC_Index++)
                            {
                                UInt32 value = 0;
                                // The four branches are exclusive, because CRC_Index takes each
                                // value 1 to 4 exactly once.
                                if (CRC_Index == 1) value = CRC_Table_Modular.CRC_AFB;
                                if (CRC_Index == 2) value = CRC_Table_Modular.CRC_LDV;
                                if (CRC_Index == 3) value = CRC_Table_Modular.CRC_PDV;
                                if (CRC_Index == 4) value = CRC_Table_Modular.CRC_PEV;

                                XmlNode propertynodeCRC1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                                XmlAttribute attrCRC1 = ResultXmlDocument.CreateAttribute("Id");
                                attrCRC1.Value = "IDP_ParamCRC1_" + CRC_Index.ToString();
                                propertynodeCRC1.Attributes.Append(attrCRC1);
                                         
                                XmlNode propertynodeCRC1_default = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                                XmlNode setCRC1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Set", "");
                                // The expression keeps the low 16 bits. For 305419896 (0x12345678)
                                // it gives 0x5678 = 22136.
                                setCRC1.InnerText = "(" + value.ToString() + " BIT_AND 0xffff)";

                                propertynodeCRC1_default.AppendChild(setCRC1);
                                propertynodeCRC1.AppendChild(propertynodeCRC1_default);

                                xn["Properties"].AppendChild(propertynodeCRC1);

                                XmlNode propertynodeCRC2 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                                XmlAttribute attrCRC2 = ResultXmlDocument.CreateAttribute("Id");
                                attrCRC2.Value = "IDP_ParamCRC2_" + CRC_Index.ToString();
                                propertynodeCRC2.Attributes.Append(attrCRC2);
                                XmlNode propertynodeCRC2_default = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");

                                // This Code block computes the high half. The first Set divides
                                // the value by 65536, the second stores that result as UInt16, and
                                // the last Set returns it. For 305419896 the result is 4660
                                // (0x1234).
                                XmlNode CRC_code = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Code", "");

                                XmlAttribute attrCRC_1 = ResultXmlDocument.CreateAttribute("To");
                                attrCRC_1.Value = "_crc1";

                                XmlAttribute attrCRC_2 = ResultXmlDocument.CreateAttribute("To");
                                attrCRC_2.Value = "_crc2";

                                XmlAttribute attrCRC_1_ = ResultXmlDocument.CreateAttribute("Type");
                                attrCRC_1_.Value = "UInt32";

                                XmlAttribute attrCRC_2_ = ResultXmlDocument.CreateAttribute("Type");
                                attrCRC_2_.Value = "UInt16";

                                XmlNode setCRC1_ = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Set", "");
                                setCRC1_.Attributes.Append(attrCRC_1);
                                setCRC1_.Attributes.Append(attrCRC_1_);
                                // The CRC value is written as decimal text, so it is fixed at
                                // export time rather than read later from the device.
                                setCRC1_.InnerText = "(" + value.ToString() + "/65536)";

                                XmlNode setCRC2_ = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Set", "");
                                setCRC2_.Attributes.Append(attrCRC_2);
                                setCRC2_.Attributes.Append(attrCRC_2_);
                                // _crc2 takes _crc1 with the UInt16 type given on the Set, and the
                                // next Set returns it.
                                setCRC2_.InnerText = "{_crc1}";

                                XmlNode setCRCresult = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Set", "");
                                setCRCresult.InnerText = "{_crc2}";
                                
                                //Append CRC_Code-Records and Default-Value-Code to each CRC-Parameter and increase the Parameter Array in Profile
                                CRC_code.AppendChild(setCRC1_);
                                CRC_code.AppendChild(setCRC2_);
                                CRC_code.AppendChild(setCRCresult);
                                propertynodeCRC2_default.AppendChild(CRC_code);
                                propertynodeCRC2.AppendChild(propertynodeCRC2_default);
                                xn["Properties"].AppendChild(propertynodeCRC2);
                            }
                        }

                        

                        // Each parameter produces three things linked by the name IDP_Param{i}: a
                        // Property reference in the category, a typed property definition in
                        // Properties, and a Child whose IDP_Value override points back to it. i
                        // starts after 0, so the first parameter is IDP_Param1.
                        foreach (Parameter pParam in Parameters)
                        {
                            i++;
                            XmlNode propertynode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            propertynode0.InnerText = "IDP_Param" + i.ToString();
                            pNode.AppendChild(propertynode0);

                            // Most types are integers. Minimum and maximum positions are floats,
                            // and the direction and SLP type parameters are enums with listed
                            // values.
                            string pType = "PropertyInt";
                            if (pParam.Type == "SCA MinPos" || pParam.Type == "SCA MaxPos") pType = "PropertyFloat";
                            if (pParam.Type == "SCA Direction" || pParam.Type == "SLP Typ") pType = "PropertyEnum";

                            XmlNode newnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, pType, "");
                            XmlAttribute attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_Param" + i.ToString();
                            newnode.Attributes.Append(attr);
                            XmlAttribute attr2 = ResultXmlDocument.CreateAttribute("DisplayName");
                            attr2.Value = pParam.Label;
                            newnode.Attributes.Append(attr2);

                            // Value 1 is labelled as increasing and 0 as decreasing.
                            if (pParam.Type == "SCA Direction")
                            {
                                XmlNode ValueNode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "ListedValues", "");

                                XmlNode a1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Value", ""); a1.InnerText = "1";
                                XmlAttribute a2 = ResultXmlDocument.CreateAttribute("DisplayName"); a2.Value = "IDS_Position_Signal_Increasing";
                                a1.Attributes.Append(a2); ValueNode.AppendChild(a1);

                                XmlNode a3 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Value", ""); a3.InnerText = "0";
                                XmlAttribute a4 = ResultXmlDocument.CreateAttribute("DisplayName"); a4.Value = "IDS_Position_Signal_Decreasing";
                                a3.Attributes.Append(a4); ValueNode.AppendChild(a3);

                                newnode.AppendChild(ValueNode);
                            }
                            // Value 1 is labelled linear and 2 as S-shaped, jerk-limited.
                            if (pParam.Type == "SLP Typ")
                            {
                                XmlNode ValueNode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "ListedValues", "");

                                XmlNode a1 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Value", ""); a1.InnerText = "1";
                                XmlAttribute a2 = ResultXmlDocument.CreateAttribute("DisplayName"); a2.Value = "IDS_Linear";
                                a1.Attributes.Append(a2); ValueNode.AppendChild(a1);

                                XmlNode a3 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Value", ""); a3.InnerText = "2";
                                XmlAttribute a4 = ResultXmlDocument.CreateAttribute("DisplayName"); a4.Value = "IDS_SEL_S_Shape_Jerk_Limited";
                                a3.Attributes.Append(a4); ValueNode.AppendChild(a3);

                                newnode.AppendChild(ValueNode);
                            }

                            // The default is the raw text from the export, with commas already
                            // turned into dots for axis parameters.
                            XmlNode defaultvalue = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                            defaultvalue.InnerText = pParam.value;
                            newnode.AppendChild(defaultvalue);

                            xn["Properties"].AppendChild(newnode);

                            XmlNode childnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");

                            attr = ResultXmlDocument.CreateAttribute("Id");
                            XmlAttribute attr5 = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                            // A timer child gets IDCH_Timer_{i}. Axis parameter types get
                            // IDCH_Parameter_{i}. A type in neither list appends both attributes
                            // with empty values.
                            if(pParam.Type == "PLC Timer")
                            {
                                attr.Value = "IDCH_Timer_" + i.ToString();
                                attr5.Value = "IDE_Timer_Parameter_child";
                            }
                            // This list must match the types accepted by the parsing branches of
                            // GetExportData. A type missing here would produce a child without an
                            // Id.
                            if (pParam.Type == "SCA Speed" || pParam.Type == "SCA MinPos" || pParam.Type == "SCA MaxPos" || pParam.Type == "SCA MaxAcc" || pParam.Type == "SDI Limit" || pParam.Type == "SRX Position" || pParam.Type == "SRX Tolerance"
                                                                || pParam.Type == "SLI Limit" || pParam.Type == "SLI Step" || pParam.Type == "SOS Limit" || pParam.Type == "ESM TimeLimit" || pParam.Type == "DEM Speed" || pParam.Type == "DEM Hysteresis"
                                                                || pParam.Type == "SCA Direction" || pParam.Type == "SSX SpeedTol" || pParam.Type == "SSX MaxAcc" || pParam.Type == "SSX DiffMaxAcc" || pParam.Type == "SSX Latency"
                                                                || pParam.Type == "SLS Speed" || pParam.Type == "SLS MaxAcc" || pParam.Type == "SLA Speed" || pParam.Type == "SLA MaxAcc" || pParam.Type == "SLP DiffMaxAcc"
                                                                || pParam.Type == "SLP MaxAcc" || pParam.Type == "SLP Position" || pParam.Type == "SLP Typ")
                            {
                                attr.Value = "IDCH_Parameter_" + i.ToString();
                                // For example, "SCA Speed" gives IDE_SCA_Speed_Parameter_child.
                                attr5.Value = "IDE_" + pParam.Type.Replace(' ', '_') + "_Parameter_child";
                            }

                            childnode.Attributes.Append(attr);
                            childnode.Attributes.Append(attr5);

                            XmlNode overridenode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_Value";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = "IDP_Param" + i.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_SRA_SubIndex";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = pParam.SubIndex.ToString();
                            overridenode.AppendChild(propertynode0b);

                            // Cycle time comes from ExParam, which GetExportData fills for timers
                            // and for seven-field SSX MaxAcc lines.
                            if (pParam.Type == "PLC Timer"  || pParam.Type == "SSX MaxAcc")
                            {
                                propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                attr = ResultXmlDocument.CreateAttribute("Id");
                                attr.Value = "IDP_Cycle_Time";
                                propertynode0b.Attributes.Append(attr);
                                propertynode0b.InnerText = pParam.ExParam.ToString();
                                overridenode.AppendChild(propertynode0b);
                            }

                            // Every axis parameter gets IDP_AxisId from its axis column.
                            if (pParam.Type == "SCA Speed" || pParam.Type == "SCA MinPos" || pParam.Type == "SCA MaxPos" || pParam.Type == "SCA MaxAcc" || pParam.Type == "SDI Limit" || pParam.Type == "SRX Position" || pParam.Type == "SRX Tolerance"
                                                                || pParam.Type == "SLI Limit" || pParam.Type == "SLI Step" || pParam.Type == "SOS Limit" || pParam.Type == "ESM TimeLimit" || pParam.Type == "DEM Speed" || pParam.Type == "DEM Hysteresis"
                                                                || pParam.Type == "SCA Direction" || pParam.Type == "SSX SpeedTol" || pParam.Type == "SSX MaxAcc" || pParam.Type == "SSX Latency" || pParam.Type == "SSX DiffMaxAcc" 
                                                                || pParam.Type == "SLS Speed" || pParam.Type == "SLS MaxAcc" || pParam.Type == "SLA Speed" || pParam.Type == "SLA MaxAcc" || pParam.Type == "SLP MaxAcc"
                                                                || pParam.Type == "SLP Position" || pParam.Type == "SLP Typ" || pParam.Type == "SLP DiffMaxAcc")
                            {
                                propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                attr = ResultXmlDocument.CreateAttribute("Id");
                                attr.Value = "IDP_AxisId";
                                propertynode0b.Attributes.Append(attr);
                                propertynode0b.InnerText = pParam.Axis.ToString();
                                overridenode.AppendChild(propertynode0b);

                                // These five types were parsed without a factor column, so no
                                // IDP_Factor is written for them.
                                if (pParam.Type != "SCA Direction" && pParam.Type != "SSX DiffMaxAcc" && pParam.Type != "SSX Latency" && pParam.Type != "SLP Typ" && pParam.Type != "SLP DiffMaxAcc")
                                {
                                    propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                    attr = ResultXmlDocument.CreateAttribute("Id");
                                    attr.Value = "IDP_Factor";
                                    propertynode0b.Attributes.Append(attr);
                                    propertynode0b.InnerText = pParam.Factor.ToString();
                                    overridenode.AppendChild(propertynode0b);
                                }
                            }

                            childnode.AppendChild(overridenode);
                            xn["Children"].AppendChild(childnode);
                        }
                        // The SLP entries get their own id prefix and a counter that restarts at
                        // 0, so they cannot clash with IDP_Param{n}.
                        i = 0;
                        foreach (SLPMaxAccParameter SLPMaxAccParam in SLPMaxAccParameters)
                        {
                            // The counter steps by two, giving each entry a pair: i for the value
                            // and j = i - 1 for the ramp time. The first entry uses IDP_ParamSLP2
                            // and IDP_ParamSLP1, the second 4 and 3.
                            i += 2;
                            int j = i - 1;
                            
                            XmlNode propertynode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            propertynode0.InnerText = "IDP_ParamSLP" + i.ToString();
                            pNode.AppendChild(propertynode0);

                            // The ramp-time reference is added to the category only when
                            // HasRampTime is set. The ramp-time property definition below is
                            // written in every case.
                            if (SLPMaxAccParam.HasRampTime)
                            {
                                propertynode0 = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                                propertynode0.InnerText = "IDP_ParamSLP" + j.ToString();
                                pNode.AppendChild(propertynode0);
                            }

                            string pType = "PropertyInt";

                            XmlNode newnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, pType, "");
                            XmlAttribute attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_ParamSLP" + i.ToString();
                            newnode.Attributes.Append(attr);
                            XmlAttribute attr2 = ResultXmlDocument.CreateAttribute("DisplayName");
                            attr2.Value = SLPMaxAccParam.Label;
                            newnode.Attributes.Append(attr2);

                            XmlNode defaultvalue = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                            defaultvalue.InnerText = SLPMaxAccParam.value;
                            newnode.AppendChild(defaultvalue);

                            xn["Properties"].AppendChild(newnode);

                            // The second definition holds the ramp time, labelled with the
                            // SRampLabel field.
                            newnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, pType, "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_ParamSLP" + j.ToString();
                            newnode.Attributes.Append(attr);
                            attr2 = ResultXmlDocument.CreateAttribute("DisplayName");
                            attr2.Value = SLPMaxAccParam.SRampLabel;
                            newnode.Attributes.Append(attr2);

                            defaultvalue = ResultXmlDocument.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                            defaultvalue.InnerText = SLPMaxAccParam.RampTime;
                            newnode.AppendChild(defaultvalue);

                            xn["Properties"].AppendChild(newnode);

                            XmlNode childnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");

                            attr = ResultXmlDocument.CreateAttribute("Id");
                            XmlAttribute attr5 = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                            // The child Id uses the even number i, for example
                            // IDCH_SLPMaxAccParameter_2 for the first entry.
                            attr.Value = "IDCH_SLPMaxAccParameter_" + i.ToString();
                            attr5.Value = "IDE_" + SLPMaxAccParam.Type.Replace(' ', '_') + "_Parameter_child";

                            childnode.Attributes.Append(attr);
                            childnode.Attributes.Append(attr5);

                            XmlNode overridenode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                            XmlNode propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_Value";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = "IDP_ParamSLP" + i.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_SRA_SubIndex";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = SLPMaxAccParam.SubIndex.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_AxisId";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = SLPMaxAccParam.Axis.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_Factor";
                            propertynode0b.Attributes.Append(attr);
                            propertynode0b.InnerText = SLPMaxAccParam.Factor.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_RampTime";
                            propertynode0b.Attributes.Append(attr);
                            // IDP_RampTime always points at the odd-numbered property, whether or
                            // not it is listed in the category.
                            propertynode0b.InnerText = "IDP_ParamSLP" + j.ToString();
                            overridenode.AppendChild(propertynode0b);

                            propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                            attr = ResultXmlDocument.CreateAttribute("Id");
                            attr.Value = "IDP_HasRampTime";
                            propertynode0b.Attributes.Append(attr);
                            // Written as "True" or "False" text, from the export's field-7 flag.
                            string colvalue = "False";
                            if (SLPMaxAccParam.HasRampTime) colvalue = "True";
                            propertynode0b.InnerText = colvalue;
                            overridenode.AppendChild(propertynode0b);

                            childnode.AppendChild(overridenode);
                            xn["Children"].AppendChild(childnode);
                        }
                    }
                }

                // Adds four CRC children after the category loop, each pointing to the
                // IDP_ParamCRC1_n and IDP_ParamCRC2_n properties created inside that loop. The
                // WriteInt patching below sits inside this same block, so it happens only after
                // GetCRCData has been called.
                if (CRC_Table_Modular != null)
                {
                    for (int CRC_Counter = 1; CRC_Counter <= 4; CRC_Counter++)
                    {
                        // Children IDCH_CRC_1 to IDCH_CRC_4 follow the same index order as the CRC
                        // properties: AFB, LDV, PDV, PEV.
                        XmlNode childnode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Child", "");

                        XmlAttribute attr = ResultXmlDocument.CreateAttribute("Id");
                        attr = ResultXmlDocument.CreateAttribute("Id");
                        attr.Value = "IDCH_CRC_" + CRC_Counter;
                        childnode.Attributes.Append(attr);

                        XmlAttribute attr5 = ResultXmlDocument.CreateAttribute("LibraryObjectId");
                        attr5.Value = "IDE_CRC_Parameter_child";
                        childnode.Attributes.Append(attr5);

                        XmlNode overridenode = ResultXmlDocument.CreateNode(XmlNodeType.Element, "OverrideProperties", "");

                        XmlNode propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                        attr = ResultXmlDocument.CreateAttribute("Id");
                        attr.Value = "IDP_CRC_Value1";
                        propertynode0b.Attributes.Append(attr);
                        propertynode0b.InnerText = "IDP_ParamCRC1_" + CRC_Counter.ToString();
                        overridenode.AppendChild(propertynode0b);

                        propertynode0b = ResultXmlDocument.CreateNode(XmlNodeType.Element, "Property", "");
                        attr = ResultXmlDocument.CreateAttribute("Id");
                        attr.Value = "IDP_CRC_Value2";
                        propertynode0b.Attributes.Append(attr);
                        propertynode0b.InnerText = "IDP_ParamCRC2_" + CRC_Counter.ToString();
                        overridenode.AppendChild(propertynode0b);

                        childnode.AppendChild(overridenode);
                        xn["Children"].AppendChild(childnode);
                    }

                    // Patches the template's configuration code for axis instance 1. Only direct
                    // WriteInt children are counted, and the k-th one gets a value by position.
                    // Values 1 and 2 are the logic lengths divided by 8. Values 3 to 8 are Type1,
                    // Type2, Length1, Length2, Offset1 and Offset2 of instance 1. WriteInts after
                    // the eighth keep the template text.
                    if (xn["Configurations"]["Configuration"]["Code"] != null)
                    {
                        int q1 = 0;
                        int q3 = 0;
                        int q7 = 0;
                        // q counts all children, while q1 counts WriteInt children and q3 counts
                        // If children. The two counters advance independently.
                        for (int q = 0; q < xn["Configurations"]["Configuration"]["Code"].ChildNodes.Count; q++)
                        {
                            // Integer division truncates: an OutputLogicLen1 of 20 gives "2".
                            if (xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].Name == "WriteInt")
                            {
                                q1++;
                                switch (q1)
                                {
                                    case 1: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = (OutputLogicLen1 / 8).ToString(); break;
                                    case 2: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = (InputLogicLen1 / 8).ToString(); break;
                                    // If no axis has Instance 1, the template value stays. If
                                    // several do, the last one in Axes wins.
                                    case 3: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Type1.ToString(); } }; break;
                                    case 4: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Type2.ToString(); } }; break;
                                    case 5: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Length1.ToString(); } }; break;
                                    case 6: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Length2.ToString(); } }; break;
                                    case 7: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Offset1.ToString(); } }; break;
                                    case 8: foreach (Axis ax in Axes) { if (ax.Instance == 1) { xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].InnerText = ax.Offset2.ToString(); } }; break;
                                }
                            }
                            // Each If child covers one further instance: the first uses logic
                            // length 2 and axis instance 2, the second uses length 3 and instance
                            // 3. Its inner WriteInts follow the same eight-slot order as the top
                            // level.
                            if (xn["Configurations"]["Configuration"]["Code"].ChildNodes[q].Name == "If")
                            {
                                q3++;
                                if (xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"] != null)
                                {
                                    // Numbering restarts for each If, so every If's first inner
                                    // WriteInt is slot 1.
                                    q7 = 0;
                                    for (int q5 = 0; q5 < xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes.Count; q5++)
                                    {
                                        if (xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].Name == "WriteInt")
                                        {
                                            q7++;
                                            // Reset for every WriteInt. For a third or later If,
                                            // neither branch below assigns anything, so its
                                            // WriteInts are all written as "0".
                                            int varLen1 = 0;
                                            int varLen2 = 0;
                                            int varType1 = 0;
                                            int varType2 = 0;
                                            int varLength1 = 0;
                                            int varLength2 = 0;
                                            int varOffset1 = 0;
                                            int varOffset2 = 0;
                                            // Axes built by GetExportDataSMXcompact have zero
                                            // types, lengths and offsets, so these slots receive
                                            // 0.
                                            if (q3 == 1)
                                            {
                                                varLen1 = OutputLogicLen2;
                                                varLen2 = InputLogicLen2;
                                                foreach (Axis ax in Axes) { if (ax.Instance == 2) { varType1 = ax.Type1; varType2 = ax.Type2; varLength1 = ax.Length1; varLength2 = ax.Length2; varOffset1 = ax.Offset1; varOffset2 = ax.Offset2; } }
                                            }
                                            if (q3 == 2)
                                            {
                                                varLen1 = OutputLogicLen3;
                                                varLen2 = InputLogicLen3;
                                                foreach (Axis ax in Axes) { if (ax.Instance == 3) { varType1 = ax.Type1; varType2 = ax.Type2; varLength1 = ax.Length1; varLength2 = ax.Length2; varOffset1 = ax.Offset1; varOffset2 = ax.Offset2; } }
                                            }
                                            // Slots 1 and 2 are divided by 8 as at the top level.
                                            // The others are written unchanged.
                                            switch (q7)
                                            {
                                                case 1: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = (varLen1 / 8).ToString(); break;
                                                case 2: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = (varLen2 / 8).ToString(); break;
                                                case 3: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varType1.ToString(); break;
                                                case 4: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varType2.ToString(); break;
                                                case 5: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varLength1.ToString(); break;
                                                case 6: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varLength2.ToString(); break;
                                                case 7: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varOffset1.ToString(); break;
                                                case 8: xn["Configurations"]["Configuration"]["Code"].ChildNodes[q]["Code"].ChildNodes[q5].InnerText = varOffset2.ToString(); break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The definition file is complete here and is saved before the code and functional
                // files are created.
                ResultXmlDocument.Save(ProfilesFolder + CleanName + "\\" + fname);

                // Folder for the functional file, created inside the profile folder. path is
                // reused when the functional file is written.
                fname = "SCU " + CleanName + " - Functional";
                string path = ProfilesFolder + CleanName + "\\" + fname;
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                //------------------------ code file
                fname = "code.xml";
                // code.xml goes into the profile folder itself, not the functional subfolder.
                File.Copy(ProfilePath + fname, ProfilesFolder + CleanName + "\\" + fname, true);

                XmlDocument ResultXmlDocument0 = new XmlDocument();
                ResultXmlDocument0.XmlResolver = null;
                ResultXmlDocument0.Load(ProfilesFolder + CleanName + "\\" + fname);

                if (ResultXmlDocument0["Root"] == null) return;
                XmlNode xn0 = ResultXmlDocument0["Root"];

                // Only the root's direct PropertyString with Id IDP_AssemblyCode is extended.
                // Every PropertyString there must carry an Id attribute, and this one needs
                // DefaultValue/Code.
                foreach (XmlNode vNode in xn0)
                {
                    if (vNode.Name == "PropertyString" && vNode.Attributes["Id"].Value == "IDP_AssemblyCode")
                    {
                        i = 0;

                        // Three address variables _addr0 to _addr2 are defined as IDP_Index3 plus
                        // 0, 1 and 2. A connector's FirstIndex selects one of them, so only
                        // FirstIndex values 0 to 2 refer to a defined address.
                        XmlNode SetAddress0 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "Set", "");
                        XmlAttribute a1 = ResultXmlDocument0.CreateAttribute("To"); 
                        a1.Value = "_addr0"; 
                        SetAddress0.Attributes.Append(a1);

                        XmlAttribute a2 = ResultXmlDocument0.CreateAttribute("Type"); 
                        a2.Value = "Int";
                        SetAddress0.Attributes.Append(a2);

                        SetAddress0.InnerText = "{IDP_Index3}";
                        vNode["DefaultValue"]["Code"].AppendChild(SetAddress0);

                        XmlNode SetAddress1 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "Set", "");
                        XmlAttribute a3 = ResultXmlDocument0.CreateAttribute("To"); a3.Value = "_addr1"; SetAddress1.Attributes.Append(a3);
                        XmlAttribute a4 = ResultXmlDocument0.CreateAttribute("Type"); a4.Value = "Int"; SetAddress1.Attributes.Append(a4);
                        SetAddress1.InnerText = "({IDP_Index3} + 1)";
                        vNode["DefaultValue"]["Code"].AppendChild(SetAddress1);

                        XmlNode SetAddress2 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "Set", "");
                        XmlAttribute a5 = ResultXmlDocument0.CreateAttribute("To"); a5.Value = "_addr2"; SetAddress2.Attributes.Append(a5);
                        XmlAttribute a6 = ResultXmlDocument0.CreateAttribute("Type"); a6.Value = "Int"; SetAddress2.Attributes.Append(a6);
                        SetAddress2.InnerText = "({IDP_Index3} + 2)";
                        vNode["DefaultValue"]["Code"].AppendChild(SetAddress2);

                        // Inputs are numbered 1, 2, … in list order, and the functional file gives
                        // the same connectors the ids Input1, Input2, …. Each If emits its
                        // load/store pair only when both the connector's symbol address and the
                        // parent's device address are non-empty.
                        foreach (Connector conn in Connectors.FindAll(item => (item.Input)))
                        {
                            i++;

                            XmlNode ifconditionnode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "If", "");

                            XmlNode andnode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "And", "");
                            XmlNode statenode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "IsNotNullAndNotEmpty", "");
                            statenode.InnerText = "{Connectors[Input" + i.ToString() + "].IDP_Symbol_Address}";
                            andnode.AppendChild(statenode);

                            statenode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "IsNotNullAndNotEmpty", "");
                            statenode.InnerText = "{Parent.IDP_LogDevAddr}";
                            andnode.AppendChild(statenode);

                            ifconditionnode.AppendChild(andnode);

                            XmlNode statenode2 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "Add", "");
                            // For example, the third input with FirstIndex 1 and SecondIndex 4
                            // gives "LD (Connectors[Input3].IDP_Symbol_Address)", then a store to
                            // {_addr1}.4, each line ending in "\n".
                            statenode2.InnerText = "LD (Connectors[Input" + i.ToString() + "].IDP_Symbol_Address)\nST SDCIn{_addr" + conn.FirstIndex + "}." + conn.SecondIndex + "\n";
                            ifconditionnode.AppendChild(statenode2);

                            vNode["DefaultValue"]["Code"].AppendChild(ifconditionnode);
                        }

                        
                    }
                }

                // The same three address expressions are added again as root PropertyInt entries
                // IDP_Address0 to IDP_Address2, because the output address properties below refer
                // to them by name.
                i = 0;
                XmlNode SetAddress0_parameter = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                XmlAttribute c1 = ResultXmlDocument0.CreateAttribute("Id"); 
                c1.Value = "IDP_Address0"; 
                SetAddress0_parameter.Attributes.Append(c1);
                XmlNode SetAddress0_parameter_default = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                SetAddress0_parameter_default.InnerText = "{IDP_Index3}";
                SetAddress0_parameter.AppendChild(SetAddress0_parameter_default);
                xn0.AppendChild(SetAddress0_parameter);

                XmlNode SetAddress1_parameter = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                XmlAttribute c2 = ResultXmlDocument0.CreateAttribute("Id"); c2.Value = "IDP_Address1"; SetAddress1_parameter.Attributes.Append(c2);
                XmlNode SetAddress1_parameter_default = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                SetAddress1_parameter_default.InnerText = "({IDP_Index3} + 1)";
                SetAddress1_parameter.AppendChild(SetAddress1_parameter_default);
                xn0.AppendChild(SetAddress1_parameter);

                XmlNode SetAddress2_parameter = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "PropertyInt", "");
                XmlAttribute c3 = ResultXmlDocument0.CreateAttribute("Id"); c3.Value = "IDP_Address2"; SetAddress2_parameter.Attributes.Append(c3);
                XmlNode SetAddress2_parameter_default = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "DefaultValue", "");
                SetAddress2_parameter_default.InnerText = "({IDP_Index3} + 2)";
                SetAddress2_parameter.AppendChild(SetAddress2_parameter_default);
                xn0.AppendChild(SetAddress2_parameter);

                // Outputs are numbered separately from inputs, again in list order. The functional
                // file refers to IDP_Preset_Symbol_Address_{i} with the same numbering.
                foreach (Connector conn in Connectors.FindAll(item => (!item.Input)))
                {
                    i++;

                    XmlNode propertynode0 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "PropertyString", "");

                    XmlAttribute newattr = ResultXmlDocument0.CreateAttribute("Id");
                    newattr.Value = "IDP_Preset_Symbol_Address_" + i.ToString();

                    propertynode0.Attributes.Append(newattr);
                    XmlNode valuecode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "DefaultValue", "");

                    XmlNode ifconditionnode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "If", "");
                    XmlNode valuenode = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "IsNotNull", "");
                    valuenode.InnerText = "{Parent.IDP_LogDevAddr}";
                    ifconditionnode.AppendChild(valuenode);

                    XmlNode valuenode2 = ResultXmlDocument0.CreateNode(XmlNodeType.Element, "Return", "");
                    // For example, the second output with FirstIndex 2 and SecondIndex 7 returns
                    // "{IDP_OutputSymbolAddress}{IDP_Address2}.7", but only when the parent device
                    // address is not null.
                    valuenode2.InnerText = "{IDP_OutputSymbolAddress}{IDP_Address" + conn.FirstIndex.ToString() + "}." + conn.SecondIndex.ToString();
                    ifconditionnode.AppendChild(valuenode2);

                    valuecode.AppendChild(ifconditionnode);

                    propertynode0.AppendChild(valuecode);

                    xn0.AppendChild(propertynode0);
                }

                // code.xml is saved before the functional file, so a failure after this point
                // leaves the first two files written.
                ResultXmlDocument0.Save(ProfilesFolder + CleanName + "\\" + fname);

                //------------------------ functional file

                fname = "def_SCU_" + CleanName + " - Functional.xml";

                // The functional template sits in a subfolder of the template folder, and the copy
                // goes into the functional folder created above.
                File.Copy(ProfilePath + "SCU Profile - Functional\\def_SCU_Profile - Functional.xml", path + "\\" + fname, true);

                XmlDocument ResultXmlDocument1 = new XmlDocument();
                ResultXmlDocument1.XmlResolver = null;
                ResultXmlDocument1.Load(path + "\\" + fname);

                if (ResultXmlDocument1["Root"] == null) return;
                if (ResultXmlDocument1["Root"]["VisualItem"] == null) return;
                // Root/VisualItem must exist, and an early return leaves the copied template
                // unchanged.
                XmlNode xn1 = ResultXmlDocument1["Root"]["VisualItem"];

                if (xn1.Attributes["Id"] == null) return;
                // For example, IDE_SCU_My_Cell_1_Functional, so the functional item's id is
                // derived from the definition's id.
                xn1.Attributes["Id"].Value = pDeviceTypeName + "_Functional";

                if (xn1.Attributes["DisplayName"] == null) return;
                xn1.Attributes["DisplayName"].Value = pName;

                if (xn1["Children"] == null) return;
                // From here xn1 is the Children element. Both the axis children and the
                // ChildrenArray search below work on it.
                xn1 = xn1["Children"];

                int g = 0;

                // g numbers the visual axis children by list position, like c in the definition
                // file, so IDCH_Axis{g} matches the ids used there.
                foreach (Axis ProfileAxis in Axes)
                {
                    g++;

                    XmlNode childnode = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Child", "");

                    XmlAttribute A = ResultXmlDocument1.CreateAttribute("Id");
                    A.Value = "IDCH_Axis" + g.ToString();

                    XmlAttribute B = ResultXmlDocument1.CreateAttribute("LibraryObjectId");
                    // Instance 0 maps to axis 1, as for the definition's library objects.
                    switch (ProfileAxis.Instance)
                    {
                        case 0: B.Value = "ID_Profile_Axis1_functional"; break;
                        default: B.Value = "ID_Profile_Axis" + ProfileAxis.Instance.ToString() + "_functional"; break;
                    }

                    childnode.Attributes.Append(A);
                    childnode.Attributes.Append(B);

                    XmlNode pnode = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Position", "");
                    XmlAttribute xA = ResultXmlDocument1.CreateAttribute("RelativeX"); xA.Value = "0.5";
                    pnode.Attributes.Append(xA);
                    xA = ResultXmlDocument1.CreateAttribute("RelativeY");
                    // Axes are stacked 0.1 apart vertically. From the fourth axis on, RelativeY is
                    // written with an empty value.
                    switch (g)
                    {
                        case 1: xA.Value = "1.09"; break;
                        case 2: xA.Value = "1.19"; break;
                        case 3: xA.Value = "1.29"; break;
                    }
                    pnode.Attributes.Append(xA);
                    childnode.AppendChild(pnode);

                    xn1.AppendChild(childnode);
                }

                // Fills the input and output ChildrenArray templates. Each gets Number set to its
                // connector count, then one indexed override property per connector for each
                // field. Indexes run 1, 2, … in list order in every pass, so the same Index refers
                // to the same connector across the passes.
                foreach(XmlNode cNode in xn1.ChildNodes)
                {
                    if (cNode.Name == "ChildrenArray")
                    {
                        // The template's ChildrenArray must carry Id and Number attributes and an
                        // OverrideProperties child.
                        if (cNode.Attributes["Id"].Value == "IDCHA_Input_Connectors_1")
                        {
                            XmlAttribute A = cNode.Attributes["Number"];
                            // Number equals the input connector count, for example "3" for three
                            // FBUS_In lines, matching the Index values 1 to 3 written below.
                            A.Value = Connectors.FindAll(item => (item.Input)).Count().ToString();

                            i = 0;
                            // The connector ids Input1, Input2, … are the names that code.xml uses
                            // in Connectors[Input{i}].
                            foreach (Connector conn in Connectors.FindAll(item => (item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_Connector_Id";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = "Input" + i.ToString();
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                            i = 0;
                            // The signal label is just the index number as text.
                            foreach (Connector conn in Connectors.FindAll(item => (item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_Signal_Label";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = i.ToString();
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                            i = 0;
                            // The label text is the part after " - " in the FBUS_In line.
                            foreach (Connector conn in Connectors.FindAll(item => (item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_LabelText";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = conn.Label;
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }
                        }
                        // Outputs get the same three passes as inputs, plus a fourth that links
                        // each output to its preset address property in code.xml.
                        if (cNode.Attributes["Id"].Value == "IDCHA_Output_Connectors_1")
                        {
                            XmlAttribute A = cNode.Attributes["Number"];
                            A.Value = Connectors.FindAll(item => (!item.Input)).Count().ToString();

                            i = 0;
                            foreach (Connector conn in Connectors.FindAll(item => (!item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_Connector_Id";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = "Output" + i.ToString();
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                            i = 0;
                            foreach (Connector conn in Connectors.FindAll(item => (!item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_Signal_Label";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = i.ToString();
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                            i = 0;
                            foreach (Connector conn in Connectors.FindAll(item => (!item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_LabelText";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = conn.Label;
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                            // Index i refers by name to IDP_Preset_Symbol_Address_{i}, which was
                            // built for the i-th output connector in code.xml.
                            i = 0;
                            foreach (Connector conn in Connectors.FindAll(item => (!item.Input)))
                            {
                                i++;
                                XmlNode propertynode0 = ResultXmlDocument1.CreateNode(XmlNodeType.Element, "Property", "");

                                XmlAttribute newattr = ResultXmlDocument1.CreateAttribute("Id");
                                newattr.Value = "IDP_Preset_Symbol_Address";
                                propertynode0.Attributes.Append(newattr);
                                newattr = ResultXmlDocument1.CreateAttribute("Index");
                                newattr.Value = i.ToString();
                                propertynode0.Attributes.Append(newattr);

                                propertynode0.InnerText = "IDP_Preset_Symbol_Address_" + i.ToString();
                                cNode["OverrideProperties"].AppendChild(propertynode0);
                            }

                        }
                    }
                    
                }

                // The functional file is saved last among the profile files.
                ResultXmlDocument1.Save(path + "\\" + fname);

                // The device file is written only after all three profile files are saved, and
                // only when a new EncoderCombinations entry was added.
                if (!HasEncoderCombination) myDevicedoc.Save(DeviceXmlFile);

                // Reached only when no step returned early or threw.
                DiMessageHelper.ShowMessage("Import Successful!");
            }
            catch (Exception ex)
            {
                // The first message reports failure and the second shows the exception text.
                DiMessageHelper.ShowMessage("Import Not Successful!");
                DiMessageHelper.ShowMessage(ex.Message);
            }
        }
        /// <summary>
        /// One fieldbus signal parsed from an FBUS_In or FBUS_Out line.
        /// </summary>
        public class Connector
        {
            public String Label = "";
            /// <summary>
            /// FirstIndex is the instance part of the address and SecondIndex the position within
            /// it. Export uses both to form address text.
            /// </summary>
            public int FirstIndex;
            public int SecondIndex;
            public int ThirdIndex;
            public bool Input;
            /// <summary>
            /// Filled only by GetExportData: SecondIndex plus the lengths of earlier instances.
            /// </summary>
            public int RealIndex;
        }
        /// <summary>
        /// One axis as Export needs it, built directly by GetExportData or merged by
        /// GetExportDataSMXcompact.
        /// </summary>
        public class Axis
        {
            /// <summary>
            /// Instance 0 is treated like 1 when library object ids are chosen. The configuration
            /// patching looks up instances 1, 2 and 3.
            /// </summary>
            public int Instance;
            public bool HasSecond;
            public bool FirstIsSpeed;
            /// <summary>
            /// Raw type codes of the two channels, written unchanged into the configuration
            /// WriteInt nodes.
            /// </summary>
            public int Type1;
            public int Type2;
            /// <summary>
            /// Codes 1 and 2 are linear, 3 to 5 rotatory, as mapped by Export.
            /// </summary>
            public int Unit;
            public int Mode;
            public int MaxSpeed;
            public int MaxAcc;
            public int MessLo;
            public int MessHi;
            public int FactorPos;
            public int FactorSpeed;
            /// <summary>
            /// Offsets and lengths are filled only from the 16-field Axis line, and are 0 for axes
            /// merged from the other format.
            /// </summary>
            public int Offset1;
            public int Length1;
            public int Offset2;
            public int Length2;
        }
        /// <summary>
        /// Speed-channel record from the second export format. It shares PosAxis's fields and is
        /// merged by Instance.
        /// </summary>
        public class SpeedAxis
        {
            public int Instance;
            public int Unit;
            public int Mode;
            public int MaxSpeed;
            public int MaxAcc;
            public int MessLo;
            public int MessHi;
            public int FactorPos;
            public int FactorSpeed;
        }
        /// <summary>
        /// Position-channel record from the second export format. It becomes its own Axis only when
        /// no SpeedAxis has the same Instance.
        /// </summary>
        public class PosAxis
        {
            public int Instance;
            public int Unit;
            public int Mode;
            public int MaxSpeed;
            public int MaxAcc;
            public int MessLo;
            public int MessHi;
            public int FactorPos;
            public int FactorSpeed;
        }

        /// <summary>
        /// Parameter text kept as read, with decimal commas already turned into dots for axis
        /// parameters. Export writes these strings directly into the XML.
        /// </summary>
        public class Parameter
        {
            public String Type = "";
            public String Label = "";
            public String value = "";
            public String SubIndex = "";
            public String Axis = "";
            public String Factor = "";
            public String ExParam = "";
        }
        /// <summary>
        /// Maximum-acceleration parameter with an attached ramp time. Export writes two properties
        /// for it: the value and the ramp time.
        /// </summary>
        public class SLPMaxAccParameter
        {
            public String Type = "";
            public String Label = "";
            public String value = "";
            public String SubIndex = "";
            public String Axis = "";
            public String Factor = "";
            /// <summary>
            /// True only when field 7 of its line was exactly "1". It controls whether the
            /// ramp-time property appears in the category.
            /// </summary>
            public bool HasRampTime;
            public String RampTime = "";
            public String SRampLabel = "";
        }
    }
}
