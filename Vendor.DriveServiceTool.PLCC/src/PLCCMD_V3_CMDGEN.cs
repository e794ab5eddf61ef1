/*
 * Turns one stored PLC program entry into a text line in a numbered-block listing syntax, such as
 * "N010 JMP (F001 = F002) N030". The entry at index nAdrNr in m_PlcSyntaxCode supplies an opcode,
 * and a large switch on that opcode picks the output pattern. Operand bytes are read through the
 * entry's To_jmp, To_set, To_set_32, To_pos or To_wait accessors. Operator, register and I/O names
 * come from lookup tables and helper methods of the class. Both the entry's own block number and
 * any jump target are rebased by an offset and scaled by a factor, and the text is returned
 * through an out parameter.
 */
using System;

namespace Vendor.DriveServiceTool.PLCC
{
    /// <summary>
    /// This class provides access to the PLCC command frames.
    /// </summary>
    public partial class PLCCmd_V3
    { 
        /// <summary>
        /// Returns true when the entry decodes, with sCmd holding the listing text. Returns false
        /// when the opcode or a sub-selector is unknown or unsupported, or an I/O name cannot be
        /// found; sCmd then holds an error text. Every path assigns sCmd before returning, so
        /// callers can show the text even on false. nAdrNr must be a valid index into
        /// m_PlcSyntaxCode. nAdrOff and nAdrFak are applied the same way to the entry's own number
        /// and to jump targets, so a printed target matches the number printed for the entry it
        /// points at.
        /// </summary>
        private bool PlcGetCmdText(out string sCmd, int nAdrNr, uint nAdrOff, uint nAdrFak)
        {
            // These three strings are scratch buffers shared by many cases, and they do not keep
            // one meaning. sIO_in holds an I/O name in the jump and SET cases, the motion mode
            // text such as "W A" or "RT" in the GO cases, and the comparison suffix in the
            // JMP_Mxxx_ZUG_STA case. sPos_step receives the text built by Write_GO_W_A_R_RT or
            // Write_GO_V.
            string sIO_out = "";
            string sIO_in = "";
            string sPos_step = "";

            // bPlcOpcode starts as the entry's opcode, but several cases overwrite it with a
            // sub-selector (Val3_U8 or StoreValU8) in their nested switch. The shared-body cases
            // for JMP_IN_DIGITAL and SET_M_I_ZUG compare it with an opcode. That works because
            // each call enters only one top-level case and those cases never overwrite it first. A
            // new case that tests bPlcOpcode has to keep that order.
            byte bPlcOpcode;
            // isInput is set only by the two cases that share one body for paired opcodes, and by
            // SET_DIRECT_I. It is then passed as the first argument of GetDigitalInOutName.
            bool isInput;
            // The printed block number is (nAdrNr - nAdrOff) * nAdrFak, computed in uint. For
            // example, nAdrNr 12, nAdrOff 2 and nAdrFak 10 give 100, printed "N100". If nAdrNr is
            // below nAdrOff, the subtraction wraps to a very large value in an unchecked context
            // instead of going negative.
            uint addr = (uint)nAdrNr - nAdrOff;
            // The format "D3" used for addr pads to at least three digits but never truncates: 7
            // prints as "007" and 1000 prints all four digits. A factor above one leaves gaps
            // between consecutive entries, as in N010, N020, N030.
            addr *= nAdrFak;
            // true_State and false_State are plain true and false. They are used only to set
            // isInput in the two shared-body cases further down.
            bool true_State = true;
            bool false_State = !true_State;

            // Each case label casts a PLCCMD member to byte, so the comparison is on the raw
            // opcode byte. A byte that matches no label falls to the default case at the end,
            // which returns false.
            switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].Opcode)
            {
                // An entry with opcode PLCCMD.NULL holds no instruction. Its text keeps the block
                // number so the gap can be located, adds the "(!) ERROR" marker, and the method
                // returns false.
                case (byte)PLCCMD.NULL: sCmd = String.Format("N{0:D3} (!) ERROR: NO CODE FOUND", addr); return false;
                // This is the unconditional jump. When IsEnd is 1 the target prints as END; any
                // other IsEnd value prints a block number. The target is rebased like addr, so
                // JmpAdr 15 with offset 2 and factor 10 prints "N130". Every conditional jump
                // below repeats this END-or-target choice.
                case (byte)PLCCMD.JMP_Nxxx: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP END", addr); else sCmd = String.Format("N{0:D3} JMP N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                // JMP_INTERN_Nxxx is recognized but has no text form. It yields an error text with
                // the block number and returns false, just like an unknown opcode.
                case (byte)PLCCMD.JMP_INTERN_Nxxx: sCmd = String.Format("N{0:D3} (!) ERROR: NOT IMPLEMENTED", addr); return false;
                // For the F comparison jumps, Val3_U8 picks the left operand. Selector 0 compares
                // register F(Val1_U8) with F(Val2_U8), 1 compares ACTVAL with F(Val2_U8), and 2
                // compares REFVAL with F(Val2_U8). Any other selector gives an error text without
                // a block number. The selector is stored in bPlcOpcode, which overwrites the
                // opcode for the rest of this case.
                case (byte)PLCCMD.JMP_Fxxx_BINARY: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        // Selector 0 prints both registers. For example, Val1 1, Val2 2 and IsEnd
                        // 1 give "N... JMP (F001 = F002) END".
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} = F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} = F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        // With selector 1 the left operand is fixed text, so Val1_U8 is not read.
                        // For example, Val2 4 and JmpAdr 5, with offset 0 and factor 1, give "N...
                        // JMP (ACTVAL = F004) N005".
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL = F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL = F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        // Selector 2 mirrors selector 1, with REFVAL as the fixed left operand and
                        // Val2_U8 as the compared register.
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL = F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL = F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        // Error texts that begin with "; " carry no block number, unlike the
                        // "ERROR: N..." and "N... ERROR" forms used by other cases.
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL = Fxx) Nxx/END"); return false;
                    }
                    break;
                // The five F comparison families from here to JMP_Fxxx_LESS copy the layout of
                // JMP_Fxxx_BINARY exactly. They differ only in the printed operator (!=, >=, >,
                // <=, <). A change to the selector rules or layout in one family has to be
                // repeated in the others to keep the listing uniform.
                case (byte)PLCCMD.JMP_Fxxx_NOT_BINARY: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        // Not-equal on two F registers. For example, Val1 3, Val2 8 and a target
                        // printed as N040 give "N... JMP (F003 != F008) N040".
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} != F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} != F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL != F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL != F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL != F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL != F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        // The error text names the whole syntax family rather than the faulty
                        // selector value, so it is the same for every bad selector.
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != Fxx) Nxx/END"); return false;
                    }
                    break;
                // Greater-or-equal variant. It accepts the same selectors 0, 1 and 2 and gives the
                // same kind of error for any other selector.
                case (byte)PLCCMD.JMP_Fxxx_GREATER_EQUAL: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} >= F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} >= F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL >= F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL >= F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL >= F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL >= F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL >= Fxx) Nxx/END"); return false;
                    }
                    break;
                // Strict greater-than variant. As in every F family, Val1_U8 is printed only for
                // selector 0.
                case (byte)PLCCMD.JMP_Fxxx_GREATER: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} > F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} > F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL > F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL > F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL > F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL > F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL > Fxx) Nxx/END"); return false;
                    }
                    break;
                // Less-or-equal variant. The ACTVAL and REFVAL forms still read only Val2_U8 and
                // the jump fields.
                case (byte)PLCCMD.JMP_Fxxx_LESS_EQUAL: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} <= F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} <= F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL <= F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL <= F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL <= F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL <= F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL <= Fxx) Nxx/END"); return false;
                    }
                    break;
                // Strict less-than variant, the last of the F register comparison families.
                case (byte)PLCCMD.JMP_Fxxx_LESS: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} < F{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} < F{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL < F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL < F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL < F{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL < F{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL < Fxx) Nxx/END"); return false;
                    }
                    break;
                // The F zero test accepts only selector 0. Any nonzero Val3_U8 returns false
                // before IsEnd is read, so this family never compares ACTVAL or REFVAL with zero.
                // Only Val1_U8 names a register; Val2_U8 is not read.
                case (byte)PLCCMD.JMP_Fxxx_ZERO:
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8 != 0) { sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != 0) Nxx/END"); return false; }
                    else if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} = 0) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} = 0) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // Uses the same rule as JMP_Fxxx_ZERO: a nonzero selector gives an error text and
                // false, and selector 0 prints F(Val1_U8) compared with zero.
                case (byte)PLCCMD.JMP_Fxxx_NOT_ZERO:
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8 != 0) { sCmd = String.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != 0) Nxx/END"); return false; }
                    else if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (F{1:D3} != 0) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8); else sCmd = String.Format("N{0:D3} JMP (F{1:D3} != 0) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // The H register comparison families from here to JMP_Hxxx_LESS mirror the F
                // families selector for selector. They print H instead of F before each register
                // number.
                case (byte)PLCCMD.JMP_Hxxx_BINARY: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} = H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} = H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL = H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL = H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL = H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL = H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL = Hxx) Nxx/END"); return false;
                    }
                    break;
                // Not-equal on H registers. Selectors 1 and 2 replace the left register with
                // ACTVAL or REFVAL, as in the F families.
                case (byte)PLCCMD.JMP_Hxxx_NOT_BINARY: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} != H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} != H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL != H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL != H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL != H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL != H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL != Hxx) Nxx/END"); return false;
                    }
                    break;
                // Greater-or-equal on H registers. Val1_U8 appears only for selector 0, and the
                // error on other selectors has no block number.
                case (byte)PLCCMD.JMP_Hxxx_GREATER_EQUAL: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} >= H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} >= H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL >= H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL >= H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL >= H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL >= H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL >= Hxx) Nxx/END"); return false;
                    }
                    break;
                // Strict greater-than on H registers, with the same three selectors.
                case (byte)PLCCMD.JMP_Hxxx_GREATER: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} > H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} > H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL > H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL > H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL > H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL > H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL > Hxx) Nxx/END"); return false;
                    }
                    break;
                // Less-or-equal on H registers, with the same three selectors.
                case (byte)PLCCMD.JMP_Hxxx_LESS_EQUAL: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} <= H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} <= H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL <= H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL <= H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL <= H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL <= H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL <= Hxx) Nxx/END"); return false;
                    }
                    break;
                // Strict less-than on H registers, the last of the mirrored families.
                case (byte)PLCCMD.JMP_Hxxx_LESS: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} < H{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} < H{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL < H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ACTVAL < H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL < H{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REFVAL < H{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL < Hxx) Nxx/END"); return false;
                    }
                    break;
                // Unlike the F zero test, the H zero test also accepts selectors 1 and 2, which
                // compare ACTVAL or REFVAL with zero. Those two forms involve no register, so they
                // print neither Val1_U8 nor Val2_U8.
                case (byte)PLCCMD.JMP_Hxxx_ZERO: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} = 0) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} = 0) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL = 0) END", addr); else sCmd = String.Format("N{0:D3} JMP (ACTVAL = 0) N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL = 0) END", addr); else sCmd = String.Format("N{0:D3} JMP (REFVAL = 0) N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL = 0) Nxx/END"); return false;
                    }
                    break;
                // Not-zero counterpart of JMP_Hxxx_ZERO, with the same three selectors. Selector 0
                // prints the register from Val1_U8.
                case (byte)PLCCMD.JMP_Hxxx_NOT_ZERO: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (H{1:D3} != 0) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8); else sCmd = String.Format("N{0:D3} JMP (H{1:D3} != 0) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 1: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ACTVAL != 0) END", addr); else sCmd = String.Format("N{0:D3} JMP (ACTVAL != 0) N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        case 2: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REFVAL != 0) END", addr); else sCmd = String.Format("N{0:D3} JMP (REFVAL != 0) N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                        default: sCmd = String.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL != 0) Nxx/END"); return false;
                    }
                    break;
                // Here Val3_U8 is not a selector but an index into LOGOP_Tab, and the entry found
                // there is printed between the two M registers. The index is not checked against
                // the table in this method.
                case (byte)PLCCMD.JMP_Mxxx: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} M{3:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} M{3:D3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // The inequality of two M registers has its own opcode with a fixed "!=", so
                // Val3_U8 is not read.
                case (byte)PLCCMD.JMP_Mxxx_NOT_Mxxx: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} != M{2:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (M{1:D3} != M{2:D3}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                case (byte)PLCCMD.JMP_Mxxx_I_Oxxx:
                    // GetDigitalInOutName is called with true and the I/O number in Val2_U8. A
                    // null result means no name is known, and the case takes the error branch.
                    // Assigning the result inside the condition keeps the name for the format
                    // calls.
                    if ((sIO_in = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8)) != null)
                    {
                        // The name from the lookup is printed as returned, with no padding or
                        // prefix added here. The operator still comes from LOGOP_Tab[Val3_U8].
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} {3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else
                    {
                        // On this branch sIO_in is null. String.Format renders a null argument as
                        // empty text, so the operand slot after the operator is blank in the error
                        // text.
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                        // sCmd is filled before returning false, so the caller still receives
                        // readable text for the faulty entry.
                        return false;
                    }
                    break;
                // The TP comparison prints Val2_U8 after the LOGOP_Tab operator as a TP number
                // padded to three digits.
                case (byte)PLCCMD.JMP_Mxxx_I_TPxxx: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} TP{3:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} TP{3:D3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // JMP_Fxxx_I_Oxxx, JMP_Mxxx_I_Hxxx and JMP_Fxxx_I_CMxx have no text form here.
                // Each returns false with text that still carries the block number.
                case (byte)PLCCMD.JMP_Fxxx_I_Oxxx: sCmd = String.Format("N{0:D3} ERROR: Command not supported!", addr); return false;
                case (byte)PLCCMD.JMP_Mxxx_I_CMxx:
                    // This case has the same layout as JMP_Mxxx_I_Oxxx, but GetDigitalInOutName is
                    // called with false. The name for the number in Val2_U8 therefore comes from
                    // the other name set.
                    if ((sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8)) != null)
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} {3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                        return false;
                    }
                    break;
                case (byte)PLCCMD.JMP_Mxxx_I_Hxxx: sCmd = String.Format("N{0:D3} ERROR: Command not supported!", addr); return false;
                case (byte)PLCCMD.JMP_Fxxx_I_CMxx: sCmd = String.Format("N{0:D3} ERROR: Command not supported!", addr); return false;
                // Val2_U8 prints as a plain decimal with no padding, so 1 appears as "= 1", while
                // the M register keeps three digits.
                case (byte)PLCCMD.JMP_Mxxx_LIT: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (M{1:D3} = {2}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (M{1:D3} = {2}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // Both digital opcodes share one body, which the flag choice below relies on.
                case (byte)PLCCMD.JMP_IN_DIGITAL:
                case (byte)PLCCMD.JMP_OUT_DIGITAL:
                    // This comparison picks the name set for GetDigitalInOutName. It is correct
                    // because bPlcOpcode still holds the opcode at this point; this case never
                    // overwrites it.
                    if (bPlcOpcode == (byte)PLCCMD.JMP_IN_DIGITAL) { isInput = true_State; } else { isInput = false_State; }
                    // Val1_U8 is the I/O number and Val2_U8 the value compared with it, printed
                    // unpadded. If the lookup fails, the method returns false with sIO_out left
                    // empty in the text.
                    if ((sIO_out = GetDigitalInOutName(isInput, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8)) != null)
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP ({1} = {2}) END", addr, sIO_out, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                        else sCmd = String.Format("N{0:D3} JMP ({1} = {2}) N{3:D3}", addr, sIO_out, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("ERROR: N{0:D3} JMP ({1} = {2}) END", addr, sIO_out, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                        else sCmd = String.Format("ERROR: N{0:D3} JMP ({1} = {2}) N{3:D3}", addr, sIO_out, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                        return false;
                    }
                    break;
                // The C and Z value jumps print the register from Val1_U8 and compare it with the
                // unpadded literal Val2_U8. The = and != forms are separate opcodes.
                case (byte)PLCCMD.JMP_Cxxx_VALUE: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (C{1:D3} = {2}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (C{1:D3} = {2}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // Not-equal form for C registers, with the same fields as JMP_Cxxx_VALUE.
                case (byte)PLCCMD.JMP_Cxxx_NOT_VALUE: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (C{1:D3} != {2}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (C{1:D3} != {2}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // Z register equality, laid out exactly like the C form with the letter Z.
                case (byte)PLCCMD.JMP_Zxxx_VALUE: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (Z{1:D3} = {2}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (Z{1:D3} = {2}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                case (byte)PLCCMD.JMP_Zxxx_NOT_VALUE: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (Z{1:D3} != {2}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (Z{1:D3} != {2}) N{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // CALL always prints a rebased block target. It has no END form, so IsEnd is not
                // read.
                case (byte)PLCCMD.CALL_Nxxx: sCmd = String.Format("N{0:D3} CALL N{1:D3}", addr, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); break;
                // RET, NOP and the other operand-free commands print only the block number and a
                // keyword.
                case (byte)PLCCMD.RET: sCmd = String.Format("N{0:D3} RET", addr); break;
                // StoreValU8 picks the PLC control action: 0 breakpoint, 1 OFF, 2 RESTART, 3
                // CLR_ADR_STACK. Values of 4 and above give an error text with no block number.
                // The selector is also stored in bPlcOpcode.
                case (byte)PLCCMD.SET_PLC: switch (bPlcOpcode = m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} BRKPT", addr); break;
                        case 0x01: sCmd = String.Format("N{0:D3} PLC = OFF", addr); break;
                        case 0x02: sCmd = String.Format("N{0:D3} PLC = RESTART", addr); break;
                        case 0x03: sCmd = String.Format("N{0:D3} PLC = CLR_ADR_STACK", addr); break;
                        default: sCmd = String.Format("; ERROR: BRKPT, PLC = OFF/RESTART/CLEARADRSTACK"); return false;
                    }
                    break;
                case (byte)PLCCMD.NOP: sCmd = String.Format("N{0:D3} NOP", addr); break;
                // The target name comes from GetPlcCmd_SPEC_VAL_F_Tab for StoreValU8, not from a
                // register number, while the source prints as F(Val1_U8). SET_H_H on the next line
                // does the same with GetPlcCmd_SPEC_VAL_H_Tab.
                case (byte)PLCCMD.SET_F_F: sCmd = String.Format("N{0:D3} SET {1} = F{2:D3}", addr, GetPlcCmd_SPEC_VAL_F_Tab(m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8), m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_H: sCmd = String.Format("N{0:D3} SET {1} = H{2:D3}", addr, GetPlcCmd_SPEC_VAL_H_Tab(m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8), m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // STU_M_Tab, indexed by StoreValU8, supplies the target name. The table is indexed
                // with no range check here.
                case (byte)PLCCMD.SET_M_M: sCmd = String.Format("N{0:D3} SET {1} = M{2:D3}", addr, STU_M_Tab[m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8], m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // SET_M_V prints the same table target as SET_M_M, but the source is the unpadded
                // literal Val1_U8 instead of an M register.
                case (byte)PLCCMD.SET_M_V: sCmd = String.Format("N{0:D3} SET {1} = {2}", addr, STU_M_Tab[m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8], m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The indirect forms print the counter register inside brackets. StoreValU8 3 and
                // Val1_U8 9 give "SET F[C003] = F009". SET_INDIREKT_F reverses the roles, with
                // StoreValU8 as the direct target and Val1_U8 as the bracketed counter.
                case (byte)PLCCMD.SET_F_INDIREKT: sCmd = String.Format("N{0:D3} SET F[C{1:D3}] = F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_INDIREKT_F: sCmd = String.Format("N{0:D3} SET F{1:D3} = F[C{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The constant text comes from F_VAL_Tab indexed by Val1_U8, so the printed value
                // depends on that table, not on the byte itself.
                case (byte)PLCCMD.SET_F_FIX: sCmd = String.Format("N{0:D3} SET F{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, F_VAL_Tab[m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8]); break;
                // In the parameter reads, the _HH form takes both bracketed indices from H
                // registers Val1_U8 and Val2_U8, and the _H form takes one from Val1_U8. In both,
                // the destination is F(StoreValU8).
                case (byte)PLCCMD.SET_INDIREKT_PARA_HH: sCmd = String.Format("N{0:D3} SET F{1:D3} = PARA[H{2:D3}, H{3:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                case (byte)PLCCMD.SET_INDIREKT_PARA_H: sCmd = String.Format("N{0:D3} SET F{1:D3} = PARA[H{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // For a literal parameter address, Val_U16 is the first index and Val1_U8 the
                // second. D3 pads but does not truncate, so a 16-bit index of 12345 prints all
                // five digits.
                case (byte)PLCCMD.SET_PARA_XXYY: sCmd = String.Format("N{0:D3} SET F{1:D3} = PARA[{2:D3}, {3:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_PARA_XXX: sCmd = String.Format("N{0:D3} SET F{1:D3} = PARA[{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16); break;
                // SET_F_F2 prints a plain F register as target, unlike SET_F_F, whose target name
                // comes from the helper.
                case (byte)PLCCMD.SET_F_F2: sCmd = String.Format("N{0:D3} SET F{1:D3} = F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_F_H: sCmd = String.Format("N{0:D3} SET F{1:D3} = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Arithmetic on F registers prints the compound form without "=", for example "SET
                // F001 + F002". The target is StoreValU8 and the operand is Val1_U8.
                case (byte)PLCCMD.SET_F_ADD_F: sCmd = String.Format("N{0:D3} SET F{1:D3} + F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The literal operand comes from the 32-bit view: Val32 goes through SwapWords and
                // is printed with one decimal using the invariant culture. The decimal separator
                // is therefore always a dot, whatever the machine's regional settings. A value of
                // 2.54 prints as "2.5".
                case (byte)PLCCMD.SET_F_ADD_V: sCmd = String.Format("N{0:D3} SET F{1:D3} + {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F1", System.Globalization.CultureInfo.InvariantCulture)); break;
                case (byte)PLCCMD.SET_F_SUB_F: sCmd = String.Format("N{0:D3} SET F{1:D3} - F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Subtraction with a literal uses the same SwapWords conversion and one-decimal
                // format as the add form.
                case (byte)PLCCMD.SET_F_SUB_V: sCmd = String.Format("N{0:D3} SET F{1:D3} - {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F1", System.Globalization.CultureInfo.InvariantCulture)); break;
                case (byte)PLCCMD.SET_F_MUL_F: sCmd = String.Format("N{0:D3} SET F{1:D3} * F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Multiply and divide literals print with ten decimals, so 0.5 appears as
                // "0.5000000000". With one decimal, a factor such as 0.001 would show as "0.0".
                case (byte)PLCCMD.SET_F_MUL_V: sCmd = String.Format("N{0:D3} SET F{1:D3} * {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F10", System.Globalization.CultureInfo.InvariantCulture)); break;
                // Division is written with ":" rather than "/", in both the F and H divide forms.
                case (byte)PLCCMD.SET_F_DIV_F: sCmd = String.Format("N{0:D3} SET F{1:D3} : F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The divide literal uses the same ten-decimal invariant format as multiply.
                case (byte)PLCCMD.SET_F_DIV_V: sCmd = String.Format("N{0:D3} SET F{1:D3} : {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F10", System.Globalization.CultureInfo.InvariantCulture)); break;
                // ROUND prints a single F operand from Val1_U8 and writes to F(StoreValU8).
                case (byte)PLCCMD.SET_F_RND_F: sCmd = String.Format("N{0:D3} SET F{1:D3} = ROUND F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_F_MATH_F:
                    // The math functions use the To_pos view. Val5_U8 picks the function (0 ABS, 1
                    // SQRT, 2 LOG, 3 SIN, 4 COS, 5 EXP, 6 POW), Val1_U8 is the target and Val4_U8
                    // the source register.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0: sCmd = String.Format("N{0:D3} SET F{1:D3} = ABS F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 1: sCmd = String.Format("N{0:D3} SET F{1:D3} = SQRT F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 2: sCmd = String.Format("N{0:D3} SET F{1:D3} = LOG F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 3: sCmd = String.Format("N{0:D3} SET F{1:D3} = SIN F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 4: sCmd = String.Format("N{0:D3} SET F{1:D3} = COS F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 5: sCmd = String.Format("N{0:D3} SET F{1:D3} = EXP F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        // POW is the only two-operand function. It prints Val3_U8 and then Val4_U8
                        // as its arguments.
                        case 6: sCmd = String.Format("N{0:D3} SET F{1:D3} = POW F{2:D3} F{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        // An unknown function number still prints the target and source, so the
                        // faulty entry can be located, and the method returns false.
                        default: sCmd = String.Format("ERROR: N{0:D3} SET F{1:D3} = F{2:D3} MATH...", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); return false;
                    }
                    break;
                // SET_F_V widens the SwapWords result to double and prints it with ten decimals
                // using the invariant culture. A stored 1.5 prints as "1.5000000000".
                case (byte)PLCCMD.SET_F_V: sCmd = String.Format("N{0:D3} SET F{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, ((double)SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32)).ToString("F10", System.Globalization.CultureInfo.InvariantCulture)); break;
                // The H indirect forms mirror the F ones, with the counter register in brackets on
                // the target or the source side.
                case (byte)PLCCMD.SET_H_INDIREKT: sCmd = String.Format("N{0:D3} SET H[C{1:D3}] = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_INDIREKT_H: sCmd = String.Format("N{0:D3} SET H{1:D3} = H[C{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The constant text for SET_H_FIX comes from GetPlcCmd_H_VAL_Tab for Val1_U8.
                case (byte)PLCCMD.SET_H_FIX: sCmd = String.Format("N{0:D3} SET H{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, GetPlcCmd_H_VAL_Tab(m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8)); break;
                // The H parameter reads take their bracketed indices from H registers, as in the F
                // forms, but store into H(StoreValU8).
                case (byte)PLCCMD.SET_H_PARA_HH: sCmd = String.Format("N{0:D3} SET H{1:D3} = PARA[H{2:D3}, H{3:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                case (byte)PLCCMD.SET_H_PARA_H: sCmd = String.Format("N{0:D3} SET H{1:D3} = PARA[H{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Same index layout as SET_PARA_XXYY (Val_U16 first, Val1_U8 second), with an H
                // register as destination.
                case (byte)PLCCMD.SET_H_PARA_XXYY: sCmd = String.Format("N{0:D3} SET H{1:D3} = PARA[{2:D3}, {3:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_PARA_XXX: sCmd = String.Format("N{0:D3} SET H{1:D3} = PARA[{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16); break;
                // Copies into H print the source letter (F, H, C, M or Z) followed by Val1_U8 as
                // its number.
                case (byte)PLCCMD.SET_H_F: sCmd = String.Format("N{0:D3} SET H{1:D3} = F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_H2: sCmd = String.Format("N{0:D3} SET H{1:D3} = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_C: sCmd = String.Format("N{0:D3} SET H{1:D3} = C{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_M: sCmd = String.Format("N{0:D3} SET H{1:D3} = M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_Z: sCmd = String.Format("N{0:D3} SET H{1:D3} = Z{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The bitwise and shift forms print the operator directly after the target, with
                // no "=". The register variants print H(Val1_U8).
                case (byte)PLCCMD.SET_H_AND_H: sCmd = String.Format("N{0:D3} SET H{1:D3} & H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_OR_H: sCmd = String.Format("N{0:D3} SET H{1:D3} | H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_XOR_H: sCmd = String.Format("N{0:D3} SET H{1:D3} ^ H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_SHL_H: sCmd = String.Format("N{0:D3} SET H{1:D3} << H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The literal shift count uses "D2", so 3 prints as "03" and counts of 100 or more
                // print in full.
                case (byte)PLCCMD.SET_H_SHL_SHIFT: sCmd = String.Format("N{0:D3} SET H{1:D3} << {2:D2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_SHR_H: sCmd = String.Format("N{0:D3} SET H{1:D3} >> H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_SHR_SHIFT: sCmd = String.Format("N{0:D3} SET H{1:D3} >> {2:D2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_ADD_H: sCmd = String.Format("N{0:D3} SET H{1:D3} + H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The H literal forms read StoreValU8 and Val32 from the To_set_32 view. They
                // print Val32 as it is, with no SwapWords and no decimal format, unlike the F
                // literal forms above.
                case (byte)PLCCMD.SET_H_ADD_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} + {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                // Subtraction from H: the register form reads To_set, and the literal form reads
                // To_set_32, like the add pair.
                case (byte)PLCCMD.SET_H_SUB_H: sCmd = String.Format("N{0:D3} SET H{1:D3} - H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_SUB_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} - {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                case (byte)PLCCMD.SET_H_MUL_H: sCmd = String.Format("N{0:D3} SET H{1:D3} * H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_H_MUL_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} * {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                case (byte)PLCCMD.SET_H_DIV_H: sCmd = String.Format("N{0:D3} SET H{1:D3} : H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Division by a literal uses the same unconverted Val32 as the other H literal
                // forms.
                case (byte)PLCCMD.SET_H_DIV_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} :{2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                case (byte)PLCCMD.SET_H_MOD_H: sCmd = String.Format("N{0:D3} SET H{1:D3} % H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The modulo forms use "%", with an H register or a raw 32-bit literal as operand.
                case (byte)PLCCMD.SET_H_MOD_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} % {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                case (byte)PLCCMD.SET_H_ABS_H: sCmd = String.Format("N{0:D3} SET H{1:D3} = ABS H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // SET_H_VAL assigns the 32-bit literal directly, using the same To_set_32 fields
                // as the H arithmetic literals.
                case (byte)PLCCMD.SET_H_VAL: sCmd = String.Format("N{0:D3} SET H{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                // The M indirect forms follow the F and H pattern, with the counter register in
                // brackets.
                case (byte)PLCCMD.SET_M_INDIREKT: sCmd = String.Format("N{0:D3} SET M[C{1:D3}] = M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_INDIREKT_M: sCmd = String.Format("N{0:D3} SET M{1:D3} = M[C{2:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // This case uses the To_pos view: Val1_U8 is the M target, Val3_U8 indexes
                // LOGOP_Tab for the operator, and Val2_U8 indexes M_STA_Tab for the status name
                // printed after "STA_".
                case (byte)PLCCMD.SET_M_M_ZUG_STA_Mxxx: sCmd = String.Format("N{0:D3} SET M{1:D3} {2} STA_{3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8]); break;
                case (byte)PLCCMD.SET_M_M2: sCmd = String.Format("N{0:D3} SET M{1:D3} = M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // The source prints as an H register from Val2_U8. The form that prints TP is
                // SET_M_M_ZUG_TP_OLD further down.
                case (byte)PLCCMD.SET_M_M_ZUG_TP: sCmd = String.Format("N{0:D3} SET M{1:D3} {2} H{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                case (byte)PLCCMD.SET_M_I_ZUG_O_Nnn:
                case (byte)PLCCMD.SET_M_I_ZUG_I:
                    // The two opcodes share a body. SET_M_I_ZUG_O_Nnn calls GetDigitalInOutName
                    // with true and SET_M_I_ZUG_I with false, chosen by comparing bPlcOpcode,
                    // which this case never overwrites.
                    if (bPlcOpcode == (byte)PLCCMD.SET_M_I_ZUG_O_Nnn) { isInput = true_State; } else { isInput = false_State; }
                    // Val2_U8 is the I/O number, Val1_U8 the M target and Val3_U8 the LOGOP_Tab
                    // index. When the name is null, the error text shows a fixed "=&|^" in place
                    // of the operator.
                    if ((sIO_in = GetDigitalInOutName(isInput, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8)) != null) sCmd = String.Format("N{0:D3} SET M{1:D3} {2} {3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], sIO_in);
                    else { sCmd = String.Format("ERROR: N{0:D3} SET M{1:D3} =&|^ {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, sIO_in); return false; }
                    break;
                // The AND, OR and EXOR forms print a fixed operator symbol, so Val3_U8 is not
                // read.
                case (byte)PLCCMD.SET_M_M_UND_M: sCmd = String.Format("N{0:D3} SET M{1:D3} & M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                case (byte)PLCCMD.SET_M_M_ODER_M: sCmd = String.Format("N{0:D3} SET M{1:D3} | M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                case (byte)PLCCMD.SET_M_M_EXOR_M: sCmd = String.Format("N{0:D3} SET M{1:D3} ^ M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                // SET_M_VAL prints the literal Val1_U8 unpadded, with StoreValU8 as the M target.
                case (byte)PLCCMD.SET_M_VAL: sCmd = String.Format("N{0:D3} SET M{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // C register copies and arithmetic use StoreValU8 as the target, and Val1_U8 as
                // either an H register or an unpadded literal.
                case (byte)PLCCMD.SET_C_C: sCmd = String.Format("N{0:D3} SET C{1:D3} = C{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_C_H: sCmd = String.Format("N{0:D3} SET C{1:D3} = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Addition and subtraction on C registers take an H register or an 8-bit literal,
                // both from Val1_U8.
                case (byte)PLCCMD.SET_C_ADD_H: sCmd = String.Format("N{0:D3} SET C{1:D3} + H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_C_ADD_VAL: sCmd = String.Format("N{0:D3} SET C{1:D3} + {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_C_SUB_H: sCmd = String.Format("N{0:D3} SET C{1:D3} - H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_C_SUB_VAL: sCmd = String.Format("N{0:D3} SET C{1:D3} - {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // SET_C_VAL prints Val1_U8 as an unpadded literal.
                case (byte)PLCCMD.SET_C_VAL: sCmd = String.Format("N{0:D3} SET C{1:D3} ={2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // SET_Z_H copies an H register into Z. SET_Z_VAL below reads a 32-bit literal
                // instead.
                case (byte)PLCCMD.SET_Z_H: sCmd = String.Format("N{0:D3} SET Z{1:D3} = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Z literal values are 32-bit and come from the To_set_32 view, printed as they
                // are.
                case (byte)PLCCMD.SET_Z_VAL: sCmd = String.Format("N{0:D3} SET Z{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                // The flag is assigned false inside the argument list, so SET_DIRECT_I looks up
                // StoreValU8 in the same name set as SET_DIRECT_O. The source is M(Val1_U8).
                case (byte)PLCCMD.SET_DIRECT_I: if ((sIO_in = GetDigitalInOutName(isInput = false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null) sCmd = String.Format("N{0:D3} SET {1} = M{2:D3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                    else { sCmd = String.Format("ERROR: N{0:D3} SET {1} = M{2:D3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); return false; }
                    break;
                // The value written to the output is Val1_U8, printed unpadded. A null name
                // returns false and leaves the name slot blank.
                case (byte)PLCCMD.SET_DIRECT_O: if ((sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null) sCmd = String.Format("N{0:D3} SET {1} = {2}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                    else { sCmd = String.Format("ERROR: N{0:D3} SET {1} = {2}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); return false; }
                    break;
                // Parameter writes put the indices inside brackets and the source after "=". Here
                // Val1_U8 and Val2_U8 are the index registers and StoreValU8 the source register,
                // the reverse of the read forms.
                case (byte)PLCCMD.SET_PARA_HH_F: sCmd = String.Format("N{0:D3} SET PARA[H{1:D3}, H{2:D3}] = F{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                case (byte)PLCCMD.SET_PARA_HH_H: sCmd = String.Format("N{0:D3} SET PARA[H{1:D3}, H{2:D3}] = H{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // The single-index writes use only Val1_U8 inside the brackets.
                case (byte)PLCCMD.SET_PARA_H_F: sCmd = String.Format("N{0:D3} SET PARA[H{1:D3}] = F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                case (byte)PLCCMD.SET_PARA_H_H: sCmd = String.Format("N{0:D3} SET PARA[H{1:D3}] = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // Literal-index writes take the first index from Val_U16 and the second from
                // Val2_U8, whereas the read form SET_PARA_XXYY takes the second from Val1_U8.
                case (byte)PLCCMD.SET_PARA_XXYY_F: sCmd = String.Format("N{0:D3} SET PARA[{1:D3}, {2:D3}] = F{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                case (byte)PLCCMD.SET_PARA_XXYY_H: sCmd = String.Format("N{0:D3} SET PARA[{1:D3}, {2:D3}] = H{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // The single literal index is Val_U16, padded to at least three digits.
                case (byte)PLCCMD.SET_PARA_XXX_F: sCmd = String.Format("N{0:D3} SET PARA[{1:D3}] = F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                case (byte)PLCCMD.SET_PARA_XXX_H: sCmd = String.Format("N{0:D3} SET PARA[{1:D3}] = H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // The INV forms take one register number in StoreValU8.
                case (byte)PLCCMD.SET_INV_H: sCmd = String.Format("N{0:D3} INV H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                case (byte)PLCCMD.SET_INV_M: sCmd = String.Format("N{0:D3} INV M{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // SET_INV_I looks up StoreValU8 in the false name set and returns false when the
                // name is null.
                case (byte)PLCCMD.SET_INV_I: if ((sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null) sCmd = String.Format("N{0:D3} INV {1}", addr, sIO_in);
                    else { sCmd = String.Format("ERROR: N{0:D3} INV {1}", addr, sIO_in); return false; }
                    break;
                // WAIT_H reads WaitValU8 as an H register number.
                case (byte)PLCCMD.WAIT_H: sCmd = String.Format("N{0:D3} WAIT H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8); break;
                // WAIT_VAL prints the 32-bit Val32 of the wait view as it is. WAIT_PAR has no
                // operand.
                case (byte)PLCCMD.WAIT_VAL: sCmd = String.Format("N{0:D3} WAIT {1}", addr, m_PlcSyntaxCode[nAdrNr].To_wait().Val32); break;
                case (byte)PLCCMD.WAIT_PAR: sCmd = String.Format("N{0:D3} WAIT PAR", addr); break;
                // Four motion opcodes share one body. The mode text is chosen by reading the
                // opcode again from the entry, not from bPlcOpcode.
                case (byte)PLCCMD.GO_W_A_XXX_FIX:
                case (byte)PLCCMD.GO_W_R:
                case (byte)PLCCMD.GO_A:
                case (byte)PLCCMD.GO_R:
                    if (m_PlcSyntaxCode[nAdrNr].Opcode == (byte)PLCCMD.GO_W_A_XXX_FIX) sIO_in = "W A";
                    else if (m_PlcSyntaxCode[nAdrNr].Opcode == (byte)PLCCMD.GO_W_R) sIO_in = "W R";
                    else if (m_PlcSyntaxCode[nAdrNr].Opcode == (byte)PLCCMD.GO_A) sIO_in = "A";
                    else sIO_in = "R";
                    // Val2_U8 to Val5_U8 go to Write_GO_W_A_R_RT, whose returned text is appended
                    // after the H register; Val1_U8 is that register.
                    sPos_step = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    // This group pads the H register to two digits ("H05"), while the RI and RT
                    // groups below use three ("H005").
                    sCmd = String.Format("N{0:D3} GO {1} H{2:D2} {3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, sPos_step);
                    break;
                // Prints Val2_U8 as the position operand and Val1_U8 as the added H register.
                case (byte)PLCCMD.GO_W_A_R_H: sCmd = String.Format("N{0:D3} GO {1} + H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                // GO_W_V prints only Val2_U8.
                case (byte)PLCCMD.GO_W_V: sCmd = String.Format("N{0:D3} GO {1}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                // The received-message jumps print Val1_U8 as an unpadded number, then Val2_U8 and
                // Val3_U8. They follow the same IsEnd rule as the other jumps.
                case (byte)PLCCMD.JMP_Lxxx_Byte_Byte_Byte:
                    // In this Byte_Byte_Byte form both Val2_U8 and Val3_U8 print as H registers.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, H{3:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8);
                    else sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, H{3:D3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                case (byte)PLCCMD.JMP_Lxxx_Byte_Byte_Half:
                    // The _Half variant prints the last operand as F instead of H.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, F{3:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8);
                    else sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, F{3:D3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // READ_RXMSG_POS prints Val1_U8, Val_U16 and Val2_U8, unpadded and in that order.
                case (byte)PLCCMD.READ_RXMSG_POS: sCmd = String.Format("N{0:D3} SET RXMSG[{1}, {2}, {3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                // SEND NMTCMD prints Val1_U8 and Val2_U8 as plain numbers.
                case (byte)PLCCMD.SEND_NMTCMD_Byte_Byte: sCmd = String.Format("N{0:D3} SEND NMTCMD[{1}, {2}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                // The transmit forms print Val_U16 and StoreValU8 as the bracketed pair, then the
                // sources Val1_U8 and Val2_U8. _B_B_H prints both sources as H.
                case (byte)PLCCMD.SEND_TXMSG_B_B_H: sCmd = String.Format("N{0:D3} SEND TXMSG[{1}, {2}] = H{3:D3}, H{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                // _B_B_F prints the first source as H and the second as F.
                case (byte)PLCCMD.SEND_TXMSG_B_B_F: sCmd = String.Format("N{0:D3} SEND TXMSG[{1}, {2}] = H{3:D3}, F{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                case (byte)PLCCMD.JMP_Lxxx_Byte_Half_Half:
                    // The _Half_Half variant prints both Val2_U8 and Val3_U8 as F registers.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, F{2:D3}, F{3:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8);
                    else sCmd = String.Format("N{0:D3} JMP(RXMSG, {1}, F{2:D3}, F{3:D3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // _B_H_H prints both sources as F registers.
                case (byte)PLCCMD.SEND_TXMSG_B_H_H: sCmd = String.Format("N{0:D3} SEND TXMSG[{1}, {2}] = F{3:D3}, F{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8); break;
                // The SDO write forms use all five To_pos bytes: Val1 to Val4 are the four
                // bracketed H registers and Val5 is the source. The H and F write variants differ
                // only in the source letter.
                case (byte)PLCCMD.SET_PARA_HH_F_MANI: sCmd = String.Format("N{0:D3} SET SDO[H{1:D3}, H{2:D3}, H{3:D3}, H{4:D3}] = H{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                case (byte)PLCCMD.SET_PARA_H_F_MANI: sCmd = String.Format("N{0:D3} SET SDO[H{1:D3}, H{2:D3}, H{3:D3}, H{4:D3}] = F{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                // In the SDO reads, Val1_U8 is the destination register and Val2 to Val5 are the
                // bracketed H registers.
                case (byte)PLCCMD.READ_PARA_H_MANI: sCmd = String.Format("N{0:D3} SET H{1:D3} = SDO[H{2:D3}, H{3:D3}, H{4:D3}, H{5:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                case (byte)PLCCMD.READ_PARA_F_MANI: sCmd = String.Format("N{0:D3} SET F{1:D3} = SDO[H{2:D3}, H{3:D3}, H{4:D3}, H{5:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                // Reserved opcodes return true with a comment text starting "; ", so they do not
                // count as decode errors.
                case (byte)PLCCMD.RSRVD_1: sCmd = String.Format("; PLC: Reserved Command - 07"); break;
                case (byte)PLCCMD.RSRVD_2: sCmd = String.Format("; PLC: Reserved Command - 08"); break;
                case (byte)PLCCMD.RSRVD_3: sCmd = String.Format("; PLC: Reserved Command - 09"); break;
                case (byte)PLCCMD.RSRVD_4: sCmd = String.Format("; PLC: Reserved Command - 10"); break;
                case (byte)PLCCMD.RSRVD_5: sCmd = String.Format("; PLC: Reserved Command - 11"); break;
                // This case shares the body of the W A / R group but uses the mode text "W RI" or
                // "RI".
                case (byte)PLCCMD.GO_W_RI_XXX_FIX:
                case (byte)PLCCMD.GO_RI:
                    if (m_PlcSyntaxCode[nAdrNr].Opcode == (byte)PLCCMD.GO_W_RI_XXX_FIX) sIO_in = "W RI";
                    else sIO_in = "RI";
                    // As in the other GO groups, Val2_U8 to Val5_U8 build the text appended after
                    // the register.
                    sPos_step = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    // The H register here is padded to three digits.
                    sCmd = String.Format("N{0:D3} GO {1} H{2:D3} {3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, sPos_step);
                    break;
                // WAIT_M prints the M_STA_Tab entry for WaitValU8 after "STA_".
                case (byte)PLCCMD.WAIT_M: sCmd = String.Format("N{0:D3} WAIT STA_{1}", addr, M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8]); break;
                case (byte)PLCCMD.SET_B_REFPOS_ACTPOS:
                    // A Val3_U8 of 0 prints plain ACTPOS, and a nonzero value prints it as an
                    // index, ACTPOS[n]. Separately, a nonzero Val1_U8 appends "+ H" with Val2_U8.
                    // For example, Val3 2, Val1 1 and Val2 4 give "SET REFPOS = ACTPOS[2] + H004".
                    if (m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8 == 0) { if (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8 == 0) sCmd = String.Format("N{0:D3} SET REFPOS = ACTPOS", addr); else sCmd = String.Format("N{0:D3} SET REFPOS = ACTPOS + H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); }
                    else { if (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8 == 0) sCmd = String.Format("N{0:D3} SET REFPOS = ACTPOS[{1}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); else sCmd = String.Format("N{0:D3} SET REFPOS = ACTPOS[{1}] + H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); }
                    break;
                // For the indirect F literal, StoreValU8 is the bracketed counter register and the
                // value is formatted as in SET_F_V.
                case (byte)PLCCMD.SET_F_INDIREKT_VAL: sCmd = String.Format("N{0:D3} SET F[C{1:D3}] = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, ((double)SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32)).ToString("F10", System.Globalization.CultureInfo.InvariantCulture)); break;
                // The indirect H literal prints Val32 as it is.
                case (byte)PLCCMD.SET_H_INDIREKT_VAL: sCmd = String.Format("N{0:D3} SET H[C{1:D3}] = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32); break;
                // The right side prints Val1_U8 as an unpadded literal, not as an M register.
                case (byte)PLCCMD.SET_M_INDIREKT_M: sCmd = String.Format("N{0:D3} SET M[C{1:D3}] = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                case (byte)PLCCMD.SET_B_ACCR:
                    // Val1_U8 decides how StoreValU8 prints: 0 as an H register, 1 as a literal.
                    // Any other value returns false with no block number.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} SET ACCR = H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} SET ACCR = {1}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                        default: sCmd = String.Format("; ERROR: SET ACCR = ???"); return false;
                    }
                    break;
                case (byte)PLCCMD.SET_B_DECR:
                    // SET_B_DECR follows the same 0/1 rule as SET_B_ACCR.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} SET DECR = H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} SET DECR = {1}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                        default: sCmd = String.Format("; ERROR: SET DECR = ???"); return false;
                    }
                    break;
                case (byte)PLCCMD.JMP_Mxxx_REF:
                    // A Val1_U8 of 0 makes Val2_U8 an M register; any nonzero Val1_U8 prints
                    // Val2_U8 as a literal. The IsEnd rule then adds END or the rebased target.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8 == 0) { if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REF = M{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REF = M{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); }
                    else { if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (REF = {1}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (REF = {1}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); }
                    break;
                case (byte)PLCCMD.JMP_Mxxx_ROT_0:
                    // JMP_Mxxx_ROT_0 applies the same Val1_U8 rule, with ROT_0 in place of REF.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8 == 0) { if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ROT_0 = M{1:D3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ROT_0 = M{1:D3}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); }
                    else { if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (ROT_0 = {1}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); else sCmd = String.Format("N{0:D3} JMP (ROT_0 = {1}) N{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak); }
                    break;
                case (byte)PLCCMD.JMP_Mxxx_ZUG_STA:
                    // For JMP_Mxxx_ZUG_STA, selectors 0x00 and 0x01 print "!=" or "=" followed by
                    // an M register. Selectors 0x10 and 0x11 print "!=" or "=" followed by a
                    // literal. The status name comes from M_STA_Tab, indexed by Val1.
                    switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        // Each selector only builds the suffix, which is completed after the
                        // switch.
                        case 0x00: sIO_in = String.Format("!= M{0:D3}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); break;
                        case 0x01: sIO_in = String.Format("= M{0:D3}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); break;
                        case 0x10: sIO_in = String.Format("!= {0}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); break;
                        case 0x11: sIO_in = String.Format("= {0}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8); break;
                        default: sCmd = String.Format("; ERROR: JMP(STA_ ??? [{0}] M/Val", m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8.ToString("X2")); return false;
                    }
                    // Once the suffix is built, the status name from M_STA_Tab[Val1_U8] is
                    // inserted after "STA_". For example, selector 0x10 with Val2 3 ends the
                    // condition with "!= 3", followed by END or the rebased target.
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (STA_{1} {2}) END", addr, M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8], sIO_in);
                    else sCmd = String.Format("N{0:D3} JMP (STA_{1} {2}) N{3:D3}", addr, M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // WAIT REF and WAIT ROT_0 take no operands.
                case (byte)PLCCMD.WAIT_REFPOS_REACHED: sCmd = String.Format("N{0:D3} WAIT REF", addr); break;
                case (byte)PLCCMD.WAIT_ROT_0: sCmd = String.Format("N{0:D3} WAIT ROT_0", addr); break;
                case (byte)PLCCMD.STOP_B_M_X:
                    // StoreValU8 0 prints "STOP B" and 1 prints "STOP M". Values 2 to 11 print a
                    // number two lower, so 0x02 gives "STOP 0" and 0x0B gives "STOP 9". Values of
                    // 12 and above return false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} STOP B", addr); break;
                        case 0x01: sCmd = String.Format("N{0:D3} STOP M", addr); break;
                        case 0x02: case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: case 0x09: case 0x0A: case 0x0B:
                            sCmd = String.Format("N{0:D3} STOP {1}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8 - 0x02); break;
                        default: sCmd = String.Format("; ERROR: STOP x"); return false;
                    }
                    break;
                // GO_V_H passes Val3_U8 to Val5_U8 to Write_GO_V and prints Val2_U8 as the H
                // register; Val1_U8 is not read.
                case (byte)PLCCMD.GO_V_H: sPos_step = Write_GO_V(m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); sCmd = String.Format("N{0:D3} GO V H{1:D3} {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, sPos_step); break;
                // This case shares the body of the RI group but uses the mode text "W RT" or "RT".
                case (byte)PLCCMD.GO_W_RT_XXX_FIX:
                case (byte)PLCCMD.GO_RT:
                    if (m_PlcSyntaxCode[nAdrNr].Opcode == (byte)PLCCMD.GO_W_RT_XXX_FIX) sIO_in = "W RT";
                    else sIO_in = "RT";
                    sPos_step = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    sCmd = String.Format("N{0:D3} GO {1} H{2:D3} {3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, sPos_step);
                    break;
                case (byte)PLCCMD.GO_W_RT_TABLE:
                    // Val5_U8 says how Val1_U8 names the table row: 0 as an H register, 1 as a C
                    // register, 2 as a literal padded to three digits. Other values return false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} GO W T[H{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} GO W T[C{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        case 0x02: sCmd = String.Format("N{0:D3} GO W T[{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        default: sCmd = String.Format("; ERROR: GO W T[???]"); return false;
                    }
                    break;
                case (byte)PLCCMD.GO_RT_TABLE:
                    // GO_RT_TABLE uses the same three selectors as the W form.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} GO T[H{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} GO T[C{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        case 0x02: sCmd = String.Format("N{0:D3} GO T[{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8); break;
                        default: sCmd = String.Format("; ERROR: GO T[???]"); return false;
                    }
                    break;
                // GO SYN prints StoreValU8 unpadded.
                case (byte)PLCCMD.GO_SYN_X: sCmd = String.Format("N{0:D3} GO SYN {1}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8); break;
                // The printed cam number is Val2_U8 plus one, so a stored 0 shows as CM01 and 9 as
                // CM10.
                case (byte)PLCCMD.SET_M_M_ZUG_CAMM_MM: sCmd = String.Format("N{0:D3} SET M{1:D3} {2} CM{3:D2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8 + 1); break;
                // JMP_Pxxx and PEND print text with no block number: "%P" followed by Val3_U8
                // padded to two digits, and a bare "END".
                case (byte)PLCCMD.JMP_Pxxx: sCmd = String.Format("%P{0:D2}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8); break;
                case (byte)PLCCMD.PEND: sCmd = String.Format("END"); break;
                case (byte)PLCCMD.JMP_PSxx_Lxx:
                    // A StoreValU8 of 0 prints a literal program number from Val1_U8, padded to
                    // two digits. 1 prints it as P[H...]. Other values return false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} JMP P{1:D2}", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} JMP P[H{1:D3}]", addr, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                        default: sCmd = String.Format("; ERROR: UNKOWN OPCODE JMP PRG P.../H.../...."); return false;
                    }
                    break;
                case (byte)PLCCMD.SET_RCAM_X:
                    // Val1_U8 picks the RCAM action. 0 to 2 are START with an H operand, a literal
                    // or nothing; 3 to 5 are BREAK in the same way; 6 to 9 are BREAK with an L
                    // part; 10 is STOP. Anything above returns false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} RCAM START H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} RCAM START {1}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                        case 0x02: sCmd = String.Format("N{0:D3} RCAM START", addr); break;
                        case 0x03: sCmd = String.Format("N{0:D3} RCAM BREAK H{1:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                        case 0x04: sCmd = String.Format("N{0:D3} RCAM BREAK {1}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                        case 0x05: sCmd = String.Format("N{0:D3} RCAM BREAK", addr); break;
                        // Cases 6 to 9 cover all four pairs of H versus literal for Val2_U8 and
                        // Val3_U8: 6 H/H, 7 H/literal, 8 literal/H, 9 literal/literal.
                        case 0x06: sCmd = String.Format("N{0:D3} RCAM BREAK H{1:D3} L H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                        case 0x07: sCmd = String.Format("N{0:D3} RCAM BREAK H{1:D3} L {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                        case 0x08: sCmd = String.Format("N{0:D3} RCAM BREAK {1} L H{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                        case 0x09: sCmd = String.Format("N{0:D3} RCAM BREAK {1} L {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                        case 0x0A: sCmd = String.Format("N{0:D3} RCAM STOP", addr); break;
                        default: sCmd = String.Format("; ERROR: UNKOWN OPCODE RCAM START xx / START Hxx / BREAK xx / BREAK Hxx / STOP"); return false;
                    }
                    break;
                case (byte)PLCCMD.JMP_Ixxx_I_Oxxx:
                    // Both operands are looked up with true, for Val1_U8 and Val2_U8, with
                    // LOGOP_Tab[Val3_U8] between them. The names are fetched before the null
                    // check, so the check covers either lookup.
                    sIO_out = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    sIO_in = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    // If either I/O name is missing, an ERROR line is built and the method
                    // returns false.
                    if ((sIO_out != null) && (sIO_in != null))
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) END", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else { sCmd = String.Format("ERROR: N{0:D3} JMP (Ixx =&|^ Ixx) Nyyy/END", addr); return false; }
                    break;
                case (byte)PLCCMD.JMP_Ixxx_O_Oxxx:
                    // The left operand is looked up with true and the right with false; otherwise
                    // the case is the same as JMP_Ixxx_I_Oxxx.
                    sIO_out = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    if ((sIO_out != null) && (sIO_in != null))
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) END", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else { sCmd = String.Format("ERROR: N{0:D3} JMP (Ixx =&|^ Oxx) Nyyy/END", addr); return false; }
                    break;
                case (byte)PLCCMD.JMP_Oxxx_O_Oxxx:
                    // Both operands are looked up with false.
                    sIO_out = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    if ((sIO_out != null) && (sIO_in != null))
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) END", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in);
                        else sCmd = String.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", addr, sIO_out, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], sIO_in, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    }
                    else { sCmd = String.Format("ERROR: N{0:D3} JMP (Oxx =&|^ Oxx) Nyyy/END", addr); return false; }
                    break;
                case (byte)PLCCMD.SET_TC_X:
                    // For SET_TC_X, the low four bits of Val5 mark which of TP, SN, EG and the
                    // assigned value print as registers. Bit 0 covers TP, bit 1 SN, bit 2 EG, and
                    // bit 3 covers the value, shown as M. For example, 0x05 prints TP and EG as H
                    // registers. An unknown selector builds an error line and returns false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        // For every selector, Val1_U8 to Val4_U8 hold TP, SN, EG and the value, in
                        // that order. Only their prefixes change.
                        case 0x00: sCmd = String.Format("N{0:D3} SET TP {1} SN {2} EG {3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN {2} EG {3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x02: sCmd = String.Format("N{0:D3} SET TP {1} SN H{2:D3} EG {3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x03: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG {3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x04: sCmd = String.Format("N{0:D3} SET TP {1} SN {2} EG H{3:D3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x05: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN {2} EG H{3:D3} ={4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x06: sCmd = String.Format("N{0:D3} SET TP {1} SN H{2:D3} EG H{3:D3} ={4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x07: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG H{3:D3} = {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x08: sCmd = String.Format("N{0:D3} SET TP {1} SN {2} EG {3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x09: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN {2} EG{3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        // Selector 0x0A sets bits 1 and 3, so SN prints as H(Val2_U8) and the
                        // value as M(Val4_U8), while TP and EG stay literals. Values 1 to 4 give
                        // "SET TP 1 SN H002 EG 3 = M004".
                        case 0x0A: sCmd = String.Format("N{0:D3} SET TP {1} SN H{2:D3} EG {3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x0B: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG {3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x0C: sCmd = String.Format("N{0:D3} SET TP {1} SN {2} EG H{3:D3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x0D: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN {2} EG H{3:D3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x0E: sCmd = String.Format("N{0:D3} SET TP {1} SN H{2:D3} EG H{3:D3}= M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x0F: sCmd = String.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG H{3:D3} = M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        // Selectors above 0x0F end here, with the block number kept in the error
                        // text.
                        default: sCmd = String.Format("ERROR: N{0:D3} SET TP x/Hxxx SN x/Hxxx EG x/Hxx = y/Myyy", addr); return false;
                    }
                    break;
                // The _OLD forms print TP directly followed by the unpadded number, as in "TP3".
                case (byte)PLCCMD.SET_M_M_ZUG_TP_OLD: sCmd = String.Format("N{0:D3} SET M{1:D3} {2} TP{3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8); break;
                // WAIT_TP_OLD reads WaitValU8 as the TP number.
                case (byte)PLCCMD.WAIT_TP_OLD: sCmd = String.Format("N{0:D3} WAIT TP{1}", addr, m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8); break;
                // In the old TP jump, Val1_U8 is the TP number, Val3_U8 the LOGOP_Tab index and
                // Val2_U8 an unpadded literal.
                case (byte)PLCCMD.JMP_Mxxx_TP_OLD: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (TP{1} {2} {3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    else sCmd = String.Format("N{0:D3} JMP (TP{1} {2} {3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // The _P_OLD form prints the right side as a second TP number instead of a
                // literal.
                case (byte)PLCCMD.JMP_Mxxx_TP_P_OLD: if (m_PlcSyntaxCode[nAdrNr].To_jmp().IsEnd == 1) sCmd = String.Format("N{0:D3} JMP (TP{1} {2} TP{3}) END", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    else sCmd = String.Format("N{0:D3} JMP (TP{1} {2} TP{3}) N{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, (uint)(m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak);
                    break;
                // The operator from LOGOP_F_Tab2[Val4_U8] is written directly before the
                // three-digit number of Val3_U8, with no space, so any letter or spacing must come
                // from the table entry. Val1_U8 is the target and Val2_U8 the first operand.
                case (byte)PLCCMD.SET_F_F_ZUG_F: sCmd = String.Format("N{0:D3} SET F{1:D3} = F{2:D3} {3}{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_F_Tab2[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                // Same layout as SET_F_F_ZUG_F, using LOGOP_H_Tab2 and H registers.
                case (byte)PLCCMD.SET_H_H_ZUG_H: sCmd = String.Format("N{0:D3} SET H{1:D3} = H{2:D3} {3}{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_H_Tab2[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                // Rounds an F register into an H register: StoreValU8 is the target and Val1_U8
                // the source.
                case (byte)PLCCMD.SET_H_H_ROUND_F: sCmd = String.Format("N{0:D3} SET H{1:D3} = ROUND F{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8); break;
                // Three-operand M logic: Val1 is the target, Val2 and Val3 are the operands, and
                // Val4 is the LOGOP_Tab index.
                case (byte)PLCCMD.SET_M_M_ZUG_M: sCmd = String.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} M{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                // When the name is missing, these cases build an ERROR line and return false.
                case (byte)PLCCMD.SET_M_M_ZUG_I: if ((sIO_in = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8)) != null) sCmd = String.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], sIO_in);
                    else { sCmd = String.Format("ERROR: N{0:D3} SET Mxx = Myy & | ^ Ixx", addr); return false; }
                    break;
                // Counterpart of SET_M_M_ZUG_I that calls GetDigitalInOutName with false for
                // Val3_U8. On failure it returns the same error text as the true form.
                case (byte)PLCCMD.SET_M_M_ZUG_O: if ((sIO_in = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8)) != null) sCmd = String.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} {4}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], sIO_in);
                    else { sCmd = String.Format("ERROR: N{0:D3} SET Mxx = Myy & | ^ Ixx", addr); return false; }
                    break;
                // The third operand prints as H(Val3_U8).
                case (byte)PLCCMD.SET_M_M_ZUG_H: sCmd = String.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} H{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8); break;
                // SAVE takes no operands.
                case (byte)PLCCMD.SAVE_PLC: sCmd = String.Format("N{0:D3} SAVE", addr); break;
                // A Val4_U8 of 0xFF means no A0 term, which also drops A1; otherwise a Val5_U8 of
                // 0xFF drops only A1. For example, Val4 2 with Val5 0xFF prints "... A0 F002" and
                // no A1 part.
                case (byte)PLCCMD.SET_RCAM_G_ROT_NoA0___NoA1: if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else { if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3} A0 F{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                        else sCmd = String.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3} A0 F{4:D3} A1 F{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    }
                    break;
                // Same optional A0/A1 rule, with the first three operands printed as H registers.
                case (byte)PLCCMD.SET_RCAM_H_ROT_NoA0___NoA1: if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else { if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3} A0 F{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                        else sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3} A0 F{4:D3} A1 F{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    }
                    break;
                // The rule is the same again, with an H first operand and V0 and V1 printed as F
                // registers.
                case (byte)PLCCMD.SET_RCAM_H_ROT_F_NoA0___NoA1: if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else { if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 0xFF) sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3} A0 F{4:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                        else sCmd = String.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3} A0 F{4:D3} A1 F{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    } break;
                // NSPD prints all five To_pos bytes. The _B_ form prints SL, ML, SP and MP as F
                // registers, and F(Val1_U8) comes first.
                case (byte)PLCCMD.SET_RCAM_NSPEAD_B_POLY_P_MP: sCmd = String.Format("N{0:D3} RCAM NSPD F{1:D3} SL F{2:D3} ML F{3:D3} SP F{4:D3} MP F{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                // The _H_ form prints SL, ML, SP and MP as H registers, still after F(Val1_U8).
                case (byte)PLCCMD.SET_RCAM_NSPEAD_H_POLY_P_MP: sCmd = String.Format("N{0:D3} RCAM NSPD F{1:D3} SL H{2:D3} ML H{3:D3} SP H{4:D3} MP H{5:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); break;
                // Reuses the GO text builder with the fixed mode "R" and three-digit H padding,
                // prefixed by RCAM.
                case (byte)PLCCMD.SET_RCAM_GO_R_XXX_HALF: sIO_in = "R"; sPos_step = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8); sCmd = String.Format("N{0:D3} RCAM GO {1} H{2:D3} {3}", addr, sIO_in, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, sPos_step); break;
                // For SET_RCAM_EVPRG_XXX_B_G_H___M, bit 0 of Val5 prints the program number as an
                // H register. Bit 1 prints the assigned value as an M register. An unknown
                // selector returns false.
                case (byte)PLCCMD.SET_RCAM_EVPRG_XXX_B_G_H___M:
                    // For example, Val5 0x03, Val1 2 and Val4 7 give "SET EVPRG H002 = M007",
                    // while selector 0x00 with the same bytes gives "SET EVPRG 2 = 7".
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0x00: sCmd = String.Format("N{0:D3} SET EVPRG {1} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x01: sCmd = String.Format("N{0:D3} SET EVPRG H{1:D3} = {2}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x02: sCmd = String.Format("N{0:D3} SET EVPRG {1} = M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        case 0x03: sCmd = String.Format("N{0:D3} SET EVPRG H{1:D3} = M{2:D3}", addr, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8); break;
                        default: sCmd = String.Format("ERROR: N{0:D3} SET EVPRG x/Hxxx = y/Myyy", addr); return false;
                    }
                    break;
                // Any opcode byte with no case, including values outside PLCCMD, ends here. The
                // error text has no block number.
                default: sCmd = String.Format("; ERROR: UNKOWN OPCODE."); return false; 
            }
            // Reached only through a case's break, so sCmd holds decoded text. Every error path
            // returns false before this point.
            return true;
        }
    }
}
