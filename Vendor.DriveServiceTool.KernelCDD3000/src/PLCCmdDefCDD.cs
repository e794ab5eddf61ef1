using System;

namespace Vendor.DriveServiceTool.KernelCDD3000
{
    /// <summary>
    /// Definitions of runtime system commands.
    /// </summary>
    /// <remarks>
    /// Version History:
    /// 
    /// Version 2.00.00.00
    /// 
    /// Version 2.01.00.00: (2023-05-02)
    /// 
    ///     * Extended set of commands by SET_F_MATH_F ( ABS F, SQRT F, LOG F, SIN F, COS F, EXP F, POW F F ).
    /// </remarks>
    public class PLCCmdDefCDD
    {
        /// <summary>
        /// Byte-sized boolean flags for command fields, so they can sit in a byte operand slot
        /// where a C# bool cannot.
        /// </summary>
        public const byte FALSE             = 0;
        public const byte TRUE              = 1;

        /// <summary>
        /// Hard upper bound on a PLC program's size; the default below applies unless a larger
        /// limit is chosen.
        /// </summary>
        public const int PLC_MAX_PARA_SIZE  = 4096;                         // maximum possible pgm size (for binary ...)
        public const int PLC_MAX_PARA_SIZE_DEFAULT = 747;                   // default maximum possible pgm size (BL-150)

        /// <summary>
        /// Q16 fixed-point upper limit, kept 262143 (2^18 - 1) below Int32.MaxValue, so 2147483647
        /// - 262143 = 2147221504.
        /// </summary>
        public const int I32Q16_MaxValue    = Int32.MaxValue - 262143;
        /// <summary>
        /// Q16 lower limit, kept 262144 (2^18) above Int32.MinValue, so -2147483648 + 262144 =
        /// -2147221504; the range is symmetric about zero.
        /// </summary>
        public const int I32Q16_MinValue    = Int32.MinValue + 262144;

        /// <summary>
        /// Valid shift counts for the SHL/SHR commands, inclusive on both ends; 32 is allowed here
        /// although it equals the full width of a 32-bit value.
        /// </summary>
        public const int MIN_SHIFT          = 0;                            // range shift
        public const int MAX_SHIFT          = 32;                           // range shift

        /// <summary>
        /// P parameter numbers start at 1, so 0 is outside the range.
        /// </summary>
        public const int MIN_PARANR         = 1;                            // range P-Parameternummer
        public const int MAX_PARANR         = 999;                          // range P-Parameternummer

        public const int MIN_PARAIDX        = 0;                            // range P-Parameterindex
        public const int MAX_PARAIDX        = (255);                        // range P-Parameterindex  

        /// <summary>
        /// H variables are indexed 0..99; 255 lies outside that range and serves as the "no
        /// variable" marker.
        /// </summary>
        public const byte MIN_H             = 0;                            // range Herz
        public const byte MAX_H             = 99;                           // range Herz
        public const byte INVALID_H         = 255;                          // range Herz

        /// <summary>
        /// F variables share the 0..99 index range of H, with the same 255 "no variable" marker.
        /// </summary>
        public const byte MIN_F             = 0;                            // range Float
        public const byte MAX_F             = 99;                           // range Float
        public const byte INVALID_F         = 255;                          // range Float

        public const byte MIN_M             = 0;                            // range Markierung
        public const byte MAX_M             = 99;                           // range Markierung

        /// <summary>
        /// Only ten Z variables exist (0..9), unlike the 0..99 range of H, F, M and C.
        /// </summary>
        public const byte MIN_Z             = 0;                            // range Zusatz
        public const byte MAX_Z             = 9;                            // range Zusatz

        public const byte MIN_C             = 0;                            // range Const
        public const byte MAX_C             = 99;                           // range Const

        public const byte MIN_T             = 0;                            // range Touch-Probe
        /// <summary>
        /// Sixteen touch-probe channels, 0..15, written as count minus one.
        /// </summary>
        public const byte MAX_T             = 16 -1;                        // range Touch-Probe

        public const byte MIN_PROG          = 0;                            // range Programm
        /// <summary>
        /// Program numbers are 0..127; PROG_NOT_USED (255) below lies outside this range and marks
        /// an unused program slot.
        /// </summary>
        public const byte MAX_PROG          = 127;                          // range Programm

        public const byte PROG_NOT_USED     = 255;
        /// <summary>
        /// Direction flags for I/O operands: true selects an input, false an output.
        /// </summary>
        public const bool INPUT             = true;
        public const bool OUTPUT            = false;

