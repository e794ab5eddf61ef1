/*
 * Turns one line of PLC source text into a compiled command, using m_CmdState to remember across
 * calls whether the parser is outside any block, inside the %TEXT symbol block or inside a %P
 * program. Each line is upper-cased and walked left to right with a cursor. Keyword prefix tests
 * pick the command form, range-checked decimal reads collect the operands, and a final length
 * check rejects trailing text. The decoded bytes go to the AddCmdPrg, AddCmdJmp, AddCmdSet,
 * AddCmdSet32, AddCmdPos, AddCmdWait and AddCmdEnd emitters. Lines must arrive in source order,
 * because a program's END line checks every command stored since its header.
 */
using System;
using System.Linq;
using ALVERO.PLCC;

namespace Vendor.DriveServiceTool.PLCC {
    public partial class PLCCmd_V3 : IPLCCmd_Binary, IPLCCmdAscii {

        // Einlesen einer Text-Zeile
        private PLCerr.ErrorCode InterpretLine(string CpyStr, ref uint nLine) {
            // ret receives the results of the table helpers and of AddCmdEnd. After the table
            // lookups it is compared with default(PLCerr.ErrorCode) to tell "no entry matched"
            // apart from a real result; after AddCmdEnd it is compared with NO_ERROR.
            PLCerr.ErrorCode ret;
            // parm1 and parm2 are the two main operand bytes of almost every command. In
            // comparisons parm1 is usually the left-hand index and parm2 the right-hand one. Their
            // meaning changes from form to form, so read each branch's emitter call to see which
            // argument slot each one fills.
            byte parm1 = 0;
            byte parm2 = 0;
            // b5 down to b1 are extra command bytes. b5 starts at 0, and SETTP and SETEVPRG build
            // a flag mask in it with |=, so this zero start is part of their encoding. Elsewhere
            // b5 holds an operator code from a helper or a fifth operand.
            byte b5 = 0;
            byte b4 = 0;
            byte b3 = 0;
            byte b2 = 0;
            // b1 is the last argument of every AddCmdJmp call. It becomes 1 only for a jump ending
            // in ')END' or for JMPEND. RCAM POL5 and NSPDF reuse it as an ordinary operand byte,
            // and POL5 gives it a default of 0xFF.
            byte b1 = 0;
            // sparm1 receives the label read after the leading N. It is the second argument of
            // every emitter call in the N branch, so each stored command carries its own label for
            // the END-time checks.
            UInt16 sparm1 = 0;
            // sparm2 holds one of three things. For ')N' suffixes it is the jump target label, in
            // PARA forms the parameter number 1 to 999, and in SETRXMSG and SENDTXMSG a message
            // field. It starts at 0, and most ')END' jumps pass that value on unchanged.
            UInt16 sparm2 = 0;
            // iparm1 receives signed integer constants. It is passed on only through the
            // AddCmdSet32 calls of the SETH, SETH[C and SETZ forms.
            int iparm1 = 0;
            // lparm carries 32-bit payloads. Float constants go through SwapWords, are cast to
            // UInt32 here and then to Int32 for AddCmdSet32. It also holds the WAIT duration,
            // which is handed to AddCmdWait as UInt32.
            UInt32 lparm = 0;
            // Bei PLCC V3 gibt es keine einzelnen VAR gefolgt von Byte-Wert -> jetzt muss immer xx=yyy MIT = folgen 
            string scpy = CpyStr.ToUpper();
            // npos is the read cursor into scpy. Each keyword test that matches and each
            // successful number read moves it forward. Nearly every branch ends with a scpy.Length
            // != npos test, so a leftover character becomes LINESIZE instead of being ignored.
            int npos = 0;
            
            // m_CmdState survives between calls, so the meaning of a line depends on the lines
            // before it. BEFORE expects a block opener, WITHIN_TEXT expects DEF or END, and
            // WITHIN_PRG expects an N-labelled command or END.
            switch (m_CmdState) {
                // Outside any block only two openers are accepted: the single %TEXT symbol block
                // and a %P program header. Any other line, including an N command that arrives
                // before a header, yields NO_PRG_OR_TXT.
                case PLCCmd.PLCCmdState.BEFORE:
                    {
                        //VAR-Definition?
                        if(scpy.StartsWith("%TEXT")) {
                            // Only one %TEXT block is allowed per source. Nothing in this method
                            // clears m_bTextIsDefined, so a second %TEXT line fails with
                            // TEXT_IS_DEF before any state changes.
                            if(m_bTextIsDefined) return PLCerr.ErrorCode.TEXT_IS_DEF;
                            m_bTextIsDefined = true;
                            m_CmdState = PLCCmd.PLCCmdState.WITHIN_TEXT;
                            // The project name must be wrapped in parentheses that start right
                            // after the keyword. For '%TEXT(DRIVE1)' the substring after the
                            // keyword is '(DRIVE1)', the trims below reduce it to 'DRIVE1', and
                            // that string is what CheckVariableName and m_sProjName receive.
                            if(scpy.Length <= "%TEXT".Length || scpy["%TEXT".Length] != '(') return PLCerr.ErrorCode.NAME_ERROR;
                            string hs = scpy.Substring("%TEXT".Length);
                            if(!hs.Contains('(')) return PLCerr.ErrorCode.NAME_ERROR;
                            // TrimStart and TrimEnd strip every leading '(' and every trailing
                            // ')', not just one, so '%TEXT((A))' also yields 'A'. '%TEXT(A' yields
                            // 'A' as well, because with no ')' there is simply nothing to trim at
                            // the end.
                            hs = hs.TrimStart('(');
                            hs = hs.TrimEnd(')');
                            if(!LineHelper.CheckVariableName(hs)) return PLCerr.ErrorCode.NAME_ERROR;
                            // The stored project name is upper-case, because it is cut from scpy
                            // rather than from CpyStr.
                            m_sProjName = hs;
                            return PLCerr.ErrorCode.NO_ERROR;
                        }
                        //PRG-Anfang?
                        if(scpy.StartsWith("%P")) {
                            // v collects a numbering or trailing-text error without stopping the
                            // header from being emitted. The header record is therefore created
                            // even when v ends up holding an error code.
                            PLCerr.ErrorCode v = PLCerr.ErrorCode.NO_ERROR;
                            // m_nProgCount counts %P headers and is raised before it is used. It
                            // already includes this header when it is compared with the written
                            // number and when it is passed to AddCmdPrg.
                            m_nProgCount++;
                            // The cursor skips the two characters of '%P', so the program number
                            // is read starting at index 2.
                            npos+= "%P".Length;
                            m_CmdState = PLCCmd.PLCCmdState.WITHIN_PRG;
                            // A missing program number, or one outside 0 to 127, fails with
                            // PRG_NUMBER before anything is recorded in m_nProgNewNum or emitted.
                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.PRG_NUMBER;
                            // With m_bChkPrgCounter set, the written number must equal the
                            // header's position. Example: a third header written as '%P5' gives
                            // count 3 and parm1 5. If m_nProgNewNum[5] is not 0xff the result is
                            // PRG_EXISTS, otherwise PRG_RISING. With checking off, any number from
                            // 0 to 127 is accepted silently.
                            if( (m_nProgCount != parm1) && m_bChkPrgCounter) {
                                if(m_nProgNewNum[parm1] != 0xff) v = PLCerr.ErrorCode.PRG_EXISTS;
                                else v = PLCerr.ErrorCode.PRG_RISING;
                            }
                            // m_nProgNewNum is indexed by header position and stores the written
                            // number. The check above reads it at the written number and compares
                            // that slot with 0xff.
                            m_nProgNewNum[m_nProgCount] = parm1;
                            // The header record is built from the position count, not from the
                            // written program number, and uses code byte 0xae. The END branch
                            // later patches a To_prg() record at index m_nCmdCountPrgStart - 1.
                            AddCmdPrg(nLine, (byte)0xae, (byte)m_nProgCount);
                            // Trailing text is only reported when the numbering check passed, so a
                            // numbering error wins when both occur. Any extra character after the
                            // number, on an otherwise correct header, returns LINESIZE.
                            if((v == PLCerr.ErrorCode.NO_ERROR) && (scpy.Length != npos)) v = PLCerr.ErrorCode.LINESIZE;
                            return v;
                        }
                        return PLCerr.ErrorCode.NO_PRG_OR_TXT;
                    }
                // Inside %TEXT a line is either a symbol definition of the form
                // DEF<letter><number>=<text> or the closing END. No N label is used in this block.
                case PLCCmd.PLCCmdState.WITHIN_TEXT:
                    {
                        // DEF is matched at the very start of the line. Afterwards npos points at
                        // the letter that chooses which m_PlcText table receives the symbol.
                        if(bIsPlcCmd(scpy, ref npos, "DEF")) {
                            byte hlp;
                            char cvar = scpy[npos++];
                            // The letter must be one of VAR_PREFIXES, otherwise ERR_VAR_TYPE is
                            // returned before any number is read.
                            if(!VAR_PREFIXES.Contains(cvar)) return PLCerr.ErrorCode.ERR_VAR_TYPE;
                            byte low = 0;
                            byte high = 0;
                            // Index limits per letter: F and H allow 0 to 127, M allows 0 to 255,
                            // and C and Z allow 0 to ADR_FACTOR. The bounds start at 0..0 and only
                            // this switch widens them.
                            switch(cvar) {
                                case 'C': low = 0; high = ADR_FACTOR; break;
                                case 'F': low = 0; high = 127; break;
                                case 'H': low = 0; high = 127; break;
                                case 'M': low = 0; high = 255; break;
                                case 'Z': low = 0; high = ADR_FACTOR; break;
                            }
                            // Whichever letter was used, a missing index or one outside its range
                            // reports COUNTER_NUMBER.
                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out hlp, low, high)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                            // << mit Symbolik >>
                            if((npos >= scpy.Length) || (scpy[npos++] != '=')) return PLCerr.ErrorCode.ERR_OPERATOR;
                            // Everything after '=' is stored as the symbol text, unchanged apart
                            // from upper-casing. 'DEFH5=Speed set' stores 'SPEED SET' under
                            // m_PlcText['H'][5]. A second definition with the same letter and
                            // index is refused with ERR_VARDEF_EXISTS; the first one is never
                            // overwritten.
                            if(!m_PlcText[cvar].ContainsKey(hlp)) m_PlcText[cvar].Add(hlp, scpy.Substring(npos));
                            else return PLCerr.ErrorCode.ERR_VARDEF_EXISTS;
                            return PLCerr.ErrorCode.NO_ERROR;
                        }
                        // END must make up the whole remainder of the line, compared exactly.
                        // Leaving the block returns to BEFORE, so a %P program may follow, while
                        // another %TEXT is still refused by m_bTextIsDefined.
                        if(scpy.Substring(npos).Equals("END")) {
                            npos+= "END".Length;
                            m_CmdState = PLCCmd.PLCCmdState.BEFORE;
                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                            return PLCerr.ErrorCode.NO_ERROR;
                        }
                        // Any other line inside the text block, including an N command, is
                        // reported as DEF_ERROR.
                        return PLCerr.ErrorCode.DEF_ERROR;
                    }
                // Program lines have the shape N<label><command>. The only other accepted line is
                // END, which closes the program and validates the commands it contains.
                case PLCCmd.PLCCmdState.WITHIN_PRG:
                    {
                        b1 = 0;
                        // Every command starts with N and a label from 1 to MAX_ADR, as in
                        // 'N10JMPN20'. The keyword tests that follow run in a fixed order.
                        // Keywords that begin with another keyword, such as JMPP[H before JMPP or
                        // SETF[C before SETF, are tried first so the shorter match cannot claim
                        // them.
                        if(bIsPlcCmd(scpy, ref npos, "N")) {
                            if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm1, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.LABEL_NUMBER;
                            // The chain of keyword tests relies on a failed test leaving npos
                            // right after the label. That way each following branch tests its
                            // keyword at the same position in the line.
                            if(bIsPlcCmd(scpy, ref npos, "JMPN")) {
                                if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                // JMPN is an unconditional jump: code 0x01, operand bytes 0,
                                // sparm2 as the target, and end flag 0. The END line later looks
                                // such targets up among the program's labels. 'N10JMPN30' stores
                                // label 10 with target 30.
                                return AddCmdJmp(nLine, sparm1, 0x01, 0, sparm2, 0, 0, 0);
                            }

                            // JMPEND uses the same code 0x01 but passes 1 as the last argument and
                            // leaves the target at 0. It therefore names no label for the END
                            // check to look up.
                            if(bIsPlcCmd(scpy, ref npos, "JMPEND")) {
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, 1, 0, 0, 0, 0, 1);
                            }

                            // JMPP[H has to be tested before JMPP, because JMPP matches its first
                            // four characters and the number read would then stop at '['. Both
                            // forms emit code 0xB0 through AddCmdSet. The bracket form passes flag
                            // 1 and an H register index 0 to 127; 'N5JMPP[H3]' gives flag 1 and
                            // parm2 3.
                            if(bIsPlcCmd(scpy, ref npos, "JMPP[H")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.JMP_NUMBER;
                                if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, 0xB0, 1, 0, parm2, 0);
                            }

                            // The plain JMPP form passes flag 0 and a literal program number 0 to
                            // 127. A bad number is reported as PRG_NUMBER here, while the bracket
                            // form reports JMP_NUMBER.
                            if(bIsPlcCmd(scpy, ref npos, "JMPP")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.PRG_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, 0xB0, 0, 0, parm2, 0);
                            }
                            /* * * PROG_LINE_TYPE_JMP     03 */
                            if(bIsPlcCmd(scpy, ref npos, "JMP(F")) {
                                // JMP(F compares float register F<parm1> with a second float
                                // register or with a float constant. sparm2 is reset so that a
                                // ')END' suffix passes target 0.
                                sparm2 = 0;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;

                                // Operator codes for this form: '=F' 3, '!=F' 4, '>=F' 5, '>F' 6,
                                // '<=F' 7, '<F' 8, and for constants '=' 9 and '!=' ADR_FACTOR.
                                // The register versions are tried before bare '=' and '!='. Those
                                // would also match the start of '=F2' and then fail when reading
                                // 'F' as a number.
                                if(bIsPlcCmd(scpy, ref npos, "=F")) b2 = 0x03; else if(bIsPlcCmd(scpy, ref npos, "!=F")) b2 = 0x04; else 
                                if(bIsPlcCmd(scpy, ref npos, ">=F")) b2 = 0x05; else if(bIsPlcCmd(scpy, ref npos, ">F")) b2 = 0x06; else 
                                if(bIsPlcCmd(scpy, ref npos, "<=F")) b2 = 0x07; else if(bIsPlcCmd(scpy, ref npos, "<F")) b2 = 0x08; else 
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x09; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = ADR_FACTOR; else 
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                                // The operator code decides how the right-hand side is read. Codes
                                // 3 to 8 read a register index 0 to 127 into parm2. The constant
                                // codes read a float instead and send parm2 as 0.
                                switch(b2) {
                                    case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: 
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127))
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    break;
                                    case 0x09: case 0x0a:
                                    float vf;
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf, 0, 0)) {
                                        return PLCerr.ErrorCode.ERR_JMPVALUE;
                                    }
                                    lparm = (UInt32)SwapWords(vf);
                                    parm2 = 0x00;
                                    break;
                                    default: return PLCerr.ErrorCode.INTERNAL_ERROR; 
                                }
                                // Every conditional jump ends with either ')N<label>', where the
                                // target is 1 to MAX_ADR, or ')END', which sets b1 to 1. Anything
                                // else is JMP_NUMBER. 'N20JMP(F1>=F2)N50' ends with b2 5, parm1 1,
                                // parm2 2, sparm2 50 and b1 0.
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                // Nothing may follow the target label or the word END; any further
                                // character gives LINESIZE.
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                // The AddCmdJmp arguments are, in order: line, label, code, left
                                // operand, target, right operand, extra byte, end flag. The
                                // register comparisons pass 0 as the extra byte. The ACTVAL,
                                // REFVAL, I/O, table and TP forms use it for a selector or a logic
                                // operator.
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                            }
                            /* * * PROG_LINE_TYPE_JMP     03 */
                            if(bIsPlcCmd(scpy, ref npos, "JMP(H")) {
                                // JMP(H mirrors JMP(F for integer registers. Each register
                                // operator code is the float code plus 8, so '=H' is 0x0B against
                                // 3 and '<H' is 0x10 against 8. The float constant '=' code 9
                                // becomes 0x11. Range errors here report INT_NUMBER instead of
                                // FLOAT_NUMBER.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=H")) b2 = 0x0B; else if(bIsPlcCmd(scpy, ref npos, "!=H")) b2 = 0x0C; else 
                                if(bIsPlcCmd(scpy, ref npos, ">=H")) b2 = 0x0D; else if(bIsPlcCmd(scpy, ref npos, ">H")) b2 = 0x0E; else 
                                if(bIsPlcCmd(scpy, ref npos, "<=H")) b2 = 0x0F; else if(bIsPlcCmd(scpy, ref npos, "<H")) b2 = 0x10; else 
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x11; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = 0x12; else 
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            
                                // Register comparisons 0x0B to 0x10 put the right-hand index into
                                // parm2. The constant forms 0x11 and 0x12 read a signed int and
                                // send parm2 as 0.
                                switch(b2) {
                                    case 0x0B: case 0x0C: case 0x0D: case 0x0E: case 0x0F: case 0x10:
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    break;
                                    case 0x11:
                                    case 0x12:
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1, 0, 0)) 
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    parm2 = 0;
                                    break;
                                    default:
                                    return PLCerr.ErrorCode.INTERNAL_ERROR; 
                                }
                                // The target suffix works exactly as in the float form.
                                // 'N30JMP(H4<H9)END' fails '<=H' and matches '<H', giving b2 0x10,
                                // parm1 4, parm2 9 and b1 1.
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte) parm2, 0, b1);
                            }

                            // * * * PROG_LINE_TYPE_JMP   2.2  03 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(ACTVAL")) {
                                // JMP(ACTVAL has no left register, so parm1 is sent as 0. The
                                // right side may be an F or an H register, and the operator text
                                // alone chooses between the float codes 3 to 8 and the integer
                                // codes 0x0B to 0x10.
                                parm1 = 0;
                                // For each operator the F and H versions are tried before the bare
                                // constant operators at the end of the chain. 'JMP(ACTVAL>=H7)N4'
                                // fails '=F', '=H', '!=F', '!=H' and '>=F', then matches '>=H' and
                                // gets code 0x0D.
                                if(bIsPlcCmd(scpy, ref npos, "=F")) b2 = 0x03; else if(bIsPlcCmd(scpy, ref npos, "=H")) b2 = 0x0B; else 
                                if(bIsPlcCmd(scpy, ref npos, "!=F")) b2 = 0x04; else if(bIsPlcCmd(scpy, ref npos, "!=H")) b2 = 0x0C; else 
                                if(bIsPlcCmd(scpy, ref npos, ">=F")) b2 = 0x05; else if(bIsPlcCmd(scpy, ref npos, ">=H")) b2 = 0x0D; else 
                                if(bIsPlcCmd(scpy, ref npos, ">F")) b2 = 0x06; else if(bIsPlcCmd(scpy, ref npos, ">H")) b2 = 0x0E; else 
                                if(bIsPlcCmd(scpy, ref npos, "<=F")) b2 = 0x07; else if(bIsPlcCmd(scpy, ref npos, "<=H")) b2 = 0x0F; else 
                                if(bIsPlcCmd(scpy, ref npos, "<F")) b2 = 0x08; else if(bIsPlcCmd(scpy, ref npos, "<H")) b2 = 0x10; else 
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x11; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = 0x12; else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                                // bei hierhin muss b2 im Bereich 03-12 liegen
                                switch(b2) {
                                    // Both register families read an index 0 to 127 into parm2.
                                    // Only the reported error differs, FLOAT_NUMBER or INT_NUMBER,
                                    // so the message names the family the operator announced.
                                    case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: 
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    break;
                                    case 0x0B: case 0x0C: case 0x0D: case 0x0E: case 0x0F: case 0x10:
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    break;
                                    case 0x11: 
                                    case 0x12: 
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1, 0, 0)) return PLCerr.ErrorCode.ERR_JMPVALUE;
                                    parm2 = 0;
                                    break;
                                    default:
                                    return PLCerr.ErrorCode.INTERNAL_ERROR; 
                                }
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                // The extra byte is 1 here. The JMP(F and JMP(H forms send 0 and
                                // JMP(REFVAL sends 2, and this byte is what separates those forms
                                // when they share an operator code.
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, 1, b1);
                            }
                            // * * * PROG_LINE_TYPE_JMP   2.2  03 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(REFVAL")) {
                                // JMP(REFVAL parses exactly like JMP(ACTVAL and again sends parm1
                                // as 0. Only the selector value 2 passed as the extra byte at the
                                // end of this branch differs.
                                parm1 = 0;
                                if(bIsPlcCmd(scpy, ref npos, "=F")) b2 = 0x03; else if(bIsPlcCmd(scpy, ref npos, "=H")) b2 = 0x0B; else 
                                if(bIsPlcCmd(scpy, ref npos, "!=F")) b2 = 0x04; else if(bIsPlcCmd(scpy, ref npos, "!=H")) b2 = 0x0C; else 
                                if(bIsPlcCmd(scpy, ref npos, ">=F")) b2 = 0x05; else if(bIsPlcCmd(scpy, ref npos, ">=H")) b2 = 0x0D; else 
                                if(bIsPlcCmd(scpy, ref npos, ">F")) b2 = 0x06; else if(bIsPlcCmd(scpy, ref npos, ">H")) b2 = 0x0E; else 
                                if(bIsPlcCmd(scpy, ref npos, "<=F")) b2 = 0x07; else if(bIsPlcCmd(scpy, ref npos, "<=H")) b2 = 0x0F; else 
                                if(bIsPlcCmd(scpy, ref npos, "<F")) b2 = 0x08; else if(bIsPlcCmd(scpy, ref npos, "<H")) b2 = 0x10; else 
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x11; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = 0x12; else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                                // bei hierhin muss b2 im Bereich 03-12 liegen
                                switch(b2) {
                                    case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08: 
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    break;
                                    case 0x0B: case 0x0C: case 0x0D: case 0x0E: case 0x0F: case 0x10:
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    break;
                                    case 0x11: 
                                    case 0x12: 
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1, 0, 0)) 
                                        return PLCerr.ErrorCode.ERR_JMPVALUE;
                                    parm2 = 0;
                                    break;
                                    default: return PLCerr.ErrorCode.INTERNAL_ERROR; 
                                }
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte) parm2, 2, b1);
                            }
                            // * * * PROG_LINE_TYPE_JMP     2.2   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(M")) {
                                // JMP(M starts with a marker index 0 to 255 in parm1. Three
                                // right-hand forms are then tried in turn: another marker after
                                // '!=M', an entry from JMP_M_Tab, or '=' with 0 or 1.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                // '!=M' compares two markers with the fixed code 0x14. For
                                // example, 'N8JMP(M3!=M4)N9' gives parm1 3, parm2 4 and target 9.
                                if(bIsPlcCmd(scpy, ref npos, "!=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                        if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                    } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                    else return PLCerr.ErrorCode.JMP_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdJmp(nLine, sparm1, (byte)0x14, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                                }
                                // * * * PROG_LINE_TYPE_JMP     2.9   20 
                                if((ret = nIsPlcCmd_SET_JMP_M_Tab(JMP_M_Tab, scpy, ref npos, out b2, out parm2, out b3)) != default(PLCerr.ErrorCode)) {
                                    if(ret != PLCerr.ErrorCode.NO_ERROR) return ret;		// falls nur ein nicht zugelassener operator verwendet wird
                                    if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                        if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                    } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                    else return PLCerr.ErrorCode.JMP_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                                }
                                // '=' compares the marker with a literal, which must be 0 or 1,
                                // and uses code 0x1b with an extra byte of 0.
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                        if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                    } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                    else return PLCerr.ErrorCode.JMP_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdJmp(nLine, sparm1, (byte)0x1b, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                                }
                                // A marker followed by anything that none of the three forms
                                // accepts is ERR_OPERATOR.
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }

                            // * * * PROG_LINE_TYPE_JMP     2.2   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(IS")) {
                                // JMP(IS compares a digital input selected by an index 0 to 6. The
                                // index is replaced by its ISxxList entry, so the stored byte is
                                // the table value, not the number that was written.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 6))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1 = PLCCmd.ISxxList[parm1];
                                // The right side chooses a family and an operator. The operator
                                // prefix sets b3: '=' 0, '&' 1, '|' 2, '^' 3. The input families
                                // IS, IE and IA give code 0xb2, the output families OS, OE and OV
                                // give 0xb3, and a bare '=' with a literal gives 0x1c.
                                if(bIsPlcCmd(scpy, ref npos, "=IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IE")) {
                                    // IE indexes 0 to 7 are shifted by 4 into the same index space
                                    // that ISxxList feeds. 'JMP(IS1&IE3)N20' therefore stores
                                    // parm2 7 with b3 1.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IA")) {
                                    // IA indexes 0 and 1 are shifted by 12, so IA0 becomes 12 and
                                    // IA1 becomes 13.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    // OS indexes 0 to 5 pass through OSxxList in the same way IS
                                    // indexes pass through ISxxList. From this operand family on,
                                    // the code byte is 0xb3.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    // OE indexes 0 to 3 are shifted by 3, giving values 3 to 6.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    // OV indexes 0 and 1 are shifted by 7, giving 7 or 8.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    // The bare '=' has to come last. Tested earlier, it would
                                    // match the start of '=IS', '=IE' and the other '=' family
                                    // forms and then fail on the letter. The literal must be 0 or
                                    // 1.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1c;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                // The target suffix is the same as in every other jump form. This
                                // branch passes b2, parm1, parm2 and b3 to AddCmdJmp exactly as
                                // the operand chain set them.
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }

                            //* * * PROG_LINE_TYPE_JMP     2.2   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(IE")) {
                                // JMP(IE accepts the same right-hand grammar as JMP(IS. Only the
                                // left operand differs: an IE index 0 to 7 plus 4, so IE0 to IE7
                                // become 4 to 11.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 7))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1+= 4;
                                // Example: 'N12JMP(IE2=IS0)N30' stores parm1 6, parm2 ISxxList[0],
                                // code 0xb2, b3 0 and target 30.
                                if(bIsPlcCmd(scpy, ref npos, "=IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IA")) {
                                    // 'JMP(IE0|IA1)END' stores parm1 4 and parm2 13, with b3 2,
                                    // code 0xb2 and b1 1.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    // An output on the right switches the code to 0xb3 even though
                                    // the left side is an input. 'JMP(IE1=OS0)N2' stores 5 and
                                    // OSxxList[0].
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    // The literal comparison keeps code 0x1c for every input-type
                                    // left side: IS, IE or IA.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1c;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            //* * * PROG_LINE_TYPE_JMP     2.2   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(IA")) {
                                // JMP(IA takes an IA index 0 or 1 plus 12, so parm1 is 12 or 13.
                                // The right-hand forms repeat those of JMP(IS, including the
                                // switch to 0xb3 for output families.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 1))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1+= 12;
                                // Example: 'JMP(IA0^IE7)N3' stores parm1 12, parm2 11, b3 3 and
                                // code 0xb2.
                                if(bIsPlcCmd(scpy, ref npos, "=IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 6))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.ISxxList[parm2];
                                    b2 = 0xb2;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 7))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^IA")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb2;
                                    parm2+= 12;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    // Output families on the right switch the code to 0xb3 here
                                    // too, with OS mapped through OSxxList.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb3;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1c;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            // * * * PROG_LINE_TYPE_JMP     2.2   20
                            if(bIsPlcCmd(scpy, ref npos, "JMP(OS")) {
                                // JMP(OS compares an output selected through OSxxList. Its right
                                // side accepts only the output families OS, OE and OV, all coded
                                // 0xb4, and its literal form is coded 0x1d instead of 0x1c.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 5))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1 = PLCCmd.OSxxList[parm1];
                                if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    // Example: 'JMP(OS1&OE2)N6' stores OSxxList[1] and 5 with b3 1
                                    // under code 0xb4.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    // The literal form for an output-type left side uses code
                                    // 0x1d, not the 0x1c used when the left side is an input.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1d;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "JMP(OE")) {
                                // JMP(OE shifts its index 0 to 3 by 3, the same offset used for OE
                                // on the right-hand side. 'JMP(OE1=OE2)N4' therefore stores parm1
                                // 4, parm2 5 and b3 0.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 3))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1+= 3;
                                if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1d;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "JMP(OV")) {
                                // JMP(OV shifts 0 or 1 by 7. With the right-hand grammar of
                                // JMP(OS, 'JMP(OV0^OS3)N1' stores parm1 7, parm2 OSxxList[3], b3 3
                                // and code 0xb4.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 1))
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                parm1+= 7;
                                if(bIsPlcCmd(scpy, ref npos, "=OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OS")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    parm2 = PLCCmd.OSxxList[parm2];
                                    b2 = 0xb4;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OE")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 3;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x0;
                                } else if(bIsPlcCmd(scpy, ref npos, "&OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x1;
                                } else if(bIsPlcCmd(scpy, ref npos, "|OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x2;
                                } else if(bIsPlcCmd(scpy, ref npos, "^OV")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.INOUT_NUMBER;
                                    b2 = 0xb4;
                                    parm2+= 7;
                                    b3 = 0x3;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1))
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0x1d;
                                    b3 = 0x00;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) 
                                        return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }

                            // * * * PROG_LINE_TYPE_JMP     2.1   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(C")) {
                                // JMP(C compares a counter with index 0 to ADR_FACTOR against a
                                // byte literal 0 to 255. '=' gives 0x1e, '!=' gives 0x1f, and the
                                // extra byte is fixed at 0.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x1e; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = 0x1f;
                                else return PLCerr.ErrorCode.ERR_OPERATOR;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                            }
                            //* * * PROG_LINE_TYPE_JMP     2.1   20 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(Z")) {
                                // JMP(Z compares a timer. An index outside 0 to ADR_FACTOR is
                                // reported as TIMER_NUMBER, and the operator chooses 0x20 for '='
                                // or 0x21 for '!='.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) return PLCerr.ErrorCode.TIMER_NUMBER;
                                if(bIsPlcCmd(scpy, ref npos, "=")) b2 = 0x20; else if(bIsPlcCmd(scpy, ref npos, "!=")) b2 = 0x21;
                                else return PLCerr.ErrorCode.ERR_OPERATOR;
                                if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 0, 0)) return PLCerr.ErrorCode.ERR_JMPVALUE;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                // In this form the right-operand byte is fixed at 0 and the extra
                                // byte at 0.
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, 0, 0, b1);
                            }

                            //* * * PROG_LINE_TYPE_CJMP     2.5   21
                            if(bIsPlcCmd(scpy, ref npos, "JMP(RXMSG,")) {
                                // JMP(RXMSG, reads a message number 0 to 255 followed by two
                                // registers, and the kinds of the pair choose the code: H,H 0x87,
                                // H,F 0x88, F,F 0x8D. An F,H pair has no code and gives
                                // ERR_OPVALUE. 'JMP(RXMSG,5,H1,F2)N40' gives parm1 5, parm2 1, b3
                                // 2 and b2 0x88.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, ",H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",H")) {
                                        b2 = 0x87;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else if(bIsPlcCmd(scpy, ref npos, ",F")) {
                                        b2 = 0x88;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else if(bIsPlcCmd(scpy, ref npos, ",F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",F")) {
                                        b2 = 0x8D;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }

                            //* * * PROG_LINE_TYPE_CJMP     2.5   21 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(REF=")) {
                                // JMP(REF= takes either a marker 'M<0..255>', sent with parm1 0,
                                // or a literal 0 or 1, sent with parm1 1, under code 0xA1. Both
                                // kinds place their value in parm2, so parm1 is what tells them
                                // apart.
                                b2 = 0xA1;
                                if(bIsPlcCmd(scpy, ref npos, "M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    parm1 = 0x00;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    parm1 = 0x01;
                                }
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                            }
                            // * * * PROG_LINE_TYPE_CJMP     2.5   21 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(ROT_0=")) {
                                // JMP(ROT_0= uses the same grammar and the same parm1 convention,
                                // with code 0xA2.
                                b2 = 0xA2;
                                if(bIsPlcCmd(scpy, ref npos, "M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    parm1 = 0x00;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    parm1 = 0x01;
                                }
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, (byte)b2, (byte)parm1, sparm2, (byte)parm2, 0, b1);
                            }
                            // * * * PROG_LINE_TYPE_CJMP     2.9   22 
                            if(bIsPlcCmd(scpy, ref npos, "JMP(STA_")) {
                                // JMP(STA_ names a status entry, which bIsPlcCmd_M_STA_Tab turns
                                // into parm1; an unknown name is ERR_JMPVALUE. The comparison then
                                // sets bit 0 of b3: 1 for '=' and 0 for '!='.
                                if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm1)) return PLCerr.ErrorCode.ERR_JMPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, "!=")) {
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    b3 = 0x01;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                // The right side sets bit 4 of b3 for a literal 0 or 1 and leaves
                                // it clear for a marker. 'JMP(STA_<name>=1)N5' ends with b3 0x11,
                                // while '!=M4' gives b3 0x00 and parm2 4.
                                if(bIsPlcCmd(scpy, ref npos, "M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    b3 |= 0x00;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    b3 |= 0x10;
                                }
                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                // Every status jump uses the fixed code 0xAD. The comparison and
                                // the operand kind travel only in b3.
                                return AddCmdJmp(nLine, sparm1, (byte)0xAD, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            // JMP(TP compares a TP index 0 to 15 either with another TP index,
                            // code 0xB9, or with a literal 0 or 1, code 0xB8. In both cases b3
                            // holds the operator: '=' 0, '&' 1, '|' 2, '^' 3.
                            if(bIsPlcCmd(scpy, ref npos, "JMP(TP")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                // The TP forms are tried before the bare operators, because '='
                                // would otherwise match the start of '=TP' and then fail on the
                                // letters.
                                if(bIsPlcCmd(scpy, ref npos, "=TP")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                    // Example: 'JMP(TP0=TP15)END' stores code 0xB9 with parm1 0,
                                    // parm2 15, b3 0 and b1 1.
                                    b2 = 0xB9;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&TP")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                    b2 = 0xB9;
                                    b3 = 0x01;
                                } else if(bIsPlcCmd(scpy, ref npos, "|TP")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                    b2 = 0xB9;
                                    b3 = 0x02;
                                } else if(bIsPlcCmd(scpy, ref npos, "^TP")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                    b2 = 0xB9;
                                    b3 = 0x03;
                                } else if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0xB8;
                                    b3 = 0x00;
                                } else if(bIsPlcCmd(scpy, ref npos, "&")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    // Example: 'JMP(TP2&1)N7' stores code 0xB8 with parm1 2, parm2
                                    // 1 and b3 1.
                                    b2 = 0xB8;
                                    b3 = 0x01;
                                } else if(bIsPlcCmd(scpy, ref npos, "|")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0xB8;
                                    b3 = 0x02;
                                } else if(bIsPlcCmd(scpy, ref npos, "^")) {
                                    // -> JMP(TP
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    b2 = 0xB8;
                                    b3 = 0x03;
                                } else return PLCerr.ErrorCode.ERR_OPERATOR;

                                if(bIsPlcCmd(scpy, ref npos, ")N")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.JMP_NUMBER;
                                } else if(bIsPlcCmd(scpy, ref npos, ")END")) b1 = 1;
                                else return PLCerr.ErrorCode.JMP_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdJmp(nLine, sparm1, b2, (byte)parm1, sparm2, (byte)parm2, (byte)b3, b1);
                            }
                            // * * * PROG_LINE_TYPE_CJMP   2.9  24
                            if(bIsPlcCmd(scpy, ref npos, "CALLN")) return PLCerr.ErrorCode.ID_NOT_IMPLEMENTED;
                            // * * * PROG_LINE_TYPE_JMP     2.2   25 
                            if(bIsPlcCmd(scpy, ref npos, "RET")) {
                                // RET, BRKPT and NOP take no operands. Each emits a single code
                                // through AddCmdSet with all operand bytes 0; RET uses 0x23.
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x23, 0x00, 0x00, 0x00, (byte)0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "BRKPT")) {
                                // The BRKPT code 0x24 is also used by the PLC= forms below. BRKPT
                                // sends 0 as the first operand, while those forms send 1 to 3.
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x24, 0x00, 0x00, 0x00, (byte)0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "NOP")) {
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x25, 0x00, 0x00, 0x00, (byte)0x00);
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "PLC=")) {
                                // PLC= accepts three fixed words, mapped to 1, 2 and 3 and passed
                                // as the first operand under code 0x24. 'N90PLC=RESTART' sends 2;
                                // any other word is ERR_OPVALUE.
                                if(bIsPlcCmd(scpy, ref npos, "OFF")) parm2 = 1;
                                else if(bIsPlcCmd(scpy, ref npos, "RESTART")) parm2 = 2;
                                else if(bIsPlcCmd(scpy, ref npos, "CLR_ADR_STACK")) parm2 = 3;
                                else return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x24, (byte)parm2, 0x00, 0x00, 0x00);
                            }
                            // * * * PROG_LINE_TYPE_CSET  SPECVAL_V2_F=F     26
                            if(bIsPlcCmd_SPEC_VAL_F_Tab(scpy, ref npos, out parm1)) {
                                // bIsPlcCmd_SPEC_VAL_F_Tab matches a table entry, consumes its
                                // text and returns its selector in parm1. The float register that
                                // follows, 0 to 127, goes in parm2 under code 0x26.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x26, (byte)parm1, (byte)0x00, 
                                    (byte)parm2, (byte)0x00);
                            }
                            // * * * 
                            if(bIsPlcCmd_SPEC_VAL_H_Tab(scpy, ref npos, out parm1)) {
                                // The integer-register version of the same table form uses
                                // bIsPlcCmd_SPEC_VAL_H_Tab and code 0x27, and reports a bad
                                // register as INT_NUMBER.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x27, (byte)parm1, 0x00, 
                                    (byte)parm2, (byte)0x00);
                            }
                            // * * * PROG_LINE_TYPE_CSET  ZFCM++=1   27 
                            if(bIsPlcCmd_STU_M_Tab(scpy, ref npos, out parm1)) {
                                // After an entry from bIsPlcCmd_STU_M_Tab the source is either a
                                // marker 'M<0..255>', giving code 0x28, or a literal 0 or 1,
                                // giving code 0x29. The selector returned by the table stays in
                                // parm1 in both cases.
                                if(bIsPlcCmd(scpy, ref npos, "M")) {
                                    b2 = 0x28;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                } else {
                                    b2 = 0x29;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                }
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, b2, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                            }
                            // * * * PROG_LINE_TYPE_C   SET=REF V:F O:F  30    
                            if(bIsPlcCmd(scpy, ref npos, "SETF[C")) {
                                // SETF[C<n>]= writes to a float register addressed through counter
                                // n, and the counter goes first in the emitter call. An 'F<m>'
                                // source uses code 0x2a with m in the fourth argument;
                                // 'SETF[C2]=F5' sends 2 first and 5 fourth. Any other source must
                                // be a float constant.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) 
                                    return PLCerr.ErrorCode.COUNTER_NUMBER;
                                if(!bIsPlcCmd(scpy, ref npos, "]=")) return PLCerr.ErrorCode.ERR_CLOSING;

                                if(bIsPlcCmd(scpy, ref npos, "F")) {
                                    // -> SETF[C
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x2a, (byte)parm2, (byte)0x00, 
                                        (byte)parm1, (byte)0x00);
                                }
                                // -> SETF[C
                                float vf;
                                // On the constant path the float is passed through SwapWords and
                                // sent with AddCmdSet32 under code 0x9c. Text that does not parse
                                // as a float is ERR_OPVALUE.
                                if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                lparm = (UInt32)SwapWords(vf);
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet32(nLine, sparm1, (byte)0x9c, (byte)parm2, (Int32)lparm);
                            }
                            // * * * PROG_LINE_TYPE_C SET=REF V:F O:F     30 
                            // * * * PROG_LINE_TYPE_C SET=REF V:F O:F     30 
                            if(bIsPlcCmd(scpy, ref npos, "SETF")) {
                                // SETF<n> assigns to float register n, 0 to 127. The source forms
                                // below run from the most specific text down to the bare '='
                                // constant at the end, because '=' begins many of them.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) 
                                    return PLCerr.ErrorCode.FLOAT_NUMBER;
                                float vf;
                                
                                // '=F[C' must be tested before '=F', which would otherwise match
                                // and then stop at the bracket. The counter index goes in parm2
                                // under code 0x2b.
                                if(bIsPlcCmd(scpy, ref npos, "=F[C")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) 
                                        return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x2b, (byte)parm1, (byte)0x00, 
                                        (byte)parm2, (byte)0x00);
                                }
                                // A match from bIsPlcCmd_F_VAL_Tab supplies the source selector in
                                // parm2 and gives code 0x2c. No further text may follow it.
                                if(bIsPlcCmd_F_VAL_Tab(scpy, ref npos, out parm2)) {
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x2c, (byte)parm1, (byte)0x00, 
                                        (byte)parm2, (byte)0x00);
                                }
                                // '=PARA[H' takes a parameter number held in an H register,
                                // optionally followed by a second H register after a comma. Two
                                // registers give code 0x2d and one gives 0x2e. This form must come
                                // before '=PARA[', whose number read would stop at 'H'.
                                if(bIsPlcCmd(scpy, ref npos, "=PARA[H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    if(bIsPlcCmd(scpy, ref npos, ",")) {
                                        if(!bIsPlcCmd(scpy, ref npos, "H")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) 
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        // The first register goes in parm2 and the second in the
                                        // last byte, so 'SETF1=PARA[H4,H5]' emits 0x2d with the
                                        // arguments 1, 0, 4, 5.
                                        return AddCmdSet(nLine, sparm1, (byte)0x2d, (byte)parm1, 
                                            (byte)0x00, (byte)parm2, (byte)b3);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "]")) {
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x2e, (byte)parm1, (byte)0x00, 
                                            (byte)parm2, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                // '=PARA[' takes a literal parameter number 1 to 999 in sparm2 and
                                // an optional sub-index 0 to 255. 'SETF2=PARA[120,3]' emits 0x2f
                                // with parm1 2, sparm2 120 and parm2 3. 'SETF2=PARA[120]' emits
                                // 0x30 with the sub-index byte 0.
                                if(bIsPlcCmd(scpy, ref npos, "=PARA[")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, 999)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) 
                                            return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x2f, 
                                            (byte)parm1, sparm2, (byte)parm2, (byte)0x00);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "]")) {
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x30, (byte)parm1, sparm2, 
                                            (byte)0x00, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                // '=SDO[' needs four H registers separated by ',H' and closed by
                                // ']'. They fill parm2, b3, b4 and b5 after the target register in
                                // parm1, under code 0x92. A bad separator or index gives
                                // ERR_OPVALUE, and a missing ']' gives ERR_OPERATOR.
                                if(bIsPlcCmd(scpy, ref npos, "=SDO[H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 127)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b5, 0, 127)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x92, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)b5);
                                }
                                // '=F<m>' on its own copies one float register to another with
                                // code 0x31. If more text follows, it must be an operator accepted
                                // by bIsPlcCmd_LOGOP_F, which sets b5, then a second register read
                                // into b4. Any other trailing text is LINESIZE.
                                if(bIsPlcCmd(scpy, ref npos, "=F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length == npos) {
                                        return AddCmdSet(nLine, sparm1, (byte)0x31, (byte)parm1, (byte)0x00, 
                                            (byte)parm2, (byte)0x00);
                                    } else {
                                        if(bIsPlcCmd_LOGOP_F(scpy, ref npos, out b5)) {
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 127)) 
                                                return PLCerr.ErrorCode.FLOAT_NUMBER;
                                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                            // The two-operand form uses AddCmdPos with code 0xba
                                            // and the arguments target, first source, second
                                            // source, operator.
                                            return AddCmdPos(nLine, sparm1, (byte)0xba, 
                                                (byte)parm1, (byte)parm2, (byte)b4, (byte)b5, (byte)0x00);
                                        }
                                        return PLCerr.ErrorCode.LINESIZE;
                                    }
                                }
                                // '=H<m>' takes an integer register as the source of the float
                                // register, using code 0x32.
                                if(bIsPlcCmd(scpy, ref npos, "=H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x32, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Each of the four arithmetic operators has a register form and a
                                // constant form: '+F' 0x33 and '+' 0x34, '-F' 0x35 and '-' 0x36,
                                // '*F' 0x37 and '*' 0x38, ':F' 0x39 and ':' 0x3a. The register
                                // form is tried first, because the bare operator matches its first
                                // character and the float read would then fail on 'F'.
                                if(bIsPlcCmd(scpy, ref npos, "+F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x33, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Constant operands are floats passed through SwapWords and sent
                                // with AddCmdSet32. 'SETF1+2' gives code 0x34 with parm1 1.
                                if(bIsPlcCmd(scpy, ref npos, "+")) {
                                    // -> SETF
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    lparm = (UInt32)SwapWords(vf);
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x34, (byte)parm1, (Int32)lparm);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x35, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-")) {
                                    // -> SETF
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE; lparm = (UInt32)SwapWords(vf);
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x36, (byte)parm1, (Int32)lparm);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "*F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x37, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "*")) {
                                    // -> SETF
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    lparm = (UInt32)SwapWords(vf);
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x38, (byte)parm1, (Int32)lparm);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ":F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x39, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ":")) {
                                    // -> SETF
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    lparm = (UInt32)SwapWords(vf);
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x3a, (byte)parm1, (Int32)lparm);
                                }
                                // '=ROUNDF' reads a float register into parm2 and uses code 0x3b
                                // through AddCmdSet. The function family below uses AddCmdPos
                                // instead.
                                if(bIsPlcCmd(scpy, ref npos, "=ROUNDF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x3b, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // ABSF, SQRTF, LOGF, SINF, COSF, EXPF and POWF share code 0x3c and
                                // are told apart by the last byte, 0 to 6. The one-operand
                                // functions put their register in the fifth argument and leave the
                                // third and fourth at 0.
                                if(bIsPlcCmd(scpy, ref npos, "=ABSF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=SQRTF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, 0x01);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=LOGF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, 0x02);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=SINF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, 0x03);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=COSF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, 0x04);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=EXPF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)0x00, (byte)parm2, 0x05);
                                }
                                // POWF takes two float registers, as in 'SETF1=POWF2F3'. That
                                // places 2 in the fourth argument and 3 in the fifth, with
                                // selector 6; a missing 'F' between them is ERR_OPERATOR.
                                if(bIsPlcCmd(scpy, ref npos, "=POWF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "F")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) 
                                        return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x3c, (byte)parm1, (byte)0x00, (byte)parm2, (byte)b3, 0x06);
                                }
                                // The bare '=' must stay last, because it begins '=F', '=H',
                                // '=PARA[', '=SDO[' and every function form. Only a float constant
                                // should reach it; 'SETF3=10' sends code 0x3d with parm1 3.
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<float>(scpy, ref npos, out vf)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    lparm = (UInt32)SwapWords(vf);
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x3d, (byte)parm1, (Int32)lparm);
                                }
                                // Any other text after SETF<n> is ERR_OPERATOR.
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * PROG_LINE_TYPE_C  SET=REF V:H O:H  31  
                            if(bIsPlcCmd(scpy, ref npos, "SETH[C")) {
                                // SETH[C<n>]= writes to an integer register addressed through
                                // counter n, and the counter again goes first in the emitter call.
                                // An 'H<m>' source gives code 0x3e. Otherwise a signed integer
                                // constant is sent with AddCmdSet32 under code 0x9d.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                if(!bIsPlcCmd(scpy, ref npos, "]=")) return PLCerr.ErrorCode.ERR_CLOSING;
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    // -> SETH[C
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x3e, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // -> SETH[C
                                if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet32(nLine, sparm1, (byte)0x9d, (byte)parm1, (Int32)iparm1);
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETH")) {
                                // SETH<n> targets integer register n, 0 to 127. Its source chain
                                // follows SETF but also allows counters, markers, timers, bit
                                // logic and shifts. Longer operators are tested before their
                                // prefixes, for example '<<H' before '<<' and '=H[C' before '=H'.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=H[C")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x3f, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // bIsPlcCmd_H_VAL_Tab supplies a source selector in parm2 and
                                // gives code 0x40.
                                if(bIsPlcCmd_H_VAL_Tab(scpy, ref npos, out parm2)) {
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x40, 
                                        (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // The PARA forms mirror those of SETF. Two H registers give 0x41
                                // and one gives 0x42; a literal number with sub-index gives 0x43
                                // and without it 0x44.
                                if(bIsPlcCmd(scpy, ref npos, "=PARA[H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(bIsPlcCmd(scpy, ref npos, ",")) {
                                        if(!bIsPlcCmd(scpy, ref npos, "H")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x41, (byte)parm1, (byte)0x00, (byte)parm2, (byte)b3);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "]")) {
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x42, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=PARA[")) {
                                    if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, 999)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x43, (byte)parm1, sparm2, (byte)parm2, (byte)0x00);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "]")) {
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdSet(nLine, sparm1, (byte)0x44, (byte)parm1, sparm2, (byte)0x00, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                // '=SDO[' mirrors the SETF version, with the same four-register
                                // layout, under code 0x91.
                                if(bIsPlcCmd(scpy, ref npos, "=SDO[H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b5, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x91, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)b5);
                                }
                                // '=F<m>' takes a float register as the source of the integer
                                // register, using code 0x45.
                                if(bIsPlcCmd(scpy, ref npos, "=F")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x45, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // '=H<m>' on its own copies registers with code 0x46. If it is
                                // followed by an operator accepted by bIsPlcCmd_LOGOP_H, whose
                                // code goes in b5, and a second register index 0 to 127 read into
                                // b2, the form becomes code 0xbb with the arguments target, first
                                // source, second source, operator.
                                if(bIsPlcCmd(scpy, ref npos, "=H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length == npos) {
                                        return AddCmdSet(nLine, sparm1, (byte)0x46, 
                                            (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                    }
                                    if(bIsPlcCmd_LOGOP_H(scpy, ref npos, out b5)) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b2, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)0xbb, (byte)parm1, (byte)parm2, (byte)b2, (byte)b5, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.LINESIZE;
                                }
                                // Counter, marker and timer sources: '=C' gives 0x47, '=M' gives
                                // 0x48 and '=Z' gives 0x49, each with the source index in parm2.
                                // Each keeps the range of its own family.
                                if(bIsPlcCmd(scpy, ref npos, "=C")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x47, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255))
                                        return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x48, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=Z")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) 
                                        return PLCerr.ErrorCode.TIMER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x49, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Bitwise operators with a register operand: '&H' gives 0x4a, '|H'
                                // gives 0x4b and '^H' gives 0x4c.
                                if(bIsPlcCmd(scpy, ref npos, "&H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4a, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "|H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4b, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "^H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4c, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Shifts come in pairs. '<<H' shifts by a register (0x4d) and '<<'
                                // by a literal count 0 to 32 (0x4e); '>>H' and '>>' are 0x4f and
                                // 0x50. The register form is tested first because '<<' would match
                                // it and then fail on 'H'.
                                if(bIsPlcCmd(scpy, ref npos, "<<H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4d, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "<<")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 32)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4e, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ">>H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x4f, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ">>")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 32)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x50, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Arithmetic pairs: '+H' 0x51 and '+' 0x52, '-H' 0x53 and '-'
                                // 0x54, '*H' 0x55 and '*' 0x56, ':H' 0x57 and ':' 0x58, '%H' 0x59
                                // and '%' 0x5a. The constant forms send a signed 32-bit value, so
                                // 'SETH2-5' gives code 0x54 with parm1 2 and 5.
                                if(bIsPlcCmd(scpy, ref npos, "+H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x51, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "+")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x52, (byte)parm1, (Int32)iparm1);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x53, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x54, (byte)parm1, (Int32)iparm1);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "*H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x55, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "*")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x56, (byte)parm1, (Int32)iparm1);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ":H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x57, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, ":")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x58, (byte)parm1, (Int32)iparm1);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "%H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x59, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "%")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x5a, (byte)parm1, (Int32)iparm1);
                                }
                                // '=ABSH' uses code 0x5b. The '=ROUNDF' form after it reads a
                                // float register and uses code 0xbc, not the 0x3b of SETF.
                                if(bIsPlcCmd(scpy, ref npos, "=ABSH")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x5b, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=ROUNDF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0xbc, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // The bare '=' constant comes last again and is sent as a signed
                                // 32-bit value with code 0x5c. 'SETH4=100' gives parm1 4 and 100.
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    // -> SETH
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x5c, (byte)parm1, (Int32)iparm1);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * PROG_LINE_TYPE_C  SET=REF V:H O:H  31 
                            // * * * PROG_LINE_TYPE_CSET SET=REF V:F O:F V:H O:H    
                            if(bIsPlcCmd(scpy, ref npos, "SETM[C")) {
                                // SETM[C<n>]= writes a marker addressed through counter n, held in
                                // parm1. The source is either 'M<m>' with code 0x5d or a literal 0
                                // or 1 with code 0x9e.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                if(!bIsPlcCmd(scpy, ref npos, "]=")) return PLCerr.ErrorCode.ERR_CLOSING;
                                if(bIsPlcCmd(scpy, ref npos, "M")) {
                                    // -> SETM[C
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) 
                                        return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x5d, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // -> SETM[C
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x9e, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETM")) {
                                // SETM<n> targets marker n, 0 to 255. The indexed and status
                                // sources come first. Then '=M<m>' may stand alone or be followed
                                // by a table operator, then the SET_M_Tab forms are tried, and
                                // finally '=' with 0 or 1.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) 
                                    return PLCerr.ErrorCode.MERKER_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=M[C")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x5e, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Status sources go through bIsPlcCmd_M_STA_Tab, and all four use
                                // code 0x5f with the logic operator in the fourth argument: '=' 0,
                                // '&' 1, '|' 2, '^' 3. 'SETM5|STA_<name>' gives parm1 5, the table
                                // value in parm2, and 2.
                                if(bIsPlcCmd(scpy, ref npos, "=STA_")) {
                                    if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x5f, (byte)parm1, (byte)parm2, (byte)0x00, (byte)0x00, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "&STA_")) {
                                    if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x5f, (byte)parm1, (byte)parm2, (byte)0x01, (byte)0x00, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "|STA_")) {
                                    if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x5f, (byte)parm1, (byte)parm2, (byte)0x02, (byte)0x00, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "^STA_")) {
                                    if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0x5f, (byte)parm1, (byte)parm2, (byte)0x03, (byte)0x00, (byte)0x00);
                                }
                                // '=M<m>' on its own copies markers with code 0x60. Any text after
                                // it must match SET_M_M_Tab; otherwise the result is LINESIZE.
                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) 
                                        return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length == npos) {
                                        return AddCmdSet(nLine, sparm1, (byte)0x60, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                    }
                                    // The SET_M_M_Tab lookup returns the code in b2, a further
                                    // operand in b3 and an extra byte in b4. These are sent with
                                    // AddCmdPos after the two markers.
                                    if((ret = nIsPlcCmd_SET_JMP_M_Tab(SET_M_M_Tab, scpy, ref npos, out b2, out b3, out b4)) != default(PLCerr.ErrorCode)) {
                                        if(ret != PLCerr.ErrorCode.NO_ERROR) return ret;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.LINESIZE;
                                }
                                // * * * PROG_LINE_TYPE_CSET SETM=SET M:B O:M SS:!  09    
                                if((ret = nIsPlcCmd_SET_JMP_M_Tab(SET_M_Tab, scpy, ref npos, out b2, out parm2, out b3)) != default(PLCerr.ErrorCode)) {
                                    // SET_M_Tab forms carry their own code in b2, the operand in
                                    // parm2 and an extra byte in b3. A non-success result from the
                                    // lookup is passed straight up, before the length check.
                                    if(ret != PLCerr.ErrorCode.NO_ERROR) return ret;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, (byte)0x00, (byte)0x00);
                                }
                                // A literal assignment of 0 or 1 to the marker uses code 0x67.
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x67, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * PROG_LINE_TYPE_C SET=REF V:F O:F V:H O:H   30/31    
                            if(bIsPlcCmd(scpy, ref npos, "SETC")) {
                                // SETC<n> targets counter n, 0 to ADR_FACTOR, with codes 0x68 to
                                // 0x6e. '=C' gives 0x68 and '=H' 0x69, '+H' and '+' give 0x6a and
                                // 0x6b, '-H' and '-' give 0x6c and 0x6d, and '=' with a constant
                                // gives 0x6e.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                if(bIsPlcCmd(scpy, ref npos, "=C")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, ADR_FACTOR)) return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x68, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x69, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "+H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6a, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // The constant forms of SETC read a byte with no bounds given
                                // here, and the value travels in the single byte parm2.
                                if(bIsPlcCmd(scpy, ref npos, "+")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6b, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6c, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "-")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6d, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }

                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6e, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            //* * * PROG_LINE_TYPE_C SET=REF V:F O:F  30    
                            if(bIsPlcCmd(scpy, ref npos, "SETZ")) {
                                // SETZ<n> targets timer n. '=H<m>' loads it from a register with
                                // code 0x6f. '=' takes a signed 32-bit constant through
                                // AddCmdSet32 with code 0x70, so 'SETZ1=500' gives parm1 1 and
                                // 500.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) 
                                    return PLCerr.ErrorCode.TIMER_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x6f, (byte)parm1, (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<int>(scpy, ref npos, out iparm1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet32(nLine, sparm1, (byte)0x70, (byte)parm1, (Int32)iparm1);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            //* * * PROG_LINE_TYPE_C SET=REF 0:B  30/31    
                            if(bIsPlcCmd(scpy, ref npos, "SETOS")) {
                                // SETOS, SETOE and SETOV share code 0x71 for a marker source and
                                // 0x72 for a literal 0 or 1. They differ only in how the output
                                // index is mapped: OS through OSxxList, OE plus 3, OV plus 7.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 5)) 
                                    return PLCerr.ErrorCode.INOUT_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x71, (byte)PLCCmd.OSxxList[parm1], (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x72, (byte)PLCCmd.OSxxList[parm1], (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETOE")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 3)) 
                                    return PLCerr.ErrorCode.INOUT_NUMBER;

                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x71, (byte)(parm1 + 3), (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                // Example: 'SETOE2=1' sends output index 5 and value 1 with code
                                // 0x72.
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x72, (byte)(parm1 + 3), (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETOV")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 1)) 
                                    return PLCerr.ErrorCode.INOUT_NUMBER;
                                // Example: 'SETOV1=M9' sends output index 8 and marker 9 with code
                                // 0x71.
                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x71, (byte)(parm1 + 7), (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)0x72, (byte)(parm1 + 7), (byte)0x00, (byte)parm2, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * PROG_LINE_TYPE_C SETPAR=SET P:x P:F O:x O:F h:B  29  
                            if(bIsPlcCmd(scpy, ref npos, "SETPARA[H")) {
                                // SETPARA[H<a>] writes a parameter whose number is held in H
                                // register a, optionally with a sub-index register ',H<b>'. The
                                // source after ']=' is an F or H register, and the combination
                                // picks the code: 0x73 or 0x74 with a sub-index, 0x75 or 0x76
                                // without. The source index goes first, and a and b go last.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                if(bIsPlcCmd(scpy, ref npos, ",")) {
                                    if(!bIsPlcCmd(scpy, ref npos, "H")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "]=")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length == npos) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    // A single character decides the source type, and the empty
                                    // check just before it keeps the indexer inside the string.
                                    // 'SETPARA[H5,H6]=F7' gives code 0x73 with the arguments 7, 0,
                                    // 5, 6.
                                    switch(scpy[npos]) {
                                        case 'F':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        b2 = 0x73;
                                        break;
                                        case 'H':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        b2 = 0x74;
                                        break;
                                        default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                    }
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)b2, (byte)b3, (byte)0x00, (byte)parm1, (byte)parm2);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "]=")) {
                                    if(scpy.Length == npos) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    switch(scpy[npos]) {
                                        case 'F':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        b2 = 0x75;
                                        break;
                                        case 'H':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        b2 = 0x76;
                                        break;
                                        default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                    }
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)b2, (byte)b3, (byte)0x00, (byte)parm1, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETPARA[")) {
                                // SETPARA[ takes a literal parameter number 1 to 999 in sparm2 and
                                // an optional sub-index 0 to 255. It uses 0x77 or 0x78 with a
                                // sub-index and 0x79 or 0x7a without, F before H in each pair.
                                // 'SETPARA[200]=H3' gives 0x7a with 3 and sparm2 200.
                                if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 1, 999)) 
                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, ",")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) 
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!bIsPlcCmd(scpy, ref npos, "]=")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    if(scpy.Length == npos) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    switch(scpy[npos]) {
                                        case 'F':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) 
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        b2 = 0x77;
                                        break;
                                        case 'H':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) 
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        b2 = 0x78;
                                        break;
                                        default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                    }
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)b2, (byte)b3, sparm2, (byte)0x00, (byte)parm2);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "]=")) {
                                    if(scpy.Length == npos) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    switch(scpy[npos]) {
                                        case 'F':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        b2 = 0x79;
                                        break;
                                        case 'H':
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        b2 = 0x7a;
                                        break;
                                        default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                    }
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdSet(nLine, sparm1, (byte)b2, (byte)b3, sparm2, (byte)0x00, (byte)0x00);
                                }
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETRXMSG[")) {
                                // SETRXMSG[a,b,c] reads a (0 to 255) into parm2, b (0 to MAX_ADR)
                                // into sparm2 and c (0 to 8) into parm1. It emits code 0x89 with
                                // the arguments in the order 0, b, a, c.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 0, (UInt16)MAX_ADR)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 8)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x89, 0, (UInt16)sparm2, (byte)parm2, (byte)parm1);
                            }
                            // * * * PROG_LINE_TYPE_C   SETACCR SET=REF P:B  40    
                            if(bIsPlcCmd(scpy, ref npos, "SETACCR=")) {
                                // SETACCR= accepts either an H register, with flag 0, or a
                                // percentage 0 to 150 followed by '%', with flag 1. The value goes
                                // first and the flag third, so 'SETACCR=80%' gives 80 and 1 under
                                // code 0x9f.
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    parm1 = 0x00;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 150)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "%")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    parm1 = 0x01;
                                }
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x9f, (byte)parm2, (byte)0x00, (byte)parm1, (byte)0x00);
                            }
                            // SETDECR= has the same grammar, the same ranges and the same argument
                            // layout, with code 0xa0.
                            if(bIsPlcCmd(scpy, ref npos, "SETDECR=")) {
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    parm1 = 0x00;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 150)) return PLCerr.ErrorCode.INT_NUMBER;
                                    if(!bIsPlcCmd(scpy, ref npos, "%")) return PLCerr.ErrorCode.ERR_OPERATOR;
                                    parm1 = 0x01;
                                }
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0xa0, (byte)parm2, (byte)0x00, (byte)parm1, (byte)0x00);
                            }
                            // * * * PROG_LINE_TYPE_C SETTP TOPEN=MO TTIM! TSAVE=SO TSAVE!  60    
                            if(bIsPlcCmd(scpy, ref npos, "SETTP")) {
                                // SETTP builds four operands and records in b5 which of them came
                                // from a register or marker: bit 0 for the first value, bit 1 for
                                // SN, bit 2 for EG, bit 3 for an '=M' result. 'SETTP3SNH4EG2=M10'
                                // gives parm1 3, parm2 4, b3 2, b4 10 and b5 0x0A.
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    b5 |= 0x01;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                }
                                if(!bIsPlcCmd(scpy, ref npos, "SN")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    b5 |= 0x02;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                if(!bIsPlcCmd(scpy, ref npos, "EG")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    b5 |= 0x04;
                                } else {
                                    // A literal EG value must be 1 to 3, unlike the other literals
                                    // in this form, which start at 0.
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 1, 3)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                }

                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    b5 |= 0x08;
                                } else {
                                    if(!bIsPlcCmd(scpy, ref npos, "=")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdPos(nLine, sparm1, (byte)0xb5, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)b5);
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SETEVPRG")) {
                                // SETEVPRG uses the same flag idea with two bits: bit 0 when the
                                // first operand is an H register, bit 1 when the value is a
                                // marker. parm2 and b3 are not read in this branch and go out as
                                // 0. 'SETEVPRGH2=M7' gives parm1 2, b4 7 and b5 3.
                                if(bIsPlcCmd(scpy, ref npos, "H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                    b5 |= 0x01;
                                } else {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 1)) return PLCerr.ErrorCode.TPX_NUMBER;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "=M")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                    b5 |= 0x02;
                                } else {
                                    if(!bIsPlcCmd(scpy, ref npos, "=")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 1)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdPos(nLine, sparm1, (byte)0xc8, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)b5);
                            }
                            // * * * PROG_LINE_TYPE_C   SET=REF V:H  70 
                            if(bIsPlcCmd(scpy, ref npos, "SETSDO[H")) {
                                // SETSDO[ reads four H register indexes into parm1, parm2, b3 and
                                // b4. The source after ']=' picks the code, H for 0x8f or F for
                                // 0x90, and its register index fills b5.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b4, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(bIsPlcCmd(scpy, ref npos, "]=H")) {
                                    b2 = 0x8f;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b5, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else if(bIsPlcCmd(scpy, ref npos, "]=F")) {
                                    b2 = 0x90;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b5, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, (byte)b4, (byte)b5);
                            }

                            /* * * * PROG_LINE_TYPE_C INV M:B  02    */
                            if(bIsPlcCmd(scpy, ref npos, "INVH")) {
                                // The INV forms take a single operand and no value. INVH uses 0x7b
                                // with a register 0 to 127, and INVM uses 0x7c with a marker 0 to
                                // 255.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x7b, (byte)parm2, (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "INVM")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.MERKER_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x7c, (byte)parm2, (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            // The output forms share code 0x7d and one index space. INVOS maps 0
                            // to 5 through OSxxList, INVOE adds 3 and INVOV adds 7, so 'INVOE1'
                            // sends 4 and 'INVOV0' sends 7.
                            if(bIsPlcCmd(scpy, ref npos, "INVOS")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 5)) return PLCerr.ErrorCode.INOUT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x7d, (byte)PLCCmd.OSxxList[parm2], (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "INVOE")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 3)) return PLCerr.ErrorCode.INOUT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x7d, (byte)(parm2 + 3), (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "INVOV")) {
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 1)) return PLCerr.ErrorCode.INOUT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x7d, (byte)(parm2 + 7), (byte)0x00, (byte)0x00, (byte)0x00);
                            }

                            /* * * * PROG_LINE_TYPE_CWAIT     WAIT_CONDITION_TRUE  10    */
                            if(bIsPlcCmd(scpy, ref npos, "WAITH")) {
                                // WAITH, WAITPAR, WAITREF, WAITROT_0, WAITSTA_ and WAITTP must be
                                // tested before the bare WAIT, which begins all of them. WAITH
                                // names a register 0 to 127 under code 0x7e.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.INOUT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0x7e, (byte)parm2, 0x00);
                            }
                            // WAITPAR, WAITREF and WAITROT_0 take nothing more. They use codes
                            // 0x80, 0xa3 and 0xa4, with both value arguments 0.
                            if(bIsPlcCmd(scpy, ref npos, "WAITPAR")) {
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0x80, (byte)0x00, 0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "WAITREF")) {
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0xa3, (byte)0x00, 0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "WAITROT_0")) {
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0xa4, (byte)0x00, 0x00);
                            }
                            // WAITSTA_ takes a status name through bIsPlcCmd_M_STA_Tab and uses
                            // code 0x9a. An unknown name is ERR_JMPVALUE.
                            if(bIsPlcCmd(scpy, ref npos, "WAITSTA_")) {
                                if(!bIsPlcCmd_M_STA_Tab(scpy, ref npos, out parm2)) return PLCerr.ErrorCode.ERR_JMPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0x9a, (byte)parm2, 0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "WAITTP")) {
                                // WAITTP takes a TP index 0 to 15 and uses code 0xb7.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 15)) return PLCerr.ErrorCode.TPX_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0xb7, (byte)parm2, 0x00);
                            }
                            if(bIsPlcCmd(scpy, ref npos, "WAIT")) {
                                // The bare WAIT takes an unsigned 32-bit count as the third
                                // AddCmdWait argument, with code 0x7f and byte operand 0.
                                // 'N5WAIT1000' sends 1000.
                                if(!LineHelper.ReadDecimalNumber<UInt32>(scpy, ref npos, out lparm)) return PLCerr.ErrorCode.INT_NUMBER;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdWait(nLine, sparm1, (byte)0x7f, (byte)0x00, (UInt32)lparm);
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "STOP")) {
                                // STOP must be followed by exactly one character. 'B' gives 0, 'M'
                                // gives 1 and a digit d gives d + 2, so 'STOP5' sends 7 with code
                                // 0xa5. Any other character, or nothing at all, is ERR_OPERATOR.
                                if(scpy.Length == npos) return PLCerr.ErrorCode.ERR_OPERATOR;
                                if(scpy[npos] == 'B') { parm1 = 0x00; } else if(scpy[npos] == 'M') { parm1 = 0x01; } else 
                                if((scpy[npos] >= '0') && (scpy[npos] <= '9')) { parm1 = (byte)(scpy[npos] - '0' + 0x02); } else 
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                // The single character is consumed by hand because no keyword test
                                // covers it. The length check after it rejects something like
                                // 'STOP12'.
                                npos++;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0xa5, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            // * * * PROG_LINE_TYPE_CMOVE
                            if(bIsPlcCmd(scpy, ref npos, "GO")) {
                                // For the W, A, R and RT families of GO, nIsPlcCmd_GO_W_A_R_RT
                                // parses the rest of the line into parm1, parm2, b2, b4 and b5.
                                // The record is emitted only when it returns NO_ERROR. Codes: WAH
                                // 0x81, WRH 0x82, WRIH 0x98, RIH 0x99, AH 0x83, RH 0x84, WRTH
                                // 0xa7, RTH 0xa8.
                                if(bIsPlcCmd(scpy, ref npos, "WAH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x81, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    // This branch does no trailing-text check of its own; the
                                    // helper's result is returned as it is.
                                    return ret;
                                }
                                // The order of WRH, WRIH, RIH, WRTH and RTH does not matter for
                                // matching, because none of these keywords begins another.
                                if(bIsPlcCmd(scpy, ref npos, "WRH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x82, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "WRIH")) {
                                    // GO.WIH+ uses different hex code
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x98, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "RIH")) {
                                    // GO.RIH+ uses different hex code
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x99, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "AH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x83, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "RH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x84, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "VH")) {
                                    // VH uses nIsPlcCmd_GO_V, which fills the same five output
                                    // bytes, and emits code 0xa6 on success.
                                    if((ret = nIsPlcCmd_GO_V(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xa6, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "WRTH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xa7, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                if(bIsPlcCmd(scpy, ref npos, "RTH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xa8, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                // Inside the bracket, 'H<n>' picks a register (mode 0), 'C<n>' a
                                // counter (mode 1), and a bare number 0 to 255 gives mode 2. The
                                // mode goes in the last AddCmdPos argument under code 0xa9, so
                                // 'N7GOWT[C2]' gives parm1 2 and mode 1.
                                if(bIsPlcCmd(scpy, ref npos, "WT[")) {
                                    if(scpy[npos] == 'H') {
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        parm2 = 0x00;
                                    } else if(scpy[npos] == 'C') {
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) 
                                            return PLCerr.ErrorCode.COUNTER_NUMBER;
                                        parm2 = 0x01;
                                    } else {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.INT_NUMBER;
                                        parm2 = 0x02;
                                    }
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xa9, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00, (byte)parm2);
                                }
                                // GOT[ uses the same bracket rules and mode numbers with code
                                // 0xaa.
                                if(bIsPlcCmd(scpy, ref npos, "T[")) {
                                    if(scpy[npos] == 'H') {
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        parm2 = 0x00;
                                    } else if(scpy[npos] == 'C') {
                                        npos++;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, ADR_FACTOR)) 
                                            return PLCerr.ErrorCode.COUNTER_NUMBER;
                                        parm2 = 0x01;
                                    } else {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.INT_NUMBER;
                                        parm2 = 0x02;
                                    }
                                    if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xaa, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00, (byte)parm2);
                                }
                                // GOSYN takes 0 or 1 and uses code 0xab. A bad value is reported
                                // as GO_OPERATION.
                                if(bIsPlcCmd(scpy, ref npos, "SYN")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 1)) return PLCerr.ErrorCode.GO_OPERATION;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xab, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00);
                                }
                                // After the named forms, GO may be followed by a number read with
                                // bounds 0..0 into parm2. On its own that gives code 0x86.
                                // Followed by '+H<n>' it gives code 0x85 with n in parm1. Anything
                                // else after the number is LINESIZE.
                                if(LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 0)) {
                                    // text beginnt mit GO und hat sonst keinen Zahlenwert -> GO00+00000000
                                    if(scpy.Length == npos) {
                                        return AddCmdPos(nLine, sparm1, (byte)0x86, (byte)0x00, (byte)parm2, (byte)0x00, (byte)0x00, (byte)0x00);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "+H")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.INT_NUMBER;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)0x85, (byte)parm1, (byte)parm2, (byte)0x00, (byte)0x00, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.LINESIZE;
                                }
                                // GO followed by nothing that any of the forms above accepts is
                                // GO_OPERATION.
                                return PLCerr.ErrorCode.GO_OPERATION;
                            }

                            //* * * PROG_LINE_TYPE_CSET  SET=REF Startcond:!+P1 P2 OP       200   
                            if(bIsPlcCmd(scpy, ref npos, "SENDNMTCMD[")) {
                                // SENDNMTCMD[a,b] takes a from 0 to 255 and b from 0 to 127 and
                                // passes them as the last two arguments under code 0x8a.
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, "]")) return PLCerr.ErrorCode.ERR_CLOSING;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0x8a, (byte)0x00, (byte)0x00, (byte)parm1, (byte)parm2);
                            }
                            // SENDTXMSG[id,len] reads id (0 to MAX_ADR) into sparm2 and len (0 to
                            // 8) into b3, then two source registers after ']='. H,H gives 0x8b,
                            // H,F 0x8c and F,F 0x8e; an F,H pair is ERR_OPVALUE.
                            // 'SENDTXMSG[300,4]=H1,F2' gives code 0x8c with 4, 300, 1, 2.
                            if(bIsPlcCmd(scpy, ref npos, "SENDTXMSG[")) {
                                if(!LineHelper.ReadDecimalNumber<UInt16>(scpy, ref npos, out sparm2, 0, (UInt16)MAX_ADR))
                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!bIsPlcCmd(scpy, ref npos, ",")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 8)) return PLCerr.ErrorCode.ERR_OPVALUE;

                                if(bIsPlcCmd(scpy, ref npos, "]=H")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",H")) {
                                        b2 = 0x8b;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else if(bIsPlcCmd(scpy, ref npos, ",F")) {
                                        b2 = 0x8c;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else if(bIsPlcCmd(scpy, ref npos, "]=F")) {

                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, ",F")) {
                                        b2 = 0x8e;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)b2, (byte)b3, sparm2, (byte)parm1, (byte)parm2);
                            }
                            // SETREFPOS=ACTPOS uses code 0x9b in four shapes: plain, with every
                            // operand 0; '+H<n>', with parm1 1 and parm2 n; '[k]', with k from 1
                            // to 255 in b3; and '[k]+H<n>'. 'SETREFPOS=ACTPOS[2]+H9' gives parm1
                            // 1, parm2 9 and b3 2.
                            if(bIsPlcCmd(scpy, ref npos, "SETREFPOS=ACTPOS")) {
                                b2 = 0x9b;
                                if(scpy.Length == npos) {
                                    // einfaches SETREFPOS=ACTPOS ohne addon -> (bereits 0) 
                                    parm1 = 0;
                                    parm2 = 0;
                                    b3 = 0;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, 0, 0);
                                }

                                if(bIsPlcCmd(scpy, ref npos, "+H")) {
                                    // offsetwert wird abzüglich gezählt damit OK ist der Wert auf die aktuelle Position zu addieren
                                    parm1 = 1;
                                    b3 = 0;
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, 0, 0);
                                }

                                // mode = 1 angesprochene Achse hat kanal
                                if(bIsPlcCmd(scpy, ref npos, "[")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 1, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, "]")) {
                                        if(scpy.Length == npos) {
                                            // 0x9b 0 0 0 00 (bereits 0) 
                                            parm1 = 0;
                                            parm2 = 0;
                                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                            return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, 0, 0);
                                        }
                                        if(bIsPlcCmd(scpy, ref npos, "+H")) {
                                            // offsetwert wird abzüglich gezählt damit OK ist der Wert auf die aktuelle Position zu addieren
                                            parm1 = 1;
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                            return AddCmdPos(nLine, sparm1, (byte)b2, (byte)parm1, (byte)parm2, (byte)b3, 0, 0);
                                        }
                                    }
                                    // A bracket without its ']', or a ']' followed by anything
                                    // other than the end of the line or '+H', ends in ERR_OPVALUE.
                                    // So does any other text after ACTPOS.
                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                return PLCerr.ErrorCode.ERR_OPVALUE;
                            }
                            // * * * PROO_LINE_TYPE_C SET=REF P:B P:B P:B P:B  50  
                            if(bIsPlcCmd(scpy, ref npos, "RCAM")) {
                                // START, BREAK and STOP under RCAM use code 0xb1 with a mode
                                // number as the first operand. STARTH<n> is mode 0 with register
                                // n, bare START is mode 2 and START<n> is mode 1. STARTH must come
                                // before START, which matches its first five characters.
                                if(bIsPlcCmd(scpy, ref npos, "STARTH")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x00, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00);
                                }
                                if(bIsPlcCmd(scpy, ref npos, "START")) {
                                    if(scpy.Length == npos) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x02, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00);
                                    }
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x01, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00);
                                }
                                // BREAK modes: bare BREAK is 5 and a number n is 4. 'H<n>' is 3. A
                                // trailing 'L' adds a second operand, register or number, giving 6
                                // or 7 after 'H<n>' and 8 or 9 after a plain number.
                                // 'RCAMBREAK10LH3' gives mode 8 with 10 and 3.
                                if(bIsPlcCmd(scpy, ref npos, "BREAK")) {
                                    if(bIsPlcCmd(scpy, ref npos, "H")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(scpy.Length == npos) {
                                            return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x03, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00);
                                        }
                                        if(bIsPlcCmd(scpy, ref npos, "L")) {
                                            if(bIsPlcCmd(scpy, ref npos, "H")) {
                                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                                b5 = 0x06;
                                            } else if(LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) {
                                                b5 = 0x07;
                                            } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                            return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)b5, (byte)parm1, (byte)parm2, (byte)0x00, (byte)0x00);
                                        }
                                        return PLCerr.ErrorCode.ERR_OPVALUE;
                                    }
                                    if(scpy.Length == npos) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x05, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00);
                                    }
                                    if(LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) {
                                        if(bIsPlcCmd(scpy, ref npos, "L")) {
                                            if(bIsPlcCmd(scpy, ref npos, "H")) {
                                                if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) 
                                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                                b5 = 0x08;
                                            } else if(LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) {
                                                b5 = 0x09;
                                            } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                            return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)b5, (byte)parm1, (byte)parm2, (byte)0x00, (byte)0x00);
                                        }
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)0x04, (byte)parm1, (byte)0x00, (byte)0x00, (byte)0x00);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                // RCAMSTOP sends ADR_FACTOR as its mode byte and no operands.
                                if(bIsPlcCmd(scpy, ref npos, "STOP")) {
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)0xb1, (byte)ADR_FACTOR, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00);
                                }
                                // POL5 sets b1 and b2 to 0xFF, so the optional A0F and A1F
                                // registers default to 0xFF when they are left out. The operand
                                // kinds pick the code: H with V0F and V1F gives 0xC4, H with V0H
                                // and V1H gives 0xC3, and literal numbers give 0xC2.
                                if(bIsPlcCmd(scpy, ref npos, "POL5")) {
                                    b5 = 0xFF;
                                    b1 = (byte)b5;
                                    b2 = (byte)b5;
                                    if(bIsPlcCmd(scpy, ref npos, "H")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(bIsPlcCmd(scpy, ref npos, "V0F")) {
                                            // Example: 'RCAMPOL5H1V0F2V1F3A0F4' gives code 0xC4
                                            // with the bytes 1, 2, 3, 4 and 0xFF, since no A1F
                                            // follows.
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(!bIsPlcCmd(scpy, ref npos, "V1F")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            b4 = 0xC4;
                                        } else if(bIsPlcCmd(scpy, ref npos, "V0H")) {
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(!bIsPlcCmd(scpy, ref npos, "V1H")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                            b4 = 0xC3;
                                        } else return PLCerr.ErrorCode.ERR_OPVALUE;
                                    } else {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "V0")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "V1")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 255)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        b4 = 0xC2;
                                    }
                                    // A1F is only looked for after A0F. When 'A1F' is absent b2
                                    // keeps 0xFF, and when it is present its number must parse or
                                    // the line fails with ERR_OPVALUE.
                                    if(bIsPlcCmd(scpy, ref npos, "A0F")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(bIsPlcCmd(scpy, ref npos, "A1F") && !LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b2, 0, 127))
                                            return PLCerr.ErrorCode.ERR_OPVALUE;
                                    }
                                    if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                    return AddCmdPos(nLine, sparm1, (byte)b4, (byte)parm1, (byte)parm2, (byte)b3, (byte)b1, (byte)b2);
                                }
                                // NSPDF<n> is followed by four registers, SL, ML, SP and MP. They
                                // must be all F (code 0xC5) or all H (code 0xC6). Mixing the kinds
                                // fails at the first keyword that does not match.
                                if(bIsPlcCmd(scpy, ref npos, "NSPDF")) {
                                    if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                    if(bIsPlcCmd(scpy, ref npos, "SLF")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "MLF")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "SPF")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "MPF")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)0xC5, (byte)parm1, (byte)parm2, (byte)b3, (byte)b1, (byte)b2);
                                    }
                                    if(bIsPlcCmd(scpy, ref npos, "SLH")) {
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out parm2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "MLH")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b3, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "SPH")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b1, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!bIsPlcCmd(scpy, ref npos, "MPH")) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(!LineHelper.ReadDecimalNumber<byte>(scpy, ref npos, out b2, 0, 127)) return PLCerr.ErrorCode.ERR_OPVALUE;
                                        if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                        return AddCmdPos(nLine, sparm1, (byte)0xC6, (byte)parm1, (byte)parm2, (byte)b3, (byte)b1, (byte)b2);
                                    }
                                    return PLCerr.ErrorCode.ERR_OPVALUE;
                                }
                                // GORH reuses nIsPlcCmd_GO_W_A_R_RT and emits code 0xC7 only when
                                // the helper returns NO_ERROR.
                                if(bIsPlcCmd(scpy, ref npos, "GORH")) {
                                    if((ret = nIsPlcCmd_GO_W_A_R_RT(scpy, ref npos, out parm1, out parm2, out b2, out b4, out b5)) == PLCerr.ErrorCode.NO_ERROR) {
                                        return AddCmdPos(nLine, sparm1, (byte)0xC7, (byte)parm1, (byte)parm2, (byte)b2, (byte)b4, (byte)b5);
                                    }
                                    return ret;
                                }
                                // Any other RCAM sub-command is ERR_OPVALUE.
                                return PLCerr.ErrorCode.ERR_OPVALUE;
                            }
                            // * * * 
                            if(bIsPlcCmd(scpy, ref npos, "SAVE")) {
                                // SAVE takes no operands and uses code 0xc1.
                                if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                                return AddCmdSet(nLine, sparm1, (byte)0xc1, (byte)0x00, (byte)0x00, (byte)0x00, (byte)0x00);
                            }
                            // An N label followed by no known keyword is reported as OPCODE.
                            return PLCerr.ErrorCode.OPCODE;
                        }
                        // END closes the program. The state returns to BEFORE and an end record
                        // with code 0xaf is stored. Every command collected since the header is
                        // then checked before success is reported.
                        if(bIsPlcCmd(scpy, ref npos, "END")) {
                            m_CmdState = PLCCmd.PLCCmdState.BEFORE;
                            if(scpy.Length != npos) return PLCerr.ErrorCode.LINESIZE;
                            // A failure from AddCmdEnd is returned before the header is patched
                            // and before any label is checked.
                            if((ret = AddCmdEnd(nLine, 0, 0xaf, (byte)0, (byte)0, (byte)0, 0)) != PLCerr.ErrorCode.NO_ERROR) return ret;
                            // The record just before the first command is read as the program
                            // header. It receives m_nCmdCountPrgStart and m_nCmdCountPrgEnd, cast
                            // to UInt16, as its start and end labels.
                            m_PlcCode[m_nCmdCountPrgStart - 1].To_prg().StartLabel = (UInt16)m_nCmdCountPrgStart;
                            m_PlcCode[m_nCmdCountPrgStart - 1].To_prg().EndLabel = (UInt16)m_nCmdCountPrgEnd;
                            // * * *  Sprungmarken auf Vorwärtsspruenge untersuchen
                            for(int j = m_nCmdCountPrgStart; j < m_nCmdCountPrgEnd; j++) {
                                int i;
                                // A jump whose IsEnd is 0 must target a label present anywhere
                                // between m_nCmdCountPrgStart and m_nCmdCountPrgEnd, before or
                                // after the jump itself. The search is linear and stops at the
                                // first match.
                                if(m_PlcCode[j].StructType == PLCCmd.PLCCmdStuctType.STRUCT_JMP) {
                                    bool found = false;
                                    if(m_PlcCode[j].To_jmp().IsEnd == 0) {
                                        i = m_nCmdCountPrgStart;
                                        while((!found) && (i < m_nCmdCountPrgEnd)) {
                                            if(m_PlcCode[j].To_jmp().JmpAdr == m_PlcCode[i].Label) found = true;
                                            i++;
                                        }
                                        if(!found) {
                                            // When a target is missing, nLine is overwritten with
                                            // the jump's own source line, so the caller reports
                                            // that line instead of the END line.
                                            nLine = m_PlcCode[j].LineNr;
                                            return PLCerr.ErrorCode.LABEL_NOT_FOUND;
                                        }
                                    }
                                }
                                /* Sprung aufsteigende Sprungmarken */
                                if((j > m_nCmdCountPrgStart) && (j < m_nCmdCountPrgEnd - 1)) {
                                    // Labels must rise strictly from one command to the next. The
                                    // first command has nothing to compare with, and the last slot
                                    // before m_nCmdCountPrgEnd is left out. 'N10' followed
                                    // directly by 'N5' gives NO_RISING_LABEL on the 'N5' line.
                                    if(m_PlcCode[j].Label <= m_PlcCode[j - 1].Label) {
                                        nLine = m_PlcCode[j].LineNr;
                                        return PLCerr.ErrorCode.NO_RISING_LABEL;
                                    }
                                }
                                /* Sprungmarken doppelt */
                                i = j + 1;
                                // Equal labels are found as soon as the earlier copy is reached.
                                // For 'N10' followed by 'N10', the loop stops at the first copy
                                // with LABEL_IS_USED, and nLine points at the second copy.
                                while(i < m_nCmdCountPrgEnd) {
                                    if(m_PlcCode[j].Label == m_PlcCode[i].Label) {
                                        nLine = m_PlcCode[i].LineNr; return PLCerr.ErrorCode.LABEL_IS_USED;
                                    }
                                    i++;
                                }
                            }
                            // Success is reported only after every command has passed the target,
                            // order and duplicate checks.
                            return PLCerr.ErrorCode.NO_ERROR;
                        }
                        // A program line that starts with neither N nor END is NO_LABEL.
                        return PLCerr.ErrorCode.NO_LABEL;
                    }
                // Any state value other than the three handled above returns INTERNAL_ERROR.
                default: return PLCerr.ErrorCode.INTERNAL_ERROR;
            }
        }

    }
}
