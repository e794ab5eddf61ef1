/*
 * Turns one source line of a PLC program into checked operands and hands them to the AddCmd
 * methods that build the code table. InterpretLine keeps its progress between calls in m_CmdState,
 * so a caller feeds lines in order: a %TEXT header, DEF lines and END for the variable texts, then
 * a %P header, labelled code lines and END for the program. Every code line is matched from left
 * to right: bIsPlcCmd tests a keyword at the shared cursor NameLength,
 * LineHelper.ReadDecimalNumber reads range-checked numbers, and the chosen branch passes an opcode
 * with its operands to AddCmdJmp, AddCmdSet, AddCmdSet32, AddCmdPos or AddCmdWait. State shared
 * with the rest of the class includes m_bTextIsDefined, m_sProjName, m_PlcText, firstLabel and
 * m_PlcCode. The END of the code section calls AddCmdEnd and then links the used records, turns
 * record 0 into the entry jump and checks jump targets and label order.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.PLCC;

using static Vendor.DriveServiceTool.PLCC.PLCCmd_V3;
namespace Vendor.DriveServiceTool.PLCC
{
    public partial class PLCCmd_V1 : IPLCCmd_Binary, IPLCCmdAscii
    {

        #region Interpreter functions

        /// <summary>
        /// Internal function to interpret a source line
        /// </summary>
        /// <param name="CpyStr"></param>
        /// <param name="nLine"></param>
        /// <returns>Error code</returns>
        private PLCerr.ErrorCode InterpretLine(string CpyStr, ref uint nLine)
        {
            // The interpreter is a state machine over m_CmdState. State 0 expects a %TEXT or %P
            // header, state 1 reads DEF lines until END, and state 2 reads labelled code lines
            // until END. Each call handles one line and returns NO_ERROR or the first error found.
            // nLine is changed only when END reports a label error.
            PLCerr.ErrorCode res;

            // All operands start at 0 because several forms pass fields they never read, such as
            // jValue8 and kValue8 in SETEVPRG. SETTP and SETEVPRG also OR bits into Ext2.
            byte iValue8 = 0;
            byte jValue8 = 0;
            byte kValue8 = 0;
            byte Ext = 0;
            byte Ext1 = 0;
            byte Ext2 = 0;
            // iValue16 holds the label of the current N line. In state 2 every Add call receives
            // it as its second argument, so each record is keyed by its label.
            ushort iValue16 = 0;
            // jValue16 has two roles: in the jump forms it is the target label, and in the SET and
            // SEND forms it fills the 16-bit field, such as a parameter index or a message
            // identifier.
            ushort jValue16 = 0;
            // iValue32 carries a 32-bit operand for AddCmdSet32, either an integer literal as read
            // or a float after SwapWords. RCAM POL5 also uses it as scratch.
            int iValue32 = 0;
            // iValue32u is read only by the plain WAIT form, which passes it as the 32-bit
            // argument of AddCmdWait.
            uint iValue32u = 0;
            // CpyStr is not read again after the copy below, so every position and substring in
            // this method refers to CompStr.
            string CompStr;
            // All matching works on an upper-cased copy. Keywords are therefore case-insensitive,
            // and every stored DEF text comes out in upper case.
            CompStr = CpyStr.ToUpper();
            int NameLength;
            // NameLength is the read position in CompStr. Matchers and number readers move it past
            // what they consume, and a line is complete only when it reaches CompStr.Length.
            NameLength = 0;
            // Each state branch returns on every path, so no case falls through and control never
            // leaves the switch without a result.
            switch (m_CmdState)
            {
                // State 0 sits between sections. Only a %TEXT or %P header moves it on, and
                // anything else is NO_PRG_OR_TXT with the state unchanged.
                case 0:
                    // A %TEXT header opens the variable section. Only one is accepted while
                    // m_bTextIsDefined stays set.
                    if (CompStr.StartsWith("%TEXT"))
                    {
                        // A second %TEXT is refused before any state change, so m_CmdState stays 0
                        // and the header is reported as TEXT_IS_DEF.
                        if (m_bTextIsDefined)
                            return PLCerr.ErrorCode.TEXT_IS_DEF;
                        // The flag is set before the name is validated, so even a malformed %TEXT
                        // header uses up the one header allowed.
                        m_bTextIsDefined = true;
                        // The state changes before the name is checked. After a NAME_ERROR, the
                        // following lines are still read as DEF lines.
                        m_CmdState = 1;     /*defining Variables*/
                        // The length test comes first so that the index read that follows stays
                        // inside the string. A bare "%TEXT", five characters long, returns
                        // NAME_ERROR here.
                        if (CompStr.Length <= "%TEXT".Length || CompStr["%TEXT".Length] != '(')
                            return (PLCerr.ErrorCode.NAME_ERROR);

                        // Example: "%TEXT(MYPRG)" leaves "(MYPRG)", and the trims reduce it to
                        // "MYPRG". TrimStart and TrimEnd strip every leading "(" and every
                        // trailing ")", so "((A))" also gives "A".
                        string varPLCName = CompStr.Substring("%TEXT".Length);
                        if (!varPLCName.Contains('('))
                            return (PLCerr.ErrorCode.NAME_ERROR);

                        varPLCName = varPLCName.TrimStart('(');
                        varPLCName = varPLCName.TrimEnd(')');
                        // CheckVariableName alone decides what counts as a valid project name. The
                        // trimmed text goes to it as is, even when "%TEXT()" has left it empty.
                        if (!LineHelper.CheckVariableName(varPLCName))
                            return (PLCerr.ErrorCode.NAME_ERROR);
                        // The project name is stored only after it has passed the check, so a
                        // rejected header leaves the earlier m_sProjName in place.
                        m_sProjName = varPLCName;
                        return PLCerr.ErrorCode.NO_ERROR;
                    }
                    // %P opens the code section. As with %TEXT, the state changes before the
                    // number is checked.
                    if (CompStr.StartsWith("%P"))
                    {
                        // status is never changed afterwards, so a %P header that passes every
                        // check returns NO_ERROR.
                        PLCerr.ErrorCode status = PLCerr.ErrorCode.NO_ERROR;
                        // The cursor moves past "%P", so the program number is read from index 2.
                        // Example: "%P0" reads 0 and leaves NameLength at 3, equal to the length.
                        NameLength += "%P".Length;
                        // The switch to the code state comes before the number checks, so a
                        // rejected %P header still makes the following lines be read as code
                        // lines.
                        m_CmdState = 2;     /*PLC Code*/
                        // The read allows 0..127. A number outside that range, or no digits at
                        // all, gives PRG_NUMBER.
                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, (byte)127))
                            return (PLCerr.ErrorCode.PRG_NUMBER);
                        // Only program number 0 is accepted. The numbers 1 to 127 pass the read
                        // but are rejected here with the same error.
                        if (iValue8 != 0)
                            return (PLCerr.ErrorCode.PRG_NUMBER);
                        // Text after the program number, as in "%P0X", fails here with LINESIZE.
                        if (NameLength != CompStr.Length)
                            return (PLCerr.ErrorCode.LINESIZE);
                        return (status);
                    }
                    else
                        return PLCerr.ErrorCode.NO_PRG_OR_TXT;

                // In state 1 only DEF lines and a bare END are recognised. Labelled code syntax is
                // not looked for here.
                case 1: /*defining Variables*/
                    // A DEF line has the form "DEFH5=TEXT": a prefix letter, an index, "=", then
                    // free text.
                    if (bIsPlcCmd(CompStr, ref NameLength, "DEF"))     /*Define*/
                    {
                        byte iIndex;
                        char cCharComp;
                        // The character directly after DEF is the prefix letter, for example H in
                        // "DEFH5=TEXT". The cursor steps over it before the index is read.
                        cCharComp = CompStr[NameLength++];
                        // VAR_PREFIXES decides which letters are allowed; the switch below only
                        // sets the index range for each.
                        if (!VAR_PREFIXES.Contains(cCharComp))
                            return (PLCerr.ErrorCode.ERR_VAR_TYPE);
                        byte bStartByte = 0;
                        byte bEndByte = 0;
                        // These bounds match those used for the same letters in the code section:
                        // H and F 0..127, C and Z 0..10, M 0..255.
                        switch (cCharComp)
                        {
                            case 'H':
                                bStartByte = 0;
                                bEndByte = 127;
                                break;
                            case 'C':
                                bStartByte = 0;
                                bEndByte = 10;
                                break;
                            case 'F':
                                bStartByte = 0;
                                bEndByte = 127;
                                break;
                            case 'M':
                                bStartByte = 0;
                                bEndByte = 255;
                                break;
                            case 'Z':
                                bStartByte = 0;
                                bEndByte = 10;
                                break;
                        }
                        // The index must fall in the bounds just chosen. "DEFC11=X" fails because
                        // C allows 0..10, and every prefix reports a bad index as COUNTER_NUMBER.
                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iIndex, bStartByte, bEndByte))
                            return (PLCerr.ErrorCode.COUNTER_NUMBER);
                        // The "=" must follow the index directly.
                        if (NameLength >= CompStr.Length || CompStr[NameLength++] != '=')
                            return (PLCerr.ErrorCode.ERR_OPERATOR);
                        // Each prefix has its own index table. A second definition of the same
                        // prefix and index is rejected, and the first text stays. The text after
                        // "=" is stored as it is, even when empty.
                        if (!m_PlcText[cCharComp].ContainsKey(iIndex))
                            m_PlcText[cCharComp].Add(iIndex, CompStr.Substring(NameLength));
                        else
                            return PLCerr.ErrorCode.ERR_VARDEF_EXISTS;
                        // Each accepted DEF adds one entry and leaves the state at 1, so the
                        // section can hold any number of DEF lines before END.
                        return (PLCerr.ErrorCode.NO_ERROR);
                    }
                    // NameLength is still 0 after the failed DEF test, so only a line that is
                    // exactly END closes the section.
                    if (CompStr.Substring(NameLength).Equals("END"))    /*END*/
                    {
                        NameLength += "END".Length;
                        // Closing the variable section returns to state 0, so the next line must
                        // be a %P header or another header that state 0 accepts.
                        m_CmdState = 0;
                        if (CompStr.Length != NameLength)
                            return (PLCerr.ErrorCode.LINESIZE);
                        return (PLCerr.ErrorCode.NO_ERROR);
                    }
                    // Any other line inside the variable section is a DEF_ERROR.
                    return (PLCerr.ErrorCode.DEF_ERROR);

                // State 2 stays in force until an END line, so every program line between %P and
                // END passes through this case.
                case 2:     /*PLC Code*/
                    // Every code line must start with N and a label. A line without them is END or
                    // NO_LABEL. The else-if chain below tries each keyword from the same
                    // NameLength. It relies on a failed bIsPlcCmd leaving NameLength in place, and
                    // on longer keywords being tested before shorter keywords that prefix them.
                    if (bIsPlcCmd(CompStr, ref NameLength, "N"))        /*N*/
                    {
                        // A failed label read returns LABEL_NUMBER before any keyword is looked
                        // at. "N0NOP" fails this way because the range starts at 1.
                        if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out iValue16, 1, MAX_ADR))
                            return (PLCerr.ErrorCode.LABEL_NUMBER);
                        // Label 0 is never accepted, since the read starts at 1. Record 0 is the
                        // one rebuilt into the entry jump at END.
                        if (firstLabel < 0) firstLabel = (ushort)iValue16;
                        // Keywords follow the label without a separator, for example "N10JMPN20".
                        // Each test starts at the cursor left just after the label digits.
                        if (bIsPlcCmd(CompStr, ref NameLength, "JMPN"))           /*JMPN*/
                        {
                            // The target label uses the same range 1..MAX_ADR as the line label,
                            // so "JMPN0" is refused with JMP_NUMBER.
                            if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // Text after the target label, as in "N10JMPN20X", is LINESIZE.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Jump targets are labels 1..MAX_ADR. Whether the target label exists
                            // is checked only when END is reached.
                            return AddCmdJmp(nLine, (ushort)iValue16, 1, 0, (ushort)jValue16, 0, 0);
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMPEND"))      /*JMPEND*/
                        {
                            // JMPEND takes no operand, so any character after it is LINESIZE.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // JMPEND is encoded as a jump to target 0. That target passes the END
                            // label check because record 0 is rebuilt and marked used there.
                            return AddCmdJmp(nLine, (ushort)iValue16, 1, 0, (ushort)0, 0, 0);
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMPP[H"))      /*JMPP[H*/
                        {
                            // The H index in brackets runs 0..127, and a bad one is reported as
                            // JMP_NUMBER.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // The closing bracket must follow the index directly. "N5JMPP[H3]"
                            // gives first byte field 1 and operand 3.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                return (PLCerr.ErrorCode.ERR_CLOSING);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Both JMPP forms use code 176. The first byte field tells them apart:
                            // 1 means an H variable index follows, 0 means a literal 0..127.
                            return (AddCmdSet(nLine, (ushort)iValue16, 176, 1, 0, (byte)iValue8, 0));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMPP"))      /*JMPP*/
                        {
                            // A bad literal in the plain JMPP form is PRG_NUMBER, where the
                            // bracketed H form reports JMP_NUMBER.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.PRG_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Example: "N5JMPP7" gives code 176 with first byte field 0 and
                            // operand 7.
                            return (AddCmdSet(nLine, (ushort)iValue16, 176, 0, 0, (byte)iValue8, 0));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(F"))     /*JMP(F*/
                        {
                            float fValue32;
                            jValue16 = 0;
                            // The left F index is read directly after "JMP(F". "N10JMP(F3>=F4)N20"
                            // reads 3 here, takes code 5 from ">=F" and reads 4 as the right
                            // index.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.FLOAT_NUMBER);
                            // "=F" and "!=F" are tested before "=" and "!=", which prefix them.
                            // Codes 3 to 8 compare with another F variable; 9 and 10 compare with
                            // a literal.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=F"))
                                Ext1 = 3;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=F"))
                                Ext1 = 4;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=F"))
                                Ext1 = 5;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">F"))
                                Ext1 = 6;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=F"))
                                Ext1 = 7;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<F"))
                                Ext1 = 8;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 9;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 10;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            // Only the variable comparisons read a right-hand index. The literal
                            // forms set jValue8 to 0.
                            switch (Ext1)
                            {
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                    {
                                        // The right F index uses the same range 0..127 as the left
                                        // one, and a bad value is reported as FLOAT_NUMBER.
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        break;
                                    }
                                case 9:
                                case 10:
                                    {
                                        // The literal branch reads a float and reports a bad one
                                        // as ERR_JMPVALUE, not FLOAT_NUMBER.
                                        if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32, 0f, 0f))
                                            return PLCerr.ErrorCode.ERR_JMPVALUE;
                                        // The float is turned into iValue32 through SwapWords, the
                                        // same step every float literal in this method takes.
                                        iValue32 = SwapWords(fValue32);
                                        jValue8 = 0;
                                        break;
                                    }
                                // The operator chain sets only codes 3 to 10, so this default can
                                // be reached only if the chain and the case labels disagree.
                                default:
                                    return PLCerr.ErrorCode.INTERNAL_ERROR;
                            }
                            // The empty else binds to the inner if, so the next else if belongs to
                            // the ")N" test. Without it, the ")END" test would attach to the label
                            // read instead. ")END" leaves jValue16 at its initial 0, which is the
                            // entry record's index.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // The line must end right after the target label or ")END". "...)N20X"
                            // fails with LINESIZE.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // For "N10JMP(F3>=F4)N20" the call receives label 10, code 5, left
                            // index 3, target 20, right index 4 and 0 as the left-operand kind.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)0));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(H"))     /*JMP(H*/
                        {
                            // The left H index runs 0..127, and a bad one is reported as
                            // INT_NUMBER.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);
                            // Codes 11 to 16 compare with another H variable, and 17 and 18 with
                            // an integer literal. Each H code is the matching F code plus 8, for
                            // example "=F" 3 and "=H" 11.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=H"))
                                Ext1 = 11;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=H"))
                                Ext1 = 12;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=H"))
                                Ext1 = 13;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">H"))
                                Ext1 = 14;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=H"))
                                Ext1 = 15;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<H"))
                                Ext1 = 16;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 17;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 18;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            switch (Ext1)
                            {
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                    {
                                        // The right H index runs 0..127, with INT_NUMBER on
                                        // failure as for the left index.
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        break;
                                    }
                                case 17:
                                case 18:
                                    {
                                        // An integer literal goes into iValue32, and the right
                                        // index byte is cleared below.
                                        if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32, 0, 0))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        jValue8 = 0;
                                        break;
                                    }
                                // The chain above sets only codes 11 to 18, so this default marks
                                // a mismatch between the operator list and the case labels.
                                default:
                                    return PLCerr.ErrorCode.INTERNAL_ERROR;
                            }
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The argument order matches the JMP(F form. Only the code range 11 to
                            // 18 tells H comparisons apart.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)0));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(ACTVAL"))   /*JMP(ACTVAL*/
                        {
                            // ACTVAL has no left-hand index, so iValue8 is forced to 0. Every
                            // comparison code from the JMP(F and JMP(H forms is accepted here.
                            iValue8 = 0;
                            // Each "=F" or "=H" spelling is tried before the bare "=" that
                            // prefixes it, and likewise for "!=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "=F"))
                                Ext1 = 3;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=H"))
                                Ext1 = 11;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=F"))
                                Ext1 = 4;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=H"))
                                Ext1 = 12;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=F"))
                                Ext1 = 5;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=H"))
                                Ext1 = 13;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">F"))
                                Ext1 = 6;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">H"))
                                Ext1 = 14;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=F"))
                                Ext1 = 7;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=H"))
                                Ext1 = 15;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<F"))
                                Ext1 = 8;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<H"))
                                Ext1 = 16;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 17;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 18;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            // The right-hand operand follows the family picked by the operator: an
                            // F index, an H index, or an integer literal for codes 17 and 18.
                            switch (Ext1)
                            {
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                    {
                                        // An F code reads an F index and reports FLOAT_NUMBER, so
                                        // the spelling of the operator alone decides the family of
                                        // the right operand.
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        break;
                                    }
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                    {
                                        // An H code reads an H index, and a bad value is reported
                                        // as INT_NUMBER.
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        break;
                                    }
                                case 17:
                                case 18:
                                    {
                                        // For ACTVAL a bad integer literal is ERR_JMPVALUE, where
                                        // the JMP(H form reports INT_NUMBER for the same mistake.
                                        if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32, 0, 0))
                                            return PLCerr.ErrorCode.ERR_JMPVALUE;
                                        jValue8 = 0;
                                        break;
                                    }
                                default:
                                    // Every code the chain can set is listed in a case, so
                                    // INTERNAL_ERROR here would point to a gap between the two
                                    // lists.
                                    return PLCerr.ErrorCode.INTERNAL_ERROR;
                            }
                            // The ")N" or ")END" tail is the same as in every other conditional
                            // jump, and the target again runs 1..MAX_ADR.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // The end check follows the tail, so nothing may come after the target
                            // label or ")END".
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);

                            // The last argument names the left operand: 0 for a variable, 1 for
                            // ACTVAL and 2 for REFVAL. The comparison codes themselves are shared.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)1));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(REFVAL"))   /*JMP(REFVal*/
                        {
                            // REFVAL has no left-hand index either, and differs from ACTVAL only
                            // in the last argument, which is 2.
                            iValue8 = 0;
                            if (bIsPlcCmd(CompStr, ref NameLength, "=F"))
                                Ext1 = 3;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=H"))
                                Ext1 = 11;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=F"))
                                Ext1 = 4;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!=H"))
                                Ext1 = 12;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=F"))
                                Ext1 = 5;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">=H"))
                                Ext1 = 13;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">F"))
                                Ext1 = 6;
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">H"))
                                Ext1 = 14;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=F"))
                                Ext1 = 7;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<=H"))
                                Ext1 = 15;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<F"))
                                Ext1 = 8;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<H"))
                                Ext1 = 16;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 17;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 18;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // The operand reading follows the same three families as in the ACTVAL
                            // form, keyed on the same codes.
                            switch (Ext1)
                            {
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 8:
                                    {
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        break;
                                    }
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                    {
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        break;
                                    }
                                case 17:
                                case 18:
                                    {
                                        // As in the ACTVAL form, a bad integer literal is reported
                                        // as ERR_JMPVALUE.
                                        if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32, 0, 0))
                                            return PLCerr.ErrorCode.ERR_JMPVALUE;
                                        jValue8 = 0;
                                        break;
                                    }
                                default:
                                    return PLCerr.ErrorCode.INTERNAL_ERROR;
                            }
                            // ")N" leads to a target label, and ")END" keeps jValue16 at 0, the
                            // entry record's index.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // Trailing text after the target is LINESIZE, as in every jump form.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);

                            // Example: "N4JMP(REFVAL>H9)N8" gives code 14, left operand 0, target
                            // 8, right index 9 and 2 as the left-operand kind.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)2));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(M"))     /*JMP(M*/
                        {
                            // Marker indices run 0..255, twice the H and F range. The same bound
                            // appears in DEF and in every M operand below.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.MERKER_NUMBER);
                            // "!=M" compares two markers with code 20. It is tried ahead of the
                            // table and of the bare "=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "!=M"))
                            {
                                // The right marker has the same range 0..255 as the left one, and
                                // errors are MERKER_NUMBER.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                // The target follows the right marker directly, as ")N" with a
                                // label or as ")END".
                                if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                    if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                        return (PLCerr.ErrorCode.JMP_NUMBER);
                                    else ;
                                else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 20 is fixed. The left marker, target and right marker
                                // follow it in the same argument order as every other AddCmdJmp
                                // call, with 0 as the last argument.
                                return (AddCmdJmp(nLine, (ushort)iValue16, (byte)20, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)0));
                            }
                            else if ((res = nIsPlcCmd_SET_JMP_M_Tab(JMP_M_Tab, CompStr, ref NameLength, out Ext1, out jValue8, out Ext)) != default(PLCerr.ErrorCode))  /*JMP(M#*/
                            {
                                // A table entry that matched but rejected its operand returns that
                                // entry's error to the caller unchanged.
                                if (res != PLCerr.ErrorCode.NO_ERROR) return res;
                                if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                    if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                        return (PLCerr.ErrorCode.JMP_NUMBER);
                                    else ;
                                else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Here the table supplies the code in Ext1, the right operand in
                                // jValue8 and the last argument in Ext, where the other marker
                                // comparisons pass 0.
                                return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)Ext));
                            }  /*JMP(M#*/
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // A bare "=" compares the marker with 0 or 1, code 27.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                    if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                        return (PLCerr.ErrorCode.JMP_NUMBER);
                                    else ;
                                else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 27 is fixed. The marker is the left operand and the literal
                                // 0 or 1 the right one.
                                return (AddCmdJmp(nLine, (ushort)iValue16, (byte)27, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)0));
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                        }  /*JMP(M*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(IS"))              /*JMP(IS*/
                        {
                            // Inputs share one numbering. IS 0..6 is mapped through
                            // PLCCmd.ISxxList, IE 0..7 is shifted by 4, and IA 0..1 by 12.
                            // Example: IE2 becomes 6 and IA1 becomes 13.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 6))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            else
                                iValue8 = (byte)PLCCmd.ISxxList[iValue8];

                            // With an input on the left, code 178 means the right operand is an
                            // input, 179 an output, and 28 a literal 0 or 1.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=IS"))
                            {
                                // An IS number on the right goes through the same ISxxList as the
                                // left one, so both sides use the shared input numbering.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                // After mapping, only the shared number in jValue8 is left. Code
                                // 178 does not record which input family the source named.
                                Ext1 = 178;
                                // kValue8 carries the operator: 0 for "=", 1 for "&", 2 for "|", 3
                                // for "^". The same values are used in every I/O and TP
                                // comparison.
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IS"))
                            {
                                // "&IS" reads the same 0..6 index as "=IS". Only kValue8 differs
                                // between the two.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IS"))
                            {
                                // "|IS" differs from "=IS" and "&IS" only in kValue8, which is 2.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IS"))
                            {
                                // "^IS" completes the four operators on an IS input, with kValue8
                                // set to 3.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IE"))
                            {
                                // The IE shift of 4 must match the shift applied to the left
                                // operand in the JMP(IE form, so that both sides use the same
                                // number for an input.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                // Example: "=IE2" reads 2, and the shift below makes jValue8 6.
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IE"))
                            {
                                // "&IE" uses the same range 0..7 and shift of 4 as "=IE".
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IA"))
                            {
                                // The IA shift of 12 puts IA0 and IA1 just past IE7, which becomes
                                // 11.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                // Example: "=IA1" reads 1 and stores 13 after the shift.
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                // OS0..5 on the right maps through OSxxList, the table that SETOS
                                // and INVOS also use.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                // Code 179 marks an output on the right while an input stands on
                                // the left.
                                Ext1 = 179;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // The OE shift of 3 is the one SETOE and INVOE use.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                // Example: "=OE2" reads 2 and stores 5.
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // The OV shift of 7 is the one SETOV and INVOV use.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                // Example: "=OV1" reads 1 and stores 8, just above the OE numbers
                                // 3..6.
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {

                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // The literal comparison is tried last because "=" prefixes every
                                // "=IS", "=IE", "=IA", "=OS", "=OE" and "=OV" form above.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // Code 28 compares an input with a literal 0 or 1, and the
                                // operator byte is always 0 for it.
                                Ext1 = 28;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // Every right-hand form above shares this tail, so the target is read
                            // only once for the whole JMP(IS family.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            // The end check runs after the target, so no text may follow the label
                            // or ")END".
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // All I/O jumps go through AddCmdJmp with the same layout. Ext1 alone
                            // tells input, output and literal right sides apart, and kValue8
                            // carries the operator.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));

                        }  /*JMP(IS*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(IE"))             /*JMP(IE*/
                        {
                            // IE0..7 on the left becomes 4..11, the same numbers as on the right.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 7))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            // Example: "JMP(IE0&IA1)N5" gives left operand 4, code 178, right
                            // operand 13 and operator 1.
                            iValue8 += 4;

                            // The right-hand side accepts the same inputs, outputs and literal as
                            // in the JMP(IS form, with the same codes.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=IS"))
                            {
                                // An IS on the right of an IE input maps through ISxxList, as it
                                // does after an IS input.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IE"))
                            {
                                // IE against IE shifts both sides by 4. "JMP(IE1=IE2)" compares 5
                                // with 6.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IA"))
                            {
                                // IA on the right is shifted by 12, the same as in the JMP(IS
                                // form.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IA"))	/*JMP(IE&IAXOR_#*/
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                // OS on the right maps through OSxxList and takes code 179.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // As in the JMP(IS form, an output on the right of an input gives
                                // code 179.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // OV on the right is shifted by 7, giving 7 or 8.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd( CompStr, ref NameLength, "="))
                            {
                                // A literal 0 or 1 gives code 28 here as well.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 28;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // The shared tail reads ")N" with a label, or ")END".
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The left input, target, right operand and operator are passed in the
                            // same order as in the JMP(IS form.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));
                        }  /*JMP(IE*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(IA"))             /*JMP(IA*/
                        {
                            // IA0..1 on the left becomes 12..13.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            // Example: "JMP(IA1" stores 13 as the left operand.
                            iValue8 += 12;

                            // The right-hand list of JMP(IA repeats the JMP(IS and JMP(IE lists
                            // entry for entry, with the same codes and shifts.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                // IS on the right of an IA input is input against input, code 178.
                                Ext1 = 178;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 6))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.ISxxList[jValue8];
                                Ext1 = 178;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IE"))
                            {
                                // IE on the right of IA: "=IE7" reads 7 and stores 11.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 7))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 4;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=IA"))
                            {
                                // IA against IA: "JMP(IA0=IA1" compares 12 with 13.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^IA"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 178;
                                jValue8 += 12;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                // An OS output on the right of an IA input takes code 179.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 179;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // Output right sides keep code 179 here as well, because the left
                                // operand is an input.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // OV on the right is stored as 7 or 8 under code 179.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 179;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // The literal form gives code 28 with operator 0.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 28;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // The target tail is the same as in the other input forms.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The record layout matches the other input jumps. Only the left
                            // operand's numbering comes from IA.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));
                        }  /*JMP(IA*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(OS"))             /*JMP(OS*/
                        {
                            // With an output on the left, only outputs or a literal may follow. An
                            // input such as "=IS" falls through to ERR_OPERATOR.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 5))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            else
                                iValue8 = (byte)PLCCmd.OSxxList[iValue8];

                            // Against an output, an OS number on the right gives code 180 after
                            // the OSxxList mapping.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                // Code 180 compares an output with an output, and 29 compares an
                                // output with a literal 0 or 1.
                                Ext1 = 180;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                // "&OS" reads the same 0..5 index and sets operator 1.
                                Ext1 = 180;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // Example: "=OE2" after an OS input stores 5 under code 180.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // OV on the right is stored as 7 or 8 under code 180.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // The literal comparison with an output on the left is code 29,
                                // the counterpart of code 28 for inputs.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 29;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // The target tail matches all other jump forms.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The left output, target, right operand and operator keep the
                            // argument order of the input forms.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));

                        }  /*JMP(OS*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(OE"))             /*JMP(OE*/
                        {
                            // OE0..3 on the left becomes 3..6.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 3))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            // Example: "JMP(OE3" stores 6 as the left operand.
                            iValue8 += 3;

                            // Like JMP(OS, this form lists only output right sides and the
                            // literal, so "=IS" and the other input forms end in ERR_OPERATOR.
                            if(bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                // Output against output is code 180, with the operator in kValue8.
                                Ext1 = 180;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // OE against OE shifts both sides by 3, so "JMP(OE0=OE1" compares
                                // 3 with 4.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // "=OV" on the right adds 7 to the 0..1 read.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A literal 0 or 1 is code 29, as in the JMP(OS form.
                                Ext1 = 29;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // This record uses the same argument order as every I/O jump.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));

                        }  /*JMP(OE*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(OV"))             /*JMP(OV*/
                        {
                            // OV0..1 on the left becomes 7..8.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            // Example: "JMP(OV1" stores 8.
                            iValue8 += 7;

                            // The JMP(OV right-hand list is the output list of JMP(OS and JMP(OE,
                            // with the same codes.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OS"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 5))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                else
                                    jValue8 = (byte)PLCCmd.OSxxList[jValue8];
                                Ext1 = 180;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OE"))
                            {
                                // OE on the right of OV: "=OE0" stores 3.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OE"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 3))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 3;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=OV"))
                            {
                                // OV against OV compares 7 or 8 with 7 or 8.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^OV"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.INOUT_NUMBER);
                                Ext1 = 180;
                                jValue8 += 7;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A literal 0 or 1 is code 29.
                                Ext1 = 29;
                                kValue8 = 0;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The record passes the left output, target, right operand and
                            // operator, like the other output jumps.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));

                        }  /*JMP(OV*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(C"))     /*JMP(C*/
                        {
                            // Counter indices 0..10 match the C range in DEF. "=" is code 30 and
                            // "!=" code 31.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.COUNTER_NUMBER);

                            // Only "=" and "!=" are accepted for a counter. Any other operator is
                            // ERR_OPERATOR.
                            if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 30;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 31;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            // The counter is compared with a literal 0..255.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);

                            // The target tail follows the literal directly.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The counter index goes in the left slot and the literal in the right
                            // slot, with 0 as the last argument.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, 0));
                        }  /*JMP(C*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(Z"))     /*JMP(Z*/
                        {
                            // Timer comparisons use code 32 for "=" and 33 for "!=".
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.TIMER_NUMBER);

                            // The timer index runs 0..10, the same as in DEF, SETZ and SETH=Z.
                            if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                Ext1 = 32;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                Ext1 = 33;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 0, 0))
                                return (PLCerr.ErrorCode.ERR_JMPVALUE);

                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, 0, 0));
                        }  /*JMP(Z*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(RXMSG,"))     /*JMP(RXMSG,*/
                        {
                            // The first number, 0..255, goes in the left-operand byte.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // Accepted operand pairs are H,H (135), H,F (136) and F,F (141). F
                            // followed by H is rejected with ERR_OPVALUE.
                            if (bIsPlcCmd(CompStr, ref NameLength, ",H"))
                            {
                                // The second number is an H index 0..127 in jValue8. Its letter
                                // decides which pairs may follow.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // H followed by H gives code 135, with the last H index in
                                // kValue8.
                                if (bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                {
                                    Ext1 = 135;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, ",F"))
                                {
                                    // H followed by F gives code 136.
                                    Ext1 = 136;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ",F"))
                            {
                                // An F first operand permits only a second F.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (bIsPlcCmd(CompStr, ref NameLength, ",F"))
                                {
                                    // F followed by F gives code 141.
                                    Ext1 = 141;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The target tail follows the third operand directly.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The first number is the left operand, the first index the right one,
                            // and the last index goes in the final argument.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));
                        }  /*JMP(RXMSG,*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(REF="))  /*JMP(REF=M#)*/
                        {
                            // With "M", the right side is a marker 0..255 and iValue8 is 0.
                            // Without it, the right side is a literal 0 or 1 and iValue8 is 1.
                            // Code 161.
                            if (bIsPlcCmd(CompStr, ref NameLength, "M"))
                            {
                                // With "M", the right side is a marker 0..255. A bad value is
                                // MERKER_NUMBER.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                iValue8 = 0;
                            }
                            else
                            {
                                // A literal is limited to 0 or 1, and it too reports MERKER_NUMBER
                                // when out of range.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                iValue8 = 1;
                            }
                            // The tail after the operand is the usual ")N" or ")END".
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Example: "N3JMP(REF=M4)N9" gives code 161, left 0, target 9 and
                            // right 4.
                            return (AddCmdJmp(nLine, (ushort)iValue16, 161, (byte)iValue8, (ushort)jValue16, (byte)jValue8, 0));
                        }  /*JMP(REF=M#)*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(ROT_0="))  /*JMP(ROT_0=M#)*/
                        {
                            // Same layout as the JMP(REF= form, with code 162.
                            if (bIsPlcCmd(CompStr, ref NameLength, "M"))
                            {
                                // The ROT_0 marker form mirrors the REF= form, with the same
                                // ranges and errors.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                iValue8 = 0;
                            }
                            else
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                iValue8 = 1;
                            }
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 162, with iValue8 telling the marker form (0) from the literal
                            // form (1).
                            return (AddCmdJmp(nLine, (ushort)iValue16, 162, (byte)iValue8, (ushort)jValue16, (byte)jValue8, 0));
                        }  /*JMP(ROT_0=M#)*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(STA_"))  /*JMP(STA_)*/
                        {
                            // The name after STA_ is resolved by the table into iValue8. An
                            // unknown name gives ERR_JMPVALUE.
                            if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out iValue8))
                                return (PLCerr.ErrorCode.ERR_JMPVALUE);

                            // Bit 0 of kValue8 holds the operator: 0 for "!=", 1 for "=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "!="))
                                kValue8 = 0;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                                kValue8 = 1;
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;
                            // A following "M" selects a marker. Anything else must be a literal 0
                            // or 1.
                            if (bIsPlcCmd(CompStr, ref NameLength, "M"))
                            {
                                // The right marker runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                // A marker on the right leaves bit 4 clear.
                                kValue8 |= 0;
                            }
                            else
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                // A literal sets bit 4. "=" with a literal therefore gives 1 | 16
                                // = 17, and "!=" gives 16.
                                kValue8 |= 16;
                            }
                            // The target tail comes after the right operand.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 173 carries the STA_ selector as the left operand and the
                            // combined operator and operand-kind byte as the last argument.
                            return (AddCmdJmp(nLine, (ushort)iValue16, 173, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));
                        }  /*JMP(STA_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "JMP(TP"))     /*JMP(TP*/
                        {
                            // TP indices run 0..15 on both sides.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 15))
                                return (PLCerr.ErrorCode.TPX_NUMBER);

                            // TP against TP is code 185, and TP against a literal is code 184. The
                            // operator goes in kValue8 as 0 to 3.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=TP"))
                            {
                                // TP against TP reads a right index in the same range 0..15 as the
                                // left one.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 15))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                                // Code 185 with operator 0. The "&TP", "|TP" and "^TP" forms that
                                // follow differ only in kValue8.
                                Ext1 = 185;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&TP"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 15))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                                Ext1 = 185;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|TP"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 15))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                                Ext1 = 185;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^TP"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 15))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                                Ext1 = 185;
                                kValue8 = 3;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // The bare "=", "&", "|" and "^" follow the TP forms they prefix.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A literal 0 or 1 with "=" is code 184 with operator 0.
                                Ext1 = 184;
                                kValue8 = 0;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 184;
                                kValue8 = 1;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 184;
                                kValue8 = 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                Ext1 = 184;
                                kValue8 = 3;
                            }
                            else
                                return PLCerr.ErrorCode.ERR_OPERATOR;

                            // Every TP form shares this tail.
                            if (bIsPlcCmd(CompStr, ref NameLength, ")N"))
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, MAX_ADR))
                                    return (PLCerr.ErrorCode.JMP_NUMBER);
                                else ;
                            else if (!bIsPlcCmd(CompStr, ref NameLength, ")END"))
                                return (PLCerr.ErrorCode.JMP_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Example: "N2JMP(TP3&TP4)N6" gives code 185, left 3, target 6, right
                            // 4 and operator 1.
                            return (AddCmdJmp(nLine, (ushort)iValue16, (byte)Ext1, (byte)iValue8, (ushort)jValue16, (byte)jValue8, (byte)kValue8));
                        }  /*JMP(TP*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "CALLN"))
                            return PLCerr.ErrorCode.ID_NOT_IMPLEMENTED;
                        else if (bIsPlcCmd(CompStr, ref NameLength, "RET"))
                        {
                            // RET takes no operand, so anything after it is LINESIZE.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // RET is code 35 with all operand fields 0.
                            return (AddCmdSet(nLine, (ushort)iValue16, 35, 0, 0, 0, 0));
                        }  /*RET*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "BRKPT"))
                        {
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // BRKPT uses code 36 with 0 in the first byte field. PLC= shares code
                            // 36 and puts 1 to 3 there.
                            return (AddCmdSet(nLine, (ushort)iValue16, 36, 0, 0, 0, 0));
                        }  /*BRKPT*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "NOP"))
                        {
                            // NOP also takes no operand.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // NOP is code 37 with every operand 0.
                            return (AddCmdSet(nLine, (ushort)iValue16, 37, 0, 0, 0, 0));
                        }  /*NOP*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "PLC="))
                        {
                            // OFF gives 1, RESTART gives 2 and CLR_ADR_STACK gives 3. Anything
                            // else is ERR_OPVALUE.
                            if (bIsPlcCmd(CompStr, ref NameLength, "OFF"))
                                jValue8 = 1;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "RESTART"))
                                jValue8 = 2;
                            else if (bIsPlcCmd(CompStr, ref NameLength, "CLR_ADR_STACK"))
                                jValue8 = 3;
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The option word must end the line.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Example: "N8PLC=RESTART" gives code 36 with 2 in the first byte
                            // field.
                            return (AddCmdSet(nLine, (ushort)iValue16, 36, (byte)jValue8, 0, 0, 0));
                        }  /*PLC=*/

                        else if (bIsPlcCmd_SPEC_VAL_F_Tab(CompStr, ref NameLength, out jValue8))
                        {
                            // The table has already consumed its keyword and supplies the selector
                            // in jValue8. The number after it is an F index 0..127, code 38. These
                            // table lookups run before every SET, INV, WAIT and GO keyword, so a
                            // table keyword sharing a prefix with them takes the line.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);
                            // The line must end after the F index.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The selector goes in the first byte field and the F index in the
                            // second byte field.
                            return (AddCmdSet(nLine, (ushort)iValue16, 38, (byte)jValue8, 0, (byte)iValue8, 0));
                        }

                        else if (bIsPlcCmd_SPEC_VAL_H_Tab(CompStr, ref NameLength, out jValue8))
                        {
                            // Same layout with an H index and code 39.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);
                            // The H table form also ends directly after its index.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 39 uses the same layout as code 38, with an H index in place of
                            // the F one.
                            return (AddCmdSet(nLine, (ushort)iValue16, 39, (byte)jValue8, 0, (byte)iValue8, 0));
                        }
                        else if (bIsPlcCmd_STU_M_Tab(CompStr, ref NameLength, out jValue8))
                        {
                            // "M" followed by a marker 0..255 gives code 40. Otherwise a literal 0
                            // or 1 gives code 41.
                            if (bIsPlcCmd(CompStr, ref NameLength, "M"))
                            {
                                // The marker form is code 40, and its operand is read below.
                                Ext1 = 40;
                                // The marker index runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);

                            }
                            else
                            {
                                // Without "M", the operand is a literal and the code is 41.
                                Ext1 = 41;
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                            }
                            // The line must end after the operand in both forms.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The table's selector goes in the first byte field and the marker or
                            // literal in the second byte field.
                            return (AddCmdSet(nLine, (ushort)iValue16, (byte)Ext1, (byte)jValue8, 0, (byte)iValue8, 0));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETF[C"))            /*SETF[C#]=([F#]|FValue)*/
                        {
                            // SETF[C must stay ahead of SETF, which prefixes it. The same holds
                            // for SETH[C, SETM[C and SETPARA[H further down.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.COUNTER_NUMBER);
                            // "]=" must follow the counter index directly, otherwise ERR_CLOSING.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]="))
                                return (PLCerr.ErrorCode.ERR_CLOSING);
                            // An F index gives code 42. A float literal goes through SwapWords
                            // into AddCmdSet32 as code 156.
                            if (bIsPlcCmd(CompStr, ref NameLength, "F"))
                            {
                                // The source F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The counter index goes in the first byte field and the F index
                                // in the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 42, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else
                            {
                                float fValue32;
                                // No bounds are passed for this float literal.
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The literal's SwapWords form is passed as the 32-bit operand.
                                iValue32 = SwapWords(fValue32);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 156 takes the counter index as its byte operand and the
                                // converted float as the 32-bit value.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 156, (byte)iValue8, iValue32));
                            }

                        }  /*SETF[C#]=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETF"))     /*SETF*/
                        {
                            // The target F index runs 0..127, and every SETF form below writes to
                            // it.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.FLOAT_NUMBER);

                            // "=F[C" must be tried before "=F". Otherwise "=F" would take it and
                            // then fail on the bracket.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=F[C"))                     //SETF_=F[C 
                            {
                                // The bracketed counter index runs 0..10.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.COUNTER_NUMBER);
                                // The closing bracket must follow the index directly.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_CLOSING);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 43 reads the F variable selected by a counter into the
                                // target F.
                                return (AddCmdSet(nLine, (ushort)iValue16, 43, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else if (bIsPlcCmd_F_VAL_Tab(CompStr, ref NameLength, out jValue8))                                  //SETF_=float 
                            {
                                // The table form is tried before "=PARA", "=SDO" and the other "="
                                // forms, so any table keyword with the same start takes the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 44 keeps the target F in the first byte field and the
                                // table's value in the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 44, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=PARA[H"))                         //SETF_=PARA[H 
                            {
                                // "=PARA[H" comes before "=PARA[", which prefixes it. Two H
                                // indices give code 45; one H index gives code 46.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // A comma after the first H index introduces the subindex form.
                                if (bIsPlcCmd(CompStr, ref NameLength, ","))
                                {
                                    // The subindex must be written as an H variable directly after
                                    // the comma.
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "H"))
                                        return (PLCerr.ErrorCode.ERR_OPERATOR);
                                    // The subindex H runs 0..127 and goes in kValue8.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.INT_NUMBER);
                                    // The bracket must close after the subindex.
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                        return (PLCerr.ErrorCode.ERR_CLOSING);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Target F first, parameter H in the second byte field,
                                    // subindex H in the last byte field.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 45, (byte)iValue8, 0, (byte)jValue8, (byte)kValue8));

                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, "]"))
                                {
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 46 leaves the last byte field at 0.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 46, (byte)iValue8, 0, (byte)jValue8, 0));
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=PARA["))                      //SETF_=PARA[ 
                            {
                                // The literal parameter index runs 1..999 and the subindex 0..255.
                                // With a subindex the code is 47, without one 48.
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, 999))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A comma selects the subindex form.
                                if (bIsPlcCmd(CompStr, ref NameLength, ","))
                                {
                                    // The subindex is a literal 0..255.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                        return (PLCerr.ErrorCode.ERR_CLOSING);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // The literal index goes in the 16-bit field and the subindex
                                    // in the second byte field.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 47, (byte)iValue8, (ushort)jValue16, (byte)jValue8, 0));

                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, "]"))
                                {
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Without a subindex, both trailing byte fields are 0.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 48, (byte)iValue8, (ushort)jValue16, 0, 0));
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=SDO[H"))
                            {
                                // Four H indices, each 0..127, are separated by ",H" and closed by
                                // "]". Code 146 goes through AddCmdPos because it carries five
                                // byte operands.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // Every SDO index is separated by ",H". A missing separator is
                                // ERR_OPVALUE.
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The third index is held in Ext.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The fourth index is held in Ext2.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext2, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A missing closing bracket is ERR_OPERATOR here, not ERR_CLOSING.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 146 puts the target F first and the four H indices after
                                // it, in the order written.
                                return (AddCmdPos(nLine, (ushort)iValue16, 146, iValue8, jValue8, kValue8, Ext, Ext2));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=F"))   //SETF_=F# 
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                // A bare "=F#" is code 49. "=F#" followed by an operator from
                                // bIsPlcCmd_LOGOP_F and a second F index is code 186, with the
                                // operator in Ext. Any other tail is LINESIZE.
                                if (CompStr.Length == NameLength)
                                    return (AddCmdSet(nLine, (ushort)iValue16, 49, (byte)iValue8, 0, (byte)jValue8, 0));
                                else if (bIsPlcCmd_LOGOP_F(CompStr, ref NameLength, out Ext))
                                {
                                    // The second F index follows the operator from the table
                                    // directly.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);

                                    // Code 186 passes target F, first source, second source and
                                    // the operator code, with 0 as the last field.
                                    return (AddCmdPos(nLine, (ushort)iValue16, 186, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, 0));

                                }
                                else
                                    return (PLCerr.ErrorCode.LINESIZE);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=H"))  //SETF_=H#
                            {
                                // The source H index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 50 copies an H variable into the target F.
                                return (AddCmdSet(nLine, (ushort)iValue16, 50, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+F"))        //SET_+F
                            {
                                // Each arithmetic operator has a variable form such as "+F" and a
                                // literal form such as "+". The variable form must be tested first
                                // because the bare symbol prefixes it. Codes: +F 51, + 52, -F 53,
                                // - 54, *F 55, * 56, :F 57, : 58.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                // The operand index must end the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 51: target F in the first byte field, added F in the second
                                // byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 51, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+"))        // SETF_+
                            {
                                // fValue32 is local to this branch, like each float literal below.
                                float fValue32;
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A float literal operand goes through SwapWords and AddCmdSet32
                                // in place of an index byte.
                                iValue32 = SwapWords(fValue32);
                                // The literal must end the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 52 carries the target F and the converted float.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 52, (byte)iValue8, iValue32));
                            }

                            else if (bIsPlcCmd(CompStr, ref NameLength, "-F"))   // SETF_-F
                            {
                                // The subtracted F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 53 keeps the same layout as code 51.
                                return (AddCmdSet(nLine, (ushort)iValue16, 53, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "-"))   // SETF_-
                            {
                                float fValue32;
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The literal's SwapWords form becomes the 32-bit operand.
                                iValue32 = SwapWords(fValue32);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 54 subtracts the float literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 54, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "*F"))  // SETF_*F
                            {
                                // The multiplier F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 55 multiplies by an F variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 55, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "*"))        //SETF_*
                            {
                                float fValue32;
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The float literal goes through SwapWords.
                                iValue32 = SwapWords(fValue32);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 56 multiplies by the literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 56, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ":F"))   // SETF_:F
                            {
                                // The divisor F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 57 divides by an F variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 57, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ":"))       // SETF_:
                            {
                                float fValue32;
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The float literal is converted as for the other operators.
                                iValue32 = SwapWords(fValue32);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 58 divides by the literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 58, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=ROUNDF"))    // SETF_=ROUNDF
                            {
                                // The source F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // ROUNDF into an F target is code 59. The SETH form of ROUNDF uses
                                // 188.
                                return (AddCmdSet(nLine, (ushort)iValue16, 59, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=ABSF"))    // SETF_=ABSF
                            {
                                // The source F index runs 0..127, as for every single-operand
                                // function below.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // ABSF, SQRTF, LOGF, SINF, COSF, EXPF and POWF all use code 60,
                                // and the last argument selects 0 to 6 in that order. The
                                // single-operand functions place the source index in the fourth
                                // byte field.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=SQRTF"))    // SETF_=SQRTF
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // SQRTF: selector 1, with the same field use as ABSF.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 1));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=LOGF"))    // SETF_=LOGF
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // LOGF: selector 2.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 2));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=SINF"))    // SETF_=SINF
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // SINF: selector 3.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 3));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=COSF"))    // SETF_=COSF
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // COSF: selector 4.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 4));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=EXPF"))    // SETF_=EXPF
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // EXPF: selector 5.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, 0, (byte)jValue8, 5));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=POWF"))    // SETF_=POWF
                            {
                                // POWF takes two F indices, passed in the third and fourth byte
                                // fields, with selector 6.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                // The second operand must be written as "F" with its index
                                // straight after the first index.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "F"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                // The second F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Example: "SETF1=POWF2F3" passes 1, 0, 2 and 3 with selector 6.
                                return (AddCmdPos(nLine, (ushort)iValue16, 60, (byte)iValue8, 0, (byte)jValue8, (byte)kValue8, 6));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))   // SETF_=
                            {
                                // The bare "=" is tried last because every "=..." form above
                                // begins with it. The float literal becomes code 61.
                                float fValue32;
                                // The literal is read as a float.
                                if (!LineHelper.ReadDecimalNumber<float>(CompStr, ref NameLength, out fValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The literal is converted with SwapWords.
                                iValue32 = SwapWords(fValue32);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 61 stores the converted float into the target F.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 61, (byte)iValue8, iValue32));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETF_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETH[C"))             /*SETH[C#]=*/
                        {
                            // SETH[C#]= takes "H#" for code 62 or an integer literal for code 157.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.COUNTER_NUMBER);
                            // "]=" must follow the counter index directly.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]="))
                                return (PLCerr.ErrorCode.ERR_CLOSING);

                            // "H" right after "]=" selects the variable form.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                            {
                                // The source H index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 62: counter index in the first byte field, H index in the
                                // second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 62, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else
                            {
                                // Integer literals go into AddCmdSet32 as read, without the
                                // SwapWords step used for floats.
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The integer literal must end the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 157 carries the counter index and the raw integer.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 157, (byte)iValue8, iValue32));
                            }

                        }  /*SETH[C#]=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETH"))     /*SETH#*/
                        {
                            // The target H index runs 0..127, and every SETH form below writes to
                            // it.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);

                            // "=H[C" is tested ahead of the table and of "=H", which prefixes it.
                            // Code 63.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=H[C"))                 //SETH#_=H[C
                            {
                                // The counter index runs 0..10.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.COUNTER_NUMBER);
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_CLOSING);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 63 reads the H variable selected by a counter into the
                                // target H.
                                return (AddCmdSet(nLine, (ushort)iValue16, 63, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd_H_VAL_Tab(CompStr, ref NameLength, out jValue8))                               //SETH#_=H#
                            {
                                // A table match gives code 64 with the table's value in the
                                // operand byte.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The table's value goes in the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 64, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=PARA[H"))                                //SETH_=PARA[H
                            {
                                // Two H indices give code 65; one H index gives code 66.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // A comma after the first H index introduces the subindex form.
                                if (bIsPlcCmd(CompStr, ref NameLength, ","))
                                {
                                    // The subindex must be an H variable.
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "H"))
                                        return (PLCerr.ErrorCode.ERR_OPERATOR);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.INT_NUMBER);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                        return (PLCerr.ErrorCode.ERR_CLOSING);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 65: target H first, parameter H in the second byte
                                    // field, subindex H in the last byte field.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 65, (byte)iValue8, 0, (byte)jValue8, (byte)kValue8));

                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, "]"))
                                {
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 66 leaves the last byte field at 0.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 66, (byte)iValue8, 0, (byte)jValue8, 0));

                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=PARA["))                           //SETH_=PARA[
                            {
                                // A literal index 1..999 gives code 67 with a subindex and 68
                                // without.
                                if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, 999))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // A comma selects the literal subindex form.
                                if (bIsPlcCmd(CompStr, ref NameLength, ","))
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                        return (PLCerr.ErrorCode.ERR_CLOSING);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 67: literal index in the 16-bit field, subindex in the
                                    // second byte field.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 67, (byte)iValue8, (ushort)jValue16, (byte)jValue8, 0));

                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, "]"))
                                {
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 68 passes only the index.
                                    return (AddCmdSet(nLine, (ushort)iValue16, 68, (byte)iValue8, (ushort)jValue16, 0, 0));
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=SDO[H"))
                            {
                                // This SDO form is code 145, next to the 146 of the SETF SDO form,
                                // with the same four H indices.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // Each index is separated by ",H".
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext2, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 145 puts the target H first, then the four H indices.
                                return (AddCmdPos(nLine, (ushort)iValue16, 145, iValue8, jValue8, kValue8, Ext, Ext2));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=F"))                                  //SETH_=F
                            {
                                // The source F index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 69 copies an F variable into the target H.
                                return (AddCmdSet(nLine, (ushort)iValue16, 69, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=H"))                                  //SETH_=H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // A plain "=H#" is code 70. With an operator from
                                // bIsPlcCmd_LOGOP_H and a second H index it becomes code 187, with
                                // the operator in Ext.
                                if ((CompStr.Length == NameLength))
                                    return (AddCmdSet(nLine, (ushort)iValue16, 70, (byte)iValue8, 0, (byte)jValue8, 0));
                                else if (bIsPlcCmd_LOGOP_H(CompStr, ref NameLength, out Ext))
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.FLOAT_NUMBER);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);

                                    // Code 187 passes target H, first source, second source and
                                    // the operator, with 0 as the last field.
                                    return (AddCmdPos(nLine, (ushort)iValue16, 187, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, 0));

                                }
                                else
                                    return (PLCerr.ErrorCode.LINESIZE);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=C"))                                //SETH_=C
                            {
                                // Copies from a counter (71), marker (72) and timer (73) each keep
                                // the source's own index range.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.COUNTER_NUMBER);
                                // The counter source runs 0..10.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 71 copies a counter into the target H.
                                return (AddCmdSet(nLine, (ushort)iValue16, 71, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=M"))                                   //SETH_=M
                            {
                                // The marker source runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                return (AddCmdSet(nLine, (ushort)iValue16, 72, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=Z"))                                  //SETH_=Z
                            {
                                // The timer source runs 0..10.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.TIMER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                return (AddCmdSet(nLine, (ushort)iValue16, 73, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&H"))                                   // SETH_&H
                            {
                                // Bitwise operators with an H operand: "&" 74, "|" 75, "^" 76.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 74: the target H combined with the source H by "&".
                                return (AddCmdSet(nLine, (ushort)iValue16, 74, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|H"))                                     //SETH_|H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);

                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 75 uses "|".
                                return (AddCmdSet(nLine, (ushort)iValue16, 75, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^H"))                                    //SETH_^H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);

                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 76 uses "^".
                                return (AddCmdSet(nLine, (ushort)iValue16, 76, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<<H"))                                    //SETH_<<H
                            {
                                // "<<H" must precede "<<". A shift by an H variable is code 77,
                                // and a shift by a literal is code 78. ">>H" is 79 and ">>" is 80.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);

                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 77 shifts left by the value of an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 77, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "<<"))                            //SETH_<<
                            {
                                // Literal shift counts run 0..32.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The literal shift count must end the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 78 shifts left by the literal.
                                return (AddCmdSet(nLine, (ushort)iValue16, 78, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">>H"))                                    //SETH_>>H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 79 shifts right by an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 79, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ">>"))                             //SETH_>>
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 80 shifts right by a literal 0..32.
                                return (AddCmdSet(nLine, (ushort)iValue16, 80, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+H"))                                   //SETH_+H
                            {
                                // Arithmetic pairs, H operand versus integer literal: +H 81 and +
                                // 82, -H 83 and - 84, *H 85 and * 86, :H 87 and : 88, %H 89 and %
                                // 90. Each variable form precedes its bare symbol.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 81 adds an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 81, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+"))                                    //SETH_+
                            {
                                // The integer literal is read without bounds.
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 82 adds the integer literal through AddCmdSet32.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 82, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "-H"))     //SETH_-H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 83 subtracts an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 83, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "-"))        // SETH_-
                            {
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 84 subtracts the integer literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 84, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "*H"))  // SETH_*H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 85 multiplies by an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 85, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "*"))     // SETH_*
                            {
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 86 multiplies by the integer literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 86, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ":H"))                                  //SETH_:H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 87 divides by an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 87, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, ":"))   // SETH_:
                            {
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 88 divides by the integer literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 88, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "%H"))                                  //SETH_%H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 89 takes the remainder by an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 89, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "%"))   // SETH_%
                            {
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 90 takes the remainder by the integer literal.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 90, (byte)iValue8, iValue32));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=ABSH"))   // SETH_=ABSH
                            {
                                // ABSH is code 91.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The source index goes in the second byte field, as in the other
                                // copy forms.
                                return (AddCmdSet(nLine, (ushort)iValue16, 91, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=ROUNDF"))    // SETH_=ROUNDF
                            {
                                // ROUNDF reads an index 0..127 and uses code 188, not the 59 of
                                // the SETF form.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // The line must end after the index.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The target H is in the first byte field and the source index in
                                // the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 188, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))   // SETH_=
                            {
                                // The bare "=" comes last; an integer literal gives code 92.
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 92 stores the integer literal in the target H.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 92, (byte)iValue8, iValue32));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETH#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETM[C"))         /*SETM[C#]=*/
                        {
                            // SETM[C#]= takes "M#" for code 93 or a literal 0 or 1 for code 158.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.COUNTER_NUMBER);
                            // "]=" must follow the counter index.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]="))
                                return (PLCerr.ErrorCode.ERR_CLOSING);
                            // "M" right after "]=" selects the marker form.
                            if (bIsPlcCmd(CompStr, ref NameLength, "M"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 93: counter index in the first byte field, marker in the
                                // second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 93, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else
                            {
                                // A literal 0 or 1 is required otherwise.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 158 stores the literal through the counter-selected marker.
                                return (AddCmdSet(nLine, (ushort)iValue16, 158, (byte)iValue8, 0, (byte)jValue8, 0));
                            }

                        }  /*SETM[C#]=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETM"))          /*SETM#*/
                        {
                            // The target marker runs 0..255, and every SETM form writes to it.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.MERKER_NUMBER);

                            // "=M[C" must precede "=M", which prefixes it. Code 94.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=M[C"))               //SETM#_=M[C
                            {
                                // The counter index runs 0..10.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.COUNTER_NUMBER);
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_CLOSING);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 94 reads the marker selected by a counter.
                                return (AddCmdSet(nLine, (ushort)iValue16, 94, (byte)iValue8, 0, (byte)jValue8, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=STA_"))                   //SETM#_=STA_#
                            {
                                // The four STA_ forms share code 95. The operator goes in the
                                // third byte field as 0 for "=", 1 for "&", 2 for "|" and 3 for
                                // "^". An unknown name is ERR_OPERATOR.
                                if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                // The STA_ name must end the line.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // "=STA_" uses operator 0 in the third byte field.
                                return (AddCmdPos(nLine, (ushort)iValue16, 95, (byte)iValue8, (byte)jValue8, 0, 0, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "&STA_"))                 //SETM#_&STA_#
                            {
                                if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // "&STA_" passes operator 1.
                                return (AddCmdPos(nLine, (ushort)iValue16, 95, (byte)iValue8, (byte)jValue8, 1, 0, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "|STA_"))                   //SETM#_|STA_#
                            {
                                if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // "|STA_" passes operator 2.
                                return (AddCmdPos(nLine, (ushort)iValue16, 95, (byte)iValue8, (byte)jValue8, 2, 0, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "^STA_"))                 //SETM#_^STA_#
                            {
                                if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // "^STA_" passes operator 3.
                                return (AddCmdPos(nLine, (ushort)iValue16, 95, (byte)iValue8, (byte)jValue8, 3, 0, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=M"))                   //SETM#_=M
                            {
                                // The source marker runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);

                                // A bare "=M#" is code 96. With a tail matched by SET_M_M_Tab, the
                                // table supplies the code in Ext1, the second marker in kValue8
                                // and the last byte in Ext.
                                if (CompStr.Length == NameLength)
                                    return (AddCmdSet(nLine, (ushort)iValue16, 96, (byte)iValue8, 0, (byte)jValue8, 0));
                                else if ((res = nIsPlcCmd_SET_JMP_M_Tab(SET_M_M_Tab,CompStr, ref NameLength, out Ext1, out kValue8, out Ext)) != default(PLCerr.ErrorCode))
                                {// logical ops for SetM=M
                                    // A table entry whose operand fails returns its own error.
                                    if (res != PLCerr.ErrorCode.NO_ERROR) return res;
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // The table's code, the target, both markers and Ext are
                                    // passed to AddCmdPos in that order.
                                    return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, 0));

                                }  /*SETM#_=M# [|& #] */
                                else
                                    return (PLCerr.ErrorCode.LINESIZE);
                            }
                            else if ((res = nIsPlcCmd_SET_JMP_M_Tab(SET_M_Tab, CompStr, ref NameLength, out Ext1, out jValue8, out kValue8)) != default(PLCerr.ErrorCode))
                            {
                                // SET_M_Tab is tried after "=M" and before the bare "=". It
                                // supplies the code and both operand bytes.
                                if (res != PLCerr.ErrorCode.NO_ERROR) return res;
                                // The line must end after the table's operands.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);   //SETM#_= #|| M
                                // The code and both operand bytes come from SET_M_Tab. The last
                                // two fields are 0.
                                return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)kValue8, 0, 0));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))                              //SETM#_=
                            {
                                // A literal 0 or 1 gives code 103.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 103 writes the literal into the target marker.
                                return (AddCmdSet(nLine, (ushort)iValue16, 103, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETM#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETC"))             /*SETC#_=C*/
                        {
                            // Counter indices run 0..10.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.COUNTER_NUMBER);

                            // Codes 104 to 110 cover "=C", "=H", "+H", "+", "-H", "-" and "=" in
                            // that order. Each H form precedes its bare symbol.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=C"))                   //SETC#_=C
                            {
                                // The source counter runs 0..10.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 10))
                                    return (PLCerr.ErrorCode.COUNTER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 104 copies one counter into another.
                                return (AddCmdSet(nLine, (ushort)iValue16, 104, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "=H"))                   //SETC#_=H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 105 loads a counter from an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 105, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+H"))             //SETC#_+H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 106 adds an H variable to the counter.
                                return (AddCmdSet(nLine, (ushort)iValue16, 106, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+"))             //SETC#_+
                            {
                                // No bounds are passed for counter literals here.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 107 adds the literal.
                                return (AddCmdSet(nLine, (ushort)iValue16, 107, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "-H"))            //SETC#_-H
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 108 subtracts an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 108, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "-"))             //SETC#_-
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 109 subtracts the literal.
                                return (AddCmdSet(nLine, (ushort)iValue16, 109, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))             //SET_=
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 110 loads the counter with the literal.
                                return (AddCmdSet(nLine, (ushort)iValue16, 110, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETC#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETZ"))                  /*SETZ#_=H#*/
                        {
                            // Timer indices run 0..10. "=H" gives code 111, and an integer literal
                            // gives code 112 through AddCmdSet32.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                return (PLCerr.ErrorCode.TIMER_NUMBER);

                            // "=H" must be tried before the bare "=", which prefixes it.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=H"))         //SETZ#_=H#
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 111 loads the timer from an H variable.
                                return (AddCmdSet(nLine, (ushort)iValue16, 111, (byte)iValue8, 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))               //SETZ#_=
                            {
                                // The integer literal is read without bounds.
                                if (!LineHelper.ReadDecimalNumber<int>(CompStr, ref NameLength, out iValue32))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 112 loads the timer with the integer through AddCmdSet32.
                                return (AddCmdSet32(nLine, (ushort)iValue16, 112, (byte)iValue8, iValue32));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);
                        }  /*SETZ#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETOS"))               /*SETOS#_*/
                        {
                            // The OS number is mapped through OSxxList when the record is added.
                            // "=M" gives code 113 and a literal gives code 114. SETOE and SETOV
                            // use the same codes with their own shifts.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 5))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);

                            // "=M" must be tried before the bare "=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "=M"))                          //SETOS#=M#
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The mapped output number goes in the first byte field and the
                                // marker in the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, 113, PLCCmd.OSxxList[iValue8], 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))                          //SETOS#=
                            {
                                // The literal must be 0 or 1.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 114 sets the mapped output to the literal.
                                return (AddCmdSet(nLine, (ushort)iValue16, 114, PLCCmd.OSxxList[iValue8], 0, (byte)jValue8, 0));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETOS#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETOE"))               /*SETOE#_*/
                        {
                            // OE indices run 0..3.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 3))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);

                            // "=M" is tried before the bare "=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "=M"))                          //SETOE#=M#
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // OE0..3 becomes 3..6, the same shift as in the OE jump forms.
                                return (AddCmdSet(nLine, (ushort)iValue16, 113, (byte)(iValue8 + 3), 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))                          //SETOE#=
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Example: "SETOE2=1" passes output 5 and value 1 with code 114.
                                return (AddCmdSet(nLine, (ushort)iValue16, 114, (byte)(iValue8 + 3), 0, (byte)jValue8, 0));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETOE#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETOV"))               /*SETOV#_*/
                        {
                            // OV indices run 0..1.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);

                            if (bIsPlcCmd(CompStr, ref NameLength, "=M"))                          //SETOV#=M#
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // OV0..1 becomes 7..8.
                                return (AddCmdSet(nLine, (ushort)iValue16, 113, (byte)(iValue8 + 7), 0, (byte)jValue8, 0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))                          //SETOV#=
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Example: "SETOV1=0" passes output 8 and value 0.
                                return (AddCmdSet(nLine, (ushort)iValue16, 114, (byte)(iValue8 + 7), 0, (byte)jValue8, 0));
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);
                        }  /*SETOV#_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETPARA[H"))    /*SETPARA[H#]=*/
                        {
                            // The parameter index comes from an H variable in iValue8, with an
                            // optional subindex H variable in jValue8.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);

                            // A comma after the first H index introduces the subindex form.
                            if (bIsPlcCmd(CompStr, ref NameLength, ","))                               //SETPARA[#,H#]=#
                            {
                                // The subindex must be an H variable.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "H"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);

                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // "]=" must follow the subindex index directly.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]="))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                // The value must be written as F# or H# directly after "]=". F
                                // gives code 115 and H gives code 116.
                                if (CompStr.Length == NameLength)
                                    return PLCerr.ErrorCode.ERR_OPERATOR;
                                // The letter after "]=" picks the family of the value variable,
                                // and the switch steps past it by hand.
                                switch (CompStr[NameLength])
                                {
                                    case 'F':
                                        // The letter is consumed here, and the index is read from
                                        // the next character.
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        // Code 115 writes an F value to the parameter named by H
                                        // variables.
                                        Ext1 = 115;
                                        break;
                                    case 'H':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        // Code 116 writes an H value.
                                        Ext1 = 116;
                                        break;
                                    // Any letter other than F or H is ERR_OPERATOR.
                                    default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Here the variable on the right of "=" comes first and the
                                // parameter H indices come after it. In the SETF and SETH
                                // parameter reads, the target variable comes first.
                                return (AddCmdSet(nLine, (ushort)iValue16, Ext1, (byte)kValue8, 0, (byte)iValue8, (byte)jValue8));
                            }  /*SETPARA[#,H#]=*/
                            else if (bIsPlcCmd(CompStr, ref NameLength, "]="))                                 //SETPARA[#]=#
                            {
                                // The index-only form uses code 117 for F and 118 for H.
                                if (CompStr.Length == NameLength) return PLCerr.ErrorCode.ERR_OPERATOR;
                                // The letter after "]=" again picks F or H for the value.
                                switch (CompStr[NameLength])
                                {
                                    case 'F':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        Ext1 = 117;
                                        break;
                                    case 'H':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        Ext1 = 118;
                                        break;
                                    default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The value index goes in the first byte field and the parameter H
                                // index in the second byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, Ext1, (byte)kValue8, 0, (byte)iValue8, 0));
                            }  /*SETPARA[#]=#*/
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETPARA[#,H#]*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETPARA["))    /*SETPARA[index#,subindex#]=#*/
                        {
                            // The literal parameter index runs 1..999 and the subindex 0..255.
                            // With a subindex, F is code 119 and H is 120; without one, 121 and
                            // 122.
                            if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 1, 999))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);

                            // A comma introduces the literal subindex form.
                            if (bIsPlcCmd(CompStr, ref NameLength, ","))                               //SETPARA[#,#]=#
                            {
                                // The subindex runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // "]=" must follow the subindex.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]="))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                // An empty value after "]=" is ERR_OPERATOR before the letter is
                                // read.
                                if (CompStr.Length == NameLength) return PLCerr.ErrorCode.ERR_OPERATOR;
                                switch (CompStr[NameLength])
                                {
                                    case 'F':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        // Code 119 writes an F value with a subindex.
                                        Ext1 = 119;
                                        break;
                                    case 'H':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        // Code 120 writes an H value with a subindex.
                                        Ext1 = 120;
                                        break;
                                    default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The index goes in the 16-bit field and the subindex in the last
                                // byte field.
                                return (AddCmdSet(nLine, (ushort)iValue16, Ext1, (byte)kValue8, (ushort)jValue16, 0, (byte)jValue8));
                            }  /*SETPARA[#,#]=#*/
                            else if (bIsPlcCmd(CompStr, ref NameLength, "]="))                                 //SETPARA[#]=#
                            {
                                // The index-only form also needs a value letter after "]=".
                                if (CompStr.Length == NameLength) return PLCerr.ErrorCode.ERR_OPERATOR;
                                switch (CompStr[NameLength])
                                {
                                    case 'F':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.FLOAT_NUMBER;
                                        Ext1 = 121;
                                        break;
                                    case 'H':
                                        NameLength++;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return PLCerr.ErrorCode.INT_NUMBER;
                                        Ext1 = 122;
                                        break;
                                    default:
                                        return PLCerr.ErrorCode.ERR_OPERATOR;
                                }
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 121 or 122 passes the value index and the parameter index,
                                // and leaves both trailing byte fields at 0.
                                return (AddCmdSet(nLine, (ushort)iValue16, Ext1, (byte)kValue8, (ushort)jValue16, 0, 0));
                            }  /*SETPARA[#]=#*/
                            else
                                return (PLCerr.ErrorCode.ERR_OPERATOR);

                        }  /*SETPARA[Index#,Subindex#]=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETRXMSG["))    /*SETRXMSG[#,ID#,#]*/
                        {
                            // The three fields are a number 0..255, an identifier 0..0xFFFF and a
                            // count 0..8. Code 137.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The fields are separated by commas with no spaces.
                            if (!bIsPlcCmd(CompStr, ref NameLength, ","))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The identifier is read as 0..0xFFFF.
                            if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 0, 0xffff))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (!bIsPlcCmd(CompStr, ref NameLength, ","))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The count is limited to 0..8.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 8))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The bracket must close after the count.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                return (PLCerr.ErrorCode.ERR_CLOSING);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The first byte field is 0, and the identifier uses the 16-bit field.
                            return (AddCmdSet(nLine, (ushort)iValue16, 137, 0, (ushort)jValue16, (byte)iValue8, (byte)jValue8));
                        }

                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETACCR="))      /*SETACCR=*/
                        {
                            // "H#" takes the rate from an H variable with flag 0. Otherwise a
                            // literal 0..150 followed by "%" sets flag 1. Example: "SETACCR=75%"
                            // gives 75 with flag 1. Code 159.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))                                          //SETACCR=H#
                            {
                                // The H index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // Flag 0 marks the variable form.
                                jValue8 = 0;
                            }
                            else
                            {
                                // The literal rate runs 0..150.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 150))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                // The "%" sign is required after a literal.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "%"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                else
                                    jValue8 = 1;         //#%
                            }
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 159 passes the rate or index in the first byte field and the
                            // flag in the second byte field.
                            return (AddCmdSet(nLine, (ushort)iValue16, 159, (byte)iValue8, 0, (byte)jValue8, 0));

                        }  /*SETACCR=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETDECR="))      /*SETDECR=*/
                        {
                            // Same rules as SETACCR=, with code 160.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))                                          //SETDECR=H#
                            {
                                // The H form of SETDECR= also reads an index 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                jValue8 = 0;
                            }
                            else
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 150))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                if (!bIsPlcCmd(CompStr, ref NameLength, "%"))
                                    return (PLCerr.ErrorCode.ERR_OPERATOR);
                                else
                                    jValue8 = 1;
                            }
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 160 uses the same layout as code 159.
                            return (AddCmdSet(nLine, (ushort)iValue16, 160, (byte)iValue8, 0, (byte)jValue8, 0));

                        }  /*SETDECR=*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETTP"))        /*SETTP*/
                        {
                            // Ext2 collects one bit per operand taken from a variable: bit 0 for
                            // the TP index, bit 1 for SN and bit 2 for EG from H variables, and
                            // bit 3 for the value from a marker. Example: "SETTPH3SN5EG2=M7" gives
                            // Ext2 = 1 | 8 = 9. Ext2 starts at 0 from its declaration, so each
                            // line begins with no bits set.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                            {
                                // The TP index comes from an H variable 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                Ext2 |= 1;
                            }
                            else
                            {
                                // A literal TP index runs 0..15.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 15))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                            }

                            // "SN" must follow the TP index directly.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "SN"))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);           /*SETTP#[H#]*/
                            // An "H" after SN takes SN from a variable.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                Ext2 |= 2;
                            }
                            else
                            {
                                // A literal SN runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            // "EG" must follow the SN operand directly.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "EG"))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);          /*SETTP#[H#]SN#[H#]*/
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                Ext2 |= 4;
                            }
                            else
                            {
                                // A literal EG is accepted only as 1, 2 or 3.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 1, 3))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            // "=M" must be tried before "="; the literal value is 0 or 1.
                            if (bIsPlcCmd(CompStr, ref NameLength, "=M"))
                            {
                                // The marker value runs 0..255 and goes in Ext.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                Ext2 |= 8;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                // The literal value is 0 or 1.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // Nothing may follow the value.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 181 carries all four operands and the flag byte.
                            return (AddCmdPos(nLine, (ushort)iValue16, 181, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, Ext2));
                        }  /*SETTP*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETEVPRG")) /*SETEVPRG*/
                        {
                            // Bit 0 of Ext2 marks the index as an H variable, and bit 1 marks the
                            // value as a marker. A literal index is 0 or 1. jValue8 and kValue8
                            // are passed at their initial 0. Code 200.
                            if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                            {
                                // The H index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.INT_NUMBER);
                                Ext2 |= 1;
                            }
                            else
                            {
                                // A bad literal index is reported as TPX_NUMBER.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                    return (PLCerr.ErrorCode.TPX_NUMBER);
                            }
                            // "=M" is tried before the bare "=".
                            if (bIsPlcCmd(CompStr, ref NameLength, "=M"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 255))
                                    return (PLCerr.ErrorCode.MERKER_NUMBER);
                                Ext2 |= 2;
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "="))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 1))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 200 passes the index first, two zero fields, then the value and
                            // the flags.
                            return (AddCmdPos(nLine, (ushort)iValue16, 200, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, Ext2));
                        }  /*SETEVPRG*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETSDO[H"))
                        {
                            // Four H indices are read, then "]=H#" gives code 143 and "]=F#" gives
                            // code 144. The source index goes in Ext2.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The indices are separated by ",H".
                            if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (!bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The fourth index is held in Ext.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // "]=H" introduces an H source, and the source index goes in Ext2.
                            if (bIsPlcCmd(CompStr, ref NameLength, "]=H"))
                            {
                                // Code 143 marks an H source.
                                Ext1 = 143;
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext2, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "]=F"))
                            {
                                // Code 144 marks an F source.
                                Ext1 = 144;
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext2, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The four H indices come first, then the source index.
                            return (AddCmdPos(nLine, (ushort)iValue16, Ext1, iValue8, jValue8, kValue8, Ext, Ext2));
                        }
                        else if (bIsPlcCmd(CompStr, ref NameLength, "INVH"))        /*INVH*/
                        {
                            // The H index runs 0..127.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // INVH is code 123 and INVM is code 124. Output inversion uses code
                            // 125 with the shared output numbering.
                            return (AddCmdSet(nLine, (ushort)iValue16, 123, (byte)iValue8, 0, 0, 0));
                        }  /*INVH*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "INVM"))        /*INVM*/
                        {
                            // The marker runs 0..255.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.MERKER_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 124 inverts the marker.
                            return (AddCmdSet(nLine, (ushort)iValue16, 124, (byte)iValue8, 0, 0, 0));
                        }  /*INVM*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "INVOS"))       /*INVOS#*/
                        {
                            // OS runs 0..5.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 5))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);

                            // The OS number passes through OSxxList, as in the jump and SET forms.
                            return (AddCmdSet(nLine, (ushort)iValue16, 125, PLCCmd.OSxxList[iValue8], 0, 0, 0));
                        }  /*INVOS#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "INVOE"))       /*INVOE#*/
                        {
                            // OE runs 0..3.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 3))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // OE0..3 becomes 3..6.
                            return (AddCmdSet(nLine, (ushort)iValue16, 125, (byte)(iValue8 + 3), 0, 0, 0));
                        }  /*INVOE#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "INVOV"))       /*INVOV#*/
                        {
                            // OV runs 0..1.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // OV0..1 becomes 7..8.
                            return (AddCmdSet(nLine, (ushort)iValue16, 125, (byte)(iValue8 + 7), 0, 0, 0));
                        }  /*INVOV#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITH"))                    /*WAITH#*/
                        {
                            // The H index runs 0..127, and a bad one is reported as INOUT_NUMBER.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                return (PLCerr.ErrorCode.INOUT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Only the plain WAIT fills the 32-bit argument of AddCmdWait; the
                            // other WAIT forms pass 0 there.
                            return (AddCmdWait(nLine, (ushort)iValue16, 126, (byte)iValue8, 0));

                        }  /*WAITH#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITPAR"))                /*WAITPAR*/
                        {
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // WAITPAR is code 128 with no operand.
                            return (AddCmdWait(nLine, (ushort)iValue16, 128, 0, 0));

                        }  /*WAITPAR*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITREF"))                 /*WAITREF*/
                        {
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // WAITREF is code 163.
                            return (AddCmdWait(nLine, (ushort)iValue16, 163, 0, 0));
                        }  /*WAITREF*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITROT_0"))                 /*WAITROT_0*/
                        {
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // WAITROT_0 is code 164.
                            return (AddCmdWait(nLine, (ushort)iValue16, 164, 0, 0));
                        }  /*WAITROT_0*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITSTA_"))   /*WAITSTA_*/
                        {
                            // An unknown STA_ name is ERR_JMPVALUE. Code 154.
                            if (!bIsPlcCmd_M_STA_Tab(CompStr, ref NameLength, out iValue8))
                                return (PLCerr.ErrorCode.ERR_JMPVALUE);

                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The STA_ selector goes in the byte argument.
                            return (AddCmdWait(nLine, (ushort)iValue16, 154, (byte)iValue8, 0));
                        }  /*WAITSTA_*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAITTP"))       /*WAITTP#*/
                        {
                            // TP indices run 0..15. Code 183.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 15))
                                return (PLCerr.ErrorCode.TPX_NUMBER);

                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The TP index goes in the byte argument.
                            return (AddCmdWait(nLine, (ushort)iValue16, 183, (byte)iValue8, 0));
                        }  /*WAITTP#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "WAIT"))       /*WAIT#*/
                        {
                            // The plain WAIT is tested after every longer WAIT keyword, since it
                            // prefixes all of them. It takes an unsigned 32-bit literal, code 127.
                            if (!LineHelper.ReadDecimalNumber<uint>(CompStr, ref NameLength, out iValue32u))
                                return (PLCerr.ErrorCode.INT_NUMBER);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The byte argument is 0 and the literal fills the 32-bit argument.
                            return (AddCmdWait(nLine, (ushort)iValue16, 127, 0, iValue32u));
                        }  /*WAIT#*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "STOP"))       /*STOP*/
                        {
                            // Exactly one character follows STOP. B gives 0, M gives 1, and a
                            // digit d gives d + 2, so STOP0 to STOP9 map to 2 to 11. Code 165.
                            if (CompStr.Length == NameLength) return PLCerr.ErrorCode.ERR_OPERATOR;
                            // The character is examined before the cursor moves past it.
                            if (CompStr[NameLength] == 'B') jValue8 = 0;
                            else if (CompStr[NameLength] == 'M') jValue8 = 1;
                            else if ((CompStr[NameLength] >= '0') && (CompStr[NameLength] <= '9')) jValue8 = (byte)(CompStr[NameLength] - '0' + 2);
                            else return PLCerr.ErrorCode.ERR_OPERATOR;
                            // STOP always consumes exactly one character.
                            NameLength++;
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Example: "STOP3" passes 5 with code 165.
                            return (AddCmdSet(nLine, (ushort)iValue16, 165, (byte)jValue8, 0, 0, 0));

                        }  /*STOP*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "GO"))         /*GO*/
                        {
                            // Most GO forms share one operand parser and differ only in code: WAH
                            // 129, WRH 130, WRIH 152, RIH 153, AH 131, RH 132, WRTH 167, RTH 168.
                            // VH, code 166, has its own parser.
                            if (bIsPlcCmd(CompStr, ref NameLength, "WAH"))                   //WAH
                            {
                                // No end-of-line check follows, so the helper must reject trailing
                                // text itself. Any result other than NO_ERROR is returned
                                // unchanged.
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // The helper supplies all five operand bytes, which are passed in
                                // order after code 129.
                                return (AddCmdPos(nLine, (ushort)iValue16, 129, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "WRH"))             //WRH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // WRH is code 130 with the same operand layout.
                                return (AddCmdPos(nLine, (ushort)iValue16, 130, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "WRIH"))             //WRIH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // WRIH is code 152.
                                return (AddCmdPos(nLine, (ushort)iValue16, 152, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "RIH"))             //RIH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // RIH is code 153.
                                return (AddCmdPos(nLine, (ushort)iValue16, 153, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "AH"))             //GOAH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // AH is code 131.
                                return (AddCmdPos(nLine, (ushort)iValue16, 131, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "RH"))             //GORH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // RH is code 132.
                                return (AddCmdPos(nLine, (ushort)iValue16, 132, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "VH"))             //GOVH
                            {
                                // nIsPlcCmd_GO_V also handles the line end on its own.
                                if ((res = nIsPlcCmd_GO_V(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // VH is code 166.
                                return AddCmdPos(nLine, (ushort)iValue16, 166, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "WRTH"))             //WRTH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // WRTH is code 167.
                                return (AddCmdPos(nLine, (ushort)iValue16, 167, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));

                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "RTH"))             //RTH
                            {
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // RTH is code 168.
                                return (AddCmdPos(nLine, (ushort)iValue16, 168, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "WT["))             //WT[M#]
                            {
                                // Only the letters H and C are consumed. Any other text must be a
                                // bare number 0..255, recorded as type 2. H is type 0 and C is
                                // type 1. The type goes in the last field.
                                if (CompStr[NameLength] == 'H')    /*WH#*/
                                {
                                    // The letter is consumed here, and the index is read after it.
                                    NameLength++;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    // Type 0 marks an H operand.
                                    jValue8 = 0;
                                }
                                else if (CompStr[NameLength] == 'C')    /*WC#*/
                                {
                                    // The letter is consumed and a counter index follows.
                                    NameLength++;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                        return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    // Type 1 marks a counter operand.
                                    jValue8 = 1;
                                }
                                else  /*WM#*/
                                {
                                    // A bare number runs 0..255.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    jValue8 = 2;
                                }
                                // The bracket must close after the operand.
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_CLOSING);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // WT[ is code 169, and T[ with the same operand rules is code 170.
                                return (AddCmdPos(nLine, (ushort)iValue16, 169, (byte)iValue8, 0, 0, 0, (byte)jValue8));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "T["))             //T[M#]
                            {
                                if (CompStr[NameLength] == 'H')    /*H#*/
                                {
                                    NameLength++;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    jValue8 = 0;
                                }
                                else if (CompStr[NameLength] == 'C')    /*C#*/
                                {
                                    NameLength++;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 10))
                                        return PLCerr.ErrorCode.COUNTER_NUMBER;
                                    jValue8 = 1;
                                }
                                else  /*M#*/
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                        return PLCerr.ErrorCode.INT_NUMBER;
                                    jValue8 = 2;
                                }
                                if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                    return (PLCerr.ErrorCode.ERR_CLOSING);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // T[ is code 170.
                                return (AddCmdPos(nLine, (ushort)iValue16, 170, (byte)iValue8, 0, 0, 0, (byte)jValue8));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "SYN"))
                            {
                                // SYN takes 0 or 1, code 171.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 1))
                                    return PLCerr.ErrorCode.GO_OPERATION;
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Code 171 passes the SYN value in the first byte field.
                                return (AddCmdPos(nLine, (ushort)iValue16, 171, (byte)iValue8, 0, 0, 0, 0));
                            }
                            else if (LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 0))                           //GO#+H
                            {
                                // A bare number after GO gives code 134 with the number in the
                                // second byte field.
                                if (CompStr.Length == NameLength)
                                    return (AddCmdPos(nLine, (ushort)iValue16, 134, 0, (byte)jValue8, 0, 0, 0));
                                else if (bIsPlcCmd(CompStr, ref NameLength, "+H"))                  //GO#+H#
                                {
                                    // The "+H" index runs 0..127.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                        return (PLCerr.ErrorCode.INT_NUMBER);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 133 passes the H index in the first byte field and the
                                    // number in the second.
                                    return (AddCmdPos(nLine, (ushort)iValue16, 133, (byte)iValue8, (byte)jValue8, 0, 0, 0));
                                }
                                else
                                    return (PLCerr.ErrorCode.LINESIZE);
                            }
                            else
                                return PLCerr.ErrorCode.GO_OPERATION;

                        }  /*GO*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SENDNMTCMD["))            /*SENDNMTCMD[#,#]*/
                        {
                            // The first value runs 0..255 and the second 0..127. Both go in the
                            // last two byte fields with code 138.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // A comma separates the two values.
                            if (!bIsPlcCmd(CompStr, ref NameLength, ","))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The second value runs 0..127.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The bracket must close after the second value.
                            if (!bIsPlcCmd(CompStr, ref NameLength, "]"))
                                return (PLCerr.ErrorCode.ERR_CLOSING);
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // Code 138 leaves the first byte field and the 16-bit field at 0.
                            return (AddCmdSet(nLine, (ushort)iValue16, 138, 0, 0, (byte)iValue8, (byte)jValue8));

                        }  /*SENDNMTCMD[#,#]*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SENDTXMSG["))   /*SENDTXMSG[#,#]=H#,H#*/
                        {
                            // The identifier 0..0xFFFF goes in the 16-bit field and the count 0..8
                            // in the first byte field. H,H gives code 139, H,F gives 140 and F,F
                            // gives 142. F followed by H is rejected, as in the JMP(RXMSG form.
                            if (!LineHelper.ReadDecimalNumber<ushort>(CompStr, ref NameLength, out jValue16, 0, 0xffff))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // A comma must follow the identifier.
                            if (!bIsPlcCmd(CompStr, ref NameLength, ","))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // The count runs 0..8 and is held in Ext.
                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 8))
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // "]=H" introduces an H first operand.
                            if (bIsPlcCmd(CompStr, ref NameLength, "]=H"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (bIsPlcCmd(CompStr, ref NameLength, ",H"))
                                {
                                    // H followed by H is code 139.
                                    Ext1 = 139;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else if (bIsPlcCmd(CompStr, ref NameLength, ",F"))
                                {
                                    // H followed by F is code 140.
                                    Ext1 = 140;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "]=F"))
                            {
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (bIsPlcCmd(CompStr, ref NameLength, ",F"))
                                {
                                    // F followed by F is code 142.
                                    Ext1 = 142;
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                            // Nothing may follow the second index.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // The count goes in the first byte field, the identifier in the 16-bit
                            // field, and the two indices in the byte fields after it.
                            return (AddCmdSet(nLine, (ushort)iValue16, Ext1, (byte)Ext, (ushort)jValue16, (byte)iValue8, (byte)jValue8));

                        }  /*SENDTXMSG*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SETREFPOS=ACTPOS"))   /*SETREFPOS=ACTPOS*/
                        {
                            // All SETREFPOS forms use code 155. iValue8 is 1 when a "+H#" offset
                            // follows, with the H index in jValue8. Ext holds the bracketed
                            // number.
                            Ext1 = 155;
                            // The bare form ends right after ACTPOS.
                            if (CompStr.Length == NameLength)
                            {
                                iValue8 = 0;
                                jValue8 = 0;
                                Ext = 0;
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The bare form passes 0 in all three operands.
                                return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)Ext, (byte)0, (byte)0));
                            }
                            else if (bIsPlcCmd(CompStr, ref NameLength, "+H"))                                                 // SETREFPOS=ACTPOS+H
                            {
                                // The "+H" form without a bracket keeps the bracket value at 0.
                                iValue8 = 1;
                                Ext = 0;
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Example: "SETREFPOS=ACTPOS+H5" passes 1, 5 and 0.
                                return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)Ext, (byte)0, (byte)0));

                            }  /*SETREFPOS=ACTPOS+H*/
                            else if (bIsPlcCmd(CompStr, ref NameLength, "["))                                         // SETREFPOS=ACTPOS[#]
                            {
                                // The bracket value starts at 1, so Ext is 0 only in the forms
                                // without a bracket.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 1, 255))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);

                                // The closing bracket must follow the number.
                                if (bIsPlcCmd(CompStr, ref NameLength, "]"))
                                {
                                    // The bracket alone ends the line here.
                                    if (CompStr.Length == NameLength)
                                    {
                                        iValue8 = 0;
                                        jValue8 = 0;
                                        if (CompStr.Length != NameLength)
                                            return (PLCerr.ErrorCode.LINESIZE);
                                        // Example: "SETREFPOS=ACTPOS[2]" passes 0, 0 and 2.
                                        return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)Ext, (byte)0, (byte)0));

                                    }
                                    else if (bIsPlcCmd(CompStr, ref NameLength, "+H"))
                                    {
                                        // An offset "+H#" may follow the bracket.
                                        iValue8 = 1;
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (CompStr.Length != NameLength)
                                            return (PLCerr.ErrorCode.LINESIZE);
                                        // Example: "SETREFPOS=ACTPOS[2]+H5" passes 1, 5 and 2.
                                        return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)Ext, (byte)0, (byte)0));
                                    }  /*SETREFPOS=ACTPOS[#]+H*/
                                    else
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }  /*SETREFPOS=ACTPOS[#]*/
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }  /*SETREFPOS=ACTPOS[*/
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                        }  /*SETREFPOS=ACTPOS*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "RCAM"))      /*RCAM*/
                        {
                            // RCAM sub-commands share code 177, and the first byte field selects
                            // among them: STARTH 0, START # 1, START 2, BREAK H# 3, BREAK # 4,
                            // BREAK 5, BREAK H# L H# 6, BREAK H# L # 7, BREAK # L H# 8, BREAK # L
                            // # 9, STOP 10. STARTH must be tried before START.
                            if (bIsPlcCmd(CompStr, ref NameLength, "STARTH"))   /*RCAM STARTH #*/
                            {
                                // The STARTH index runs 0..127.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Selector 0 with the H index in the second byte field.
                                return (AddCmdPos(nLine, (ushort)iValue16, 177, 0, (byte)iValue8, 0, 0, 0));
                            }  /*RCAM STARTH #*/
                            else if (bIsPlcCmd(CompStr, ref NameLength, "START"))    /*RCAM START # */
                            {
                                // START with nothing after it is selector 2. The end is checked
                                // before any number is read.
                                if (CompStr.Length == NameLength)
                                    return (AddCmdPos(nLine, (ushort)iValue16, 177, 2, 0, 0, 0, 0));
                                // The START literal runs 0..255.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // Selector 1 with the literal in the second byte field.
                                return (AddCmdPos(nLine, (ushort)iValue16, 177, 1, (byte)iValue8, 0, 0, 0));
                            }  /*RCAM START # Position */
                            else if (bIsPlcCmd(CompStr, ref NameLength, "BREAK"))    /*RCAM BREAK H # LH # */
                            {
                                // "H" after BREAK selects the variable form.
                                if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);

                                    // A bare BREAK H# is selector 3.
                                    if (CompStr.Length == NameLength)
                                        return (AddCmdPos(nLine, (ushort)iValue16, 177, 3, (byte)iValue8, 0, 0, 0));
                                    else if (bIsPlcCmd(CompStr, ref NameLength, "L"))
                                    {
                                        // After L, "H#" reads an H index 0..127. Otherwise a
                                        // literal 0..255 is read.
                                        if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                                        {
                                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                                            // Selector 6 pairs an H break value with an H L value.
                                            Ext1 = 6;
                                        }
                                        else if (LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                            Ext1 = 7;
                                        else
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        // Nothing may follow the L operand.
                                        if (CompStr.Length != NameLength)
                                            return (PLCerr.ErrorCode.LINESIZE);
                                        // Example: "RCAMBREAKH3LH4" passes selector 6, then 3 and
                                        // 4.
                                        return (AddCmdPos(nLine, (ushort)iValue16, 177, (byte)Ext1, (byte)iValue8, (byte)jValue8, 0, 0));
                                    }
                                    else
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                {
                                    // BREAK without an argument is selector 5.
                                    if (CompStr.Length == NameLength)
                                        return (AddCmdPos(nLine, (ushort)iValue16, 177, 5, 0, 0, 0, 0));

                                    // The literal break value runs 0..255.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    // "L" introduces the second operand.
                                    if (bIsPlcCmd(CompStr, ref NameLength, "L"))
                                    {
                                        if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                                        {
                                            if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                                return (PLCerr.ErrorCode.ERR_OPVALUE);
                                            // Selector 8 pairs a literal break value with an H L
                                            // value.
                                            Ext1 = 8;
                                        }
                                        else if (LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                            Ext1 = 9;
                                        else
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (CompStr.Length != NameLength)
                                            return (PLCerr.ErrorCode.LINESIZE);
                                        // Selector 8 or 9 passes both operands after the selector.
                                        return (AddCmdPos(nLine, (ushort)iValue16, 177, (byte)Ext1, (byte)iValue8, (byte)jValue8, 0, 0));
                                    }
                                    else
                                    {
                                        // Without L, the literal must end the line.
                                        if (CompStr.Length != NameLength)
                                            return (PLCerr.ErrorCode.LINESIZE);
                                        // Selector 4 passes the literal.
                                        return (AddCmdPos(nLine, (ushort)iValue16, 177, 4, (byte)iValue8, 0, 0, 0));
                                    }
                                }
                            }  /*RCAM BREAK # */
                            else if (bIsPlcCmd(CompStr, ref NameLength, "STOP"))     /*RCAM STOP */
                            {
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // STOP is selector 10 with no operands.
                                return (AddCmdPos(nLine, (ushort)iValue16, 177, 10, 0, 0, 0, 0));
                            }  /*RCAM STOP */
                            else if (bIsPlcCmd(CompStr, ref NameLength, "POL5"))    /*RCAM POL5 # */
                            {
                                // iValue32 serves only as scratch here. Ext and Ext2 default to
                                // 0xFF, the value they keep when A0F or A1F is left out.
                                iValue32 = (byte)0xff;
                                // The 0xFF default fills Ext2.
                                Ext2 = (byte)iValue32;
                                Ext = (byte)iValue32;
                                // POL5H# with V0F and V1F gives code 196, and with V0H and V1H
                                // gives 195. POL5# with literal V0 and V1 values 0..255 gives 194.
                                if (bIsPlcCmd(CompStr, ref NameLength, "H"))
                                {
                                    // The H index runs 0..127.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    // V0F and V1F must follow in that order.
                                    if (bIsPlcCmd(CompStr, ref NameLength, "V0F"))  /*POL5H # V0F # V1F # [A0F #] [A1F #]*/
                                    {
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (!bIsPlcCmd(CompStr, ref NameLength, "V1F"))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        // Code 196 marks F velocity operands.
                                        Ext1 = 196;
                                    }
                                    else if (bIsPlcCmd(CompStr, ref NameLength, "V0H"))  /*POL5H # V0H # V1H # [A0F #] [A1F #]*/
                                    {
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (!bIsPlcCmd(CompStr, ref NameLength, "V1H"))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                        // Code 195 marks H velocity operands.
                                        Ext1 = 195;
                                    }
                                    else
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                else
                                {
                                    // The literal POL5 value runs 0..255.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "V0"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "V1"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 255))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    // Code 194 marks literal V0 and V1 values.
                                    Ext1 = 194;
                                }
                                // A1F is read only after A0F. An A1F on its own stays unread, and
                                // the line fails with LINESIZE.
                                if (bIsPlcCmd(CompStr, ref NameLength, "A0F"))
                                {
                                    // The A0F index runs 0..127 and replaces the 0xFF default in
                                    // Ext.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    // A1F after A0F replaces the 0xFF default in Ext2.
                                    if (bIsPlcCmd(CompStr, ref NameLength, "A1F"))
                                        if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext2, 0, 127))
                                            return (PLCerr.ErrorCode.ERR_OPVALUE);
                                }
                                // Any unread tail, such as an A1F with no A0F before it, is
                                // LINESIZE.
                                if (CompStr.Length != NameLength)
                                    return (PLCerr.ErrorCode.LINESIZE);
                                // The code, index, V0, V1, A0F and A1F are passed in that order.
                                return (AddCmdPos(nLine, (ushort)iValue16, Ext1, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext2));
                            }  /*RCAM POL5 # */
                            else if (bIsPlcCmd(CompStr, ref NameLength, "NSPDF"))       /*RCAM NSPDF*/
                            {
                                // NSPDF needs all four keywords in order. The F family is code 197
                                // and the H family is 198. Ext1 carries the fifth operand here,
                                // not a code.
                                if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out iValue8, 0, 127))
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                                // The F family needs SLF, MLF, SPF and MPF in that order.
                                if (bIsPlcCmd(CompStr, ref NameLength, "SLF"))           /*RCAM NSPDF # SLF # MLF # SPF # MPF #*/
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "MLF"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "SPF"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "MPF"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    // The MPF index goes in Ext1 and is passed as the fifth
                                    // operand.
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext1, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);

                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 197 passes the five F indices.
                                    return (AddCmdPos(nLine, (ushort)iValue16, 197, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                                }  /*RCAM NSPDF # SLF # MLF # SPF # MPF # */
                                else if (bIsPlcCmd(CompStr, ref NameLength, "SLH"))     /*RCAM NSPDF # SLH # MLH # SPH # MPH #*/
                                {
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out jValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "MLH"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out kValue8, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "SPH"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!bIsPlcCmd(CompStr, ref NameLength, "MPH"))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (!LineHelper.ReadDecimalNumber<byte>(CompStr, ref NameLength, out Ext1, 0, 127))
                                        return (PLCerr.ErrorCode.ERR_OPVALUE);
                                    if (CompStr.Length != NameLength)
                                        return (PLCerr.ErrorCode.LINESIZE);
                                    // Code 198 passes the five H indices.
                                    return (AddCmdPos(nLine, (ushort)iValue16, 198, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));
                                }  /*RCAM NSPDF # SLH # MLH # SPH # MPH # */
                                else
                                    return (PLCerr.ErrorCode.ERR_OPVALUE);
                            }  /*RCAM NSPDF # */
                            else if (bIsPlcCmd(CompStr, ref NameLength, "GORH"))     /*RCAM GORH # # # # # #*/
                            {
                                // RCAM GORH reuses the GO parser with code 199, and the helper
                                // handles the line end as it does there.
                                if ((res = nIsPlcCmd_GO_W_A_R_RT(CompStr, ref NameLength, out iValue8,
                                                                  out jValue8, out kValue8, out Ext, out Ext1)) != PLCerr.ErrorCode.NO_ERROR)
                                    return res;
                                // The five operand bytes follow code 199.
                                return (AddCmdPos(nLine, (ushort)iValue16, 199, (byte)iValue8, (byte)jValue8, (byte)kValue8, (byte)Ext, (byte)Ext1));

                            }  /*RCAM GORH # # # # # #*/
                            else
                                return (PLCerr.ErrorCode.ERR_OPVALUE);

                        }  /*RCAM*/
                        else if (bIsPlcCmd(CompStr, ref NameLength, "SAVE"))
                        {
                            // SAVE takes no operand.
                            if (CompStr.Length != NameLength)
                                return (PLCerr.ErrorCode.LINESIZE);
                            // SAVE is code 193 with no operands.
                            return (AddCmdSet(nLine, (ushort)iValue16, 193, (byte)0, (byte)0, (byte)0, (byte)0));
                        }
                        else
                            return (PLCerr.ErrorCode.OPCODE);

                    }  /*PLC Code*/
                    else if (bIsPlcCmd(CompStr, ref NameLength, "END"))     /*END*/
                    {
                        // The state drops back to 0 before the trailing-text check. A line such as
                        // "ENDX" therefore still closes the code section, while being reported as
                        // LINESIZE.
                        m_CmdState = 0;

                        // Trailing text after END returns before AddCmdEnd, so no chain is built
                        // for such a line.
                        if (CompStr.Length != NameLength)
                            return (PLCerr.ErrorCode.LINESIZE);
                        // errEnd holds the AddCmdEnd result so that it can be returned unchanged.
                        PLCerr.ErrorCode errEnd;
                        // Chaining and label checks run only when AddCmdEnd succeeds, so whatever
                        // it stores is part of the chain.
                        if ((errEnd = AddCmdEnd(nLine)) != PLCerr.ErrorCode.NO_ERROR) return errEnd;  /*add Last Line and Build Code*/

                        {
                            // This block runs once the code section is closed. It chains every
                            // used record through NextAdr in index order, rebuilds record 0 as the
                            // entry jump, and then checks that every jump lands on a used record.
                            int numUsedCl = 0;
                            // bFount records whether any record above index 0 is used.
                            bool bFount = false;
                            // Index 0 is not scanned. It is the fixed head that the first used
                            // record is linked from.
                            int nxtLine = 1;
                            // Starting from record 0, each used record's NextAdr is pointed at the
                            // next used index. Example: with records 3, 7 and 10 used, record 0
                            // links to 3, record 3 to 7 and record 7 to 10. The last used record
                            // keeps whatever NextAdr it already had.
                            while (nxtLine < MAX_CODE_LINES)
                            {
                                // Only records whose IsUsed is exactly 1 take part in the chain.
                                if (m_PlcCode[nxtLine].IsUsed == 1)
                                {
                                    bFount = true;
                                    // numUsedCl starts at 0, so record 0 receives the index of the
                                    // first used record. That index becomes the entry jump target
                                    // a few lines further on.
                                    m_PlcCode[numUsedCl].NextAdr = (ushort)nxtLine;
                                    // numUsedCl now names this record, so the next used record
                                    // found is linked from it.
                                    numUsedCl = nxtLine;
                                }
                                // Unused indices are skipped, so gaps between labels leave no
                                // empty links.
                                nxtLine++;
                            }
                            // If no record above index 0 is used, the program has no code lines,
                            // and END reports ERR_JMPVALUE.
                            if (!bFount)
                                return (PLCerr.ErrorCode.ERR_JMPVALUE);
                            // The entry target has to be read from NextAdr before the following
                            // lines rewrite record 0, because NextAdr itself is reset to 0 there.
                            m_PlcCode[0].To_jmp().JmpAdr = m_PlcCode[0].NextAdr;
                            // Record 0 is rebuilt as a jump record whatever it held before: opcode
                            // 1, struct type 1, source line 0, marked used.
                            m_PlcCode[0].Opcode = 1;
                            // Marking record 0 as used lets a jump to target 0 pass the label
                            // check below. JMPEND and every ")END" condition produce such a jump.
                            m_PlcCode[0].IsUsed = 1;
                            // StructType 1 is the value the check pass below tests to find jump
                            // records, so record 0 is checked as well.
                            m_PlcCode[0].StructType = 1;// Type of PlcCode Jmp
                            // Should the entry jump fail the target check, nLine would be set to
                            // this 0.
                            m_PlcCode[0].LineNr = 0;
                            m_PlcCode[0].NextAdr = 0;
                            // firstLabel holds the label of the first N line read, because it is
                            // only assigned while still negative. With no label read it falls back
                            // to 0.
                            m_PlcCode[0].To_jmp().NextAdr = firstLabel >= 0 ? (ushort)firstLabel : (ushort)0;
                            numUsedCl = 0;
                            // This scan begins at 0, unlike the linking pass, which begins at 1.
                            nxtLine = 0;
                            // This pass runs after record 0 is rebuilt, so the entry jump is
                            // checked against its own target like any other jump.
                            while (nxtLine < MAX_CODE_LINES)
                            {
                                // Unused records are skipped without any check.
                                if (m_PlcCode[nxtLine].IsUsed == 1)
                                {
                                    numUsedCl++;
                                    // A jump record's JmpAdr is used directly as an index into
                                    // m_PlcCode. A target with no used record at that index is
                                    // reported as LABEL_NOT_FOUND.
                                    if (m_PlcCode[nxtLine].StructType == 1 && m_PlcCode[m_PlcCode[nxtLine].To_jmp().JmpAdr].IsUsed != 1)
                                    {
                                        // nLine is passed by reference, so the caller receives the
                                        // source line of the faulty jump rather than the line
                                        // holding END.
                                        nLine = m_PlcCode[nxtLine].LineNr;
                                        return PLCerr.ErrorCode.LABEL_NOT_FOUND;
                                    }
                                }
                                // Each record is visited once, so the check is linear in
                                // MAX_CODE_LINES.
                                nxtLine++;
                            }
                        }
                        {
                            //check that the source lines of the used labels are rising
                            int qLine = 1;
                            // Record 0 is the entry jump with line 0, so it is left out of this
                            // check. Each used record is compared only with the next used record
                            // above it. Because every neighbouring pair must rise, the whole
                            // sequence rises. Example: a used record at index 10 with LineNr 5,
                            // followed by the next used one at index 20 with LineNr 3, fails and
                            // reports line 5.
                            while (qLine < MAX_ADR)
                            {
                                // Unused indices do not start a comparison.
                                if (m_PlcCode[qLine].IsUsed == 1)
                                {
                                    // This nxtLine is a new local in this block, separate from the
                                    // one in the linking block.
                                    int nxtLine = qLine + 1;
                                    // The inner scan ends at MAX_ADR, not MAX_CODE_LINES, so
                                    // records above MAX_ADR take no part in the order
                                    // check.
                                    while (nxtLine <= MAX_ADR)
                                    {
                                        // Only the next used record is compared, so gaps between
                                        // labels do not matter.
                                        if (m_PlcCode[nxtLine].IsUsed == 1)
                                        {
                                            // Equal source lines also fail here, because only a
                                            // strictly greater LineNr breaks out.
                                            if (m_PlcCode[qLine].LineNr < m_PlcCode[nxtLine].LineNr)
                                                break;
                                            else
                                            {
                                                // As with a missing label, nLine is rewritten so
                                                // that the caller reports the earlier record's
                                                // source line.
                                                nLine = m_PlcCode[qLine].LineNr;
                                                return PLCerr.ErrorCode.NO_RISING_LABEL;
                                            }
                                        }
                                        // The inner scan moves on until it finds a used record or
                                        // passes MAX_ADR.
                                        nxtLine++;
                                    }
                                }
                                // Every used record below MAX_ADR is compared with its next used
                                // neighbour.
                                qLine++;
                            }
                        }

                        // Reaching this return means the section closed with every jump resolved
                        // and the labels in rising source order.
                        return (PLCerr.ErrorCode.NO_ERROR);
                    }
                    else
                        return (PLCerr.ErrorCode.NO_LABEL);

                // Only states 0, 1 and 2 are ever set in this method.
                default:
                    return PLCerr.ErrorCode.INTERNAL_ERROR; //system error
            }
        }
        #endregion
    }
}
