// Stand-in for an x2 (SOC) drive's parameter description file, part of the drive stand-in. The x2 drives
// (device types 20100-20299) describe their parameters in the file \Meta Data\Parameter\XML\ParameterDataBase.xml
// of their file system, which the x2 channel reads as its parameter cache when it has none of that drive: the
// data set x2DeviceParaCache written as XML, one TBx_DeviceDescription (device id, name, software version, count
// of parameters) holding the groups (TBx_Groups/TBx_GroupList), the save groups (TBx_SaveGroups/TBx_SaveGroupList)
// and the parameters (TBx_Parameter: id, count of sub ids, name, access levels, attributes, group, save-group
// mask, the values it holds as the parameter's stream in hex), each with the description of its sub parameters
// (TBx_SubParameter: data type, limits, default, attributes, and the names of its bits or texts of its values as
// TBx_SubParaText; one for all sub ids, or one a sub id for a parameter of entries of several types). Before it
// reads the file the channel identifies the drive by its parameters 1-14 and 2380 (the
// power stage's values, sub id 18 its current), and the device it builds has a scope built from the parameters
// 508-528 (time base, four channels: signal, id, sub id, value, enable, scale; record state, size, block and data;
// trigger; control): an x2 drive describes these as well (the drive's scope records on them, see StandInScope),
// the parameters of its one axis that the tool reads the axis state by (the actual error, whose sub id 2 is
// the error number, and the drive state machine's status, status text, status and control word, fault reset),
// the passwords of its user levels (91-93, none set), and from the command line those its views read (see
// StandInSocViews); 2000-3999 and 0x6000-0x6FFF are parameters of the first axis,
// attributes 32 (multi-axis) and 64 (first axis).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace BelsabexDevice
{
    public static class StandInParameterDataBase
    {
        public const string FilePath = @"\Meta Data\Parameter\XML\ParameterDataBase.xml";

        /// <summary>The x2 identification texts (32 characters): alias, family, vendor, serial and OEM serial number, article number.</summary>
        private static readonly uint[] TextIds = { 3, 5, 8, 9, 10, 11 };
        private static readonly string[] TextNames = { "DV_DeviceAliasName", "DV_DeviceFamilyName", "DV_VendorName", "DV_SerialNumber", "DV_OEM_SerialNumber", "DV_ArticleNumber" };
        private static readonly string[] Texts = { "", "ServoOne", "stand-in", "1", "", "SOCM-1.xx06.xxxx.x" };

        /// <summary>The x2 scope's parameters: id, name, data type, count of sub ids.</summary>
        private static readonly object[] ScopeParameters =
        {
            508, "DS_Time", StandInParameters.UInt32, 4, 509, "DS_ChannelWhat", StandInParameters.UInt32, 4,
            510, "DS_ChannelId", StandInParameters.UInt32, 4, 511, "DS_State", StandInParameters.Int32, 2,
            512, "DS_TimeBase", StandInParameters.Float, 1, 513, "DS_RecordSize", StandInParameters.UInt32, 1,
            514, "DS_RecordBlock", StandInParameters.UInt32, 2, 515, "DS_RecordData", StandInParameters.Int32, 128,
            516, "DS_TrigWhat", StandInParameters.UInt32, 1, 517, "DS_TrigId", StandInParameters.UInt32, 1,
            518, "DS_TrigMode", StandInParameters.UInt32, 1, 519, "DS_TrigLevel", StandInParameters.Float, 1,
            520, "DS_PreTrig", StandInParameters.UInt32, 1, 521, "DS_TrigBit", StandInParameters.UInt32, 1,
            522, "DS_ChannelValue", StandInParameters.Float, 4, 523, "DS_Control", StandInParameters.UInt32, 1,
            524, "DS_TrigBitEnable", StandInParameters.UInt32, 1, 525, "DS_ChannelSubId", StandInParameters.UInt32, 4,
            526, "DS_TrigSubId", StandInParameters.UInt32, 1, 527, "DS_ChannelEnable", StandInParameters.UInt32, 4,
            528, "DS_ChannelScale", StandInParameters.Float, 4,
        };

        /// <summary>
        /// The parameters of the drive's axis: 2000-3999 but the power stage's values (2380), and the axis' DS402 objects
        /// 0x6000-0x6FFF.
        /// </summary>
        private static bool IsAxisParameter(uint id) { return id >= 2000 && id < 4000 && id != 2380 || id >= 0x6000 && id < 0x7000; }
        private const uint FirstAxisParameter = 32 | 64;
        /// <summary>The attribute bit by which the kernel counts a parameter to the drive's setting (data set member): one in a save group.</summary>
        private const uint DataSetMember = 16;
        /// <summary>Sub parameter attributes: shown in binary with the names of its bits, shown as a value list.</summary>
        private const uint ShowBinary = 1u << 4, ShowValueList = 1u << 6;

        /// <summary>Describes the parameters an x2 drive is identified by, with the values of a one-axis 6 A drive, and its scope's.</summary>
        public static void DescribeX2(BelsabexDeviceStandIn drive)
        {
            for (int i = 0; i < TextIds.Length; i++)
            {
                drive.Describe(TextIds[i], TextNames[i], StandInParameters.String, 1);
                drive.Set(TextIds[i], 0, Encoding.ASCII.GetBytes(Texts[i] + "\0"));
            }
            drive.Describe(6, "DV_SwVersionId", StandInParameters.UInt32, 1);
            drive.Set(6, 0, BitConverter.GetBytes(1u));
            // the alias name of each axis (one axis)
            drive.Describe(12, "DV_AxisAlias", StandInParameters.String, 1);
            drive.Describe(13, "PARA_MultiAxisOffset", StandInParameters.UInt32, 1);
            drive.Describe(14, "DV_AxisCount", StandInParameters.UInt32, 1);
            drive.Set(14, 0, BitConverter.GetBytes(1u));
            drive.Describe(2380, "PST_AM_CurrentValues", StandInParameters.Float, 19);
            drive.Set(2380, 18, BitConverter.GetBytes(6f));
            // the axis's actual error (cause, remedy, id, location, comment id, comment, source line, source file; error 0: none)
            // and the axis state at it (speed, current, power stage time, state, inverter temperature)
            drive.Describe(2148, "ERR_Actual", StandInParameters.String, 8);
            drive.Description(2148).SubTypes = new[] { StandInParameters.String, StandInParameters.String, StandInParameters.UInt32, StandInParameters.UInt32,
                StandInParameters.UInt32, StandInParameters.String, StandInParameters.UInt32, StandInParameters.String };
            drive.Describe(2150, "ERR_Actual_AxisState", StandInParameters.UInt32, 5);
            drive.Describe(2248, "MPRO_DRVCOM_Status", StandInParameters.UInt32, 1);
            drive.Describe(2249, "MPRO_DRVCOM_StatusText", StandInParameters.String, 1);
            drive.Set(2249, 0, Encoding.ASCII.GetBytes("Switch On Disabled\0"));
            drive.Set(2248, 0, BitConverter.GetBytes(2u));
            drive.Describe(2250, "MPRO_DRVCOM_StatusWord", StandInParameters.UInt32, 1);
            drive.Set(2250, 0, BitConverter.GetBytes(1u << 6));
            drive.Describe(2251, "MPRO_DRVCOM_ControlWord", StandInParameters.UInt32, 1);
            drive.Describe(2252, "MPRO_DRVCOM_FaultReset", StandInParameters.UInt32, 1);
            for (int i = 0; i < ScopeParameters.Length; i += 4)
                drive.Describe(Convert.ToUInt32(ScopeParameters[i]), (string)ScopeParameters[i + 1], (byte)ScopeParameters[i + 2], Convert.ToUInt32(ScopeParameters[i + 3]));
            // the scope samples every ms for 100 ms at most 4096 samples on a 1 ms base tick
            uint[] times = { 1, 100, 4096 };
            for (uint sub = 0; sub < times.Length; sub++) drive.Set(508, sub, BitConverter.GetBytes(times[sub]));
            drive.Set(512, 0, BitConverter.GetBytes(1f));
            // the passwords of the user levels, none set
            for (uint id = 91; id <= 93; id++) drive.Describe(id, "PARA_PSW_Level" + (id - 90), StandInParameters.String, 1);
        }

        /// <summary>The description file of the described parameters; value(id, sub id) is the value the drive holds or null.</summary>
        public static byte[] Write(StandInParameters paras, Func<uint, uint, byte[]> value)
        {
            StandInParameters.Description[] all = paras.All();
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("x2DeviceParaCache");
                w.WriteStartElement("TBx_DeviceDescription");
                w.WriteElementString("Id", Number(value(1, 0)));
                w.WriteElementString("Name", Text(value(2, 0)));
                w.WriteElementString("SwVersionString", Text(value(4, 0)));
                w.WriteElementString("SwVersion", Number(value(6, 0)));
                w.WriteElementString("ParaCount", all.Length.ToString(CultureInfo.InvariantCulture));
                w.WriteStartElement("TBx_Groups");
                foreach (string group in StandInParameters.Groups) Names(w, "TBx_GroupList", group);
                w.WriteEndElement();
                w.WriteStartElement("TBx_SaveGroups");
                uint saveGroups = all.Aggregate(1u, (mask, d) => mask | d.SaveGroups);
                for (int bit = 0; bit < 32 && saveGroups >> bit != 0; bit++)
                    Names(w, "TBx_SaveGroupList", bit == 0 ? "Device" : bit == 2 ? "Motor" : "Save group " + bit);
                w.WriteEndElement();
                foreach (StandInParameters.Description d in all) Parameter(w, d, value);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        private static void Names(XmlWriter w, string table, string name)
        {
            w.WriteStartElement(table);
            w.WriteElementString("Name", name);
            w.WriteEndElement();
        }

        private static void Parameter(XmlWriter w, StandInParameters.Description d, Func<uint, uint, byte[]> value)
        {
            // the values the drive holds, as the parameter stream of all sub ids in hex (the default, 0, where none was written)
            StringBuilder stream = new StringBuilder();
            for (uint sub = 0; sub < d.Count; sub++)
            {
                byte[] v = value(d.Id, sub) ?? new byte[0];
                Array.Resize(ref v, d.SizeOf(sub));
                foreach (byte b in v) stream.Append(b.ToString("X2"));
            }
            w.WriteStartElement("TBx_Parameter");
            Elements(w, "Id", d.Id, "SubCount", d.Count, "Name", d.Name, "ReadLevel", 0, "WriteLevel", 0, "Introduction", d.Name,
                "DetailedDescription", "", "Attributes", (IsAxisParameter(d.Id) ? FirstAxisParameter : 0) | (d.SaveGroups != 0 ? DataSetMember : 0), "ServiceAttributes", 0, "GroupId", d.Group, "SaveGroups", d.SaveGroups,
                "IsComplex", d.SubTypes != null ? "true" : "false", "IsInteractive", "false", "Stream", stream);
            // one description for all sub ids, or one a sub id for a parameter of entries of several types
            for (uint sub = 0; sub < (d.SubTypes != null ? d.Count : 1); sub++)
            {
                byte type = d.TypeOf(sub);
                string[] limits = Limits(type, d.StringSize), texts = d.TextsSub == null || d.TextsSub == sub ? d.Texts : null;
                w.WriteStartElement("TBx_SubParameter");
                Elements(w, "Id", sub, "Name", d.Name, "Introduction", d.Introductions?[sub] ?? d.Name, "Unit", "", "DataType", type, "sDataTypeName", limits[3],
                    "Min", limits[0], "Max", texts != null && !d.Binary ? (texts.Length - 1).ToString() : limits[1], "Default", limits[2],
                    "MaxStringLen", type == StandInParameters.String ? d.StringSize - 1 : 0, "Attributes", texts == null ? 0 : d.Binary ? ShowBinary : ShowValueList);
                // the names of the bits or the texts of the values
                for (int i = 0; texts != null && i < texts.Length; i++)
                {
                    w.WriteStartElement("TBx_SubParaText");
                    Elements(w, "TextId", i, "SubParaId", sub, "Name", texts[i], "Introduction", texts[i]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void Elements(XmlWriter w, params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
                w.WriteElementString((string)namesAndValues[i], Convert.ToString(namesAndValues[i + 1], CultureInfo.InvariantCulture));
        }

        /// <summary>Min, max, default and the name of the data type.</summary>
        private static string[] Limits(byte dataType, int stringSize)
        {
            switch (dataType)
            {
                case StandInParameters.UInt32: return new[] { "0", uint.MaxValue.ToString(), "0", "UInt32" };
                case StandInParameters.Int32: return new[] { int.MinValue.ToString(CultureInfo.InvariantCulture), int.MaxValue.ToString(), "0", "Int32" };
                case StandInParameters.Float: return new[] { float.MinValue.ToString("R", CultureInfo.InvariantCulture), float.MaxValue.ToString("R", CultureInfo.InvariantCulture), "0", "Float32" };
                default: return new[] { "0", stringSize.ToString(), "", "String" };
            }
        }

        private static string Number(byte[] v) { return v == null ? "0" : BitConverter.ToUInt32(v, 0).ToString(CultureInfo.InvariantCulture); }

        private static string Text(byte[] v) { return v == null ? "" : Encoding.ASCII.GetString(v).Split('\0')[0]; }
    }
}
