// Written for a gap of this part: one entry of the CLASSID_DEF section of the PMT description
// (class id of a TOC struct, its names in the description, and its sub-structs).
using System.Collections.Generic;

namespace LorbeRex
{
    public class ClassID_Def
    {
        public int ID;
        public string Name = "";
        public string PMT_name = "";
        public string PMT_Cat = "";
        public string CStruct = "";
        public List<ClassID_Def> Sub_Struct = new List<ClassID_Def>();
    }

    /// <summary>The configuration image the tool edits, as loaded from the controller or a file.</summary>
    public class BinFileHandler
    {
        public byte[] Data { get; private set; }

        public BinFileHandler(byte[] data)
        {
            Data = data;
        }

        /// <summary>length bytes from offset on (zero where the image ends).</summary>
        public byte[] Getbytes(int offset, int length)
        {
            byte[] b = new byte[length];
            if (Data != null && offset < Data.Length)
                System.Array.Copy(Data, offset, b, 0, System.Math.Min(length, Data.Length - offset));
            return b;
        }

        /// <summary>bitLength bits (at most 32) of the image from byte offset, bit bitOffset on (little endian).</summary>
        public BitValue GetOffsetBit(int offset, int bitOffset, int bitLength)
        {
            ulong raw = 0;
            byte[] b = Getbytes(offset, 8);
            for (int i = 7; i >= 0; i--) raw = (raw << 8) | b[i];
            return new BitValue((uint)((raw >> bitOffset) & ((1UL << bitLength) - 1)));
        }

        public struct BitValue
        {
            public readonly uint Value;
            public BitValue(uint value) { Value = value; }
            public bool ToBool() { return Value != 0; }
        }
    }

    /// <summary>Binary data attached to a parameter.</summary>
    public class BinData
    {
        public byte[] Data;
    }

    /// <summary>Tab control of the main form.</summary>
    public class FixedTabControl : System.Windows.Forms.TabControl
    {
    }

    public partial class DialogForm
    {
        /// <summary>State of the password check that unlocks device commands.</summary>
        public enum Authenticate_States
        {
            None,
            Check,
            Allow,
            Deny,
            Lock
        }
    }
}
