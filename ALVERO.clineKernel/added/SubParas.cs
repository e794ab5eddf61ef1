// Added: the two sub parameter kinds of the cline drives that Para.cs lists and no file declared.
using System;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// An unsigned 16-bit fixed-point value (the drive's FIXPOINT16, e.g. the software version):
    /// 8 integer and 8 fractional bits.
    /// </summary>
    public class SubParaFixpoint16 : BSubParaUInt16
    {
        public SubParaFixpoint16() : base() { }

        public SubParaFixpoint16(uint id, string textId, ushort min, ushort max, ushort def)
            : base(id, textId, ShowTypes.Fixpoint16, min, max, def) { }

        public SubParaFixpoint16(uint id, string textId, string unit, ushort min, ushort max, ushort def)
            : base(id, textId, ShowTypes.Fixpoint16, unit, min, max, def) { }

        public static double ConvertToDouble(ushort codedValue)
        {
            return Math.Round(codedValue / 256.0, 4, MidpointRounding.AwayFromZero);
        }

        public static string ConvertToString(ushort codedValue)
        {
            return ConvertToDouble(codedValue).ToString(CultureInfo.InvariantCulture);
        }

        public static ushort ConvertToCoded(double value)
        {
            return Convert.ToUInt16(value * 256.0);
        }
    }

    /// <summary>
    /// The drive's error entry (ERR_STRUC, 32 bits): error number in bits 0..7, location in
    /// bits 8..15, operating time of the error in bits 16..31. The value texts name the errors.
    /// </summary>
    public class SubParaErrStruc : BSubParaUInt32
    {
        public SubParaErrStruc() : base() { }

        public SubParaErrStruc(uint id, string textId, string[] valueText, string[] valueIntro)
            : base(id, textId, ShowTypes.List, string.Empty, uint.MinValue, uint.MaxValue, 0)
        {
            SetValueText(valueText);
            ValueIntroArray = valueIntro;
        }

        /// <summary>Introductions of the error numbers, as read with the texts.</summary>
        public string[] ValueIntroArray { get; set; }

        public uint AsErrorId { get { return (uint)(AsUnsigned & 0xFF); } }
        public uint AsErrorLocation { get { return (uint)((AsUnsigned >> 8) & 0xFF); } }
        public uint AsErrorTime { get { return (uint)((AsUnsigned >> 16) & 0xFFFF); } }
    }
}
