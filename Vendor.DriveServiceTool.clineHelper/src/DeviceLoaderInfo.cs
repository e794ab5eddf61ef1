/*
 * Loads a device loader description from an INI-style file into public fields. The constructor
 * assigns DeviceLoaderIniFile, and that setter checks the file exists, opens a WinIniProfile on it
 * and runs ScanFile. ScanFile sets a section and key on the shared profile, then reads Value. It
 * converts the text through ParseHexOrDecNumber and the private enum-converting setters, then
 * builds one LoaderMemSegInfo for each numbered Memory section. Because the profile's current
 * section and key are shared state, any failure is rethrown naming the last section and key that
 * were set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    public class DeviceLoaderInfo
    {
        public enum ControllerChecks : uint
        {
            None = 0,
            Read = 1,
            Check = 2
        }

        public enum HandShakes : uint
        {
            BASE = 0,
            BASE_REL1 = 1,
        }

        public enum CheckSumBuildings : uint
        {
            NONE = 0,
            XORADD = 1,
            CRC = 2,
        }

        public enum HW_CheckMethods : int
        {
            None = 0,
            ExactMatch = 1,
            LikeCDBEF = 2,
            LikeServoC = 3,
        }

        //--------+---------+---------+---------+---------+---------+---------+---------+---------+
        //
        // Device Section

        public int Id = -1;
        public String Name;
        public String Variant;

        public uint Controller;
        /// <summary>
        /// These write-only setters let ScanFile store a parsed number as an enum. Enum.ToObject
        /// does not reject numbers outside the named members, so 5 becomes an unnamed
        /// ControllerChecks value rather than an error; the same holds for the other setters of
        /// this kind below.
        /// </summary>
        uint ControllerCheckValue { set { ControllerCheck = (ControllerChecks)Enum.ToObject(typeof(ControllerChecks), value);} }
        public ControllerChecks ControllerCheck;

        public uint LoaderStart;
        public uint LoaderSize;
        public uint PreLoaderStart;
        public uint PreLoaderSize;
        public uint LoaderMirrorStart;
        /// <summary>
        /// ScanFile fills this with one entry per section Memory0 up to Memory(ProgMemCount-1), and
        /// builds a new list on each scan.
        /// </summary>
        public List<LoaderMemSegInfo> ProgMem;
        public uint ProgMemCount;

        public bool PostLoader;

        public uint CheckSumAddress;
        public uint SegmentSize;
        uint HandShakeValue { set { HandShake = (HandShakes)Enum.ToObject(typeof(HandShakes), value); } }
        public HandShakes HandShake;
        uint CheckSumBuild { set { CheckSumBuilding = (CheckSumBuildings)Enum.ToObject(typeof(CheckSumBuildings), value); } }
        public CheckSumBuildings CheckSumBuilding;
        public ClineIntelHexFormats IntelHexFormat;
        int IhexFormat { set { IntelHexFormat = (ClineIntelHexFormats)Enum.ToObject(typeof(ClineIntelHexFormats), value); } }

        public bool AddPostLoader;

        //--------+---------+---------+---------+---------+---------+---------+---------+---------+
        //
        // Hardware Description Section

        public uint HW_TypeID;
        public HW_CheckMethods HW_CheckMethod;

        int hw_CheckMethod { set { HW_CheckMethod = (HW_CheckMethods)Enum.ToObject(typeof(HW_CheckMethods), value); } }

        //
        // End Hardware Description Section
        //--------+---------+---------+---------+---------+---------+---------+---------+---------+

        private WinIniProfile profile;

        /// <summary>
        /// All parsing happens through the property setter, which throws if the file is missing and
        /// fills every field, so a constructed object is already loaded.
        /// </summary>
        public DeviceLoaderInfo(String deviceLoaderIniFilePath)
        {
            DeviceLoaderIniFile = new FileInfo(deviceLoaderIniFilePath);
        }

        public FileInfo DeviceLoaderIniFile
        {
            get { return deviceLoaderIniFile; }

            set
            {
                // FileInfo caches file state; Refresh makes Exists reflect the disk now rather
                // than when the FileInfo was created.
                value.Refresh();
                if (!value.Exists)
                    throw new Exception(String.Format("Device loader information file \"{0}\" does not exist", value.FullName));
                // This is stored before ScanFile runs because ScanFile's error message reads
                // DeviceLoaderIniFile.FullName. The new file and profile stay assigned even if the
                // scan then throws.
                deviceLoaderIniFile = value;
                //
                // create access to ini-file
                profile = new WinIniProfile(value.FullName);
                // fetch device information
                ScanFile();
            }
        }

        public FileInfo deviceLoaderIniFile;

        //--------+---------+---------+---------+---------+---------+---------+---------+---------+
        //
        // Hilfsroutine: entweder als 0x..-HEX- oder 0d... -dezimaler Wert

        uint ParseHexOrDecNumber(String number)
        {
            // Uppercasing lets both 0x and 0X prefixes match. For example, " 0x1f " becomes
            // "0X1F", the prefix is cut off and "1F" parses as 31, while "100" parses as decimal
            // 100. A sign, any other prefix or a value above uint.MaxValue makes uint.Parse throw,
            // which ScanFile wraps.
            number = number.ToUpper(CultureInfo.InvariantCulture).Trim();

            if (number.StartsWith("0X") == true)
                return uint.Parse((String)number.Substring("0X".Length), NumberStyles.HexNumber);
            else
                return uint.Parse((String)number, CultureInfo.InvariantCulture);
        }

        private void ScanFile()
        {
            try
            {
                //--------+---------+---------+---------+---------+---------+---------+---------+---------+
                //
                // Device Section
                //
                profile.Section = "Device";

                // Each read names the key on the shared profile before taking Value, so on failure
                // profile.Key already names the entry being read. Id alone is parsed as plain
                // decimal, not through ParseHexOrDecNumber.
                profile.Key = "Id";
                Id = Int32.Parse(profile.Value, CultureInfo.InvariantCulture);

                profile.Key = "Name";
                Name = profile.Value;

                // Variant is the only optional key in the Device section. When TrySetKey returns
                // false, the field is reset to null instead of throwing.
                if (profile.TrySetKey("Variant") == true)
                    Variant = profile.Value;
                else
                    Variant = null;

                profile.Key = "Controller";
                Controller = ParseHexOrDecNumber(profile.Value);

                profile.Key = "ControllerCheck";
                ControllerCheckValue = ParseHexOrDecNumber(profile.Value);

                profile.Key = "LoaderStart";
                LoaderStart = ParseHexOrDecNumber(profile.Value);

                profile.Key = "LoaderSize";
                LoaderSize = ParseHexOrDecNumber(profile.Value);

                profile.Key = "PreLoaderStart";
                PreLoaderStart = ParseHexOrDecNumber(profile.Value);

                profile.Key = "PreLoaderSize";
                PreLoaderSize = ParseHexOrDecNumber(profile.Value);

                profile.Key = "LoaderMirrorStart";
                LoaderMirrorStart = ParseHexOrDecNumber(profile.Value);

                profile.Key = "ProgMemCount";
                ProgMemCount = ParseHexOrDecNumber(profile.Value);

                profile.Key = "ProgMemCount";
                ProgMemCount = ParseHexOrDecNumber(profile.Value);

                profile.Key = "PostLoader";
                // Any nonzero number gives true and 0 gives false; AddPostLoader below is
                // converted the same way.
                PostLoader = Convert.ToBoolean(ParseHexOrDecNumber(profile.Value));

                profile.Key = "CheckSumAddress";
                CheckSumAddress = ParseHexOrDecNumber(profile.Value);

                profile.Key = "SegmentSize";
                SegmentSize = ParseHexOrDecNumber(profile.Value);

                profile.Key = "HandShake";
                HandShakeValue = ParseHexOrDecNumber(profile.Value);

                profile.Key = "CheckSumBuild";
                CheckSumBuild = ParseHexOrDecNumber(profile.Value);

                profile.Key = "IhexFormat";
                // Convert.ToInt32 throws OverflowException for values above int.MaxValue, and the
                // catch below rewraps it.
                IhexFormat = Convert.ToInt32(ParseHexOrDecNumber(profile.Value));

                profile.Key = "AddPostLoader";
                AddPostLoader = Convert.ToBoolean(ParseHexOrDecNumber(profile.Value));

                //--------+---------+---------+---------+---------+---------+---------+---------+---------+
                //
                // Hardware Description Section
                //
                profile.Key = "HW_TypeID";
                HW_TypeID = Convert.ToUInt32(ParseHexOrDecNumber(profile.Value));

                profile.Key = "HW_CheckMethod";
                hw_CheckMethod = Convert.ToInt32(ParseHexOrDecNumber(profile.Value));


                //--------+---------+---------+---------+---------+---------+---------+---------+---------+
                //
                // Read progMemCount times Segments 
                //

                ProgMem = new List<LoaderMemSegInfo>();

                // Segment sections are numbered from 0, so ProgMemCount 2 reads Memory0 and
                // Memory1, and a count of 0 leaves ProgMem empty. Changing profile.Section here
                // means every later read uses a segment section instead of Device.
                for (uint segIdx = 0; segIdx < ProgMemCount; segIdx++)
                {
                    LoaderMemSegInfo memSeg = new LoaderMemSegInfo();

                    profile.Section = "Memory" + segIdx.ToString();

                    profile.Key = "StartAddress";
                    memSeg.StartAddress = ParseHexOrDecNumber(profile.Value);

                    profile.Key = "Size";
                    memSeg.Size = ParseHexOrDecNumber(profile.Value);

                    profile.Key = "ResetValue";
                    // Convert.ToByte throws for values above 255, for example 0x100.
                    memSeg.ResetValue = Convert.ToByte(ParseHexOrDecNumber(profile.Value));

                    // optional
                    if (profile.TrySetKey("SimulateAddress") == true)
                        memSeg.SimulateAddress = ParseHexOrDecNumber(profile.Value);

                    ProgMem.Add(memSeg);
                }
                //--------+---------+---------+---------+---------+---------+---------+---------+---------+
                //
                // End SegmentReading
                //
            }
            catch (Exception e)
            {
                // Every failure, including missing keys and parse errors, is wrapped in one
                // exception naming the file and the last section and key set on the profile. The
                // original exception is kept as InnerException.
                throw new Exception(String.Format("Error while reading device loader information file \"{0}\"!\n" +
                    " Last access in section = \"{1}\", key = \"{2}\"",
                    DeviceLoaderIniFile.FullName, profile.Section, profile.Key), e);
            }
        }
    }
}