        /// <summary>
        /// These per-family ranges index within OS, OE and OV; the OSxx/OExx/OVxx constants below
        /// are instead positions in one flat numbering across all families.
        /// </summary>
        public const byte MIN_OS            = 0;                            // range Output
        public const byte MAX_OS            = 5;                            // range Output

        public const byte MIN_OE            = 0;                            // range Output; hat nichts mit MPLCC gemeinsam
        public const byte MAX_OE            = 3;                            // range Output; hat nichts mit MPLCC gemeinsam

        public const byte MIN_OV            = 0;                            // range Output
        public const byte MAX_OV            = 1;                            // range Output

        /// <summary>
        /// Offset where the extended outputs begin in the flat numbering; OE00 is 3, so OEn maps to
        /// 3 + n.
        /// </summary>
        public const byte BASE_STANDARD_OUT = 3;

        public const byte OS00              = 0;                            // standard process simulation input variable
        public const byte OS01              = 1;                            // standard process simulation input variable
        public const byte OS02              = 2;                            // standard process simulation input variable

        public const byte OE00              = 3;                            // extended process simulation input variable
        public const byte OE01              = 4;                            // extended process simulation input variable
        public const byte OE02              = 5;                            // extended process simulation input variable
        public const byte OE03              = 6;                            // extended process simulation input variable

        public const byte OV00              = 7;                            // peripheral module simulation input variable
        public const byte OV01              = 8;                            // peripheral module simulation input variable

        /// <summary>
        /// OS03..OS05 come after OV01 (9..11), not after OS02, so the OS numbers are not
        /// contiguous; use OSxxList to visit every standard output in order.
        /// </summary>
        public const byte OS03              = 9;                            // standard process simulation input variable
        public const byte OS04              = 10;                           // standard process simulation input variable
        public const byte OS05              = 11;                           // standard process simulation input variable

        /// <summary>
        /// Lists the standard outputs in logical order despite their gaps in the flat numbering;
        /// the array is mutable, so writes to it change the list for every user.
        /// </summary>
        public static byte[] OSxxList = new byte[] { OS00, OS01, OS02, OS03, OS04, OS05 };

        public const int MIN_IS             = 0;                            // range Input
        /// <summary>
        /// Seven standard inputs (0..6), matching the seven entries of ISxxList.
        /// </summary>
        public const int MAX_IS             = 6;                            // range Input

        public const int MIN_IE             = 0;                            // range Input
        public const int MAX_IE             = 8 - 1;                            // range Input

        public const int MIN_IA             = 0;                            // range Input
        public const int MAX_IA             = 1;                            // range Input

        public const byte IS00              = 0;                            // standard process simulation output variable
        public const byte IS01              = 1;                            // standard process simulation output variable
        public const byte IS02              = 2;                            // standard process simulation output variable
        public const byte IS03              = 3;                            // standard process simulation output variable (Bit 1)

        public const byte IE00              = 4;                            // extended process simulation variable (Bit 3)
        public const byte IE01              = 5;                            // extended process simulation variable (Bit 7)
        public const byte IE02              = 6;                            // extended process simulation variable (Bit 14)
        public const byte IE03              = 7;                            // extended process simulation variable (Bit 13)
        public const byte IE04              = 8;                            // extended process simulation variable (Bit 15)
        public const byte IE05              = 9;                            // extended process simulation variable (Bit 10)
        public const byte IE06              = 10;                           // extended process simulation variable (Bit 11)
        public const byte IE07              = 11;                           // extended process simulation variable (Bit 14)

        public const byte IA0               = 12;                           // analog peripheral module simulation output variable (Bit 5)
        public const byte IA1               = 13;                           // analog peripheral module simulation output variable (Bit 4)

        /// <summary>
        /// IS04..IS06 follow the analog entries (14..16) rather than IS03, so iterate through
        /// ISxxList instead of a numeric range.
        /// </summary>
        public const byte IS04              = 14;                           // standard process simulation output variable (Bit 12)
        public const byte IS05              = 15;                           // standard process simulation output variable (Bit 13)
        public const byte IS06              = 16;                           // standard process simulation output variable (Bit 3)

        /// <summary>
        /// Standard inputs in logical order over their non-contiguous flat numbers; the array is
        /// mutable and shared.
        /// </summary>
        public static byte[] ISxxList = new byte[] { IS00, IS01, IS02, IS03, IS04, IS05, IS06 }; 

