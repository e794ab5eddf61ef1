/*
 * Turns one stored PLC program entry into a line of readable command text, such as "N005 JMP (F001
 * = F002) N012", for display in a listing. The single method reads the entry at the given index of
 * m_PlcSyntaxCode and switches on its opcode. Each opcode reads its operands through the matching
 * accessor (To_jmp, To_set, To_set_32, To_pos or To_wait) and prints them as register or flag
 * names, or resolves them through lookup tables and helper methods of the class. Line and jump
 * numbers are rebased by an offset and scaled by a factor, so a caller building a whole listing
 * must pass the same pair for every entry. The out text is assigned on every path, and many
 * undecodable entries also return false.
 */
using Vendor.DriveServiceTool.Abstracts;

using static Vendor.DriveServiceTool.PLCC.PLCCmd_V3;
namespace Vendor.DriveServiceTool.PLCC
{
    /// <summary>
    /// provides implementation of the PLCC decode function
    /// </summary>
    public partial class PLCCmd_V1 : IPLCCmd_Binary, IPLCCmdAscii
    {
        /// <summary>
        /// Decodes the entry at index nAdrNr into sCmd and returns whether it produced a usable
        /// command line. nAdrOff is subtracted from both the entry's own index and any jump target,
        /// and the difference is multiplied by nAdrFak, so all N numbers in one listing share one
        /// numbering. For example, with nAdrOff 10 and nAdrFak 1, entry 12 prints as "N002". A
        /// false result comes with error text in sCmd, which some callers may still want to show in
        /// place of the command.
        /// </summary>
        private bool PlcGetCmdText(out string sCmd, int nAdrNr, uint nAdrOff, uint nAdrFak)
        {
            // Scratch strings that several cases reuse for an operand name, an option prefix or a
            // built suffix; each case that prints them assigns them first, so the empty start
            // value is only a default.
            string Items1 = "";
            string Items2 = "";
            // The opcode is read once here and drives the switch; nAdrNr must be a valid index
            // into m_PlcSyntaxCode, because the lookup is repeated in every case without further
            // checks.
            var eOpcode = m_PlcSyntaxCode[nAdrNr].Opcode;
            // Line number shown after the leading N. The index is rebased on nAdrOff and scaled by
            // nAdrFak in unsigned arithmetic, so nAdrNr must be at least nAdrOff; with nAdrNr 14,
            // nAdrOff 10 and nAdrFak 2 the result is 8, printed as "N008".
            uint NoImgLine = (uint)(((uint)nAdrNr - nAdrOff) * nAdrFak);
            // EG is true and SN is its negation, false; both only serve as readable values for the
            // bool argument of GetDigitalInOutName in the cases further down.
            bool EG = true;
            bool SN = !EG;

            // Every branch below assigns sCmd before it breaks or returns. Breaking out of the
            // switch reaches the final return true, while branches that detect an undecodable
            // operand return false straight away.
            switch (eOpcode)
            {
                // An opcode of zero means the slot holds no command; the text still carries the
                // line number so the gap stays visible in a listing.
                case 0:
                    {
                        sCmd = string.Format("N{0:D3} (!) ERROR: NO CODE FOUND", NoImgLine);	// unknown or undefined command
                        return false;
                    }
                // Unconditional jump: only the target address of the entry is used, and it is
                // rebased and scaled exactly like the line number.
                case 1:
                    {
                        // The target goes through the same offset and factor as NoImgLine; with
                        // JmpAdr 15, nAdrOff 10 and nAdrFak 1 the text ends in "N005".
                        sCmd = string.Format("N{0:D3} JMP N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));	//Return from command jump (1 byte code)
                        break;
                    }
                // This opcode is not decoded; the method reports it and returns false.
                case 2:
                    {
                        sCmd = string.Format("N{0:D3} (!) ERROR: NOT IMPLEMENTED", NoImgLine);	//  command is reserved (1 byte code)
                        return false;
                    }
                // Conditional jump on equality. Val3_U8 chooses the left operand: 0 compares two F
                // registers (Val1_U8 and Val2_U8), 1 compares ACTVAL and 2 compares REFVAL with
                // the F register in Val2_U8.
                case 3:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            // F-val
                            case 0:
                                // Only this selector prints Val1_U8; for example Val1 3, Val2 4
                                // and a rebased target of 20 give "JMP (F003 = F004) N020" after
                                // the line number.
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} = F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            // act-val or ref-val
                            case 1:
                                // With ACTVAL on the left, Val1_U8 is not printed at all, so the
                                // format has one argument fewer than the F-register variant.
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL = F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL = F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            // Any selector above 2 is not decodable; the error text carries no N
                            // line number and the method returns false.
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL = Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is equal to F vars
                    }
                // Same layout as the equality jump above, with "!=" as the printed operator;
                // Val3_U8 again selects F register, ACTVAL or REFVAL as left operand.
                case 4:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} != F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL != F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL != F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            // Selectors above 2 end decoding with false, the same way as for the
                            // other compare jumps.
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is unequal to F vars
                    }
                // Greater-or-equal jump; operands and selector are read exactly as for opcodes 3
                // and 4.
                case 5:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} >= F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL >= F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL >= F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL >= Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is greater or equal to F var
                    }
                // Strictly-greater jump with the same three-way Val3_U8 selector.
                case 6:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} > F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL > F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL > F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL > Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is greater to F var
                    }
                // Less-or-equal jump with the same three-way Val3_U8 selector.
                case 7:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} <= F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL <= F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL <= F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL <= Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is lower or equal to F var
                    }
                // Strictly-less jump with the same three-way Val3_U8 selector; this closes the
                // F-register compare family 3 to 8.
                case 8:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (F{1:D3} < F{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL < F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL < F{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL < Fxx) Nxx/END");
                                return false;
                        }
                        break;	//if type F (0), actual (1), ref (2) value is lower than F var
                    }
                // Zero test on an F register. Only selector 0 is accepted here, so ACTVAL or
                // REFVAL forms are reported as errors for this opcode.
                case 9:
                    {
                        // The register number comes from Val1_U8 and the comparison value is
                        // printed as the literal 0.
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8 == 0)
                            sCmd = string.Format("N{0:D3} JMP (F{1:D3} = 0) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        else
                        {
                            // The error text shows "!=" although this opcode tests for equality;
                            // it is the same text as in the next case.
                            sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != 0) Nxx/END");
                            return false;
                        }
                        break;
                    }
                // Non-zero test on an F register, with the same rule that only selector 0 is
                // decodable.
                case 10:
                    {
                        if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8 == 0)
                            sCmd = string.Format("N{0:D3} JMP (F{1:D3} != 0) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        else
                        {
                            sCmd = string.Format("; ERROR: JMP (Fxx/ACTVAL/REFVAL != 0) Nxx/END");
                            return false;
                        }
                        break;
                    }
                // Opcodes 11 to 16 repeat the F-register compare family for H registers; the
                // selector and operand positions match cases 3 to 8 exactly.
                case 11:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                // Both register numbers are printed with three digits, so 1 and 12
                                // become "H001" and "H012".
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} = H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL = H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL = H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL = Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is equal to H vars (1word)
                    }
                // Inequality jump on H registers, ACTVAL or REFVAL.
                case 12:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} != H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL != H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL != H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL != Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is unequal to H vars (1word)
                    }
                // Greater-or-equal jump on H registers, ACTVAL or REFVAL.
                case 13:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} >= H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL >= H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL >= H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL >= Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is greater or equal to H var (1word)
                    }
                // Strictly-greater jump on H registers, ACTVAL or REFVAL.
                case 14:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} > H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL > H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL > H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL > Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is greater to H var (1word)
                    }
                // Less-or-equal jump on H registers, ACTVAL or REFVAL.
                case 15:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} <= H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL <= H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL <= H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL <= Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is lower or equal to H var (1word)
                    }
                // Strictly-less jump on H registers, ACTVAL or REFVAL.
                case 16:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} < H{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL < H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL < H{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL < Hxx) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is lower than H var (1word)
                    }
                // Zero test that, unlike the F variant in case 9, also accepts ACTVAL and REFVAL
                // through selectors 1 and 2.
                case 17:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} = 0) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                // For ACTVAL and REFVAL no register operand is printed; the format
                                // only needs the line number and the jump target.
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL = 0) N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL = 0) N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL = 0) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is equal to zero
                    }
                // Non-zero test on an H register, ACTVAL or REFVAL, read the same way as case 17.
                case 18:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} JMP (H{1:D3} != 0) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 1:
                                sCmd = string.Format("N{0:D3} JMP (ACTVAL != 0) N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            case 2:
                                sCmd = string.Format("N{0:D3} JMP (REFVAL != 0) N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                                break;
                            default:
                                sCmd = string.Format("; ERROR: JMP (Hxx/ACTVAL/REFVAL != 0) Nxx/END");
                                return false;
                        }
                        break;	//if type H (0), actual (1), ref (2) value is unequal to zero
                    }
                // Jump on two M flags. The printed operator comes from LOGOP_Tab indexed by
                // Val3_U8, and no range check precedes that lookup, so Val3_U8 must be a valid
                // index into the table.
                case 19:
                    {
                        sCmd = string.Format("N{0:D3} JMP (M{1:D3} {2} M{3:D3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if both M flags are the same
                    }
                // Fixed inequality between two M flags; unlike case 19 the operator is not taken
                // from a table.
                case 20:
                    {
                        sCmd = string.Format("N{0:D3} JMP (M{1:D3} != M{2:D3}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if both M flags are different
                    }
                // Compares an M flag with a named digital signal. GetDigitalInOutName is called
                // with true and the index from Val2_U8, and a null result means no name exists for
                // that index.
                case 21:
                    {
                        if ((Items1 = GetDigitalInOutName(true, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8)) != null)
                            sCmd = string.Format("N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items1, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));	// if M flag is equal to or unequal to digital in
                        else
                        {
                            // Items1 is null on this path, and string.Format prints a null
                            // argument as empty text, so the error line shows the operator
                            // followed directly by the jump target.
                            sCmd = string.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items1, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));	// if M flag is equal to or unequal to digital in
                            return false;
                        }
                        break;
                    }
                // M flag against a TP operand; the operator again comes from LOGOP_Tab at Val3_U8.
                case 22:
                    {
                        sCmd = string.Format("N{0:D3} JMP (M{1:D3} {2} TP{3:D3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if M flag is equal to or unequal to TP flag
                    }
                // Opcodes 23, 25 and 26 are reported as unsupported and return false, keeping the
                // line number in the text.
                case 23:
                    {
                        sCmd = string.Format("N{0:D3} ERROR: Command not supported!", NoImgLine);
                        return false;
                    }
                // Same shape as case 21, but GetDigitalInOutName is called with false, so the name
                // comes from the other lookup the helper offers.
                case 24:
                    {
                        if ((Items1 = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8)) != null)
                            sCmd = string.Format("N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items1, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));	//if M flag is equal or unequal to binary digital out
                        else
                        {
                            sCmd = string.Format("ERROR: N{0:D3} JMP (M{1:D3} {2} {3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items1, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));	//if M flag is equal or unequal to binary digital out
                            return false;
                        }
                        break;
                    }
                case 25:
                    {
                        sCmd = string.Format("N{0:D3} ERROR: Command not supported!", NoImgLine);
                        return false;
                    }
                case 26:
                    {
                        sCmd = string.Format("N{0:D3} ERROR: Command not supported!", NoImgLine);
                        return false;
                    }
                // The right-hand side is printed as a plain number from Val2_U8, not as a register
                // name.
                case 27:
                    {
                        sCmd = string.Format("N{0:D3} JMP (M{1:D3} = {2}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if M flag is unequal to Flag no. (Flag no = Value!)
                    }
                // Opcodes 28 and 29 share one body and differ only in the bool passed to
                // GetDigitalInOutName: 28 passes EG (true) and 29 passes SN (false).
                case 28:
                case 29:
                    {
                        bool UsePcntInEncHlp = (eOpcode == 28) ? EG : SN;

                        // Here the signal index comes from Val1_U8 and the compared value from
                        // Val2_U8, the reverse of the positions used in cases 21 and 24.
                        if ((Items1 = GetDigitalInOutName(UsePcntInEncHlp, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8)) != null)
                            sCmd = string.Format("N{0:D3} JMP ({1} = {2}) N{3:D3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        else
                        {
                            // With no name found, Items1 is null and prints as empty text between
                            // the parentheses before the method returns false.
                            sCmd = string.Format("ERROR: N{0:D3} JMP ({1} = {2}) N{3:D3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                            return false;
                        }
                        break;
                    }
                // Jumps on a C operand against a literal value; Val1_U8 is the operand number and
                // Val2_U8 the value.
                case 30:
                    {
                        sCmd = string.Format("N{0:D3} JMP (C{1:D3} = {2}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if C counter is equal to value
                    }
                // Inequality form of the C test above.
                case 31:
                    {
                        sCmd = string.Format("N{0:D3} JMP (C{1:D3} != {2}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if C counter is unequal to value
                    }
                // Jumps on a Z operand against a literal value, with the same field positions as
                // the C variant.
                case 32:
                    {
                        sCmd = string.Format("N{0:D3} JMP (Z{1:D3} = {2}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if Z counter is equal to value
                    }
                // Inequality form of the Z test above.
                case 33:
                    {
                        sCmd = string.Format("N{0:D3} JMP (Z{1:D3} != {2}) N{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;	//if Z counter is unequal to value
                    }
                // The call target is rebased and scaled like every jump target, so it lines up
                // with the N numbers of the listing.
                case 34:
                    {
                        sCmd = string.Format("N{0:D3} CALL N{1:D3}", NoImgLine, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;
                    }
                // Needs no operands; only the line number is printed.
                case 35:
                    {
                        sCmd = string.Format("N{0:D3} RET", NoImgLine);
                        break;
                    }
                // StoreValU8 selects one of four fixed control commands (0 to 3); any other value
                // gives an error text without line number and returns false.
                case 36:
                    {
                        switch (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                        {
                            case 0:
                                sCmd = string.Format("N{0:D3} BRKPT", NoImgLine);
                                break;

                            case 1:
                                sCmd = string.Format("N{0:D3} PLC = OFF", NoImgLine);
                                break;

                            case 2:
                                sCmd = string.Format("N{0:D3} PLC = RESTART", NoImgLine);
                                break;

                            case 3:
                                sCmd = string.Format("N{0:D3} PLC = CLR_ADR_STACK", NoImgLine);
                                break;

                            default:
                                sCmd = string.Format("; ERROR: BRKPT, PLC = OFF/RESTART/CLEARADRSTACK");
                                return false;
                        }
                        break;
                    }
                // Needs no operands; only the line number is printed.
                case 37:
                    {
                        sCmd = string.Format("N{0:D3} NOP", NoImgLine);
                        break;
                    }
                // The destination name is produced by GetPlcCmd_SPEC_VAL_F_Tab from StoreValU8,
                // and the source is the F register in Val1_U8.
                case 38:
                    {
                        sCmd = string.Format("N{0:D3} SET {1} = F{2:D3}", NoImgLine, GetPlcCmd_SPEC_VAL_F_Tab(m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8), m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // H-register counterpart of case 38, with its name taken from
                // GetPlcCmd_SPEC_VAL_H_Tab.
                case 39:
                    {
                        sCmd = string.Format("N{0:D3} SET {1} = H{2:D3}", NoImgLine, GetPlcCmd_SPEC_VAL_H_Tab(m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8), m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The destination name is read from STU_M_Tab at StoreValU8 without a range check,
                // so StoreValU8 must be a valid index into that table.
                case 40:
                    {
                        sCmd = string.Format("N{0:D3} SET {1} = M{2:D3}", NoImgLine, STU_M_Tab[m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8], m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Same destination lookup as case 40, but the source is printed as the raw number
                // in Val1_U8.
                case 41:
                    {
                        sCmd = string.Format("N{0:D3} SET {1} = {2}", NoImgLine, STU_M_Tab[m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8], m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Indexed store: the destination F register is addressed through the C operand in
                // StoreValU8, shown as "F[C…]".
                case 42:
                    {
                        sCmd = string.Format("N{0:D3} SET F[C{1:D3}] = F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Indexed load, the reverse of case 42: StoreValU8 is the destination F register
                // and Val1_U8 names the C operand used as index.
                case 43:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = F[C{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The right-hand text comes from F_VAL_Tab at Val1_U8, which must be a valid index
                // into that table.
                case 44:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, F_VAL_Tab[m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8]);
                        break;
                    }
                // Two-index parameter read whose indices are both taken from H registers, Val1_U8
                // then Val2_U8.
                case 45:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = PARA[H{2:D3}, H{3:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                // One-index parameter read through an H register.
                case 46:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = PARA[H{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Literal parameter indices: the 16-bit Val_U16 is printed first and Val1_U8
                // second; with Val_U16 300 and Val1_U8 2 the text reads "PARA[300, 002]".
                case 47:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = PARA[{2:D3}, {3:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // One literal parameter index taken from Val_U16.
                case 48:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = PARA[{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16);
                        break;
                    }
                // Register copy between two F registers.
                case 49:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Copies an H register into an F register.
                case 50:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Arithmetic entries are printed without "=", so "SET F001 + F002" is the whole
                // command text for adding F002 to F001.
                case 51:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} + F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The constant comes from the 32-bit field of To_set_32, is passed through
                // SwapWords and printed with one decimal and the invariant culture, so 2.5 shows
                // as "2.5" and 3 as "3.0" on any system locale.
                case 52:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} + {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F1", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    }
                case 53:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} - F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Same constant handling as case 52, with "-" as operator.
                case 54:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} - {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F1", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    }
                case 55:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} * F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The factor is printed with ten decimals, so 0.5 becomes "0.5000000000"; one
                // decimal would hide small factors.
                case 56:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} * {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F10", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    }
                // ":" is the operator text used for the division entries in this command set.
                case 57:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} : F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The divisor constant is printed with ten decimals, the same as the factor in
                // case 56.
                case 58:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} : {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32).ToString("F10", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    }
                // Rounding into an F register; destination and source are read as in the other
                // To_set forms.
                case 59:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = ROUND F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // This case has no braces and reads To_pos instead of To_set: Val5_U8 selects the
                // function, Val1_U8 is the destination and Val4_U8 the argument.
                case 60:

                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = ABS F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = SQRT F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = LOG F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 3:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = SIN F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 4:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = COS F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 5:
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = EXP F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 6:
                            // POW is the only two-argument function; Val3_U8 is printed before
                            // Val4_U8, so the field order differs from the single-argument forms
                            // above.
                            sCmd = string.Format("N{0:D3} SET F{1:D3} = POW F{2:D3} F{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        default:
                            // A selector above 6 still prints both register numbers so the entry
                            // can be located, and the method returns false.
                            sCmd = string.Format("ERROR: N{0:D3} SET F{1:D3} = F{2:D3} MATH...", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            return false;
                    }
                    break;
                case 61:
                    {
                        // The constant is passed through SwapWords, widened to double and printed
                        // with ten decimals in the invariant culture.
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, ((double)SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32)).ToString("F10", System.Globalization.CultureInfo.InvariantCulture));
                        break;
                    }
                // Indexed store into an H register through a C operand, mirroring case 42.
                case 62:
                    {
                        sCmd = string.Format("N{0:D3} SET H[C{1:D3}] = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Indexed load from an H register through a C operand, mirroring case 43.
                case 63:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = H[C{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The value text is produced by GetPlcCmd_H_VAL_Tab from Val1_U8.
                case 64:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, GetPlcCmd_H_VAL_Tab(m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8));
                        break;
                    }
                // Two-index parameter read into an H register; both indices come from H registers.
                case 65:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = PARA[H{2:D3}, H{3:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                // One-index parameter read into an H register through an H register index.
                case 66:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = PARA[H{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Literal parameter indices into an H register, printed as Val_U16 then Val1_U8 as
                // in case 47.
                case 67:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = PARA[{2:D3}, {3:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // One literal parameter index from Val_U16 into an H register.
                case 68:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = PARA[{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16);
                        break;
                    }
                // Copies an F register into an H register.
                case 69:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Copies one H register into another.
                case 70:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Copies a C operand into an H register.
                case 71:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = C{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Copies an M flag into an H register.
                case 72:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Copies a Z operand into an H register.
                case 73:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = Z{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Bitwise operations on H registers (opcodes 74 to 76) print the operator between
                // destination and source without "=".
                case 74:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} & H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 75:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} | H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 76:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} ^ H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Shifts come in pairs: the odd opcode takes the shift count from an H register,
                // the even one from a literal.
                case 77:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} << H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 78:
                    {
                        // A literal shift count is printed with at least two digits, so 3 becomes
                        // "03", while register numbers use three.
                        sCmd = string.Format("N{0:D3} SET H{1:D3} << {2:D2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 79:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} >> H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Literal right shift, printed the same way as case 78.
                case 80:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} >> {2:D2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Adds one H register to another.
                case 81:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} + H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // The H-register constant forms (82, 84, 86, 88, 90, 92) read both fields from
                // To_set_32 and print Val32 unchanged, without the SwapWords step used for the
                // F-register constants.
                case 82:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} + {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Subtracts one H register from another.
                case 83:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} - H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 84:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} - {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Multiplies two H registers.
                case 85:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} * H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 86:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} * {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Divides one H register by another.
                case 87:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} : H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 88:
                    {
                        // Here no space follows ":", so the constant sits directly against the
                        // operator.
                        sCmd = string.Format("N{0:D3} SET H{1:D3} :{2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Remainder of two H registers.
                case 89:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} % H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Remainder by a constant read as in case 82.
                case 90:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} % {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Absolute value of an H register into another.
                case 91:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = ABS H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Loads the raw 32-bit constant into an H register.
                case 92:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Indexed store into an M flag through a C operand.
                case 93:
                    {
                        sCmd = string.Format("N{0:D3} SET M[C{1:D3}] = M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Indexed load from an M flag through a C operand.
                case 94:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} = M[C{2:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Reads To_pos: Val1_U8 is the M flag, Val3_U8 indexes the operator in LOGOP_Tab
                // and Val2_U8 indexes the status name in M_STA_Tab, printed after "STA_".
                case 95:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} {2} STA_{3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8]);
                        break;
                    }
                case 96:
                    {
                        // Copies one M flag into another.
                        sCmd = string.Format("N{0:D3} SET M{1:D3} = M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Combines an M flag with an H register, the operator again coming from LOGOP_Tab
                // at Val3_U8.
                case 97:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} {2} H{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        break;
                    }
                // Opcodes 98 and 99 share one body: 98 passes EG (true) and 99 passes SN (false)
                // to GetDigitalInOutName, which resolves Val2_U8 to a signal name.
                case 98:
                case 99:
                    {
                        bool UsePcntInEncHlp = (eOpcode == 98) ? EG : SN;

                        if ((Items1 = GetDigitalInOutName(UsePcntInEncHlp, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8)) != null)
                            sCmd = string.Format("N{0:D3} SET M{1:D3} {2} {3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], Items1);
                        else
                        {
                            // The error text shows a fixed placeholder for the operator rather
                            // than the LOGOP_Tab entry, and the null name prints as empty text.
                            sCmd = string.Format("ERROR: N{0:D3} SET M{1:D3} =&|^ {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, Items1);
                            return false;
                        }
                        break;
                    }
                // Fixed AND between two M flags from the To_pos fields Val1_U8 and Val2_U8.
                case 100:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} & M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        break;
                    }
                // Fixed OR between two M flags.
                case 101:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} | M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        break;
                    }
                // Fixed XOR between two M flags.
                case 102:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} ^ M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        break;
                    }

                // Sets an M flag to the literal in Val1_U8.
                case 103:
                    {
                        sCmd = string.Format("N{0:D3} SET M{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Counter operations on C operands follow the H pattern: odd-looking pairs take
                // either an H register or a literal from Val1_U8.
                case 104:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} = C{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 105:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 106:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} + H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 107:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} + {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 108:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} - H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 109:
                    {
                        sCmd = string.Format("N{0:D3} SET C{1:D3} - {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                case 110:
                    {
                        // No space follows "=" in this text, so a value of 4 prints as "=4".
                        sCmd = string.Format("N{0:D3} SET C{1:D3} ={2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Loads a Z operand from an H register.
                case 111:
                    {
                        sCmd = string.Format("N{0:D3} SET Z{1:D3} = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        break;
                    }
                // Loads a Z operand with the raw 32-bit constant from To_set_32.
                case 112:
                    {
                        sCmd = string.Format("N{0:D3} SET Z{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32);
                        break;
                    }
                // Writes an M flag to a named signal. StoreValU8 is the signal index resolved with
                // false; on a null name the error text shows an empty target and the method
                // returns false.
                case 113:
                    {
                        if ((Items1 = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null)
                            sCmd = string.Format("N{0:D3} SET {1} = M{2:D3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        else
                        {
                            sCmd = string.Format("ERROR: N{0:D3} SET {1} = M{2:D3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                            return false;
                        }
                        break;
                    }
                // Same signal lookup as case 113, with a literal value from Val1_U8 as the source.
                case 114:
                    {
                        if ((Items1 = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null)
                            sCmd = string.Format("N{0:D3} SET {1} = {2}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                        else
                        {
                            sCmd = string.Format("ERROR: N{0:D3} SET {1} = {2}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                            return false;
                        }
                        break;
                    }
                // Parameter writes print the destination index first and the source register last,
                // so StoreValU8 is the source here although it fills the destination in the read
                // forms.
                case 115:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[H{1:D3}, H{2:D3}] = F{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 116:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[H{1:D3}, H{2:D3}] = H{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 117:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[H{1:D3}] = F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 118:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[H{1:D3}] = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                // The literal forms take the second index from Val2_U8, while the literal read
                // forms 47 and 67 take it from Val1_U8.
                case 119:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[{1:D3}, {2:D3}] = F{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 120:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[{1:D3}, {2:D3}] = H{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 121:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[{1:D3}] = F{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                case 122:
                    {
                        sCmd = string.Format("N{0:D3} SET PARA[{1:D3}] = H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                // Inverts an H register named by StoreValU8.
                case 123:
                    {
                        sCmd = string.Format("N{0:D3} INV H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                // Inverts an M flag named by StoreValU8.
                case 124:
                    {
                        sCmd = string.Format("N{0:D3} INV M{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                        break;
                    }
                // Inverts a named signal, resolved with false like cases 113 and 114; a missing
                // name returns false.
                case 125:
                    {
                        if ((Items1 = GetDigitalInOutName(false, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)) != null)
                            sCmd = string.Format("N{0:D3} INV {1}", NoImgLine, Items1);
                        else
                        {
                            sCmd = string.Format("ERROR: N{0:D3} INV {1}", NoImgLine, Items1);
                            return false;
                        }
                        break;
                    }
                // Waits for the time held in an H register named by WaitValU8.
                case 126:
                    {
                        sCmd = string.Format("N{0:D3} WAIT H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8);
                        break;
                    }
                // Waits for the literal 32-bit value from To_wait.
                case 127:
                    {
                        sCmd = string.Format("N{0:D3} WAIT {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_wait().Val32);
                        break;
                    }
                // Needs no operands; only the line number is printed.
                case 128:
                    {
                        sCmd = string.Format("N{0:D3} WAIT PAR", NoImgLine);
                        break;
                    }
                // Opcodes 129 to 132 share one body; the prefix printed after GO is chosen from
                // the opcode, which is read again from the entry and equals eOpcode.
                case 129:
                case 130:
                case 131:
                case 132:
                    {
                        if (m_PlcSyntaxCode[nAdrNr].Opcode == 129) Items1 = "W A";	// W  = wait until target position is reached, A = accuracy. continue with command at Go position.
                        else if (m_PlcSyntaxCode[nAdrNr].Opcode == 130) Items1 = "W R";
                        else if (m_PlcSyntaxCode[nAdrNr].Opcode == 131) Items1 = "A";
                        else Items1 = "R";
                        // Write_GO_W_A_R_RT builds the trailing options from Val2_U8 to Val5_U8;
                        // Val1_U8 is printed separately as the position register.
                        Items2 = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        // The register here is printed with at least two digits, so 7 becomes
                        // "H07", while the RI and RT forms use three.
                        sCmd = string.Format("N{0:D3} GO {1} H{2:D2} {3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, Items2);
                        break;
                    }
                // Val2_U8 is printed as plain text before "+ H", followed by the register in
                // Val1_U8.
                case 133:
                    {
                        sCmd = string.Format("N{0:D3} GO {1} + H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                        break;
                    }
                // Prints only the number in Val2_U8 after GO.
                case 134:
                    {
                        sCmd = string.Format("N{0:D3} GO {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        break;
                    }
                // RXMSG jumps print Val1_U8 as a plain number, then two register operands and the
                // rebased target; the H and F prefixes differ between opcodes 135, 136 and 141.
                case 135:
                    {
                        sCmd = string.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, H{3:D3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;
                    }
                case 136:
                    {
                        sCmd = string.Format("N{0:D3} JMP(RXMSG, {1}, H{2:D3}, F{3:D3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;
                    }
                // Prints Val1_U8, Val_U16 and Val2_U8 as plain numbers in that order.
                case 137:
                    {
                        sCmd = string.Format("N{0:D3} SET RXMSG[{1}, {2}, {3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                // Prints Val1_U8 and Val2_U8 as plain numbers.
                case 138:
                    {
                        sCmd = string.Format("N{0:D3} SEND NMTCMD[{1}, {2}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                // Message sends print Val_U16 and StoreValU8 inside the brackets and Val1_U8 and
                // Val2_U8 as the two registers; opcodes 139, 140 and 142 differ only in the H or F
                // prefixes.
                case 139:
                    {
                        sCmd = string.Format("N{0:D3} SEND TXMSG[{1}, {2}] = H{3:D3}, H{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                case 140:
                    {
                        sCmd = string.Format("N{0:D3} SEND TXMSG[{1}, {2}] = H{3:D3}, F{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                case 141:
                    {
                        sCmd = string.Format("N{0:D3} JMP(RXMSG, {1}, F{2:D3}, F{3:D3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                        break;
                    }
                case 142:
                    {
                        sCmd = string.Format("N{0:D3} SEND TXMSG[{1}, {2}] = F{3:D3}, F{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val_U16, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_set().Val2_U8);
                        break;
                    }
                // SDO access reads all five To_pos fields: four H registers address the object and
                // Val5_U8 is the value register; opcodes 143 to 146 differ in direction and H or F
                // prefix.
                case 143:
                    {
                        sCmd = string.Format("N{0:D3} SET SDO[H{1:D3}, H{2:D3}, H{3:D3}, H{4:D3}] = H{5:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        break;
                    }
                case 144:
                    {
                        sCmd = string.Format("N{0:D3} SET SDO[H{1:D3}, H{2:D3}, H{3:D3}, H{4:D3}] = F{5:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        break;
                    }
                // Read forms swap the roles: Val1_U8 becomes the destination register and Val2_U8
                // to Val5_U8 the addressing registers.
                case 145:
                    {
                        sCmd = string.Format("N{0:D3} SET H{1:D3} = SDO[H{2:D3}, H{3:D3}, H{4:D3}, H{5:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        break;
                    }
                case 146:
                    {
                        sCmd = string.Format("N{0:D3} SET F{1:D3} = SDO[H{2:D3}, H{3:D3}, H{4:D3}, H{5:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        break;
                    }
                //+- Opcode 147..151: Reserved:
                case 147:
                    // Reserved opcodes 147 to 151 print a ";" line without N number but still
                    // return true, so a listing keeps them as comment lines.
                    sCmd = string.Format("; PLC: Reserved Command - 07");
                    break;
                case 148:
                    sCmd = string.Format("; PLC: Reserved Command - 08");
                    break;
                case 149:
                    sCmd = string.Format("; PLC: Reserved Command - 09");
                    break;
                case 150:
                    sCmd = string.Format("; PLC: Reserved Command - 10");
                    break;
                case 151:
                    sCmd = string.Format("; PLC: Reserved Command - 11");
                    break;
                // Same option builder as cases 129 to 132, with "W RI" for 152 and "RI" for 153
                // and a three-digit register.
                case 152:
                case 153:
                    {
                        if (m_PlcSyntaxCode[nAdrNr].Opcode == 152) Items1 = "W RI";	// W  = wait until target position is reached
                        else Items1 = "RI";
                        Items2 = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        sCmd = string.Format("N{0:D3} GO {1} H{2:D3} {3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, Items2);
                        break;
                    }
                // The status name comes from M_STA_Tab at WaitValU8, which must be a valid index
                // into that table.
                case 154:
                    {
                        sCmd = string.Format("N{0:D3} WAIT STA_{1}", NoImgLine, M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8]);
                        break;
                    }
                // create new reference point on position
                case 155:
                    {
                        // Val3_U8 of zero prints plain ACTPOS, otherwise it is printed as an index
                        // in brackets; independently, a non-zero Val1_U8 adds the H register from
                        // Val2_U8.
                        if (m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8 == 0)
                        {
                            if (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8 == 0)
                                sCmd = string.Format("N{0:D3} SET REFPOS = ACTPOS", NoImgLine);
                            else
                                sCmd = string.Format("N{0:D3} SET REFPOS = ACTPOS + H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        }
                        else
                        {
                            // For example Val3 2, Val1 1 and Val2 5 give "SET REFPOS = ACTPOS[2] +
                            // H005".
                            if (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8 == 0)
                                sCmd = string.Format("N{0:D3} SET REFPOS = ACTPOS[{1}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                            else
                                sCmd = string.Format("N{0:D3} SET REFPOS = ACTPOS[{1}] + H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                        }
                        break;
                    }
                // The constant is handled as in case 61 and stored through the C index in
                // StoreValU8.
                case 156:
                    sCmd = string.Format("N{0:D3} SET F[C{1:D3}] = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, ((double)SwapWords(m_PlcSyntaxCode[nAdrNr].To_set_32().Val32)).ToString("F10", System.Globalization.CultureInfo.InvariantCulture));
                    break;
                // Unlike case 156, the 32-bit value is printed raw without SwapWords or decimals.
                case 157:
                    sCmd = string.Format("N{0:D3} SET H[C{1:D3}] = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set_32().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set_32().Val32	);
                    break;
                // Indexed M flag set from the literal in Val1_U8.
                case 158:
                    sCmd = string.Format("N{0:D3} SET M[C{1:D3}] = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                    break;
                // Val1_U8 selects the source kind: 0 prints StoreValU8 as an H register, 1 as a
                // literal; anything else returns false.
                case 159:
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} SET ACCR = H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} SET ACCR = {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: SET ACCR = ???");
                            return false;
                    }
                    break;
                // Same two-way source selector as case 159, for DECR.
                case 160:
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} SET DECR = H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} SET DECR = {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: SET DECR = ???");
                            return false;
                    }
                    break;
                // A zero Val1_U8 prints Val2_U8 as an M flag; any other value prints it as a
                // literal.
                case 161:
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8 == 0)
                        sCmd = string.Format("N{0:D3} JMP (REF = M{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    else
                        sCmd = string.Format("N{0:D3} JMP (REF = {1}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    break;
                // Same M-flag or literal rule as case 161.
                case 162:
                    if (m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8 == 0)
                        sCmd = string.Format("N{0:D3} JMP (ROT_0 = M{1:D3}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    else
                        sCmd = string.Format("N{0:D3} JMP (ROT_0 = {1}) N{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    break;
                // Val3_U8 codes 0 and 1 compare with an M flag, 16 and 17 with a literal, as "!="
                // or "="; other codes produce an error that shows the code as two hex digits and
                // return false.
                case 173:
                    switch (m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8)
                    {
                        case 0: Items1 = string.Format("!= M{0:D3}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                            break;
                        case 1: Items1 = string.Format("= M{0:D3}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                            break;
                        case 16: Items1 = string.Format("!= {0}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                            break;
                        case 17: Items1 = string.Format("= {0}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: JMP(STA_ ??? [{0}] M/Val", m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8.ToString("X2"));
                            return false;
                    }
                    // Shared text for the four valid codes; with Val3 17 and Val2 4 the tail reads
                    // "= 4" before the rebased target. Val1_U8 indexes M_STA_Tab.
                    sCmd = string.Format("N{0:D3} JMP (STA_{1} {2}) N{3:D3}", NoImgLine, M_STA_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8], Items1, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    break;
                // Needs no operands; only the line number is printed.
                case 163:
                    sCmd = string.Format("N{0:D3} WAIT REF", NoImgLine);
                    break;
                case 164:
                    sCmd = string.Format("N{0:D3} WAIT ROT_0", NoImgLine);
                    break;
                case 165:
                    // StoreValU8 0 and 1 print letter forms, 2 to 11 print a number, and anything
                    // above 11 returns false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} STOP B", NoImgLine);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} STOP M", NoImgLine);
                            break;
                        case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11:
                            // The number is StoreValU8 minus 2, so a value of 5 prints "STOP 3"
                            // and the range 2 to 11 maps onto 0 to 9.
                            sCmd = string.Format("N{0:D3} STOP {1}", NoImgLine, (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8 - 2));
                            break;
                        default:
                            sCmd = string.Format("; ERROR: STOP x");
                            return false;
                    }
                    break;
                case 166:
                    // V = Velocity
                    Items2 = Write_GO_V(m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    // Write_GO_V builds the tail from Val3_U8 to Val5_U8, and Val2_U8 is the
                    // register printed after V.
                    sCmd = string.Format("N{0:D3} GO V H{1:D3} {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, Items2);
                    break;
                // Opcode 167 prints "W RT" and 168 "RT"; the rest follows the RI forms.
                case 167:
                case 168:
                    {
                        if (m_PlcSyntaxCode[nAdrNr].Opcode == 167) Items1 = "W RT";
                        else Items1 = "RT";

                        Items2 = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        sCmd = string.Format("N{0:D3} GO {1} H{2:D3} {3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, Items2);
                        break;
                    }
                case 169:
                    // Val5_U8 chooses how Val1_U8 is shown inside T[...]: 0 as an H register, 1 as
                    // a C operand, 2 as a literal; other values return false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} GO W T[H{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} GO W T[C{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} GO W T[{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: GO W T[???]");
                            return false;
                    }
                    break;
                case 170:
                    // Same three-way selector as case 169, without the W prefix.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} GO T[H{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} GO T[C{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} GO T[{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: GO T[???]");
                            return false;
                    }
                    break;
                case 171:
                    // Prints StoreValU8 as a plain number after SYN.
                    sCmd = string.Format("N{0:D3} GO SYN {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8);
                    break;
                case 172:
                    // Val2_U8 is printed one higher than stored, so 0 appears as "CM01"; the
                    // operator comes from LOGOP_Tab at Val3_U8.
                    sCmd = string.Format("N{0:D3} SET M{1:D3} {2} CM{3:D2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], (m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8 + 1));
                    break;
                case 174:
                    // Produces a program header without N number, using Val3_U8 with two digits,
                    // so 3 prints as "%P03".
                    sCmd = string.Format("%P{0:D2}", m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8);
                    break;
                case 175:
                    // Prints only "END", with no line number.
                    sCmd = string.Format("END");
                    break;
                case 176:
                    // StoreValU8 0 prints Val1_U8 as a literal program number with two digits, 1
                    // as an H register index; other values return false.
                    switch (m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} JMP P{1:D2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} JMP P[H{1:D3}]", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: UNKOWN OPCODE JMP PRG P.../H.../....");
                            return false;
                    }
                    break;
                case 177:
                    // Val1_U8 selects one of eleven RCAM forms (0 to 10); Val2_U8 and Val3_U8 are
                    // printed as registers or literals depending on that form.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} RCAM START H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} RCAM START {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} RCAM START", NoImgLine);
                            break;
                        case 3:
                            sCmd = string.Format("N{0:D3} RCAM BREAK H{1:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                            break;
                        case 4:
                            sCmd = string.Format("N{0:D3} RCAM BREAK {1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                            break;
                        case 5:
                            sCmd = string.Format("N{0:D3} RCAM BREAK", NoImgLine);
                            break;
                        case 6:
                            // Forms 6 to 9 add an L part, covering the four register or literal
                            // combinations of Val2_U8 and Val3_U8.
                            sCmd = string.Format("N{0:D3} RCAM BREAK H{1:D3} L H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                            break;
                        case 7:
                            sCmd = string.Format("N{0:D3} RCAM BREAK H{1:D3} L {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                            break;
                        case 8:
                            sCmd = string.Format("N{0:D3} RCAM BREAK {1} L H{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                            break;
                        case 9:
                            sCmd = string.Format("N{0:D3} RCAM BREAK {1} L {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                            break;
                        case 10:
                            sCmd = string.Format("N{0:D3} RCAM STOP", NoImgLine);
                            break;
                        default:
                            sCmd = string.Format("; ERROR: UNKOWN OPCODE RCAM START xx / START Hxx / BREAK xx / BREAK Hxx / STOP");
                            return false;
                    }
                    break;
                case 178:
                    // Both signal names are looked up with EG, from Val1_U8 and Val2_U8
                    // respectively.
                    Items1 = GetDigitalInOutName(EG, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    Items2 = GetDigitalInOutName(EG, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    // The command text is built only when both names resolve; otherwise a generic
                    // placeholder text with the line number is produced.
                    if ((Items1 != null) && (Items2 != null))
                        sCmd = string.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", NoImgLine, Items1, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items2, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    else
                        sCmd = string.Format("ERROR: N{0:D3} JMP (Ixx =&|^ Ixx) Nyyy/END", NoImgLine);
                    break;
                case 179:
                    // The left name is resolved with EG and the right one with SN.
                    Items1 = GetDigitalInOutName(EG, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    Items2 = GetDigitalInOutName(SN, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    if ((Items1 != null) && (Items2 != null))
                        sCmd = string.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", NoImgLine, Items1, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items2, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    else
                        sCmd = string.Format("ERROR: N{0:D3} JMP (Ixx =&|^ Oxx) Nyyy/END", NoImgLine);
                    break;
                case 180:
                    // Both names are resolved with SN.
                    Items1 = GetDigitalInOutName(SN, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8);
                    Items2 = GetDigitalInOutName(SN, m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8);
                    if ((Items1 != null) && (Items2 != null))
                        sCmd = string.Format("N{0:D3} JMP ({1} {2} {3}) N{4:D3}", NoImgLine, Items1, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], Items2, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    else
                        sCmd = string.Format("ERROR: N{0:D3} JMP (Oxx =&|^ Oxx) Nyyy/END", NoImgLine);
                    break;
                case 181:
                    // Val5_U8 acts as four option bits: 1 prints the TP operand as an H register,
                    // 2 the SN operand, 4 the EG operand, and 8 prints the value as an M flag. For
                    // example 11 (8 + 2 + 1) gives "TP Hxxx SN Hxxx EG x = Mxxx".
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN {2} EG {3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN {2} EG {3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN H{2:D3} EG {3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 3:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG {3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 4:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN {2} EG H{3:D3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 5:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN {2} EG H{3:D3} ={4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 6:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN H{2:D3} EG H{3:D3} ={4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 7:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG H{3:D3} = {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 8:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN {2} EG {3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 9:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN {2} EG{3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 10:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN H{2:D3} EG {3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 11:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG {3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 12:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN {2} EG H{3:D3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 13:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN {2} EG H{3:D3} = M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 14:
                            sCmd = string.Format("N{0:D3} SET TP {1} SN H{2:D3} EG H{3:D3}= M{4:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 15:
                            sCmd = string.Format("N{0:D3} SET TP H{1:D3} SN H{2:D3} EG H{3:D3} = M{4:D3}",
                                NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        default:
                            // Values above 15 leave the placeholder text with the line number.
                            sCmd = string.Format("ERROR: N{0:D3} SET TP x/Hxxx SN x/Hxxx EG x/Hxx = y/Myyy", NoImgLine);
                            break;
                    }
                    break;
                case 182:
                    // Combines an M flag with a TP operand; the operator comes from LOGOP_Tab at
                    // Val3_U8.
                    sCmd = string.Format("N{0:D3} SET M{1:D3} {2} TP{3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8);
                    break;
                case 183:
                    // Waits on the TP operand named by WaitValU8.
                    sCmd = string.Format("N{0:D3} WAIT TP{1}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_wait().WaitValU8);
                    break;
                case 184:
                    // Compares a TP operand with the literal in Val2_U8, the operator coming from
                    // LOGOP_Tab at Val3_U8.
                    sCmd = string.Format("N{0:D3} JMP (TP{1} {2} {3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    break;
                case 185:
                    // Same as case 184, but the right side is a second TP operand.
                    sCmd = string.Format("N{0:D3} JMP (TP{1} {2} TP{3}) N{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_jmp().Val1_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_jmp().Val3_U8], m_PlcSyntaxCode[nAdrNr].To_jmp().Val2_U8, ((m_PlcSyntaxCode[nAdrNr].To_jmp().JmpAdr - nAdrOff) * nAdrFak));
                    break;
                case 186:
                    // Three-operand F form: Val1_U8 is the destination, Val2_U8 the first source,
                    // and the text from LOGOP_F_Tab2 at Val4_U8 is printed directly before the
                    // three-digit Val3_U8 with no space between them.
                    sCmd = string.Format("N{0:D3} SET F{1:D3} = F{2:D3} {3}{4:D3}",
                        NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_F_Tab2[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    break;
                case 187:
                    // H-register counterpart of case 186, using LOGOP_H_Tab2.
                    sCmd = string.Format("N{0:D3} SET H{1:D3} = H{2:D3} {3}{4:D3}",
                        NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_H_Tab2[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    break;
                case 188:
                    // Rounds an F register into an H register, reading the To_set fields like case
                    // 59.
                    sCmd = string.Format("N{0:D3} SET H{1:D3} = ROUND F{2:D3}",
                        NoImgLine, m_PlcSyntaxCode[nAdrNr].To_set().StoreValU8, m_PlcSyntaxCode[nAdrNr].To_set().Val1_U8);
                    break;
                case 189:
                    // Three-operand M form: the operator comes from LOGOP_Tab at Val4_U8, and
                    // Val3_U8 is the second source flag.
                    sCmd = string.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} M{4:D3}",
                        NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    break;
                case 190:
                    // Like case 189, but the second source is a signal name resolved with EG from
                    // Val3_U8.
                    if ((Items1 = GetDigitalInOutName(EG, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8)) != null)
                        sCmd = string.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], Items1);
                    else
                    {
                        sCmd = string.Format("ERROR: N{0:D3} SET Mxx = Myy & | ^ Ixx", NoImgLine);
                    }
                    break;
                case 191:
                    // Same as case 190 with the name resolved through SN; the fallback text is
                    // identical.
                    if ((Items1 = GetDigitalInOutName(SN, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8)) != null)
                        sCmd = string.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} {4}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], Items1);
                    else
                    {
                        sCmd = string.Format("ERROR: N{0:D3} SET Mxx = Myy & | ^ Ixx", NoImgLine);
                    }
                    break;
                case 192:
                    // Three-operand M form whose second source is an H register.
                    sCmd = string.Format("N{0:D3} SET M{1:D3} = M{2:D3} {3} H{4:D3}",
                        NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, LOGOP_Tab[m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8], m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    break;
                case 193:
                    // Needs no operands; only the line number is printed.
                    sCmd = string.Format("N{0:D3} SAVE", NoImgLine);
                    break;
                case 194: // RCAM POL5 1 V0 50 V1 200		// Polynom 5. form  with V0 0?? = INV
                    // A Val4_U8 of 255 omits both A terms; otherwise a Val5_U8 of 255 omits only
                    // A1. Val4_U8 is checked first, so Val5_U8 is ignored when Val4_U8 is 255.
                    if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3} A0 F{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                    else
                        sCmd = string.Format("N{0:D3} RCAM POL5 {1} V0 {2} V1 {3} A0 F{4:D3} A1 F{5:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    break;
                case 195: // RCAM POL5 H1 V0 H50 V1 H200	// Polynom 5. form  with V0 0?? = INV
                    // Same 255 rule as case 194, with the first three operands printed as H
                    // registers.
                    if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3} A0 F{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                    else
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 H{2:D3} V1 H{3:D3} A0 F{4:D3} A1 F{5:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    break;
                case 196: // RCAM POL5 H1 V0 F50 V1 F200	// Polynom 5. form  with V0 0?? = INV
                    // Same 255 rule, with V0 and V1 printed as F registers.
                    if (m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8);
                    else if (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8 == 255)
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3} A0 F{4:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                    else
                        sCmd = string.Format("N{0:D3} RCAM POL5 H{1:D3} V0 F{2:D3} V1 F{3:D3} A0 F{4:D3} A1 F{5:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    break;
                case 197:
                        // All five To_pos fields are printed, the first with F and the other four
                        // as F registers.
                        sCmd = string.Format("N{0:D3} RCAM NSPD F{1:D3} SL F{2:D3} ML F{3:D3} SP F{4:D3} MP F{5:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    break;
                case 198:
                        // Same layout as case 197, with the last four operands as H registers.
                        sCmd = string.Format("N{0:D3} RCAM NSPD F{1:D3} SL H{2:D3} ML H{3:D3} SP H{4:D3} MP H{5:D3}",
                            NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                    break;
                case 199:
                    {
                        // Fixed "R" prefix and the same option builder as the GO forms, under
                        // RCAM.
                        Items1 = "R";
                        Items2 = Write_GO_W_A_R_RT(m_PlcSyntaxCode[nAdrNr].To_pos().Val2_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val3_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8);
                        sCmd = string.Format("N{0:D3} RCAM GO {1} H{2:D3} {3}", NoImgLine, Items1, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, Items2);
                        break;
                    }
                case 200:
                    // Val5_U8 acts as two option bits: 1 prints Val1_U8 as an H register and 2
                    // prints Val4_U8 as an M flag; values above 3 leave the placeholder text with
                    // the line number.
                    switch (m_PlcSyntaxCode[nAdrNr].To_pos().Val5_U8)
                    {
                        case 0:
                            sCmd = string.Format("N{0:D3} SET EVPRG {1} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 1:
                            sCmd = string.Format("N{0:D3} SET EVPRG H{1:D3} = {2}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 2:
                            sCmd = string.Format("N{0:D3} SET EVPRG {1} = M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        case 3:
                            sCmd = string.Format("N{0:D3} SET EVPRG H{1:D3} = M{2:D3}", NoImgLine, m_PlcSyntaxCode[nAdrNr].To_pos().Val1_U8, m_PlcSyntaxCode[nAdrNr].To_pos().Val4_U8);
                            break;
                        default:
                            sCmd = string.Format("ERROR: N{0:D3} SET EVPRG x/Hxxx = y/Myyy", (uint)(NoImgLine));
                            break;
                    }
                    break;
                default:
                    {
                        // Any opcode without a case here produces this text, without line number,
                        // and returns false.
                        sCmd = string.Format("; ERROR: UNKOWN OPCODE.");		// unknown or undefined command
                        return false;
                    }
            }
            // Reached after every case that breaks out of the switch, including the reserved
            // opcodes and the placeholder texts that do not return early.
            return true;
        }
    }
}
