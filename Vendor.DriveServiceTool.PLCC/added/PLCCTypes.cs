// Added: names the PLC compiler's files use and no file declared (see README).
namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd
    {
        /// <summary>
        /// Parser states of PLCCmd_V3.InterpretLine: the same numbers as CMD_READY, CMD_TEXTDEF
        /// and CMD_PROGDEF, which the state field starts from and CheckSyntax compares with.
        /// </summary>
        public static class PLCCmdState
        {
            public const byte BEFORE = 0;
            public const byte WITHIN_TEXT = 1;
            public const byte WITHIN_PRG = 2;
        }

        /// <summary>
        /// Record kinds held in CodeLine_V3.StructType (the AddCmd helpers write 1 for a jump).
        /// </summary>
        public static class PLCCmdStuctType
        {
            public const byte STRUCT_JMP = 1;
        }
    }

    /// <summary>Record kind of a jump line, as AddCmdJmp stores it.</summary>
    public enum TypeEvent : byte
    {
        PLCC_OP__JMP_TYP = 1,
    }

    /// <summary>
    /// The opcodes the syntax pass looks for: the program head (written as 0xAE by %P), the
    /// program end and the program jump (0xB0, JMPP).
    /// </summary>
    public enum CommandCode : byte
    {
        PLCC_OP__PRG = PLCCMD.JMP_Pxxx,
        PLCC_OP__PRG_END = PLCCMD.PEND,
        PLCC_OP__STORE_SPEC_VAL = PLCCMD.JMP_PSxx_Lxx,
    }

    /// <summary>
    /// First byte of a program jump: 0 when the program number is given as a number (JMPP n),
    /// 1 when it is taken from an H register (JMPP[Hn]).
    /// </summary>
    public enum SpecVal_HMI_H : byte
    {
        PLC_ASCII_NUM_DATA = 0,
    }

    /// <summary>States of PLCCmd_V1's parser in which a section is still open.</summary>
    public enum PLCCmdStateEnum
    {
        ST_INS_EDI_TXT = 1,
        ST_INS_EDIT_PRG = 2,
    }

    /// <summary>
    /// V1 opcodes the code start test uses: record 0 of a compiled program is the start jump,
    /// which the END handling writes with opcode 1.
    /// </summary>
    public enum OpCode : uint
    {
        C00 = 1,
    }
}