        /// <summary>
        /// Cam numbers start at 1 (1..16), unlike most ranges here, which start at 0.
        /// </summary>
        public const byte MIN_CM            = 1;                            // range Cam
        public const byte MAX_CM            = 16;                           // range Cam

        public const byte MIN_OBJ_NR        = 0;                            // range Object number/index
        public const byte MAX_OBJ_NR        = 255;                          // range Object number/index

        public const byte MIN_DATA_LEN      = 0;                            // range Data length
        /// <summary>
        /// At most 8 data bytes per message.
        /// </summary>
        public const byte MAX_DATA_LEN      = 8;                            // range Data length        

        public const byte MIN_NMT_CMD       = 0;                            // range NMT command
        public const byte MAX_NMT_CMD       = 255;                          // range NMT command  

        public const byte MIN_SLAVE_ADR     = 0;                            // range Slave address
        /// <summary>
        /// Slave addresses 0..127.
        /// </summary>
        public const byte MAX_SLAVE_ADR     = 127;                          // range Slave address 

        public const byte RESET_BOOL        = 0;
        public const byte SET_BOOL          = 1;

        public const byte NOT_USED          = 0;
        public const byte IS_USED           = 1;

        public const byte MAX_NAMETEXT      = 32;
        public const byte MAX_ERR           = 128;

        public const byte MIN_ACC_PERCENT   = 0;
        public const byte MAX_ACC_PERCENT   = 150;

        public const byte MIN_USER_X        = 0;
        public const byte MAX_USER_X        = 3;

        public const byte MIN_TP            = 0;
        public const byte MAX_TP            = 16 - 1;

        public const byte MIN_EV            = 0;
        public const byte MAX_EV            = 1;

        public const byte MAX_CMDBUF        = 80;                            // max. length of command buffer

        public const byte SET_H             = 0;
        public const byte SET_x             = 1;

        /// <summary>
        /// JMP_SPEC_NE and JMP_SPEC_EQ share the values 0 and 1 with JMP_SPEC_M; which meaning
        /// applies depends on the field where the byte is stored.
        /// </summary>
        public const byte JMP_SPEC_NE       = 0;                             // jump always if JMByte <> JMP_SPEC_VAL
        public const byte JMP_SPEC_EQ       = 1;                             // jump always if JMByte == JMP_SPEC_VAL                                                                             
        public const byte JMP_SPEC_M        = 0;                             // jump on M value (@see Keyword references JMPM_******)
        /// <summary>
        /// JMP_SPEC_VAL is the 0x10 flag bit, so it can be ORed into the same byte as the low
        /// values above.
        /// </summary>
        public const byte JMP_SPEC_VAL      = 0x10;                          // jump on value

        /// <summary>
        /// GO through GO3 each pick one GO* opcode field; the numeric values are what the command
        /// encoding stores, so they must not be renumbered.
        /// </summary>
        public enum GO                                                       // used as OPCODE1 in GO* functions
        {
            ABS             = 0,                                             
            REL             = 1,
        }

        public enum GO1                                                      // used as OPCODE2 in GO* functions
        {
            POSMODE         = 0,
            SPDMODE         = 1
        }

        public enum GO2                                                      // used as OPCODE3 in GO* functions
        {
            SPDVAR          = 0,
            SPDPAR          = 1
        }

        public enum GO3                                                      // used as OPCODE4 in GO* functions
        {
            DOWAIT          = 0,
            NOWAIT          = 1
        }

        /// <summary>
        /// Backed by byte because the value is stored in a single byte of the command.
        /// </summary>
        public enum GO4 : byte                                               // defines the target position list, where the reference value is 
        {                                                                       // to be found (@see SET_REFPOS_X1:SET_REFPOS_ACTPOS_Type1)

            TAB_H           = 0,
            TAB_C           = 1,
            /// <summary>
            /// TAB_x alternates between the H and C tables piece by piece, as the trailing note
            /// shows.
            /// </summary>
            TAB_x           = 2                                              // piecewise TAB_H -> ... -> TAB_C -> TAB_H -> ...
        }

        /// <summary>
        /// Single-bit flags, so several options can be ORed into one SET_TPx option byte.
        /// </summary>
        public const byte SET_TPx_TPx_As_Hxx       = 0x01;                   // @see SET_TPx
        public const byte SET_TPx_SNx_As_Hxx       = 0x02;
        public const byte SET_TPx_EGx_As_Hxx       = 0x04;
        public const byte SET_TPx_ENx_As_Mxx       = 0x08;

