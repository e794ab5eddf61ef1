/*
 * Holds the numbers shared across the PLC command set as constants and enums: valid ranges for
 * each operand kind, sentinel values outside those ranges, index maps for the unevenly numbered
 * input and output channels, operator and sub-function codes, and the full opcode numbering. None
 * of it has behaviour, and every value is a compile-time constant except the two static channel
 * lists. Several enums end with a Count member equal to the number of members before it. Opcode_Nr
 * gives some values two names.
 */
namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd
    {
        /// <summary>
        /// Byte booleans, 0 and 1. RESET_BOOL/SET_BOOL and NOT_USED/IS_USED below use the same two
        /// numbers. Public const values are copied into calling assemblies when those are compiled,
        /// so after any change here the callers must be rebuilt to see it.
        /// </summary>
        public const byte FALSE = 0;
        public const byte TRUE = 1;
        /// <summary>
        /// Two parameter-size limits. The default, 747, lies below the maximum, 4096, but nothing
        /// in this class ties one to the other.
        /// </summary>
        public const int PLC_MAX_PARA_SIZE = 4096;
        public const int PLC_MAX_PARA_SIZE_DEFAULT = 747;
        /// <summary>
        /// Bounds for I32Q16 values. The maximum sits 262143 below int.MaxValue (2147483647), and
        /// the minimum is its exact negation. Either bound can therefore be negated without
        /// overflow, which int.MinValue cannot.
        /// </summary>
        public const int I32Q16_MaxValue = 2147221504;
        public const int I32Q16_MinValue = -2147221504;
        /// <summary>
        /// Shift amounts run from 0 to 0x20, that is 32.
        /// </summary>
        public const int MIN_SHIFT = 0;
        public const int MAX_SHIFT = 0x20;
        /// <summary>
        /// Parameter numbers run from 1 to 0x3e7 (999), so number 0 is outside the range. Parameter
        /// indices run from 0 to 0xff (255).
        /// </summary>
        public const int MIN_PARANR = 1;
        public const int MAX_PARANR = 0x3e7;
        public const int MIN_PARAIDX = 0;
        public const int MAX_PARAIDX = 0xff;
        /// <summary>
        /// H indices run from 0 to 0x7f (127). INVALID_H is 0xff, outside that range, so it can
        /// mark an unset H index without colliding with a real one.
        /// </summary>
        public const byte MIN_H = 0;
        public const byte MAX_H = 0x7f;
        public const byte INVALID_H = 0xff;
        /// <summary>
        /// F uses the same 0 to 127 range and the same 0xff sentinel as H.
        /// </summary>
        public const byte MIN_F = 0;
        public const byte MAX_F = 0x7f;
        public const byte INVALID_F = 0xff;
        /// <summary>
        /// M indices span the whole byte, 0 to 255, so M has no spare byte value for a sentinel the
        /// way H and F do.
        /// </summary>
        public const byte MIN_M = 0;
        public const byte MAX_M = 0xff;
        /// <summary>
        /// Z and C both run from 0 to 10 inclusive, which gives eleven values each.
        /// </summary>
        public const byte MIN_Z = 0;
        public const byte MAX_Z = 10;
        public const byte MIN_C = 0;
        public const byte MAX_C = 10;
        /// <summary>
        /// Program numbers run from 0 to 0x7f (127). PROG_NOT_USED, 0xff, sits outside that range
        /// as the not-used marker.
        /// </summary>
        public const byte MIN_PROG = 0;
        public const byte MAX_PROG = 0x7f;
        public const byte PROG_NOT_USED = 0xff;
        /// <summary>
        /// Direction flags as bools: INPUT is true and OUTPUT is false.
        /// </summary>
        public const bool INPUT = true;
        public const bool OUTPUT = false;
        /// <summary>
        /// Output index ranges per group are OS 0 to 5 (six), OE 0 to 3 (four) and OV 0 to 1 (two).
        /// These match the counts of the OSxx, OExx and OVxx constants below.
        /// </summary>
        public const byte MIN_OS = 0;
        public const byte MAX_OS = 5;
        public const byte MIN_OE = 0;
        public const byte MAX_OE = 3;
        public const byte MIN_OV = 0;
        public const byte MAX_OV = 1;
        /// <summary>
        /// BASE_STANDARD_OUT has the same value as OE00, 3.
        /// </summary>
        public const byte BASE_STANDARD_OUT = 3;
        /// <summary>
        /// Output codes form one sequence, 0 to 11. OS00 to OS02 take 0 to 2, OE00 to OE03 take 3
        /// to 6, OV00 and OV01 take 7 and 8, and OS03 to OS05 follow at 9 to 11. An OS index above
        /// 2 is therefore not its own code.
        /// </summary>
        public const byte OS00 = 0;
        public const byte OS01 = 1;
        public const byte OS02 = 2;
        public const byte OE00 = 3;
        public const byte OE01 = 4;
        public const byte OE02 = 5;
        public const byte OE03 = 6;
        public const byte OV00 = 7;
        public const byte OV01 = 8;
        public const byte OS03 = 9;
        public const byte OS04 = 10;
        public const byte OS05 = 11;
        /// <summary>
        /// Maps an OS index to its output code. For example, OSxxList[4] is OS04, which is 10. Its
        /// six entries cover MIN_OS to MAX_OS.
        /// </summary>
        public static byte[] OSxxList = new byte[] {OS00, OS01, OS02, OS03, OS04, OS05};
        /// <summary>
        /// Input index ranges are IS 0 to 6 (seven), IE 0 to 7 (eight) and IA 0 to 1 (two). These
        /// match the ISxx, IExx and IAx constants below.
        /// </summary>
        public const int MIN_IS = 0;
        public const int MAX_IS = 6;
        public const int MIN_IE = 0;
        public const int MAX_IE = 7;
        public const int MIN_IA = 0;
        public const int MAX_IA = 1;
        /// <summary>
        /// Input codes form one sequence, 0 to 16. IS00 to IS03 take 0 to 3, IE00 to IE07 take 4 to
        /// 11, IA0 and IA1 take 12 and 13, and IS04 to IS06 follow at 14 to 16.
        /// </summary>
        public const byte IS00 = 0;
        public const byte IS01 = 1;
        public const byte IS02 = 2;
        public const byte IS03 = 3;
        public const byte IE00 = 4;
        public const byte IE01 = 5;
        public const byte IE02 = 6;
        public const byte IE03 = 7;
        public const byte IE04 = 8;
        public const byte IE05 = 9;
        public const byte IE06 = 10;
        public const byte IE07 = 11;
        public const byte IA0 = 12;
        public const byte IA1 = 13;
        public const byte IS04 = 14;
        public const byte IS05 = 15;
        public const byte IS06 = 16;
        /// <summary>
        /// Maps an IS index to its input code. ISxxList[5] is IS05, which is 15, while ISxxList[2]
        /// is simply 2. Its seven entries cover MIN_IS to MAX_IS.
        /// </summary>
        public static byte[] ISxxList = new byte[] {IS00, IS01, IS02, IS03, IS04, IS05, IS06};
        /// <summary>
        /// CM numbering starts at 1 and ends at 0x10 (16), matching CM1 to CM16 in Set_M_Spec.
        /// </summary>
        public const byte MIN_CM = 1;
        public const byte MAX_CM = 0x10;
        /// <summary>
        /// Object numbers span 0 to 255, data lengths 0 to 8, NMT commands 0 to 255, and slave
        /// addresses 0 to 0x7f (127).
        /// </summary>
        public const byte MIN_OBJ_NR = 0;
        public const byte MAX_OBJ_NR = 0xff;
        public const byte MIN_DATA_LEN = 0;
        public const byte MAX_DATA_LEN = 8;
        public const byte MIN_NMT_CMD = 0;
        public const byte MAX_NMT_CMD = 0xff;
        public const byte MIN_SLAVE_ADR = 0;
        public const byte MAX_SLAVE_ADR = 0x7f;
        public const byte RESET_BOOL = 0;
        public const byte SET_BOOL = 1;
        public const byte NOT_USED = 0;
        public const byte IS_USED = 1;
        /// <summary>
        /// MAX_NAMETEXT is 0x20 (32) and MAX_ERR is 0x80 (128).
        /// </summary>
        public const byte MAX_NAMETEXT = 0x20;
        public const byte MAX_ERR = 0x80;
        /// <summary>
        /// The ACC percentage range is 0 to 150, so values above 100 fall inside it.
        /// </summary>
        public const byte MIN_ACC_PERCENT = 0;
        public const byte MAX_ACC_PERCENT = 150;
        /// <summary>
        /// USER indices 0 to 3 match USER0 to USER3 in Set_M_Spec and Set_Spec_M. TP indices 0 to
        /// 15 match TP0 to TP15 in Set_M_Spec.
        /// </summary>
        public const byte MIN_USER_X = 0;
        public const byte MAX_USER_X = 3;
        public const byte MIN_TP = 0;
        public const byte MAX_TP = 15;
        /// <summary>
        /// EV runs from 0 to 1. MAX_CMDBUF is 80.
        /// </summary>
        public const byte MIN_EV = 0;
        public const byte MAX_EV = 1;
        public const byte MAX_CMDBUF = 80;
        /// <summary>
        /// RCAM_ values run from 0 to 10 with no gaps.
        /// </summary>
        public enum RCAM_ : int
        {
            RCAM_START_H = 0,
            RCAM_START_Val = 1,
            RCAM_START = 2,
            RCAM_BREAK_H = 3,
            RCAM_BREAK_Val = 4,
            RCAM_BREAK = 5,
            RCAM_BREAK_H_L_H = 6,
            RCAM_BREAK_H_L_Val = 7,
            RCAM_BREAK_Val_L_H = 8,
            RCAM_BREAK_Val_L_Val = 9,
            RCAM_STOP = 10
        }

        public const byte SET_H = 0;
        public const byte SET_x = 1;
        /// <summary>
        /// Codes run from 0 to 30 without gaps, but the TP entries are not grouped. TP0INC, TP1INC,
        /// TP0 and TP1 sit at 17 to 20, while TP2INC, TP2, TP3INC and TP3 sit at 27 to 30. No
        /// single formula gives a TP code from its number.
        /// </summary>
        public enum Set_H_Spec : int
        {
            PLC_H_OUTPUT = 0,
            PLC_H_INPUT = 1,
            PLC_H_ACTFRQ = 2,
            PLC_H_ACTSPEED = 3,
            PLC_H_ACTPOS = 4,
            PLC_H_ACTTORQUE = 5,
            PLC_H_ACTCURRENT = 6,
            PLC_H_OSA0 = 7,
            PLC_H_ISA0 = 8,
            PLC_H_ISA1 = 9,
            PLC_H_REFPOS = 10,
            PLC_H_CANSTAT = 11,
            PLC_H_EGEARSPEED = 12,
            PLC_H_EGEARPOS = 13,
            PLC_H_EGEARPOSINC = 14,
            PLC_H_ACTPOSINC = 15,
            PLC_H_REFPOSINC = 16,
            PLC_H_TP0INC = 17,
            PLC_H_TP1INC = 18,
            PLC_H_TP0 = 19,
            PLC_H_TP1 = 20,
            PLC_H_PLC_ID = 21,
            PLC_H_PLC_ISR0_EV_HIGH_EDGE = 22,
            PLC_H_PLC_ISR0_EV_LOW_EDGE = 23,
            PLC_H_PLC_ISR1_EV_HIGH_EDGE = 24,
            PLC_H_PLC_ISR1_EV_LOW_EDGE = 25,
            PLC_H_SDOSTAT = 26,
            PLC_H_TP2INC = 27,
            PLC_H_TP2 = 28,
            PLC_H_TP3INC = 29,
            PLC_H_TP3 = 30
        }

        /// <summary>
        /// PLC_F_VAL_Count, 6, equals the number of members before it.
        /// </summary>
        public enum Set_F_Spec : int
        {
            PLC_F_ACTFRQ = 0,
            PLC_F_ACTSPEED = 1,
            PLC_F_ACTPOS = 2,
            PLC_F_ACTTORQUE = 3,
            PLC_F_ACTCURRENT = 4,
            PLC_F_REFPOS = 5,
            PLC_F_VAL_Count = 6
        }

        /// <summary>
        /// Count is 66, the number of flags before it. The TP flags run in reverse, TPn = 47 − n,
        /// so TP3 is 44. The CM flags also run in reverse, CMn = 64 − n, so CM16 is 48 and CM1 is
        /// 63.
        /// </summary>
        public enum Set_M_Spec : int
        {
            PLC_M_STA_ERR = 0,
            PLC_M_STA_WRN = 1,
            PLC_M_STA_ERR_WRN = 2,
            PLC_M_STA_ACTIV = 3,
            PLC_M_STA_ROT_R = 4,
            PLC_M_STA_ROT_L = 5,
            PLC_M_STA_ROT_0 = 6,
            PLC_M_STA_LIMIT = 7,
            PLC_M_STA_REF = 8,
            PLC_M_STA_BRAKE = 9,
            PLC_M_STA_OFF = 10,
            PLC_M_STA_C_RDY = 11,
            PLC_M_STA_WUV = 12,
            PLC_M_STA_WOV = 13,
            PLC_M_STA_WIIT = 14,
            PLC_M_STA_WOTM = 15,
            PLC_M_STA_WOTI = 16,
            PLC_M_STA_WOTD = 17,
            PLC_M_STA_WIS = 18,
            PLC_M_STA_WFOUT = 19,
            PLC_M_STA_WFDIG = 20,
            PLC_M_STA_WIT = 21,
            PLC_M_STA_WTQ = 22,
            PLC_M_STA_INPOS = 23,
            PLC_M_STA_HOMATD = 24,
            PLC_M_STA_RAMP_ACTIV = 25,
            PLC_M_STA_RAMP_CONST = 26,
            PLC_M_STA_USER0 = 27,
            PLC_M_STA_USER1 = 28,
            PLC_M_STA_USER2 = 29,
            PLC_M_STA_USER3 = 30,
            PLC_M_STA_RCAM = 31,
            PLC_M_STA_TP15 = 32,
            PLC_M_STA_TP14 = 33,
            PLC_M_STA_TP13 = 34,
            PLC_M_STA_TP12 = 35,
            PLC_M_STA_TP11 = 36,
            PLC_M_STA_TP10 = 37,
            PLC_M_STA_TP9 = 38,
            PLC_M_STA_TP8 = 39,
            PLC_M_STA_TP7 = 40,
            PLC_M_STA_TP6 = 41,
            PLC_M_STA_TP5 = 42,
            PLC_M_STA_TP4 = 43,
            PLC_M_STA_TP3 = 44,
            PLC_M_STA_TP2 = 45,
            PLC_M_STA_TP1 = 46,
            PLC_M_STA_TP0 = 47,
            PLC_M_STA_CM16 = 48,
            PLC_M_STA_CM15 = 49,
            PLC_M_STA_CM14 = 50,
            PLC_M_STA_CM13 = 51,
            PLC_M_STA_CM12 = 52,
            PLC_M_STA_CM11 = 53,
            PLC_M_STA_CM10 = 54,
            PLC_M_STA_CM9 = 55,
            PLC_M_STA_CM8 = 56,
            PLC_M_STA_CM7 = 57,
            PLC_M_STA_CM6 = 58,
            PLC_M_STA_CM5 = 59,
            PLC_M_STA_CM4 = 60,
            PLC_M_STA_CM3 = 61,
            PLC_M_STA_CM2 = 62,
            PLC_M_STA_CM1 = 63,
            PLC_M_STA_PRACT = 64,
            PLC_M_STA_SDO = 65,
            PLC_M_STA_Count = 66
        }

        /// <summary>
        /// JMP_SPEC_NE and JMP_SPEC_EQ are 0 and 1. These are the same numbers as JMP1.FLAG and
        /// JMP1.VALUE, but in separate types.
        /// </summary>
        public const byte JMP_SPEC_NE = 0;
        public const byte JMP_SPEC_EQ = 1;
        public enum JMP1 : int
        {
            FLAG = 0,
            VALUE = 1
        }

        /// <summary>
        /// JMP_SPEC_VAL is 0x10, a bit above every JMP member's value (0 to 2), so it never shares
        /// a bit with them.
        /// </summary>
        public const byte JMP_SPEC_M = 0;
        public const byte JMP_SPEC_VAL = 0x10;
        public enum JMP : byte
        {
            VARIABLE = 0,
            ACTVAL = 1,
            REFVAL = 2
        }


        /// <summary>
        /// Codes run from 0 to 12 without gaps. From 5 on, each X_H member is followed by its R_X_H
        /// counterpart.
        /// </summary>
        public enum Set_Spec_H : int
        {
            PLC_SET_OUTPUT_H = 0,
            PLC_SET_OSA0_H = 1,
            PLC_SET_REFVAL_H = 2,
            PLC_SET_INPOSWND_H = 3,
            PLC_SET_INPOSTIME_H = 4,
            PLC_SET_EGEARPOS_H = 5,
            PLC_SET_R_EGEARPOS_H = 6,
            PLC_SET_EGEARPOSINC_H = 7,
            PLC_SET_R_EGEARPOSINC_H = 8,
            PLC_SET_ACTPOS_H = 9,
            PLC_SET_R_ACTPOS_H = 10,
            PLC_SET_ACTPOSINC_H = 11,
            PLC_SET_R_ACTPOSINC_H = 12
        }

        /// <summary>
        /// PLC_STU_M_Count, 13, equals the number of members before it.
        /// </summary>
        public enum Set_Spec_M : int
        {
            PLC_STU_ENCTRL_M = 0,
            PLC_STU_INV_M = 1,
            PLC_STU_BRAKE_M = 2,
            PLC_STU_ERR_M = 3,
            PLC_STU_BRKPT_M = 4,
            PLC_STU_PCTRL_M = 5,
            PLC_STU_ERRRQ_M = 6,
            PLC_STU_HALT_M = 7,
            PLC_STU_USER0_M = 8,
            PLC_STU_USER1_M = 9,
            PLC_STU_USER2_M = 10,
            PLC_STU_USER3_M = 11,
            PLC_STU_CANSYNC_M = 12,
            PLC_STU_M_Count = 13
        }

        public enum Set_Spec_F : int
        {
            PLC_SET_REFVAL_F = 0
        }

        /// <summary>
        /// A byte-based enum. SET_F_MATH_Count, 7, equals the number of members before it.
        /// </summary>
        public enum SET_F_MATH_F : byte
        {
            SET_F_ABS_F = 0,
            SET_F_SQRT_F = 1,
            SET_F_LOG_F = 2,
            SET_F_SIN_F = 3,
            SET_F_COS_F = 4,
            SET_F_EXP_F = 5,
            SET_F_POW_F_F = 6,
            SET_F_MATH_Count = 7
        }

        /// <summary>
        /// LOGOP_F_Count is 6 and LOGOP_H_Count is 11, each the number of members before it. The
        /// two enums share the names ADD, SUB, MUL, DIV, MOD and SET but not their values. ADD, for
        /// instance, is 0 in LOGOP_F and 5 in LOGOP_H.
        /// </summary>
        public enum LOGOP_F : int
        {
            LOGOP_F_ADD_F = 0,
            LOGOP_F_SUB_F = 1,
            LOGOP_F_MUL_F = 2,
            LOGOP_F_DIV_F = 3,
            LOGOP_F_MOD_F = 4,
            LOGOP_F_SET_F = 5,
            LOGOP_F_Count = 6
        }

        public enum LOGOP_H : int
        {
            LOGOP_H_AND_H = 0,
            LOGOP_H_OR_H = 1,
            LOGOP_H_XOR_H = 2,
            LOGOP_H_SHL_H = 3,
            LOGOP_H_SHR_H = 4,
            LOGOP_H_ADD_H = 5,
            LOGOP_H_SUB_H = 6,
            LOGOP_H_MUL_H = 7,
            LOGOP_H_DIV_H = 8,
            LOGOP_H_MOD_H = 9,
            LOGOP_H_SET_H = 10,
            LOGOP_H_Count = 11
        }

        /// <summary>
        /// A byte-based enum. Its AND, OR and XOR are 1 to 3, whereas in LOGOP_H they are 0 to 2.
        /// Count is 4.
        /// </summary>
        public enum LOGOP : byte
        {
            SET = 0,
            AND = 1,
            OR = 2,
            XOR = 3,
            Count = 4
        }

        /// <summary>
        /// GO1 to GO4 and GO are separate two- or three-valued selectors. GO4 is byte-based and the
        /// rest are int.
        /// </summary>
        public enum GO1 : int
        {
            POSMODE = 0,
            SPDMODE = 1
        }

        public enum GO2 : int
        {
            SPDVAR = 0,
            SPDPAR = 1
        }

        public enum GO3 : int
        {
            DOWAIT = 0,
            NOWAIT = 1
        }

        public enum GO4 : byte
        {
            TAB_H = 0,
            TAB_C = 1,
            TAB_x = 2
        }

        public enum GO : int
        {
            ABS = 0,
            REL = 1
        }

        /// <summary>
        /// SET_REFPOS_X1 and SET_REFPOS_X each hold just 0 and 1.
        /// </summary>
        public enum SET_REFPOS_X1 : int
        {
            SET_REFPOS_ACTPOS_Standard = 0,
            SET_REFPOS_ACTPOS_Type1 = 1
        }

        public enum SET_REFPOS_X : int
        {
            SET_REFPOS_ACTPOS = 0,
            SET_REFPOS_ACTPOS_H = 1
        }

        /// <summary>
        /// STOP_B and STOP_M take 0 and 1, so the numbered stops sit two higher: STOP_n = n + 2,
        /// and STOP_7 is 9.
        /// </summary>
        public enum STOP : byte
        {
            STOP_B = 0,
            STOP_M = 1,
            STOP_0 = 2,
            STOP_1 = 3,
            STOP_2 = 4,
            STOP_3 = 5,
            STOP_4 = 6,
            STOP_5 = 7,
            STOP_6 = 8,
            STOP_7 = 9,
            STOP_8 = 10,
            STOP_9 = 11
        }

        /// <summary>
        /// Opcode numbers are given explicitly, so adding or removing a member does not renumber
        /// the others. Values 19 and 21 to 26 each carry two names. Enum.ToString on such a value
        /// may return either name, and a switch cannot use both names of one value as separate case
        /// labels.
        /// </summary>
        public enum Opcode_Nr : int
        {
            _Jmp_NoCode = 0,
            _Jmp_UC_Nxx = 1,
            _Jmp_End = 2,
            _Jmp_Fxx_EQ_Fyy = 3,
            _Jmp_Fxx_NE_Fyy = 4,
            _Jmp_Fxx_GE_Fyy = 5,
            _Jmp_Fxx_GT_Fyy = 6,
            _Jmp_Fxx_LE_Fyy = 7,
            _Jmp_Fxx_LT_Fyy = 8,
            _Jmp_Fxx_ZE = 9,
            _Jmp_Fxx_NZ = 10,
            _Jmp_Hxx_EQ_Hyy = 11,
            _Jmp_Hxx_NE_Hyy = 12,
            _Jmp_Hxx_GE_Hyy = 13,
            _Jmp_Hxx_GT_Hyy = 14,
            _Jmp_Hxx_LE_Hyy = 15,
            _Jmp_Hxx_LT_Hyy = 16,
            _Jmp_Hxx_ZE = 17,
            _Jmp_Hxx_NZ = 18,
            _Jmp_Mxx_EQ_Myy = 19,
            /// <summary>
            /// Alias of _Jmp_Mxx_EQ_Myy; both are 19.
            /// </summary>
            _Jmp_Mxx_Myy = 19,
            _Jmp_Mxx_NE_Myy = 20,
            _Jmp_Mxx_And_Ixx = 21,
            /// <summary>
            /// _Jmp_Mxx_Ixx shares 21 with _Jmp_Mxx_And_Ixx.
            /// </summary>
            _Jmp_Mxx_Ixx = 21,
            _Jmp_Mxx_Or_Ixx = 22,
            /// <summary>
            /// 22 is both _Jmp_Mxx_Or_Ixx and _Jmp_Mxx_TPx, two names from different groups on one
            /// number.
            /// </summary>
            _Jmp_Mxx_TPx = 22,
            _Jmp_Mxx_Xor_Ixx = 23,
            /// <summary>
            /// <cereal_disable//>
            /// </summary>
            _Jmp_Mxx_______1 = 23,
            /// <summary>
            /// 24 to 26 repeat the And/Or/Xor pattern for O, with the aliases _Jmp_Mxx_Oxx,
            /// _Jmp_Mxx_______2 and _Jmp_Mxx_______3.
            /// </summary>
            _Jmp_Mxx_And_Oxx = 24,
            _Jmp_Mxx_Oxx = 24,
            _Jmp_Mxx_Or_Oxx = 25,
            /// <summary>
            /// <cereal_disable//>
            /// </summary>
            _Jmp_Mxx_______2 = 25,
            _Jmp_Mxx_Xor_Oxx = 26,
            /// <summary>
            /// <cereal_disable//>
            /// </summary>
            _Jmp_Mxx_______3 = 26,
            _Jmp_Mxx_Val = 27,
            _Jmp_Ixx_Val = 28,
            _Jmp_Oxx_Val = 29,
            _Jmp_Cxx_EQ_Val = 30,
            _Jmp_Cxx_NE_Val = 31,
            _Jmp_Zxx_ZE = 32,
            _Jmp_Zxx_NZ = 33,
            _Call_Nxx = 34,
            _Ret = 35,
            _BrkPt = 36,
            _Nop = 37,
            _Set_SpecVal_Fyy = 38,
            _Set_SpecVal_Hyy = 39,
            _Set_SpecMer_Myy = 40,
            _Set_SpecMer_const = 41,
            _Set_Fxx_Cxx_Fxx = 42,
            _Set_Fxx_Fyy_Cxx = 43,
            _Set_Fxx_SpecVal = 44,
            _Set_Fxx_FPara_Hyy_Hzz = 45,
            _Set_Fxx_Para_Hyy = 46,
            _Set_Fxx_FPara_yy_zz = 47,
            _Set_Fxx_Para_yy = 48,
            _Set_Fxx_Fyy = 49,
            _Set_Fxx_Hyy = 50,
            _Set_Fxx_Add_Fyy = 51,
            _Set_Fxx_Add_Val = 52,
            _Set_Fxx_Sub_Fyy = 53,
            _Set_Fxx_Sub_Val = 54,
            _Set_Fxx_Mul_Fyy = 55,
            _Set_Fxx_Mul_Val = 56,
            _Set_Fxx_Div_Fyy = 57,
            _Set_Fxx_Div_Val = 58,
            _Set_Fxx_Round_Fyy = 59,
            _Set_Fxx_Math_Fyy = 60,
            _Set_Fxx_Val = 61,
            _Set_Hxx_Cxx_Hxx = 62,
            _Set_Hxx_Hyy_Cxx = 63,
            _Set_Hxx_SpecVal = 64,
            _Set_Hxx_FPara_Hyy_Hzz = 65,
            _Set_Hxx_Para_Hyy = 66,
            _Set_Hxx_FPara_yy_zz = 67,
            _Set_Hxx_Para_yy = 68,
            _Set_Hxx_Fyy = 69,
            _Set_Hxx_Hyy = 70,
            _Set_Hxx_Cyy = 71,
            _Set_Hxx_Myy = 72,
            _Set_Hxx_Zyy = 73,
            _Set_Hxx_And_Hyy = 74,
            _Set_Hxx_Or_Hyy = 75,
            _Set_Hxx_Xor_Hyy = 76,
            _Set_Hxx_Shl_Hyy = 77,
            _Set_Hxx_Shl_Val = 78,
            _Set_Hxx_Shr_Hyy = 79,
            _Set_Hxx_Shr_Val = 80,
            _Set_Hxx_Add_Hyy = 81,
            _Set_Hxx_Add_Val = 82,
            _Set_Hxx_Sub_Hyy = 83,
            _Set_Hxx_Sub_Val = 84,
            _Set_Hxx_Mul_Hyy = 85,
            _Set_Hxx_Mul_Val = 86,
            _Set_Hxx_Div_Hyy = 87,
            _Set_Hxx_Div_Val = 88,
            _Set_Hxx_Mod_Hyy = 89,
            _Set_Hxx_Mod_Val = 90,
            _Set_Hxx_Abs_Hyy = 91,
            _Set_Hxx_Val = 92,
            _Set_Mxx_Cxx_Mxx = 93,
            _Set_Mxx_Myy_Cxx = 94,
            _Set_Mxx_SpecMer = 95,
            _Set_Mxx_Myy = 96,
            _Set_Mxx_Hyy = 97,
            _Set_Mxx_Ixx = 98,
            _Set_Mxx_Oxx = 99,
            _Set_Mxx_And_Myy = 100,
            _Set_Mxx_Or_Myy = 101,
            _Set_Mxx_Xor_Myy = 102,
            _Set_Mxx_Val = 103,
            _Set_Cxx_Cyy = 104,
            _Set_Cxx_Hyy = 105,
            _Set_Cxx_Add_Hyy = 106,
            _Set_Cxx_Add_Val = 107,
            _Set_Cxx_Sub_Hyy = 108,
            _Set_Cxx_Sub_Val = 109,
            _Set_Cxx_Val = 110,
            _Set_Zxx_Hyy = 111,
            _Set_Zxx_Val = 112,
            _Set_Oxx_Myy = 113,
            _Set_Oxx_Val = 114,
            _Set_FPara_Hxx_Hyy_Fzz = 115,
            _Set_FPara_Hxx_Hyy_Hzz = 116,
            _Set_Para_Hxx_Fyy = 117,
            _Set_Para_Hxx_Hyy = 118,
            _Set_FPara_xx_yy_Fzz = 119,
            _Set_FPara_xx_yy_Hzz = 120,
            _Set_Para_xx_Fyy = 121,
            _Set_Para_xx_Hyy = 122,
            _Inv_Hxx = 123,
            _Inv_Mxx = 124,
            _Inv_Oxx = 125,
            _Wait_Hxx = 126,
            _Wait_Val = 127,
            _Wait_ParaRdy = 128,
            _Go_W_A_Hxx = 129,
            _Go_W_R_Hxx = 130,
            _Go_A_Hxx = 131,
            _Go_R_Hxx = 132,
            _Go_0_Hxx = 133,
            _Go_0 = 134,
            _Jmp_RxMsg_H_H = 135,
            _Jmp_RxMsg_H_F = 136,
            _Set_RxMsg = 137,
            _Send_NmtCmd = 138,
            _Send_TxMsg_H_H = 139,
            _Send_TxMsg_H_F = 140,
            _Jmp_RxMsg_F_F = 141,
            _Send_TxMsg_F_F = 142,
            _Set_Sdo_H = 143,
            _Set_Sdo_F = 144,
            _Set_H_Sdo = 145,
            _Set_F_Sdo = 146,
            /// <summary>
            /// 147 to 151 are taken by reserved names, so the numbering after them continues at
            /// 152.
            /// </summary>
            _ReservedForCDA_7 = 147,
            _ReservedForCDA_8 = 148,
            _ReservedForCDA_9 = 149,
            _ReservedForCDA10 = 150,
            _ReservedForCDA11 = 151,
            _Go_W_RI_Hxx = 152,
            _Go_RI_Hxx = 153,
            _Wait_SpecMxx = 154,
            _Set_RefPos_ActPos = 155,
            _Set_Fxx_Cxx_Val = 156,
            _Set_Hxx_Cxx_Val = 157,
            _Set_Mxx_Cxx_Val = 158,
            _Set_Accr_Val = 159,
            _Set_Decr_Val = 160,
            _Jmp_Ref_x = 161,
            _Jmp_Rot_0_x = 162,
            _Wait_Ref = 163,
            _Wait_Rot_0 = 164,
            _Stop_x = 165,
            _Go_V_Hxx = 166,
            _Go_W_RT_Hxx = 167,
            _Go_RT_Hxx = 168,
            _Go_W_T_x = 169,
            _Go_T_x = 170,
            _Go_Syn_x = 171,
            _Set_Mxx_CMyy = 172,
            _Jmp_SpecMxx_EQ_NE_M_Val = 173,
            _Prog_Cmd = 174,
            _End_Cmd = 175,
            _Jmp_Prog = 176,
            _RCam_Cmd = 177,
            _Jmp_Ixx_Ixx = 178,
            _Jmp_Ixx_Oxx = 179,
            _Jmp_Oxx_Oxx = 180,
            _Set_TPx = 181,
            _Set_Mxx_TPx = 182,
            _Wait_TPx = 183,
            _Jmp_TPx_x = 184,
            _Jmp_TPx_TPy = 185,
            _Set_Fxx_Fyy_Fzz = 186,
            _Set_Hxx_Hyy_Hzz = 187,
            _Set_Hxx_Round_Fyy = 188,
            _Set_Mxx_Myy_Mzz = 189,
            _Set_Mxx_Myy_Izz = 190,
            _Set_Mxx_Myy_Ozz = 191,
            _Set_Mxx_Myy_Hzz = 192,
            _Save = 193,
            _RCam_Poly5_Idx_Idx_V0_Idx_V1_F_A0_F_A1 = 194,
            _RCam_Poly5_H_Idx_H_V0_H_V1_F_A0_F_A1 = 195,
            _RCam_Poly5_H_Idx_F_V0_F_V1_F_A0_F_A1 = 196,
            _RCam_NormSpeed_F = 197,
            _RCam_NormSpeed_H = 198,
            _RCam_Go_R = 199,
            _Set_EVPRGx = 200,
            /// <summary>
            /// _MaxOpcode, 201, is one past the highest opcode, 200.
            /// </summary>
            _MaxOpcode = 201
        }

        /// <summary>
        /// StructTypeCode values run from 0 to 6 without gaps.
        /// </summary>
        public enum StructTypeCode : int
        {
            NOCODE = 0,
            JMP = 1,
            SET = 2,
            SET_32 = 3,
            WAIT = 4,
            PRG = 5,
            END = 6
        }

        /// <summary>
        /// Single-bit flags 0x1, 0x2, 0x4 and 0x8 that can be combined with OR. For example, 0x1 |
        /// 0x8 gives 0x9, with both the TPx and ENx flags set.
        /// </summary>
        public const byte SET_TPx_TPx_As_Hxx = 0x1;
        public const byte SET_TPx_SNx_As_Hxx = 0x2;
        public const byte SET_TPx_EGx_As_Hxx = 0x4;
        public const byte SET_TPx_ENx_As_Mxx = 0x8;
        /// <summary>
        /// Edge selectors in which BothEdge, 3, equals LoEdge | HiEdge, that is 1 | 2.
        /// </summary>
        public const int SET_TPx_EG_LoEdge = 1;
        public const int SET_TPx_EG_HiEdge = 2;
        public const int SET_TPx_EG_BothEdge = 3;
        /// <summary>
        /// Two more single-bit flags, 0x1 and 0x2. They use the same low bits as the SET_TPx flags,
        /// so the two sets cannot be told apart from the number alone.
        /// </summary>
        public const byte SET_EVPRGx_EVPRGx_As_Hxx = 0x1;
        public const byte SET_EVPRGx_ENABLEx_As_Mxx = 0x2;
    }
}
