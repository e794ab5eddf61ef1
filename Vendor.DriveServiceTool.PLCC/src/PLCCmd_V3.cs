/*
 * Turns drive PLC program text into fixed-size command lines and converts those lines to and from
 * 32-bit parameter words. ParseLine strips all whitespace before interpreting a line. The
 * bIsPlcCmd helpers each match a prefix at a shared position and move it past the match. The
 * AddCmd methods append typed records to m_PlcCode and stop once the list nears a limit derived
 * from m_nParaSize. CreateDataString and SetDataString pack and unpack m_PlcSyntaxCode as three
 * 16-bit halves per line, and GetCheckSum computes a CRC and usage figure over the same layout.
 * PlcGetCodeText is a state machine that, called repeatedly, walks program headers and returns one
 * text line per call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.PLCC
{
	/// <summary>
	/// Drive PLCC Get/SetPara functions
	/// </summary>
    public partial class PLCCmd_V3 : IPLCCmd_Binary, IPLCCmdAscii
    {
        #region Constructors

        /// <summary>
        /// Gives each character in VAR_PREFIXES its own empty number-to-text dictionary in
        /// m_PlcText, so later lookups by prefix find a dictionary instead of a missing key.
        /// </summary>
        public PLCCmd_V3()
        {
            //Create PLC Text buffer
            foreach (char type in VAR_PREFIXES)
            {
                this.m_PlcText.Add(type, new Dictionary<byte, string>());
            }
        }

        /// <summary>
        /// Chains to the default constructor first so m_PlcText is still set up, then replaces the
        /// 4096-word default memory size.
        /// </summary>
        public PLCCmd_V3(int MaxProgSize) : this()
        {
            this.m_nParaSize = MaxProgSize;
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Size of PLC parameter memory in 32-bit words; m_nPlcMaxCmdCount and the serializers
        /// derive their limits from it.
        /// </summary>
        private int m_nParaSize = 4096;
        /// <summary>
        /// Target of every AddCmd method; each record's StructType tells which layout it uses.
        /// </summary>
        private List<CodeLine_V3> m_PlcCode = new List<CodeLine_V3>();
        /// <summary>
        /// Line list that the serializers, checksum, CheckVersion and PlcGetCodeText read, and that
        /// SetDataString rebuilds.
        /// </summary>
        private List<CodeLine_V3> m_PlcSyntaxCode = new List<CodeLine_V3>();

        private string m_sProjName = "";
        /// <summary>
        /// Set by AddCmdPrg to the list count just after the header, and by AddCmdEnd (through
        /// m_nCmdCountPrgEnd below) to the count after the end line; AddCmdPrg resets the end value
        /// to 0.
        /// </summary>
        private int m_nCmdCountPrgStart = 0;
        private int m_nCmdCountPrgEnd = 0;
        private int m_nProgCount = -1; // 0-127
        /// <summary>
        /// Holds 127 slots, the same number MaxPrograms reports.
        /// </summary>
        private int[] m_nProgNewNum = new int[127];
        /// <summary>
        /// These five fields keep PlcGetCodeText's position between calls, so they must not be
        /// reset elsewhere while a listing is in progress.
        /// </summary>
        private int nPrgCount;
        private int nPrgLineCount;
        private int nPrgStart;
        private int nPrgEnd;
        private bool bFirstPrg;

        private bool m_bChkPrgCounter = true;
        //PLC Text
        private Dictionary<char, Dictionary<byte, string>> m_PlcText = new Dictionary<char, Dictionary<byte, string>>();
        //All Iputs 1bit
        private Dictionary<byte, string> DigitalInputNames = new Dictionary<byte, string>()
        {
            {0,"IS00" }, {1,"IS01" }, {2,"IS02" }, {3,"IS03" }, {14,"IS04" }, {15,"IS05" }, {16,"IS06" },
            {4,"IE00" }, {5,"IE01" }, {6,"IE02" }, {7,"IE03" }, {8,"IE04" }, {9,"IE05" }, {10,"IE06" }, {11,"IE07" },
            {12,"IA0" }, {13,"IA1" },
        };

        /// <summary>
        /// Maps output index to display name: keys 0 to 11, each once, with OS03 to OS05 on keys 9
        /// to 11 after the OE/OV group; the input map above likewise covers keys 0 to 16, with IS04
        /// to IS06 on 14 to 16.
        /// </summary>
        private Dictionary<byte, string> DigitalOutputNames = new Dictionary<byte, string>()
        {
            {0,"OS00" }, {1,"OS01" }, {2,"OS02" }, {9,"OS03" }, {10,"OS04" }, {11,"OS05" },
            {3,"OE00" }, {4,"OE01" }, {5,"OE02" }, {6,"OE03" }, {7,"OV00" }, {8,"OV01" },
        };

        #endregion

        #region Private Methods
        /// <summary>
        /// Maximum number of elements in the m_PlcCode list
        /// </summary>
        private int m_nPlcMaxCmdCount
        {
            get
            {
                // Each command line takes three 16-bit words (6 bytes) and each parameter word
                // holds 4 bytes, so the default 4096 gives 16384 / 6 = 2730 lines after integer
                // division.
                return (this.m_nParaSize * 4) / 6;
            }
        }

        /// <summary>
		/// Gets the get maximum address.
		/// </summary>
		/// <value>The maximum address.</value>
		public int GetMaxAddress
        {
            // Returns MAX_ADR, 65535.
            get { return MAX_ADR; }
        }
        /// <summary>
        /// WIN32 only BigEndian and LitteEndian conversion
        /// </summary>
        private int SwapWords(float f)
        {
            // Splits the float's bit pattern into low and high halves and writes the high half
            // first, so the result has its 16-bit halves swapped; 1.0f (bits 0x3F800000) becomes
            // 0x00003F80 on a little-endian machine.
            ushort usLW, usHW;
            this.ToUint16(f, out usLW, out usHW);
            MemoryStream mstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mstream);
            writer.Write(usHW);
            writer.Write(usLW);
            return BitConverter.ToInt32(mstream.ToArray(), 0);
        }
        /// <summary>
        /// WIN32 only BigEndian and LitteEndian conversion
        /// </summary>
        private float SwapWords(int i)
        {
            // Same swap in reverse, reinterpreting an int's bits as a float with its halves
            // exchanged.
            ushort usLW, usHW;
            this.ToUint16(i, out usLW, out usHW);
            MemoryStream mstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mstream);
            writer.Write(usHW);
            writer.Write(usLW);
            return BitConverter.ToSingle(mstream.ToArray(), 0);
        }

        private uint ToUint32(ushort LW, ushort HW)
        {
            MemoryStream mstream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(mstream);
            // BinaryWriter always writes little-endian, so LW lands in the low two bytes and, read
            // back by BitConverter on a little-endian machine, the result is LW + HW × 65536.
            writer.Write(LW);
            writer.Write(HW);
            return BitConverter.ToUInt32(mstream.ToArray(), 0); //WIN: little Endian
        }

        private void ToUint16(uint DW, out ushort LW, out ushort HW)
        {
            // Splits a 32-bit value into halves, low first; 0x12345678 gives LW 0x5678 and HW
            // 0x1234 on a little-endian machine.
            BinaryReader reader = new BinaryReader(new MemoryStream(BitConverter.GetBytes(DW))); //WIN: little Endian
            LW = reader.ReadUInt16();
            HW = reader.ReadUInt16();
        }
        public ushort[] ToUint16(uint DW)
        {
            // Array form of the split: index 0 is the low half, index 1 the high half, matching
            // the order ToUint32 expects.
            ushort[] Value = new ushort[2];
            BinaryReader reader = new BinaryReader(new MemoryStream(BitConverter.GetBytes(DW))); //WIN: little Endian
            Value[0] = reader.ReadUInt16();
            Value[1] = reader.ReadUInt16();
            return Value;
        }

        private void ToUint16(int I, out ushort LW, out ushort HW)
        {
            // Reinterprets the int's bits, so -1 yields 0xFFFF for both halves.
            BinaryReader reader = new BinaryReader(new MemoryStream(BitConverter.GetBytes(I)));
            LW = reader.ReadUInt16();
            HW = reader.ReadUInt16();
        }

        private void ToUint16(float f, out ushort LW, out ushort HW)
        {
            // Splits the raw IEEE bits of the float, not its numeric value.
            BinaryReader reader = new BinaryReader(new MemoryStream(BitConverter.GetBytes(f)));
            LW = reader.ReadUInt16();
            HW = reader.ReadUInt16();
        }

		#region Add Commandos to PLC

		private PLCerr.ErrorCode AddCmdPrg(uint LineNr, byte Opcode, byte PrgNum)
		{
            // All AddCmd methods share this test, so the list stops growing at one less than
            // m_nPlcMaxCmdCount, 2729 lines for the default size; nothing is added when
            // MAX_CMD_LINES is returned.
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            var line = new prg_V3((uint)LineNr, (byte)Opcode, (byte)PrgNum);
            // StructType 5 marks a program header; AddCmdEnd uses 6, jump 1, set and pos 2, set32
            // 3 and wait 4.
            line.StructType = 5;
            m_PlcCode.Add(line);
            // Records the list count right after the header was added.
            m_nCmdCountPrgStart = m_PlcCode.Count;
            m_nCmdCountPrgEnd = 0;
            return PLCerr.ErrorCode.NO_ERROR;
		}

		private PLCerr.ErrorCode AddCmdJmp(uint LineNr, ushort Label, byte Opcode, byte Val1_U8, ushort JmpAdr, byte Val2_U8, byte Val3_U8, byte IsEnd)
		{
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            // The record is added to the list before its fields are filled in.
            var line = new jmp_V3();
            line.StructType = 1;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.JmpAdr = JmpAdr;
            line.Val1_U8 = Val1_U8;
            line.Val2_U8 = Val2_U8;
            line.Val3_U8 = Val3_U8;
            line.IsEnd = IsEnd;
            return PLCerr.ErrorCode.NO_ERROR;
        }
		private PLCerr.ErrorCode AddCmdSet(uint LineNr, ushort Label, byte Opcode, byte StoreValU8, ushort Val_U16, byte Val1_U8, byte Val2_U8)
		{
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            var line = new set_V3();
            line.StructType = 2;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.StoreValU8 = StoreValU8;
            line.Val_U16 = Val_U16;
            line.Val1_U8 = Val1_U8;
            line.Val2_U8 = Val2_U8;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        private PLCerr.ErrorCode AddCmdPos(uint LineNr, ushort Label, byte Opcode, byte Val1_U8, byte Val2_U8, byte Val3_U8, byte Val4_U8, byte Val5_U8)
		{
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            var line = new pos_V3();
            line.StructType = 2;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.Val1_U8 = Val1_U8;
            line.Val2_U8 = Val2_U8;
            line.Val3_U8 = Val3_U8;
            line.Val4_U8 = Val4_U8;
            line.Val5_U8 = Val5_U8;
            return PLCerr.ErrorCode.NO_ERROR;
        }

        private PLCerr.ErrorCode AddCmdSet32(uint LineNr, ushort Label, byte Opcode, byte StoreValU8, int Val32)
        {
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            // Holds a full 32-bit operand in one record rather than splitting it over two 8-bit
            // fields.
            var line = new set_32_V3();
            line.StructType = 3;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.StoreValU8 = StoreValU8;
            line.Val32 = Val32;
            return PLCerr.ErrorCode.NO_ERROR;
        }
		private PLCerr.ErrorCode AddCmdWait(uint LineNr, ushort Label, byte Opcode, byte WaitValU8, uint Val32)
		{
            if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
            {
                return PLCerr.ErrorCode.MAX_CMD_LINES;
            }

            // The wait value is an unsigned 32-bit number, unlike AddCmdSet32's signed operand.
            var line = new wait_V3();
            line.StructType = 4;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.WaitValU8 = WaitValU8;
            line.Val32 = Val32;
            return PLCerr.ErrorCode.NO_ERROR;
        }

		private PLCerr.ErrorCode AddCmdEnd(uint LineNr, ushort Label, byte Opcode, byte Val1_U8, ushort JmpAdr, byte Val2_U8, byte Val3_U8)
		{
			if (m_PlcCode.Count + 1 >= m_nPlcMaxCmdCount)
			{
				return PLCerr.ErrorCode.MAX_CMD_LINES;
			}

            // Reuses the jump layout with StructType 6 and leaves IsEnd at its default.
            var line = new jmp_V3();
            line.StructType = 6;
            m_PlcCode.Add(line);
            line.LineNr = LineNr;
            line.Label = Label;
            line.Opcode = Opcode;
            line.JmpAdr = JmpAdr;
            line.Val1_U8 = Val1_U8;
            line.Val2_U8 = Val2_U8;
            line.Val3_U8 = Val3_U8;
            // Stores the count including this end line, the partner of m_nCmdCountPrgStart.
            this.m_nCmdCountPrgEnd = m_PlcCode.Count;
            return PLCerr.ErrorCode.NO_ERROR;
        }

		#endregion

		#region  Syntax Analyse Interpret

		/// <summary>
		/// Checks if plc command.
		/// </summary>
		/// <returns><c>true</c>, if plc command was ised, <c>false</c> otherwise.</returns>
		/// <param name="line">Line.</param>
		/// <param name="pos">Position.</param>
		/// <param name="cmd">Cmd.</param>
		private bool bIsPlcCmd(string line, ref int pos, string cmd)
		{
			// Matches only at pos and advances pos only on success, so a failed test leaves the
			// cursor where it was for the next candidate.
			if (!line.Substring(pos).StartsWith(cmd))
			{
				return false;
			}

			pos += cmd.Length;
			return true;
		}

		private PLCerr.ErrorCode nIsPlcCmd_SET_JMP_M_Tab(List<_SET_M_t> M_Tab, string line, ref int pos, out byte Opcode, out byte Num, out byte LogOp)
		{
			Opcode = LogOp = Num = 0;
			// Entries are tried in table order and the first whose command prefixes the rest of
			// the line wins, so a command that is a prefix of a longer one must come after it.
			foreach (_SET_M_t t in M_Tab)
			{
				if (bIsPlcCmd(line, ref pos, t.Cmd))
				{
					// By now pos is already past the command, so on an out-of-range number the
					// entry's own error code is returned with the cursor moved.
					if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num, t.Min, t.Max))
					{
						return t.ErrorCode;
					}

					// When the entry has a translation table, the parsed number is used as an
					// index into it and the table value replaces it.
					if (t.Tab != null)
					{
						Num = t.Tab[Num];
					}

					Opcode = t.Opcode;
					LogOp = t.LogOp;
					return PLCerr.ErrorCode.NO_ERROR;
				}
			}

			return PLCerr.ErrorCode.FALSE;
		}

		private bool bIsPlcCmd_M_STA_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			// Returns the matching position in M_STA_Tab, not a value stored in the table.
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

		private bool bIsPlcCmd_SPEC_VAL_F_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			for (byte i = 0; i < SPEC_VAL_F_Tab.Count; i++)
			{
				// Builds the pattern "SET", entry text, "=F" with no spaces, since ParseLine has
				// removed them; the returned number is the entry's Idx, not its position.
				string plcString = string.Format("SET{0}=F", SPEC_VAL_F_Tab[i].InCmd);
				if (line.Substring(pos).StartsWith(plcString))
				{
					pos += plcString.Length;
					Num = SPEC_VAL_F_Tab[i].Idx;
					return true;
				}
			}

			return false;
		}


		private bool bIsPlcCmd_SPEC_VAL_H_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			foreach (_SPEC_VAL_t t in SPEC_VAL_H_Tab)
			{
				// Same as the F variant but with "=H", again returning the entry's Idx.
				string plcString = string.Format("SET{0}=H", t.InCmd);
			
					if (line.Substring(pos).StartsWith(plcString))
				{
					pos += plcString.Length;
					Num = t.Idx;
					return true;
				}
			}

			return false;
		}

		private bool bIsPlcCmd_STU_M_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			for (byte i = 0; i < STU_M_Tab.Length; i++)
			{				
				// Pattern "SET" plus the table text plus "="; the result is the table position.
				string plcString = string.Format("SET{0}=", STU_M_Tab[i]);

				if (line.Substring(pos).StartsWith(plcString))
				{
					pos += plcString.Length;
					Num = i;
					return true;
				}
			}

			return false;
		}

		private bool bIsPlcCmd_F_VAL_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			for (byte i = 0; i < F_VAL_Tab.Length; i++)
			{
				// Matches an "=" followed by the table text and returns the position in F_VAL_Tab.
				string plcString = string.Format("={0}", F_VAL_Tab[i]);
				if (line.Substring(pos).StartsWith(plcString))
				{
					pos += plcString.Length;
					Num = i;
					return true;
				}
			}

			return false;
		}

		private bool bIsPlcCmd_H_VAL_Tab(string line, ref int pos, out byte Num)
		{
			Num = 0;
			for (byte i = 0; i < H_VAL_Tab.Count; i++)
			{
				// Like the F variant but returns the entry's Idx field instead of its position.
				string plcString = string.Format("={0}", H_VAL_Tab[i].InCmd);
				if (line.Substring(pos).StartsWith(plcString))
				{
					pos += plcString.Length;
					Num = H_VAL_Tab[i].Idx;
					return true;
				}
			}

			return false;
		}

		private bool bIsPlcCmd_LOGOP_H(string line, ref int pos, out byte LogOpNumber)
		{
			LogOpNumber = 0;
			// Returns the position in LOGOP_H_Tab; the F variant below works the same on
			// LOGOP_F_Tab.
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

		private bool bIsPlcCmd_LOGOP_F(string line, ref int pos, out byte Num)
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
		///      GOTO[LABEL][VH H###]
		///          [AH H###]
		///          [DH H###]
		///          [JH H###]
		/// </summary>
		private PLCerr.ErrorCode nIsPlcCmd_GO_W_A_R_RT(string line, ref int pos, out byte Num1, out byte Num2, out byte Num3, out byte Num4, out byte Num5)
		{
			// 255 marks a field as absent, the same marker Write_GO_W_A_R_RT tests for.
			Num1 = Num2 = Num3 = Num4 = Num5 = 255;
			if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num1, (byte)0, (byte)127))
			{
				return PLCerr.ErrorCode.INT_NUMBER;
			}

			if (line.Length == pos)
			{
				return PLCerr.ErrorCode.NO_ERROR;
			}

			// After the label only VH is accepted; AH and JH are taken only after a VH value, DH
			// only after an AH value, and any other leftover text ends in GO_OPERATION. "5VH12JH3"
			// gives Num1 5, Num2 12, Num5 3 and leaves Num3 and Num4 at 255.
			if (bIsPlcCmd(line, ref pos, "VH"))
			{
				if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num2, (byte)0, (byte)127))
				{
					return PLCerr.ErrorCode.INT_NUMBER;
				}

				if (line.Length == pos)
				{
					return PLCerr.ErrorCode.NO_ERROR;
				}

				if (bIsPlcCmd(line, ref pos, "AH"))
				{
					if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num3, (byte)0, (byte)127))
					{
						return PLCerr.ErrorCode.INT_NUMBER;
					}

					if (line.Length == pos)
					{
						return PLCerr.ErrorCode.NO_ERROR;
					}

					if (bIsPlcCmd(line, ref pos, "DH"))
					{
						if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num4, (byte)0, (byte)127))
						{
							return PLCerr.ErrorCode.INT_NUMBER;
						}

						if (line.Length == pos)
						{
							return PLCerr.ErrorCode.NO_ERROR;
						}

						if (bIsPlcCmd(line, ref pos, "JH"))
						{
							if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
							{
								return PLCerr.ErrorCode.INT_NUMBER;
							}

							if (line.Length == pos)
							{
								return PLCerr.ErrorCode.NO_ERROR;
							}
						}
					}
					else
						if (bIsPlcCmd(line, ref pos, "JH"))
					{
						// This JH follows AH when no DH was given.
						if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
						{
							return PLCerr.ErrorCode.INT_NUMBER;
						}

						if (line.Length == pos)
						{
							return PLCerr.ErrorCode.NO_ERROR;
						}
					}
				}
				else
					if (bIsPlcCmd(line, ref pos, "JH"))
				{
					// This JH follows VH directly, with AH and DH left absent.
					if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
					{
						return PLCerr.ErrorCode.INT_NUMBER;
					}

					if (line.Length == pos)
					{
						return PLCerr.ErrorCode.NO_ERROR;
					}
				}
			}

			// Reached when text remains that fits none of the accepted orders.
			return PLCerr.ErrorCode.GO_OPERATION;
		}

		/// <summary>
		///      GOSUB[LABEL][AH H###][DH H###][JH H###]
		/// </summary>
		private PLCerr.ErrorCode nIsPlcCmd_GO_V(string line, ref int pos, out byte Num1, out byte Num2, out byte Num3, out byte Num4, out byte Num5)
		{
			Num1 = Num2 = Num3 = Num4 = Num5 = 255;
			// The label goes into Num2, so Num1 always stays 255 for this form.
			if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num2, (byte)0, (byte)127))
			{
				return PLCerr.ErrorCode.INT_NUMBER;
			}

			if (line.Length == pos)
			{
				return PLCerr.ErrorCode.NO_ERROR;
			}

			// AH, then an optional DH, then an optional JH; JH may also follow the label directly.
			// "7AH3JH9" gives Num2 7, Num3 3 and Num5 9.
			if (bIsPlcCmd(line, ref pos, "AH"))
			{
				if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num3, (byte)0, (byte)127))
				{
					return PLCerr.ErrorCode.INT_NUMBER;
				}

				if (line.Length == pos)
				{
					return PLCerr.ErrorCode.NO_ERROR;
				}

				if (bIsPlcCmd(line, ref pos, "DH"))
				{
					if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num4, (byte)0, (byte)127))
					{
						return PLCerr.ErrorCode.INT_NUMBER;
					}

					if (line.Length == pos)
					{
						return PLCerr.ErrorCode.NO_ERROR;
					}

					if (bIsPlcCmd(line, ref pos, "JH"))
					{
						if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
						{
							return PLCerr.ErrorCode.INT_NUMBER;
						}

						if (line.Length == pos)
						{
							return PLCerr.ErrorCode.NO_ERROR;
						}
					}
				}
				else
					if (bIsPlcCmd(line, ref pos, "JH"))
				{
					if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
					{
						return PLCerr.ErrorCode.INT_NUMBER;
					}

					if (line.Length == pos)
					{
						return PLCerr.ErrorCode.NO_ERROR;
					}
				}
			}
			else
				if (bIsPlcCmd(line, ref pos, "JH"))
			{
				if (!LineHelper.ReadDecimalNumber(line, ref pos, out Num5, (byte)0, (byte)127))
				{
					return PLCerr.ErrorCode.INT_NUMBER;
				}

				if (line.Length == pos)
				{
					return PLCerr.ErrorCode.NO_ERROR;
				}
			}
			return PLCerr.ErrorCode.GO_OPERATION;
		}

		/// <summary>
		/// Writes the Sting GO W A R RT.
		///      GOTO[LABEL][VH H###]
		///          [AH H###]
		///          [DH H###]
		///          [JH H###]
		/// </summary>
		/// <returns>The GOA string.</returns>
		private string Write_GO_W_A_R_RT(byte V_H, byte A_H, byte D_H, byte J_H)
		{
			// Emits only fields not equal to 255, in V, A, D, J order, each with a three-digit
			// zero-padded number.
			string sLine = "";
			if (V_H != 255)
			{
				// 12 becomes "V H012"; once ParseLine strips the space this reads "VH012", the
				// form nIsPlcCmd_GO_W_A_R_RT accepts.
				sLine += string.Format("V H{0:D3}", V_H);
			}

			if (A_H != 255)
			{
				sLine += string.Format("A H{0:D3}", A_H);
			}

			if (D_H != 255)
			{
				sLine += string.Format("D H{0:D3}", D_H);
			}

			if (J_H != 255)
			{
				sLine += string.Format("J H{0:D3}", J_H);
			}

			return sLine;
		}

		/// <summary>
		/// Writes the Sting GO V.
		///      GOSUB[LABEL][AH H###][DH H###][JH H###]
		/// </summary>
		/// <returns>The Sting GO V.</returns>
		private string Write_GO_V(byte A_H, byte D_H, byte J_H)
		{
			// Same output as Write_GO_W_A_R_RT without the V field, matching the GOSUB form.
			string sLine = "";
			if (A_H != 255)
			{
				sLine += string.Format("A H{0:D3}", A_H);
			}

			if (D_H != 255)
			{
				sLine += string.Format("D H{0:D3}", D_H);
			}

			if (J_H != 255)
			{
				sLine += string.Format("J H{0:D3}", J_H);
			}

			return sLine;
		}

		
		/// <summary>
		/// Create all PLC-CmdLines to the DataString
		/// </summary>
		/// <returns>The PLC data string.</returns>
		public uint[] CreateDataString()
		{
			// Produces exactly m_nParaSize words whatever the line count, padding with zeros past
			// the last line.
			List < uint> Data = new List<uint>();

			int LineNr = 0, UsedProgWord = 0;
			ushort[] u16 = new ushort[2];

			//Copy <nPlcCmdLineCount> u32 (for 2 Words)
			for (int nPCLine = 0; nPCLine < m_nParaSize; nPCLine++)
			{
				for (int u16Item = 0; u16Item < 2; u16Item++)
				{
					if (LineNr < this.m_PlcSyntaxCode.Count)
					{
						// UsedProgWords picks which of a line's three halves to read in each step,
						// so both this method and SetDataString must walk it in the same order.
						u16[u16Item] = this.m_PlcSyntaxCode[LineNr].ReadAs_u16((int)UsedProgWords[UsedProgWord]);
					}
					else
					{
						u16[u16Item] = 0;
					}

					// Cycles 0, 1, 2 and moves to the next line after the third half; two lines
					// fill three words.
					if (UsedProgWord < 2)
					{
						UsedProgWord++;
					}
					else
					{
						UsedProgWord = 0;
						LineNr++;
					}
				}
				Data.Add(this.ToUint32(u16[0], u16[1]));
			}
			return Data.ToArray();
		}

		public void SetDataString(uint[] Data)
		{
			//Read <nPlcCmdLineCount> u32 Values and copy to Para
			int UsedProgWord = 0;
			m_PlcSyntaxCode.Clear();

			// Unpacks in the same half order CreateDataString uses, so a round trip rebuilds the
			// same lines.
			var line = new CodeLine_V3();
			foreach (var cmd in Data)
			{
				ushort[] u16 = this.ToUint16(cmd);
				//Copy Reg n to Reg m
				for (int u16Item = 0; u16Item < 2; u16Item++)
				{
					// Each word gives its low half first, then its high half, to successive
					// positions from UsedProgWords.
					line.WriteAs_u16((int)UsedProgWords[UsedProgWord], u16[u16Item]);

					if (UsedProgWord < 2)
					{
						UsedProgWord++;
					}
					else
					{
						UsedProgWord = 0;
						// A line is added only after its third half, so a trailing line that is
						// only partly filled is dropped. m_PlcSyntaxCode is cleared before the
						// lines are appended.
						m_PlcSyntaxCode.Add(line);
						line = new CodeLine_V3();
					}
				}
			}
		}

		/// <summary>
		/// Build the checksumm and add the actual usage Percentage
		/// </summary>
		private void GetCheckSum(out UInt32 nCrc, out double lfPercent, out int nLineCount)
		{
			// Both loops stop once every line has been read, so the buffer beyond the program
			// keeps its zero values.
			ushort[] u16 = new ushort[2];
			// The buffer holds at least 4096 words, more only when the program uses more, and all
			// of it goes into the CRC, so unused words count as zeros.
			uint[] BytesU32 = new uint[Math.Max(4096, Math.Min(m_nParaSize, (m_PlcSyntaxCode.Count * 3 + 1) / 2))];
			BytesU32.Initialize();

			nLineCount = 0;
			int UsedProgWord = 0;

			for (int nPCLine = 0; nPCLine < m_nParaSize && nLineCount < m_PlcSyntaxCode.Count; nPCLine++)
			{
				for (int u16Item = 0; u16Item < 2 && nLineCount < m_PlcSyntaxCode.Count; u16Item++)
				{
					u16[u16Item] = this.m_PlcSyntaxCode[nLineCount].ReadAs_u16((int)UsedProgWords[UsedProgWord]);
				

					if (UsedProgWord < 2)
					{
						UsedProgWord++;
					}
					else
					{
						UsedProgWord = 0;
						nLineCount++;
					}
				}

				// Combines the halves as low + high × 0xFFFF; with both at 65535 this is
				// 4294901760 + 65535 = 4294967295, which still fits in a uint.
				BytesU32[nPCLine] = u16[0] + ((uint)u16[1] * 0xFFffu);
			}

			BinaryWriter writer = new BinaryWriter(new MemoryStream());
			foreach (uint B in BytesU32)
			{
				// Each word is written in the machine's byte order through BitConverter.
				writer.Write(BitConverter.GetBytes(B));
			}

			nCrc = Crc32.Build(((MemoryStream)writer.BaseStream).ToArray());
			// Usage is relative to m_nPlcMaxCmdCount; 273 lines of 2730 give 10.0 percent.
			lfPercent = (double)nLineCount / this.m_nPlcMaxCmdCount * 100.00;
		}

		public string GetCompileResultString()
		{
			uint nCrc;
			double percent;
			int nLineCount;
			this.GetCheckSum(out nCrc, out percent, out nLineCount);
			// Produces "0x", eight uppercase hex digits, " CRC - ", the percentage to one decimal,
			// then used and maximum line counts in brackets.
			return string.Format("0x{0:X8} CRC - {1:f1}% ({2}/{3})", nCrc, percent, nLineCount, GetMaxCmdCount());
		}

		/// <summary>
		/// get Relative Used Prog-Mem Size
		/// </summary>
		/// <returns>The relative used prog mem size.</returns>
		public double GetRelativeUsedProgMemSize()
		{
			uint crc;
			double percent;
			int lineCount;
			this.GetCheckSum(out crc, out percent, out lineCount);
			return percent;
		}

		/// <summary>
		/// Get Max Command Count
		/// </summary>
		/// <returns>The max cmd count.</returns>
		public int GetMaxCmdCount()
		{
			// Same value as m_nPlcMaxCmdCount, 2730 for the default size.
			return this.m_nPlcMaxCmdCount;
		}

	    public bool PlcGetCodeText(out string sPlcCmd, out uint nLine, out PLCerr.ErrorCode nID)
	    {
	        // Callers loop until false; false with NO_ERROR means every program was listed, false
	        // with another code means a fault.
	        nID = PLCerr.ErrorCode.NO_ERROR;

	        sPlcCmd = "";
	        nLine = 0;

	        //Get PLC Text, first init all Senarios
	        if (m_RenumState == 0)
	        {
	            // Only state 0 starts a fresh listing; this method itself never sets the state
	            // back to 0.
	            nPrgCount = -1;
	            nPrgLineCount = 0;
	            bFirstPrg = true;
	        }

	        // Stops the listing once the line counter reaches the command limit; in state 1 this
	        // is a normal end, otherwise the end marker was never found.
	        if (nPrgLineCount >= m_nPlcMaxCmdCount)
	        {
	            if (m_RenumState != 1)
	            {
	                nID = PLCerr.ErrorCode.MISSING_PRG_END;
	            }

	            return false;
	        }

	        // sucht erste Programlinie
	        if (m_RenumState == 0 || m_RenumState == 1)
	        {
	            // Program headers are taken from the front of the list, one index per program; the
	            // first one must be opcode 174.
	            nPrgCount++;
                if (bFirstPrg)
                {
                    //empty line check
                    if (m_PlcSyntaxCode.Count == 0)
                    {
                        nID = PLCerr.ErrorCode.MISSING_PRG;
                        return false;
                    }

                    //Ignore zero opcode values
                    if (m_PlcSyntaxCode[nPrgCount].Opcode == 0)
                    {
                        nID = PLCerr.ErrorCode.MISSING_PRG;
                        return false;
                    }

                    if (m_PlcSyntaxCode[nPrgCount].Opcode != 174)
                    {
                        nID = PLCerr.ErrorCode.ERR_PRG_HEAD;
                        return false;
                    }
                    bFirstPrg = false;
                }

                // The first entry that is not a header ends the listing without an error.
                if (m_PlcSyntaxCode[nPrgCount].Opcode != 174)
                {
                    return false;
                }

                nPrgStart = m_PlcSyntaxCode[nPrgCount].To_prg().StartLabel;
	            nPrgEnd = m_PlcSyntaxCode[nPrgCount].To_prg().EndLabel;

	            // Header start and end labels must lie inside the command limit.
	            if (nPrgStart >= m_nPlcMaxCmdCount || nPrgEnd >= m_nPlcMaxCmdCount)
	            {
	                nID = PLCerr.ErrorCode.ERR_PRG_HEAD;
	                return false;
	            }

	        //Check All Lines, if in the range of the current program
	            int i = nPrgStart;
	            // Scans the program body; a jump whose JmpAdr equals the end label is marked as an
	            // end jump, and the scan stops at the first opcode 175.
	            for (; i <= nPrgEnd; i++)
	            {
	                if (m_PlcSyntaxCode[i].Opcode == 175)
	                {
	                    break;
	                }

                    // special for return function
                    if (m_PlcSyntaxCode[i].To_jmp().JmpAdr == (ushort)nPrgEnd)
	                {
	                    m_PlcSyntaxCode[i].To_jmp().IsEnd = (byte)1;
	                }
	            }

	            // The first 175 must sit exactly at the end label: an earlier one leaves i below
	            // it, and none at all leaves i one past it.
	            if (i != nPrgEnd)
	            {
	                nID = PLCerr.ErrorCode.ERR_PRG_HEAD;
	                return false;
	            }

	            //start of the prog cmd lines
	            nPrgLineCount = nPrgStart;
	            // The decremented start is passed to PlcGetCmdText below; nPrgLineCount already
	            // holds the first body line.
	            nPrgStart--;

	            //Print Programm start-text
	            if (!PlcGetCmdText(out sPlcCmd, nPrgCount, (UInt32) nPrgStart, 10))
	            {
	                // A text error is reported but the method still returns true, so the caller
	                // gets the line and the code together.
	                nID = PLCerr.ErrorCode.ERR_RENUM;
	            }

	            nLine = this.m_PlcSyntaxCode[nPrgCount].LineNr;

	            m_RenumState = 2;
        }
		    else if (m_RenumState == 2)
		    {
		        // Emits one body line per call, from the start label up to and including the end
		        // label.
		        if (!PlcGetCmdText(out sPlcCmd, nPrgLineCount, (UInt32) nPrgStart, 10))
		        {
		            nID = PLCerr.ErrorCode.ERR_RENUM;
		        }

		        nLine = this.m_PlcSyntaxCode[nPrgLineCount].LineNr;

		        // After the end line the state goes back to 1 so the next call looks for the next
		        // header.
		        if (nPrgLineCount == nPrgEnd)
		        {
		            m_RenumState = 1;
		        }
		        else
		        {
		            nPrgLineCount++;
		        }
		    }
		    else
		    {
		        // Any state other than 0, 1 or 2 is reported as an internal error.
		        nID = PLCerr.ErrorCode.INTERNAL_ERROR;
		        return false;
		    }

	        return true;
	    }	
				
        #endregion

        #endregion

        #region PLCCmd_V3 definitions

        public const int ADR_FACTOR = 10;

        //Types
        private const byte CMD_READY = 0;
		private const byte CMD_TEXTDEF = 1;
		private const byte CMD_PROGDEF = 2;

		//Others
		private const int RENUM_RESET = 0;
		/// <summary>
		/// These values match the literal states 0, 1 and 2 tested in PlcGetCodeText.
		/// </summary>
		private const int RENUM_SET_PRG_HEAD = 1;
		private const int RENUM_SET_PRG_LINE = 2;

		//PLCsetjmp
		private const byte JMP_PRG_P = 0;
		private const byte JMP_PRG_H = 1;

		//Plc range
		public const int MIN_ADR = 1;
		/// <summary>
		/// 65535, the largest value of a 16-bit address.
		/// </summary>
		public const int MAX_ADR = (0xFFFF);

		//State-Machine
		private int m_RenumState = RENUM_RESET;
		/// <summary>
		/// Starts at CMD_READY and RENUM_RESET, so the first PlcGetCodeText call begins a fresh
		/// listing.
		/// </summary>
		private byte m_CmdState = CMD_READY;
		private bool m_bTextIsDefined = false;

		#endregion

        #region IPLCCmdAscii

        /// <summary>
        /// Parses a line of PLC code.
        /// </summary>
        /// <returns>The line.</returns>
        /// <param name="sLine">Line.</param>
        /// <param name="pLine">Line nr.</param>
        public PLCerr.ErrorCode ParseLine(string sLine, ref uint pLine)
        {
            // Any exception, including the NullReferenceException from a null sLine, is caught and
            // logged as a warning, and INTERNAL_ERROR is returned.
            try
            {
                // remove all trailing and leading whitspaces
                sLine = sLine.Trim();
                // remove all whitespaces in the middle ... dirty
                var seps = " \t\r\n";
                // Removes spaces, tabs, CR and LF everywhere, so "GOTO 5 VH 12" reaches the
                // interpreter as "GOTO5VH12"; the matchers rely on this.
                var line = new string(sLine.ToCharArray()
                    .Where(character => !seps.ToCharArray().Contains(character))
                    .ToArray());

                return InterpretLine(line, ref pLine);
			}
			catch (Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				return PLCerr.ErrorCode.INTERNAL_ERROR;
			}
		}

		#endregion

		/// <summary>
		/// Check the version current CodeLines.
		/// </summary>
		public virtual bool CheckVersion()
        {
            // True when the first syntax line is the program-header opcode 174 that PlcGetCodeText
            // also requires; on an empty list the indexer throws ArgumentOutOfRangeException.
            return this.m_PlcSyntaxCode[0].Opcode == 174;
        }

        public int MaxErrors
        {
            get { return 128; }
        }

        public int MaxPrograms
        {
            // Matches the 127 slots of m_nProgNewNum.
            get { return 127; }
        }
    }
}