        /// <summary>
        /// Edge selection: BothEdge (3) equals LoEdge | HiEdge (1 | 2).
        /// </summary>
        public const int  SET_TPx_EG_LoEdge        = 1;
        public const int  SET_TPx_EG_HiEdge        = 2;
        public const int  SET_TPx_EG_BothEdge      = 3;

        /// <summary>
        /// Single-bit option flags for SET_EVPRGx, combinable with OR.
        /// </summary>
        public const byte SET_EVPRGx_EVPRGx_As_Hxx = 0x01;                   // @see SET_EVPRGx
        public const byte SET_EVPRGx_ENABLEx_As_Mxx = 0x02;


        public enum JMP : byte
        {
            VARIABLE            = 0x0,
            ACTVAL              = 0x1,           // To be used with universal jump conditions like ZERO, EQ, NEQ, GREATER, GREATER_EQ, LESS, LESS_EQ, etc...
            REFVAL              = 0x2,           // To be used with universal jump conditions like ZERO, EQ, NEQ, GREATER, GREATER_EQ, LESS, LESS_EQ, etc...
        }

        public enum JMP1 : int
        {
            FLAG                = 0,             // To be used with universal jump conditions like ZERO, EQ, NEQ, GREATER, GREATER_EQ, LESS, LESS_EQ, etc...
            VALUE               = 1,

        }

        /// <summary>
        /// Count stays last so it equals the number of operations (4); new members go before it.
        /// </summary>
        public enum LOGOP : byte
        {
            SET = 0,
            AND,
            OR,
            XOR,
            Count
        }

        /// <summary>
        /// Ordinal order defines each operation's code; LOGOP_H_Count (11) must stay last.
        /// </summary>
        public enum LOGOP_H : int
        {
            LOGOP_H_AND_H = 0,
            LOGOP_H_OR_H,
            LOGOP_H_XOR_H,
            LOGOP_H_SHL_H,
            LOGOP_H_SHR_H,
            LOGOP_H_ADD_H,
            LOGOP_H_SUB_H,
            LOGOP_H_MUL_H,
            LOGOP_H_DIV_H,
            LOGOP_H_MOD_H,
            LOGOP_H_SET_H,   
            LOGOP_H_Count
        }

        /// <summary>
        /// LOGOP_F_Count (6) must stay last; the F set has no shift or bit operations.
        /// </summary>
        public enum LOGOP_F : int
        {
            LOGOP_F_ADD_F = 0,
            LOGOP_F_SUB_F,
            LOGOP_F_MUL_F,
            LOGOP_F_DIV_F,
            LOGOP_F_MOD_F,
            LOGOP_F_SET_F,   // fur alles
            LOGOP_F_Count
        }

        public enum RCAM_
        {
            RCAM_START_H                    = 0,
            RCAM_START_Val,
            RCAM_START,

            RCAM_BREAK_H,
            RCAM_BREAK_Val,
            RCAM_BREAK,

            RCAM_BREAK_H_L_H,
            RCAM_BREAK_H_L_Val,
            RCAM_BREAK_Val_L_H,
            RCAM_BREAK_Val_L_Val,

            RCAM_STOP
        }

        /// <summary>
        /// Opcode numbers are implicit ordinals, so inserting or reordering a member shifts every
        /// later opcode; add new ones just before _MaxOpcode.
        /// </summary>
        public enum Opcode_Nr
        {
            _Jmp_NoCode = 0,

            _Jmp_UC_Nxx,
            _Jmp_End,

            _Jmp_Fxx_EQ_Fyy,
            _Jmp_Fxx_NE_Fyy,
            _Jmp_Fxx_GE_Fyy,
            _Jmp_Fxx_GT_Fyy,
            _Jmp_Fxx_LE_Fyy,
            _Jmp_Fxx_LT_Fyy,
            _Jmp_Fxx_ZE,
            _Jmp_Fxx_NZ,

            _Jmp_Hxx_EQ_Hyy,
            _Jmp_Hxx_NE_Hyy,
            _Jmp_Hxx_GE_Hyy,
            _Jmp_Hxx_GT_Hyy,
            _Jmp_Hxx_LE_Hyy,
            _Jmp_Hxx_LT_Hyy,
            _Jmp_Hxx_ZE,
            _Jmp_Hxx_NZ,

