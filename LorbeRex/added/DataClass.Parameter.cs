using System;
using System.Globalization;
using System.Xml;

namespace LorbeRex
{
    public partial class DataClass
    {
        /// <summary>
        /// The other half of Parameter (written from its users): reading its description and its
        /// value from the configuration image, writing the value back, and the names shown.
        /// The field node holds ByteOffs, BitOffs, BitLength (and Signed); the category node holds
        /// the description: Text_EN/Text_DE, Unit, Descr, NormFkt, NormStyle, NormConstFactor,
        /// RoundFkt, PType, Visible, Editable, DataList/DataList_DE (';'-separated).
        /// </summary>
        public partial class Parameter
        {
            private bool signed;

            /// <summary>The grid row the parameter is shown in.</summary>
            public int Row { get { return RowID; } }
            public int RowIndex { get { return RowID; } }
            public string Caption { get { return ParamName; } }
            public string Export { get { return PMT_ID; } }

            private string Text(string name)
            {
                XmlNode n = (XML_FieldsWithID != null ? XML_FieldsWithID[name] : null) ?? (XML_Category != null ? XML_Category[name] : null);
                return n == null ? null : n.InnerText.Trim();
            }

            private static double Number(string s, double def)
            {
                double d;
                return s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : def;
            }

            private static bool Flag(string s, bool def)
            {
                if (string.IsNullOrEmpty(s)) return def;
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>Reads the description and the value from Configuration.</summary>
            public void Load(byte[] Configuration)
            {
                ByteOffs = (int)Number(Text("ByteOffs"), 0);
                BitOffs = (int)Number(Text("BitOffs"), 0);
                BitLength = (int)Number(Text("BitLength"), 16);
                signed = Flag(Text("Signed"), false);
                PType = (short)Number(Text("PType"), 0);
                NormFkt = (int)Number(Text("NormFkt"), NormFkt);
                NormStyle = Text("NormStyle");
                NormConstFactor = Number(Text("NormConstFactor"), 0);
                RoundFkt = (int)Number(Text("RoundFkt"), -1);
                ParamText_EN = Text("Text_EN") ?? Name;
                ParamText_DE = Text("Text_DE") ?? ParamText_EN;
                DefParamName = Name;
                ParamName = ParamText_EN;
                Unit = Text("Unit") ?? "";
                DefDescr = Descr = Text("Descr") ?? "";
                Visible = Flag(Text("Visible"), true);
                Editable = Flag(Text("Editable"), true);
                string list = Text("DataList");
                DataList = string.IsNullOrEmpty(list) ? null : list.Split(';');
                list = Text("DataList_DE");
                DataList_DE = string.IsNullOrEmpty(list) ? DataList : list.Split(';');
                LoadValue(Configuration);
            }

            /// <summary>The raw value of the parameter in Configuration (0 without an image).</summary>
            public double NormParamValue(byte[] Configuration)
            {
                if (Configuration == null || BitLength <= 0) return 0;
                uint raw = new BinFileHandler(Configuration).GetOffsetBit(ByteOffs, BitOffs, Math.Min(BitLength, 32)).Value;
                if (signed && BitLength < 32 && (raw & (1u << (BitLength - 1))) != 0) return (long)raw - (1L << BitLength);
                if (signed && BitLength == 32) return (int)raw;
                return raw;
            }

            public void LoadValue(byte[] Configuration)
            {
                Val = NormParamValue(Configuration);
            }

            /// <summary>Loads the value again and decodes it (ranges and default as asked).</summary>
            public void Reload(byte[] Configuration, bool ChangeDefault, bool ChangeMinMax)
            {
                LoadValue(Configuration);
                DecodeParamValue(Configuration, ChangeDefault, ChangeMinMax);
            }

            public void DecodeParamValue(byte[] Configuration, bool ChangeDefault, bool ChangeMinMax)
            {
                Parent.DecodeParamValue(this, Configuration, ChangeDefault, ChangeMinMax);
            }

            /// <summary>Sets the default value again and writes it into Configuration.</summary>
            public void Reset(byte[] Configuration)
            {
                Val = DefVal;
                Save(Configuration);
            }

            /// <summary>Encodes the shown value and writes it into the image (Device.Cfg by default).</summary>
            public void Save(byte[] Configuration = null)
            {
                byte[] cfg = Configuration ?? Device.Cfg;
                if (cfg == null || BitLength <= 0) return;
                double enc = Parent.EncodeParamValue(this);
                long raw = (long)Math.Round(enc, MidpointRounding.AwayFromZero);
                int bits = Math.Min(BitLength, 32);
                ulong mask = ((1UL << bits) - 1) << BitOffs;
                int bytes = Math.Min((BitOffs + bits + 7) / 8, cfg.Length - ByteOffs);
                ulong word = 0;
                for (int i = bytes - 1; i >= 0; i--) word = (word << 8) | cfg[ByteOffs + i];
                word = (word & ~mask) | (((ulong)raw << BitOffs) & mask);
                for (int i = 0; i < bytes; i++) { cfg[ByteOffs + i] = (byte)word; word >>= 8; }
            }

            /// <summary>Takes over what the parameter export (PEX) says of this parameter: use, name, text, range.</summary>
            public void LoadPeXML(XmlDocument peXml)
            {
                if (peXml == null || peXml.DocumentElement == null) return;
                string id = PMT_ID;
                foreach (XmlNode n in peXml.DocumentElement.ChildNodes)
                {
                    if (n.Name != "Parameter" || n["PMT_ID"] == null || n["PMT_ID"].InnerText != id) continue;
                    Active = true;
                    if (n["DispTxt"] != null && n["DispTxt"].InnerText.Length > 0) ParamName = n["DispTxt"].InnerText;
                    if (n["Descr"] != null) Descr = n["Descr"].InnerText;
                    CultureInfo en = new CultureInfo("en-GB");
                    double d;
                    if (n["Min"] != null && double.TryParse(n["Min"].InnerText, NumberStyles.Float, en, out d)) MinVal = d;
                    if (n["Max"] != null && double.TryParse(n["Max"].InnerText, NumberStyles.Float, en, out d)) MaxVal = d;
                    return;
                }
            }

            public string GetParamName(int LangID)
            {
                if (ParamName != "" && ParamName != ParamText_EN && ParamName != ParamText_DE) return ParamName;
                return GetDefaultParamName(LangID);
            }

            public string GetDefaultParamName(int LangID)
            {
                return LangID == (int)Config.Language.DE ? ParamText_DE : ParamText_EN;
            }

            public string[] GetParamDatalist(int LangID)
            {
                return LangID == (int)Config.Language.DE && DataList_DE != null ? DataList_DE : DataList;
            }

            /// <summary>The factor of an adder that follows its K1 and K2 (their sum), else null.</summary>
            public Parameter GetDependAddiererFactorParameter()
            {
                if (Parent == null) return null;
                foreach (Parameter p in Parent.Parameters)
                    if (p != this && p.Name != "K1" && p.Name != "K2" && p.Name.StartsWith("K", StringComparison.OrdinalIgnoreCase)) return p;
                return null;
            }

            public void SetDependAddiererFactorValue()
            {
                Parameter f = GetDependAddiererFactorParameter();
                if (f == null || (Name != "K1" && Name != "K2")) return;
                double k1, k2;
                Parent.GetParameterValue("K1", out k1);
                Parent.GetParameterValue("K2", out k2);
                f.Val = k1 + k2;
            }

            /// <summary>After a new SAC resolution the limits are decoded again from the image.</summary>
            public void SetDependSACLimitValues()
            {
                if (Parent == null || Device.Cfg == null) return;
                Save();
                foreach (Parameter p in Parent.Parameters)
                    if (p != this && p.Name.StartsWith("Limit", StringComparison.OrdinalIgnoreCase))
                        p.Reload(Device.Cfg, false, false);
            }
        }
    }
}
