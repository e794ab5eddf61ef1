/*
 * Turns the parsed PLC source into a syntax-check image, resolves its internal addresses, and
 * looks up display names for commands and I/O. CheckSyntax builds m_PlcSyntaxCode from m_PlcCode.
 * The PRG header lines come first, then each program's body is appended behind them, and header
 * Start/End labels and jump targets are rewritten to indices in the new list. PlcGetCodeStart
 * later reads that same list back, counting the leading headers and finding each program's
 * PRG_END. The private lookup helpers map numbers to names for command comments.
 */
using System;
using System.Collections.Generic;
using ALVERO.IFrame;
using ALVERO.Abstracts.Tracing;
using ALVERO.Abstracts.TabSprache;

namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd_V3 : IPLCCmd_Binary, IPLCCmdAscii
    {
        /// <summary>
        ///     Source Code prüfen
        /// </summary>
        /// <param name="nLine"></param>
        /// <returns></returns>
        public PLCerr.ErrorCode CheckSyntax(ref uint nLine)
        {
            // Parser states left open by the source text are reported before any code is built:
            // state 1 means a text block was not closed, and state 2 means a program block was not
            // closed.
            if (m_CmdState == 1)
                return PLCerr.ErrorCode.MISSING_TXT_END;
            if (m_CmdState == 2)
                return PLCerr.ErrorCode.MISSING_PRG_END;
            // Prüfen, ob PRG.Befehle erkannt wurden bei Syntax-Check
            if (m_nProgCount == -1)
                return PLCerr.ErrorCode.MISSING_PRG;

            int nr;
            int i = 0;

            // Syntax-Code Array anlegen
            m_PlcSyntaxCode = new System.Collections.Generic.List<CodeLine_V3>();
            // PRG.Programmzeilen in Syntax-Code kopieren
            nr = 0;
            // Only PRG header lines are copied in this pass, so header nr sits at index nr and the
            // program bodies can be appended after all headers.
            for (i = 0; i < m_PlcCode.Count; i++)
            {
                if (m_PlcCode[i].Opcode == (byte)CommandCode.PLCC_OP__PRG)
                    m_PlcSyntaxCode.Add(m_PlcCode[i].Clone());
            }

            if (m_bChkPrgCounter)
            {
                // PRG-Programm in Reihenfolge prüfen
                for (byte j = 0; j < m_PlcSyntaxCode.Count; j++)
                {
                    // With the check enabled, a header's renumber entry must be unused (0xff) or
                    // equal to its own position. Any other value means the program numbers are not
                    // ascending, and the error is reported at that header's source line.
                    if (m_nProgNewNum[j] != 0xff && m_nProgNewNum[j] != j)
                    {
                        nLine = m_PlcSyntaxCode[j].LineNr;
                        return PLCerr.ErrorCode.PRG_RISING;
                    }
                }
            }
            // m_nProgCount holds the highest program index, so with three headers it must be 2.
            if (m_nProgCount != (m_PlcSyntaxCode.Count - 1))
                return PLCerr.ErrorCode.INTERN_ERR_PRG;

            for (nr = 0; nr <= m_nProgCount; nr++)
            {
                ushort offs, end;

                // The original labels index m_PlcCode, with EndLabel exclusive. The body is
                // re-appended and the labels are rewritten to the new positions, with EndLabel now
                // inclusive. Example: with 2 headers and a 5-line first body, that body lands at
                // indices 2 to 6, so StartLabel becomes 2 and EndLabel becomes 6.
                offs = m_PlcSyntaxCode[nr].To_prg().StartLabel;
                end = m_PlcSyntaxCode[nr].To_prg().EndLabel;
                // Erster Programmlauf Länge Code 

                ushort newoffs = (ushort)m_PlcSyntaxCode.Count;
                // Code Programm Nr nach hinten kopieren 
                for (int j = offs; j < end; j++)
                {
                    m_PlcSyntaxCode.Add(m_PlcCode[j].Clone());
                }
                m_PlcSyntaxCode[nr].To_prg().StartLabel = newoffs;
                m_PlcSyntaxCode[nr].To_prg().EndLabel = (ushort)(m_PlcSyntaxCode.Count - 1);

                // Prüfen, ob letztes Kommando ein PRG_END ist
                if (m_PlcSyntaxCode[m_PlcSyntaxCode.Count - 1].Opcode != (byte)CommandCode.PLCC_OP__PRG_END)
                    return PLCerr.ErrorCode.ERR_INTERN_END;

                // Only the lines just appended for this program are scanned, so the jump
                // resolution below stays inside the current program.
                for (int j = newoffs; j < m_PlcSyntaxCode.Count; j++)
                {
                    // Create prog_nr mapping for internal plcc valid to plc use
                    if (m_PlcSyntaxCode[j].Opcode == (byte)CommandCode.PLCC_OP__STORE_SPEC_VAL && m_PlcSyntaxCode[j].To_set().StoreValU8 == (byte)SpecVal_HMI_H.PLC_ASCII_NUM_DATA)
                    {
                        // Val1_U8 holds a program number. nLine is set first so that any error
                        // returned from this branch points to this source line.
                        byte k = m_PlcSyntaxCode[j].To_set().Val1_U8;
                        nLine = m_PlcSyntaxCode[j].LineNr;
                        if (m_bChkPrgCounter)
                        {
                            if (m_nProgNewNum[k] == 0xff)
                                return PLCerr.ErrorCode.ID_PROG_NOT_FOUND;
                            if (m_nProgNewNum[k] != k)
                                return PLCerr.ErrorCode.INTERN_ERR_PRG;
                        }
                        else if (m_nProgNewNum[k] != k)
                        {
                            // reapair prg number mapping
                            bool bFound = false;
                            // search Value in field (count)
                            for (byte j1 = 0; j1 < 127; j1++)
                                if (m_nProgNewNum[j1] == k)
                                {
                                    // Without the order check, a mismatching number is replaced by
                                    // the first index from 0 to 126 whose renumber entry equals
                                    // it, so the stored value becomes that program's position.
                                    m_PlcSyntaxCode[j].To_set().Val1_U8 = (byte)j1;
                                    bFound = true;
                                    break;
                                }
                            if (bFound == false)
                                return PLCerr.ErrorCode.ID_PROG_NOT_FOUND;
                        }
                    }

                    if (m_PlcSyntaxCode[j].StructType == ((byte)TypeEvent.PLCC_OP__JMP_TYP))
                    {
                        nLine = m_PlcSyntaxCode[j].LineNr;
                        bool found = false;
                        // An end jump targets the last entry appended so far, which was verified
                        // above to be this program's PRG_END.
                        if (m_PlcSyntaxCode[j].To_jmp().IsEnd == 1)
                        {
                            m_PlcSyntaxCode[j].To_jmp().JmpAdr = (ushort)(m_PlcSyntaxCode.Count - 1);
                        }
                        else
                        {
                            // Other jumps hold a label. The first line of this program carrying
                            // that label supplies the new list index, so labels in other programs
                            // never match.
                            for (i = (int)newoffs; !found && i < m_PlcSyntaxCode.Count; i++)
                            {
                                if (m_PlcSyntaxCode[j].To_jmp().JmpAdr == m_PlcSyntaxCode[i].Label)
                                {
                                    m_PlcSyntaxCode[j].To_jmp().JmpAdr = (ushort)i;
                                    found = true;
                                }
                            }
                            if (!found)
                                return PLCerr.ErrorCode.SYN_ERR_LABEL;
                        }
                    }
                }
            }
            return PLCerr.ErrorCode.NO_ERROR;
        }

        /// <summary>
        /// Get Start Label of Commands PLC-Program (PRG - PRG_END)
        /// </summary>
        /// <param name="CodeStart"></param>
        /// <returns></returns>
        public PLCerr.ErrorCode PlcGetCodeStart(out string CodeStart)
        {
            CodeStart = "";
            m_RenumState = 0;

            // Find Offsets of Startups
            int nr;
            int num_prog = 0;
            int i = 0;
            // Counts the leading PRG headers. num_prog is the index read, so counting stops at the
            // first non-header entry. A list that does not start with a header yields MISSING_PRG.
            for (i = 0; i < m_nPlcMaxCmdCount; i++)
            {
                if (m_PlcSyntaxCode[num_prog].Opcode == (byte)CommandCode.PLCC_OP__PRG)
                    num_prog++; //Zähle Programme
                else
                {
                    if (num_prog == 0)
                        return PLCerr.ErrorCode.MISSING_PRG;
                    break;
                }
            }

            // Find end of Programs
            for (nr = 0; nr < num_prog; nr++)
            {
                bool bFoundEnd = false;
                // Each program's end is the first PRG_END at or after its StartLabel, searched no
                // further than m_nPlcMaxCmdCount. EndLabel is overwritten with that index.
                for (i = m_PlcSyntaxCode[nr].To_prg().StartLabel; i < m_nPlcMaxCmdCount; i++)
                {
                    if (m_PlcSyntaxCode[i].Opcode == (byte)CommandCode.PLCC_OP__PRG_END)
                    {
                        bFoundEnd = true;
                        m_PlcSyntaxCode[nr].To_prg().EndLabel = (ushort)i;
                        break;
                    }
                }
                if (!bFoundEnd)
                    return PLCerr.ErrorCode.MISSING_PRG_END;
            }
            return PLCerr.ErrorCode.NO_ERROR;
        }
        #region ##### GET CMD COMMENTS #####

        private string GetDigitalInOutName(bool bInput, byte u8IONum)
        {
            // Any exception from the lookup, such as an index past the end of the name list, is
            // swallowed, and the method then returns null.
            try
            {
                if (bInput)
                    return DigitalInputNames[u8IONum];
                else
                    return DigitalOutputNames[u8IONum];
            }
            catch
            {
            }

            return null;
        }
        private string GetPlcCmd_SPEC_VAL_F_Tab(int SpecVal)
        {
            // Linear search in which the first entry with a matching Idx wins; otherwise a fixed
            // placeholder text is returned. The two lookups below work the same way on their own
            // tables.
            foreach (_SPEC_VAL_t i in SPEC_VAL_F_Tab)
            {
                if (i.Idx == SpecVal)
                    return i.OutCmd;
            }
            return "Unknown command";
        }
        private string GetPlcCmd_SPEC_VAL_H_Tab(int SpecVal)
        {
            foreach (_SPEC_VAL_t i in SPEC_VAL_H_Tab)
            {
                if (i.Idx == SpecVal)
                    return i.OutCmd;
            }
            return "Unknown command";
        }
        private string GetPlcCmd_H_VAL_Tab(int SpecVal)
        {
            foreach (_SPEC_VAL_t i in H_VAL_Tab)
            {
                if (i.Idx == SpecVal)
                    return i.OutCmd;
            }
            return "Unknown command";
        }

        #endregion
    }
}