            _Jmp_Mxx_EQ_Myy,
            /// <summary>
            /// Alias members reuse the previous value and do not advance the numbering; the next
            /// plain member continues from the aliased value plus one.
            /// </summary>
            _Jmp_Mxx_Myy = _Jmp_Mxx_EQ_Myy,
            _Jmp_Mxx_NE_Myy,
            _Jmp_Mxx_And_Ixx,
            _Jmp_Mxx_Ixx = _Jmp_Mxx_And_Ixx,
            _Jmp_Mxx_Or_Ixx,
            _Jmp_Mxx_TPx = _Jmp_Mxx_Or_Ixx,
            _Jmp_Mxx_Xor_Ixx,
            _Jmp_Mxx_______1 = _Jmp_Mxx_Xor_Ixx,
            _Jmp_Mxx_And_Oxx,
            _Jmp_Mxx_Oxx = _Jmp_Mxx_And_Oxx,
            _Jmp_Mxx_Or_Oxx,
            _Jmp_Mxx_______2 = _Jmp_Mxx_Or_Oxx,
            _Jmp_Mxx_Xor_Oxx,
            _Jmp_Mxx_______3 = _Jmp_Mxx_Xor_Oxx,
            _Jmp_Mxx_Val,

            _Jmp_Ixx_Val,                                        // NEW; inside class except for backward compatibility with MPG01
            _Jmp_Oxx_Val,                                        // NEW; inside class except for backward compatibility with MPG01
            _Jmp_Cxx_EQ_Val,
            _Jmp_Cxx_NE_Val,
            _Jmp_Zxx_ZE,
            _Jmp_Zxx_NZ,

            _Call_Nxx,
            _Ret,

            _BrkPt,
            _Nop,

            _Set_SpecVal_Fyy,
            _Set_SpecVal_Hyy,

            _Set_SpecMer_Myy,
            _Set_SpecMer_const,

            _Set_Fxx_Cxx_Fxx,
            _Set_Fxx_Fyy_Cxx,
            _Set_Fxx_SpecVal,
            _Set_Fxx_FPara_Hyy_Hzz,
            _Set_Fxx_Para_Hyy,
            _Set_Fxx_FPara_yy_zz,
            _Set_Fxx_Para_yy,
            _Set_Fxx_Fyy,
            _Set_Fxx_Hyy,
            _Set_Fxx_Add_Fyy,
            _Set_Fxx_Add_Val,
            _Set_Fxx_Sub_Fyy,
            _Set_Fxx_Sub_Val,
            _Set_Fxx_Mul_Fyy,
            _Set_Fxx_Mul_Val,
            _Set_Fxx_Div_Fyy,
            _Set_Fxx_Div_Val,
            _Set_Fxx_Round_Fyy,
            /// <summary>
            /// Placed inside the F block, so it moves every later opcode up by one; the specific
            /// math function comes from SET_F_MATH_F.
            /// </summary>
            _Set_Fxx_Math_Fyy,  // new   (for math functions abs,sin,cos,...)
            _Set_Fxx_Val,

            _Set_Hxx_Cxx_Hxx,
            _Set_Hxx_Hyy_Cxx,
            _Set_Hxx_SpecVal,
            _Set_Hxx_FPara_Hyy_Hzz,
            _Set_Hxx_Para_Hyy,
            _Set_Hxx_FPara_yy_zz,
            _Set_Hxx_Para_yy,
            _Set_Hxx_Fyy,
            _Set_Hxx_Hyy,
            _Set_Hxx_Cyy,
            _Set_Hxx_Myy,
            _Set_Hxx_Zyy,
            _Set_Hxx_And_Hyy,
            _Set_Hxx_Or_Hyy,
            _Set_Hxx_Xor_Hyy,
            _Set_Hxx_Shl_Hyy,
            _Set_Hxx_Shl_Val,
            _Set_Hxx_Shr_Hyy,
            _Set_Hxx_Shr_Val,
            _Set_Hxx_Add_Hyy,
            _Set_Hxx_Add_Val,
            _Set_Hxx_Sub_Hyy,
            _Set_Hxx_Sub_Val,
            _Set_Hxx_Mul_Hyy,
            _Set_Hxx_Mul_Val,
            _Set_Hxx_Div_Hyy,
            _Set_Hxx_Div_Val,
            _Set_Hxx_Mod_Hyy,
            _Set_Hxx_Mod_Val,
            _Set_Hxx_Abs_Hyy,
            _Set_Hxx_Val,

