/*
 * Keeps a PLC program as a fixed table of 1024 code-line objects addressed by label, and converts
 * it between source text and packed 32-bit data. ParseLine removes all whitespace from a source
 * line and hands it to InterpretLine. The matcher methods read command prefixes and numbers from
 * such whitespace-free text, and the AddCmd methods store a command at its label in m_PlcCode.
 * CreateDataString and SetDataString move the m_PlcSyntaxCode table to and from pairs of UInt32
 * words. GetCheckSum derives the XOR and additive checksums and the fill level reported by
 * GetCompileResultString. PlcGetCodeText is called repeatedly to rebuild text line by line,
 * keeping its position in m_RenumState, nPrgLineCount and endReached between calls.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ALVERO.PLCC;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Enums;

using static Vendor.DriveServiceTool.PLCC.PLCCmd_V3;
namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd_V1 : IPLCCmd_Binary, IPLCCmdAscii
    {
        const int NOT_USED = 0;
        const int IS_USED = 1;
        /// <summary>
        /// Number of code lines that fit the output parameter area: 256 by default, otherwise half
        /// the parameter size capped at MAX_CODE_LINES.
        /// </summary>
        int m_MaxCodeLinesOutFile;

        public const int ADR_FACTOR = 1;
        int m_nParaSize = 512;

        int firstLabel = -1;

        const byte CMD_READY = 0;
        const byte CMD_TEXTDEF = 1;
        const byte CMD_PROGDEF = 2;

        const int RENUM_RESET = 0;

        const int RENUM_SET_PRG_LINE = 2;

        const byte JMP_PRG_P = 0;
        const byte JMP_PRG_H = 1;

        const int CODE_LINE_START = 0;
        const int MIN_ADR = 1;
        /// <summary>
        /// Recomputed on every read, so it follows MAX_ADR as the constructors change it; it is the
        /// slot AddCmdEnd writes and the divisor of the fill percentage.
        /// </summary>
        int CODE_LINE_END => (MAX_ADR + 1);
        ushort _maxAdr = 0;

        ushort MAX_ADR
        {
            get { return _maxAdr; }
            set { _maxAdr = value; }
        }

        const int MAX_CODE_LINES = 1024;
        /// <summary>
        /// The constructor fills both tables with the same instances per slot. AddCmd methods
        /// replace only the m_PlcCode entry, while SetDataString replaces both, so the tables can
        /// hold different objects at a slot.
        /// </summary>
        CodeLine_V1[] m_PlcCode = null;
        CodeLine_V1[] m_PlcSyntaxCode = null;

        string m_sProjName = "";

        int m_nCmdCountPrgEnd;
        const int m_nCmdCountPrgStart = 0;
        /// <summary>
        /// One text table per prefix in VAR_PREFIXES, keyed by a byte number; the constructor
        /// creates all of them empty.
        /// </summary>
        Dictionary<char, Dictionary<byte, String>> m_PlcText = new Dictionary<char, Dictionary<byte, String>>();
        /// <summary>
        /// Channel number to input name; keys are not in name order, so 14 to 16 continue the IS
        /// series after IS03 while 4 to 11 are IE names.
        /// </summary>
        Dictionary<byte, string> DigitalInputNames = new Dictionary<byte, string>()
        {
            {0, "IS00" }, {1, "IS01" }, {2, "IS02" }, {3, "IS03" }, {14, "IS04"}, {15, "IS05"}, {16, "IS06" },
            {4, "IE00" }, {5, "IE01" }, {6, "IE02" }, {7, "IE03" }, {8, "IE04" }, {9, "IE05" }, {10, "IE06" }, {11, "IE07"},
            {12, "IA0" }, {13, "IA1" },
        };


        /// <summary>
        /// Channel number to output name; 9 to 11 continue the OS series after OS02.
        /// </summary>
        Dictionary<byte, string> DigitalOutputNames = new Dictionary<byte, string>()
        {
            {0, "OS00" }, {1, "OS01" }, {2, "OS02" }, { 9, "OS03"}, { 10, "OS04" }, {11, "OS05" },
            {3, "OE00" }, {4, "OE01" }, {5, "OE02" }, {6, "OE03" }, {7, "OV00" }, {8, "OV01" },
         };



        int nPrgLineCount;
        int nPrgStart;

        int m_RenumState;

        /// <summary>
        /// Set when PlcGetCodeText has returned "END", so the next call returns false instead of
        /// repeating it.
        /// </summary>
        bool endReached = false;

        // Command Stack
        byte m_CmdState;

        bool m_bTextIsDefined = false;

        public PLCCmd_V1()
        {
            MAX_ADR = 512;
            m_MaxCodeLinesOutFile = 256;
            foreach (char prefix in VAR_PREFIXES) {
                m_PlcText.Add(prefix, new Dictionary<byte, string>());
            }

            m_PlcCode = new CodeLine_V1[MAX_CODE_LINES];
            m_PlcSyntaxCode = new CodeLine_V1[MAX_CODE_LINES];
            for (int i = 0; i < MAX_CODE_LINES; i++)
            {
                // Each slot gets one empty line object referenced by both tables.
                m_PlcSyntaxCode[i] = m_PlcCode[i] = new CodeLine_V1();
            }
        }

        /// <summary>
        /// Example: nParaSize 512 gives half 256, so 256 output lines and MAX_ADR 254; nParaSize
        /// 4096 gives half 2048, capped at 1024, so MAX_ADR 1022 and CODE_LINE_END 1023, the last
        /// slot.
        /// </summary>
        public PLCCmd_V1(int nParaSize) : this()
        {
            m_nParaSize = nParaSize;
            int nHalfParaSize = nParaSize >> 1;
            int nMaxCodeLines = MAX_CODE_LINES;
            m_MaxCodeLinesOutFile = (nHalfParaSize > nMaxCodeLines) ? nMaxCodeLines : nHalfParaSize;
            // Convert.ToUInt16 throws OverflowException when the value is negative, which happens
            // for nParaSize below 4.
            MAX_ADR = System.Convert.ToUInt16(m_MaxCodeLinesOutFile - 2);
        }

        /// <summary>
        /// Splits the float's bits into low and high words and writes them back high word first,
        /// swapping the halves. Example on a little-endian host: 1.0f has bits 0x3F800000, so LW
        /// 0x0000 and HW 0x3F80 come back as 0x00003F80.
        /// </summary>
        int SwapWords(float f)
        {
            UInt16 LW, HW;
            ToUint16(f, out LW, out HW);
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(HW);
            bw.Write(LW);
            return BitConverter.ToInt32(ms.ToArray(), 0);
        }

        /// <summary>
        /// Inverse of the float overload: 0x00003F80 splits into LW 0x3F80 and HW 0x0000, is
        /// written as 0x3F800000 and read back as 1.0f.
        /// </summary>
        float SwapWords(int i)
        {
            UInt16 LW, HW;
            ToUint16(i, out LW, out HW);
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(HW);
            bw.Write(LW);
            return BitConverter.ToSingle(ms.ToArray(), 0);
        }

        /// <summary>
        /// BinaryWriter writes little-endian, so on a little-endian host the result is LW | HW
        /// &lt;&lt; 16; LW 0x1234 and HW 0xABCD give 0xABCD1234.
        /// </summary>
        UInt32 ToUint32(UInt16 LW, UInt16 HW)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(LW);
            bw.Write(HW);
            return BitConverter.ToUInt32(ms.ToArray(), 0);
        }

        /// <summary>
        /// BinaryReader reads little-endian, so on a little-endian host LW is the low 16 bits of DW
        /// and HW the high 16 bits.
        /// </summary>
        void ToUint16(uint DW, out UInt16 LW, out UInt16 HW)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(BitConverter.GetBytes(DW)));
            LW = br.ReadUInt16();
            HW = br.ReadUInt16();
        }

        /// <summary>
        /// Same split as the out overload, returned as [low, high].
        /// </summary>
        public UInt16[] ToUint16(uint DW)
        {
            UInt16[] DataU16 = new UInt16[2];
            BinaryReader br = new BinaryReader(new MemoryStream(BitConverter.GetBytes(DW)));
            DataU16[0] = br.ReadUInt16();
            DataU16[1] = br.ReadUInt16();
            return DataU16;
        }

        void ToUint16(Int32 I, out UInt16 LW, out UInt16 HW)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(BitConverter.GetBytes(I)));
            LW = br.ReadUInt16();
            HW = br.ReadUInt16();
        }

        void ToUint16(float f, out UInt16 LW, out UInt16 HW)
        {
            BinaryReader br = new BinaryReader(new MemoryStream(BitConverter.GetBytes(f)));
            LW = br.ReadUInt16();
            HW = br.ReadUInt16();
        }

        #region AddCmds

        /// <summary>
        /// Like the other AddCmd methods, builds a new command object, stores it at index Label and
        /// sets NextAdr to that same label. Labels at or beyond the table size are rejected with
        /// MAX_CMD_LINES and nothing is stored.
        /// </summary>
        PLCerr.ErrorCode AddCmdJmp(uint LineNr, ushort Label, byte Opcode, byte Val1_U8, ushort JmpAdr, byte Val2_U8, byte Val3_U8)
        {
            if (m_PlcCode.Length <= Label) return PLCerr.ErrorCode.MAX_CMD_LINES;

            jmp_V1 cmd = new jmp_V1();
            cmd.StructType = 1;
            // The array holds a reference, so filling the fields after storing still changes the
            // stored command; only m_PlcCode is updated, not m_PlcSyntaxCode.
            m_PlcCode[Label] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = Label;
            cmd.Opcode = Opcode;
            cmd.JmpAdr = JmpAdr;
            cmd.Val1_U8 = Val1_U8;
            cmd.Val2_U8 = Val2_U8;
            cmd.Val3_U8 = Val3_U8;
            cmd.IsUsed = IS_USED;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        PLCerr.ErrorCode AddCmdSet(uint LineNr, ushort Label, byte Opcode, byte StoreValU8, ushort Val_U16, byte Val1_U8, byte Val2_U8)
        {
            if (m_PlcCode.Length <= Label) return PLCerr.ErrorCode.MAX_CMD_LINES;

            set_V1 cmd = new set_V1();
            cmd.StructType = 2;
            m_PlcCode[Label] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = Label;
            cmd.Opcode = Opcode;
            cmd.StoreValU8 = StoreValU8;
            cmd.Val_U16 = Val_U16;
            cmd.Val1_U8 = Val1_U8;
            cmd.Val2_U8 = Val2_U8;
            cmd.IsUsed = IS_USED;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        PLCerr.ErrorCode AddCmdPos(uint LineNr, ushort Label, byte Opcode, byte Val1_U8, byte Val2_U8, byte Val3_U8, byte Val4_U8, byte Val5_U8)
        {
            if (m_PlcCode.Length <= Label) return PLCerr.ErrorCode.MAX_CMD_LINES;

            pos_V1 cmd = new pos_V1();
            cmd.StructType = 2;
            m_PlcCode[Label] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = Label;
            cmd.Opcode = Opcode;
            cmd.Val1_U8 = Val1_U8;
            cmd.Val2_U8 = Val2_U8;
            cmd.Val3_U8 = Val3_U8;
            cmd.Val4_U8 = Val4_U8;
            cmd.Val5_U8 = Val5_U8;
            cmd.IsUsed = IS_USED;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        PLCerr.ErrorCode AddCmdSet32(uint LineNr, ushort Label, byte Opcode, byte StoreValU8, Int32 Val32)
        {
            if (m_PlcCode.Length <= Label) return PLCerr.ErrorCode.MAX_CMD_LINES;

            set_32_V1 cmd = new set_32_V1();
            cmd.StructType = 3;
            m_PlcCode[Label] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = Label;
            cmd.Opcode = Opcode;
            cmd.StoreValU8 = StoreValU8;
            cmd.Val32 = Val32;
            cmd.IsUsed = IS_USED;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        PLCerr.ErrorCode AddCmdWait(uint LineNr, ushort Label, byte Opcode, byte WaitValU8, UInt32 Val32)
        {
            if (m_PlcCode.Length <= Label) return PLCerr.ErrorCode.MAX_CMD_LINES;

            wait_V1 cmd = new wait_V1();
            cmd.StructType = 4;
            m_PlcCode[Label] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = Label;
            cmd.Opcode = Opcode;
            cmd.WaitValU8 = WaitValU8;
            cmd.Val32 = Val32;
            cmd.IsUsed = IS_USED;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        /// <summary>
        /// Stores a jump whose NextAdr and JmpAdr both point at CODE_LINE_END itself, with no
        /// bounds check. With MAX_ADR 512 it lands in slot 513; from the sized constructor it is at
        /// most 1023, inside the 1024-slot table.
        /// </summary>
        PLCerr.ErrorCode AddCmdEnd(uint LineNr)
        {
            jmp_V1 cmd = new jmp_V1();
            cmd.StructType = 1;
            m_PlcCode[CODE_LINE_END] = cmd;
            cmd.LineNr = LineNr;
            cmd.NextAdr = (ushort)(CODE_LINE_END);
            cmd.Opcode = 2;
            cmd.JmpAdr = (ushort)(CODE_LINE_END);
            cmd.IsUsed = IS_USED;
            // Records the full table size (1024), not the index of the end line.
            m_nCmdCountPrgEnd = m_PlcCode.Length;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        #endregion

        #region GetCmds

        /// <summary>
        /// Prefix test at pos that advances pos past cmd only on a match. Substring throws when pos
        /// is beyond the line's length; at pos equal to the length the remainder is empty.
        /// </summary>
        bool bIsPlcCmd(string line, ref int pos, string cmd)
        {
            if (!line.Substring(pos).StartsWith(cmd))
                return false;

            pos += cmd.Length;
            return true;
        }

        /// <summary>
        /// The first table entry whose Cmd matches wins, so an entry whose Cmd is a prefix of a
        /// later one hides it. The number after the command must lie in that entry's Min to Max, or
        /// the entry's own ErrorCode is returned. No match returns FALSE with all outputs 0.
        /// </summary>
        PLCerr.ErrorCode nIsPlcCmd_SET_JMP_M_Tab(List<_SET_M_t> M_Tab,
                             string line, ref int pos, out byte Opcode, out byte Num, out byte LogOp)
        {
            Opcode = 0;
            Num = 0;
            LogOp = 0;
            foreach (_SET_M_t set_M in M_Tab)
            {
                if (bIsPlcCmd(line, ref pos, set_M.Cmd))
                {
                    if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num, set_M.Min, set_M.Max)) 
                        return set_M.ErrorCode;
                    // An entry with a Tab translates the typed number into a table value instead
                    // of using it directly.
                    if (set_M.Tab != null) Num = set_M.Tab[Num];
                    Opcode = set_M.Opcode;
                    LogOp = set_M.LogOp;
                    return PLCerr.ErrorCode.NO_ERROR;
                }
            }
            return PLCerr.ErrorCode.FALSE;
        }

        /// <summary>
        /// Num is the index of the first matching string, so table order decides between
        /// overlapping prefixes.
        /// </summary>
        bool bIsPlcCmd_M_STA_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < M_STA_Tab.Length; i++)
            {
                if (line.Substring(pos).StartsWith(M_STA_Tab[i]))
                {
                    pos += M_STA_Tab[i].Length;
                    Num = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches "SET&lt;InCmd&gt;=F" and returns the entry's Idx field, not its position in the
        /// table.
        /// </summary>
        bool bIsPlcCmd_SPEC_VAL_F_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < SPEC_VAL_F_Tab.Count; i++)
            {
                string cmd = string.Format("SET{0}=F", SPEC_VAL_F_Tab[i].InCmd);
                if (line.Substring(pos).StartsWith(cmd))
                {
                    pos += cmd.Length;
                    Num = SPEC_VAL_F_Tab[i].Idx;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as the F variant but with "SET&lt;InCmd&gt;=H".
        /// </summary>
        bool bIsPlcCmd_SPEC_VAL_H_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            foreach(_SPEC_VAL_t val in SPEC_VAL_H_Tab)
            {
                string cmd = string.Format("SET{0}=H", val.InCmd);
                if (line.Substring(pos).StartsWith(cmd))
                {
                    pos += cmd.Length;
                    Num = val.Idx;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches "SET&lt;name&gt;=" and returns the table position.
        /// </summary>
        bool bIsPlcCmd_STU_M_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < STU_M_Tab.Length; i++)
            {
                string cmd = string.Format("SET{0}=", STU_M_Tab[i]);
                if (line.Substring(pos).StartsWith(cmd))
                {
                    pos += cmd.Length;
                    Num = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches "=&lt;name&gt;" and returns the table position.
        /// </summary>
        bool bIsPlcCmd_F_VAL_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < F_VAL_Tab.Length; i++)
            {
                string cmd = string.Format("={0}", F_VAL_Tab[i]);
                if (line.Substring(pos).StartsWith(cmd))
                {
                    pos += cmd.Length;
                    Num = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches "=&lt;InCmd&gt;" and returns the entry's Idx field.
        /// </summary>
        bool bIsPlcCmd_H_VAL_Tab(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < H_VAL_Tab.Count; i++)
            {
                string cmd = string.Format("={0}", H_VAL_Tab[i].InCmd);
                if (line.Substring(pos).StartsWith(cmd))
                {
                    pos += cmd.Length;
                    Num = H_VAL_Tab[i].Idx;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the position of the first matching operator string, so a longer operator sharing
        /// a prefix with a shorter one must come earlier in the table.
        /// </summary>
        bool bIsPlcCmd_LOGOP_H(string line, ref int pos, out byte LogOpNumber)
        {
            LogOpNumber = 0;
            for (byte i = 0; i < LOGOP_H_Tab.Length; i++)
            {
                if (line.Substring(pos).StartsWith(LOGOP_H_Tab[i]))
                {
                    pos += LOGOP_H_Tab[i].Length;
                    LogOpNumber = i;
                    return true;
                }
            }
            return false;
        }

        bool bIsPlcCmd_LOGOP_F(string line, ref int pos, out byte Num)
        {
            Num = 0;
            for (byte i = 0; i < LOGOP_F_Tab.Length; i++)
            {
                if (line.Substring(pos).StartsWith(LOGOP_F_Tab[i]))
                {
                    pos += LOGOP_F_Tab[i].Length;
                    Num = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads a first number, then optionally VH with a number, after which AH, DH and JH may
        /// follow in that order; AH may be skipped, and DH requires AH. Every number must be 0 to
        /// 127. Example: "5VH10JH3" gives Num1 5, Num2 10, Num5 3 and leaves Num3 and Num4 at 255.
        /// </summary>
        PLCerr.ErrorCode nIsPlcCmd_GO_W_A_R_RT(string line, ref int pos,
                                               out byte Num1, out byte Num2, out byte Num3, out byte Num4, out byte Num5)
        {
            // Outputs that were not given stay at 255, which the Write methods treat as absent.
            const byte NO_ARG = 255;
            Num1 = Num2 = Num3 = Num4 = Num5 = NO_ARG;

            if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num1, 0, 127)) 
                return PLCerr.ErrorCode.INT_NUMBER;
            if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
            if (bIsPlcCmd(line, ref pos, "VH"))
            {
                if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num2, 0, 127))
                    return PLCerr.ErrorCode.INT_NUMBER;
                if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                if (bIsPlcCmd(line, ref pos, "AH"))
                {
                    if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num3, 0, 127))
                        return PLCerr.ErrorCode.INT_NUMBER;
                    if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                    if (bIsPlcCmd(line, ref pos, "DH"))
                    {
                        if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num4, 0, 127))
                            return PLCerr.ErrorCode.INT_NUMBER;
                        if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                        if (bIsPlcCmd(line, ref pos, "JH"))
                        {
                            if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                                return PLCerr.ErrorCode.INT_NUMBER;
                            if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                        }
                    }
                    else if (bIsPlcCmd(line, ref pos, "JH"))
                    {
                        if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                            return PLCerr.ErrorCode.INT_NUMBER;
                        if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                    }
                }
                else if (bIsPlcCmd(line, ref pos, "JH"))
                {
                    if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                        return PLCerr.ErrorCode.INT_NUMBER;
                    if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                }
            }
            // Reached when text remains after a number and does not start the next allowed
            // keyword, for example "5AH3", which lacks VH.
            return PLCerr.ErrorCode.GO_OPERATION;
        }

        /// <summary>
        /// Like the GO_W form, but the first number goes into Num2 and Num1 stays 255. AH, DH and
        /// JH may follow, with JH also allowed right after the first number. Example: "20AH5" gives
        /// Num2 20 and Num3 5.
        /// </summary>
        PLCerr.ErrorCode nIsPlcCmd_GO_V(string line, ref int pos,
                                        out byte Num1, out byte Num2, out byte Num3, out byte Num4, out byte Num5)
        {
            const byte NO_ARG = 255;
            Num1 = Num2 = Num3 = Num4 = Num5 = NO_ARG;

            if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num2, 0, 127))
                return PLCerr.ErrorCode.INT_NUMBER;
            if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
            if (bIsPlcCmd(line, ref pos, "AH"))
            {
                if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num3, 0, 127))
                    return PLCerr.ErrorCode.INT_NUMBER;
                if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                if (bIsPlcCmd(line, ref pos, "DH"))
                {
                    if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num4, 0, 127))
                        return PLCerr.ErrorCode.INT_NUMBER;
                    if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                    if (bIsPlcCmd(line, ref pos, "JH"))
                    {
                        if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                            return PLCerr.ErrorCode.INT_NUMBER;
                        if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                    }
                }
                else if (bIsPlcCmd(line, ref pos, "JH"))
                {
                    if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                        return PLCerr.ErrorCode.INT_NUMBER;
                    if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
                }
            }
            else if (bIsPlcCmd(line, ref pos, "JH"))
            {
                if (!LineHelper.ReadDecimalNumber<byte>(line, ref pos, out Num5, 0, 127))
                    return PLCerr.ErrorCode.INT_NUMBER;
                if (line.Length == pos) return PLCerr.ErrorCode.NO_ERROR;
            }
            return PLCerr.ErrorCode.GO_OPERATION;
        }

        /// <summary>
        /// Writes each given part as a letter, a space, H and three zero-padded digits, with no
        /// separator between parts; V_H 10 and J_H 3 give "V H010J H003".
        /// </summary>
        string Write_GO_W_A_R_RT(byte V_H, byte A_H, byte D_H, byte J_H)
        {
            string text = "";
            if (V_H != 255) text += string.Format("V H{0:D3}", V_H);
            if (A_H != 255) text += string.Format("A H{0:D3}", A_H);
            if (D_H != 255) text += string.Format("D H{0:D3}", D_H);
            if (J_H != 255) text += string.Format("J H{0:D3}", J_H);
            return text;
        }

        string Write_GO_V(byte A_H, byte D_H, byte J_H)
        {
            string text = "";
            if (A_H != 255) text += string.Format("A H{0:D3}", A_H);
            if (D_H != 255) text += string.Format("D H{0:D3}", D_H);
            if (J_H != 255) text += string.Format("J H{0:D3}", J_H);
            return text;
        }
        #endregion

        public UInt32[] CreateDataString()
        {
            List<UInt32> Data = new List<UInt32>();
            for (int t = 0; t < MAX_ADR; t++)
            {
                Data.Add(ToUint32(m_PlcSyntaxCode[t].ReadAs_u16(0), m_PlcSyntaxCode[t].ReadAs_u16(1)));
                Data.Add(ToUint32(m_PlcSyntaxCode[t].ReadAs_u16(2), m_PlcSyntaxCode[t].ReadAs_u16(3)));
            }

            return Data.ToArray();
        }

        /// <summary>
        /// Consumes two values per line, stopping at MAX_ADR lines or when Data runs out; slots not
        /// reached keep their previous contents.
        /// </summary>
        public void SetDataString(uint[] Data)
        {
            uint[] Data32 = new uint[2];
            for (int pos = 0, i = 0; pos < MAX_ADR && i < Data.Length; pos++)
            {
                Data32[0] = Data[i++];
                Data32[1] = Data[i++];
                // One new object per slot, referenced by both tables.
                m_PlcCode[pos] = m_PlcSyntaxCode[pos] = new CodeLine_V1(Data32);
                // A line counts as used when its opcode is non-zero.
                if (m_PlcCode[pos].Opcode != NOT_USED)
                    m_PlcCode[pos].IsUsed = m_PlcSyntaxCode[pos].IsUsed = IS_USED;
            }
        }
        

        /// <summary>
        /// Scans all 1024 slots of m_PlcCode, not just up to MAX_ADR, folding each line's four
        /// 16-bit words into an XOR and a sum.
        /// </summary>
        void GetCheckSum(out UInt16 nXor, out UInt16 nAdd, out double lfPercent, out int nLineCount)
        {
            nXor = 0;
            nAdd = 0;
            int t = 0;
            for (int i = 0; i < MAX_CODE_LINES; i++)
            {
                if (m_PlcCode[i].IsUsed == IS_USED) t++;
                for (int j = 0; j < 4; j++)
                {
                    nXor ^= m_PlcCode[i].ReadAs_u16(j);
                    // The ushort sum wraps modulo 65536.
                    nAdd += m_PlcCode[i].ReadAs_u16(j);
                }
            }
            // Two lines are left out of the count once more than one line is used; a count of 0 or
            // 1 is kept as is.
            if (t > 1) t -= 2;
            nLineCount = t;
            // Example: 102 used lines with MAX_ADR 254 gives 100 lines over CODE_LINE_END 255,
            // about 39.2%.
            lfPercent = System.Convert.ToDouble(t) / System.Convert.ToDouble(CODE_LINE_END) * 100;
        }

        public string GetCompileResultString()
        {
            UInt16 nXor, nAdd;
            double percent; int t;
            GetCheckSum(out nXor, out nAdd, out percent, out t);
            // Format index 1 (the sum) is printed first as XADD, then index 0 (the XOR); the
            // denominator shown is MAX_ADR, while the percent divides by MAX_ADR + 1.
            return (string.Format("XADD = 0x{1:X4}, XOR = 0x{0:X4}  - {2:f1}% ({3}/{4})", nXor, nAdd, percent, t, GetMaxCmdCount()));
        }


        public double GetRelativeUsedProgMemSize()
        {
            UInt16 nXor, nAdd;
            double lfProzent; int nLineCount;
            GetCheckSum(out nXor, out nAdd, out lfProzent, out nLineCount);
            return lfProzent;
        }

        public int GetMaxCmdCount()
        {
            return MAX_ADR;
        }


        public int GetMaxAddress
        {
            get { return MAX_ADR; }
        }

        /// <summary>
        /// Each call yields the text of the next used line of m_PlcSyntaxCode with its source line
        /// number. After the last line it yields "END" once, and then false.
        /// </summary>
        public bool PlcGetCodeText(out string sPlcCmd, out UInt32 nLine, out PLCerr.ErrorCode nID)
        {
            nID = PLCerr.ErrorCode.NO_ERROR;
            sPlcCmd = "";
            nLine = 0;
            // Start
            if (m_RenumState == RENUM_RESET)
            {
                nPrgLineCount = 1;
                m_RenumState = RENUM_SET_PRG_LINE;
                endReached = false;
            }

            // End
            if (nPrgLineCount >= MAX_ADR)
            {
                if (endReached)
                {
                    return false;
                }

                endReached = true;
                sPlcCmd = "END";
                return true;
            }



            // Skips unused slots; running off the end of the table is treated like reaching
            // MAX_ADR.
            while (m_PlcSyntaxCode[nPrgLineCount].IsUsed != IS_USED)
            {
                nPrgLineCount++;
                if (m_PlcSyntaxCode.Length == (nPrgLineCount))
                {
                    if (endReached)
                    {
                        return false;
                    }

                    endReached = true;
                    sPlcCmd = "END";
                    return true;
                }
            }

            // A line whose text cannot be built still returns true, with nID set to ERR_RENUM, so
            // the caller must check nID.
            if (!PlcGetCmdText(out sPlcCmd, nPrgLineCount, (uint)nPrgStart, 1))
            {
                nID = PLCerr.ErrorCode.ERR_RENUM;
            }
            // Read before advancing, so nLine belongs to the line just returned.
            nLine = m_PlcSyntaxCode[nPrgLineCount].LineNr;
            nPrgLineCount++;

            return true;
        }

        public void ReadDataString(string data)
        {
        }

        public void ResetData()
        {
        }

        /// <summary>
        /// Any exception, including one from a null sLine, is caught and turned into
        /// INTERNAL_ERROR, so the caller only ever sees an error code.
        /// </summary>
        public PLCerr.ErrorCode ParseLine(string sLine, ref uint pLine)
        {
            try
            {
                sLine = sLine.Trim();
                string seps = " \t\r\n";
                var charSeps = seps.ToCharArray();
                // Spaces, tabs and line breaks are removed everywhere, not only at the ends, so
                // "SET M 1" reaches InterpretLine as "SETM1"; the matchers above rely on text
                // without gaps.
                string trimedLine = new string(
                  sLine.ToCharArray()
                    .Where(character => !charSeps.Contains(character))
                    .ToArray());

                return InterpretLine(trimedLine, ref pLine);
            }
            catch (Exception e)
            {
                // The exception is logged as a warning rather than rethrown.
                BService.Instance.MessageCollection.AddWarning(e);
            }

            return PLCerr.ErrorCode.INTERNAL_ERROR;
        }

        public int MaxErrors { get { return 128; } }

        public int MaxPrograms { get { return 1; } }
    }
}