            _Set_Mxx_Cxx_Mxx,
            _Set_Mxx_Myy_Cxx,
            _Set_Mxx_SpecMer,
            _Set_Mxx_Myy,
            _Set_Mxx_Hyy,
            _Set_Mxx_Ixx,
            _Set_Mxx_Oxx,
            _Set_Mxx_And_Myy,
            _Set_Mxx_Or_Myy,
            _Set_Mxx_Xor_Myy,
            _Set_Mxx_Val,

            _Set_Cxx_Cyy,
            _Set_Cxx_Hyy,
            _Set_Cxx_Add_Hyy,
            _Set_Cxx_Add_Val,
            _Set_Cxx_Sub_Hyy,
            _Set_Cxx_Sub_Val,
            _Set_Cxx_Val,

            _Set_Zxx_Hyy,
            _Set_Zxx_Val,

            _Set_Oxx_Myy,
            _Set_Oxx_Val,

            _Set_FPara_Hxx_Hyy_Fzz,
            _Set_FPara_Hxx_Hyy_Hzz,
            _Set_Para_Hxx_Fyy,
            _Set_Para_Hxx_Hyy,
            _Set_FPara_xx_yy_Fzz,
            _Set_FPara_xx_yy_Hzz,
            _Set_Para_xx_Fyy,
            _Set_Para_xx_Hyy,

            _Inv_Hxx,

            _Inv_Mxx,
            _Inv_Oxx,

            _Wait_Hxx,
            _Wait_Val,
            _Wait_ParaRdy,

            _Go_W_A_Hxx,
            _Go_W_R_Hxx,
            _Go_A_Hxx,
            _Go_R_Hxx,
            _Go_0_Hxx,
            _Go_0,

            _Jmp_RxMsg_H_H,
            _Jmp_RxMsg_H_F,
            _Set_RxMsg,
            _Send_NmtCmd,
            _Send_TxMsg_H_H,
            _Send_TxMsg_H_F,
            _Jmp_RxMsg_F_F,
            _Send_TxMsg_F_F,

            _Set_Sdo_H,
            _Set_Sdo_F,
            _Set_H_Sdo,
            _Set_F_Sdo,

            /// <summary>
            /// Reserved ordinals keep the following opcodes at their positions; do not remove them.
            /// </summary>
            _ReservedForCDA_7,
            _ReservedForCDA_8,
            _ReservedForCDA_9,
            _ReservedForCDA10,
            _ReservedForCDA11,

            _Go_W_RI_Hxx,
            _Go_RI_Hxx,
            _Wait_SpecMxx,

            _Set_RefPos_ActPos,
            _Set_Fxx_Cxx_Val,
            _Set_Hxx_Cxx_Val,
            _Set_Mxx_Cxx_Val,
            _Set_Accr_Val,
            _Set_Decr_Val,

            _Jmp_Ref_x,
            _Jmp_Rot_0_x,

            _Wait_Ref,
            _Wait_Rot_0,

            _Stop_x,
            _Go_V_Hxx,
            _Go_W_RT_Hxx,
            _Go_RT_Hxx,
            _Go_W_T_x,
            _Go_T_x,
            _Go_Syn_x,

            _Set_Mxx_CMyy,

            _Jmp_SpecMxx_EQ_NE_M_Val,

            _Prog_Cmd,
            _End_Cmd,
            _Jmp_Prog,

            _RCam_Cmd,

            _Jmp_Ixx_Ixx,
            _Jmp_Ixx_Oxx,
            _Jmp_Oxx_Oxx,
            _Set_TPx,
            _Set_Mxx_TPx,
            _Wait_TPx,
            _Jmp_TPx_x,
            _Jmp_TPx_TPy,
            _Set_Fxx_Fyy_Fzz,
            _Set_Hxx_Hyy_Hzz,

            _Set_Hxx_Round_Fyy,

            _Set_Mxx_Myy_Mzz,
            _Set_Mxx_Myy_Izz,
            _Set_Mxx_Myy_Ozz,
            _Set_Mxx_Myy_Hzz,

            _Save,

            _RCam_Poly5_Idx_Idx_V0_Idx_V1_F_A0_F_A1,
            _RCam_Poly5_H_Idx_H_V0_H_V1_F_A0_F_A1,
            _RCam_Poly5_H_Idx_F_V0_F_V1_F_A0_F_A1,

            _RCam_NormSpeed_F,
            _RCam_NormSpeed_H,
            _RCam_Go_R,

            _Set_EVPRGx,

            /// <summary>
            /// _MaxOpcode is a count and a bound, not a real command; keep it last.
            /// </summary>
            _MaxOpcode

        } // public enum Opcode_Nr

        /// <summary>
        /// SET_F_MATH_Count must stay last; POW takes two F operands, the others one.
        /// </summary>
        public enum SET_F_MATH_F : byte
        {
            SET_F_ABS_F         = 0,
            SET_F_SQRT_F,
            SET_F_LOG_F,
            SET_F_SIN_F,
            SET_F_COS_F,
            SET_F_EXP_F,
            SET_F_POW_F_F,

            SET_F_MATH_Count

        } // public enum SET_F_MATH_F : byte

        public enum SET_REFPOS_X : int
        {
            SET_REFPOS_ACTPOS                       = 0,
            SET_REFPOS_ACTPOS_H,                  
        } // public enum _SET_REFPOS_X

        public enum SET_REFPOS_X1 : int
        {
            SET_REFPOS_ACTPOS_Standard              = 0,
            SET_REFPOS_ACTPOS_Type1                 = 1,    
        } // public enum SET_REFPOS1

        public enum STOP : byte
        {
            STOP_B = 0,
            STOP_M,
            STOP_0,
            STOP_1,
            STOP_2,
            STOP_3,
            STOP_4,
            STOP_5,
            STOP_6,
            STOP_7,
            STOP_8,
            STOP_9,
        }

        /// <summary>
        /// Numbers the command structure layouts; the values are explicit, so reordering here
        /// changes no code.
        /// </summary>
        public enum StructTypeCode : int
        {
            NOCODE  = 0,
            JMP     = 1,
            SET     = 2,
            SET_32  = 3,
            WAIT    = 4,
            PRG     = 5, 
            END     = 6,
        }; // enum StructTypeCode

        /// <summary>
        /// List of CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_F_Spec : int
        {
            /// <summary>
            /// Explicit values are the object ids; add new ids before PLC_F_VAL_Count.
            /// </summary>
            PLC_F_ACTFRQ        = 0,
            PLC_F_ACTSPEED      = 1,              
            PLC_F_ACTPOS        = 2,                
            PLC_F_ACTTORQUE     = 3,                
            PLC_F_ACTCURRENT    = 4,                
            PLC_F_REFPOS        = 5,               

            PLC_F_VAL_Count,
        } // public enum SpecF

        /// <summary>
        /// List of CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_H_Spec : int
        {
            /// <summary>
            /// The numbering is explicit and has gaps in meaning (TP2/TP3 were appended at 27..30),
            /// so new ids go at the end.
            /// </summary>
            PLC_H_OUTPUT                = 0,
            PLC_H_INPUT                 = 1,
            PLC_H_ACTFRQ                = 2,
            PLC_H_ACTSPEED              = 3,
            PLC_H_ACTPOS                = 4,
            PLC_H_ACTTORQUE             = 5,
            PLC_H_ACTCURRENT            = 6,
            PLC_H_OSA0                  = 7,
            PLC_H_ISA0                  = 8,
            PLC_H_ISA1                  = 9,
            PLC_H_REFPOS                = 10,
            PLC_H_CANSTAT               = 11,
            PLC_H_EGEARSPEED            = 12,
            PLC_H_EGEARPOS              = 13,
            PLC_H_EGEARPOSINC           = 14,
            PLC_H_ACTPOSINC             = 15,
            PLC_H_REFPOSINC             = 16,
            PLC_H_TP0INC                = 17,
            PLC_H_TP1INC                = 18,
            PLC_H_TP0                   = 19,
            PLC_H_TP1                   = 20,
            PLC_H_PLC_ID                = 21,
            PLC_H_PLC_ISR0_EV_HIGH_EDGE = 22,
            PLC_H_PLC_ISR0_EV_LOW_EDGE  = 23,
            PLC_H_PLC_ISR1_EV_HIGH_EDGE = 24,
            PLC_H_PLC_ISR1_EV_LOW_EDGE  = 25,
            PLC_H_SDOSTAT               = 26,
            PLC_H_TP2INC                = 27,
            PLC_H_TP2                   = 28,
            PLC_H_TP3INC                = 29,
            PLC_H_TP3                   = 30,
        } // public enum SpecH

        /// <summary>
        /// List of CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_M_Spec : int
        {
            /// <summary>
            /// Implicit ordinals; PLC_M_STA_TP15..TP0 and CM16..CM1 run in descending order, so TPn
            /// is not base + n. Keep PLC_M_STA_Count last.
            /// </summary>
            PLC_M_STA_ERR = 0,
            PLC_M_STA_WRN,
            PLC_M_STA_ERR_WRN,
            PLC_M_STA_ACTIV,
            PLC_M_STA_ROT_R,
            PLC_M_STA_ROT_L,
            PLC_M_STA_ROT_0,
            PLC_M_STA_LIMIT,
            PLC_M_STA_REF,
            PLC_M_STA_BRAKE,
            PLC_M_STA_OFF,
            PLC_M_STA_C_RDY,
            PLC_M_STA_WUV,
            PLC_M_STA_WOV,
            PLC_M_STA_WIIT,
            PLC_M_STA_WOTM,
            PLC_M_STA_WOTI,
            PLC_M_STA_WOTD,
            PLC_M_STA_WIS,
            PLC_M_STA_WFOUT,
            PLC_M_STA_WFDIG,
            PLC_M_STA_WIT,
            PLC_M_STA_WTQ,
            PLC_M_STA_INPOS,
            PLC_M_STA_HOMATD,
            PLC_M_STA_RAMP_ACTIV,
            PLC_M_STA_RAMP_CONST,
            PLC_M_STA_USER0,
            PLC_M_STA_USER1,
            PLC_M_STA_USER2,
            PLC_M_STA_USER3,
            PLC_M_STA_RCAM,
            PLC_M_STA_TP15,
            PLC_M_STA_TP14,
            PLC_M_STA_TP13,
            PLC_M_STA_TP12,
            PLC_M_STA_TP11,
            PLC_M_STA_TP10,
            PLC_M_STA_TP9,
            PLC_M_STA_TP8,
            PLC_M_STA_TP7,
            PLC_M_STA_TP6,
            PLC_M_STA_TP5,
            PLC_M_STA_TP4,
            PLC_M_STA_TP3,
            PLC_M_STA_TP2,
            PLC_M_STA_TP1,
            PLC_M_STA_TP0,
            PLC_M_STA_CM16,
            PLC_M_STA_CM15,
            PLC_M_STA_CM14,
            PLC_M_STA_CM13,
            PLC_M_STA_CM12,
            PLC_M_STA_CM11,
            PLC_M_STA_CM10,
            PLC_M_STA_CM9,
            PLC_M_STA_CM8,
            PLC_M_STA_CM7,
            PLC_M_STA_CM6,
            PLC_M_STA_CM5,
            PLC_M_STA_CM4,
            PLC_M_STA_CM3,
            PLC_M_STA_CM2,
            PLC_M_STA_CM1,
            PLC_M_STA_PRACT,
            PLC_M_STA_SDO,
            PLC_M_STA_Count
        } // public enum SpecM

        /// <summary>
        /// List of GDP CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_Spec_F : int
        {
            PLC_SET_REFVAL_F        = 0,
        }

        /// <summary>
        /// List of GDP CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_Spec_H : int
        {
            PLC_SET_OUTPUT_H        = 0,
            PLC_SET_OSA0_H          = 1,
            PLC_SET_REFVAL_H        = 2,
            PLC_SET_INPOSWND_H      = 3,
            PLC_SET_INPOSTIME_H     = 4,

            PLC_SET_EGEARPOS_H      = 5,
            PLC_SET_R_EGEARPOS_H    = 6,
            PLC_SET_EGEARPOSINC_H   = 7,
            PLC_SET_R_EGEARPOSINC_H = 8,

            PLC_SET_ACTPOS_H        = 9,
            PLC_SET_R_ACTPOS_H      = 10,
            PLC_SET_ACTPOSINC_H     = 11,
            PLC_SET_R_ACTPOSINC_H   = 12,
        }

        /// <summary>
        /// List of GDP CDD (H/F/M)Spec object IDs.
        /// </summary>
        public enum Set_Spec_M : int
        {
            PLC_STU_ENCTRL_M        = 0,
            PLC_STU_INV_M           = 1,
            PLC_STU_BRAKE_M         = 2,
            PLC_STU_ERR_M           = 3,
            PLC_STU_BRKPT_M         = 4,
            PLC_STU_PCTRL_M         = 5,
            PLC_STU_ERRRQ_M         = 6,
            PLC_STU_HALT_M          = 7,
            PLC_STU_USER0_M         = 8,
            PLC_STU_USER1_M         = 9,
            PLC_STU_USER2_M         = 10,
            PLC_STU_USER3_M         = 11,
            PLC_STU_CANSYNC_M       = 12,

            /// <summary>
            /// Count of the settable M objects; keep it last.
            /// </summary>
            PLC_STU_M_Count
        }

    }
}
